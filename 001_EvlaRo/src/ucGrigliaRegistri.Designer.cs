namespace EvlaRo
{
    partial class ucGrigliaRegistri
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucGrigliaRegistri));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            dgvData = new RJCodeUI_M1.RJControls.RJDataGridView();
            menuRegister = new RJCodeUI_M1.RJControls.RJDropdownMenu(components);
            addToFavoritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            removeFromFavoritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            addToPlottedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            removeFromPlottedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            infoRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)dgvData).BeginInit();
            menuRegister.SuspendLayout();
            SuspendLayout();
            // 
            // dgvData
            // 
            dgvData.AllowUserToAddRows = false;
            dgvData.AllowUserToDeleteRows = false;
            dgvData.AllowUserToResizeRows = false;
            dgvData.AlternatingRowsColor = System.Drawing.Color.Empty;
            dgvData.AlternatingRowsColorApply = false;
            dgvData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvData.BackgroundColor = System.Drawing.Color.FromArgb(250, 252, 253);
            dgvData.BorderRadius = 20;
            dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dgvData.ColumnHeaderColor = System.Drawing.Color.MediumPurple;
            dgvData.ColumnHeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            dgvData.ColumnHeaderHeight = 40;
            dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(dgvData, "dgvData");
            dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvData.ColumnHeaderTextColor = System.Drawing.Color.White;
            dgvData.ColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvData.ContextMenuStrip = menuRegister;
            dgvData.Customizable = false;
            dgvData.DgvBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            dgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgvData.EnableHeadersVisualStyles = false;
            dgvData.GridColor = System.Drawing.Color.Gainsboro;
            dgvData.Name = "dgvData";
            dgvData.RowHeaderColor = System.Drawing.Color.WhiteSmoke;
            dgvData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(213, 199, 241);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvData.RowHeadersVisible = false;
            dgvData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvData.RowHeight = 40;
            dgvData.RowsColor = System.Drawing.Color.FromArgb(250, 252, 253);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(213, 199, 241);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Gray;
            dgvData.RowsDefaultCellStyle = dataGridViewCellStyle3;
            dgvData.RowsTextColor = System.Drawing.Color.Gray;
            dgvData.RowTemplate.Height = 40;
            dgvData.SelectionBackColor = System.Drawing.Color.FromArgb(213, 199, 241);
            dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvData.SelectionTextColor = System.Drawing.Color.Gray;
            dgvData.CellBeginEdit += dgvData_CellBeginEdit;
            dgvData.CellClick += dgvData_CellClick;
            dgvData.CellDoubleClick += dgvData_CellDoubleClick;
            dgvData.CellEndEdit += dgvData_CellEndEdit;
            dgvData.CellMouseEnter += dgvData_CellMouseEnter;
            dgvData.CellMouseLeave += dgvData_CellMouseLeave;
            dgvData.CellPainting += dgvData_CellPainting;
            dgvData.KeyDown += dgvData_KeyDown;
            // 
            // menuRegister
            // 
            menuRegister.ActiveMenuItem = false;
            resources.ApplyResources(menuRegister, "menuRegister");
            menuRegister.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { addToFavoritesToolStripMenuItem, removeFromFavoritesToolStripMenuItem, addToPlottedToolStripMenuItem, removeFromPlottedToolStripMenuItem, helpToolStripMenuItem, infoRegisterToolStripMenuItem });
            menuRegister.Name = "menuRegister";
            menuRegister.OwnerIsMenuButton = false;
            // 
            // addToFavoritesToolStripMenuItem
            // 
            addToFavoritesToolStripMenuItem.Name = "addToFavoritesToolStripMenuItem";
            resources.ApplyResources(addToFavoritesToolStripMenuItem, "addToFavoritesToolStripMenuItem");
            addToFavoritesToolStripMenuItem.Click += addToFavoritesToolStripMenuItem_Click;
            // 
            // removeFromFavoritesToolStripMenuItem
            // 
            removeFromFavoritesToolStripMenuItem.Name = "removeFromFavoritesToolStripMenuItem";
            resources.ApplyResources(removeFromFavoritesToolStripMenuItem, "removeFromFavoritesToolStripMenuItem");
            removeFromFavoritesToolStripMenuItem.Click += removeFromFavoritesToolStripMenuItem_Click;
            // 
            // addToPlottedToolStripMenuItem
            // 
            addToPlottedToolStripMenuItem.Name = "addToPlottedToolStripMenuItem";
            resources.ApplyResources(addToPlottedToolStripMenuItem, "addToPlottedToolStripMenuItem");
            addToPlottedToolStripMenuItem.Click += addToPlottedToolStripMenuItem_Click;
            // 
            // removeFromPlottedToolStripMenuItem
            // 
            removeFromPlottedToolStripMenuItem.Name = "removeFromPlottedToolStripMenuItem";
            resources.ApplyResources(removeFromPlottedToolStripMenuItem, "removeFromPlottedToolStripMenuItem");
            removeFromPlottedToolStripMenuItem.Click += removeFromPlottedToolStripMenuItem_Click;
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(helpToolStripMenuItem, "helpToolStripMenuItem");
            helpToolStripMenuItem.Click += helpToolStripMenuItem_Click;
            // 
            // infoRegisterToolStripMenuItem
            // 
            infoRegisterToolStripMenuItem.Name = "infoRegisterToolStripMenuItem";
            resources.ApplyResources(infoRegisterToolStripMenuItem, "infoRegisterToolStripMenuItem");
            infoRegisterToolStripMenuItem.Click += infoRegisterToolStripMenuItem_Click;
            // 
            // ucGrigliaRegistri
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dgvData);
            Name = "ucGrigliaRegistri";
            ((System.ComponentModel.ISupportInitialize)dgvData).EndInit();
            menuRegister.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private RJCodeUI_M1.RJControls.RJDataGridView dgvData;
        private RJCodeUI_M1.RJControls.RJDropdownMenu menuRegister;
        private System.Windows.Forms.ToolStripMenuItem addToFavoritesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeFromFavoritesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToPlottedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeFromPlottedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoRegisterToolStripMenuItem;
    }
}
