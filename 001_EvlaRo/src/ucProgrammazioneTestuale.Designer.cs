namespace EvlaRo
{
    partial class ucProgrammazioneTestuale
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucProgrammazioneTestuale));
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            textCodeBox = new FastColoredTextBoxNS.FastColoredTextBox();
            cmEditor = new System.Windows.Forms.ContextMenuStrip(components);
            cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            findToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            replaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            autoFormatAltShiftFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            cbRunAfterDownload = new RJCodeUI_M1.RJControls.RJCheckBox();
            lblEventCounter = new RJCodeUI_M1.RJControls.RJLabel();
            rjLabel2 = new RJCodeUI_M1.RJControls.RJLabel();
            btnDebugContinue = new RJCodeUI_M1.RJControls.RJButton();
            listBoxCompilerMessages = new System.Windows.Forms.ListBox();
            lblCheckSum = new RJCodeUI_M1.RJControls.RJLabel();
            btnInviaProgramma = new RJCodeUI_M1.RJControls.RJButton();
            btnDebugPausa = new RJCodeUI_M1.RJControls.RJButton();
            cbInviaProgramma = new RJCodeUI_M1.RJControls.RJCheckBox();
            btnDebugClearBreakPoints = new RJCodeUI_M1.RJControls.RJButton();
            cbInviaVariabili = new RJCodeUI_M1.RJControls.RJCheckBox();
            btnDebugStep = new RJCodeUI_M1.RJControls.RJButton();
            btnOpenExample = new RJCodeUI_M1.RJControls.RJButton();
            btnCompile = new RJCodeUI_M1.RJControls.RJButton();
            cbSalvaProgramma = new RJCodeUI_M1.RJControls.RJCheckBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            lblFlagCarry = new System.Windows.Forms.Label();
            lblFlagOverflow = new System.Windows.Forms.Label();
            lblFlagZero = new System.Windows.Forms.Label();
            lblFlagNegative = new System.Windows.Forms.Label();
            lblFlagInterrupt = new System.Windows.Forms.Label();
            rjLabel1 = new RJCodeUI_M1.RJControls.RJLabel();
            cbFollowProgram = new RJCodeUI_M1.RJControls.RJCheckBox();
            rjPanel2 = new RJCodeUI_M1.RJControls.RJPanel();
            toolTipHelp = new System.Windows.Forms.ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textCodeBox).BeginInit();
            cmEditor.SuspendLayout();
            rjPanel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            rjPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(splitContainer1, "splitContainer1");
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(textCodeBox);
            resources.ApplyResources(splitContainer1.Panel1, "splitContainer1.Panel1");
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(rjPanel1);
            resources.ApplyResources(splitContainer1.Panel2, "splitContainer1.Panel2");
            // 
            // textCodeBox
            // 
            textCodeBox.AutoCompleteBracketsList = new char[] { '(', ')', '{', '}', '[', ']', '"', '"', '\'', '\'' };
            textCodeBox.AutoIndent = false;
            textCodeBox.AutoIndentCharsPatterns = "^\\s*[\\w\\.]+(\\s\\w+)?\\s*(?<range>=)\\s*(?<range>[^;=]+);\n^\\s*(case|default)\\s*[^:]*(?<range>:)\\s*(?<range>[^;]+);";
            resources.ApplyResources(textCodeBox, "textCodeBox");
            textCodeBox.BackBrush = null;
            textCodeBox.BookmarkColor = System.Drawing.Color.Red;
            textCodeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textCodeBox.CharHeight = 14;
            textCodeBox.CharWidth = 8;
            textCodeBox.CommentPrefix = ";";
            textCodeBox.ContextMenuStrip = cmEditor;
            textCodeBox.DefaultMarkerSize = 8;
            textCodeBox.DisabledColor = System.Drawing.Color.FromArgb(100, 180, 180, 180);
            textCodeBox.Hotkeys = "";
            textCodeBox.IsReplaceMode = false;
            textCodeBox.LeftPadding = 16;
            textCodeBox.Name = "textCodeBox";
            textCodeBox.Paddings = new System.Windows.Forms.Padding(0);
            textCodeBox.SelectionColor = System.Drawing.Color.FromArgb(60, 0, 0, 255);
            textCodeBox.ServiceColors = (FastColoredTextBoxNS.ServiceColors)resources.GetObject("textCodeBox.ServiceColors");
            textCodeBox.Zoom = 100;
            textCodeBox.TextChanged += textCodeBox_TextChanged;
            textCodeBox.SelectionChangedDelayed += textCodeBox_SelectionChangedDelayed;
            textCodeBox.PaintLine += textCodeBox_PaintLine;
            textCodeBox.MouseClick += textCodeBox_MouseClick;
            textCodeBox.MouseDoubleClick += textCodeBox_MouseDoubleClick;
            // 
            // cmEditor
            // 
            cmEditor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cutToolStripMenuItem, copyToolStripMenuItem, pasteToolStripMenuItem, selectAllToolStripMenuItem, toolStripSeparator1, undoToolStripMenuItem, redoToolStripMenuItem, toolStripSeparator2, findToolStripMenuItem, replaceToolStripMenuItem, toolStripSeparator3, autoFormatAltShiftFToolStripMenuItem });
            cmEditor.Name = "cmEditor";
            resources.ApplyResources(cmEditor, "cmEditor");
            // 
            // cutToolStripMenuItem
            // 
            cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            resources.ApplyResources(cutToolStripMenuItem, "cutToolStripMenuItem");
            cutToolStripMenuItem.Click += cutToolStripMenuItem_Click;
            // 
            // copyToolStripMenuItem
            // 
            copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            resources.ApplyResources(copyToolStripMenuItem, "copyToolStripMenuItem");
            copyToolStripMenuItem.Click += copyToolStripMenuItem_Click;
            // 
            // pasteToolStripMenuItem
            // 
            pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            resources.ApplyResources(pasteToolStripMenuItem, "pasteToolStripMenuItem");
            pasteToolStripMenuItem.Click += pasteToolStripMenuItem_Click;
            // 
            // selectAllToolStripMenuItem
            // 
            selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            resources.ApplyResources(selectAllToolStripMenuItem, "selectAllToolStripMenuItem");
            selectAllToolStripMenuItem.Click += selectAllToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // undoToolStripMenuItem
            // 
            undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            resources.ApplyResources(undoToolStripMenuItem, "undoToolStripMenuItem");
            undoToolStripMenuItem.Click += undoToolStripMenuItem_Click;
            // 
            // redoToolStripMenuItem
            // 
            redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            resources.ApplyResources(redoToolStripMenuItem, "redoToolStripMenuItem");
            redoToolStripMenuItem.Click += redoToolStripMenuItem_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            // 
            // findToolStripMenuItem
            // 
            findToolStripMenuItem.Name = "findToolStripMenuItem";
            resources.ApplyResources(findToolStripMenuItem, "findToolStripMenuItem");
            findToolStripMenuItem.Click += findToolStripMenuItem_Click;
            // 
            // replaceToolStripMenuItem
            // 
            replaceToolStripMenuItem.Name = "replaceToolStripMenuItem";
            resources.ApplyResources(replaceToolStripMenuItem, "replaceToolStripMenuItem");
            replaceToolStripMenuItem.Click += replaceToolStripMenuItem_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
            // 
            // autoFormatAltShiftFToolStripMenuItem
            // 
            autoFormatAltShiftFToolStripMenuItem.Name = "autoFormatAltShiftFToolStripMenuItem";
            resources.ApplyResources(autoFormatAltShiftFToolStripMenuItem, "autoFormatAltShiftFToolStripMenuItem");
            autoFormatAltShiftFToolStripMenuItem.Click += autoFormatAltShiftFToolStripMenuItem_Click;
            // 
            // rjPanel1
            // 
            rjPanel1.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            rjPanel1.BorderRadius = 5;
            rjPanel1.BorderSize = 2;
            rjPanel1.Controls.Add(tableLayoutPanel1);
            rjPanel1.Customizable = false;
            resources.ApplyResources(rjPanel1, "rjPanel1");
            rjPanel1.Name = "rjPanel1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(cbRunAfterDownload, 0, 6);
            tableLayoutPanel1.Controls.Add(lblEventCounter, 2, 9);
            tableLayoutPanel1.Controls.Add(rjLabel2, 0, 9);
            tableLayoutPanel1.Controls.Add(btnDebugContinue, 0, 11);
            tableLayoutPanel1.Controls.Add(listBoxCompilerMessages, 0, 8);
            tableLayoutPanel1.Controls.Add(lblCheckSum, 0, 2);
            tableLayoutPanel1.Controls.Add(btnInviaProgramma, 0, 7);
            tableLayoutPanel1.Controls.Add(btnDebugPausa, 1, 11);
            tableLayoutPanel1.Controls.Add(cbInviaProgramma, 0, 4);
            tableLayoutPanel1.Controls.Add(btnDebugClearBreakPoints, 0, 12);
            tableLayoutPanel1.Controls.Add(cbInviaVariabili, 0, 3);
            tableLayoutPanel1.Controls.Add(btnDebugStep, 2, 11);
            tableLayoutPanel1.Controls.Add(btnOpenExample, 0, 0);
            tableLayoutPanel1.Controls.Add(btnCompile, 0, 1);
            tableLayoutPanel1.Controls.Add(cbSalvaProgramma, 0, 5);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 10);
            tableLayoutPanel1.Controls.Add(cbFollowProgram, 0, 13);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // cbRunAfterDownload
            // 
            resources.ApplyResources(cbRunAfterDownload, "cbRunAfterDownload");
            cbRunAfterDownload.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbRunAfterDownload.BorderSize = 1;
            cbRunAfterDownload.Check = true;
            cbRunAfterDownload.Checked = true;
            cbRunAfterDownload.CheckState = System.Windows.Forms.CheckState.Checked;
            tableLayoutPanel1.SetColumnSpan(cbRunAfterDownload, 3);
            cbRunAfterDownload.Customizable = false;
            cbRunAfterDownload.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbRunAfterDownload.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbRunAfterDownload.Name = "cbRunAfterDownload";
            cbRunAfterDownload.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbRunAfterDownload.UseVisualStyleBackColor = true;
            cbRunAfterDownload.CheckedChanged += cbOpzioniInvio_CheckedChanged;
            // 
            // lblEventCounter
            // 
            resources.ApplyResources(lblEventCounter, "lblEventCounter");
            lblEventCounter.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblEventCounter.LinkLabel = false;
            lblEventCounter.Name = "lblEventCounter";
            lblEventCounter.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjLabel2
            // 
            resources.ApplyResources(rjLabel2, "rjLabel2");
            tableLayoutPanel1.SetColumnSpan(rjLabel2, 2);
            rjLabel2.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel2.LinkLabel = false;
            rjLabel2.Name = "rjLabel2";
            rjLabel2.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // btnDebugContinue
            // 
            resources.ApplyResources(btnDebugContinue, "btnDebugContinue");
            btnDebugContinue.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnDebugContinue.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnDebugContinue.BorderRadius = 0;
            btnDebugContinue.BorderSize = 0;
            btnDebugContinue.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnDebugContinue.FlatAppearance.BorderSize = 0;
            btnDebugContinue.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnDebugContinue.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnDebugContinue.ForeColor = System.Drawing.Color.White;
            btnDebugContinue.IconChar = FontAwesome.Sharp.IconChar.Play;
            btnDebugContinue.IconColor = System.Drawing.Color.White;
            btnDebugContinue.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnDebugContinue.IconSize = 24;
            btnDebugContinue.Name = "btnDebugContinue";
            btnDebugContinue.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnDebugContinue.UseVisualStyleBackColor = false;
            btnDebugContinue.Click += btnDebugContinue_Click;
            // 
            // listBoxCompilerMessages
            // 
            tableLayoutPanel1.SetColumnSpan(listBoxCompilerMessages, 3);
            resources.ApplyResources(listBoxCompilerMessages, "listBoxCompilerMessages");
            listBoxCompilerMessages.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            listBoxCompilerMessages.Name = "listBoxCompilerMessages";
            listBoxCompilerMessages.DrawItem += listBoxCompilerMessages_DrawItem;
            listBoxCompilerMessages.DoubleClick += listBoxCompilerMessages_DoubleClick;
            // 
            // lblCheckSum
            // 
            resources.ApplyResources(lblCheckSum, "lblCheckSum");
            tableLayoutPanel1.SetColumnSpan(lblCheckSum, 3);
            lblCheckSum.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblCheckSum.LinkLabel = false;
            lblCheckSum.Name = "lblCheckSum";
            lblCheckSum.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // btnInviaProgramma
            // 
            resources.ApplyResources(btnInviaProgramma, "btnInviaProgramma");
            btnInviaProgramma.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnInviaProgramma.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnInviaProgramma.BorderRadius = 0;
            btnInviaProgramma.BorderSize = 0;
            tableLayoutPanel1.SetColumnSpan(btnInviaProgramma, 3);
            btnInviaProgramma.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnInviaProgramma.FlatAppearance.BorderSize = 0;
            btnInviaProgramma.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnInviaProgramma.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnInviaProgramma.ForeColor = System.Drawing.Color.White;
            btnInviaProgramma.IconChar = FontAwesome.Sharp.IconChar.Download;
            btnInviaProgramma.IconColor = System.Drawing.Color.White;
            btnInviaProgramma.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnInviaProgramma.IconSize = 24;
            btnInviaProgramma.Name = "btnInviaProgramma";
            btnInviaProgramma.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnInviaProgramma.UseVisualStyleBackColor = false;
            btnInviaProgramma.Click += btnInviaProgramma_Click;
            // 
            // btnDebugPausa
            // 
            resources.ApplyResources(btnDebugPausa, "btnDebugPausa");
            btnDebugPausa.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnDebugPausa.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnDebugPausa.BorderRadius = 0;
            btnDebugPausa.BorderSize = 0;
            btnDebugPausa.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnDebugPausa.FlatAppearance.BorderSize = 0;
            btnDebugPausa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnDebugPausa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnDebugPausa.ForeColor = System.Drawing.Color.White;
            btnDebugPausa.IconChar = FontAwesome.Sharp.IconChar.Pause;
            btnDebugPausa.IconColor = System.Drawing.Color.White;
            btnDebugPausa.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnDebugPausa.IconSize = 24;
            btnDebugPausa.Name = "btnDebugPausa";
            btnDebugPausa.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnDebugPausa.UseVisualStyleBackColor = false;
            btnDebugPausa.Click += btnDebugPausa_Click;
            // 
            // cbInviaProgramma
            // 
            resources.ApplyResources(cbInviaProgramma, "cbInviaProgramma");
            cbInviaProgramma.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbInviaProgramma.BorderSize = 1;
            cbInviaProgramma.Check = true;
            cbInviaProgramma.Checked = true;
            cbInviaProgramma.CheckState = System.Windows.Forms.CheckState.Checked;
            tableLayoutPanel1.SetColumnSpan(cbInviaProgramma, 3);
            cbInviaProgramma.Customizable = false;
            cbInviaProgramma.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbInviaProgramma.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbInviaProgramma.Name = "cbInviaProgramma";
            cbInviaProgramma.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbInviaProgramma.UseVisualStyleBackColor = true;
            cbInviaProgramma.CheckedChanged += cbOpzioniInvio_CheckedChanged;
            // 
            // btnDebugClearBreakPoints
            // 
            resources.ApplyResources(btnDebugClearBreakPoints, "btnDebugClearBreakPoints");
            btnDebugClearBreakPoints.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnDebugClearBreakPoints.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnDebugClearBreakPoints.BorderRadius = 0;
            btnDebugClearBreakPoints.BorderSize = 0;
            tableLayoutPanel1.SetColumnSpan(btnDebugClearBreakPoints, 3);
            btnDebugClearBreakPoints.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnDebugClearBreakPoints.FlatAppearance.BorderSize = 0;
            btnDebugClearBreakPoints.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnDebugClearBreakPoints.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnDebugClearBreakPoints.ForeColor = System.Drawing.Color.White;
            btnDebugClearBreakPoints.IconChar = FontAwesome.Sharp.IconChar.Circle;
            btnDebugClearBreakPoints.IconColor = System.Drawing.Color.White;
            btnDebugClearBreakPoints.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnDebugClearBreakPoints.IconSize = 24;
            btnDebugClearBreakPoints.Name = "btnDebugClearBreakPoints";
            btnDebugClearBreakPoints.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnDebugClearBreakPoints.UseVisualStyleBackColor = false;
            btnDebugClearBreakPoints.Click += btnDebugClearBreakPoints_Click;
            // 
            // cbInviaVariabili
            // 
            resources.ApplyResources(cbInviaVariabili, "cbInviaVariabili");
            cbInviaVariabili.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbInviaVariabili.BorderSize = 1;
            cbInviaVariabili.Check = true;
            cbInviaVariabili.Checked = true;
            cbInviaVariabili.CheckState = System.Windows.Forms.CheckState.Checked;
            tableLayoutPanel1.SetColumnSpan(cbInviaVariabili, 3);
            cbInviaVariabili.Customizable = false;
            cbInviaVariabili.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbInviaVariabili.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbInviaVariabili.Name = "cbInviaVariabili";
            cbInviaVariabili.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbInviaVariabili.UseVisualStyleBackColor = true;
            cbInviaVariabili.CheckedChanged += cbOpzioniInvio_CheckedChanged;
            // 
            // btnDebugStep
            // 
            resources.ApplyResources(btnDebugStep, "btnDebugStep");
            btnDebugStep.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnDebugStep.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnDebugStep.BorderRadius = 0;
            btnDebugStep.BorderSize = 0;
            btnDebugStep.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnDebugStep.FlatAppearance.BorderSize = 0;
            btnDebugStep.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnDebugStep.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnDebugStep.ForeColor = System.Drawing.Color.White;
            btnDebugStep.IconChar = FontAwesome.Sharp.IconChar.StepForward;
            btnDebugStep.IconColor = System.Drawing.Color.White;
            btnDebugStep.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnDebugStep.IconSize = 24;
            btnDebugStep.Name = "btnDebugStep";
            btnDebugStep.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnDebugStep.UseVisualStyleBackColor = false;
            btnDebugStep.Click += btnDebugStep_Click;
            // 
            // btnOpenExample
            // 
            resources.ApplyResources(btnOpenExample, "btnOpenExample");
            btnOpenExample.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnOpenExample.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnOpenExample.BorderRadius = 0;
            btnOpenExample.BorderSize = 0;
            tableLayoutPanel1.SetColumnSpan(btnOpenExample, 3);
            btnOpenExample.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnOpenExample.FlatAppearance.BorderSize = 0;
            btnOpenExample.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnOpenExample.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnOpenExample.ForeColor = System.Drawing.Color.White;
            btnOpenExample.IconChar = FontAwesome.Sharp.IconChar.FolderOpen;
            btnOpenExample.IconColor = System.Drawing.Color.White;
            btnOpenExample.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnOpenExample.IconSize = 24;
            btnOpenExample.Name = "btnOpenExample";
            btnOpenExample.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnOpenExample.UseVisualStyleBackColor = false;
            btnOpenExample.Click += btnOpenExample_Click;
            // 
            // btnCompile
            // 
            resources.ApplyResources(btnCompile, "btnCompile");
            btnCompile.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnCompile.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnCompile.BorderRadius = 0;
            btnCompile.BorderSize = 0;
            tableLayoutPanel1.SetColumnSpan(btnCompile, 3);
            btnCompile.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnCompile.FlatAppearance.BorderSize = 0;
            btnCompile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnCompile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnCompile.ForeColor = System.Drawing.Color.White;
            btnCompile.IconChar = FontAwesome.Sharp.IconChar.FileInvoice;
            btnCompile.IconColor = System.Drawing.Color.White;
            btnCompile.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnCompile.IconSize = 24;
            btnCompile.Name = "btnCompile";
            btnCompile.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnCompile.UseVisualStyleBackColor = false;
            btnCompile.Click += btnCompile_Click;
            // 
            // cbSalvaProgramma
            // 
            resources.ApplyResources(cbSalvaProgramma, "cbSalvaProgramma");
            cbSalvaProgramma.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbSalvaProgramma.BorderSize = 1;
            cbSalvaProgramma.Check = true;
            cbSalvaProgramma.Checked = true;
            cbSalvaProgramma.CheckState = System.Windows.Forms.CheckState.Checked;
            tableLayoutPanel1.SetColumnSpan(cbSalvaProgramma, 3);
            cbSalvaProgramma.Customizable = false;
            cbSalvaProgramma.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbSalvaProgramma.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbSalvaProgramma.Name = "cbSalvaProgramma";
            cbSalvaProgramma.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbSalvaProgramma.UseVisualStyleBackColor = true;
            cbSalvaProgramma.CheckedChanged += cbOpzioniInvio_CheckedChanged;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel1.SetColumnSpan(tableLayoutPanel2, 3);
            tableLayoutPanel2.Controls.Add(lblFlagCarry, 1, 0);
            tableLayoutPanel2.Controls.Add(lblFlagOverflow, 2, 0);
            tableLayoutPanel2.Controls.Add(lblFlagZero, 3, 0);
            tableLayoutPanel2.Controls.Add(lblFlagNegative, 4, 0);
            tableLayoutPanel2.Controls.Add(lblFlagInterrupt, 5, 0);
            tableLayoutPanel2.Controls.Add(rjLabel1, 0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lblFlagCarry
            // 
            resources.ApplyResources(lblFlagCarry, "lblFlagCarry");
            lblFlagCarry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblFlagCarry.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblFlagCarry.Name = "lblFlagCarry";
            toolTipHelp.SetToolTip(lblFlagCarry, resources.GetString("lblFlagCarry.ToolTip"));
            // 
            // lblFlagOverflow
            // 
            resources.ApplyResources(lblFlagOverflow, "lblFlagOverflow");
            lblFlagOverflow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblFlagOverflow.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblFlagOverflow.Name = "lblFlagOverflow";
            toolTipHelp.SetToolTip(lblFlagOverflow, resources.GetString("lblFlagOverflow.ToolTip"));
            // 
            // lblFlagZero
            // 
            resources.ApplyResources(lblFlagZero, "lblFlagZero");
            lblFlagZero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblFlagZero.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblFlagZero.Name = "lblFlagZero";
            toolTipHelp.SetToolTip(lblFlagZero, resources.GetString("lblFlagZero.ToolTip"));
            // 
            // lblFlagNegative
            // 
            resources.ApplyResources(lblFlagNegative, "lblFlagNegative");
            lblFlagNegative.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblFlagNegative.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblFlagNegative.Name = "lblFlagNegative";
            toolTipHelp.SetToolTip(lblFlagNegative, resources.GetString("lblFlagNegative.ToolTip"));
            // 
            // lblFlagInterrupt
            // 
            resources.ApplyResources(lblFlagInterrupt, "lblFlagInterrupt");
            lblFlagInterrupt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblFlagInterrupt.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblFlagInterrupt.Name = "lblFlagInterrupt";
            toolTipHelp.SetToolTip(lblFlagInterrupt, resources.GetString("lblFlagInterrupt.ToolTip"));
            // 
            // rjLabel1
            // 
            resources.ApplyResources(rjLabel1, "rjLabel1");
            rjLabel1.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel1.LinkLabel = false;
            rjLabel1.Name = "rjLabel1";
            rjLabel1.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // cbFollowProgram
            // 
            resources.ApplyResources(cbFollowProgram, "cbFollowProgram");
            cbFollowProgram.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbFollowProgram.BorderSize = 1;
            cbFollowProgram.Check = false;
            tableLayoutPanel1.SetColumnSpan(cbFollowProgram, 3);
            cbFollowProgram.Customizable = false;
            cbFollowProgram.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbFollowProgram.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbFollowProgram.Name = "cbFollowProgram";
            cbFollowProgram.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbFollowProgram.UseVisualStyleBackColor = true;
            cbFollowProgram.CheckedChanged += cbFollowProgram_CheckedChanged;
            // 
            // rjPanel2
            // 
            resources.ApplyResources(rjPanel2, "rjPanel2");
            rjPanel2.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            rjPanel2.BorderRadius = 0;
            rjPanel2.BorderSize = 2;
            rjPanel2.Controls.Add(splitContainer1);
            rjPanel2.Customizable = false;
            rjPanel2.Name = "rjPanel2";
            // 
            // ucProgrammazioneTestuale
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(rjPanel2);
            Name = "ucProgrammazioneTestuale";
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textCodeBox).EndInit();
            cmEditor.ResumeLayout(false);
            rjPanel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            rjPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private RJCodeUI_M1.RJControls.RJPanel rjPanel2;
        private RJCodeUI_M1.RJControls.RJButton btnCompile;
        private FastColoredTextBoxNS.FastColoredTextBox textCodeBox;
        private RJCodeUI_M1.RJControls.RJButton btnOpenExample;
        private System.Windows.Forms.ListBox listBoxCompilerMessages;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private RJCodeUI_M1.RJControls.RJButton btnInviaProgramma;
        private RJCodeUI_M1.RJControls.RJCheckBox cbInviaProgramma;
        private RJCodeUI_M1.RJControls.RJCheckBox cbInviaVariabili;
        private RJCodeUI_M1.RJControls.RJCheckBox cbSalvaProgramma;
        private RJCodeUI_M1.RJControls.RJButton btnDebugStep;
        private RJCodeUI_M1.RJControls.RJButton btnDebugContinue;
        private RJCodeUI_M1.RJControls.RJButton btnDebugClearBreakPoints;
        private RJCodeUI_M1.RJControls.RJLabel lblCheckSum;
        private System.Windows.Forms.ContextMenuStrip cmEditor;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem findToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem replaceToolStripMenuItem;
        private RJCodeUI_M1.RJControls.RJButton btnDebugPausa;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblFlagCarry;
        private System.Windows.Forms.Label lblFlagOverflow;
        private System.Windows.Forms.Label lblFlagZero;
        private System.Windows.Forms.Label lblFlagNegative;
        private System.Windows.Forms.Label lblFlagInterrupt;
        private System.Windows.Forms.ToolTip toolTipHelp;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel1;
        private RJCodeUI_M1.RJControls.RJLabel lblEventCounter;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel2;
        private RJCodeUI_M1.RJControls.RJCheckBox cbFollowProgram;
        private RJCodeUI_M1.RJControls.RJCheckBox cbRunAfterDownload;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem autoFormatAltShiftFToolStripMenuItem;
    }
}
