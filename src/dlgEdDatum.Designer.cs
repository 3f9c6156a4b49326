namespace Fennetro {
    partial class dlgEdDatum {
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
            this.lbDatum = new System.Windows.Forms.Label();
            this.dtpDatum = new System.Windows.Forms.DateTimePicker();
            this.lbUhrzeit = new System.Windows.Forms.Label();
            this.dtpUhrzeit = new System.Windows.Forms.DateTimePicker();
            this.pbPCZeit = new System.Windows.Forms.Button();
            this.pbOK = new System.Windows.Forms.Button();
            this.pbAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbDatum
            // 
            this.lbDatum.AutoSize = true;
            this.lbDatum.Location = new System.Drawing.Point(12, 15);
            this.lbDatum.Name = "lbDatum";
            this.lbDatum.Size = new System.Drawing.Size(38, 13);
            this.lbDatum.TabIndex = 0;
            this.lbDatum.Text = "Datum";
            // 
            // dtpDatum
            // 
            this.dtpDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDatum.Location = new System.Drawing.Point(95, 12);
            this.dtpDatum.MaxDate = new System.DateTime(2255, 12, 31, 0, 0, 0, 0);
            this.dtpDatum.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpDatum.Name = "dtpDatum";
            this.dtpDatum.Size = new System.Drawing.Size(100, 20);
            this.dtpDatum.TabIndex = 1;
            // 
            // lbUhrzeit
            // 
            this.lbUhrzeit.AutoSize = true;
            this.lbUhrzeit.Location = new System.Drawing.Point(12, 41);
            this.lbUhrzeit.Name = "lbUhrzeit";
            this.lbUhrzeit.Size = new System.Drawing.Size(40, 13);
            this.lbUhrzeit.TabIndex = 2;
            this.lbUhrzeit.Text = "Uhrzeit";
            // 
            // dtpUhrzeit
            // 
            this.dtpUhrzeit.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpUhrzeit.Location = new System.Drawing.Point(95, 38);
            this.dtpUhrzeit.Name = "dtpUhrzeit";
            this.dtpUhrzeit.ShowUpDown = true;
            this.dtpUhrzeit.Size = new System.Drawing.Size(100, 20);
            this.dtpUhrzeit.TabIndex = 3;
            // 
            // pbPCZeit
            // 
            this.pbPCZeit.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.pbPCZeit.Location = new System.Drawing.Point(12, 72);
            this.pbPCZeit.Name = "pbPCZeit";
            this.pbPCZeit.Size = new System.Drawing.Size(241, 23);
            this.pbPCZeit.TabIndex = 4;
            this.pbPCZeit.Text = "Datum und Uhrzeit des PC übernehmen";
            this.pbPCZeit.UseVisualStyleBackColor = true;
            // 
            // pbOK
            // 
            this.pbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.pbOK.Location = new System.Drawing.Point(12, 108);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(75, 23);
            this.pbOK.TabIndex = 5;
            this.pbOK.Text = "OK";
            this.pbOK.UseVisualStyleBackColor = true;
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pbAbbrechen.Location = new System.Drawing.Point(95, 108);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.pbAbbrechen.TabIndex = 6;
            this.pbAbbrechen.Text = "Abbrechen";
            this.pbAbbrechen.UseVisualStyleBackColor = true;
            // 
            // dlgEdDatum
            // 
            this.AcceptButton = this.pbOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.pbAbbrechen;
            this.ClientSize = new System.Drawing.Size(265, 143);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.pbPCZeit);
            this.Controls.Add(this.dtpUhrzeit);
            this.Controls.Add(this.lbUhrzeit);
            this.Controls.Add(this.dtpDatum);
            this.Controls.Add(this.lbDatum);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgEdDatum";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datum und Uhrzeit einstellen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbDatum;
        private System.Windows.Forms.DateTimePicker dtpDatum;
        private System.Windows.Forms.Label lbUhrzeit;
        private System.Windows.Forms.DateTimePicker dtpUhrzeit;
        private System.Windows.Forms.Button pbPCZeit;
        private System.Windows.Forms.Button pbOK;
        private System.Windows.Forms.Button pbAbbrechen;
    }
}
