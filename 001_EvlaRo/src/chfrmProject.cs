/*
 * Hosts a project editor for drives and their axes. The left column lists each drive of
 * ProgramData.Progetto followed by its axes, the second column shows the function buttons for the
 * current drive or axis, and pnlPage embeds the chosen function page as a child form.
 * CaricaProgetto rebuilds the left column from the project and restores the selection, the
 * highlight and the last page. Drive and axis presses go through GestioneButtonDriveAxis, which
 * stores the selected indices on the shared project, swaps the visible function rows, and
 * reconnects or disconnects the device link. Function buttons call SetFunctionPage, which reuses
 * an open page by name or creates one through GetFormByPageType, and every change to the drive
 * list ends with another CaricaProgetto call so the rows match the list.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using ModBusGARDENIA;
using RJCodeUI_M1.RJControls;
using EvlaRo._2._2.FormsPages;
using EvlaRo._8._2.ClassiAusiliarie;
using WelroBex;
using ToolsGARDENIA;
using RJCodeUI_M1;
using EvlaRo;
using RJCodeUI_M1.Settings;

namespace EvlaRo
{
    public partial class chfrmProject : RJCodeUI_M1.RJForms.RJChildForm
    {
        /// <summary>
        /// InitializeComponent must run first because it creates the controls that
        /// ApplyAppearanceSettings recolors. The drive and axis rows are not built here; they are
        /// built in the Load event.
        /// </summary>
        public chfrmProject()
        {
            InitializeComponent();
            ApplyAppearanceSettings();
            UpdateTitle();
        }

        /// <summary>
        /// Each value names one page. GetFormByPageType maps every value to a form class and gives
        /// the form the value's name, and SetFunctionPage later matches that name to find a page
        /// that is already open.
        /// </summary>
        public enum PageType
        {
            //Progetto
            Drive,
            Connessione,
            Rete,
            Comunicazione,
            CANexplorer,
            DriveTool,
            //Tecnico
            Asse,
            Motore,
            Encoder,
            RegistriVariabili,
            RegistriConfronto,
            //Configurazione
            ComandiMovimento,
            ComandiMovimentoSpeciale,
            Allarmi,
            AllarmiSoglie,
            Avvio,
            IO,
            Oscilloscopio,
            AsseTool,
            Programmazione,
            //Collaudo
            TaratureCollaudo,
        }

        /// <summary>
        /// Toggled by the width button of the function column and applied by MenuWidthManager: true
        /// gives that column 220 pixels, false gives it 75.
        /// </summary>
        private bool FunctionsMenuLarge { get; set; } = true; //By default the menu is large
        /// <summary>
        /// Toggled by rjButtonProjectWidth and set to false by CaricaProgetto when the project has
        /// no drives. MenuWidthManager turns it into a width of 220 or 75.
        /// </summary>
        private bool ProjectMenuLarge { get; set; } = true; //By default the menu is large

        /// <summary>
        /// Holds the time of the last mouse press on any drive button, shared by all of them.
        /// Starting at MinValue means the first press can never count as a double click.
        /// </summary>
        private DateTime LastButtonDriveClick = DateTime.MinValue;

        #region THIS FORM EVENTS ####################################################################
        /// <summary>
        /// Builds the project rows without expanding the menu, tries to reopen the last page, and
        /// otherwise falls back to the connection page button.
        /// </summary>
        private void chfrmProject_Load(object sender, EventArgs e)
        {
            CaricaProgetto(false, true, rjMenuButtonParConnessione);
        }

        /// <summary>
        /// Shows the project name and its path separated by four spaces, or an empty title when no
        /// project is loaded.
        /// </summary>
        public void UpdateTitle()
        {
            if (ProgramData.Progetto != null)
            {
                this.Text = ProgramData.Progetto.Name + "    " + ProgramData.Progetto.Path;
            }
            else
            {
                this.Text = "";
            }
        }

        #endregion #################################################################################

        #region ApplyAppearanceSettings
        /// <summary>
        /// Set form background colors at current GARDENIA settings colors
        /// </summary>
        public void ApplyAppearanceSettings()
        {
            //Background
            this.pnlPage.BackColor = UIAppearance.BackgroundColor;
            // The project column and every control found inside it are darkened with an amount of
            // 10, and the function column below with 5. Drive and axis buttons created later by
            // CaricaProgetto are not in the panel yet when the constructor calls this.
            tableLayoutPanelProject.BackColor = RJCodeUI_M1.Utils.ColorEditor.Darken(UIAppearance.PrimaryStyleColor, 10);
            foreach (var item in tableLayoutPanelProject.GetAllControlsOfType<Control>())
            {
                item.BackColor = RJCodeUI_M1.Utils.ColorEditor.Darken(UIAppearance.PrimaryStyleColor, 10);
            }
            tableLayoutPanelFunctions.BackColor = RJCodeUI_M1.Utils.ColorEditor.Darken(UIAppearance.PrimaryStyleColor, 5);
            foreach (var item in tableLayoutPanelFunctions.GetAllControlsOfType<Control>())
            {
                item.BackColor = RJCodeUI_M1.Utils.ColorEditor.Darken(UIAppearance.PrimaryStyleColor, 5);
            }
        }
        #endregion ApplyAppearanceSettings

        /// <summary>
        /// Carica i controlli del progetto e gli assi
        /// </summary>
        public void CaricaProgetto(bool expandBurgerMenu, bool loadLastForm, RJMenuButton? btnToClick)
        {
            //Sospendo il disegno del form
            ToolsControls.SuspendDrawing(this);
            // Drawing and layout stay suspended while rows are removed and re-added, so the column
            // is not repainted once per row. Both are resumed at the end of the method in reverse
            // order.
            base.SuspendLayout();
            {
                // Disposes every embedded page first, so pages tied to the previous drive list are
                // created from scratch when clicked again.
                CloseDisposeAllControls();

                // The technical setup button in row 17 of the function column is shown only when
                // advanced tools are enabled.
                rjMenuButtonSetupTecnico.Visible = ProgramData.EnableAdvancedTool;

                //Remove previous pairs drive-axis
                while (tableLayoutPanelProject.RowCount > 3)
                {
                    // Row 1 is removed again and again because RemoveRow shifts the later rows up.
                    // The loop stops with three rows left, so row 0, which holds the add, remove,
                    // edit and width buttons, stays in place.
                    RemoveRow(tableLayoutPanelProject, 1);
                }

                //Aggiungo tutti i driver
                if (ProgramData.Progetto.GetNumOfDrivesInProject() == 0)
                {
                    // With no drives the project column is collapsed, and the end of this method
                    // then skips clicking a page button.
                    this.ProjectMenuLarge = false;
                }
                MenuWidthManager();

                // Rows are numbered from 1 because row 0 holds the project toolbar. For example,
                // with two drives of two axes each, drive 0 gets row 1 and its axes rows 2 and 3,
                // and drive 1 gets row 4 and its axes rows 5 and 6.
                ushort menuRowIndex = 1;
                // This stays 0 when nothing matches. No drive or axis button sits in row 0, so in
                // that case every one of them keeps its default color.
                int? rowIndexToSelect = 0;
                // The drive count is read again on every pass, straight from the project list.
                for (ushort driveIndex = 0; driveIndex < ProgramData.Progetto.GetNumOfDrivesInProject(); driveIndex++)
                {
                    Drive drive = ProgramData.Progetto.GetDrive(driveIndex);
                    AddDriveButton(menuRowIndex, driveIndex);
                    // A drive row is the highlight target only in drive mode, and the axis check
                    // below matches only in axis mode. Because the indices are unique, at most one
                    // row matches.
                    if (ProgramData.Progetto.ShowingDriveFunctionality && driveIndex == ProgramData.Progetto.SelectedDriveIndex)
                    {
                        rowIndexToSelect = menuRowIndex;
                    }
                    menuRowIndex++;
                    ushort axisIndex = 0;
                    // axisIndex counts positions in drive.Axes, which is the same index
                    // AddAxisButton passes to GetAxis.
                    foreach (Axis axis in drive.Axes)
                    {
                        AddAxisButton(menuRowIndex, driveIndex, axisIndex);
                        if (!ProgramData.Progetto.ShowingDriveFunctionality && driveIndex == ProgramData.Progetto.SelectedDriveIndex && axisIndex == ProgramData.Progetto.SelectedAxisIndex)
                        {
                            rowIndexToSelect = menuRowIndex;
                        }
                        axisIndex++;
                        menuRowIndex++;
                    }
                }
                // Called with no sender, so the selected indices are kept. It reapplies the drive
                // or axis function rows and the connection rule for the current selection, and the
                // highlight of row 0 it sets is replaced a few lines below.
                GestioneButtonDriveAxis(ProgramData.Progetto.ShowingDriveFunctionality, null);

                //Se devo espandere il menu
                if (expandBurgerMenu)
                {
                    // Expansion is applied after the collapse for an empty project, so a caller
                    // asking for it gets a wide column even when no drive is left.
                    ProjectMenuLarge = true;
                    MenuWidthManager();
                }
                //Imposto riferimento visuale al pulsante di progetto selezionato
                SetDriveAxisIndicator(rowIndexToSelect);

                //Carico l'ultimo pulsante selezionato
                bool buttonFound = false;
                // LastOpenFormIndex is a row number in the project column, saved by
                // SetFunctionPage. The first button found in that row is clicked, and then the
                // fallback below is skipped.
                if (loadLastForm)
                {
                    foreach (Button btn in tableLayoutPanelProject.GetAllControlsOfType<Button>())
                    {
                        if (
                            tableLayoutPanelProject.GetPositionFromControl(btn).Row == ProgramData.Progetto.LastOpenFormIndex
                            )
                        {
                            btn.PerformClick();
                            buttonFound = true;
                            break;
                        }
                    }
                }

                //Ultimo giro del click del pulsante
                if (
                    ProgramData.Progetto.GetNumOfDrivesInProject() != 0 && 
                    btnToClick != null && 
                    !buttonFound
                    )
                {
                    // Reached only when there is at least one drive and no button was restored. On
                    // Load this opens the connection page.
                    btnToClick.PerformClick();
                }
            }
            base.ResumeLayout();
            ToolsControls.ResumeDrawing(this);
        }
        
        /// <summary>
        /// Drops the device connection before disposing the embedded pages.
        /// </summary>
        private void chfrmProject_FormClosing(object sender, FormClosingEventArgs e)
        {
            ProgramData.Disconnetti();
            CloseDisposeAllControls();
        }

        /// <summary>
        /// Flips the project column between wide and narrow, then lays out both columns again,
        /// because the function column is placed right after the project column.
        /// </summary>
        private void rjButtonMenuProjectWidth_Click(object sender, EventArgs e)
        {
            this.ProjectMenuLarge = !this.ProjectMenuLarge;
            MenuWidthManager();
        }

        private void rjButtonMenuFunctionsWidth_Click(object sender, EventArgs e)
        {
            this.FunctionsMenuLarge = !this.FunctionsMenuLarge;
            MenuWidthManager();
        }

        /// <summary>
        /// Deletes one row from a TableLayoutPanel in four steps: remove its RowStyle, remove the
        /// controls in it, move every control below it up one row, and decrement RowCount. The
        /// removed controls are taken off the panel but not disposed here. For example, removing
        /// row 1 of a five-row panel moves rows 2 to 4 up to rows 1 to 3 and leaves RowCount at 4.
        /// </summary>
        void RemoveRow(TableLayoutPanel panel, int rowIndex)
        {
            panel.RowStyles.RemoveAt(rowIndex);
            for (int colIndex = 0; colIndex < panel.ColumnCount; colIndex++)
            {
                Control control = panel.GetControlFromPosition(colIndex, rowIndex);
                if (control != null)
                {
                    panel.Controls.Remove(control);
                }
            }
            for (int i = rowIndex + 1; i < panel.RowCount; i++)
            {
                for (int j = 0; j < panel.ColumnCount; j++)
                {
                    Control control = panel.GetControlFromPosition(j, i);
                    if (control != null)
                    {
                        panel.SetRow(control, i - 1);
                    }
                }
            }
            // Decremented last so that the shift loop above still reaches the former last row.
            panel.RowCount--;
        }
        
        /// <summary>
        /// Highlight selected button inside project menu
        /// </summary>
        /// <param name="rowIndex"></param>
        public void SetDriveAxisIndicator(int? rowIndex = null)
        {
            // A null index leaves every color unchanged. Otherwise the buttons in the matching row
            // turn orange and all others go back to their default color, so a row that holds no
            // button clears the highlight.
            if (rowIndex != null)
            {
                foreach (RJMenuButton button in tableLayoutPanelProject.GetAllControlsOfType<RJMenuButton>())
                {
                    int indexPanelCell = tableLayoutPanelProject.GetCellPosition(button).Row;
                    if (indexPanelCell == rowIndex)
                    {
                        button.BackColor = RJColors.GARDENIA_Orange;
                    }
                    else
                    {
                        button.BackColor = button.GetDefaultBackColor();
                    }
                }
            }
        }
        /// <summary>
        /// Used to highlight button in drive tool or axis tool
        /// </summary>
        /// <param name="showAxisFunction"></param>
        /// <param name="rowIndex"></param>
        public void SetFunctionsButtonIndicator(bool? showAxisFunction = null, int? rowIndex = null)
        {
            // Uses the same highlight rule for the function column. SetFunctionPage passes -1 when
            // no button started it, which returns every function button to its default color.
            if (rowIndex != null)
            {
                foreach (RJMenuButton button in tableLayoutPanelFunctions.GetAllControlsOfType<RJMenuButton>())
                {
                    int indexPanelCell = tableLayoutPanelFunctions.GetCellPosition(button).Row;
                    if (indexPanelCell == rowIndex)
                    {
                        button.BackColor = RJColors.GARDENIA_Orange;
                    }
                    else
                    {
                        button.BackColor = button.GetDefaultBackColor();
                    }
                }
            }

            // Row 0 holds the width and detach buttons and is never changed. Rows 1 to 4
            // (connection, network, communication and drive tool) get height 50 in drive mode and
            // 0 in axis mode, and rows 5 to 17 get the opposite, so a hidden row takes no space.
            // This needs at least 18 row styles.
            if (showAxisFunction != null)
            {
                tableLayoutPanelFunctions.RowStyles[1].Height = (showAxisFunction.Value) ? 0 : 50;
                tableLayoutPanelFunctions.RowStyles[2].Height = (showAxisFunction.Value) ? 0 : 50;
                tableLayoutPanelFunctions.RowStyles[3].Height = (showAxisFunction.Value) ? 0 : 50;
                tableLayoutPanelFunctions.RowStyles[4].Height = (showAxisFunction.Value) ? 0 : 50;
                tableLayoutPanelFunctions.RowStyles[5].Height = (showAxisFunction.Value) ? 50 : 0;
                tableLayoutPanelFunctions.RowStyles[6].Height = (showAxisFunction.Value) ? 50 : 0;
                tableLayoutPanelFunctions.RowStyles[7].Height = (showAxisFunction.Value) ? 50 : 0;
                tableLayoutPanelFunctions.RowStyles[8].Height = (showAxisFunction.Value) ? 50 : 0;
                tableLayoutPanelFunctions.RowStyles[9].Height = (showAxisFunction.Value) ? 50 : 0;
                tableLayoutPanelFunctions.RowStyles[10].Height = (showAxisFunction.Value) ? 50 : 0;
                tableLayoutPanelFunctions.RowStyles[11].Height = (showAxisFunction.Value) ? 50 : 0;
                tableLayoutPanelFunctions.RowStyles[12].Height = (showAxisFunction.Value) ? 50 : 0;
                tableLayoutPanelFunctions.RowStyles[13].Height = (showAxisFunction.Value) ? 50 : 0;
                tableLayoutPanelFunctions.RowStyles[14].Height = (showAxisFunction.Value) ? 50 : 0;
                tableLayoutPanelFunctions.RowStyles[15].Height = (showAxisFunction.Value) ? 50 : 0;
                tableLayoutPanelFunctions.RowStyles[16].Height = (showAxisFunction.Value) ? 50 : 0;
                tableLayoutPanelFunctions.RowStyles[17].Height = (showAxisFunction.Value) ? 50 : 0;
            }
        }

        /// <summary>
        /// Inserts one drive row at menuRowIndex. CaricaProgetto calls it with rising rows starting
        /// at 1, so each insert lands before the two trailing rows that the removal loop keeps.
        /// </summary>
        public void AddDriveButton(ushort menuRowIndex, ushort driveIndex)
        {
            // Lettura del nome e del modello del driver dal progetto
            Drive drive = ProgramData.Progetto.GetDrive(driveIndex);
            string name = drive.DriveName;
            // The model string doubles as the image key: a model "M" picks the entry stored as
            // "M.png" in imageListDrives. IndexOfKey returns -1 for a model with no such entry,
            // and an ImageIndex of -1 shows no image.
            string driveModel = drive.ModelString;

            // Creazione del pulsante come RJMenuButton
            var rjMenuButtonDrive = new RJMenuButton
            {
                StyleColorPercentage = -30,
                Dock = DockStyle.Fill,
                Margin = new Padding(0),
                DropdownMenu = (RJDropdownMenu)null,
                FlatAppearance = { BorderSize = 0 },
                IconFont = FontAwesome.Sharp.IconFont.Auto,
                IconSize = 30,
                ImageAlign = ContentAlignment.MiddleLeft,
                ImageList = this.imageListDrives,
                ImageIndex = this.imageListDrives.Images.IndexOfKey(driveModel + ".png"),
                Name = "rjMenuButtonDrive-" + menuRowIndex,
                Text = $"{driveModel}" + Environment.NewLine + "   " + $"{name}",
            };
            // Wired to MouseDown rather than Click, so a right press also selects this drive. The
            // dropdown's edit, delete, copy and move commands all act on the selected drive.
            rjMenuButtonDrive.MouseDown += new MouseEventHandler(btnDrive_Click);

            // One drive menu is shared by all drive buttons, and it opens only on a right click.
            rjMenuButtonDrive.DropdownMenu = rjDropdownMenuDrive;
            rjMenuButtonDrive.DropdownMenuOnlyWithRightClick = true;
            // Drive rows carry axis index 0, so selecting a drive also resets the selected axis to
            // the first one.
            rjMenuButtonDrive.Tag = new MenuButtonInfo(menuRowIndex, driveIndex, 0);
            this.toolTipInfo.SetToolTip(rjMenuButtonDrive, rjMenuButtonDrive.Text);

            // Aggiunta del pulsante alla nuova riga
            int menuRowIndexCasted = (int)menuRowIndex;
            tableLayoutPanelProject.RowCount++;
            // Drive rows get 55 percent and axis rows get 45, so a drive row comes out slightly
            // taller than its axes when the rows share the space.
            tableLayoutPanelProject.RowStyles.Insert(menuRowIndexCasted, new RowStyle(SizeType.Percent, 55));
            tableLayoutPanelProject.Controls.Add(rjMenuButtonDrive, 0, (int)menuRowIndex);
        }

        public void AddAxisButton(ushort menuRowIndex, ushort driveIndex, ushort axisIndex)
        {
            Axis axis = ProgramData.Progetto.GetDrive(driveIndex).GetAxis(axisIndex);
            // Axis buttons have no dropdown and use right-aligned text.
            var rjMenuButtonAxis = new RJMenuButton
            {
                StyleColorPercentage = -10,
                Dock = DockStyle.Fill,
                Margin = new Padding(0),
                DropdownMenu = null,
                FlatAppearance = { BorderSize = 0 },
                IconFont = FontAwesome.Sharp.IconFont.Auto,
                IconSize = 30,
                ImageAlign = ContentAlignment.MiddleLeft,
                Name = "rjAxisButton" + (axisIndex + 1),
                Text = axis.AxisName,
                TextAlign = ContentAlignment.MiddleRight,
            };
            // A MouseEventHandler can wrap btnAxis_Click because its EventArgs parameter accepts
            // MouseEventArgs. A press with any mouse button selects the axis.
            rjMenuButtonAxis.MouseDown += new MouseEventHandler(btnAxis_Click);
            // GestioneButtonDriveAxis highlights the row stored here and makes the two indices the
            // project's selection.
            rjMenuButtonAxis.Tag = new MenuButtonInfo(menuRowIndex, driveIndex, axisIndex);
            // ok X: 986272 °    Y: 986274 °    Z: 986276 °    Assenti: 986269 °

            if (axisIndex == 0) //X
            {
                // Only the first three axes get an IconChar from this code; a fourth or later axis
                // keeps whatever the button had at creation.
                rjMenuButtonAxis.IconChar = (FontAwesome.Sharp.IconChar)986272;
            }
            if (axisIndex == 1) //Y
            {
                rjMenuButtonAxis.IconChar = (FontAwesome.Sharp.IconChar)986274;
            }
            if (axisIndex == 2) //Z
            {
                rjMenuButtonAxis.IconChar = (FontAwesome.Sharp.IconChar)986276;
            }

            // The tooltip shows the full axis name, which is still readable when the column is
            // collapsed to 75 pixels.
            this.toolTipInfo.SetToolTip(rjMenuButtonAxis, rjMenuButtonAxis.Text);

            // Aggiunta del pulsante alla nuova riga
            int menuRowIndexCasted = (int)menuRowIndex;
            tableLayoutPanelProject.RowCount++;
            tableLayoutPanelProject.RowStyles.Insert(menuRowIndexCasted, new RowStyle(SizeType.Percent, 45));
            tableLayoutPanelProject.Controls.Add(rjMenuButtonAxis, 0, (int)menuRowIndex);
        }
        /// <summary>
        /// Click event when any button of the drives is clicked
        /// </summary>
        private void btnDrive_Click(object sender, MouseEventArgs e)
        {
            // Check for double click using the time of the previous click
            bool isDoubleClick = (DateTime.Now - LastButtonDriveClick) < TimeSpan.FromMilliseconds(400);
            // Stamped on every press, including those that complete a double click. For example,
            // presses at 0 ms and 300 ms form a double click, a third press at 600 ms counts as
            // one again, and a press 500 ms after the previous one does not.
            LastButtonDriveClick = DateTime.Now;

            // Edit the drive on double click
            if (isDoubleClick && e.Button == MouseButtons.Left)
            {
                // Opens the editor for the drive already selected by the first press and skips
                // reselection. A quick double press with the right button falls through and only
                // selects.
                EditSelectedDrive(); // Edit drive on double click
                return;
            }

            GestioneButtonDriveAxis(true, sender);
        }

        /// <summary>
        /// Click event when any button of the axis is clicked
        /// </summary>
        private void btnAxis_Click(object sender, EventArgs e)
        {
            // Selects the axis from the button's tag and switches the function column to axis
            // mode.
            GestioneButtonDriveAxis(false, sender);
        }

        /// <summary>
        /// Cambia il colore dei pulsanti Drive e Axis, cambia le funzinoalità visualizzate, abilità o meno il salvataggio su pc
        /// </summary>
        /// <param name="showDriveFunction"></param>
        public void GestioneButtonDriveAxis(bool showDriveFunction, object sender)
        {
            // Drawing is paused for the whole switch and resumed at the end of the method.
            ToolsControls.SuspendDrawing(this);

            // Only a change between drive mode and axis mode hides the embedded pages and clears
            // the function highlight. Moving from one axis to another keeps the open page.
            if ((showDriveFunction && !ProgramData.Progetto.ShowingDriveFunctionality) || // Drive
                (!showDriveFunction && ProgramData.Progetto.ShowingDriveFunctionality)     // Axis
                )
            {
                HideNotTopMostForms();
                SetFunctionsButtonIndicator(null, -1);
            }

            // The old drive and axis are read before the tag changes the indices, so both are
            // available for the comparison below.
            ProgramData.Progetto.ShowingDriveFunctionality = showDriveFunction;
            Drive oldSelectedDrive = ProgramData.Progetto.GetDriveSelected();
            Axis oldSelectedAxis = ProgramData.Progetto.GetAxisSelected();
            ushort rowIndex = 0;
            // With a null sender, or a button without MenuButtonInfo, the indices stay as they are
            // and rowIndex stays 0.
            if (sender is RJMenuButton clickedButton)
            {
                if (clickedButton.Tag is MenuButtonInfo info)
                {
                    rowIndex = info.RowIndex;
                    ProgramData.Progetto.SelectedDriveIndex = info.DriveIndex;
                    ProgramData.Progetto.SelectedAxisIndex = info.AxisIndex;
                }
            }
            Drive newSelectedDrive = ProgramData.Progetto.GetDriveSelected();
            Axis newSelectedAxis = ProgramData.Progetto.GetAxisSelected();

            //riconnessione se connesso
            if (ProgramData.ComandiComunicazione.CheckConnected())
            {
                // This runs only while connected. If no drive was or is selected, or both the old
                // and the new drive use COM connections, the link is dropped. Otherwise it is
                // reopened on the new drive and axis, but only when either one changed. For
                // example, moving from axis 0 to axis 1 of a COM drive disconnects, while the same
                // move on a non-COM drive reconnects to axis 1.
                if (
                    ((newSelectedDrive == oldSelectedDrive) && (oldSelectedDrive == null)) ||    //tutti prendi
                    (
                    newSelectedDrive != null &&
                    newSelectedDrive.ParametriConnessione.TipoConnessione == TipoConnessione.COM &&
                    oldSelectedDrive != null &&
                    oldSelectedDrive.ParametriConnessione.TipoConnessione == TipoConnessione.COM
                    ))
                {
                    //stessa porta = stesso identico slave: quindi scollego
                    ProgramData.Disconnetti();
                }
                else
                {
                    //riconnetti il nuovo (se diverso)
                    if (
                        newSelectedDrive != oldSelectedDrive ||
                        newSelectedAxis  != oldSelectedAxis
                        )
                    {
                        ProgramData.Connetti(newSelectedDrive, newSelectedAxis);
                    }
                }
            }
            // Shows the rows for the chosen mode. The argument is inverted because this method
            // takes axis mode.
            SetFunctionsButtonIndicator(showAxisFunction: !showDriveFunction);
            // Highlights the pressed row. With no sender this is row 0, which clears the project
            // highlight.
            SetDriveAxisIndicator(rowIndex);

            //cambiato reset form
            if (newSelectedDrive != oldSelectedDrive)
            {
                // A drive editor page left open for another drive is closed when the selection
                // moves to a different drive.
                frmDrive frmDrive = GetActiveFormPage() as frmDrive;
                if (frmDrive != null)
                {
                    frmDrive.Close();
                }
            }

            ToolsControls.ResumeDrawing(this);
        }

        /// <summary>
        /// Crea un nuovo driver come richiesto dal menù di selezione progetto (destra del form)
        /// </summary>
        private void rjButtonAddDrive_Click(object sender, EventArgs e)
        {
            //Con Ctrl premuto ricevo il progetto dall'azionamento
            if (System.Windows.Forms.Control.ModifierKeys.HasFlag(System.Windows.Forms.Keys.Control))
            {
                // With Ctrl held, the button hands off to the main form's handler for receiving
                // the project from the device and adds nothing itself.
                Program.MainForm.riceviProgettoDaAzionamentoToolStripMenuItem_Click(null, EventArgs.Empty);
                return;
            }

            ProgramData.Disconnetti();

            frmDrive frmDrive = SetFunctionPage(PageType.Drive, null) as frmDrive;
            if (frmDrive != null)
            {
                // The new drive's index is the current count, so with three drives the editor
                // creates index 3 at the end of the list.
                frmDrive.CreateAndLoadDrive(ProgramData.Progetto.GetNumOfDrivesInProject());
            }
        }

        private void rjButtonRemoveDrive_Click(object sender, EventArgs e)
        {
            DeleteSelectedDrive();
        }
        private void DeleteSelectedDrive()
        {
            //gestisco la rimozione
            //lo tolgo dalla lista e ricarico il progetto

            if (ProgramData.Progetto != null)
            {
                Drive tbd = ProgramData.Progetto.GetDriveSelected();
                if (tbd != null)
                {
                    // The prompt names the drive. Any answer other than Yes leaves the project
                    // unchanged.
                    DialogResult res = RJMessageBox.Show(ResourceTranslation.RimuovereLAzionamentoDalProgetto + "\r\n\r\n" + tbd.DriveName, ResourceTranslation.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (res == DialogResult.Yes)
                    {
                        // The link is closed before the drive leaves the list.
                        ProgramData.Disconnetti();

                        ProgramData.Progetto.Drives.Remove(tbd);
                        ProgramData.Progetto.SelectedAxisIndex = 0;
                        ushort sele = 0;
                        // The selection moves one place back: index 3 becomes 2, while 0 and 1
                        // both become 0.
                        if (ProgramData.Progetto.SelectedDriveIndex > 1)
                        {
                            sele = (ushort)(ProgramData.Progetto.SelectedDriveIndex - 1);
                        }
                        ProgramData.Progetto.SelectedDriveIndex = sele;
                        // Reloads with the project column expanded and without reopening the last
                        // page.
                        CaricaProgetto(true, false, null);
                    }
                }
            }
        }

        /// <summary>
        /// Modifica il driver per l'asse come richiesto dal menù di selezione progetto
        /// </summary>
        private void rjButtonEditDrive_Click(object sender, EventArgs e)
        {
            EditSelectedDrive();
        }

        /// <summary>
        /// Does nothing when no drive is selected. Otherwise it opens or reuses the Drive page and
        /// loads the selected drive into it. The edit button, the drive menu and a double click all
        /// call it.
        /// </summary>
        private void EditSelectedDrive()
        {
            Drive selectedDrive = ProgramData.Progetto.GetDriveSelected();
            if (selectedDrive != null)
            {
                frmDrive frmDrive = SetFunctionPage(PageType.Drive, null) as frmDrive;
                if (frmDrive != null)
                {
                    frmDrive.LoadDrive(selectedDrive);
                }
            }
        }

        /// <summary>
        /// Makes an independent copy with Tools.CloneBinaron, adds the "Clone " prefix to its name,
        /// appends it and selects it.
        /// </summary>
        private void CloneSelectedDrive()
        {
            Drive selectedDrive = ProgramData.Progetto.GetDriveSelected();
            if (selectedDrive != null)
            {
                Drive drive = Tools.CloneBinaron<Drive>(selectedDrive);
                drive.DriveName = "Clone " + drive.DriveName;

                foreach (Axis axis in drive.Axes)
                {
                    // ToDictionary throws ArgumentException if two register names in the copy
                    // differ only by case.
                    axis.RegistersDictionary = axis.RegistersDictionary.ToDictionary(
                        x => x.Key,
                        x => x.Value,
                        StringComparer.OrdinalIgnoreCase // Forza il confronto case-insensitive
                    );
                }

                ProgramData.Progetto.AddDrive(drive);
                // The copy's position in Drives becomes the selection before the rows are rebuilt,
                // so CaricaProgetto highlights it.
                ProgramData.Progetto.SelectedDriveIndex = (ushort)ProgramData.Progetto.Drives.IndexOf(drive);
                CaricaProgetto(false, true, null);
            }
        }

        /// <summary>
        /// The project column is 220 or 75 wide. When drives exist, the function column is placed
        /// at an x equal to that width and sized 220 or 75; otherwise it gets width 0. For example,
        /// a wide project column with a narrow function column puts the function column at x=220
        /// with width 75.
        /// </summary>
        private void MenuWidthManager()
        {
            if (this.ProjectMenuLarge)
            {
                // The horizontal scroll setting is changed while AutoScroll is off, and AutoScroll
                // is then restored. The function column below uses the same sequence.
                tableLayoutPanelProject.AutoScroll = false;
                tableLayoutPanelProject.HorizontalScroll.Enabled = false;
                tableLayoutPanelProject.AutoScroll = true;

                tableLayoutPanelProject.Width = 220;
            }
            else
            {
                tableLayoutPanelProject.Width = 75;
            }


            // With no drives the function column gets width 0 and is not moved.
            if (ProgramData.Progetto.Drives.Count > 0)
            {
                tableLayoutPanelFunctions.Location = new Point(tableLayoutPanelProject.Width, 0);
                this.rjPanelAxisFunctions.Location = new Point(tableLayoutPanelProject.Width, rjPanelAxisFunctions.Location.Y);
                if (this.FunctionsMenuLarge)
                {
                    tableLayoutPanelFunctions.AutoScroll = false;
                    tableLayoutPanelFunctions.HorizontalScroll.Enabled = false;
                    tableLayoutPanelFunctions.AutoScroll = true;

                    tableLayoutPanelFunctions.Width = 220;
                }
                else
                {
                    tableLayoutPanelFunctions.Width = 75;
                }
                this.rjPanelAxisFunctions.Visible = true;
            }
            else
            {
                tableLayoutPanelFunctions.Width = 0;
            }

            // Forces an immediate repaint with the new widths.
            this.Refresh();
        }

        private void btnDriveMenuEdit_Click(object sender, EventArgs e)
        {
            EditSelectedDrive();
        }

        private void btnDriveMenuDelete_Click(object sender, EventArgs e)
        {
            DeleteSelectedDrive();
        }

        private void btnDriveMenuDatasheet_Click(object sender, EventArgs e)
        {
            // The datasheet and manual commands call static methods of frmStrumentiDrive and do
            // not open a page here.
            frmStrumentiDrive.OpenDriveDataSheet();
        }

        private void btnDriveMenuManual_Click(object sender, EventArgs e)
        {
            frmStrumentiDrive.OpenDriveManual();
        }

        /// <summary>
        /// Writes the selected drive as XML inside a Drive root element and puts it on the
        /// clipboard under the custom format "xmlDrive". Nothing happens when no drive is selected.
        /// </summary>
        private void copiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Drive selectedDrive = ProgramData.Progetto.GetDriveSelected();
            if (selectedDrive != null)
            {
                // CloseOutput makes disposing the XmlWriter also close the StringWriter. The text
                // can still be read afterwards, because a StringWriter keeps its buffer after
                // being closed.
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings
                {
                    Indent = true,
                    IndentChars = "    ",
                    CloseOutput = true
                };
                using (StringWriter stringWriter = new StringWriter())
                {
                    string xmlString;
                    // The writer is disposed before the string is read, so all buffered XML has
                    // been flushed into the StringWriter.
                    using (XmlWriter xmlWriter = XmlWriter.Create(stringWriter, xmlWriterSettings))
                    {

                        xmlWriter.WriteStartElement("Drive");
                        selectedDrive.SaveDriveInStream(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    // Ottieni la stringa XML
                    xmlString = stringWriter.ToString();

                    // Copia la stringa XML negli appunti
                    Clipboard.SetData("xmlDrive", xmlString);
                }
            }
        }

        /// <summary>
        /// Pastes a drive placed on the clipboard by the copy command; this item lives in the
        /// context menu of the project column. A missing or empty "xmlDrive" entry does nothing.
        /// </summary>
        private void incollaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The "as string" cast yields null for any clipboard data under this format that is
            // not text.
            string? xmlString = Clipboard.GetData("xmlDrive") as string;
            if (!string.IsNullOrEmpty(xmlString))
            {
                // Deserializza la stringa XML in un oggetto Drive
                Drive drive = new Drive(DriveDefinition.EnumDriveFirmwareMajor.None);
                XmlDocument xmlDocument = new XmlDocument();
                // LoadXml throws XmlException on malformed text, and this method does not catch
                // it.
                xmlDocument.LoadXml(xmlString);
                // The root must be the Drive element that the copy command writes. Any other root
                // leaves the project unchanged.
                XmlNode? driveNode = xmlDocument.SelectSingleNode("/Drive");
                if (driveNode != null)
                {
                    drive.LoadDriveFromXmlNode(drive, driveNode);
                    // Aggiungi il drive alla lista dei drive
                    drive.DriveName = "Copy " + drive.DriveName;
                    // The pasted drive gets the "Copy " prefix, is appended to the project, and is
                    // selected before the rows are rebuilt.
                    ProgramData.Progetto.AddDrive(drive);
                    ProgramData.Progetto.SelectedDriveIndex = (ushort)ProgramData.Progetto.Drives.IndexOf(drive);
                    CaricaProgetto(false, true, null);
                }
            }
        }

        /// <summary>
        /// Swaps the selected drive with the one above it by removing it and reinserting it. For
        /// example, drives A, B, C with C selected at index 2 become A, C, B with index 1 selected.
        /// Index 0 cannot move up.
        /// </summary>
        private void spostaSuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ushort index = ProgramData.Progetto.SelectedDriveIndex;
            if (index > 0)
            {
                Drive drive = ProgramData.Progetto.Drives[index];
                ProgramData.Progetto.Drives.RemoveAt(index);
                index = (ushort)(index - 1);
                ProgramData.Progetto.Drives.Insert(index, drive);
                ProgramData.Progetto.SelectedDriveIndex = index;
                CaricaProgetto(false, true, null);
            }
        }

        private void spostaGiùToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ushort index = ProgramData.Progetto.SelectedDriveIndex;
            // Count - 1 is an int, so with an empty list it is -1 and the move is skipped. The
            // last drive cannot move down.
            if (index < ProgramData.Progetto.Drives.Count - 1)
            {
                Drive drive = ProgramData.Progetto.Drives[index];
                ProgramData.Progetto.Drives.RemoveAt(index);
                index = (ushort)(index + 1);
                ProgramData.Progetto.Drives.Insert(index, drive);
                ProgramData.Progetto.SelectedDriveIndex = index;
                CaricaProgetto(false, true, null);
            }
        }

        /// <summary>
        /// Chiude e distrugge tutti i controlli all'interno di se stesso. Chi è senza parent ed è stato specificato da lui che deve essere terminato altrimenti dà errore.
        /// </summary>
        private void CloseDisposeAllControls()
        {
            // ToList takes a snapshot first, because disposing a control removes it from its
            // parent's collection while the loop is running.
            foreach (Control control in this.pnlPage.GetAllControlsOfType<Control>().ToList())
            {
                control.Dispose();
            }
        }

        /// <summary>
        /// Nasconde tutte le form non topmost. Usato per visualizzare le form singolarmente (quando si usa un pulsante)
        /// </summary>
        private void HideNotTopMostForms()
        {
            // Detached pages have TopLevel set to true and stay visible; only pages embedded in
            // pnlPage are hidden.
            foreach (Form form in this.pnlPage.GetAllControlsOfType<Form>().ToList())
            {
                if (!form.TopLevel)
                {
                    form.Hide();
                }
            }
        }
        /// <summary>
        /// Creates a new page that has not been shown yet and names it after the enum value.
        /// </summary>
        private static Form GetFormByPageType(PageType pageType)
        {
            Form page;

            switch (pageType)
            {
                case PageType.Drive:
                    page = new frmDrive();
                    break;
                case PageType.Connessione:
                    page = new frmConnessioneDrive();
                    break;
                case PageType.Rete:
                    page = new frmRete();
                    break;
                case PageType.Comunicazione:
                    page = new frmComunicazione();
                    break;
                case PageType.CANexplorer:
                    page = new frmCANexplorer();
                    break;
                case PageType.DriveTool:
                    page = new frmStrumentiDrive();
                    break;
                case PageType.ComandiMovimento:
                    page = new frmComandiMovimento();
                    break;
                case PageType.ComandiMovimentoSpeciale:
                    page = new frmComandiMovimentoSpeciale();
                    break;
                case PageType.Motore:
                    page = new frmMotore();
                    break;
                case PageType.Encoder:
                    page = new frmEncoder();
                    break;
                case PageType.RegistriVariabili:
                    page = new frmRegistriVariabili();
                    break;
                case PageType.Asse:
                    page = new frmAsse();
                    break;
                case PageType.Allarmi:
                    page = new frmAllarmi();
                    break;
                case PageType.AllarmiSoglie:
                    page = new frmAllarmiSoglie();
                    break;
                case PageType.Avvio:
                    page = new frmAvvio();
                    break;
                case PageType.IO:
                    page = new frmIO();
                    break;
                case PageType.Oscilloscopio:
                    page = new frmOscilloscopio();
                    break;
                case PageType.AsseTool:
                    page = new frmStrumentiAsse();
                    break;
                case PageType.RegistriConfronto:
                    page = new frmRegistriConfronto();
                    break;
                case PageType.Programmazione:
                    page = new frmProgrammazione();
                    break;
                case PageType.TaratureCollaudo:
                    page = new frmTaratureCollaudo();
                    break;
                // Reached only for a value outside the declared members, which still gets a
                // connection page. Its Name is then the numeric text of that value.
                default:
                    page = new frmConnessioneDrive();
                    break;
            }
            page.Name = pageType.ToString();
            return page;
        }

        /// <summary>
        /// Changes the currently visible form inside of the project main form (Cambia la pagina di progetto visualizzata)
        /// </summary>
        /// <param name="pageType">Form type to be instantiated</param>
        public Form SetFunctionPage(PageType pageType, Button? button = null)
        {
            //Memorizzo l'indice di riga del pulsante funzione che ha eseguito il comando (CAN, allarmi ecc..) così quando faccio il salvataggio del progetto tengo traccia di essa
            int lastOpenFormIndex = -1;
            // The pressed button's row is read from its parent table. Only rows of the project
            // column are saved as LastOpenFormIndex for CaricaProgetto to restore; function
            // buttons sit in tableLayoutPanelFunctions, so their row serves only the highlight.
            if (button != null)
            {
                if (button.Parent is TableLayoutPanel tableLayoutPanel)
                {
                    // Get cell position
                    TableLayoutPanelCellPosition position = tableLayoutPanel.GetCellPosition(button);
                    lastOpenFormIndex = position.Row;
                    if (tableLayoutPanel == tableLayoutPanelProject)
                    {
                        ProgramData.Progetto.LastOpenFormIndex = lastOpenFormIndex;
                    }
                }
            }

            SetFunctionsButtonIndicator(null, lastOpenFormIndex);

            #region CHECK IF FORM ALREADY EXIST
            // An open form with the page's enum name is reused instead of creating a second one.
            foreach (Form form in Application.OpenForms)
            {
                if (form.Name == pageType.ToString())
                {
                    // A reused page that is still embedded first hides the other embedded pages. A
                    // detached one is only brought forward.
                    if (!form.TopLevel)
                    {
                        HideNotTopMostForms();
                    }

                    // The detach button is shown only for pages that implement IDetachableForm.
                    btnDisancora.Visible = form is IDetachableForm;

                    form.Show();
                    form.BringToFront();
                    form.Invalidate();
                    return form;
                }
            }
            #endregion

            // Hide previous form
            this.HideNotTopMostForms();

            // Create and configure the new page
            Form page = GetFormByPageType(pageType);

            btnDisancora.Visible = page is IDetachableForm;

            // Set up the form to fit inside the container
            page.MaximumSize = new Size();
            // A Form must have TopLevel false before it can be added as a child control, or
            // Controls.Add throws. The zero MaximumSize set above means no limit, so Dock Fill can
            // size the page to the panel.
            page.TopLevel = false;
            page.BringToFront();
            page.WindowState = FormWindowState.Normal;
            page.Dock = DockStyle.Fill;
            page.Show();

            // Add the form to the panel
            this.pnlPage.Controls.Add(page);
            // Returns the page so callers such as the add and edit drive actions can cast it to
            // frmDrive and load data into it.
            return page;
        }

        /// <summary>
        /// Turns the visible embedded page into a separate, resizable tool window, but only when it
        /// implements IDetachableForm.
        /// </summary>
        private void btnDisancora_Click(object sender, EventArgs e)
        {
            Form? currentForm = GetActiveFormPage();
            if (currentForm != null && currentForm is IDetachableForm detachableForm)
            {
                // The page is removed from pnlPage first, so HideNotTopMostForms and
                // GetActiveFormPage no longer find it.
                this.pnlPage.Controls.Remove(currentForm);
                currentForm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                // An empty MinimumSize keeps the current size; otherwise the window starts at its
                // minimum size.
                if (currentForm.MinimumSize != Size.Empty)
                {
                    currentForm.Size = currentForm.MinimumSize;
                }
                currentForm.TopLevel = true;
                typeof(Control).GetMethod("RecreateHandle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.Invoke(currentForm, null); // Mono non ricrea la finestra al cambio di TopLevel
            }
        }

        /// <summary>
        /// Returns the page form currently visible inside of the project main form (Restituisce la pagina di progetto visualizzata)
        /// </summary>
        public Form? GetActiveFormPage() => (Form?)ToolsControls.Where(this.pnlPage.Controls, c => c.Visible, false).FirstOrDefault();

        private void rjMenuButtonParConnessione_Click(object sender, EventArgs e)
        {
            // Every function button passes itself, so SetFunctionPage can find its row for the
            // highlight.
            SetFunctionPage(PageType.Connessione, sender as Button);
        }

        private void rjMenuButtonParRete_Click(object sender, EventArgs e)
        {
            SetFunctionPage(PageType.Rete, sender as Button);
        }

        private void rjMenuButtonParCom_Click(object sender, EventArgs e)
        {
            SetFunctionPage(PageType.Comunicazione, sender as Button);
        }

        private void rjMenuButtonDriveTool_Click(object sender, EventArgs e)
        {
            SetFunctionPage(PageType.DriveTool, sender as Button);
        }


        private void rjMenuButtonParAsse_Click(object sender, EventArgs e)
        {
            SetFunctionPage(PageType.Asse, sender as Button);
        }

        private void rjButtonParMot_Click(object sender, EventArgs e)
        {
            SetFunctionPage(PageType.Motore, sender as Button);
        }

        private void rjMenuButtonParEncoder_Click(object sender, EventArgs e)
        {
            SetFunctionPage(PageType.Encoder, sender as Button);
        }
        private void rjMenuButtonRegistriVariabili_Click(object sender, System.EventArgs e)
        {
            SetFunctionPage(PageType.RegistriVariabili, sender as Button);
        }

        /// <summary>
        /// This button opens the ComandiMovimento page.
        /// </summary>
        private void rjMenuButtonManuali_Click(object sender, EventArgs e)
        {
            SetFunctionPage(PageType.ComandiMovimento, sender as Button);
        }

        private void rjMenuButtonAllarmi_Click(object sender, EventArgs e)
        {
            SetFunctionPage(PageType.Allarmi, sender as Button);
        }
        private void rjMenuButtonAllarmiSoglie_Click(object sender, EventArgs e)
        {
            SetFunctionPage(PageType.AllarmiSoglie, sender as Button);
        }

        private void rjMenuButtonAvvio_Click(object sender, EventArgs e)
        {
            SetFunctionPage(PageType.Avvio, sender as Button);
        }

        private void rjMenuButtonIO_Click(object sender, EventArgs e)
        {
            SetFunctionPage(PageType.IO, sender as Button);
        }
        private void rjMenuButtonScope_Click(object sender, System.EventArgs e)
        {
            SetFunctionPage(PageType.Oscilloscopio, sender as Button);
        }
        private void rjMenuButtonAxisTool_Click(object sender, EventArgs e)
        {
            SetFunctionPage(PageType.AsseTool, sender as Button);
        }

        private void rjMenuButtonAxisProgram_Click(object sender, EventArgs e)
        {
            SetFunctionPage(PageType.Programmazione, sender as Button);
        }

        /// <summary>
        /// This button is visible only when ProgramData.EnableAdvancedTool is set, as applied in
        /// CaricaProgetto.
        /// </summary>
        private void rjButtonSetupTecnico_Click(object sender, EventArgs e)
        {
            SetFunctionPage(PageType.TaratureCollaudo, sender as Button);
        }
        /// <summary>
        /// Stored in the Tag of each generated drive and axis button. Its values are set once in
        /// the constructor and cannot be changed from outside.
        /// </summary>
        private class MenuButtonInfo
        {
            public ushort RowIndex { get; private set; }
            public ushort DriveIndex { get; private set; }
            public ushort AxisIndex { get; private set; }

            public MenuButtonInfo(ushort rowIndex, ushort driveIndex, ushort axisIndex)
            {
                this.RowIndex = rowIndex;
                this.DriveIndex = driveIndex;
                this.AxisIndex = axisIndex;
            }
        }
    }
}
