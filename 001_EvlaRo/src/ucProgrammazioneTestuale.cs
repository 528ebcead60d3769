/*
 * A text editor control for programs in a line-based language. It colours the source, recompiles
 * on every edit and, when an axis is selected, keeps the source, compiled binary and download
 * options on that axis. Compiled lines link editor rows (SourceTextRowIndex) to drive program
 * addresses (ProgramAddress), and that link drives everything online. RefreshValue reads the
 * program counter, status, flags, event counter and a watched register from the axis into fields
 * such as activeLine, activeLineEvent and watchLiveValue, and textCodeBox_PaintLine draws the
 * arrow, event badge and watch from those fields. Breakpoints are editor bookmarks, written to
 * four register slots by WriteBreakPoints and read back by InitBreakPoints.
 */
using FastColoredTextBoxNS;
using FontAwesome.Sharp;
using ModBusGARDENIA;
using RJCodeUI_M1;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.Settings;
using EvlaRo._8._2.ClassiAusiliarie;
using EvlaRo._8._3.Programmazione;
using EvlaRo.Programmazione;
using WelroBex;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ToolsGARDENIA;
using Settings = RJCodeUI_M1.Settings;
using Range = FastColoredTextBoxNS.Range;

namespace EvlaRo
{
    /// <summary>
    /// User control per l'editor di programmi in linguaggio testuale.
    /// Gestisce la visualizzazione, la compilazione e l'invio del codice.
    /// </summary>
    public partial class ucProgrammazioneTestuale : UserControl, ISaveOpenDataForm, IRefreshableValue
    {
        /// <summary>
        /// Autocomplete menu filled in the constructor with the same names that make up
        /// regexMILInstructions.
        /// </summary>
        private AutocompleteMenu autocomplete;
        private TextStyle TitlesStyle = new TextStyle(System.Drawing.Brushes.Orange, null, System.Drawing.FontStyle.Bold);
        private TextStyle VariablesStyle = new TextStyle(System.Drawing.Brushes.Magenta, null, System.Drawing.FontStyle.Regular);
        private TextStyle NumberStyle = new TextStyle(System.Drawing.Brushes.Black, null, System.Drawing.FontStyle.Regular);
        private TextStyle KeywordsStyle = new TextStyle(System.Drawing.Brushes.Blue, null, FontStyle.Regular);
        private TextStyle CommentStyle = new TextStyle(System.Drawing.Brushes.Green, null, FontStyle.Italic);
        private TextStyle ModifierStyle = new TextStyle(System.Drawing.Brushes.Brown, null, FontStyle.Italic);
        /// <summary>
        /// Marker used by textCodeBox_SelectionChangedDelayed to shade every whole-word occurrence
        /// of the selected word.
        /// </summary>
        private MarkerStyle SameWordStyle = new MarkerStyle(new SolidBrush(System.Drawing.Color.FromArgb(100, System.Drawing.Color.Gray)));
        private MarkerStyle ErrorStyle = new MarkerStyle(new SolidBrush(System.Drawing.Color.FromArgb(180, System.Drawing.Color.Red)));
        /// <summary>
        /// Holds the latest result with Correct true. A later failed compile does not replace it,
        /// so clicks, program-counter tracking and scrolling keep using the last good
        /// row-to-address mapping.
        /// </summary>
        CompilerResult lastValidCompilation;
        /// <summary>
        /// showEventCount is set by a click on a line that has a program address. watchLiveBlink is
        /// flipped on each online refresh so the watch dot alternates its gradient.
        /// </summary>
        bool showEventCount, watchLiveBlink;

        /// <summary>
        /// Instruction commands, register names and variable names joined with '|', ready to be
        /// placed inside a \b( ... )\b keyword pattern.
        /// </summary>
        string regexMILInstructions = "";
        /// <summary>
        /// Editor row of the current program counter. It is -1 when offline, and since painted line
        /// indexes are never negative, no arrow is drawn then.
        /// </summary>
        int activeLine = -1;
        /// <summary>
        /// activeLineEventCount starts at -1, while the counter read from the drive is a ushort, so
        /// the first online refresh always sees a change and repaints.
        /// </summary>
        int activeLineEvent = -1, activeLineEventCount = -1;
        /// <summary>
        /// Both must be non-empty for the watch to be painted. An empty name means no watch.
        /// </summary>
        string watchLiveName = "", watchLiveValue = "";
        /// <summary>
        /// OfflineCheckSum comes from the local compile and is 0 after a failed one. OnlineCheckSum
        /// is read from the drive. Only when the two are equal are the arrow and event badge drawn
        /// and the CRC label shown as consistent.
        /// </summary>
        ushort OfflineCheckSum, OnlineCheckSum;

