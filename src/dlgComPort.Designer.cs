namespace Fennetro {
    partial class dlgComPort {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lbComPort = new System.Windows.Forms.Label();
            this.cbComPort = new System.Windows.Forms.ComboBox();
            this.pbOK = new System.Windows.Forms.Button();
            this.pbAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbComPort
            // 
            this.lbComPort.AutoSize = true;
            this.lbComPort.Location = new System.Drawing.Point(12, 15);
            this.lbComPort.Name = "lbComPort";
            this.lbComPort.Size = new System.Drawing.Size(53, 13);
            this.lbComPort.TabIndex = 0;
            this.lbComPort.Text = "COM-Port";
            // 
            // cbComPort
            // 
            this.cbComPort.FormattingEnabled = true;
            this.cbComPort.Location = new System.Drawing.Point(95, 12);
            this.cbComPort.Name = "cbComPort";
            this.cbComPort.Size = new System.Drawing.Size(75, 21);
            this.cbComPort.TabIndex = 1;
            // 
            // pbOK
            // 
            this.pbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.pbOK.Location = new System.Drawing.Point(12, 50);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(75, 23);
            this.pbOK.TabIndex = 2;
            this.pbOK.Text = "OK";
            this.pbOK.UseVisualStyleBackColor = true;
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pbAbbrechen.Location = new System.Drawing.Point(95, 50);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.pbAbbrechen.TabIndex = 3;
            this.pbAbbrechen.Text = "Abbrechen";
            this.pbAbbrechen.UseVisualStyleBackColor = true;
            // 
            // dlgComPort
            // 
            this.AcceptButton = this.pbOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.pbAbbrechen;
            this.ClientSize = new System.Drawing.Size(184, 87);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.cbComPort);
            this.Controls.Add(this.lbComPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgComPort";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "COM-Port einstellen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbComPort;
        public System.Windows.Forms.ComboBox cbComPort;
        private System.Windows.Forms.Button pbOK;
        private System.Windows.Forms.Button pbAbbrechen;
    }
}
