using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using EvlaRo.Programmazione;
using WelroBex;
using EvlaRo._2._4.FormsProgrammazione;

namespace EvlaRo
{
    public partial class frmCmdEdit : Form
    {
        // dimensioni e posizioni prefissate per grafica form
        const int LIST_MARGIN_LEFT = 20;    // margine sinistro elenco comandi
        const int LIST_MARGIN_TOP = 28;     // margine superiore elenco comandi
        const int LIST_MARGIN_BOTTOM = 10;  // margine inferiore elenco comandi
        const int LIST_SPACE = 24;          // spaziatura punti elenco comandi

        const int BUTTON_NUM = 3;       // numero pulsanti
        const int BUTTON_WIDTH = 100;   // larghezza pulsanti
        const int BUTTON_HEIGHT = 40;   // altezza pulsanti

        const int GROUP_MARGIN = 12;    // margine gruppo

        const int DATA_TYP_WIDTH = 64;      // larghezza lista tipi
        const int DATA_VAL_WIDTH = 110;     // larghezza wedget valore campo
        const int DOUBLE_DATA_VAL_WIDTH = 2 * DATA_VAL_WIDTH;
        const int DATA_MARGIN = 40;         // margine orizzontale per larghezza di campo di default

        const int TEXTBOX_HEIGHT = 200;     // altezza textbox
        const int LABELINFO_HEIGHT = 20;    // altezza riga status

        private EditIcon EdIc;              // struttura che descrive la form attuale
        public int groupbox_width;          // larghezza box del comando

        private GroupBox gb_gen_sel, gb_adv_sel;    // gruppi di selezione di tipo generico e avansato
        private CheckBox adv_en;                    // checkbox di abilitazione visione gruppo avanzato
        private Button[] bt;                        // bottoni ok/cancel/etc..
        private Label lblHelp = null;               // info di help
        private string helpMessage;                 // stampa info sugli Item selezionati
        private int PreviousWidth;                  // larghezza precedente ComboBox
        private VisualIcon VsIc;                    // struttura dei dati tipici EditForm



        /// <summary>
        /// costruttore generale, senza parametri
        /// </summary>
        public frmCmdEdit()
        {
            InitializeComponent();
            AutoScaleMode = AutoScaleMode.Dpi;
        }

