/*
 * Lets the user edit a visual program as a grid of command rows, compile it, and follow or control
 * its run on the selected axis. Each grid row holds a remark flag, a label, an icon, a fixed
 * comment, a user comment and a hidden color, and its Tag holds the EditIcon with the command's
 * parameters. Rows come from toolbox drags, row drags, the clipboard or XML passed to SetCode.
 * CreaXMLProgrammaVisuale writes the grid back to XML, and CreateTxtPrg turns it into text that
 * Compila hands to Compiler; the compiled lines link program addresses to 1-based visual rows.
 * RefreshValue runs on each refresh: it diffs the XML against lastCodeXML to record undo history
 * and recompile, and when online moves the execution arrow. The last grid row acts as an empty
 * placeholder that saving, compiling, deleting and moving leave out.
 */
using EasyToast;
using FastColoredTextBoxNS;
using FontAwesome.Sharp;
using ModBusGARDENIA;
using Newtonsoft.Json;
using RJCodeUI_M1;
using EvlaRo.Design;
using EvlaRo.Programmazione;
using EvlaRo.Properties;
using WelroBex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ToolsGARDENIA;
using static EvlaRo.Programmazione.VisualProgClasses;
using static EvlaRo.Properties.Settings;

namespace EvlaRo
{
    /// <summary>
    /// User control per la programmazione visuale
    /// </summary>
    public partial class ucProgrammazioneVisuale : UserControl, IRefreshableValue, EvlaRo._8._2.ClassiAusiliarie.ISaveOpenDataForm
    {
        /// <summary>
        /// Names the column order that the grid setup creates; the code below indexes cells by
        /// these literal numbers, from 0 (remark check box) to 5 (hidden color).
        /// </summary>
        public enum ColId { Rem = 0, Label, Icon, FixComment, UserComment, Color, Number };

        /// <summary>
        /// Set by the editing handlers and cleared each time the grid is serialized to XML.
        /// </summary>
        bool ProgrammaModificato = false;

        int rowindex = 0;
        /// <summary>
        /// Reset at the start of each XML parse in SetCode and incremented when the XML cannot be
        /// loaded or was saved by a newer structural version; a nonzero value makes SetCode clear
        /// the grid instead of adding the parsed rows.
        /// </summary>
        int Load_error = 0;

        const int TOOLBOX_MARGIN_X = 8;
        const int TOOLBOX_MARGIN_Y = 16;
        /// <summary>
        /// Toolbox buttons are 32 px squares on a 32 px grid; the Y margin leaves room for the
        /// group box caption above the first button row.
        /// </summary>
        const int TOOLBOX_BUTTON_DIM = 32;
        /// <summary>
        /// SetCode strips the "PRG_" prefix from this value and from the file's VERSIONE and
        /// compares the remaining numbers, so a file marked 5014 is refused and one marked 5012
        /// loads with a warning.
        /// </summary>
        const string VERSIONEPRGSAVE = "PRG_5013";///Versione del codice da salvare

        /// <summary>
        /// These names serve both as XML element names for the row fields and, except for the Label
        /// constant's header use, as grid column names, so lookups such as Cells["Rem"] and
        /// Cells["Comment"] in AddCode depend on them matching.
        /// </summary>
        const string col_id_rem = "Rem";
        const string col_id_lab = "Label";
        const string col_id_usr = "Comment";
        const string col_id_col = "Color";
        const string XML_NODE_NAME_ROW_FORM = "Form";

        /// <summary>
        /// True only while a command just dropped from the toolbox is being edited for the first
        /// time; EditRow then deletes the new row if the dialog is cancelled.
        /// </summary>
        bool bInserimentoNuovoRecord = false;
        public bool Newprg;
        /// <summary>
        /// False after any edit, click or row add; set back to true by InitGUI and after SetCode
        /// has loaded rows.
        /// </summary>
        public bool DatiSalvati = true;

        /// <summary>
        /// Refreshed by RefreshValue from the connection check; breakpoints, the click-to-set
        /// program pointer and single stepping act only while it is true.
        /// </summary>
        bool online;

        /// <summary>
        /// Stored by every Compila call; RefreshValue and btnStep_Click use its lines to map
        /// program addresses back to visual rows.
        /// </summary>
        CompilerResult lastCompilerResult = null;
        /// <summary>
        /// Checksum of the last successful compile (0 after a failed compile), compared with
        /// OnlineCheckSum, which RefreshValue reads from the drive's "Rprgprgcks" register; the
        /// arrow only tracks execution while the two are equal.
        /// </summary>
        UInt16 OfflineCheckSum = 0;
        UInt16 OnlineCheckSum = 0;
        /// <summary>
        /// Its file name part fills the "Program" field of the text header; set to
        /// "VisualProgram.scpvx" when a load fails.
        /// </summary>
        public string FormFile = "";
        /// <summary>
        /// Last XML seen for this grid; RefreshValue compares fresh serializations against it to
        /// detect edits, and undo and redo push it onto the opposite history.
        /// </summary>
        string lastCodeXML = "";
        /// <summary>
        /// Both histories hold complete XML snapshots of the grid; undo keeps at most MAX_UNDO
        /// entries by dropping the oldest, and redo is emptied whenever a new edit is detected.
        /// </summary>
        List<string> historyUndo = new List<string>();
        List<string> historyRedo = new List<string>();
        /// <summary>
        /// Row where the next search starts; it is also moved to the clicked row and becomes -1
        /// after a search finds nothing, so the next Find starts from row 0.
        /// </summary>
        int lastFindRow = 0;
        const int MAX_UNDO = 20;
        /// <summary>
        /// Set by pause and step; RefreshValue scrolls to the arrow row once and then clears it.
        /// </summary>
        bool syncronizeWithActualLine = false;//Serve per quando fermo la programmazione sincronizzo il codice visuale

        public ucProgrammazioneVisuale()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it adds columns to the designer's grid and
            // buttons to its toolbox group box.
            InitGUI();
        }

