namespace UnitedUI
{
    partial class FormSetI2cAddr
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
            this.lblChipId = new System.Windows.Forms.Label();
            this.txtChipId = new System.Windows.Forms.TextBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblChipId
            // 
            this.lblChipId.AutoSize = true;
            this.lblChipId.Location = new System.Drawing.Point(12, 19);
            this.lblChipId.Name = "lblChipId";
            this.lblChipId.Size = new System.Drawing.Size(90, 15);
            this.lblChipId.TabIndex = 0;
            this.lblChipId.Text = "I2C ID (Hex)";
            // 
            // txtChipId
            // 
            this.txtChipId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChipId.Location = new System.Drawing.Point(130, 15);
            this.txtChipId.MaxLength = 2;
            this.txtChipId.Name = "txtChipId";
            this.txtChipId.Size = new System.Drawing.Size(100, 23);
            this.txtChipId.TabIndex = 1;
            this.txtChipId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(74, 50);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 25);
            this.btnRead.TabIndex = 2;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(155, 50);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(75, 25);
            this.btnWrite.TabIndex = 3;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // FormSetI2cAddr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(245, 87);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.txtChipId);
            this.Controls.Add(this.lblChipId);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetI2cAddr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "I2C Address";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSetI2cAddr_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblChipId;
        private System.Windows.Forms.TextBox txtChipId;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
    }
}
