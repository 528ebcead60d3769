using FontAwesome.Sharp;
using Microsoft.Win32;
using RJCodeUI_M1.Settings;
using EvlaRo._2._2.FormsPages;
using EvlaRo.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvlaRo._2._2.FormsPages
{


    partial class frmRegistriVariabili
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistriVariabili));
            tableLayoutPanel1 = new TableLayoutPanel();
            btnGroupPlotted = new RJCodeUI_M1.RJControls.RJButton();
            btnGroupFavorites = new RJCodeUI_M1.RJControls.RJButton();
            btnGroupRegister = new RJCodeUI_M1.RJControls.RJButton();
            btnGroupVariables = new RJCodeUI_M1.RJControls.RJButton();
            tbFilter = new RJCodeUI_M1.RJControls.RJTextBox();
            btnSaveFavorites = new RJCodeUI_M1.RJControls.RJButton();
            btnOpenFavorites = new RJCodeUI_M1.RJControls.RJButton();
            ucGrigliaRegistri1 = new ucGrigliaRegistri();
            timerRefresh = new System.Windows.Forms.Timer(components);
            rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            splitContainer = new SplitContainer();
            chartTraces = new Q.Chart.MyChart();
            chartContextMenu = new ContextMenuStrip(components);
            pausaRiprendiGraficoToolStripMenuItem = new ToolStripMenuItem();
            impostaPuntoDiMisura1ToolStripMenuItem = new ToolStripMenuItem();
            impostaPuntoDiMisura2ToolStripMenuItem = new ToolStripMenuItem();
            btnClearChart = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            esportaGraficoToolStripMenuItem = new ToolStripMenuItem();
            salvaImmagineToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            menuItemTimeWindow = new ToolStripMenuItem();
            cbTraceChartTimeRange = new ToolStripComboBox();
            tableLayoutPanel1.SuspendLayout();
            rjPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer).BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            chartContextMenu.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(btnGroupPlotted, 5, 0);
            tableLayoutPanel1.Controls.Add(btnGroupFavorites, 4, 0);
            tableLayoutPanel1.Controls.Add(btnGroupRegister, 2, 0);
            tableLayoutPanel1.Controls.Add(btnGroupVariables, 3, 0);
            tableLayoutPanel1.Controls.Add(tbFilter, 0, 0);
            tableLayoutPanel1.Controls.Add(btnSaveFavorites, 6, 0);
            tableLayoutPanel1.Controls.Add(btnOpenFavorites, 7, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnGroupPlotted
            // 
            btnGroupPlotted.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnGroupPlotted.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnGroupPlotted.BorderRadius = 0;
            btnGroupPlotted.BorderSize = 0;
            btnGroupPlotted.Design = RJCodeUI_M1.RJControls.ButtonDesign.Classic;
            resources.ApplyResources(btnGroupPlotted, "btnGroupPlotted");
            btnGroupPlotted.FlatAppearance.BorderSize = 0;
            btnGroupPlotted.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnGroupPlotted.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnGroupPlotted.ForeColor = System.Drawing.Color.White;
            btnGroupPlotted.IconChar = FontAwesome.Sharp.IconChar.ChartLine;
            btnGroupPlotted.IconColor = System.Drawing.Color.White;
            btnGroupPlotted.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnGroupPlotted.IconSize = 24;
            btnGroupPlotted.Name = "btnGroupPlotted";
            btnGroupPlotted.Style = RJCodeUI_M1.RJControls.ControlStyle.Material;
            btnGroupPlotted.UseVisualStyleBackColor = false;
            btnGroupPlotted.Click += new EventHandler(btnGroupPlotted_Click);
            // 
            // btnGroupFavorites
            // 
            btnGroupFavorites.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnGroupFavorites.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnGroupFavorites.BorderRadius = 0;
            btnGroupFavorites.BorderSize = 0;
            btnGroupFavorites.Design = RJCodeUI_M1.RJControls.ButtonDesign.Classic;
            resources.ApplyResources(btnGroupFavorites, "btnGroupFavorites");
            btnGroupFavorites.FlatAppearance.BorderSize = 0;
            btnGroupFavorites.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnGroupFavorites.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnGroupFavorites.ForeColor = System.Drawing.Color.White;
            btnGroupFavorites.IconChar = FontAwesome.Sharp.IconChar.Star;
            btnGroupFavorites.IconColor = System.Drawing.Color.White;
            btnGroupFavorites.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnGroupFavorites.IconSize = 24;
            btnGroupFavorites.Name = "btnGroupFavorites";
            btnGroupFavorites.Style = RJCodeUI_M1.RJControls.ControlStyle.Material;
            btnGroupFavorites.UseVisualStyleBackColor = false;
            btnGroupFavorites.Click += new EventHandler(btnGroupFavorites_Click);
            // 
            // btnGroupRegister
            // 
            btnGroupRegister.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnGroupRegister.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnGroupRegister.BorderRadius = 0;
            btnGroupRegister.BorderSize = 0;
            btnGroupRegister.Design = RJCodeUI_M1.RJControls.ButtonDesign.Classic;
            resources.ApplyResources(btnGroupRegister, "btnGroupRegister");
            btnGroupRegister.FlatAppearance.BorderSize = 0;
            btnGroupRegister.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnGroupRegister.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnGroupRegister.ForeColor = System.Drawing.Color.White;
            btnGroupRegister.IconChar = FontAwesome.Sharp.IconChar.Microchip;
            btnGroupRegister.IconColor = System.Drawing.Color.White;
            btnGroupRegister.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnGroupRegister.IconSize = 24;
            btnGroupRegister.Name = "btnGroupRegister";
            btnGroupRegister.Style = RJCodeUI_M1.RJControls.ControlStyle.Material;
            btnGroupRegister.UseVisualStyleBackColor = false;
            btnGroupRegister.Click += new EventHandler(btnGroupRegister_Click);
            // 
            // btnGroupVariables
            // 
            btnGroupVariables.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnGroupVariables.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnGroupVariables.BorderRadius = 0;
            btnGroupVariables.BorderSize = 0;
            btnGroupVariables.Design = RJCodeUI_M1.RJControls.ButtonDesign.Classic;
            resources.ApplyResources(btnGroupVariables, "btnGroupVariables");
            btnGroupVariables.FlatAppearance.BorderSize = 0;
            btnGroupVariables.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnGroupVariables.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnGroupVariables.ForeColor = System.Drawing.Color.White;
            btnGroupVariables.IconChar = FontAwesome.Sharp.IconChar.ClipboardList;
            btnGroupVariables.IconColor = System.Drawing.Color.White;
            btnGroupVariables.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnGroupVariables.IconSize = 24;
            btnGroupVariables.Name = "btnGroupVariables";
            btnGroupVariables.Style = RJCodeUI_M1.RJControls.ControlStyle.Material;
            btnGroupVariables.UseVisualStyleBackColor = false;
            btnGroupVariables.Click += new EventHandler(btnGroupVariables_Click);
            // 
            // tbFilter
            // 
            resources.ApplyResources(tbFilter, "tbFilter");
            tbFilter.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbFilter.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbFilter.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbFilter.BorderRadius = 0;
            tbFilter.BorderSize = 2;
            tbFilter.Customizable = false;
            tbFilter.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbFilter.MultiLine = false;
            tbFilter.Name = "tbFilter";
            tbFilter.NumericOnly = false;
            tbFilter.PasswordChar = false;
            tbFilter.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbFilter.PlaceHolderText = "Ricerca...";
            tbFilter.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Material;
            tbFilter.TextAligment = HorizontalAlignment.Left;
            tbFilter.onTextChanged += tbFilter_onTextChanged;
            // 
            // btnSaveFavorites
            // 
            btnSaveFavorites.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnSaveFavorites.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnSaveFavorites.BorderRadius = 0;
            btnSaveFavorites.BorderSize = 0;
            btnSaveFavorites.Design = RJCodeUI_M1.RJControls.ButtonDesign.Classic;
            resources.ApplyResources(btnSaveFavorites, "btnSaveFavorites");
            btnSaveFavorites.FlatAppearance.BorderSize = 0;
            btnSaveFavorites.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnSaveFavorites.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnSaveFavorites.ForeColor = System.Drawing.Color.White;
            btnSaveFavorites.IconChar = FontAwesome.Sharp.IconChar.Save;
            btnSaveFavorites.IconColor = System.Drawing.Color.White;
            btnSaveFavorites.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnSaveFavorites.IconSize = 24;
            btnSaveFavorites.Name = "btnSaveFavorites";
            btnSaveFavorites.Style = RJCodeUI_M1.RJControls.ControlStyle.Material;
            btnSaveFavorites.UseVisualStyleBackColor = false;
            btnSaveFavorites.Click += btnSaveFavorites_Click;
            // 
            // btnOpenFavorites
            // 
            btnOpenFavorites.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnOpenFavorites.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnOpenFavorites.BorderRadius = 0;
            btnOpenFavorites.BorderSize = 0;
            btnOpenFavorites.Design = RJCodeUI_M1.RJControls.ButtonDesign.Classic;
            resources.ApplyResources(btnOpenFavorites, "btnOpenFavorites");
            btnOpenFavorites.FlatAppearance.BorderSize = 0;
            btnOpenFavorites.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnOpenFavorites.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnOpenFavorites.ForeColor = System.Drawing.Color.White;
            btnOpenFavorites.IconChar = FontAwesome.Sharp.IconChar.FolderOpen;
            btnOpenFavorites.IconColor = System.Drawing.Color.White;
            btnOpenFavorites.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnOpenFavorites.IconSize = 24;
            btnOpenFavorites.Name = "btnOpenFavorites";
            btnOpenFavorites.Style = RJCodeUI_M1.RJControls.ControlStyle.Material;
            btnOpenFavorites.UseVisualStyleBackColor = false;
            btnOpenFavorites.Click += btnOpenFavorites_Click;
            // 
            // ucGrigliaRegistri1
            // 
            ucGrigliaRegistri1.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(ucGrigliaRegistri1, "ucGrigliaRegistri1");
            ucGrigliaRegistri1.FilterGroup = ucGrigliaRegistri.EnumFilterGroup.REGISTERS;
            ucGrigliaRegistri1.Name = "ucGrigliaRegistri1";
            ucGrigliaRegistri1.SearchText = "";
            // 
            // timerRefresh
            // 
            timerRefresh.Enabled = true;
            timerRefresh.Interval = 250;
            timerRefresh.Tick += timerRefresh_Tick;
            // 
            // rjPanel1
            // 
            rjPanel1.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            rjPanel1.BorderRadius = 0;
            rjPanel1.BorderSize = 0;
            rjPanel1.Controls.Add(splitContainer);
            rjPanel1.Controls.Add(tableLayoutPanel1);
            rjPanel1.Customizable = false;
            resources.ApplyResources(rjPanel1, "rjPanel1");
            rjPanel1.Name = "rjPanel1";
            // 
            // splitContainer
            // 
            resources.ApplyResources(splitContainer, "splitContainer");
            splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            splitContainer.Panel1.Controls.Add(ucGrigliaRegistri1);
            // 
            // splitContainer.Panel2
            // 
            splitContainer.Panel2.Controls.Add(chartTraces);
            // 
            // chartTraces
            // 
            chartTraces.ChartFont = new System.Drawing.Font("Verdana", 9F);
            chartTraces.ContextMenuStrip = chartContextMenu;
            resources.ApplyResources(chartTraces, "chartTraces");
            chartTraces.Name = "chartTraces";
            // 
            // chartContextMenu
            // 
            chartContextMenu.Items.AddRange(new ToolStripItem[] { pausaRiprendiGraficoToolStripMenuItem, impostaPuntoDiMisura1ToolStripMenuItem, impostaPuntoDiMisura2ToolStripMenuItem, btnClearChart, toolStripSeparator2, esportaGraficoToolStripMenuItem, salvaImmagineToolStripMenuItem, toolStripSeparator1, menuItemTimeWindow });
            chartContextMenu.Name = "chartContextMenu";
            resources.ApplyResources(chartContextMenu, "chartContextMenu");
            chartContextMenu.Opening += chartContextMenu_Opening;
            // 
            // pausaRiprendiGraficoToolStripMenuItem
            // 
            pausaRiprendiGraficoToolStripMenuItem.Name = "pausaRiprendiGraficoToolStripMenuItem";
            resources.ApplyResources(pausaRiprendiGraficoToolStripMenuItem, "pausaRiprendiGraficoToolStripMenuItem");
            pausaRiprendiGraficoToolStripMenuItem.Click += pausaRiprendiGraficoToolStripMenuItem_Click;
            // 
            // impostaPuntoDiMisura1ToolStripMenuItem
            // 
            impostaPuntoDiMisura1ToolStripMenuItem.Name = "impostaPuntoDiMisura1ToolStripMenuItem";
            resources.ApplyResources(impostaPuntoDiMisura1ToolStripMenuItem, "impostaPuntoDiMisura1ToolStripMenuItem");
            impostaPuntoDiMisura1ToolStripMenuItem.Click += impostaPuntoDiMisura1ToolStripMenuItem_Click;
            // 
            // impostaPuntoDiMisura2ToolStripMenuItem
            // 
            impostaPuntoDiMisura2ToolStripMenuItem.Name = "impostaPuntoDiMisura2ToolStripMenuItem";
            resources.ApplyResources(impostaPuntoDiMisura2ToolStripMenuItem, "impostaPuntoDiMisura2ToolStripMenuItem");
            impostaPuntoDiMisura2ToolStripMenuItem.Click += impostaPuntoDiMisura2ToolStripMenuItem_Click;
            // 
            // btnClearChart
            // 
            btnClearChart.Name = "btnClearChart";
            resources.ApplyResources(btnClearChart, "btnClearChart");
            btnClearChart.Click += btnClearChart_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            // 
            // esportaGraficoToolStripMenuItem
            // 
            esportaGraficoToolStripMenuItem.Name = "esportaGraficoToolStripMenuItem";
            resources.ApplyResources(esportaGraficoToolStripMenuItem, "esportaGraficoToolStripMenuItem");
            esportaGraficoToolStripMenuItem.Click += esportaGraficoToolStripMenuItem_Click;
            // 
            // salvaImmagineToolStripMenuItem
            // 
            salvaImmagineToolStripMenuItem.Name = "salvaImmagineToolStripMenuItem";
            resources.ApplyResources(salvaImmagineToolStripMenuItem, "salvaImmagineToolStripMenuItem");
            salvaImmagineToolStripMenuItem.Click += salvaImmagineToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // menuItemTimeWindow
            // 
            menuItemTimeWindow.DropDownItems.AddRange(new ToolStripItem[] { cbTraceChartTimeRange });
            menuItemTimeWindow.Name = "menuItemTimeWindow";
            resources.ApplyResources(menuItemTimeWindow, "menuItemTimeWindow");
            // 
            // cbTraceChartTimeRange
            // 
            cbTraceChartTimeRange.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTraceChartTimeRange.Name = "cbTraceChartTimeRange";
            resources.ApplyResources(cbTraceChartTimeRange, "cbTraceChartTimeRange");
            cbTraceChartTimeRange.SelectedIndexChanged += cbTraceChartTimeRange_SelectedIndexChanged;
            // 
            // frmRegistriVariabili
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(rjPanel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmRegistriVariabili";
            Load += frmRegistriVariabili_Load;
            tableLayoutPanel1.ResumeLayout(false);
            rjPanel1.ResumeLayout(false);
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
            splitContainer.ResumeLayout(false);
            chartContextMenu.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private RJCodeUI_M1.RJControls.RJTextBox tbFilter;
        private ucGrigliaRegistri ucGrigliaRegistri1;
        private RJCodeUI_M1.RJControls.RJButton btnGroupRegister;
        private RJCodeUI_M1.RJControls.RJButton btnGroupVariables;
        private RJCodeUI_M1.RJControls.RJButton btnGroupFavorites;
        private System.Windows.Forms.Timer timerRefresh;
        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private RJCodeUI_M1.RJControls.RJButton btnSaveFavorites;
        private RJCodeUI_M1.RJControls.RJButton btnOpenFavorites;
        private Q.Chart.MyChart chartTraces;
        private SplitContainer splitContainer;
        private RJCodeUI_M1.RJControls.RJButton btnGroupPlotted;
        private ContextMenuStrip chartContextMenu;
        private ToolStripMenuItem btnClearChart;
        private ToolStripMenuItem pausaRiprendiGraficoToolStripMenuItem;
        private ToolStripMenuItem esportaGraficoToolStripMenuItem;
        private ToolStripMenuItem impostaPuntoDiMisura1ToolStripMenuItem;
        private ToolStripMenuItem impostaPuntoDiMisura2ToolStripMenuItem;
        private ToolStripMenuItem salvaImmagineToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuItemTimeWindow;
        private ToolStripComboBox cbTraceChartTimeRange;
    }
}
