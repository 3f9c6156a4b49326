namespace Fennetro {
    partial class dlgGrenzwerte {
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
            this.lbGrenz1 = new System.Windows.Forms.Label();
            this.nudGrenz1 = new System.Windows.Forms.NumericUpDown();
            this.lbEinheit1 = new System.Windows.Forms.Label();
            this.lbGrenz2 = new System.Windows.Forms.Label();
            this.nudGrenz2 = new System.Windows.Forms.NumericUpDown();
            this.lbEinheit2 = new System.Windows.Forms.Label();
            this.lbGrenz3 = new System.Windows.Forms.Label();
            this.nudGrenz3 = new System.Windows.Forms.NumericUpDown();
            this.lbEinheit3 = new System.Windows.Forms.Label();
            this.pbOK = new System.Windows.Forms.Button();
            this.pbAbbrechen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudGrenz1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGrenz2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGrenz3)).BeginInit();
            this.SuspendLayout();
            // 
            // lbGrenz1
            // 
            this.lbGrenz1.AutoSize = true;
            this.lbGrenz1.Location = new System.Drawing.Point(12, 14);
            this.lbGrenz1.Name = "lbGrenz1";
            this.lbGrenz1.Size = new System.Drawing.Size(64, 13);
            this.lbGrenz1.TabIndex = 0;
            this.lbGrenz1.Text = "Grenzwert 1";
            // 
            // nudGrenz1
            // 
            this.nudGrenz1.DecimalPlaces = 2;
            this.nudGrenz1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudGrenz1.Location = new System.Drawing.Point(95, 12);
            this.nudGrenz1.Maximum = new decimal(new int[] {
            550,
            0,
            0,
            131072});
            this.nudGrenz1.Name = "nudGrenz1";
            this.nudGrenz1.Size = new System.Drawing.Size(70, 20);
            this.nudGrenz1.TabIndex = 1;
            // 
            // lbEinheit1
            // 
            this.lbEinheit1.AutoSize = true;
            this.lbEinheit1.Location = new System.Drawing.Point(171, 14);
            this.lbEinheit1.Name = "lbEinheit1";
            this.lbEinheit1.Size = new System.Drawing.Size(15, 13);
            this.lbEinheit1.TabIndex = 2;
            this.lbEinheit1.Text = "‰";
            // 
            // lbGrenz2
            // 
            this.lbGrenz2.AutoSize = true;
            this.lbGrenz2.Location = new System.Drawing.Point(12, 40);
            this.lbGrenz2.Name = "lbGrenz2";
            this.lbGrenz2.Size = new System.Drawing.Size(64, 13);
            this.lbGrenz2.TabIndex = 3;
            this.lbGrenz2.Text = "Grenzwert 2";
            // 
            // nudGrenz2
            // 
            this.nudGrenz2.DecimalPlaces = 2;
            this.nudGrenz2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudGrenz2.Location = new System.Drawing.Point(95, 38);
            this.nudGrenz2.Maximum = new decimal(new int[] {
            550,
            0,
            0,
            131072});
            this.nudGrenz2.Name = "nudGrenz2";
            this.nudGrenz2.Size = new System.Drawing.Size(70, 20);
            this.nudGrenz2.TabIndex = 4;
            // 
            // lbEinheit2
            // 
            this.lbEinheit2.AutoSize = true;
            this.lbEinheit2.Location = new System.Drawing.Point(171, 40);
            this.lbEinheit2.Name = "lbEinheit2";
            this.lbEinheit2.Size = new System.Drawing.Size(15, 13);
            this.lbEinheit2.TabIndex = 5;
            this.lbEinheit2.Text = "‰";
            // 
            // lbGrenz3
            // 
            this.lbGrenz3.AutoSize = true;
            this.lbGrenz3.Location = new System.Drawing.Point(12, 66);
            this.lbGrenz3.Name = "lbGrenz3";
            this.lbGrenz3.Size = new System.Drawing.Size(64, 13);
            this.lbGrenz3.TabIndex = 6;
            this.lbGrenz3.Text = "Grenzwert 3";
            // 
            // nudGrenz3
            // 
            this.nudGrenz3.DecimalPlaces = 2;
            this.nudGrenz3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudGrenz3.Location = new System.Drawing.Point(95, 64);
            this.nudGrenz3.Maximum = new decimal(new int[] {
            550,
            0,
            0,
            131072});
            this.nudGrenz3.Name = "nudGrenz3";
            this.nudGrenz3.Size = new System.Drawing.Size(70, 20);
            this.nudGrenz3.TabIndex = 7;
            // 
            // lbEinheit3
            // 
            this.lbEinheit3.AutoSize = true;
            this.lbEinheit3.Location = new System.Drawing.Point(171, 66);
            this.lbEinheit3.Name = "lbEinheit3";
            this.lbEinheit3.Size = new System.Drawing.Size(15, 13);
            this.lbEinheit3.TabIndex = 8;
            this.lbEinheit3.Text = "‰";
            // 
            // pbOK
            // 
            this.pbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.pbOK.Location = new System.Drawing.Point(12, 100);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(75, 23);
            this.pbOK.TabIndex = 9;
            this.pbOK.Text = "OK";
            this.pbOK.UseVisualStyleBackColor = true;
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pbAbbrechen.Location = new System.Drawing.Point(95, 100);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.pbAbbrechen.TabIndex = 10;
            this.pbAbbrechen.Text = "Abbrechen";
            this.pbAbbrechen.UseVisualStyleBackColor = true;
            // 
            // dlgGrenzwerte
            // 
            this.AcceptButton = this.pbOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.pbAbbrechen;
            this.ClientSize = new System.Drawing.Size(340, 135);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.lbEinheit3);
            this.Controls.Add(this.nudGrenz3);
            this.Controls.Add(this.lbGrenz3);
            this.Controls.Add(this.lbEinheit2);
            this.Controls.Add(this.nudGrenz2);
            this.Controls.Add(this.lbGrenz2);
            this.Controls.Add(this.lbEinheit1);
            this.Controls.Add(this.nudGrenz1);
            this.Controls.Add(this.lbGrenz1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgGrenzwerte";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grenzwerte für die Statistik";
            ((System.ComponentModel.ISupportInitialize)(this.nudGrenz1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGrenz2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGrenz3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbGrenz1;
        private System.Windows.Forms.NumericUpDown nudGrenz1;
        public System.Windows.Forms.Label lbEinheit1;
        private System.Windows.Forms.Label lbGrenz2;
        private System.Windows.Forms.NumericUpDown nudGrenz2;
        public System.Windows.Forms.Label lbEinheit2;
        private System.Windows.Forms.Label lbGrenz3;
        private System.Windows.Forms.NumericUpDown nudGrenz3;
        public System.Windows.Forms.Label lbEinheit3;
        private System.Windows.Forms.Button pbOK;
        private System.Windows.Forms.Button pbAbbrechen;
    }
}
