namespace Fennetro {
    partial class dlgDebugausgabe {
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
            this.label_Geraetenummer = new System.Windows.Forms.Label();
            this.dfGeraetenummerAbfrage = new System.Windows.Forms.TextBox();
            this.label_Speicherort = new System.Windows.Forms.Label();
            this.dfSpeicherortAbfrage = new System.Windows.Forms.TextBox();
            this.mlSpeicherinhalt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label_Geraetenummer
            // 
            this.label_Geraetenummer.AutoSize = true;
            this.label_Geraetenummer.Location = new System.Drawing.Point(12, 15);
            this.label_Geraetenummer.Name = "label_Geraetenummer";
            this.label_Geraetenummer.Size = new System.Drawing.Size(72, 13);
            this.label_Geraetenummer.TabIndex = 0;
            this.label_Geraetenummer.Text = "Gerätenummer";
            // 
            // dfGeraetenummerAbfrage
            // 
            this.dfGeraetenummerAbfrage.Location = new System.Drawing.Point(100, 12);
            this.dfGeraetenummerAbfrage.Name = "dfGeraetenummerAbfrage";
            this.dfGeraetenummerAbfrage.ReadOnly = true;
            this.dfGeraetenummerAbfrage.Size = new System.Drawing.Size(120, 20);
            this.dfGeraetenummerAbfrage.TabIndex = 1;
            // 
            // label_Speicherort
            // 
            this.label_Speicherort.AutoSize = true;
            this.label_Speicherort.Location = new System.Drawing.Point(12, 41);
            this.label_Speicherort.Name = "label_Speicherort";
            this.label_Speicherort.Size = new System.Drawing.Size(59, 13);
            this.label_Speicherort.TabIndex = 2;
            this.label_Speicherort.Text = "Speicherort";
            // 
            // dfSpeicherortAbfrage
            // 
            this.dfSpeicherortAbfrage.Location = new System.Drawing.Point(100, 38);
            this.dfSpeicherortAbfrage.Name = "dfSpeicherortAbfrage";
            this.dfSpeicherortAbfrage.ReadOnly = true;
            this.dfSpeicherortAbfrage.Size = new System.Drawing.Size(300, 20);
            this.dfSpeicherortAbfrage.TabIndex = 3;
            // 
            // mlSpeicherinhalt
            // 
            this.mlSpeicherinhalt.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mlSpeicherinhalt.Location = new System.Drawing.Point(12, 70);
            this.mlSpeicherinhalt.Multiline = true;
            this.mlSpeicherinhalt.Name = "mlSpeicherinhalt";
            this.mlSpeicherinhalt.ReadOnly = true;
            this.mlSpeicherinhalt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mlSpeicherinhalt.Size = new System.Drawing.Size(420, 250);
            this.mlSpeicherinhalt.TabIndex = 4;
            this.mlSpeicherinhalt.WordWrap = false;
            // 
            // dlgDebugausgabe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 332);
            this.Controls.Add(this.mlSpeicherinhalt);
            this.Controls.Add(this.dfSpeicherortAbfrage);
            this.Controls.Add(this.label_Speicherort);
            this.Controls.Add(this.dfGeraetenummerAbfrage);
            this.Controls.Add(this.label_Geraetenummer);
            this.Name = "dlgDebugausgabe";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "Speicherabfrage";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Geraetenummer;
        private System.Windows.Forms.TextBox dfGeraetenummerAbfrage;
        private System.Windows.Forms.Label label_Speicherort;
        private System.Windows.Forms.TextBox dfSpeicherortAbfrage;
        private System.Windows.Forms.TextBox mlSpeicherinhalt;
    }
}
