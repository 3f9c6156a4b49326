namespace Fennetro {
    partial class dlgDatenanzeige {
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
            this.lbColumn1 = new System.Windows.Forms.Label();
            this.dfColumn1 = new System.Windows.Forms.TextBox();
            this.lbColumn2 = new System.Windows.Forms.Label();
            this.dfColumn2 = new System.Windows.Forms.TextBox();
            this.lbColumn3 = new System.Windows.Forms.Label();
            this.dfColumn3 = new System.Windows.Forms.TextBox();
            this.lbColumn4 = new System.Windows.Forms.Label();
            this.dfColumn4 = new System.Windows.Forms.TextBox();
            this.lbColumn5 = new System.Windows.Forms.Label();
            this.dfColumn5 = new System.Windows.Forms.TextBox();
            this.lbPolizeistation = new System.Windows.Forms.Label();
            this.dfPolizeistation = new System.Windows.Forms.TextBox();
            this.lbUmrechnungsfaktor = new System.Windows.Forms.Label();
            this.dfUmrechnungsfaktor = new System.Windows.Forms.TextBox();
            this.gbRunden = new System.Windows.Forms.GroupBox();
            this.rbRundenMath = new System.Windows.Forms.RadioButton();
            this.rbAbRunden = new System.Windows.Forms.RadioButton();
            this.rbAufRunden = new System.Windows.Forms.RadioButton();
            this.pbOK = new System.Windows.Forms.Button();
            this.pbAbbrechen = new System.Windows.Forms.Button();
            this.gbRunden.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbColumn1
            // 
            this.lbColumn1.AutoSize = true;
            this.lbColumn1.Location = new System.Drawing.Point(12, 15);
            this.lbColumn1.Name = "lbColumn1";
            this.lbColumn1.Size = new System.Drawing.Size(120, 13);
            this.lbColumn1.TabIndex = 0;
            this.lbColumn1.Text = "Spaltenüberschrift 1";
            // 
            // dfColumn1
            // 
            this.dfColumn1.Location = new System.Drawing.Point(130, 12);
            this.dfColumn1.Name = "dfColumn1";
            this.dfColumn1.Size = new System.Drawing.Size(150, 20);
            this.dfColumn1.TabIndex = 1;
            // 
            // lbColumn2
            // 
            this.lbColumn2.AutoSize = true;
            this.lbColumn2.Location = new System.Drawing.Point(12, 41);
            this.lbColumn2.Name = "lbColumn2";
            this.lbColumn2.Size = new System.Drawing.Size(120, 13);
            this.lbColumn2.TabIndex = 2;
            this.lbColumn2.Text = "Spaltenüberschrift 2";
            // 
            // dfColumn2
            // 
            this.dfColumn2.Location = new System.Drawing.Point(130, 38);
            this.dfColumn2.Name = "dfColumn2";
            this.dfColumn2.Size = new System.Drawing.Size(150, 20);
            this.dfColumn2.TabIndex = 3;
            // 
            // lbColumn3
            // 
            this.lbColumn3.AutoSize = true;
            this.lbColumn3.Location = new System.Drawing.Point(12, 67);
            this.lbColumn3.Name = "lbColumn3";
            this.lbColumn3.Size = new System.Drawing.Size(120, 13);
            this.lbColumn3.TabIndex = 4;
            this.lbColumn3.Text = "Spaltenüberschrift 3";
            // 
            // dfColumn3
            // 
            this.dfColumn3.Location = new System.Drawing.Point(130, 64);
            this.dfColumn3.Name = "dfColumn3";
            this.dfColumn3.Size = new System.Drawing.Size(150, 20);
            this.dfColumn3.TabIndex = 5;
            // 
            // lbColumn4
            // 
            this.lbColumn4.AutoSize = true;
            this.lbColumn4.Location = new System.Drawing.Point(12, 93);
            this.lbColumn4.Name = "lbColumn4";
            this.lbColumn4.Size = new System.Drawing.Size(120, 13);
            this.lbColumn4.TabIndex = 6;
            this.lbColumn4.Text = "Spaltenüberschrift 4";
            // 
            // dfColumn4
            // 
            this.dfColumn4.Location = new System.Drawing.Point(130, 90);
            this.dfColumn4.Name = "dfColumn4";
            this.dfColumn4.Size = new System.Drawing.Size(150, 20);
            this.dfColumn4.TabIndex = 7;
            // 
            // lbColumn5
            // 
            this.lbColumn5.AutoSize = true;
            this.lbColumn5.Location = new System.Drawing.Point(12, 119);
            this.lbColumn5.Name = "lbColumn5";
            this.lbColumn5.Size = new System.Drawing.Size(120, 13);
            this.lbColumn5.TabIndex = 8;
            this.lbColumn5.Text = "Spaltenüberschrift 5";
            // 
            // dfColumn5
            // 
            this.dfColumn5.Location = new System.Drawing.Point(130, 116);
            this.dfColumn5.Name = "dfColumn5";
            this.dfColumn5.Size = new System.Drawing.Size(150, 20);
            this.dfColumn5.TabIndex = 9;
            // 
            // lbPolizeistation
            // 
            this.lbPolizeistation.AutoSize = true;
            this.lbPolizeistation.Location = new System.Drawing.Point(12, 145);
            this.lbPolizeistation.Name = "lbPolizeistation";
            this.lbPolizeistation.Size = new System.Drawing.Size(84, 13);
            this.lbPolizeistation.TabIndex = 10;
            this.lbPolizeistation.Text = "Polizeistation";
            // 
            // dfPolizeistation
            // 
            this.dfPolizeistation.Location = new System.Drawing.Point(130, 142);
            this.dfPolizeistation.Name = "dfPolizeistation";
            this.dfPolizeistation.Size = new System.Drawing.Size(150, 20);
            this.dfPolizeistation.TabIndex = 11;
            // 
            // lbUmrechnungsfaktor
            // 
            this.lbUmrechnungsfaktor.AutoSize = true;
            this.lbUmrechnungsfaktor.Location = new System.Drawing.Point(12, 171);
            this.lbUmrechnungsfaktor.Name = "lbUmrechnungsfaktor";
            this.lbUmrechnungsfaktor.Size = new System.Drawing.Size(102, 13);
            this.lbUmrechnungsfaktor.TabIndex = 12;
            this.lbUmrechnungsfaktor.Text = "Umrechnungsfaktor";
            // 
            // dfUmrechnungsfaktor
            // 
            this.dfUmrechnungsfaktor.Location = new System.Drawing.Point(130, 168);
            this.dfUmrechnungsfaktor.Name = "dfUmrechnungsfaktor";
            this.dfUmrechnungsfaktor.Size = new System.Drawing.Size(60, 20);
            this.dfUmrechnungsfaktor.TabIndex = 13;
            // 
            // gbRunden
            // 
            this.gbRunden.Controls.Add(this.rbRundenMath);
            this.gbRunden.Controls.Add(this.rbAbRunden);
            this.gbRunden.Controls.Add(this.rbAufRunden);
            this.gbRunden.Location = new System.Drawing.Point(12, 196);
            this.gbRunden.Name = "gbRunden";
            this.gbRunden.Size = new System.Drawing.Size(268, 93);
            this.gbRunden.TabIndex = 14;
            this.gbRunden.TabStop = false;
            this.gbRunden.Text = "Runden";
            // 
            // rbRundenMath
            // 
            this.rbRundenMath.AutoSize = true;
            this.rbRundenMath.Location = new System.Drawing.Point(10, 19);
            this.rbRundenMath.Name = "rbRundenMath";
            this.rbRundenMath.Size = new System.Drawing.Size(122, 17);
            this.rbRundenMath.TabIndex = 0;
            this.rbRundenMath.TabStop = true;
            this.rbRundenMath.Text = "Mathematisch runden";
            this.rbRundenMath.UseVisualStyleBackColor = true;
            // 
            // rbAbRunden
            // 
            this.rbAbRunden.AutoSize = true;
            this.rbAbRunden.Checked = true;
            this.rbAbRunden.Location = new System.Drawing.Point(10, 42);
            this.rbAbRunden.Name = "rbAbRunden";
            this.rbAbRunden.Size = new System.Drawing.Size(69, 17);
            this.rbAbRunden.TabIndex = 1;
            this.rbAbRunden.TabStop = true;
            this.rbAbRunden.Text = "Abrunden";
            this.rbAbRunden.UseVisualStyleBackColor = true;
            // 
            // rbAufRunden
            // 
            this.rbAufRunden.AutoSize = true;
            this.rbAufRunden.Location = new System.Drawing.Point(10, 65);
            this.rbAufRunden.Name = "rbAufRunden";
            this.rbAufRunden.Size = new System.Drawing.Size(71, 17);
            this.rbAufRunden.TabIndex = 2;
            this.rbAufRunden.TabStop = true;
            this.rbAufRunden.Text = "Aufrunden";
            this.rbAufRunden.UseVisualStyleBackColor = true;
            // 
            // pbOK
            // 
            this.pbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.pbOK.Location = new System.Drawing.Point(12, 302);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(75, 23);
            this.pbOK.TabIndex = 15;
            this.pbOK.Text = "OK";
            this.pbOK.UseVisualStyleBackColor = true;
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pbAbbrechen.Location = new System.Drawing.Point(95, 302);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.pbAbbrechen.TabIndex = 16;
            this.pbAbbrechen.Text = "Abbrechen";
            this.pbAbbrechen.UseVisualStyleBackColor = true;
            // 
            // dlgDatenanzeige
            // 
            this.AcceptButton = this.pbOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.pbAbbrechen;
            this.ClientSize = new System.Drawing.Size(292, 337);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.gbRunden);
            this.Controls.Add(this.dfUmrechnungsfaktor);
            this.Controls.Add(this.lbUmrechnungsfaktor);
            this.Controls.Add(this.dfPolizeistation);
            this.Controls.Add(this.lbPolizeistation);
            this.Controls.Add(this.dfColumn5);
            this.Controls.Add(this.lbColumn5);
            this.Controls.Add(this.dfColumn4);
            this.Controls.Add(this.lbColumn4);
            this.Controls.Add(this.dfColumn3);
            this.Controls.Add(this.lbColumn3);
            this.Controls.Add(this.dfColumn2);
            this.Controls.Add(this.lbColumn2);
            this.Controls.Add(this.dfColumn1);
            this.Controls.Add(this.lbColumn1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgDatenanzeige";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datenanzeige";
            this.gbRunden.ResumeLayout(false);
            this.gbRunden.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbColumn1;
        private System.Windows.Forms.TextBox dfColumn1;
        private System.Windows.Forms.Label lbColumn2;
        private System.Windows.Forms.TextBox dfColumn2;
        private System.Windows.Forms.Label lbColumn3;
        private System.Windows.Forms.TextBox dfColumn3;
        private System.Windows.Forms.Label lbColumn4;
        private System.Windows.Forms.TextBox dfColumn4;
        private System.Windows.Forms.Label lbColumn5;
        private System.Windows.Forms.TextBox dfColumn5;
        private System.Windows.Forms.Label lbPolizeistation;
        private System.Windows.Forms.TextBox dfPolizeistation;
        private System.Windows.Forms.Label lbUmrechnungsfaktor;
        private System.Windows.Forms.TextBox dfUmrechnungsfaktor;
        private System.Windows.Forms.GroupBox gbRunden;
        private System.Windows.Forms.RadioButton rbRundenMath;
        private System.Windows.Forms.RadioButton rbAbRunden;
        private System.Windows.Forms.RadioButton rbAufRunden;
        private System.Windows.Forms.Button pbOK;
        private System.Windows.Forms.Button pbAbbrechen;
    }
}