        public ucProgrammazioneTestuale()
        {
            InitializeComponent();

            //Crezione della mappatura di comandi con quelli dell'autocomplete
            List<string> cmds = new List<string>();
            // Collects every instruction command, register name and variable name. One list feeds
            // both the keyword highlighter and the autocomplete.
            foreach (var item in ElencoIstruzioni.ListaIstruzioni)
            {
                cmds.Add(item.Comando);
            }
            foreach (var item in AppDatabase.DatabaseRegistri)
            {
                cmds.Add(item.Name);
            }
            foreach (var item in AppDatabase.DatabaseVariabili)
            {
                cmds.Add(item.Name);
            }
            // For example, commands CMD1 and CMD2 plus register REG1 give "CMD1|CMD2|REG1".
            regexMILInstructions = String.Join('|', cmds);

            //Configurazione per codice MIL
            autocomplete = new AutocompleteMenu(textCodeBox);
            autocomplete.Items.SetAutocompleteItems(cmds);
            textCodeBox.Language = FastColoredTextBoxNS.Language.Custom;
            textCodeBox.CommentPrefix = ";";
            textCodeBox.BookmarkColor = System.Drawing.Color.Red;
            //Keyboard map
            textCodeBox.HotkeysMapping.InitDefault();
            // Alt+Shift+F raises CustomAction, which is handled by TextCodeBox_CustomAction below.
            textCodeBox.HotkeysMapping.Add(Keys.Alt | Keys.Shift | Keys.F, FCTBAction.CustomAction);//Add hotkey for auto format

            textCodeBox.CustomAction += TextCodeBox_CustomAction;
        }

        private void TextCodeBox_CustomAction(object? sender, CustomActionEventArgs e)
        {
            // Replaces the whole text with its formatted and trimmed form. Because the text
            // changes, the normal text-changed path then stores it on the axis and recompiles.
            textCodeBox.Text = MILFormatter.Format(textCodeBox.Text).Trim();
        }

        //Utility per colorare il codice MIL
        private void MILSyntaxHighlight(TextChangedEventArgs e)
        {
            // Only the changed range is restyled: the old styles are removed there before the
            // patterns are applied again.
            e.ChangedRange.ClearStyle(new Style[] { TitlesStyle, VariablesStyle, ModifierStyle, KeywordsStyle, NumberStyle, CommentStyle });

            // A line starting with '*' is a comment in full, and anything from ';' to the end of a
            // line is also a comment.
            e.ChangedRange.SetStyle(CommentStyle, @"^\*.*", RegexOptions.Multiline);
            e.ChangedRange.SetStyle(CommentStyle, @";.*$", RegexOptions.Multiline);

            // A section header is a line holding only <INDEXER>, <TITLE>, <DISPLAY>, <PROG> or
            // <VAR>, with optional spaces or tabs around it.
            e.ChangedRange.SetStyle(TitlesStyle, "(?<=\\n|\\r|^)[ \\t]*<(?:INDEXER|TITLE|DISPLAY|PROG|VAR)>[ \\t]*(?=\\n|\\r|$)");

            // Whole words such as V12 or W3 are coloured as variables.
            e.ChangedRange.SetStyle(VariablesStyle, @"(\bV\d+)\b");
            e.ChangedRange.SetStyle(VariablesStyle, @"(\bW\d+)\b");
            e.ChangedRange.SetStyle(ModifierStyle, @"\b(A|M|NM|E|NE|L|H|O|NO|HS|LS)\b");
            e.ChangedRange.SetStyle(KeywordsStyle, @"\b(" + regexMILInstructions + @")\b");
            // Matches decimal numbers with an optional fraction, exponent and suffix, such as 12,
            // 1.5e-3 or 2f, and hexadecimal numbers such as 0x1F.
            e.ChangedRange.SetStyle(NumberStyle, @"\b\d+[\.]?\d*([eE]\-?\d+)?[lLdDfF]?\b|\b0x[a-fA-F\d]+\b");
            e.ChangedRange.ClearFoldingMarkers();
        }


        private void btnOpenExample_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = ResourceTranslation.ProgrammaTestuale + " |*.scsrc";
                // Opens in the Examples folder under the application base directory and shows only
                // .scsrc files.
                ofd.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + @"Programs_SC5/Examples";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    string script = File.ReadAllText(ofd.FileName);