        /// <summary>
        /// caso di costruttore specifico per il parametro in ingresso
        /// </summary>
        /// <param name="row">riga del comando da editare</param>
        public frmCmdEdit(ref DataGridViewRow row)
        {
            // estrazione dati di default dalla row specificata
            EdIc = (EditIcon)row.Tag;

            // selezione struttura comando
            ProgIcon GrpEd = EdIc.Ic;

            InitializeComponent();
            AutoScaleMode = AutoScaleMode.Dpi;
            // Layout stays suspended while every control is built and positioned, and is resumed
            // only after SetFormSize at the end of the constructor.
            SuspendLayout();

            // titolo finestra
            Text = GrpEd.GroupBoxName;

            // disegno dei 3 pulsanti
            groupbox_width = 862;                                   // larghezza lista comandi
            // The button column starts one LIST_SPACE right of the 862-wide groups, so x = 886 and
            // the client width is 886 + 100 + 12 = 998. The height of 244 is provisional, because
            // SetFormSize recomputes it once every control is placed.
            int col_sx = groupbox_width + LIST_SPACE;               // coordinata x colonna pulsanti a dx
            ClientSize = new Size(col_sx + BUTTON_WIDTH + GROUP_MARGIN, 244);

            bt = new Button[BUTTON_NUM];
            for (int i = 0; i < BUTTON_NUM; i++)
            {
                bt[i] = new Button();
                // The buttons are stacked 46 px apart (40 px height plus a 6 px gap), so their
                // tops are at y = 12, 58 and 104.
                bt[i].Location = new Point(col_sx, GROUP_MARGIN + 46 * i);
                bt[i].Size = new Size(BUTTON_WIDTH, BUTTON_HEIGHT);
                bt[i].UseVisualStyleBackColor = true;
                this.Controls.Add(bt[i]);
            }

            bt[0].TabIndex = 0;
            bt[0].Text = "Ok";
            bt[0].DialogResult = DialogResult.OK;
            bt[0].Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // Ok starts disabled. timer1_Tick enables it only while AllFieldsFilled reports every
            // visible, enabled required field as filled.
            bt[0].Enabled = false;
            bt[1].TabIndex = 1;
            bt[1].Text = "Cancel";
            bt[1].DialogResult = DialogResult.Cancel;
            bt[1].Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bt[2].TabIndex = 2;
            bt[2].Text = "Help";
            bt[2].Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bt[2].Click += btnHelpClick;

            // creazione struttura dati visual
            VsIc = new VisualIcon(GrpEd);

            // task di disegno controlli
            if (GrpEd.FormList == null)
            {
                // comando a form singola
                VsIc.CustomCode.Location = new Point(GROUP_MARGIN, GROUP_MARGIN);
                VsIc.CustomCode.Multiline = true;
                VsIc.CustomCode.Size = new Size(groupbox_width, TEXTBOX_HEIGHT);
                VsIc.CustomCode.TabIndex = 0;
                Controls.Add(VsIc.CustomCode);
            }
            else
            {
                /*  Parte iniziale dell'algoritmo di creazione form.
                 *  -   RadioButtons per selezione form. Si esce con la coordinata Y
                 *      minima del gruppo contenente tali Radiobuttons
                 *  -   Checkbox per avanzato particolare: messo all'esterno dei gruppi
                 *      per poter gestire la visualizzazione del short description.
                 *      Si esce quindi con la coordinata Y minima di tale checkbox
                 *  -   Descrizioni del gruppo contenuti in ogni GB. Sono relativi ad
                 *      ogni form, pertanto nemmeno questi parametri dipendono dall'indice
                 *      di selezione. Dopo il costruttore, si abilitano automaticamente
                 *  -   Organizzazione dei gbGen e gbAdv con le seguenti finalità
                 *      -   impostare lo spazio tra uno e l'altro
                 *      -   preparare i punti minimi del form comune per la successiva
                 *          parte di algoritmo
                 *      -   rimozione della visualizzazione precedente in funzione
                 *          della form di default eseguita nel comando: solo un gruppo
                 *          pu?? rimanere visibile
                 *  -   Visualizzazione del gruppo avanzato
                 *  -   lblShortDesc ha la duplice funzion?? di:
                 *      -   visualizzare il messaggio informativo abbinato ai dati del
                 *          comando
                 *      -   indicatore dell'ultima coordinata Y di tutti i widget del
                 *          form
                 *  -   visualizzazione di descrizione comando avanzato facendo riferimento
                 *      alle coordinate dell'ultimo gruppo in cui tale comando appartiene
                 *  -   messa in evidenza del tab selezionato sulla base della variabile
                 *      di comunicazione dal chiamante
                 *
                 *  Infine, si ordinano i nomi del gruppo selezionato con la loro
                 *  descrizione specificata nel GBD
                 * */

                #region //------------------------------------------------------ 1) Scelta del tipo di comando
                DrawFormRadioButtons(ref GrpEd.FormList);           // crea la lista comandi
                // This is the bottom edge of the form-type group. With three forms it is 12 + (28
                // + 10 + 24 * 3) = 122, and both the column header labels and every form's general
                // group start GROUP_MARGIN below it.
                int coord_y = VsIc.FormGroup.Location.Y + VsIc.FormGroup.Size.Height;

                adv_en = new CheckBox();                            // checkbox abilitazione avanzato
                Controls.Add(adv_en);
                #endregion

                #region //------------------------------------------------------ 2) Messa in pila dei gruppi Gen e Adv
                #region //------------------------ 2a) messa in pila dei comandi generali comuni a tutte le form
                // visualizzazione dei comandi Generali (se presenti)
                DrawGroupHeader(ref VsIc.Fm[0].GenGroup, ref GrpEd.FormList[0].CmdListGen, ref VsIc.Fm[0].FormGenCommand, coord_y + GROUP_MARGIN);
                #endregion

                #region //------------------------ 2b) posizionamento gb relativa ad ogni scelta di form
                // Every form's groups start at the same Y, so they overlap on screen. The loop in
                // 2c keeps only the groups of the selected form visible. Each advanced group sits
                // GROUP_MARGIN below its own general group; for example, a 110-high general group
                // at y 134 puts the advanced group at y 256.
                for (int i = 0; i < GrpEd.FormList.Count(); i++)
                {
                    // gestione partenza gruppi avanzati
                    int coord_ygen = coord_y + GROUP_MARGIN;

                    #region //-------------------------------------------------- 1) comandi generali discriminati per form
                    // visualizzazione dei comandi Generali (se presenti)
                    if (GrpEd.FormList[i].CmdListGen != null)
                    {
                        // Unlike AdvGroup just below, GenGroup is not created here. DrawGroup sets
                        // its location directly, so VisualIcon must already have built it whenever
                        // CmdListGen is non-null.
                        DrawGroup(ResourceTranslation.ParametriGenerali, ref VsIc.Fm[i].GenGroup, ref GrpEd.FormList[i].CmdListGen, ref VsIc.Fm[i].FormGenCommand, coord_y + GROUP_MARGIN);
                        Controls.Add(VsIc.Fm[i].GenGroup);
                        coord_ygen += VsIc.Fm[i].GenGroup.Size.Height;
                    }
                    #endregion

                    #region //-------------------------------------------------- 2) comandi avanzati
                    // visualizzazione dei comandi Avanzati (se presenti)
                    int coord_yadv = coord_ygen + GROUP_MARGIN;
                    if (GrpEd.FormList[i].CmdListAdv != null)
                    {
                        VsIc.Fm[i].AdvGroup = new GroupBox();
                        DrawGroup(ResourceTranslation.ParametriAvanzati, ref VsIc.Fm[i].AdvGroup, ref GrpEd.FormList[i].CmdListAdv, ref VsIc.Fm[i].FormAdvCommand, coord_ygen + GROUP_MARGIN);
                        Controls.Add(VsIc.Fm[i].AdvGroup);
                        coord_yadv += VsIc.Fm[i].AdvGroup.Size.Height;
                    }
                    #endregion
                }
                #endregion

                #region //------------------------ 2c) disabilitazione risorsa con la prima visualizzata ad inizio edit
                for (int i = 0; i < GrpEd.FormList.Count(); i++)
                {
                    // Only the form named by EdIc.FormIndex keeps its general group visible. Its
                    // advanced group stays hidden until adv_en or the loaded check states in step
                    // 4 decide otherwise.
                    if (i == EdIc.FormIndex)
                    {
                        gb_gen_sel = VsIc.Fm[i].GenGroup;
                        if (gb_gen_sel != null)
                            gb_gen_sel.Visible = true;
                        gb_adv_sel = VsIc.Fm[i].AdvGroup;
                        if (gb_adv_sel != null)
                            gb_adv_sel.Visible = false;
                    }
                    else
                    {
                        if (VsIc.Fm[i].GenGroup != null)
                            VsIc.Fm[i].GenGroup.Visible = false;
                        if (VsIc.Fm[i].AdvGroup != null)
                            VsIc.Fm[i].AdvGroup.Visible = false;
                    }
                }
                #endregion
                #endregion

                #region //------------------------------------------------------ 3) Visualizzazione descrizione comando avanzato
                // The checkbox is aligned with the top of the selected advanced group and is wired
                // only when that group exists. If the form opened first has no advanced group, the
                // checkbox is hidden instead.
                if (gb_adv_sel != null)
                {
                    adv_en.Size = new Size(120, 17);
                    adv_en.Text = ResourceTranslation.ParametriAvanzati;
                    adv_en.UseVisualStyleBackColor = true;
                    adv_en.CheckStateChanged += adv_en_CheckStateChanged;
                    adv_en.AutoSize = false;
                    adv_en.Location = new Point(LIST_MARGIN_LEFT, gb_adv_sel.Location.Y);
                    gb_adv_sel.Visible = adv_en.Checked;
                }
                else
                    adv_en.Visible = false;
                #endregion
            }

            #region //-------------------------------------- 4) Caricamento dopo aver disegnato controlli
            // Loading has to come after the drawing, because it fills the controls created above.
            // The scan below depends on the check states it sets.
            VsIc.Load(EdIc);
            if (gb_adv_sel != null)
            {
                for (int i = 0; i < GrpEd.FormList.Count(); i++) 		// ciclo per righe
                {
                    // Any checked advanced item in any form opens the advanced section. Setting
                    // adv_en.Checked raises adv_en_CheckStateChanged, and break leaves only the
                    // inner loop.
                    for (int j = 0; j < VsIc.Fm[i].FormAdvCommand.Count(); j++)
                    {
                        // selezione avanzato visibile se il comando ?? avanzato
                        if (VsIc.Fm[i].FormAdvCommand[j].CheckData.Checked)
                        {
                            gb_adv_sel.Visible = true;
                            adv_en.Checked = true;
                            break;
                        }
                    }
                }
            }
            #endregion

            #region //-------------------------------- 5) visualizzazione guida del campo selezionato
            // The help strip is created only when the header produced a message and an advanced
            // group is selected. It is placed 4 px under that group.
            if (helpMessage != "" && (gb_adv_sel != null))
            {
                lblHelp = new Label();

                lblHelp.Text = helpMessage;
                lblHelp.AutoSize = false;
                lblHelp.BackColor = SystemColors.Info;
                lblHelp.Size = new Size(groupbox_width, LABELINFO_HEIGHT);
                lblHelp.BorderStyle = BorderStyle.FixedSingle;
                lblHelp.Location = new Point(GROUP_MARGIN, gb_adv_sel.Location.Y + gb_adv_sel.Size.Height + 4);
                Controls.Add(lblHelp);
            }
            #endregion

            #region //------------------------------------ 6) riposizionamento vertical e dei pulsanti, dimensionamento form
            // riposizionamento pulsanti corretto, altezza form asimilabile al controllo visualizzato
            SetFormSize();

            ResumeLayout();
            // KeyPreview lets frmCmdEdit_KeyPress see Escape before the focused child control
            // does.
            KeyPreview = true;
            // From here on the timer polls the fields to keep the Ok state current.
            timer1.Enabled = true;
            #endregion
        }

