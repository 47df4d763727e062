using System.ComponentModel;

namespace ShortCutsManager
{
    partial class ShortCutManager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShortCutManager));
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.btn_addShortCut = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButtonLanguage = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButtonOptions = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButtonInfo = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.dgw_ShortCuts = new System.Windows.Forms.DataGridView();
            this.Open = new System.Windows.Forms.DataGridViewImageColumn();
            this.Edit = new System.Windows.Forms.DataGridViewImageColumn();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdb_onlyWeb = new System.Windows.Forms.RadioButton();
            this.rdb_onlyFolder = new System.Windows.Forms.RadioButton();
            this.rdb_all = new System.Windows.Forms.RadioButton();
            this.lbl_freeSearch = new System.Windows.Forms.Label();
            this.txb_freeSearch = new System.Windows.Forms.TextBox();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolStripMenu.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgw_ShortCuts)).BeginInit();
            this.panelSearch.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_addShortCut,
            this.toolStripSeparator1,
            this.toolStripDropDownButtonLanguage,
            this.toolStripSeparator4,
            this.toolStripDropDownButtonOptions,
            this.toolStripSeparator3,
            this.toolStripDropDownButtonInfo,
            this.toolStripSeparator2,
            this.btn_close,
            this.toolStripSeparator5});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(698, 25);
            this.toolStripMenu.TabIndex = 0;
            this.toolStripMenu.Text = "toolStrip1";
            // 
            // btn_addShortCut
            // 
            this.btn_addShortCut.Image = global::ShortCutsManager.Properties.Resources.application_add;
            this.btn_addShortCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_addShortCut.Name = "btn_addShortCut";
            this.btn_addShortCut.Size = new System.Drawing.Size(23, 22);
            this.btn_addShortCut.Click += new System.EventHandler(this.btn_addShortCut_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButtonLanguage
            // 
            this.toolStripDropDownButtonLanguage.Image = global::ShortCutsManager.Properties.Resources.book_open;
            this.toolStripDropDownButtonLanguage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonLanguage.Name = "toolStripDropDownButtonLanguage";
            this.toolStripDropDownButtonLanguage.Size = new System.Drawing.Size(29, 22);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButtonOptions
            // 
            this.toolStripDropDownButtonOptions.Image = global::ShortCutsManager.Properties.Resources.application_view_tile;
            this.toolStripDropDownButtonOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonOptions.Name = "toolStripDropDownButtonOptions";
            this.toolStripDropDownButtonOptions.Size = new System.Drawing.Size(29, 22);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButtonInfo
            // 
            this.toolStripDropDownButtonInfo.Image = global::ShortCutsManager.Properties.Resources.information;
            this.toolStripDropDownButtonInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonInfo.Name = "toolStripDropDownButtonInfo";
            this.toolStripDropDownButtonInfo.Size = new System.Drawing.Size(29, 22);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btn_close
            // 
            this.btn_close.Image = global::ShortCutsManager.Properties.Resources.cancel;
            this.btn_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(23, 22);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.dgw_ShortCuts, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.panelSearch, 0, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(698, 396);
            this.tableLayoutPanelMain.TabIndex = 1;
            // 
            // dgw_ShortCuts
            // 
            this.dgw_ShortCuts.AllowUserToAddRows = false;
            this.dgw_ShortCuts.AllowUserToDeleteRows = false;
            this.dgw_ShortCuts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgw_ShortCuts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgw_ShortCuts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Open,
            this.Edit,
            this.Delete});
            this.dgw_ShortCuts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgw_ShortCuts.Location = new System.Drawing.Point(3, 83);
            this.dgw_ShortCuts.Name = "dgw_ShortCuts";
            this.dgw_ShortCuts.ReadOnly = true;
            this.dgw_ShortCuts.Size = new System.Drawing.Size(692, 310);
            this.dgw_ShortCuts.TabIndex = 0;
            this.dgw_ShortCuts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgw_ShortCuts_CellClick);
            // 
            // Open
            // 
            this.Open.HeaderText = "Open";
            this.Open.Image = global::ShortCutsManager.Properties.Resources.application_go;
            this.Open.Name = "Open";
            this.Open.ReadOnly = true;
            this.Open.Width = 39;
            // 
            // Edit
            // 
            this.Edit.HeaderText = "Edit";
            this.Edit.Image = global::ShortCutsManager.Properties.Resources.application_form_edit;
            this.Edit.Name = "Edit";
            this.Edit.ReadOnly = true;
            this.Edit.Width = 31;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "Delete";
            this.Delete.Image = global::ShortCutsManager.Properties.Resources.application_form_delete;
            this.Delete.Name = "Delete";
            this.Delete.ReadOnly = true;
            this.Delete.Width = 44;
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panelSearch.Controls.Add(this.panel1);
            this.panelSearch.Controls.Add(this.lbl_freeSearch);
            this.panelSearch.Controls.Add(this.txb_freeSearch);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSearch.Location = new System.Drawing.Point(3, 3);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(692, 74);
            this.panelSearch.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdb_onlyWeb);
            this.panel1.Controls.Add(this.rdb_onlyFolder);
            this.panel1.Controls.Add(this.rdb_all);
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(153, 68);
            this.panel1.TabIndex = 12;
            // 
            // rdb_onlyWeb
            // 
            this.rdb_onlyWeb.AutoSize = true;
            this.rdb_onlyWeb.Location = new System.Drawing.Point(16, 49);
            this.rdb_onlyWeb.Name = "rdb_onlyWeb";
            this.rdb_onlyWeb.Size = new System.Drawing.Size(14, 13);
            this.rdb_onlyWeb.TabIndex = 13;
            this.rdb_onlyWeb.TabStop = true;
            this.rdb_onlyWeb.UseVisualStyleBackColor = true;
            this.rdb_onlyWeb.CheckedChanged += new System.EventHandler(this.rdb_onlyWeb_CheckedChanged);
            // 
            // rdb_onlyFolder
            // 
            this.rdb_onlyFolder.AutoSize = true;
            this.rdb_onlyFolder.Location = new System.Drawing.Point(16, 27);
            this.rdb_onlyFolder.Name = "rdb_onlyFolder";
            this.rdb_onlyFolder.Size = new System.Drawing.Size(14, 13);
            this.rdb_onlyFolder.TabIndex = 12;
            this.rdb_onlyFolder.TabStop = true;
            this.rdb_onlyFolder.UseVisualStyleBackColor = true;
            this.rdb_onlyFolder.CheckedChanged += new System.EventHandler(this.rdb_onlyFolder_CheckedChanged);
            // 
            // rdb_all
            // 
            this.rdb_all.AutoSize = true;
            this.rdb_all.Location = new System.Drawing.Point(16, 6);
            this.rdb_all.Name = "rdb_all";
            this.rdb_all.Size = new System.Drawing.Size(14, 13);
            this.rdb_all.TabIndex = 11;
            this.rdb_all.TabStop = true;
            this.rdb_all.UseVisualStyleBackColor = true;
            this.rdb_all.CheckedChanged += new System.EventHandler(this.rdb_all_CheckedChanged);
            // 
            // lbl_freeSearch
            // 
            this.lbl_freeSearch.AutoSize = true;
            this.lbl_freeSearch.Location = new System.Drawing.Point(167, 7);
            this.lbl_freeSearch.Name = "lbl_freeSearch";
            this.lbl_freeSearch.Size = new System.Drawing.Size(0, 13);
            this.lbl_freeSearch.TabIndex = 10;
            // 
            // txb_freeSearch
            // 
            this.txb_freeSearch.Location = new System.Drawing.Point(163, 23);
            this.txb_freeSearch.Name = "txb_freeSearch";
            this.txb_freeSearch.Size = new System.Drawing.Size(304, 20);
            this.txb_freeSearch.TabIndex = 1;
            this.txb_freeSearch.TextChanged += new System.EventHandler(this.txb_freeSearch_TextChanged);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "Open";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 136;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "Edit";
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Width = 136;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.HeaderText = "Delete";
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.Width = 136;
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.HeaderText = "Open";
            this.dataGridViewImageColumn4.Image = global::ShortCutsManager.Properties.Resources.application_go;
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.Width = 39;
            // 
            // dataGridViewImageColumn5
            // 
            this.dataGridViewImageColumn5.HeaderText = "Edit";
            this.dataGridViewImageColumn5.Image = global::ShortCutsManager.Properties.Resources.application_form_edit;
            this.dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            this.dataGridViewImageColumn5.Width = 31;
            // 
            // dataGridViewImageColumn6
            // 
            this.dataGridViewImageColumn6.HeaderText = "Delete";
            this.dataGridViewImageColumn6.Image = global::ShortCutsManager.Properties.Resources.application_form_delete;
            this.dataGridViewImageColumn6.Name = "dataGridViewImageColumn6";
            this.dataGridViewImageColumn6.Width = 44;
            // 
            // ShortCutManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 421);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Controls.Add(this.toolStripMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ShortCutManager";
            this.Text = "ShortCutsManager";
            this.Load += new System.EventHandler(this.ShortCutManager_Load);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.tableLayoutPanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgw_ShortCuts)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton btn_addShortCut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btn_close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.DataGridView dgw_ShortCuts;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonLanguage;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.TextBox txb_freeSearch;
        private System.Windows.Forms.Label lbl_freeSearch;
        private System.Windows.Forms.DataGridViewImageColumn Open;
        private System.Windows.Forms.DataGridViewImageColumn Edit;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdb_onlyWeb;
        private System.Windows.Forms.RadioButton rdb_onlyFolder;
        private System.Windows.Forms.RadioButton rdb_all;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn4;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn5;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn6;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonOptions;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonInfo;
    }
}