        /// <summary>
        /// Istanzia controlli evento e oggetti in generale
        /// </summary>
        private void InitGUI()
        {
            SetupGridVisuale(dgvCodiceVisuale);
            SetupGridVariabili();

            this.toolStrip1.Renderer = new CustomToolStripProfessionaRender();

            // The maxima are grown by each ToolBoxAdd call, so they must start from zero before
            // the loop over the icon list.
            ToolBoxColMax = 0;
            ToolBoxRowMax = 0;
            foreach (ProgIcon c in VisualProgClasses.PrgIconList)
            {
                ToolBoxAdd(this.gbToolBox, c);
            }

            // The group box grows to fit the furthest column and row: with 4 columns and 3 rows it
            // becomes 4*32+16 = 144 px wide and 3*32+32 = 128 px high.
            gbToolBox.Size = new Size(TOOLBOX_BUTTON_DIM * ToolBoxColMax + TOOLBOX_MARGIN_Y, TOOLBOX_BUTTON_DIM * ToolBoxRowMax + TOOLBOX_BUTTON_DIM);

            //Flag di programma salvato inserito a true
            DatiSalvati = true;
        }
        /// <summary>
        /// Setup del dgv codice visuale
        /// </summary>
        /// <param name="dgv"></param>
        private void SetupGridVisuale(ucDataGridViewExtended dgv)
        {
            // Layout is suspended while the six columns are added and resumed with a forced layout
            // at the end.
            dgv.SuspendLayout();
            dgv.AllowDrop = true;
            dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgv.RowTemplate.Height = 28;

            // Caption drawn over the row headers, where double clicks toggle breakpoints while
            // online.
            dgv.ColumnHeaderForRowsHeaders = "Break\r\nPoints";

            // All columns start read-only; DgvCodiceVisualeCellMouseClick unlocks the clicked cell
            // for inline editing, except in the icon and fixed comment columns.
            dgv.Columns.Add(new DataGridViewCheckBoxColumn() { Name = col_id_rem, Width = TOOLBOX_BUTTON_DIM, ReadOnly = true });
            dgv.Columns.Add(new DataGridViewTextBoxColumn() { Name = col_id_lab, HeaderText = col_id_lab, SortMode = DataGridViewColumnSortMode.NotSortable, ReadOnly = true });
            // NullValue is null so a row with no icon, such as the trailing placeholder, draws an
            // empty icon cell.
            dgv.Columns.Add(new DataGridViewImageColumn() { Name = ResourceTranslation.Icona, Width = 40, CellTemplate = new ImageCellDefault(), DefaultCellStyle = { NullValue = null }, ReadOnly = true });
            // The fixed comment column is filled from EditIcon.GetFixedComment by EditRow and
            // FillProgramRow, not typed by the user.
            dgv.Columns.Add("Colonna_4", ResourceTranslation.CommentoFisso);
            dgv.Columns[3].Width = 240;
            dgv.Columns[3].ReadOnly = true;
            dgv.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns.Add(col_id_usr, ResourceTranslation.CommentoUtente);
            dgv.Columns[4].ReadOnly = true;
            dgv.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgv.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
            // The hidden Color column stores the row's background as an ARGB integer so it can be
            // saved and copied; the visible color comes from the row's DefaultCellStyle.
            dgv.Columns.Add(col_id_col, ResourceTranslation.Colore);
            dgv.Columns[5].Visible = false;

            dgv.DragDrop += dgvCodiceVisuale_DragDrop;
            // Committing on every dirty change makes a check box toggle reach the cell value at
            // once rather than when the cell loses focus.
            dgv.CurrentCellDirtyStateChanged += CurrentCellDirtyStateChanged;
            dgv.CellFormatting += (s, e) => { if (e.Value is Icon icona) e.Value = icona.ToBitmap(); }; // la colonna icona disegna immagini

            dgv.ResumeLayout(true);
        }
        /// <summary>
        /// Inserisce tutti i registri associati a questo modello di variabili nella dgv delle variabili. 
        /// Inoltre imposta l'oggetto ucGrigliaRegistri
        /// </summary>
        public void SetupGridVariabili()
        {
            // Points the register grid at variables, clears its search text and name selection,
            // then reloads it from the selected axis.
            ucGrigliaRegistri1.FilterGroup = ucGrigliaRegistri.EnumFilterGroup.VARIABLES;
            ucGrigliaRegistri1.SearchText = "";
            ucGrigliaRegistri1.RegisterNameSelection.Clear();
            ucGrigliaRegistri1.LoadRegistersToControl();
        }
        /// <summary>
        /// Gestione drag&drop righe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvCodiceVisuale_DragDrop(object sender, DragEventArgs e)
        {
            // Handles two payloads: a boxed int is the index of a grid row being moved, a ProgIcon
            // is a new command from the toolbox. DropCurrentIndex has already been set by
            // DgvCodiceVisualeDragOver and is reset after use.
            ProgrammaModificato = true;
            if (e.Data.GetDataPresent(typeof(int)))
            {
                int DragIndex = (int)e.Data.GetData(typeof(int));

                if (DropCurrentIndex > -1 && DragIndex < dgvCodiceVisuale.Rows.Count)
                {
                    DataGridViewRow o = dgvCodiceVisuale.Rows[DragIndex];

                    // The red marker is drawn above the target row, so moving down lands one place
                    // earlier once the row is removed: dragging row 2 onto marker 5 calls
                    // MoveRow(2, 4). A marker at 3, directly below row 2, leaves the order
                    // unchanged, and dragging row 2 onto marker 1 calls MoveRow(2, 1).
                    if (DropCurrentIndex > (DragIndex + 1))
                    {
                        MoveRow(dgvCodiceVisuale, DragIndex, DropCurrentIndex - 1);
                    }
                    else if (DropCurrentIndex < DragIndex)
                    {
                        MoveRow(dgvCodiceVisuale, DragIndex, DropCurrentIndex);
                    }
                    DropCurrentIndex = -1;
                }
            }

            if (e.Data.GetDataPresent(typeof(ProgIcon)))
            {
                ProgIcon DragIcon = (ProgIcon)e.Data.GetData(typeof(ProgIcon));

                // A new row gets five initial values (unremarked, empty label, the icon image,
                // empty fixed and user comments), leaving the color cell empty, and a fresh
                // EditIcon built from the dragged icon in its Tag.
                DataGridViewRow dgr = new DataGridViewRow();
                dgr.Height = this.dgvCodiceVisuale.RowTemplate.Height;
                dgr.CreateCells(this.dgvCodiceVisuale, new object[] { false, "", DragIcon.Img, "", "" });
                EditIcon e1 = new EditIcon(DragIcon);
                dgr.Tag = e1;

                // Accepted positions run from 0 to RowCount-1; the last of these places the
                // command just above the trailing empty row.
                if (DropCurrentIndex > -1 && DropCurrentIndex < dgvCodiceVisuale.Rows.Count)
                {
                    dgvCodiceVisuale.Rows.Insert(DropCurrentIndex, dgr);
                    dgvCodiceVisuale.Invalidate();

                    // Marks this as a first-time insert so that cancelling the editor dialog in
                    // EditRow removes the row again.
                    bInserimentoNuovoRecord = true;
                    EditRow(DropCurrentIndex);
                    ProgrammaModificato = true;
                    DropCurrentIndex = -1;
                }
            }
        }