        #region //------------------------------  funzioni generali della form
        private void btnHelpClick(object sender, System.EventArgs e)
        {
            // Each command Id maps to a help topic. Ids 8 and 9 share one topic, as do 13 and 14,
            // and any other Id falls back to the general commands page.
            switch(EdIc.Ic.Id)
            {
                case 1:
                    ProgramData.ShowCodeVisualHelp("Positioning");
                    break;

                case 2:
                    ProgramData.ShowCodeVisualHelp("Home");
                    break;

                case 3:
                    ProgramData.ShowCodeVisualHelp("Stop");
                    break;

                case 4:
                    ProgramData.ShowCodeVisualHelp("Gearing");
                    break;

                case 5:
                    ProgramData.ShowCodeVisualHelp("Setup");
                    break;

                case 6:
                    ProgramData.ShowCodeVisualHelp("Interrupt_Management");
                    break;

                case 7:
                    ProgramData.ShowCodeVisualHelp("Data_Management");
                    break;

                case 8:
                    ProgramData.ShowCodeVisualHelp("Mathematical");
                    break;

                case 9:
                    ProgramData.ShowCodeVisualHelp("Mathematical");
                    break;

                case 10:
                    ProgramData.ShowCodeVisualHelp("Input_Management");
                    break;

                case 11:
                    ProgramData.ShowCodeVisualHelp("Output_Management");
                    break;

                case 12:
                    ProgramData.ShowCodeVisualHelp("Test");
                    break;

                case 13:
                    ProgramData.ShowCodeVisualHelp("Jump");
                    break;

                case 14:
                    ProgramData.ShowCodeVisualHelp("Jump");
                    break;

                case 15:
                    ProgramData.ShowCodeVisualHelp("Subroutine");
                    break;

                case 16:
                    ProgramData.ShowCodeVisualHelp("Timer");
                    break;

                case 17:
                    ProgramData.ShowCodeVisualHelp("Save");
                    break;

                case 18:
                    ProgramData.ShowCodeVisualHelp("Custom");
                    break;

                default:
                    ProgramData.ShowCodeVisualHelp("Comandi");
                    break;
            }            
        }

        /// <summary>
        /// The form height follows the lowest control that is currently relevant. The Help button
        /// is the floor: its bottom is 104 + 40 = 144, so the client height is never below 144 + 24
        /// + 20 = 188.
        /// </summary>
        private void SetFormSize()
        {
            Control c;

            // selezione ultimo investigato
            if (EdIc.Ic.FormList == null)               // custom code, quello alto
                c = VsIc.CustomCode;
            else if (gb_adv_sel != null)                // comando avanzato, non vi sono spazi vuoti alla fine
                c = gb_adv_sel;
            else if (gb_gen_sel != null)                // comando generale, non vi Ã¨ il gruppo avanzato
                c = gb_gen_sel;
            else                                        
                c = VsIc.FormGroup;

            // For example, an advanced group ending at y 400 gives a client height of 400 + 24 +
            // 20 = 444. The width is left unchanged.
            int maxy = Math.Max(c.Location.Y + c.Height, bt[2].Location.Y + bt[2].Height);
            this.ClientSize = new Size(ClientSize.Width, maxy + LIST_SPACE + 20);
        }
        #endregion