                    //Rimpiazza il tipo di indexer
                    Drive drive = ProgramData.Progetto.GetDriveSelected();
                    // When a selected drive has a model string, the body of the <INDEXER> section
                    // in the example is replaced with that model.
                    if (drive != null && drive.ModelString != "")
                    {
                        int startIdx = script.IndexOf("<INDEXER>");
                        if (startIdx >= 0)
                        {
                            // The search starts after the header's own '<', so endIdx is the start
                            // of the next section header. If there is none, endIdx is -1, the
                            // check below fails and the script is left unchanged.
                            int endIdx = script.IndexOf('<', startIdx + 1);
                            if (endIdx >= startIdx)
                            {
                                // Example: "<INDEXER>\r\n\tOLD\r\n<PROG>..." becomes
                                // "<INDEXER>\r\n\tMODEL\r\n\r\n<PROG>...". Everything from the
                                // header up to just before "<PROG>" is replaced.
                                script = script.Remove(startIdx, endIdx - startIdx).Insert(startIdx, "<INDEXER>\r\n" + "\t" + drive.ModelString + "\r\n\r\n");
                            }
                        }
                    }
                    SetCode(script);
                }
            }
        }
        /// <summary>
        /// Loads new source. The undo history is cleared first so an undo cannot go back into the
        /// previous program. It then compiles without touching the message list, which refreshes
        /// the checksum and lastValidCompilation.
        /// </summary>
        internal void SetCode(string code)
        {
            textCodeBox.ClearUndo();
            textCodeBox.Text = code;
            Compila(false);
        }

        /// <summary>
        /// When an axis is selected, its CodeTextual is compiled; otherwise the editor text is. The
        /// message list is rebuilt only when refreshGUI is true. On success, the compiled lines are
        /// built into a binary, the checksum is taken from it and the lines are stored on the axis
        /// joined with CRLF. On failure, the checksum becomes 0 and the axis binary is emptied, but
        /// lastValidCompilation keeps its previous value.
        /// </summary>
        private CompilerResult Compila(bool refreshGUI = true)
        {
            Axis axis = ProgramData.Progetto.GetAxisSelected();

            CompilerResult cr = Compiler.Compila(axis?.CodeTextual ?? textCodeBox.Text, Compiler.TipoSorgente.Testo);
            if (refreshGUI == true)
            {
                listBoxCompilerMessages.Items.Clear();
                foreach (var item in cr.Messages)
                {
                    listBoxCompilerMessages.Items.Add(item);
                }
            }
            if (cr.Correct == true)
            {
                lastValidCompilation = cr;
                string[] code = cr.Result.Select(l => l.Compiled).ToArray();
                var r = Compiler.BuildFromBin(code);
                // The checksum is computed from the fourth item returned by BuildFromBin. It is
                // compared with the drive's value in RefreshValue.
                OfflineCheckSum = Compiler.CalculateProgramCheckSum(r.Item4);
                if (axis != null) axis.CodeBin = String.Join("\r\n", code);
            }
            else
            {
                OfflineCheckSum = 0;
                if (axis != null) axis.CodeBin = "";
            }

            return cr;
        }

        private void btnCompile_Click(object sender, EventArgs e)
        {
            // The click only compiles and lists the messages; the result is not used further here.
            var x = Compila(true);
        }

        /// <summary>
        /// Shared handler for the four download-option checkboxes: sender picks which axis option
        /// receives the new state. RefreshValue also sets these checkboxes from the axis, which
        /// brings it back here with values that are already stored.
        /// </summary>
        private void cbOpzioniInvio_CheckedChanged(object sender, EventArgs e)
        {
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null)
            {
                if (sender == cbInviaVariabili)
                    axis.CodeOptionDownloadVariables = cbInviaVariabili.Checked;

                if (sender == cbInviaProgramma)
                    axis.CodeOptionDownloadProgram = cbInviaProgramma.Checked;

                if (sender == cbSalvaProgramma)
                    axis.CodeOptionDownloadSave = cbSalvaProgramma.Checked;

                if (sender == cbRunAfterDownload)
                    axis.CodeOptionRunAfterDownload = cbRunAfterDownload.Checked;

                // While saving is enabled, run-after-download is hidden and unchecked. Unchecking
                // it comes back into this handler with sender cbRunAfterDownload, so the axis
                // option is cleared as well.
                cbRunAfterDownload.Visible = !axis.CodeOptionDownloadSave;
                if (axis.CodeOptionDownloadSave == true)
                {
                    cbRunAfterDownload.Checked = false;
                }


            }
        }

        private void btnInviaProgramma_Click(object sender, EventArgs e)
        {
            if (RJMessageBox.ShowYesNo(ResourceTranslation.EffettuareIlDownloadDelCodice) == DialogResult.Yes)
            {
                // The program is recompiled with its messages shown. The modal transfer dialog
                // opens only for a correct result, so a failed compile never starts a download.
                CompilerResult cr = Compila(true);
                if (cr.Correct == true)
                {
                    frmTransfer frm = new frmTransfer(ResourceTranslation.DownloadCodice, frmTransfer.RegistersOperation.None,
                        frmTransfer.ProgramOperation.Download, false);
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Owner-drawn list rows. ColoredMessage items use their own colour, and any other item is
        /// drawn with its ToString in the default colour. e.Index is -1 when there is nothing to
        /// draw, so the text step is skipped.
        /// </summary>
        private void listBoxCompilerMessages_DrawItem(object sender, DrawItemEventArgs e)
        {
            //Gestione del background
            e.DrawBackground();

            ListBox listBox = sender as ListBox;
            if (listBox != null && e.Index >= 0)
            {
                CompilerResult.ColoredMessage cMessage = listBox.Items[e.Index] as CompilerResult.ColoredMessage;
                if (cMessage != null)
                {
                    // Se l'elemento è di tipo ColoredMessage, utilizzare il suo colore
                    using (SolidBrush brush = new SolidBrush(cMessage.Color))
                    {
                        e.Graphics.DrawString(cMessage.Text, listBox.Font, brush, e.Bounds);

                    }
                }
                else
                {
                    // Se l'elemento non è di tipo ColoredMessage, utilizzare il colore predefinito
                    using (SolidBrush brush = new SolidBrush(e.ForeColor))
                    {
                        e.Graphics.DrawString(listBox.Items[e.Index].ToString(), listBox.Font, brush, e.Bounds);
                    }
                }
            }

            //Gestione del focus
            e.DrawFocusRectangle();
        }

        private void listBoxCompilerMessages_DoubleClick(object sender, EventArgs e)
        {
            //Gestione dell'evento doppio click: va evidenziata la riga nell'editor di testo
            CompilerResult.ColoredMessage cMessage = listBoxCompilerMessages.SelectedItem as CompilerResult.ColoredMessage;
            // TextRowLine is 1-based and 0 means no source row. For example, TextRowLine 5 selects
            // editor line index 4.
            if (cMessage != null && cMessage.TextRowLine > 0)
            {
                textCodeBox.SetSelectedLine(cMessage.TextRowLine - 1);
                textCodeBox.Selection = new Range(textCodeBox, cMessage.TextRowLine - 1);

            }
        }

        #region Interfaccia ISaveOpenDataForm

        /// <summary>
        /// Salva la programmazione su file
        /// </summary>
        public bool SaveToFile(SaveFileDialog sfd)
        {
            // Writes the raw editor text, not the axis copy. Returns true only when the user
            // confirmed a file and it was written.
            sfd.InitialDirectory = EvlaRo.Properties.Settings.Default.PrjDir;
            sfd.Filter = ResourceTranslation.ProgrammaTestuale + " |*.scsrc| " + ResourceTranslation.TuttiIFile + " (*.*)|*.*";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(sfd.FileName, textCodeBox.Text);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Apre la programmazione da file
        /// </summary>
        public void OpenFromFile(OpenFileDialog ofd)
        {
            // Unlike btnOpenExample_Click, the loaded text goes to SetCode as it is, without
            // replacing the <INDEXER> section.
            ofd.Filter = ResourceTranslation.ProgrammaTestuale + " |*.scsrc| " + ResourceTranslation.TuttiIFile + " (*.*)|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string code = File.ReadAllText(ofd.FileName);
                SetCode(code);
            }
        }
        #endregion

        private void textCodeBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The text must be stored on the axis before Compila runs, because Compila compiles
            // axis.CodeTextual when an axis is selected. In the other order it would compile the
            // previous text.
            MILSyntaxHighlight(e);

            //Salva il codice nell'asse
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null)
            {
                axis.CodeTextual = textCodeBox.Text;
            }
            Compila(false);

        }

        /// <summary>
        /// Runs after the selection settles. Every whole-word match of the word under the selection
        /// is shaded, and the selected text becomes the live-watch name.
        /// </summary>
        private void textCodeBox_SelectionChangedDelayed(object sender, EventArgs e)
        {
            //cambio il stile delle occorrenze della parola attuale
            textCodeBox.Range.ClearStyle(SameWordStyle);
            if (!textCodeBox.Selection.IsEmpty)
            {
                // GetFragment widens the selection to the surrounding run of word characters. An
                // empty fragment leaves the previous marks cleared and the watch name unchanged.
                string text = textCodeBox.Selection.GetFragment(@"\w").Text;
                if (text.Length == 0)
                    return;

                //try find all same words
                Range[] ranges = textCodeBox.Range.GetRanges(@"\b" + text + @"\b").ToArray();
                // A word that occurs only once is not shaded.
                if (ranges.Length > 1)
                {
                    foreach (var r in ranges)
                        r.SetStyle(SameWordStyle);
                }
                // The watch name is the raw selected text. RefreshValue is called at once to fetch
                // its value, and it clears the name if no register matches case-insensitively.
                watchLiveName = textCodeBox.SelectedText;
                watchLiveValue = "";
                RefreshValue();
                textCodeBox.Refresh();
            }
            else
            {
                watchLiveName = "";
                watchLiveValue = "";
            }
        }
        private void textCodeBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Bookmarks change only while online, as last seen by RefreshValue. A double-click
            // inside the gutter (X < LeftIndent) toggles the bookmark on that row.
            if (!online) return;
            //toggle bookmark
            if (e.X < textCodeBox.LeftIndent)
            {
                Place p = textCodeBox.PointToPlace(e.Location);
                if (textCodeBox.Bookmarks.Contains(p.iLine))
                {
                    textCodeBox.Bookmarks.Remove(p.iLine);
                }
                else
                {
                    // Recompiles instead of using lastValidCompilation. A new bookmark needs a
                    // compiled line with an address, and fewer than four bookmarks may exist,
                    // matching the four breakpoint slots.
                    CompilerResult.CompiledLine cl = Compila(false).Result?.Where(l => l.SourceTextRowIndex == p.iLine)?.FirstOrDefault();
                    if (textCodeBox.Bookmarks.Count < 4 && cl != null && cl.ProgramAddress >= 0)
                    {
                        textCodeBox.Bookmarks.Add(p.iLine);
                    }
                }
            }
            // Runs for every online double-click, including clicks in the text area, and rewrites
            // all slots from the current bookmarks.
            WriteBreakPoints();
            textCodeBox.Refresh();
        }

        private void textCodeBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Finds the clicked row in the last good compilation. If it has an address, that
            // address goes to Rprgeventcounterptr and the badge is shown there; otherwise the
            // badge is hidden.
            Place p = textCodeBox.PointToPlace(e.Location);
            CompilerResult.CompiledLine cl = lastValidCompilation?.Result?.Where(l => l.SourceTextRowIndex == p.iLine)?.FirstOrDefault();

            Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null && cl != null && cl.ProgramAddress >= 0)
            {
                activeLineEvent = p.iLine;
                axis.WriteRegisterOnlineSYNC("Rprgeventcounterptr", cl.ProgramAddress);
                showEventCount = true;
            }
            else
            {
                showEventCount = false;
                activeLineEvent = -1;
            }

            textCodeBox.Refresh();
        }

        /// <summary>
        /// Copies the editor bookmarks to the drive's breakpoint slots. The enable mask is zeroed
        /// first so no stale slot stays active.
        /// </summary>
        private void WriteBreakPoints()
        {
            CompilerResult cr = Compila(false);
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis == null)
                return;

            axis.WriteRegisterOnlineSYNC("Rprgbpenable", 0);
            int idx = 0;
            foreach (FastColoredTextBoxNS.Bookmark bm in textCodeBox.Bookmarks)
            {
                // A bookmark whose row has no compiled line is skipped without using up a slot. At
                // most four slots (indexes 0 to 3) are written.
                CompilerResult.CompiledLine cl = cr.Result?.Where(l => l.SourceTextRowIndex == bm.LineIndex)?.FirstOrDefault();
                if (cl != null && idx < 4)
                {
                    // The slot is selected (numbered from 1) before its address is written, the
                    // same order used by btnDebugStep_Click.
                    axis.WriteRegisterOnlineSYNC("Rprgbpnum", idx + 1);
                    axis.WriteRegisterOnlineSYNC("Rprgbpval", cl.ProgramAddress);

                    // The mask is read and modified before being written back so earlier slots
                    // keep their bits. Example: addresses 10 and 40 fill slot 1 (bit 0) and slot 2
                    // (bit 1), which gives mask 3 if each read returns the last write. If a read
                    // returns null, the mask is left unchanged but idx still advances.
                    decimal? bpEnable = axis.ReadRegisterOnlineSYNC("Rprgbpenable");
                    if(bpEnable != null)
                    {
                        int vBPEnable = (int)bpEnable.Value;
                        vBPEnable = vBPEnable.SetBit<int>(idx, true);
                        axis.WriteRegisterOnlineSYNC("Rprgbpenable", vBPEnable);
                    }
                    idx++;
                }
            }
        }

        /// <summary>
        /// The reverse of WriteBreakPoints: rebuilds the bookmarks from the drive's enable mask and
        /// slot addresses. It requires a connection and a selected axis.
        /// </summary>
        public void InitBreakPoints()
        {
            if (ProgramData.ComandiComunicazione.CheckConnected() == false)
                return;

            Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis == null)
                return;

            CompilerResult cr = Compila(false);
            decimal? rprgbpenable = axis.ReadRegisterOnlineSYNC("Rprgbpenable");
            if (rprgbpenable != null)
            {
                // Bookmarks are cleared only after the mask read succeeds, so a failed read keeps
                // the current ones.
                textCodeBox.Bookmarks.Clear();
                int vBPEnable = (int)rprgbpenable.Value;
                for(int i = 0; i < 4; i++)
                {
                    // Each set bit i selects slot i+1 and reads its address. Mask 5, for example,
                    // restores slots 1 and 3.
                    bool res = vBPEnable.GetBit(i);
                    if (res)
                    {
                        axis.WriteRegisterOnlineSYNC("Rprgbpnum", i + 1);
                        decimal? rprgbpval = axis.ReadRegisterOnlineSYNC("Rprgbpval");
                        // The address read from the drive is mapped back to its source row. An
                        // address with no compiled line adds no bookmark.
                        CompilerResult.CompiledLine cl = cr.Result.Where(l => l.ProgramAddress == rprgbpval).FirstOrDefault();
                        if(cl!=null)
                            textCodeBox.Bookmarks.Add(cl.SourceTextRowIndex);
                    }
                }
            }
        }

        bool blink;
        /// <summary>
        /// online is cached by RefreshValue and read by the double-click and paint handlers.
        /// wasRunning holds the previous running state so a stop can be detected.
        /// </summary>
        bool online;
        bool wasRunning;

        /// <summary>
        /// Does nothing while in design mode, disposing or hidden. When online with an axis, it
        /// reads the drive state into the fields used for painting. Otherwise it disables the debug
        /// buttons. In both cases it then syncs the option checkboxes and updates the CRC label.
        /// </summary>
        public void RefreshValue()
        {
            if (DesignMode || IsDisposed || Disposing || !Visible)
                return;
            online = ProgramData.ComandiComunicazione.CheckConnected();
            Axis axis = ProgramData.Progetto.GetAxisSelected();

            // The caret blinks only while offline.
            textCodeBox.CaretBlinking = !online;
            if (online == true && axis != null)
            {
                btnDebugContinue.Enabled = true;
                btnDebugPausa.Enabled = true;
                btnDebugStep.Enabled = true;
                btnDebugClearBreakPoints.Enabled = true;

                //Cambia il BreakPoint da dove si trova l'asse

                if(lastValidCompilation != null)
                {
                    // Maps the program counter to a source row and invalidates the editor only
                    // when that row changes. If no correct compilation exists yet, it compiles
                    // quietly so a later call can do the mapping.
                    ushort vPrgCounter = axis.GetRegisterOnlineValue<ushort>("Rprgcnt", true);
                    CompilerResult.CompiledLine cl = lastValidCompilation.Result.Where(l => l.ProgramAddress == vPrgCounter)?.FirstOrDefault();
                    if (cl != null)
                    {
                        if (activeLine != cl.SourceTextRowIndex)
                        {
                            textCodeBox.Invalidate();
                            activeLine = cl.SourceTextRowIndex;
                        }
                    }
                }
                else
                {
                    Compila(false);
                }

                //Se il programma si è fermato, scroll al punto giusto
                ushort? vRstsprg = axis.GetRegisterOnlineValue<ushort>("Rstsprg", true);
                // Bit 0 of Rstsprg is taken as running. The editor scrolls once on the change from
                // running to stopped: previous true and now false scrolls, while two stopped reads
                // in a row do not.
                bool running = (vRstsprg.Value & 1) == 1;
                if (running == false && wasRunning == true)
                {
                    ScrolToActualLine(axis);
                }
                wasRunning = running;

                //Aggiornamento del checksum del programma
                OnlineCheckSum = axis.GetRegisterOnlineValue<ushort>("Rprgprgcks", true);

                //Aggiornamento dei flag del programma
                ushort cc = axis.GetRegisterOnlineValue<ushort>("Rprgccflag", true);
                // Bits 0 to 4 of Rprgccflag colour the carry, overflow, zero, negative and
                // interrupt labels. A set bit uses the Delete colour.
                lblFlagCarry.ForeColor = Tools.GetBit(cc, 0) ? Settings.RJColors.Delete : Settings.UIAppearance.TextColor;
                lblFlagOverflow.ForeColor = Tools.GetBit(cc, 1) ? Settings.RJColors.Delete : Settings.UIAppearance.TextColor;
                lblFlagZero.ForeColor = Tools.GetBit(cc, 2) ? Settings.RJColors.Delete : Settings.UIAppearance.TextColor;
                lblFlagNegative.ForeColor = Tools.GetBit(cc, 3) ? Settings.RJColors.Delete : Settings.UIAppearance.TextColor;
                lblFlagInterrupt.ForeColor = Tools.GetBit(cc, 4) ? Settings.RJColors.Delete : Settings.UIAppearance.TextColor;


                //Aggiornamento del contatore degli eventi
                ushort prgEventCounter = axis.GetRegisterOnlineValue<ushort>("Rprgeventcounter", true);
                ushort prgPtr = axis.GetRegisterOnlineValue<ushort>("Rprgeventcounterptr", true);
                lblEventCounter.ForeColor = (prgEventCounter > 0) ? Color.Black : Settings.UIAppearance.TextColor;
                lblEventCounter.BackColor = (prgEventCounter > 0) ? Settings.RJColors.Confirm : Settings.UIAppearance.BackgroundColor;
                lblEventCounter.Text = prgEventCounter.ToString();
                // The pointer read back from the drive can move the badge row, so a pointer set
                // elsewhere is also followed.
                CompilerResult.CompiledLine clEvent = lastValidCompilation?.Result?.Where(l => l.ProgramAddress == prgPtr)?.FirstOrDefault();
                if (clEvent != null)
                {
                    activeLineEvent = clEvent.SourceTextRowIndex;
                }

                // Repaints only when the counter value changes, so a steady count causes no extra
                // redraws.
                if (activeLineEventCount != prgEventCounter)
                {
                    textCodeBox.Refresh();
                }
                activeLineEventCount = prgEventCounter;

                //Aggiornamento delle watch
                Register reg = axis.GetAllRegisters().Where(r => r.Name.Equals(watchLiveName, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
                if (reg != null)
                {
                    watchLiveValue = axis.GetRegisterOnlineValue<string>(reg.Name, true);
                    if (reg.UM != "")
                        watchLiveValue += "[" + reg.UM + "]";
                }
                else
                {
                    watchLiveName = "";
                    watchLiveValue = "";
                }
                watchLiveBlink = !watchLiveBlink;

                //Aggiornamento del scroll del programma
                if (cbFollowProgram.Checked)
                {
                    ScrolToActualLine(axis);
                }

            }
            else
            {
                btnDebugContinue.Enabled = false;
                btnDebugPausa.Enabled = false;
                btnDebugStep.Enabled = false;
                btnDebugClearBreakPoints.Enabled = false;
                activeLine = -1;
            }

            //Aggiorna le checkbox
            if (axis != null)
            {
                // Setting these raises cbOpzioniInvio_CheckedChanged, which writes the same values
                // back to the axis.
                cbInviaVariabili.Checked = axis.CodeOptionDownloadVariables;
                cbInviaProgramma.Checked = axis.CodeOptionDownloadProgram;
                cbSalvaProgramma.Checked = axis.CodeOptionDownloadSave;
                cbRunAfterDownload.Checked = axis.CodeOptionRunAfterDownload;
            }


            //Aggiornamento del CRC
            if (!online)
            {
                lblCheckSum.ForeColor = Settings.UIAppearance.TextColor;
                lblCheckSum.Text = "CRC: " + OfflineCheckSum.ToString("X");
            }
            else
            {
                if (OfflineCheckSum == OnlineCheckSum)
                {
                    lblCheckSum.ForeColor = Settings.RJColors.Confirm;
                    lblCheckSum.Text = ResourceTranslation.CRCCoerente + " " + OnlineCheckSum.ToString("X");
                }
                else
                {
                    lblCheckSum.ForeColor = Settings.RJColors.Delete;
                    lblCheckSum.Text = ResourceTranslation.CRCIncoerente + "  " + OfflineCheckSum.ToString("X") + " != " + OnlineCheckSum.ToString("X");
                }

            }
        }

        private void textCodeBox_PaintLine(object? sender, PaintLineEventArgs e)
        {
            //Disegna il semaforo del programma
            if (online && OfflineCheckSum == OnlineCheckSum && e.LineIndex == activeLine)
            {
                int x = e.LineRect.Left - 50;
                int y_c = e.LineRect.Top + e.LineRect.Height / 2;

                using (Pen myPen = new Pen(Brushes.Black, 6))
                {
                    myPen.EndCap = LineCap.ArrowAnchor;
                    e.Graphics.DrawLine(myPen, x, y_c, x + 15, y_c);
                }
                using (Pen myPen = new Pen(Brushes.Gold, 3))
                {
                    myPen.EndCap = LineCap.ArrowAnchor;
                    e.Graphics.DrawLine(myPen, x + 2, y_c, x + 12, y_c);
                }
            }

            //Disegna il contatore degli eventi
            if (showEventCount && online && OfflineCheckSum == OnlineCheckSum && e.LineIndex == activeLineEvent)
            {
                // The badge is a circle one line high, placed 50 px after the measured width of
                // the line text. It is grey, and it turns into a Confirm-coloured circle with the
                // count beside it once the count is above zero.
                int dim = e.LineRect.Height;
                SizeF textSize = e.Graphics.MeasureString(textCodeBox.GetLine(e.LineIndex).Text, textCodeBox.Font);
                int x = e.LineRect.Left + (int)(textSize.Width + 50);
                int y = e.LineRect.Top;
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(x, y, dim, dim),
                            Color.White, Color.Black, 45F))
                {
                    e.Graphics.FillEllipse(brush, x, y, dim, dim);
                }
                using (Pen pen = new Pen(Color.Black))
                {
                    e.Graphics.DrawEllipse(pen, x, y, dim, dim);
                }
                if (activeLineEventCount > 0)
                {
                    using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(x, y, dim, dim),
                            Color.White, Settings.RJColors.Confirm, 45F))
                    {
                        e.Graphics.FillEllipse(brush, x, y, dim, dim);
                    }
                    using (Pen pen = new Pen(Settings.RJColors.Confirm))
                    {
                        e.Graphics.DrawEllipse(pen, x, y, dim, dim);
                    }
                    e.Graphics.DrawString(activeLineEventCount.ToString(), textCodeBox.Font, Brushes.Black, x + 20, y);
                }

            }

            //Disegna le watch
            if (watchLiveName != "" && watchLiveValue != "" && online && e.LineIndex == activeLineEvent)
            {
                int dim = e.LineRect.Height;
                SizeF textSize = e.Graphics.MeasureString(textCodeBox.GetLine(e.LineIndex).Text, textCodeBox.Font);
                int x = e.LineRect.Left + (int)(textSize.Width + 150);
                int y = e.LineRect.Top;
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(x, y, dim, dim),
                            watchLiveBlink ? Color.White : Settings.RJColors.GARDENIA_Blue, Settings.RJColors.GARDENIA_Blue, 45F))
                {
                    e.Graphics.FillEllipse(brush, x, y, dim, dim);
                }
                using (Pen pen = new Pen(Color.Black))
                {
                    e.Graphics.DrawEllipse(pen, x, y, dim, dim);
                }
                e.Graphics.DrawString(watchLiveName + "=" + watchLiveValue, textCodeBox.Font, Brushes.Black, x + 20, y);
            }
        }

        private void btnDebugContinue_Click(object sender, EventArgs e)
        {
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            // Continue is passed directly to RunProgramInAxis for the selected axis.
            ProgramData.ComandiComunicazione.RunProgramInAxis(axis);
        }

        /// <summary>
        /// Reads Rprgcnt synchronously, unlike the cached read in RefreshValue, and selects the
        /// matching source row. Without a correct compilation, it only refreshes.
        /// </summary>
        private void ScrolToActualLine(Axis axis)
        {
            if (lastValidCompilation != null)
            {
                decimal? rprgcnt = axis.ReadRegisterOnlineSYNC("Rprgcnt");
                CompilerResult.CompiledLine cl = lastValidCompilation.Result.Where(l => l.ProgramAddress == rprgcnt)?.FirstOrDefault();
                if (cl != null)
                {
                    textCodeBox.SetSelectedLine(cl.SourceTextRowIndex);
                }
            }
            textCodeBox.Refresh();
        }

        private void cbFollowProgram_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnDebugPausa_Click(object sender, EventArgs e)
        {
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            // Stops the program and then moves the editor to the line where it stopped.
            ProgramData.ComandiComunicazione.StopProgramInAxis(axis, false);
            ScrolToActualLine(axis);
        }

        private void btnDebugStep_Click(object sender, EventArgs e)
        {
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null)
            {
                // Writes slot number 0, then value 1, then run mode 1, in that order, and scrolls
                // to the resulting program counter.
                axis.WriteRegisterOnlineSYNC("Rprgbpnum", 0);
                axis.WriteRegisterOnlineSYNC("Rprgbpval", 1);
                axis.WriteRegisterOnlineSYNC("Rprgrunmode", 1);
                ScrolToActualLine(axis);
            }
        }

        private void btnDebugClearBreakPoints_Click(object sender, EventArgs e)
        {
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null)
            {
                // The bookmarks are removed only if zeroing the drive's enable mask succeeded, so
                // the editor and the drive stay in step.
                if (axis.WriteRegisterOnlineSYNC("Rprgbpenable", 0))
                    textCodeBox.Bookmarks.Clear();
            }
            textCodeBox.Refresh();
        }

        //Gestione degli eventi del menu contestuale
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textCodeBox.Cut();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textCodeBox.Copy();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textCodeBox.Paste();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textCodeBox.Selection.SelectAll();
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Undo and redo run only when the editor reports them available.
            if (textCodeBox.UndoEnabled)
                textCodeBox.Undo();
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (textCodeBox.RedoEnabled)
                textCodeBox.Redo();
        }

        private void findToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textCodeBox.ShowFindDialog();
        }

        private void replaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textCodeBox.ShowReplaceDialog();
        }

        private void autoFormatAltShiftFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item reuses the Alt+Shift+F handler, so both paths format in the same way.
            TextCodeBox_CustomAction(textCodeBox, new CustomActionEventArgs(FCTBAction.CustomAction));
        }
    }
}
