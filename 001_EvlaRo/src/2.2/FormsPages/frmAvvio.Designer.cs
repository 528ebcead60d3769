using RJCodeUI_M1.RJControls;

namespace EvlaRo._2._2.FormsPages
{
    partial class frmAvvio
    {
        // colonne: etichetta, offline, copia, online (avvio), copia, online (attuale)
        const int XLBL = 10, XOFF = 200, XB1 = 345, XB2 = 375, XON = 410, XB3 = 555, XATT = 590;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.rjPanel1 = new RJPanel();
            this.groupBox1 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.groupBox6 = new GroupBox();
            this.SuspendLayout();
            // 
            // rjPanel1: contenitore con scorrimento dei gruppi
            // 
            this.rjPanel1.AutoScroll = true;
            this.rjPanel1.Dock = DockStyle.Fill;
            this.rjPanel1.Name = "rjPanel1";
            // 
            // groupBox1: modo di avvio (Rstrtmode)
            // 
            Gruppo(groupBox1, "Modo di avvio", 10, 95);
            this.rjLabel48 = Metti(groupBox1, new RJLabel(), XOFF, 20, 140, "Offline");
            this.rjLabel49 = Metti(groupBox1, new RJLabel(), XON, 20, 140, "Online");
            this.rjLabel2 = Metti(groupBox1, new RJLabel(), XLBL, 52, 185, "Modo di avvio");
            this.cbModoAvvio_Offline = Metti(groupBox1, new RJComboBox(), XOFF, 52, 140);
            this.cbModoAvvio_Offline.TabIndex = 1; // il fuoco iniziale va al pulsante: la combo col fuoco non si aggiorna
            this.btnCopyStartModeOnlineToOffline = Metti(groupBox1, new RJButton(), XB1, 52, 28, "<");
            this.btnCopyStartModeOfflineToOnline = Metti(groupBox1, new RJButton(), XB2, 52, 28, ">");
            this.cbModoAvvio_Online = Metti(groupBox1, new RJComboBox(), XON, 52, 140);
            // 
            // groupBox3: movimento di avvio e rampe di profilo
            // 
            Gruppo(groupBox3, "Movimento", 115, 286);
            this.rjLabel41 = Metti(groupBox3, new RJLabel(), XOFF, 20, 140, "Offline");
            this.rjLabel42 = Metti(groupBox3, new RJLabel(), XON, 20, 140, "Online");
            this.rjLabel3 = Metti(groupBox3, new RJLabel(), XATT, 20, 140, "Attuale");
            this.rjLabel4 = Metti(groupBox3, new RJLabel(), XLBL, 52, 185, "Velocità");
            this.rjLabel5 = Metti(groupBox3, new RJLabel(), XLBL, 84, 185, "Velocità start/stop");
            this.rjLabel6 = Metti(groupBox3, new RJLabel(), XLBL, 116, 185, "Accelerazione");
            this.rjLabel7 = Metti(groupBox3, new RJLabel(), XLBL, 148, 185, "Decelerazione");
            this.rjLabel8 = Metti(groupBox3, new RJLabel(), XLBL, 180, 185, "Accelerazione profilo");
            this.rjLabel10 = Metti(groupBox3, new RJLabel(), XLBL, 212, 185, "Decelerazione profilo");
            this.rjLabel11 = Metti(groupBox3, new RJLabel(), XLBL, 244, 185, "Decelerazione emergenza");
            this.ucRstrtvel_Offline = Registro(groupBox3, XOFF, 52, false);
            this.ucRstrtvss_Offline = Registro(groupBox3, XOFF, 84, false);
            this.ucRstrtacc_Offline = Registro(groupBox3, XOFF, 116, false);
            this.ucRstrtdec_Offline = Registro(groupBox3, XOFF, 148, false);
            this.ucRaccpro_Offline = Registro(groupBox3, XOFF, 180, false);
            this.ucRdecpro_Offline = Registro(groupBox3, XOFF, 212, false);
            this.ucRdeceme_Offline = Registro(groupBox3, XOFF, 244, false);
            this.ucRstrtvel_Online = Registro(groupBox3, XON, 52, true);
            this.ucRstrtvss_Online = Registro(groupBox3, XON, 84, true);
            this.ucRstrtacc_Online = Registro(groupBox3, XON, 116, true);
            this.ucRstrtdec_Online = Registro(groupBox3, XON, 148, true);
            this.ucRaccpro_Online = Registro(groupBox3, XON, 180, true);
            this.ucRdecpro_Online = Registro(groupBox3, XON, 212, true);
            this.ucRdeceme_Online = Registro(groupBox3, XON, 244, true);
            this.ucRvel_Online = Registro(groupBox3, XATT, 52, true);
            this.ucRvss_Online = Registro(groupBox3, XATT, 84, true);
            this.ucRacc_Online = Registro(groupBox3, XATT, 116, true);
            this.ucRdec_Online = Registro(groupBox3, XATT, 148, true);
            this.btnCopyMovmentStartOnlineToOffline = Metti(groupBox3, new RJButton(), XB1, 52, 28, "<");
            this.btnCopyMovmentStartOnlineToOnline = Metti(groupBox3, new RJButton(), XB2, 52, 28, ">");
            this.btnCopyMovmentOnlineToStart = Metti(groupBox3, new RJButton(), XB3, 52, 28, "<");
            this.btnCopyMovmentOnlineToOffline = Metti(groupBox3, new RJButton(), XB1, 180, 28, "<");
            // 
            // groupBox4: azzeramento (homing) di avvio e parametri di azzeramento
            // 
            Gruppo(groupBox4, "Azzeramento", 411, 350);
            this.rjLabel12 = Metti(groupBox4, new RJLabel(), XOFF, 20, 140, "Offline");
            this.rjLabel13 = Metti(groupBox4, new RJLabel(), XON, 20, 140, "Online");
            this.rjLabel14 = Metti(groupBox4, new RJLabel(), XATT, 20, 140, "Attuale");
            this.rjLabel15 = Metti(groupBox4, new RJLabel(), XLBL, 52, 185, "Tipo di azzeramento");
            this.rjLabel16 = Metti(groupBox4, new RJLabel(), XLBL, 84, 185, "Velocità alta");
            this.rjLabel17 = Metti(groupBox4, new RJLabel(), XLBL, 116, 185, "Velocità bassa");
            this.rjLabel18 = Metti(groupBox4, new RJLabel(), XLBL, 148, 185, "Accelerazione");
            this.rjLabel19 = Metti(groupBox4, new RJLabel(), XLBL, 180, 185, "Spazio massimo");
            this.rjLabel20 = Metti(groupBox4, new RJLabel(), XLBL, 212, 185, "Offset");
            this.rjLabel21 = Metti(groupBox4, new RJLabel(), XLBL, 244, 185, "Corrente di battuta");
            this.rjLabel22 = Metti(groupBox4, new RJLabel(), XLBL, 276, 185, "Tempo di battuta");
            this.rjLabel23 = Metti(groupBox4, new RJLabel(), XLBL, 308, 185, "Posizione");
            this.cbTipoAzzeramentoAvvioOffline = Metti(groupBox4, new RJComboBox(), XOFF, 52, 140);
            this.cbTipoAzzeramentoAvvioOnline = Metti(groupBox4, new RJComboBox(), XON, 52, 140);
            this.cbTipoAzzeramento_Online = Metti(groupBox4, new RJComboBox(), XATT, 52, 140);
            this.ucRstrthvh_Offline = Registro(groupBox4, XOFF, 84, false);
            this.ucRstrthvl_Offline = Registro(groupBox4, XOFF, 116, false);
            this.ucRstrthacc_Offline = Registro(groupBox4, XOFF, 148, false);
            this.ucRegisterRhmaxspc_Offline = Registro(groupBox4, XOFF, 180, false);
            this.ucRegisterRhofs_Offline = Registro(groupBox4, XOFF, 212, false);
            this.ucRegisterRhcurcoll_Offline = Registro(groupBox4, XOFF, 244, false);
            this.ucRegisterRhtimcoll_Offline = Registro(groupBox4, XOFF, 276, false);
            this.ucRegisterRhpos_Offline = Registro(groupBox4, XOFF, 308, false);
            this.ucRstrthvh_Online = Registro(groupBox4, XON, 84, true);
            this.ucRstrthvl_Online = Registro(groupBox4, XON, 116, true);
            this.ucRstrthacc_Online = Registro(groupBox4, XON, 148, true);
            this.ucRegisterRhmaxspc_Online = Registro(groupBox4, XON, 180, true);
            this.ucRegisterRhofs_Online = Registro(groupBox4, XON, 212, true);
            this.ucRegisterRhcurcoll_Online = Registro(groupBox4, XON, 244, true);
            this.ucRegisterRhtimcoll_Online = Registro(groupBox4, XON, 276, true);
            this.ucRegisterRhpos_Online = Registro(groupBox4, XON, 308, true);
            this.ucRhvh_Online = Registro(groupBox4, XATT, 84, true);
            this.ucRhvl_Online = Registro(groupBox4, XATT, 116, true);
            this.ucRhacc_Online = Registro(groupBox4, XATT, 148, true);
            this.btnCopyTipoAzzeramentoOnlineStartToOffline = Metti(groupBox4, new RJButton(), XB1, 52, 28, "<");
            this.btnCopyTipoAzzeramentoOnlineToOnlineStart = Metti(groupBox4, new RJButton(), XB3, 52, 28, "<");
            this.btnCopyHomeStartOnlineToOffline = Metti(groupBox4, new RJButton(), XB1, 84, 28, "<");
            this.btnCopyHomeStartOnlineToOnline = Metti(groupBox4, new RJButton(), XB2, 84, 28, ">");
            this.btnCopyHomeOnlineToStart = Metti(groupBox4, new RJButton(), XB3, 84, 28, "<");
            this.btnCopyHomeOnlineToOffline = Metti(groupBox4, new RJButton(), XB1, 180, 28, "<");
            // 
            // groupBox6: modo corrente (Rcurmode)
            // 
            Gruppo(groupBox6, "Corrente", 771, 95);
            this.rjLabel26 = Metti(groupBox6, new RJLabel(), XLBL, 25, 185, "Offline");
            this.rjLabel27 = Metti(groupBox6, new RJLabel(), XLBL, 57, 185, "Online");
            this.btnCorrenteNominale_Offline = Metti(groupBox6, new RJButton(), XOFF, 25, 100, "Nominale");
            this.btnCorrenteRidotta_Offline = Metti(groupBox6, new RJButton(), XOFF + 105, 25, 100, "Ridotta");
            this.btnCorrenteBoost_Offline = Metti(groupBox6, new RJButton(), XOFF + 210, 25, 100, "Boost");
            this.btnCorrenteNominale_Online = Metti(groupBox6, new RJButton(), XOFF, 57, 100, "Nominale");
            this.btnCorrenteRidotta_Online = Metti(groupBox6, new RJButton(), XOFF + 105, 57, 100, "Ridotta");
            this.btnCorrenteBoost_Online = Metti(groupBox6, new RJButton(), XOFF + 210, 57, 100, "Boost");
            this.btnCopyCurrentOnlineToOffline = Metti(groupBox6, new RJButton(), XATT, 57, 140, "Online > Offline");
            // 
            // eventi
            // 
            this.cbModoAvvio_Offline.OnSelectedIndexChanged += new System.EventHandler(this.cbModoAvvio_Offline_OnSelectedIndexChanged);
            this.cbModoAvvio_Online.OnSelectedIndexChanged += new System.EventHandler(this.cbModoAvvio_Online_OnSelectedIndexChanged);
            this.cbTipoAzzeramentoAvvioOffline.OnSelectedIndexChanged += new System.EventHandler(this.cbTipoAzzeramentoAvvioOffline_OnSelectedIndexChanged);
            this.cbTipoAzzeramentoAvvioOnline.OnSelectedIndexChanged += new System.EventHandler(this.cbTipoAzzeramentoAvvioOnline_OnSelectedIndexChanged);
            this.cbTipoAzzeramento_Online.OnSelectedIndexChanged += new System.EventHandler(this.cbTipoAzzeramento_Online_OnSelectedIndexChanged);
            this.btnCopyStartModeOnlineToOffline.Click += new System.EventHandler(this.btnCopyStartModeOfflineToOnline_Click);
            this.btnCopyStartModeOfflineToOnline.Click += new System.EventHandler(this.btnCopyStartModeOfflineToOnline_Click_1);
            this.btnCopyMovmentStartOnlineToOffline.Click += new System.EventHandler(this.btnCopyMovmentStartOnlineToOffline_Click);
            this.btnCopyMovmentStartOnlineToOnline.Click += new System.EventHandler(this.btnCopyMovmentStartOnlineToOnline_Click);
            this.btnCopyMovmentOnlineToStart.Click += new System.EventHandler(this.btnCopyMovmentOnlineToStart_Click);
            this.btnCopyMovmentOnlineToOffline.Click += new System.EventHandler(this.btnCopyMovmentOnlineToOffline_Click);
            this.btnCopyTipoAzzeramentoOnlineStartToOffline.Click += new System.EventHandler(this.btnCopyTipoAzzeramentoOnlineStartToOffline_Click);
            this.btnCopyTipoAzzeramentoOnlineToOnlineStart.Click += new System.EventHandler(this.btnCopyTipoAzzeramentoOnlineToOnlineStart_Click);
            this.btnCopyHomeStartOnlineToOffline.Click += new System.EventHandler(this.btnCopyHomeStartOnlineToOffline_Click);
            this.btnCopyHomeStartOnlineToOnline.Click += new System.EventHandler(this.btnCopyHomeStartOnlineToOnline_Click);
            this.btnCopyHomeOnlineToStart.Click += new System.EventHandler(this.btnCopyHomeOnlineToStart_Click);
            this.btnCopyHomeOnlineToOffline.Click += new System.EventHandler(this.btnCopyHomeOnlineToOffline_Click);
            this.btnCorrenteNominale_Offline.Click += new System.EventHandler(this.btnCorrenteNominale_Offline_Click);
            this.btnCorrenteRidotta_Offline.Click += new System.EventHandler(this.btnCorrenteRidotta_Offline_Click);
            this.btnCorrenteBoost_Offline.Click += new System.EventHandler(this.btnCorrenteBoost_Offline_Click);
            this.btnCorrenteNominale_Online.Click += new System.EventHandler(this.btnCorrenteNominale_Online_Click);
            this.btnCorrenteRidotta_Online.Click += new System.EventHandler(this.btnCorrenteRidotta_Online_Click);
            this.btnCorrenteBoost_Online.Click += new System.EventHandler(this.btnCorrenteBoost_Online_Click);
            this.btnCopyCurrentOnlineToOffline.Click += new System.EventHandler(this.btnCopyCurrentOnlineToOffline_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 200;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // frmAvvio
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.rjPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAvvio";
            this.Text = "Avvio";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Posiziona il gruppo nel pannello con scorrimento
        /// </summary>
        private void Gruppo(GroupBox gb, string text, int y, int height)
        {
            gb.Text = text;
            gb.SetBounds(10, y, 750, height);
            rjPanel1.Controls.Add(gb);
        }

        /// <summary>
        /// Posiziona il controllo nel gruppo, alla riga e colonna indicate
        /// </summary>
        private static T Metti<T>(Control parent, T c, int x, int y, int width, string text = null) where T : Control
        {
            c.SetBounds(x, y, width, 27);
            if (c is ComboBox cb)
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
            if (text != null)
                c.Text = text;
            parent.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// Casella di un registro, offline o online; il nome del registro lo assegna InitGUI
        /// </summary>
        private static ucRegisterTextBox Registro(Control parent, int x, int y, bool online) =>
            Metti(parent, new ucRegisterTextBox { UseOnlineValue = online }, x, y, 140);
    }
}