        #region //------------------------------  creazioni di CheckBox e gruppi box
        /// <summary>
        /// One radio button is created per form, and VsIc.Fm must have at least ff.Count() entries.
        /// </summary>
        private void DrawFormRadioButtons(ref IconForm[] ff)
        {
            RadioButton rb;

            // scansione per creazione dei radioButton
            for (int i = 0; i < ff.Count(); i++)
            {
                VsIc.Fm[i].SelButton = new RadioButton();
                rb = VsIc.Fm[i].SelButton;
                rb.AutoSize = false;
                // Rows are LIST_SPACE apart inside the group, at y = 28, 52, 76 and so on.
                rb.Location = new Point(LIST_MARGIN_LEFT, LIST_MARGIN_TOP + LIST_SPACE * i);
                rb.Size = new Size(340, 17);
                rb.TabIndex = 0;
                rb.TabStop = true;
                rb.Text = ff[i].Command_type;
                rb.UseVisualStyleBackColor = true;
                VsIc.FormGroup.Controls.Add(rb);
            }

            // scansione per messa In pila degli eventi
            for (int i = 0; i < ff.Count(); i++)
            {
                rb = VsIc.Fm[i].SelButton;
                // The handler reads SelButton for every form, so it is attached only after all
                // radio buttons exist.
                rb.CheckedChanged += rb_form_CheckedChanged;
            }

            // servizi di posizionamento del controllo
            VsIc.FormGroup.Location = new Point(GROUP_MARGIN, GROUP_MARGIN);
            // The group is 28 + 10 + 24 * n high. With four forms that is 134.
            VsIc.FormGroup.Size = new Size(groupbox_width, LIST_MARGIN_TOP + LIST_MARGIN_BOTTOM + LIST_SPACE * ff.Count());
            VsIc.FormGroup.TabIndex = 3;
            VsIc.FormGroup.TabStop = false;
            VsIc.FormGroup.Text = ResourceTranslation.TipoComando;
            Controls.Add(VsIc.FormGroup);
        }

        /// <summary>
        /// Column labels are drawn from the first command's data slots, and only when all three
        /// slots differ from the literal "DATA_NONE". The labels go onto the form at yoffset, not
        /// into a group.
        /// </summary>
        private void DrawGroupHeader(ref GroupBox gb, ref FormCmd[] cmd, ref VisualCommand[] vc, int yoffset)
        {
            int countdata = 0;
            // The message is reset on every call, so it stays empty unless all three data slots
            // are present.
            helpMessage = "";

            // normalmente gli header hanno 3 campi dati, verificare i 3 campi dati
            // nell'header del gb ed eseguire le operazioni specifiche
            if (cmd[0].Data1 != "DATA_NONE") countdata++;
            if (cmd[0].Data2 != "DATA_NONE") countdata++;
            if (cmd[0].Data3 != "DATA_NONE") countdata++;

            // disegno delle label solo se sono presenti tutti i 3 campi dati
            if (countdata == 3)
            {
                int coord_x;

                Label lb = new Label();
                lb.Text = ResourceTranslation.Dato1;
                // Label x positions are 294, 294 + 110 + 40 = 444 and 444 + 64 + 110 + 40 + 64 =
                // 722.
                coord_x = 294;
                lb.Location = new Point(coord_x, yoffset);
                this.Controls.Add(lb);

                Label opFieldLabel = new Label();
                opFieldLabel.Text = ResourceTranslation.Operazione;
                coord_x += DATA_VAL_WIDTH + 40;
                opFieldLabel.Location = new Point(coord_x, yoffset);
                this.Controls.Add(opFieldLabel);

                Label lb2 = new Label();
                lb2.Text = ResourceTranslation.Dato2;
                coord_x += DATA_TYP_WIDTH + DATA_VAL_WIDTH + 40 + DATA_TYP_WIDTH;
                lb2.Location = new Point(coord_x, yoffset);
                this.Controls.Add(lb2);

                // This text is what the constructor later shows in the help strip under the
                // advanced group.
                helpMessage = lb2.Text + " = " + lb2.Text + " [" + ResourceTranslation.Operazione + "] " + lb.Text;
            }
        }

        /// <summary>
        /// Rows are laid out LIST_SPACE apart from LIST_MARGIN_TOP, and vc must have at least as
        /// many entries as cmd. The group height is then 28 + 10 + 24 * n, so five rows give 158.
        /// </summary>
        private void DrawGroup(string name, ref GroupBox gb, ref FormCmd[] cmd, ref VisualCommand[] vc, int gb_y)
        {
            gb.Location = new Point(GROUP_MARGIN, gb_y);
            gb.Text = name;

            for (int i = 0; i < cmd.Count(); i++)     // ciclo per righe
            {
                // disegno del checkbox
                vc[i].CheckData.AutoSize = false;
                vc[i].CheckData.Location = new Point(LIST_MARGIN_LEFT, LIST_MARGIN_TOP + i * LIST_SPACE);
                vc[i].CheckData.Size = new Size(180, 17);
                vc[i].CheckData.TabIndex = 0;
                vc[i].CheckData.Text = cmd[i].Label;
                vc[i].CheckData.UseVisualStyleBackColor = true;
                // A row's checkbox can be toggled only when the command definition allows it.
                vc[i].CheckData.Enabled = cmd[i].Check;

                // disegno linea di dati nelle colonne 2-3-4
                DrawLine(ref gb, ref cmd[i].FrmData, ref vc[i].CommData, LIST_MARGIN_TOP + i * LIST_SPACE);
                gb.Controls.Add(vc[i].CheckData);
            }

            // fine, dimensionamento del gruppo in base alla propria altezza 
            gb.Size = new Size(groupbox_width, LIST_MARGIN_TOP + LIST_MARGIN_BOTTOM + LIST_SPACE * cmd.Count());
        }