        #region Ux Drag drop 
        /// <summary>
        /// Quando viene dragged un item da toolbox
        /// https://learn.microsoft.com/it-it/dotnet/desktop/winforms/controls/how-to-enable-drag-and-drop-in-the-data-gridview?view=netframeworkdesktop-4.8
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvCodiceVisualeDragEnter(object sender, DragEventArgs e)
        {
            // Both payloads get the Copy effect; any other data keeps the default effect of none,
            // so no drop follows.
            if (e.Data.GetDataPresent(typeof(int)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            if (e.Data.GetDataPresent(typeof(ProgIcon)))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }
        /// <summary>
        /// Quando si esegue il drag over
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvCodiceVisualeDragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(int)) || e.Data.GetDataPresent(typeof(ProgIcon)))
            {
                // Drag coordinates arrive in screen space and must be converted before hit
                // testing.
                Point clientPoint = dgvCodiceVisuale.PointToClient(new Point(e.X, e.Y));
                DataGridView.HitTestInfo info = dgvCodiceVisuale.HitTest(clientPoint.X, clientPoint.Y);

                switch (info.Type)
                {
                    // You can even drag and drop rows over the link columns

                    case DataGridViewHitTestType.Cell:
                    case DataGridViewHitTestType.RowHeader:
                        // Over a cell or row header the marker goes above that row; any other hit
                        // type not listed keeps the previous target.
                        DropCurrentIndex = info.RowIndex;
                        break;

                    // We are below the last row, therefore we insert the dragged row as the new last row

                    case DataGridViewHitTestType.None:
                        // Below the last row the target becomes RowCount, one past the last index.
                        DropCurrentIndex = dgvCodiceVisuale.RowCount;
                        break;
                }

                // Repaints the grid so the red marker follows the cursor.
                dgvCodiceVisuale.Invalidate();
            }
        }
        /// <summary>
        /// -1 means no drop target; set by DragOver, cleared by DragLeave and after a drop, and
        /// read by cell painting, RowsAdded and EditRow.
        /// </summary>
        int DropCurrentIndex = -1;
        /// <summary>
        /// Row under the mouse at button press; it becomes the int payload when a row drag starts.
        /// </summary>
        int DragIndex = -1;
        /// <summary>
        /// Ridisegna cella
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvCodiceVisualeCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Draws a one-pixel red line along the top of every cell in the target row, so the
            // insertion point shows as a line across the grid.
            if (DropCurrentIndex > -1 && e.RowIndex == DropCurrentIndex)
            {
                // No line is drawn when the target is RowCount, since no row exists at that index.
                if (DropCurrentIndex < dgvCodiceVisuale.RowCount)
                {
                    using (Pen p = new Pen(Color.Red, 1))
                    {
                        e.Graphics?.DrawLine(p, e.CellBounds.Left, e.CellBounds.Top - 1, e.CellBounds.Right, e.CellBounds.Top - 1);
                    }
                }
            }

            this.VerticalScroll.Value = this.VerticalScroll.Maximum;
        }

        private void DgvCodiceVisualeDragLeave(object? sender, EventArgs e)
        {
            // Clears the marker when the drag leaves the grid and repaints to erase it.
            DropCurrentIndex = -1;
            this.dgvCodiceVisuale.Invalidate();
        }

        private void DgvCodiceVisualeMouseDown(object sender, MouseEventArgs e)
        {
            // Records which row the press was on; pressing below the rows records RowCount and any
            // other area disables dragging.
            DataGridView.HitTestInfo info = dgvCodiceVisuale.HitTest(e.X, e.Y);

            switch (info.Type)
            {
                case DataGridViewHitTestType.Cell:
                case DataGridViewHitTestType.RowHeader:
                    DragIndex = info.RowIndex;
                    break;

                case DataGridViewHitTestType.None:
                    DragIndex = dgvCodiceVisuale.RowCount;
                    break;

                default:
                    DragIndex = -1;
                    break;
            }

            if (DragIndex != -1)
            {
                // A drag starts only once the mouse leaves a system drag-size rectangle centred on
                // the press point: with a 4x4 drag size and a press at (100, 50) the box is (98,
                // 48, 4, 4).
                Size dragSize = SystemInformation.DragSize;

                // Create a rectangle using the DragSize, with the mouse position being at the center of the rectangle.
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
            {
                // Reset the rectangle if the mouse is not over an item in the ListBox.
                dragBoxFromMouseDown = Rectangle.Empty;
            }
        }
        private void DgvCodiceVisualeMouseMove(object sender, MouseEventArgs e)
        {
            // Only a left-button move can start a row drag.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // If the mouse moves outside the rectangle, start the drag.
                if (dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    // Proceed with the drag-and-drop, passing in the list item.
                    DragDropEffects dropEffect = dgvCodiceVisuale.DoDragDrop(DragIndex, DragDropEffects.All);
                }
            }
        }
        private void DgvCodiceVisualeMouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the box on release keeps plain clicks from turning into drags.
            dragBoxFromMouseDown = Rectangle.Empty;
        }

        #endregion
        #region Toolbox e init grid
        /// <summary>
        /// Inizio del drag di un pulsante della toolbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolBox_MouseDown(object sender, MouseEventArgs e)
        {
            // The button's Tag holds the ProgIcon set by ToolBoxAdd. The drag box field is shared
            // with the grid's own row dragging.
            ProgIcon p = (ProgIcon)((Button)sender).Tag;
            IconDragged = p;
            Size dragSize = SystemInformation.DragSize;
            // Create a rectangle using the DragSize, with the mouse position being at the center of the rectangle.
            dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
        }
        /// <summary>
        /// Icon of the toolbox button last pressed; used as the drag payload.
        /// </summary>
        ProgIcon IconDragged { get; set; }
        private void ToolBox_MouseMove(object sender, MouseEventArgs e)
        {
            Button b = (Button)sender;

            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // If the mouse moves outside the rectangle, start the drag.
                if (dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    // Proceed with the drag-and-drop, passing in the list item.
                    DragDropEffects dropEffect = b.DoDragDrop(IconDragged, DragDropEffects.All);
                }
            }
        }
        private void ToolBox_MouseUp(object sender, MouseEventArgs e)
        {
            dragBoxFromMouseDown = Rectangle.Empty;
        }
        int ToolBoxColMax = 0;
        int ToolBoxRowMax = 0;

        private void ToolBoxAdd(GroupBox gb, ProgIcon ic)
        {
            // The largest column and row seen so far size the group box after all buttons are
            // added.
            if (ic.Column > ToolBoxColMax)
            {
                ToolBoxColMax = ic.Column;
            }

            if (ic.Row > ToolBoxRowMax)
            {
                ToolBoxRowMax = ic.Row;
            }

            Button b = new Button();
            gb.Controls.Add(b);
            // Columns and rows are 1-based: an icon at column 3, row 2 is placed at (32*2+8,
            // 32*1+16) = (72, 48).
            b.Location = new System.Drawing.Point((TOOLBOX_BUTTON_DIM) * (ic.Column - 1) + 8, (TOOLBOX_BUTTON_DIM) * (ic.Row - 1) + TOOLBOX_MARGIN_Y);
            b.Name = "button" + ic.Id.ToString();
            b.Size = new System.Drawing.Size(TOOLBOX_BUTTON_DIM, TOOLBOX_BUTTON_DIM);
            b.TabIndex = 0;
            b.TextImageRelation = TextImageRelation.ImageAboveText;
            b.UseVisualStyleBackColor = true;
            b.Image = ic.Img.ToBitmap();
            // The Tag links the button back to its ProgIcon for ToolBox_MouseDown.
            b.Tag = ic;
            b.MouseDown += ToolBox_MouseDown;
            b.MouseMove += ToolBox_MouseMove;
            b.MouseUp += ToolBox_MouseUp;
            // The shared tooltip's delays are set again for every button; the tip shows the icon's
            // group name.
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.ReshowDelay = 500;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.SetToolTip(b, ic.GroupBoxName);
        }
        #endregion
        #region Funzioni associate al dgv codice visuale
        /// <summary>
        /// Per evitare di salvare quando non serve
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvCodiceVisualeCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any click counts as a change to the saved state.
            DatiSalvati = false;
            // Searching with the Find button starts after this row.
            lastFindRow = this.dgvCodiceVisuale.CurrentRow.Index;

            if (e.Button == MouseButtons.Left)
            {
                // A row with no icon, such as the trailing empty row, stays read-only; on other
                // rows every column except the icon and fixed comment columns becomes editable.
                if (dgvCodiceVisuale.CurrentRow.Cells[2].Value != null)
                {
                    if (dgvCodiceVisuale.CurrentCell.ColumnIndex != 2 && dgvCodiceVisuale.CurrentCell.ColumnIndex != 3)
                    {
                        dgvCodiceVisuale.CurrentCell.ReadOnly = false;
                    }
                    else
                    {
                        dgvCodiceVisuale.CurrentCell.ReadOnly = true;
                    }
                }
                else
                {
                    dgvCodiceVisuale.CurrentCell.ReadOnly = true;
                }

                // A click on the top-left header cell clears the whole selection.
                if (e.ColumnIndex == -1 && e.RowIndex == -1)//Intestazione
                {
                    for (int i = 0; i < dgvCodiceVisuale.RowCount; i++)
                    {
                        this.dgvCodiceVisuale.Rows[i].Selected = false;
                    }
                }

                //Se sono online e ho selezionato un asse continuo a forzare il codice macchina
                if (this.online)
                {
                    // While online, recompiles and points "Rprgeventcounterptr" at the first
                    // compiled line with a real address at or after the clicked row. Visual rows
                    // are 1-based, so clicking grid index 4 looks for SourceVisualRowIndex 5 or
                    // higher; if that line's address is 38, 38 is written.
                    Axis ax = ProgramData.Progetto.GetAxisSelected();
                    CompilerResult cr = this.Compila().Item2;

                    if (ax != null && cr.Correct)
                    {
                        var cl = cr.Result?.Where(l => l.SourceVisualRowIndex >= lastFindRow + 1 && l.ProgramAddress > -1).FirstOrDefault();
                        if (cl != null)
                        {
                            ax.WriteRegisterOnlineSYNC("Rprgeventcounterptr", cl.ProgramAddress);
                        }
                    }
                }
            }

            //Evita giustamente la selezione dell'intestazioen e apre il context menu
            if (e.Button == MouseButtons.Right)
            {
                // Right clicks on the header or the trailing empty row open no menu; elsewhere the
                // context menu appears at the cursor.
                if (e.RowIndex < 0 || e.RowIndex >= dgvCodiceVisuale.RowCount - 1)
                {
                    return;
                }
                this.contextMenuStrip1.Show(MousePosition);
            }
        }
        private void btnEventCounter_Click(object sender, EventArgs e)
        {
            // Resets the drive's event counter to 0; RefreshValue shows the counter on this
            // button.
            Axis ax = ProgramData.Progetto.GetAxisSelected();
            if (ax == null) { return; }

            ax.WriteRegisterOnlineSYNC("Rprgeventcounter", 0);
        }

        /// <summary>
        /// Se aggiugo comando da toolbox viene eseguito questo metodo
        /// </summary>
        /// <param name="index"></param>
        private bool EditRow(int index)
        {
            // Opens the command editor on the row, passed by reference. Cancelling matters only
            // for a command just dropped from the toolbox: that row is selected at
            // DropCurrentIndex, which the drop handler resets only after this call, and deleted
            // through rowDelete_Click, with exceptions swallowed. In every other case the fixed
            // comment is rebuilt from the EditIcon. Returns false only when the new row was thrown
            // away.
            bool ret = true;
            DataGridViewRow dgr = dgvCodiceVisuale.Rows[index];

            frmCmdEdit f = new frmCmdEdit(ref dgr);

            if (f.ShowDialog() == DialogResult.Cancel && bInserimentoNuovoRecord)
            {
                bInserimentoNuovoRecord = false;
                ret = false;
                try
                {
                    dgvCodiceVisuale.Rows[DropCurrentIndex].Selected = true;
                    this.rowDelete_Click(null, null);
                }
                catch { }
            }
            else
            {
                string fix = "";
                ((EditIcon)dgr.Tag).GetFixedComment(ref fix);
                dgr.Cells[3].Value = fix;
            }
            return ret;
        }
        /// <summary>
        /// Doppio click su cella codice visuale
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvCodiceVisualeCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Nothing to act on without a current cell.
            if (dgvCodiceVisuale.CurrentCell == null)
                return;
            ProgrammaModificato = true;

            // A double click on a row header toggles a breakpoint while online, up to four, and
            // rewrites every breakpoint to the drive; offline the header double click does
            // nothing. Either way the handler stops here.
            if (e.ColumnIndex == -1 && e.RowIndex < dgvCodiceVisuale.Rows.Count)
            {
                if (this.online)
                {
                    if (this.dgvCodiceVisuale.BookmarksList.Contains(e.RowIndex))
                    {
                        this.dgvCodiceVisuale.BookmarksList.Remove(e.RowIndex);
                    }
                    else
                    {
                        if (this.dgvCodiceVisuale.BookmarksList.Count < 4)
                            this.dgvCodiceVisuale.BookmarksList.Add(e.RowIndex);
                    }

                    WriteBreakPoints();
                }

                return;
            }

            // Double clicks on the check box, label and user comment columns are left to inline
            // editing; the other columns open the command editor, except on the trailing empty
            // row.
            if (dgvCodiceVisuale.CurrentCell.ColumnIndex != 0 && dgvCodiceVisuale.CurrentCell.ColumnIndex != 1 && dgvCodiceVisuale.CurrentCell.ColumnIndex != 4)
            {
                if (e.RowIndex < 0 || e.RowIndex >= dgvCodiceVisuale.RowCount - 1)
                {
                    return;
                }
                this.EditRow(e.RowIndex);
            }
        }

        /// <summary>
        /// Rebuilds the breakpoint list from the drive. Bits 0 to 3 of "Rprgbpenable" flag
        /// breakpoint slots 1 to 4; for each set bit the slot is selected through "Rprgbpnum", its
        /// address read from "Rprgbpval", and the compiled line with exactly that address gives the
        /// 1-based visual row, stored as a 0-based grid index. With enable value 5 (bits 0 and 2)
        /// slots 1 and 3 are read; addresses that match no compiled line add nothing.
        /// </summary>
        public void InitBreakPoints()
        {
            if (!online)
                return;

            this.dgvCodiceVisuale.BookmarksList.Clear();
            Axis ax = ProgramData.Progetto.GetAxisSelected();
            CompilerResult cr = this.Compila().Item2;

            var bpeable = ax?.ReadRegisterOnlineSYNC("Rprgbpenable");

            if (ax != null && bpeable != null)
            {
                for (int i = 0; i < 4; i++)
                {
                    if (((int)bpeable.Value).GetBit(i))
                    {
                        ax.WriteRegisterOnlineSYNC("Rprgbpnum", (i + 1));
                        var rprgbpval = ax.ReadRegisterOnlineSYNC("Rprgbpval");

                        if (rprgbpval != null)
                        {
                            var cl = cr.Result.FirstOrDefault(l => l.ProgramAddress == rprgbpval.Value);
                            if (cl != null)
                            {
                                this.dgvCodiceVisuale.BookmarksList.Add(cl.SourceVisualRowIndex - 1);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears all breakpoints on the drive and rewrites them from the list in list order. Each
        /// bookmarked row maps to the first compiled line with a real address at or after it; rows
        /// with no such line are skipped and use no slot. Each kept row is written to the next
        /// slot, and the enable register is read back and has bit n set. Bookmarks [7, 2] become
        /// slot 1 (bit 0) and slot 2 (bit 1), so the enable value goes 0, 1, 3.
        /// </summary>
        private void WriteBreakPoints()
        {
            if (this.online)
            {
                CompilerResult cr = this.Compila().Item2;
                Axis ax = ProgramData.Progetto.GetAxisSelected();
                ax.WriteRegisterOnlineSYNC("Rprgbpenable", 0);
                int n = 0;
                var melast = cr.Result.Max(r => r.SourceVisualRowIndex);
                foreach (int visrow in this.dgvCodiceVisuale.BookmarksList)
                {
                    int rowVisualIndex = visrow + 1;
                    var cl = cr.Result?.Where(l => l.SourceVisualRowIndex >= rowVisualIndex && l.ProgramAddress > -1).FirstOrDefault();
                    if (cl != null && n < 4)
                    {
                        ax.WriteRegisterOnlineSYNC("Rprgbpnum", (n + 1));
                        ax.WriteRegisterOnlineSYNC("Rprgbpval", cl.ProgramAddress);
                        int rpgbpenable = (int)ax.ReadRegisterOnlineSYNC("Rprgbpenable").Value;
                        rpgbpenable = rpgbpenable.SetBit(n, true);
                        ax.WriteRegisterOnlineSYNC("Rprgbpenable", rpgbpenable);
                        n++;
                    }
                }
            }
        }
        /// <summary>
        /// Conferma subito la modifica della cella corrente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits each pending cell change at once and turns a null value into an empty
            // string, so the serializer's string casts find text.
            if (sender == dgvCodiceVisuale)
            {
                dgvCodiceVisuale.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (dgvCodiceVisuale.CurrentCell.Value == null)
                {
                    dgvCodiceVisuale.CurrentCell.Value = "";
                }
            }
        }
        /// <summary>
        /// Reorder riga su
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rowMoveUp_Click(object sender, EventArgs e)
        {
            // Acts on the first selected row; row 0 cannot move up, and MoveRow rejects moves that
            // involve the trailing row.
            ProgrammaModificato = true;
            var rows = dgvCodiceVisuale.SelectedRows;
            if (rows.Count < 1) { return; }
            int index = rows[0].Index;
            if (index < 1) { return; }

            MoveRow(dgvCodiceVisuale, index, index - 1);
            DatiSalvati = false;
        }
        /// <summary>
        /// Cancella una riga
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rowDelete_Click(object sender, EventArgs e)
        {
            // Removes only the first selected row and never the trailing empty row.
            ProgrammaModificato = true;
            var rows = dgvCodiceVisuale.SelectedRows;
            if (rows.Count < 1) { return; }
            if (rows[0].Index >= dgvCodiceVisuale.RowCount - 1) { return; }
            dgvCodiceVisuale.Rows.Remove(rows[0]);
            DatiSalvati = false;
        }
        /// <summary>
        /// Reorder riga giù
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rowMoveDn_Click(object sender, EventArgs e)
        {
            // The guard keeps the trailing row in place; MoveRow also refuses a destination equal
            // to the trailing row's index, so with 4 real rows plus the empty one, row 3 cannot
            // move down to 4.
            ProgrammaModificato = true;
            var rows = dgvCodiceVisuale.SelectedRows;
            if (rows.Count < 1) { return; }
            int index = rows[0].Index;
            if (index >= dgvCodiceVisuale.RowCount - 1) { return; }

            MoveRow(dgvCodiceVisuale, index, index + 1);
            DatiSalvati = false;
        }
        /// <summary>
        /// maxRows is the index of the trailing empty row, which is neither moved nor used as a
        /// destination. With RowCount 6, MoveRow(1, 3) removes row 1, so the rows below shift up,
        /// and reinserts it at 3. The moved row is selected and made current so repeated Up or Down
        /// clicks keep acting on it.
        /// </summary>
        private void MoveRow(DataGridView dgv, int orig, int dest)
        {
            int maxRows = dgv.RowCount - 1;
            if (orig < 0) { return; }
            if (orig >= maxRows) { return; }
            if (dest < 0) { return; }
            if (dest >= maxRows) { return; }
            if (dest == orig) { return; }
            DataGridViewRow dgr = dgv.Rows[orig];

            dgv.Rows.Remove(dgr);
            dgv.Rows.Insert(dest, dgr);
            DataGridViewRow rrr = dgv.Rows[dest];
            rrr.Selected = true;
            dgv.CurrentCell = rrr.Cells[0];
            ProgrammaModificato = true;
        }
        /// <summary>
        /// Serializza in XML il contenuto tabulare del codice visuale e lo restituisce come stringa.
        /// </summary>
        /// <returns>Contenuto XML del codice visuale</returns>
        public string CreaXMLProgrammaVisuale(bool esportaVariabili)
        {
            // Definzione dello stile di formattazione
            using MemoryStream xmlData = new MemoryStream();
            using XmlTextWriter WriterXml = new XmlTextWriter(xmlData, Encoding.GetEncoding("ISO-8859-1"))
            {
                Formatting = System.Xml.Formatting.Indented
            };
            // Formattazione conforme a XML 1.0
            WriterXml.WriteStartDocument();
            // Salvataggio commento iniziale
            WriterXml.WriteComment("Programma visuale generato con EvlaRo5");
            //
            WriterXml.WriteStartElement("VISUAL_PROGRAM"); // Inizio ProgInfo
            // Salvataggio HEADER del programma
            WriterXml.WriteStartElement("HEADER", null); // Inizio HEADER
                                                         // Salvataggio del programma "INDEXER"
            Drive selected_drive = ProgramData.Progetto.GetDriveSelected();
            // The selected drive's model string identifies the target in the header.
            WriterXml.WriteElementString("INDEXER", selected_drive.ModelString);
            // Salvataggio della versione
            WriterXml.WriteElementString("VERSIONE", VERSIONEPRGSAVE);
            // Variables are exported only when true: SaveToFile passes true, while RefreshValue
            // passes false, so undo snapshots and the axis's CodeVisual carry only the rows.
            if (esportaVariabili)
            {
                foreach (Register r in ProgramData.Progetto.GetAxisSelected().GetAllRegisters().Where(r => r is WelroBex.Variable))
                {
                    WriterXml.WriteStartElement("VAR");
                    WriterXml.WriteElementString("Name", r.Name.ToString());
                    WriterXml.WriteElementString("Value", r.GetOfflineValue().ToString());
                    WriterXml.WriteElementString("Comment", r.Description);
                    WriterXml.WriteEndElement();
                }
            }
            WriterXml.WriteEndElement(); // Fine HEADER
                                         // Salvataggio JOB PROGRAM
                                         // CORPO BODY del programma

            for (int row = 0; row < dgvCodiceVisuale.Rows.Count - 1; row++)
            {
                var r = dgvCodiceVisuale.Rows[row];
                EditIcon ei = (EditIcon)r.Tag;

                // Salvataggio della riga numerata iniziale
                WriterXml.WriteStartElement("RECORD", null);

                //Rem
                if (r.Cells[0].Value == null)
                    r.Cells[0].Value = false;
                // The remark flag is stored as "1" or "0".
                if ((bool)r.Cells[0].Value)
                {
                    WriterXml.WriteElementString("Rem", "1");
                }
                else
                {
                    WriterXml.WriteElementString("Rem", "0");
                }

                //Label
                if (r.Cells[1].Value == null)
                    r.Cells[1].Value = "";
                WriterXml.WriteElementString("Label", (string)r.Cells[1].Value);

                //Colore
                if (r.Cells[5].Value == null)
                    r.Cells[5].Value = "";
                // The color is written as the ARGB integer text, or empty when the row has no
                // color set.
                WriterXml.WriteElementString("Color", r.Cells[5].Value.ToString());

                //Form
                if (ei == null)//Serve per gestire i comandi si sincornizzatoe personalizzato
                {
                    ei.Ic.Form = "BLANK";
                }
                // The Form name is what FillProgramRow uses to look the ProgIcon up again when
                // loading.
                WriterXml.WriteElementString(XML_NODE_NAME_ROW_FORM, ei.Ic.Form);

                //Commento utente
                if (r.Cells[4].Value == null)
                    r.Cells[4].Value = "";
                WriterXml.WriteElementString("Comment", (string)r.Cells[4].Value);

                // The EditIcon writes its own parameter elements inside the same RECORD.
                ei.GetXml(WriterXml);

                WriterXml.WriteEndElement();
            }
            WriterXml.WriteEndElement();  // Chiusura del body del programma e dell'intero job
            WriterXml.Flush(); //svuota lo stream e effettua il salvataggio

            ProgrammaModificato = false;

            // The stream is rewound and read back with the same encoding to return the XML as a
            // string.
            using (StreamReader sr = new StreamReader(xmlData, Encoding.GetEncoding("ISO-8859-1")))
            {
                xmlData.Position = 0;
                return sr.ReadToEnd();
            }
        }
        /// <summary>
        /// Imposta sulla grid il codice passatp sotto forma di testo xml
        /// </summary>
        /// <param name="codeXml"></param>
        public void SetCode(string codeXml, bool clearUndo)
        {
            // File loads pass true to start a fresh history; undo and redo pass false so their
            // histories survive the reload.
            if (clearUndo)
            {
                historyUndo.Clear();
                historyRedo.Clear();
            }

            // Remembers the first visible row so the scroll position can be restored after the
            // rows are rebuilt.
            int FirstDisplayedScrollingRowIndex = 0;
            if (dgvCodiceVisuale.Rows.Count > 0 && dgvCodiceVisuale.FirstDisplayedCell != null)
            {
                FirstDisplayedScrollingRowIndex = dgvCodiceVisuale.FirstDisplayedCell.RowIndex;
            }

            dgvCodiceVisuale.SuspendLayout();

            // The grid is cleared before parsing; an empty string leaves it empty and returns at
            // once.
            dgvCodiceVisuale.Rows.Clear();
            if (codeXml == "")
            {
                return;
            }

            Load_error = 0;

            //Lettura file XML
            XmlDocument xmlPrg = new XmlDocument();
            XmlNodeList xmlNlRec;

            // Text that is not well-formed XML shows an error, resets FormFile and leaves the grid
            // empty.
            try
            {
                xmlPrg.LoadXml(codeXml);
            }
            catch (Exception ex)
            {
                RJMessageBox.ShowError(ResourceTranslation.ErroreDuranteLAperturaDelFile);
                this.FormFile = "VisualProgram.scpvx";
                this.Load_error++;
                return;
            }

            //Controllo che il programma visuale non sia stato salvato con una versione più recente dell'editor
            XmlNodeList xmlNlHeader = xmlPrg.GetElementsByTagName("HEADER");
            // A missing VERSIONE counts as "0000", which is older than the current version and so
            // only warns. "PRG_5020" is refused because 5020 > 5013; "PRG_5012" loads with a
            // warning.
            XmlNode vern = VisualXmlParser.GetNode(xmlNlHeader[0].ChildNodes, "VERSIONE");
            string structuralVers = "0000";
            if (vern != null)
            {
                structuralVers = vern.InnerText.Replace("PRG_", "");
            }
            if (int.Parse(structuralVers) > int.Parse(VERSIONEPRGSAVE.Replace("PRG_", "")))
            {
                RJMessageBox.ShowError(ResourceTranslation.ImpossibileCaricareIlProgettoCreatoConUnaVersioneSucessivaDelSoftware);
                this.FormFile = "VisualProgram.scpvx";
                this.Load_error++;
                return;
            }
            else if (int.Parse(structuralVers) < int.Parse(VERSIONEPRGSAVE.Replace("PRG_", "")))
            {
                RJMessageBox.ShowWarning(ResourceTranslation.FileProgrammazioneVisualeImportatoDaUnaVersioneInferioreAQuellaAttuale);
            }

            // Reloads the variable grid before the rows are parsed.
            SetupGridVariabili();

            xmlNlRec = xmlPrg.GetElementsByTagName("RECORD");
            this.dgvCodiceVisuale.Rows.Clear();
            // Rows are built into an array first and added in one call; a row whose parse throws
            // an EvenException has that exception marked not to be shown, and its array slot is
            // not filled.
            DataGridViewRow[] dgr = new DataGridViewRow[xmlNlRec.Count];
            for (int r = 0; r < xmlNlRec.Count; r++)
            {
                try
                {
                    // Row numbers passed to the EditIcon are 1-based.
                    FillProgramRow(r + 1, ref dgr[r], xmlNlRec[r].ChildNodes);
                }
                catch (EvenException l)
                {
                    l.Visualizza = false;
                    continue;
                }
            }
            //Aggiungo alla fine tutte le righe
            if (Load_error == 0)
                this.dgvCodiceVisuale.Rows.AddRange(dgr);
            else
                this.dgvCodiceVisuale.Rows.Clear();

            DatiSalvati = true;

            dgvCodiceVisuale.ResumeLayout();

            // Recompiles so the checksum and the axis's binary code match the loaded program; the
            // result form is not shown.
            Compila();

            // Later RefreshValue calls diff the grid against the loaded text.
            lastCodeXML = codeXml;

            // Restores the earlier scroll position when it was not the top and the new program
            // still has that many rows.
            if (FirstDisplayedScrollingRowIndex != 0 && FirstDisplayedScrollingRowIndex < dgvCodiceVisuale.Rows.Count)
            {
                dgvCodiceVisuale.FirstDisplayedScrollingRowIndex = FirstDisplayedScrollingRowIndex;
            }
        }

        /// <summary>
        /// Copies VAR entries from a program's header onto the axis's variables, matched by name:
        /// the offline value and description are overwritten. Names with no matching variable are
        /// ignored, variables absent from the file keep their values, and a Value that does not
        /// parse becomes 0. XML that cannot be loaded leaves the axis unchanged.
        /// </summary>
        public static void ImportaVariabiliSuAsse(Axis axis, string codeXml)
        {
            var lv = axis.GetAllRegisters().Where(r => r is WelroBex.Variable);

            XmlDocument xmlPrg = new XmlDocument();

            try
            {
                xmlPrg.LoadXml(codeXml);
            }
            catch (Exception)
            {
                return;
            }

            XmlNodeList xmlNlHeader = xmlPrg.GetElementsByTagName("HEADER");
            var elems = xmlNlHeader[0].ChildNodes;
            foreach (XmlNode i in elems)
            {
                if (i.Name == "VAR")
                {
                    string name = "";
                    int val = 0;
                    string comment = "";
                    foreach (XmlNode j in i.ChildNodes)
                    {
                        if (j.Name == "Name")
                            name = j.InnerText;
                        if (j.Name == "Value")
                            int.TryParse(j.InnerText, out val);
                        if (j.Name == "Comment")
                            comment = j.InnerText;
                    }
                    var v = lv.FirstOrDefault(v => v.Name == name);
                    if (v != null)
                    {
                        v.Offline.Value = val;
                        v.Description = comment;
                    }
                }
            }
        }
        #endregion
        #region Creazione txt

        /// <summary>
        /// Writes a 55-asterisk frame around padded fields: "* " plus a 20-char name, ": ", a
        /// 29-char value and " *" is 2+20+2+29+2 = 55 characters, matching the border when the
        /// value fits. Then come the INDEXER section with the drive model and empty TITLE and
        /// DISPLAY sections.
        /// </summary>
        private void AddHeader(ref StringBuilder ss, string progName)
        {
            for (int i = 0; i < 55; i++)
            {
                ss.Append('*');
            }
            ss.Append(Environment.NewLine);
            ss.AppendFormat("* {0,-20}: {1,-29} *", "Program", progName);
            ss.Append(Environment.NewLine);
            ss.AppendFormat("* {0,-20}: {1,-29} *", "Date", DateTime.Now);
            ss.Append(Environment.NewLine);
            ss.AppendFormat("* {0,-20}: {1,-29} *", "Author", "");
            ss.Append(Environment.NewLine);
            ss.AppendFormat("* {0,-20}: {1,-29} *", "Rev", "");
            ss.Append(Environment.NewLine);
            for (int i = 0; i < 55; i++)
            {
                ss.Append('*');
            }
            ss.Append(Environment.NewLine);
            ss.AppendLine("*");

            ss.AppendLine("<INDEXER>");
            Drive selected_drive = ProgramData.Progetto.GetDriveSelected();
            ss.AppendFormat("        {0}", selected_drive.ModelString);
            ss.Append(Environment.NewLine);
            ss.AppendLine("*");

            ss.AppendLine("<TITLE>");
            ss.AppendLine("*");
            ss.AppendLine("<DISPLAY>");
        }

        /// <summary>
        /// Each variable line has 12 spaces, the name left-aligned in 24 characters, the offline
        /// value right-aligned in 12, then "; " and the description. A variable VEL with value 100
        /// gives 12 spaces, "VEL" padded to 24, "100" padded to 12 and "; " with its description.
        /// </summary>
        private void AddVariables(ref StringBuilder sb)
        {
            sb.AppendLine("*");
            sb.AppendLine("<VAR>");

            foreach (Register r in ProgramData.Progetto.GetAxisSelected().GetAllRegisters().Where(r => r is WelroBex.Variable))
            {
                sb.AppendFormat("{0,12}{1,-24}{2,12} ; {3}", "", r.Name, r.GetOfflineValue(), r.Description);
                sb.Append(Environment.NewLine);
            }
        }
        /// <summary>
        /// Emits the PROG section. Every row that is not remarked gets a "VROW n" marker comment
        /// with its 1-based grid row number and a comment line with the user comment, followed by
        /// the code its EditIcon produces under the row label.
        /// </summary>
        private void AddCode(frmOutputCompilazione frm, ref StringBuilder sb)
        {
            sb.AppendLine("*");
            sb.AppendLine("<PROG>");

            //Righe numerate
            for (int idRiga = 0; idRiga < dgvCodiceVisuale.Rows.Count - 1; idRiga++)
            {
                var r = dgvCodiceVisuale.Rows[idRiga];
                EditIcon ei = (EditIcon)r.Tag;

                // Remarked rows produce neither markers nor code.
                if ((bool)r.Cells["Rem"].Value) //if remarked skip this line
                    continue;

                sb.AppendFormat("*");
                sb.Append(Environment.NewLine);
                sb.AppendFormat("*-----<VROW {0}>-----", idRiga + 1);
                sb.Append(Environment.NewLine);
                sb.AppendFormat("*-----<{0}>-----", r.Cells["Comment"].Value);
                sb.Append(Environment.NewLine);

                // A row whose code generation throws gets an error line in the text and a red
                // message in the output form; the remaining rows are still generated.
                try
                {
                    ei.GetCode(ref sb, (string)r.Cells["Label"].Value);
                }
                catch
                {
                    sb.AppendFormat(ResourceTranslation.ErroreNellaRiga0DelProgrammaVisuale, idRiga + 1);
                    sb.Append(Environment.NewLine);
                    string msg = string.Format(ResourceTranslation.ErroreNellaRiga0DelProgrammaVisuale, idRiga + 1);
                    frm?.AddMessage(msg, Color.Red);
                }
            }

            sb.AppendLine("*");
            sb.AppendLine("*-----<Fine sezione programma utente>-----");
        }
        /// <summary>
        /// Partendo dal codice visuale crea l'eqivalente codice testuale
        /// </summary>
        /// <returns></returns>
        public string CreateTxtPrg(frmOutputCompilazione frm)
        {
            // The builder starts at 8000 characters and cannot exceed 800000; growing past that
            // throws, which the catch below turns into an empty result.
            StringBuilder ss = new StringBuilder(1000 * 8, 800000);

            frm?.AddMessage(ResourceTranslation.CreazioneProgrammaTestualeInCorso);
            frm?.AddMessage("");

            try
            {
                // An empty grid yields an empty string. Sections are written in the order header,
                // code, variables.
                if (dgvCodiceVisuale.Rows.Count > 0)
                {
                    AddHeader(ref ss, Path.GetFileName(FormFile));
                    AddCode(frm, ref ss);
                    AddVariables(ref ss);
                }
                frm?.AddMessage(ResourceTranslation.CreazioneProgrammaTestualeTerminataCorrettamente);
                return ss.ToString();
            }
            catch
            {
                frm?.AddMessage(ResourceTranslation.CreazioneProgrammaTestualeFallita, Color.Red);
                return "";
            }
        }

        /// <summary>
        /// Crea un form con i risultati della compilazione, restituisce il risultato
        /// delal compilazione e la forma eseguita in automazione
        /// </summary>
        /// <returns></returns>
        public (frmOutputCompilazione, CompilerResult) Compila()
        {
            // Each call creates a new output form, compiles the generated text as a visual source
            // and stores the result. On success the compiled lines are built into binary, the
            // checksum is taken from the fourth item of BuildFromBin's result, and the lines
            // joined with CRLF become the axis's CodeBin. On failure the checksum is 0, CodeBin is
            // emptied and only messages tied to a text line (TextRowLine not 0) are listed. The
            // form is returned unshown with OK or Abort.
            frmOutputCompilazione frm = new frmOutputCompilazione();
            CompilerResult cr = Compiler.Compila(this.CreateTxtPrg(frm), Compiler.TipoSorgente.Visuale);
            this.lastCompilerResult = cr;

            Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (cr.Correct)
            {
                string[] code = cr.Result.Select(l => l.Compiled).ToArray();
                var c = Compiler.BuildFromBin(code);
                OfflineCheckSum = Compiler.CalculateProgramCheckSum(c.Item4);

                if (axis != null) axis.CodeBin = string.Join("\r\n", code);
                frm.AddMessage("");
                frm.AddMessage(ResourceTranslation.CompilazioneCorretta);
                frm.DialogResult = DialogResult.OK;
            }
            else
            {
                OfflineCheckSum = 0;
                if (axis != null) axis.CodeBin = "";
                frm.AddMessage("");
                frm.AddMessage(ResourceTranslation.CompilazioneDelFileFallita);
                frm.AddMessage("");

                foreach (CompilerResult.ColoredMessage me in cr.Messages)
                {
                    if (me.TextRowLine != 0)
                        frm.AddMessage(me.Text, me.Color, me.TextRowLine);
                }

                frm.DialogResult = DialogResult.Abort;
            }
            return (frm, cr);
        }

        /// <summary>
        /// Compila e, in caso di errore, porta la griglia sulla riga segnalata
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Compile_Click(object sender, EventArgs e)
        {
            // Shows the compile output; when compiling failed and the form reports a 1-based
            // source row, the grid scrolls to it and selects it, so row 7 selects grid index 6.
            frmOutputCompilazione frm = Compila().Item1;
            if (frm.ShowDialog() != DialogResult.OK && frm.SourceReferenceRow > -1)
            {
                dgvCodiceVisuale.FirstDisplayedScrollingRowIndex = frm.SourceReferenceRow - 1;
                dgvCodiceVisuale.Rows[dgvCodiceVisuale.CurrentRow.Index].Selected = false;
                dgvCodiceVisuale.Rows[frm.SourceReferenceRow - 1].Selected = true;
            }
        }
        #endregion

        #region Fill interno dgv

        /// <summary>
        /// Riempe una riga di campi passata.Viene chiamata su apertura file per accodarla alle precedenti prima di inserirle nel dgv
        /// </summary>
        /// <param name="numero_riga"></param>
        /// <param name="rr"></param>
        /// <param name="Child_node"></param>
        private void FillProgramRow(int numero_riga, ref DataGridViewRow rr, XmlNodeList Child_node)
        {
            // Replaces the ref row with a new one built from a RECORD's child nodes. The Form name
            // picks the ProgIcon, and the remark, label, user comment and color fields are copied
            // into the cells. The EditIcon reads its parameters from the same nodes, numbered by
            // the 1-based row number.
            rr = new DataGridViewRow();

            string form;
            VisualXmlParser.AssignField<string>(Child_node, XML_NODE_NAME_ROW_FORM, out form);
            ProgIcon p = VisualProgClasses.GetPrgIcon(form);
            rr.Height = this.dgvCodiceVisuale.RowTemplate.Height;
            rr.CreateCells(this.dgvCodiceVisuale, new object[] { false, "", p.Img, "", "" });

            bool rem;
            VisualXmlParser.AssignField<bool>(Child_node, col_id_rem, out rem);
            rr.Cells[0].Value = rem;
            string lab;
            VisualXmlParser.AssignField<string>(Child_node, col_id_lab, out lab);
            rr.Cells[1].Value = lab;
            string commento;
            VisualXmlParser.AssignField<string>(Child_node, col_id_usr, out commento);
            rr.Cells[4].Value = commento;
            string col;
            VisualXmlParser.AssignField<string>(Child_node, col_id_col, out col);
            // A color that does not parse as an integer is ignored and leaves the default style;
            // no color at all gives a white background.
            if (col != "" && col != null)
            {
                try
                {
                    rr.Cells[5].Value = int.Parse(col);
                    rr.DefaultCellStyle.BackColor = Color.FromArgb(int.Parse(col));
                }
                catch { }
            }
            else
            {
                rr.DefaultCellStyle.BackColor = Color.White;
            }
            EditIcon ei = new EditIcon(p);
            rr.Tag = ei;

            ei.SetXml(numero_riga, Child_node);
            string fix = "";
            // Icons without a form list get a fixed text, stored as a StringBuilder, in place of a
            // generated comment; readers of this cell call ToString on it.
            if (p.FormList != null)
            {
                ei.GetFixedComment(ref fix);
                rr.Cells[3].Value = fix;
            }
            else
            {
                rr.Cells[3].Value = new StringBuilder(ResourceTranslation.BloccoDiCodicePersonalizzato);
            }
        }
        private void DgvCodiceVisualeRowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Scrolls the drop target into view after a toolbox insert.
            if (DropCurrentIndex >= 0 && DropCurrentIndex < dgvCodiceVisuale.RowCount)
            {
                dgvCodiceVisuale.FirstDisplayedCell = dgvCodiceVisuale.Rows[DropCurrentIndex].Cells[0];
            }
            // SetCode adds rows before setting DatiSalvati to true, so a load does not leave the
            // program marked unsaved.
            DatiSalvati = false;
        }

        /// <summary>
        /// colore dello sfondo delle righe selezionate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChgBckColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the first selected row's color; the chosen color is applied to
            // every selected row and also stored as ARGB in the hidden Color cell so it is saved
            // and copied.
            ProgrammaModificato = true;
            var rows = dgvCodiceVisuale.SelectedRows;
            if (rows.Count < 1)
            {
                return;
            }
            ColorDialog colorDlg = new ColorDialog();
            colorDlg.AllowFullOpen = true;
            colorDlg.CustomColors = new int[] {
                  16752765
                , 14466815
                , 14483455
                , 16757940
                , 6586623
                , 14211288
                , 16768157
                , 8454098
            };
            colorDlg.ShowHelp = true;
            int indexRow = rows[0].Index;
            colorDlg.Color = dgvCodiceVisuale.Rows[indexRow].DefaultCellStyle.BackColor;

            if (colorDlg.ShowDialog() == DialogResult.OK)
            {
                for (int irow = 0; irow < rows.Count; irow++)
                {
                    indexRow = rows[irow].Index;
                    dgvCodiceVisuale.Rows[indexRow].DefaultCellStyle.BackColor = colorDlg.Color;
                    dgvCodiceVisuale.Rows[indexRow].Cells[col_id_col].Value = colorDlg.Color.ToArgb();
                }
            }
            ProgrammaModificato = true;
        }

        #endregion Fill interno dgv

        #region Copia e incolla righe

        private void copiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyCutRows(false);
        }

        private void tagliaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyCutRows(true);
        }

        /// <summary>
        /// Copia negli appunti le righe selezionate, eventualmente rimuovendole
        /// </summary>
        /// <param name="cut"></param>
        private void CopyCutRows(bool cut = false)
        {
            // Collects each selected row except the trailing empty one into serializable rows,
            // removing them from the grid when cutting. A color of 0 or one that does not parse is
            // stored as white's ARGB. The EditIcon from the Tag goes into the list with the row.
            // The list is placed on the clipboard with the copy flag set, so it stays available
            // after the application exits.
            if (dgvCodiceVisuale.SelectedRows.Count < 1)
            {
                return;
            }

            List<SerializableVisualProgramRow> righe = new List<SerializableVisualProgramRow>();
            for (int i = dgvCodiceVisuale.SelectedRows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow row = dgvCodiceVisuale.SelectedRows[i];
                if (row.Index < dgvCodiceVisuale.RowCount - 1)
                {
                    SerializableVisualProgramRow riga = new SerializableVisualProgramRow();
                    riga.Abilitazione = (bool?)row.Cells[0].Value;
                    riga.Etichetta = (string)row.Cells[1].Value;
                    riga.Icona = (Icon)row.Cells[2].Value;
                    riga.CommentoFisso = row.Cells[3].Value.ToString();
                    riga.CommentoUtente = (string)row.Cells[4].Value;
                    int colore;
                    int.TryParse(row.Cells[5].Value.ToString(), out colore);
                    riga.Colore = colore != 0 ? colore : Color.White.ToArgb();
                    riga.EditIcon = (EditIcon)row.Tag;
                    righe.Add(riga);

                    if (cut)
                    {
                        dgvCodiceVisuale.Rows.Remove(row);
                    }
                }
            }
            DatiSalvati = false;

            DataObject dataObject = new DataObject();
            dataObject.SetData(righe);
            Clipboard.SetDataObject(dataObject, true);
        }

        private void pasteCtrlVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PasteRows();
        }

        /// <summary>
        /// Inserisce le righe presenti negli appunti prima della riga selezionata
        /// </summary>
        private void PasteRows()
        {
            // Inserts the clipboard rows, in list order, before the first selected row: with index
            // 3 selected and two rows pasted, they land at 3 and 4 and the old row 3 moves to 5.
            // Each row is inserted empty and then filled, and its background is set only when the
            // stored color has a value.
            IDataObject dataObject = Clipboard.GetDataObject();
            if (dataObject != null && dataObject.GetDataPresent(typeof(List<SerializableVisualProgramRow>)))
            {
                List<SerializableVisualProgramRow> righe = dataObject.GetData(typeof(List<SerializableVisualProgramRow>)) as List<SerializableVisualProgramRow>;
                if (righe != null)
                {
                    if (dgvCodiceVisuale.SelectedRows.Count < 1)
                    {
                        return;
                    }

                    int index = dgvCodiceVisuale.SelectedRows[0].Index;
                    for (int i = 0; i < righe.Count; i++)
                    {
                        dgvCodiceVisuale.Rows.Insert(index + i, 1);
                        DataGridViewRow row = dgvCodiceVisuale.Rows[index + i];
                        row.Cells[0].Value = righe[i].Abilitazione;
                        row.Cells[1].Value = righe[i].Etichetta;
                        row.Cells[2].Value = righe[i].Icona;
                        row.Cells[3].Value = righe[i].CommentoFisso;
                        row.Cells[4].Value = righe[i].CommentoUtente;
                        row.Cells[5].Value = righe[i].Colore;
                        row.Tag = righe[i].EditIcon;
                        if (righe[i].Colore.HasValue)
                        {
                            row.DefaultCellStyle.BackColor = Color.FromArgb(righe[i].Colore.Value);
                        }
                    }
                    dgvCodiceVisuale.Invalidate();
                    ProgrammaModificato = true;
                    DatiSalvati = false;
                }
            }
        }

        #endregion

        private Rectangle dragBoxFromMouseDown;

        /// <summary>
        /// Nasconde il context menù per evitare di aprirlo se sono in edit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvCodiceVisualeCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The context menu is disabled during inline editing and enabled again in CellEndEdit.
            this.dgvCodiceVisuale.ContextMenuStrip.Enabled = false;
        }

        /// <summary>
        /// Abilita di nuovo il context menù dopo l'edit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvCodiceVisualeCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.dgvCodiceVisuale.ContextMenuStrip.Enabled = true;
        }

        /// <summary>
        /// Periodic update; it does nothing while the control is hidden, disposing or in the
        /// designer.
        /// </summary>
        public void RefreshValue()
        {
            if (DesignMode || IsDisposed || Disposing || !Visible)
                return;

            online = ProgramData.ComandiComunicazione.CheckConnected();
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            UInt16? eventCounter;

            // Execution tracking needs a connection, a correct last compile and matching offline
            // and online checksums; in all other cases the arrow is hidden by setting it to -1.
            if (this.online && this.lastCompilerResult != null && this.lastCompilerResult.Correct && OfflineCheckSum == OnlineCheckSum)
            {
                //Segue programma
                //Questa selezione serve per comunicare se e quanto manca alla prossima riga da eseguire
                //Questo valore chiamato prgCnt indica quante righe manca all'esecuzione

                var rPrgCnt = axis?.GetRegisterOnlineValue<int>("Rprgcnt", true);

                // The arrow goes to the first compiled line whose address is at or past the
                // drive's "Rprgcnt". With Rprgcnt 40 and lines at 36 (row 3) and 42 (row 4), row 4
                // is chosen, that is grid index 3. The old and new header cells are invalidated so
                // the arrow is redrawn. A line with no visual row (index 0) points the arrow at
                // the last grid row.
                for (int i = 0; i < this.lastCompilerResult.Result.Count; i++)
                {
                    if (lastCompilerResult.Result[i].ProgramAddress >= rPrgCnt)
                    {
                        var cl = lastCompilerResult.Result[i];
                        if (this.dgvCodiceVisuale.ArrowLineIndex > -1 && this.dgvCodiceVisuale.ArrowLineIndex < dgvCodiceVisuale.Rows.Count)
                            this.dgvCodiceVisuale.InvalidateCell(this.dgvCodiceVisuale.Rows[this.dgvCodiceVisuale.ArrowLineIndex].HeaderCell);
                        int visIndex = cl.SourceVisualRowIndex - 1;
                        if (visIndex < 0)
                        {
                            visIndex = dgvCodiceVisuale.RowCount - 1;
                        }
                        this.dgvCodiceVisuale.ArrowLineIndex = visIndex;

                        if (this.dgvCodiceVisuale.ArrowLineIndex > -1 && this.dgvCodiceVisuale.ArrowLineIndex < dgvCodiceVisuale.Rows.Count)
                            this.dgvCodiceVisuale.InvalidateCell(this.dgvCodiceVisuale.Rows[this.dgvCodiceVisuale.ArrowLineIndex].HeaderCell);

                        break;
                    }
                }

                // With the follow button checked, the grid scrolls to the arrow on every refresh.
                if ((this.btnSeguiProgramma.Checked) && this.dgvCodiceVisuale.ArrowLineIndex > -1 && this.dgvCodiceVisuale.ArrowLineIndex < dgvCodiceVisuale.RowCount)
                {
                    this.btnSeguiProgramma.Text = ResourceTranslation.SeguiON;
                    this.btnSeguiProgramma.ForeColor = RJCodeUI_M1.Settings.RJColors.Confirm;
                    this.dgvCodiceVisuale.FirstDisplayedScrollingRowIndex = dgvCodiceVisuale.ArrowLineIndex;
                }
                else
                {
                    this.btnSeguiProgramma.Text = ResourceTranslation.SeguiOFF;
                    this.btnSeguiProgramma.ForeColor = RJCodeUI_M1.Settings.UIAppearance.TextColor;
                }
                //Quando sincronizzo col programma la sincronizzazione è forzata e la rilascio quando sto sicuro che almeno una volta sono entarot nell'if di selezione 
                if (this.syncronizeWithActualLine && this.dgvCodiceVisuale.ArrowLineIndex > -1 && this.dgvCodiceVisuale.ArrowLineIndex < dgvCodiceVisuale.RowCount)
                {
                    this.syncronizeWithActualLine = false;
                    this.dgvCodiceVisuale.FirstDisplayedScrollingRowIndex = dgvCodiceVisuale.ArrowLineIndex;
                }
            }
            else
            {
                this.dgvCodiceVisuale.ArrowLineIndex = -1;
            }

            // The online checksum is read on every refresh; the label shows the offline CRC in hex
            // when disconnected, and both values in red when they differ online.
            OnlineCheckSum = axis.GetRegisterOnlineValue<UInt16>("Rprgprgcks", true);

            if (!this.online)
            {
                this.lblCheckSum.ForeColor = RJCodeUI_M1.Settings.UIAppearance.TextColor;
                this.lblCheckSum.Text = "CRC: " + OfflineCheckSum.ToString("X");
            }
            else
            {
                if (OfflineCheckSum == OnlineCheckSum)
                {
                    this.lblCheckSum.ForeColor = RJCodeUI_M1.Settings.RJColors.Confirm;
                    this.lblCheckSum.Text = ResourceTranslation.CRCCoerente + " " + OnlineCheckSum.ToString("X");
                }
                else
                {
                    this.lblCheckSum.ForeColor = RJCodeUI_M1.Settings.RJColors.Delete;
                    this.lblCheckSum.Text = ResourceTranslation.CRCIncoerente + " " + OfflineCheckSum.ToString("X") + " != " + OnlineCheckSum.ToString("X");
                }
            }

            eventCounter = axis.GetRegisterOnlineValue<UInt16>("Rprgeventcounter", true);
            this.btnEventCounter.Text = eventCounter.ToString();
            // The event counter button is shown in the confirm color while the counter is above 0.
            this.btnEventCounter.ForeColor = eventCounter > 0 ? RJCodeUI_M1.Settings.RJColors.Confirm : RJCodeUI_M1.Settings.UIAppearance.TextColor;

            //aggiorna l'interfaccia
            if (historyUndo.Count > 0)
            {
                btnUndo.Enabled = true;
            }
            else
            {
                btnUndo.Enabled = false;
            }

            btnUndo.Text = historyUndo.Count.ToString();

            if (historyRedo.Count > 0)
            {
                btnRedo.Enabled = true;
            }
            else
            {
                btnRedo.Enabled = false;
            }

            btnRedo.Text = historyRedo.Count.ToString();

            //aggiorna se c'è un cambiamento
            string codeXML = CreaXMLProgrammaVisuale(false);
            if (codeXML != "" && codeXML != lastCodeXML)
            {
                ProgrammaModificato = true;
                axis.CodeVisual = codeXML;
                historyUndo.Add(lastCodeXML);

                if (historyUndo.Count > MAX_UNDO)
                    historyUndo.RemoveAt(0);

                historyRedo.Clear();

                this.Compila();
            }
            lastCodeXML = codeXML;

            //Aggiorna valori variabili
            this.ucGrigliaRegistri1.RefreshValues();
        }


        /// <summary>
        /// Riporta il codice visuale all'undo precedente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            // Moves the current XML to the redo history, reloads the newest undo snapshot while
            // keeping both histories, and writes that snapshot to the axis.
            if (historyUndo.Count > 0)
            {
                historyRedo.Add(lastCodeXML);

                string codeXML = historyUndo.LastOrDefault();

                historyUndo.RemoveAt(historyUndo.Count - 1);

                GC.Collect();

                SetCode(codeXML, false);

                Axis axis = ProgramData.Progetto.GetAxisSelected();
                axis.CodeVisual = codeXML;
            }
        }
        private void btnRedo_Click(object sender, EventArgs e)
        {
            // Mirror of undo: the current XML goes to the undo history and the newest redo
            // snapshot is reloaded and written to the axis.
            if (historyRedo.Count > 0)
            {
                historyUndo.Add(lastCodeXML);

                string codeXML = historyRedo.LastOrDefault();

                historyRedo.RemoveAt(historyRedo.Count - 1);

                GC.Collect();

                SetCode(codeXML, false);

                Axis axis = ProgramData.Progetto.GetAxisSelected();
                axis.CodeVisual = codeXML;
            }
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            Axis axis = ProgramData.Progetto.GetAxisSelected();

            // Starts the program on the selected axis.
            ProgramData.ComandiComunicazione.RunProgramInAxis(axis);
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            Axis axis = ProgramData.Progetto.GetAxisSelected();

            // Stops the program, waits 500 ms on the UI thread, then asks the next refresh to
            // scroll to the row where execution stopped.
            ProgramData.ComandiComunicazione.StopProgramInAxis(axis, false);
            Thread.Sleep(500);
            this.syncronizeWithActualLine = true;
        }

        private void btnStep_Click(object sender, EventArgs e)
        {
            Axis axis = ProgramData.Progetto.GetAxisSelected();

            if (online && axis != null && lastCompilerResult != null)
            {
                // Finds the compiled lines with real addresses belonging to the arrow's row
                // (1-based, hence +1). The value written is half the address span between the last
                // and first of these lines, at least 1: lines at 20 to 26 give 3, a single line
                // gives 0 and so 1. With no lines the value is null and nothing is written. The
                // value goes to slot 0 through "Rprgbpnum"/"Rprgbpval" with "Rprgrunmode" set to
                // 1, and the next refresh scrolls to the arrow.
                var cll = lastCompilerResult.Result.Where(l => l.SourceVisualRowIndex == dgvCodiceVisuale.ArrowLineIndex + 1 && l.ProgramAddress != -1);

                int? val = cll.LastOrDefault()?.ProgramAddress - cll.FirstOrDefault()?.ProgramAddress;

                if (val != null)
                {
                    val = val / 2;
                    if (val < 1)
                    {
                        val = 1;
                    }
                    axis.WriteRegisterOnlineSYNC("Rprgbpnum", 0);
                    axis.WriteRegisterOnlineSYNC("Rprgbpval", val.Value);
                    axis.WriteRegisterOnlineSYNC("Rprgrunmode", 1);
                    syncronizeWithActualLine = true;
                }
            }
        }

        private void btnRemoveBreakPoints_Click(object sender, EventArgs e)
        {
            // The local breakpoint list is cleared only if the drive accepted the write that
            // disables every slot; the grid is repainted in either case.
            if (ComandiAxisExtension.WriteRegisterOnlineSYNC(ProgramData.Progetto.GetAxisSelected(), "Rprgbpenable", 0))
            {
                dgvCodiceVisuale.BookmarksList.Clear();
            }
            dgvCodiceVisuale.Invalidate();
        }

        /// <summary>
        /// Returns true only when the user confirmed a file name; the saved XML includes the axis
        /// variables.
        /// </summary>
        public bool SaveToFile(SaveFileDialog sfd)
        {
            sfd.InitialDirectory = Properties.Settings.Default.PrjDir;
            sfd.Filter = ResourceTranslation.ProgrammaVisuale + " |*.scpvx| " + ResourceTranslation.TuttiIFile + " (*.*)|*.*";
            DialogResult ret = sfd.ShowDialog();
            if (ret == DialogResult.OK)
            {
                //se ho cliccato salva file e ho messo un file valido
                string xml = this.CreaXMLProgrammaVisuale(true);
                File.WriteAllText(sfd.FileName, xml);

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the chosen file with a fresh undo history and then asks whether to import its
        /// variables into the selected axis.
        /// </summary>
        public void OpenFromFile(OpenFileDialog ofd)
        {
            ofd.Filter = ResourceTranslation.ProgrammaVisuale + " |*.scpvx| " + ResourceTranslation.TuttiIFile + " (*.*)|*.*";
            DialogResult ret = ofd.ShowDialog();
            if (ret == DialogResult.OK)
            {
                string xml = File.ReadAllText(ofd.FileName);
                SetCode(xml, true);

                DialogResult result = RJMessageBox.ShowYesNo(ResourceTranslation.ImportareAncheLeVariabiliNelProgetto);

                if (result == DialogResult.Yes)
                {
                    ImportaVariabiliSuAsse(ProgramData.Progetto.GetAxisSelected(), xml);
                }
            }
        }

        /// <summary>
        /// Searches the label, fixed comment and user comment cells case-insensitively, wrapping
        /// around the grid. The start is clamped to 0..Count, so with 10 rows a start of 8 checks
        /// rows 8, 9 and 0 to 7, and a start of 10 begins at row 0. An empty search text matches
        /// any row with a non-null cell in these columns. On a match the selection is replaced by
        /// that row and the grid scrolls to it; with no match it returns -1.
        /// </summary>
        private int findRowContaining(string text, int startFromRow)
        {
            int foundIndex = -1;
            startFromRow = Math.Clamp(startFromRow, 0, dgvCodiceVisuale.Rows.Count);

            for (int i = 0; i < dgvCodiceVisuale.Rows.Count; i++)
            {
                int rowIndex = (startFromRow + i) % dgvCodiceVisuale.Rows.Count;

                var row = dgvCodiceVisuale.Rows[rowIndex];

                if (row.Cells[1].Value != null)
                {
                    if (row.Cells[1].Value.ToString().Contains(tbFind.Text, StringComparison.InvariantCultureIgnoreCase))
                    {
                        foundIndex = row.Index; break;
                    }
                }

                if (row.Cells[3].Value != null)
                {
                    if (row.Cells[3].Value.ToString().Contains(tbFind.Text, StringComparison.InvariantCultureIgnoreCase))
                    {
                        foundIndex = row.Index; break;
                    }
                }

                if (row.Cells[4].Value != null)
                {
                    if (row.Cells[4].Value.ToString().Contains(tbFind.Text, StringComparison.InvariantCultureIgnoreCase))
                    {
                        foundIndex = row.Index; break;
                    }
                }
            }

            if (foundIndex > -1)
            {
                foreach (DataGridViewRow row in dgvCodiceVisuale.SelectedRows)
                {
                    row.Selected = false;
                }

                dgvCodiceVisuale.FirstDisplayedScrollingRowIndex = foundIndex;
                dgvCodiceVisuale.Rows[foundIndex].Selected = true;
            }

            return foundIndex;
        }
        private void tbFind_TextChanged(object sender, EventArgs e)
        {
            // Typing searches from the current match inclusive, so extending the text can stay on
            // the same row; the Find button starts from the next row.
            lastFindRow = findRowContaining(tbFind.Text, lastFindRow);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            if (tbFind.Text != "")
            {
                lastFindRow = findRowContaining(tbFind.Text, lastFindRow + 1);
            }
        }

        private void btnOpenExamples_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Programma Visuale | *.scpvx";
                // Examples are browsed from a folder below the application's base directory, with
                // the same load and variable import steps as OpenFromFile.
                ofd.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "Programs_SC5/Examples";
                DialogResult ret = ofd.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    string xml = File.ReadAllText(ofd.FileName);
                    SetCode(xml, true);

                    DialogResult result = RJMessageBox.ShowYesNo(ResourceTranslation.ImportareAncheLeVariabiliNelProgetto);

                    if (result == DialogResult.Yes)
                    {
                        ImportaVariabiliSuAsse(ProgramData.Progetto.GetAxisSelected(), xml);
                    }
                }
            }
        }

        /// <summary>
        /// Needs no code: CheckOnClick toggles Checked, which RefreshValue reads to decide whether
        /// to follow execution.
        /// </summary>
        private void btnSeguiProgramma_Click(object sender, EventArgs e)
        {
        }


    }
}
