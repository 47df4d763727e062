namespace ShortCutsManager
{
    partial class AddShortCut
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
        private void InitializeComponent()
        {
            this.lbl_description = new System.Windows.Forms.Label();
            this.txb_description = new System.Windows.Forms.TextBox();
            this.lbl_path = new System.Windows.Forms.Label();
            this.txb_path = new System.Windows.Forms.TextBox();
            this.lbl_order = new System.Windows.Forms.Label();
            this.txb_order = new System.Windows.Forms.TextBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_description
            // 
            this.lbl_description.AutoSize = true;
            this.lbl_description.Location = new System.Drawing.Point(12, 15);
            this.lbl_description.Name = "lbl_description";
            this.lbl_description.Size = new System.Drawing.Size(0, 13);
            this.lbl_description.TabIndex = 0;
            // 
            // txb_description
            // 
            this.txb_description.Location = new System.Drawing.Point(100, 12);
            this.txb_description.Name = "txb_description";
            this.txb_description.Size = new System.Drawing.Size(280, 20);
            this.txb_description.TabIndex = 1;
            // 
            // lbl_path
            // 
            this.lbl_path.AutoSize = true;
            this.lbl_path.Location = new System.Drawing.Point(12, 41);
            this.lbl_path.Name = "lbl_path";
            this.lbl_path.Size = new System.Drawing.Size(0, 13);
            this.lbl_path.TabIndex = 2;
            // 
            // txb_path
            // 
            this.txb_path.Location = new System.Drawing.Point(100, 38);
            this.txb_path.Name = "txb_path";
            this.txb_path.Size = new System.Drawing.Size(280, 20);
            this.txb_path.TabIndex = 3;
            // 
            // lbl_order
            // 
            this.lbl_order.AutoSize = true;
            this.lbl_order.Location = new System.Drawing.Point(12, 67);
            this.lbl_order.Name = "lbl_order";
            this.lbl_order.Size = new System.Drawing.Size(0, 13);
            this.lbl_order.TabIndex = 4;
            // 
            // txb_order
            // 
            this.txb_order.Location = new System.Drawing.Point(100, 64);
            this.txb_order.Name = "txb_order";
            this.txb_order.Size = new System.Drawing.Size(80, 20);
            this.txb_order.TabIndex = 5;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(224, 100);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 23);
            this.btn_save.TabIndex = 6;
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(305, 100);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 7;
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // AddShortCut
            // 
            this.AcceptButton = this.btn_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(392, 135);
            this.Controls.Add(this.lbl_description);
            this.Controls.Add(this.txb_description);
            this.Controls.Add(this.lbl_path);
            this.Controls.Add(this.txb_path);
            this.Controls.Add(this.lbl_order);
            this.Controls.Add(this.txb_order);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddShortCut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_description;
        private System.Windows.Forms.TextBox txb_description;
        private System.Windows.Forms.Label lbl_path;
        private System.Windows.Forms.TextBox txb_path;
        private System.Windows.Forms.Label lbl_order;
        private System.Windows.Forms.TextBox txb_order;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_cancel;
    }
}