        /// <summary>
        /// Up to three data slots are drawn per row. A null slot is skipped without leaving a gap.
        /// </summary>
        private void DrawLine(ref GroupBox gb, ref CommandData[][] cd, ref VisualData[] vd, int y_coord)
        {
            int okdata = 0;

            for (int i = 0; i < 3; i++)
            {
                // okdata counts only the slots already drawn, so the columns close up at x = 210,
                // 424 and 638. The step of 214 equals 64 + 110 + 40.
                int x_coord = 210 + okdata * 214;

                // messa in pianta dell'oggetto, se presente nel comando
                if (cd[i] != null)
                {
                    Point Loc;
                    Size Dim;

                    // gestione del tipo di dato
                    if (cd[i].Count() > 1)
                    {
                        // parte di scelta box ed impostazione dati
                        vd[i].FieldType.FormattingEnabled = true;
                        vd[i].FieldType.DropDownStyle = ComboBoxStyle.DropDownList;
                        vd[i].FieldType.Location = new Point(x_coord, y_coord);
                        vd[i].FieldType.Size = new Size(DATA_TYP_WIDTH, 20);
                        // The items are cleared so that a repeated call does not duplicate the
                        // type list.
                        vd[i].FieldType.Items.Clear();

                        // caricamento dei tipi disponibili per la selezione del campo
                        ArrayList al = new ArrayList();
                        foreach (CommandData c in cd[i])
                        {
                            vd[i].FieldType.Items.Add(c.Data_field_type);
                            // Only defined save types are collected. Tag is null when none are
                            // defined.
                            if (c.SaveType != global::EditIcon.EditForm.EditCommand.EditData.FieldSaveType.Undefined)
                            {
                                al.Add(c.SaveType);
                            }
                        }

                        if (al.Count != 0)
                        {
                            vd[i].FieldType.Tag = al;               // successiva gestione salvataggio
                        }
                        else
                        {
                            vd[i].FieldType.Tag = null;
                        }

                        ComboBox fieldType = vd[i].FieldType;
                        // Items must all be strings, because SetItemsWidth enumerates them as
                        // string.
                        SetItemsWidth(ref fieldType);

                        // impostazione di default, comboX aperto per una corretta evidenziazione on disegno
                        vd[i].FieldType.SelectedIndex = 0;
                        // The handler is attached only after index 0 has been selected, so the
                        // default selection does not trigger a rebuild of the input field.
                        vd[i].FieldType.SelectedIndexChanged += Data_SelectedIndexChanged;

                        gb.Controls.Add(vd[i].FieldType);

                        // parte di generazione del campo di inserimento
                        Loc = new Point(x_coord + DATA_TYP_WIDTH, y_coord);
                        // With a type selector, the input is 110 wide and starts right after the
                        // 64-wide type box.
                        Dim = new Size(DATA_VAL_WIDTH, 20);
                    }
                    else
                    {
                        // selezione del solo campo al posto di tutti e 3
                        vd[i].FieldType.Items.Add("");
                        // A single-type slot still gets one empty entry selected, so index 0 is
                        // valid when passed to DrawInputField. That type box is never added to the
                        // group, and the input takes the full 64 + 110 = 174 width.
                        vd[i].FieldType.SelectedIndex = 0;
                        Loc = new Point(x_coord, y_coord);
                        Dim = new Size(DATA_TYP_WIDTH + DATA_VAL_WIDTH, 20);
                    }

                    DrawInputField(ref gb, ref cd[i], ref vd[i].FieldInput, vd[i].FieldType.SelectedIndex, Loc, Dim);

                    okdata++;
                }
            }
        }

        /// <summary>
        /// The drop-down width becomes the pixel width of the widest item text in the combo's font.
        /// The combo width itself is not changed.
        /// </summary>
        private void SetItemsWidth(ref ComboBox cbx)
        {
            System.Drawing.Graphics g = cbx.CreateGraphics();
            float val = 0;
            foreach (string s in cbx.Items)
            {
                val = Math.Max(g.MeasureString(s, cbx.Font).Width, val);
            }
            cbx.DropDownWidth = (int)val;
        }

