namespace UnitedUI
{
    partial class FormMfm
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
            this.dgvMfm = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMfm)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMfm
            // 
            this.dgvMfm.AllowUserToAddRows = false;
            this.dgvMfm.AllowUserToDeleteRows = false;
            this.dgvMfm.AllowUserToResizeRows = false;
            this.dgvMfm.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMfm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMfm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMfm.Location = new System.Drawing.Point(0, 0);
            this.dgvMfm.Name = "dgvMfm";
            this.dgvMfm.ReadOnly = true;
            this.dgvMfm.RowHeadersVisible = false;
            this.dgvMfm.Size = new System.Drawing.Size(420, 460);
            this.dgvMfm.TabIndex = 0;
            // 
            // FormMfm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 460);
            this.Controls.Add(this.dgvMfm);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "FormMfm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MFM";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMfm_FormClosed);
            this.Load += new System.EventHandler(this.FormMfm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMfm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvMfm;
    }
}