        #region //--------------------------- costruzione payload
        /// <summary>
        /// Builds or rebuilds the input control for the selected data type. Because finput is
        /// passed by ref, the caller's FieldInput slot is replaced. When Ctrl_type matches none of
        /// the handled kinds, finput ends up null and nothing is added.
        /// </summary>
        private void DrawInputField(ref GroupBox gb, ref CommandData[] cd, 
            ref System.Windows.Forms.Control finput, int sel, 
            System.Drawing.Point lc,System.Drawing.Size sz)
        {
            // salvataggio stato precedente per mantenerlo in memoria
            bool precEnable = false;

            // fine lavoro, ricostruzione
            if (finput != null)
            {
                // On a rebuild, the new control keeps the old one's enabled state. On the first
                // build precEnable is false, so the new field starts disabled.
                precEnable = finput.Enabled;
                // Help buttons are found through their Tag, which points at the old input. The
                // scan runs backwards because RemoveAt shifts the later indices.
                for (int h = gb.Controls.Count - 1; h >= 0; h--)
                    if (gb.Controls[h] is Button && gb.Controls[h].Tag == finput)
                        gb.Controls.RemoveAt(h);
                gb.Controls.Remove(finput);
                finput = null;
            }

            // tipo di controllo da realizzare
            if (cd[sel].Ctrl_type == CommandData.CtrlType.TextBox)
            {
                if (cd[sel].Numeric)
                    finput = new NumericTextBox();
                else
                    finput = new System.Windows.Forms.TextBox();
                finput.Enabled = precEnable;
            }

            if (cd[sel].Ctrl_type == CommandData.CtrlType.ModBusTextBox)
            {
                finput = new ModbusTextBox();
                finput.Enabled = precEnable;
            }

            if (cd[sel].Ctrl_type == CommandData.CtrlType.ComboBox)
            {
                finput = new System.Windows.Forms.ComboBox();
                finput.Enabled = precEnable;
                ComboBox w = (ComboBox)finput;
                // The style is set by each source in turn, so a later flag overrides an earlier
                // one. UseSrcVar wins over UseSrcReg.
                if (cd[sel].DataSrc != null)
                {
                    w.DropDownStyle = ComboBoxStyle.DropDownList;
                    foreach (DataSource r in cd[sel].DataSrc)
                    {
                        if (r != null && r.Description != null)
                            w.Items.Add(r.Description);
                    }
                }
                if (cd[sel].UseSrcReg)
                {
                    w.DropDownStyle = ComboBoxStyle.DropDown;
                    // Only visible registers that have both a name and a description are offered,
                    // with the names trimmed.
                    var res = AppDatabase.DatabaseRegistri.Where(r => r.Name != "" && r.Description != "" && r.Visibile);
                    foreach (Register r in res)
                    {
                        w.Items.Add(r.Name.Trim());
                    }
                    w.AutoCompleteMode = AutoCompleteMode.Suggest;
                    w.AutoCompleteSource = AutoCompleteSource.ListItems;
                }
                if (cd[sel].UseSrcVar)
                {
                    w.DropDownStyle = ComboBoxStyle.DropDownList;
                    foreach (Variable r in AppDatabase.DatabaseVariabili)
                    {
                        if (r != null && r.Description != null)
                            ((ComboBox)finput).Items.Add(r.Description);
                    }
                }
                SetItemsWidth(ref w);
                // A list-only combo preselects its first entry. The editable register combo is
                // left empty for typing.
                if (w.DropDownStyle != ComboBoxStyle.DropDown && w.Items.Count > 0)
                {
                    w.SelectedIndex = 0;
                }
                // Enter and Leave widen and restore editable combos, and SelectedIndexChanged
                // drives the register tooltip.
                w.Enter += oocb_Enter;
                w.SelectedIndexChanged += oocb_SelectedIndexChanged;
                w.Leave += oocb_Leave;
            }

            if (finput != null)
            {
                finput.Location = lc;
                finput.Size = sz;
                gb.Controls.Add(finput);
                // Register fields get a 24x24 "?" button at their right edge. Its Tag links it to
                // the field, both for the search dialog and for removal on rebuild.
                if (cd[sel].UseSrcReg)
                {
                    Button hpBt;
                    hpBt = new Button();
                    hpBt.Location = new Point(finput.Location.X + finput.Size.Width, finput.Location.Y);
                    hpBt.Text = "?";
                    hpBt.Size = new Size(24, 24);
                    hpBt.Tag = finput;
                    hpBt.Click += btnComboBoxHelp_Click;
                    gb.Controls.Add(hpBt);
                }
            }
        }
        #endregion

        /// <summary>
        /// The search dialog opens preset to the current selection, and the chosen register is
        /// written back only on OK.
        /// </summary>
        private void btnComboBoxHelp_Click(object sender, EventArgs e)
        {
            var hp = sender as System.Windows.Forms.Button;
            if (hp != null)
            {
                var w = hp.Tag as ComboBox;
                if (w != null)
                {
                    using (FormRicercaRegistro frr = new FormRicercaRegistro())
                    {
                        frr.SelectedRegisterName = w.SelectedItem?.ToString();
                        if (frr.ShowDialog() == DialogResult.OK)
                        {
                            w.SelectedItem = frr.SelectedRegisterName;
                        }
                    }
                }
            }
        }
        #endregion

        #region //------------------------------ funzioni di gestione eventi sulla form
        // cambio opzioni form
        private void rb_form_CheckedChanged(object sender, EventArgs e)
        {
            // This handler runs for both the button being unchecked and the one being checked.
            // Each run rebuilds group visibility from whichever button is checked at that moment.
            SuspendLayout();

            for (int i = 0; i < EdIc.Ic.FormList.Count(); i++)
            {
                if (VsIc.Fm[i].SelButton.Checked == true)
                {
                    // funzioni relative alla form di default
                    gb_gen_sel = VsIc.Fm[i].GenGroup;
                    if (gb_gen_sel != null)
                        gb_gen_sel.Visible = true;

                    // funzioni relative all'avanzato
                    gb_adv_sel = VsIc.Fm[i].AdvGroup;
                    if (gb_adv_sel != null)
                    {
                        // The advanced section reopens only if the new form already has a checked
                        // advanced item. Otherwise adv_en is cleared, and that raises
                        // adv_en_CheckStateChanged, which resets the selected form's advanced
                        // fields.
                        gb_adv_sel.Visible = false;

                        // vero se tutti i check sono spenti
                        for (int j = 0; j < VsIc.Fm[i].FormAdvCommand.Count(); j++)
                        {
                            // selezione avanzato visibile se il comando ?? avanzato
                            if (VsIc.Fm[i].FormAdvCommand[j].CheckData.Checked)
                            {
                                gb_adv_sel.Visible = true;
                                adv_en.Checked = true;
                                break;
                            }
                        }

                        // commento visibile solo a group selezionato ed avanzato acceso
                        if (gb_adv_sel.Visible == false)
                            adv_en.Checked = false;
                    }
                    else
                        adv_en.Checked = false;
                }
                else
                {
                    // refresh dati per form unvisible
                    if (VsIc.Fm[i].GenGroup != null)
                        VsIc.Fm[i].GenGroup.Visible = false;
                    if (VsIc.Fm[i].AdvGroup != null)
                        VsIc.Fm[i].AdvGroup.Visible = false;
                }
            }

            // nuova posizione avanzato, rinomino in base al gb attivo
            if (gb_adv_sel != null)
            {
                // The checkbox moves to the top of the newly selected advanced group. When the new
                // form has none, the checkbox keeps its old position.
                adv_en.Location = new Point(LIST_MARGIN_LEFT, gb_adv_sel.Location.Y);
            }

            // refresh sul testo
            SetFormSize();
            ResumeLayout();
        }

        // cambio check su avanzato
        private void adv_en_CheckStateChanged(object sender, EventArgs e)
        {
            if (gb_adv_sel != null)
                gb_adv_sel.Visible = adv_en.Checked;

            // spegnimento di tutte le checkbox per il servizio di sicurezza su avanzato spento
            if (adv_en.Checked == false)
            {
                // Turning advanced off discards its content. For the form whose radio button is
                // checked, every advanced item is unchecked and its input is cleared or set back
                // to the first entry.
                foreach (VisualForm f in VsIc.Fm)
                {
                    if (f.SelButton.Checked)
                    {
                        foreach (VisualCommand vc in f.FormAdvCommand)
                        {
                            vc.CheckData.Checked = false;

                            // reset comando avanzato
                            foreach (VisualData vd in vc.CommData)
                            {
                                vd.FieldType.SelectedItem = 0;
                                // These are exact type comparisons, so a subclass of one of these
                                // controls is not reset.
                                if (vd.FieldInput.GetType() == typeof(ComboBox))
                                    (vd.FieldInput as ComboBox).SelectedIndex = 0;
                                else if (vd.FieldInput.GetType() == typeof(EvlaRo.NumericTextBox))
                                    (vd.FieldInput as EvlaRo.NumericTextBox).Text = "";
                                else if (vd.FieldInput.GetType() == typeof(TextBox))
                                    (vd.FieldInput as TextBox).Text = "";
                                else if (vd.FieldInput.GetType() == typeof(ModbusTextBox))
                                    (vd.FieldInput as ModbusTextBox).Text = "";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only a sender whose exact type is ComboBox is handled.
        /// </summary>
        private void Data_SelectedIndexChanged(object sender, EventArgs e)
        {
            // se non mittente valido impossibile determinare dati di selezione
            if (sender.GetType() != typeof(ComboBox))
                return;

            // The type combo that fired the event is located by scanning every form, command and
            // slot. Only the matching slot's input is rebuilt.
            ComboBox snd = (ComboBox)sender;

            // ricerca delle form in cui la listBox di tipo Data Type ?? presente
            // ricerca di tutte le form
            for(int i = 0; i < VsIc.Fm.Length; i++)
            {
                // SS della form selezionata
                VisualForm vfm = VsIc.Fm[i];

                // comandi generali 
                for (int j = 0; j < vfm.FormGenCommand.Length; j++)
                {
                    // elenco dei comandi generali
                    VisualData[] vfmdata = vfm.FormGenCommand[j].CommData;

                    // analisi per ogni command generale
                    for (int k = 0; k < vfmdata.Length; k++)
                    {
                        // l'oggetto sender ?? uno tra tutti i Lst presenti
                        if (vfmdata[k].FieldType == snd)
                        {
                            // The indexes i, j, k are reused on EdIc.Ic.FormList. This relies on
                            // VisualIcon mirroring FormList, CmdListGen/CmdListAdv and FrmData one
                            // to one.
                            CommandData[] cda = EdIc.Ic.FormList[i].CmdListGen[j].FrmData[k];

                            if (vfmdata[k].FieldInput != null)      // diverso da DATA_NONE nel DATA TYPE
                            {
                                Point fi_pt = vfmdata[k].FieldInput.Location;
                                Size fi_sz = vfmdata[k].FieldInput.Size;

                                // The new control reuses the old one's location and size, so the
                                // row layout does not shift.
                                DrawInputField(ref vfm.GenGroup, ref cda, ref vfmdata[k].FieldInput, vfmdata[k].FieldType.SelectedIndex, fi_pt, fi_sz);
                            }
                        }
                    }
                }

                // comandi avanzati
                for (int j = 0; j < vfm.FormAdvCommand.Length; j++)
                {
                    VisualData[] vfmdata = vfm.FormAdvCommand[j].CommData;
                    for (int k = 0; k < vfmdata.Length; k++)
                    {
                        if (vfmdata[k].FieldType == snd)
                        {
                            CommandData[] cda = EdIc.Ic.FormList[i].CmdListAdv[j].FrmData[k];
                            if (vfmdata[k].FieldInput != null) // diverso da DATA_NONE nel DATA TYPE
                            {
                                Point fi_pt = vfmdata[k].FieldInput.Location;
                                Size fi_sz = vfmdata[k].FieldInput.Size;

                                DrawInputField(ref vfm.AdvGroup, ref cda, ref vfmdata[k].FieldInput, vfmdata[k].FieldType.SelectedIndex, fi_pt, fi_sz);
                            }
                        }
                    }
                }
            }
        }

        // evento di chiusura finestra
        private void frmCmdEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // scrittura dei dati se la funzione ?? confermata
            if (DialogResult == DialogResult.OK)
                VsIc.Save(EdIc);
        }

        /// <summary>
        /// Editable register combos are widened to 220 and brought to front while focused, so they
        /// overlap the neighbouring fields. A single PreviousWidth is enough because Leave restores
        /// it before the next Enter.
        /// </summary>
        private void oocb_Enter(object sender, EventArgs e)
        {
            ComboBox a = (ComboBox)sender;
            a.BringToFront();
            if (a.DropDownStyle == ComboBoxStyle.DropDown)
            {
                PreviousWidth = a.Width;
                a.Width = DOUBLE_DATA_VAL_WIDTH;
            }
        }

        private void oocb_Leave(object sender, EventArgs e)
        {
            ComboBox a = (ComboBox)sender;
            if (a.DropDownStyle == ComboBoxStyle.DropDown)
            {
                a.Width = PreviousWidth;
            }
        }

        /// <summary>
        /// Only general-command combos are scanned. The first one that is visible, enabled and
        /// focused is handled, and then the method returns.
        /// </summary>
        private void oocb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ricerca delle form in cui la listBox di tipo Data Type ?? presente
            // ricerca di tutte le form
            for (int i = 0; i < VsIc.Fm.Length; i++)
            {
                // SS della form selezionata
                VisualForm vfm = VsIc.Fm[i];

                // comandi generali 
                for (int j = 0; j < vfm.FormGenCommand.Length; j++)
                {
                    // elenco dei comandi generali
                    VisualData[] vfmdata = vfm.FormGenCommand[j].CommData;

                    // analisi per ogni comando
                    for (int k = 0; k < vfmdata.Length; k++)
                    {
                        if (vfmdata[k].FieldInput.GetType() == typeof(ComboBox))
                        {
                            if (vfmdata[k].FieldInput.Visible && vfmdata[k].FieldInput.Enabled)
                            {
                                // Visible also reports false when a parent group is hidden, so
                                // combos on hidden forms are skipped.
                                if (vfmdata[k].FieldInput.Focused)
                                {
                                    try
                                    {
                                        ComboBox w = vfmdata[k].FieldInput as ComboBox;
                                        if (w != null)
                                        {
                                            // ricerca di descrizione
                                            var reg = ProgramData.Progetto.GetAxisSelected()?.GetRegister(vfmdata[k].FieldInput.Text, false);
                                            if (reg != null)
                                            {
                                                // The description pops up for 1000 ms and also stays
                                                // as the hover tooltip.
                                                toolTipHelp.Show(reg.Description, w, 1000);
                                                toolTipHelp.SetToolTip(w, reg.Description);
                                            }
                                            else
                                            {
                                                toolTipHelp.SetToolTip(w, "");
                                            }
                                        }
                                        // After a choice, focus moves to the next slot of the same
                                        // command row. The last slot keeps focus.
                                        if (k < vfmdata.Length - 1)
                                        {
                                            vfmdata[k + 1].FieldInput.Focus();
                                        }
                                    }
                                    catch
                                    {
                                        // A failure here moves on to the next slot instead of
                                        // returning.
                                        continue;
                                    }
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void frmCmdEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                // Setting DialogResult on a modal form closes it. FormClosed then skips the save
                // because the result is not OK.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            bool allFilledFields = AllFieldsFilled();

            bt[0].Enabled = allFilledFields;

        }

        // verifica che i campi visibili ed abilitati siano compilati
        private bool AllFieldsFilled()
        {
            // Only ModbusTextBox and NumericTextBox inputs count as required. Combos and plain
            // text boxes never block Ok, and no forms at all counts as filled.
            if (VsIc.Fm != null)
            {
                for (int i = 0; i < VsIc.Fm.Length; i++)
                {
                    // SS della form selezionata
                    VisualForm vfm = VsIc.Fm[i];

                    // comandi generali 
                    for (int j = 0; j < vfm.FormGenCommand.Length; j++)
                    {
                        // elenco dei comandi generali
                        VisualData[] vfmdata = vfm.FormGenCommand[j].CommData;

                        // analisi per ogni comando
                        for (int k = 0; k < vfmdata.Length; k++)
                        {
                            // Visible is false for any input inside a hidden group, so fields of
                            // unselected forms and a closed advanced section are ignored.
                            if (vfmdata[k].FieldInput.GetType() == typeof(ModbusTextBox)
                                && vfmdata[k].FieldInput.Visible & vfmdata[k].FieldInput.Enabled)
                            {
                                if (vfmdata[k].FieldInput.Text == "")
                                    return false;
                                // The bare text "M" is treated as unfilled, just like an empty
                                // string.
                                if (vfmdata[k].FieldInput.Text == "M")
                                    return false;
                            }
                            if (vfmdata[k].FieldInput.GetType() == typeof(EvlaRo.NumericTextBox)
                                && vfmdata[k].FieldInput.Visible && vfmdata[k].FieldInput.Enabled)
                            {
                                if (vfmdata[k].FieldInput.Text == "")
                                    return false;
                            }
                        }
                    }

                    // comandi avanzati
                    for (int j = 0; j < vfm.FormAdvCommand.Length; j++)
                    {
                        // elenco dei comandi avanzati
                        VisualData[] vfmdata = vfm.FormAdvCommand[j].CommData;

                        // analisi per ogni comando
                        for (int k = 0; k < vfmdata.Length; k++)
                        {
                            if (vfmdata[k].FieldInput.GetType() == typeof(ModbusTextBox)
                                && vfmdata[k].FieldInput.Visible && vfmdata[k].FieldInput.Enabled)
                            {
                                if (vfmdata[k].FieldInput.Text == "")
                                    return false;
                                if (vfmdata[k].FieldInput.Text == "M")
                                    return false;
                            }
                            if (vfmdata[k].FieldInput.GetType() == typeof(EvlaRo.NumericTextBox)
                                && vfmdata[k].FieldInput.Visible && vfmdata[k].FieldInput.Enabled)
                            {
                                if (vfmdata[k].FieldInput.Text == "")
                                    return false;
                            }
                        }
                    }
                }
            }

            return true;
        }
        #endregion
    }
}
