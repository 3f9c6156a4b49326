namespace Fennetro {
    partial class dlgStatistik {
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
            this.lbBereich = new System.Windows.Forms.Label();
            this.lbAnzahl = new System.Windows.Forms.Label();
            this.lbBereich1 = new System.Windows.Forms.Label();
            this.dfBereich1 = new System.Windows.Forms.TextBox();
            this.lbBereich2 = new System.Windows.Forms.Label();
            this.dfBereich2 = new System.Windows.Forms.TextBox();
            this.lbBereich3 = new System.Windows.Forms.Label();
            this.dfBereich3 = new System.Windows.Forms.TextBox();
            this.lbBereich4 = new System.Windows.Forms.Label();
            this.dfBereich4 = new System.Windows.Forms.TextBox();
            this.lbKeinAlkohol = new System.Windows.Forms.Label();
            this.dfKeinAlkohol = new System.Windows.Forms.TextBox();
            this.lbAlkohol = new System.Windows.Forms.Label();
            this.dfAlkohol = new System.Windows.Forms.TextBox();
            this.pbOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbBereich
            // 
            this.lbBereich.AutoSize = true;
            this.lbBereich.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBereich.Location = new System.Drawing.Point(12, 12);
            this.lbBereich.Name = "lbBereich";
            this.lbBereich.Size = new System.Drawing.Size(52, 13);
            this.lbBereich.TabIndex = 0;
            this.lbBereich.Text = "Bereich";
            // 
            // lbAnzahl
            // 
            this.lbAnzahl.AutoSize = true;
            this.lbAnzahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAnzahl.Location = new System.Drawing.Point(250, 12);
            this.lbAnzahl.Name = "lbAnzahl";
            this.lbAnzahl.Size = new System.Drawing.Size(47, 13);
            this.lbAnzahl.TabIndex = 1;
            this.lbAnzahl.Text = "Anzahl";
            // 
            // lbBereich1
            // 
            this.lbBereich1.AutoSize = true;
            this.lbBereich1.Location = new System.Drawing.Point(12, 37);
            this.lbBereich1.Name = "lbBereich1";
            this.lbBereich1.Size = new System.Drawing.Size(54, 13);
            this.lbBereich1.TabIndex = 2;
            this.lbBereich1.Text = "Bereich 1";
            // 
            // dfBereich1
            // 
            this.dfBereich1.Location = new System.Drawing.Point(250, 34);
            this.dfBereich1.Name = "dfBereich1";
            this.dfBereich1.ReadOnly = true;
            this.dfBereich1.Size = new System.Drawing.Size(60, 20);
            this.dfBereich1.TabIndex = 3;
            this.dfBereich1.TabStop = false;
            this.dfBereich1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbBereich2
            // 
            this.lbBereich2.AutoSize = true;
            this.lbBereich2.Location = new System.Drawing.Point(12, 63);
            this.lbBereich2.Name = "lbBereich2";
            this.lbBereich2.Size = new System.Drawing.Size(54, 13);
            this.lbBereich2.TabIndex = 4;
            this.lbBereich2.Text = "Bereich 2";
            // 
            // dfBereich2
            // 
            this.dfBereich2.Location = new System.Drawing.Point(250, 60);
            this.dfBereich2.Name = "dfBereich2";
            this.dfBereich2.ReadOnly = true;
            this.dfBereich2.Size = new System.Drawing.Size(60, 20);
            this.dfBereich2.TabIndex = 5;
            this.dfBereich2.TabStop = false;
            this.dfBereich2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbBereich3
            // 
            this.lbBereich3.AutoSize = true;
            this.lbBereich3.Location = new System.Drawing.Point(12, 89);
            this.lbBereich3.Name = "lbBereich3";
            this.lbBereich3.Size = new System.Drawing.Size(54, 13);
            this.lbBereich3.TabIndex = 6;
            this.lbBereich3.Text = "Bereich 3";
            // 
            // dfBereich3
            // 
            this.dfBereich3.Location = new System.Drawing.Point(250, 86);
            this.dfBereich3.Name = "dfBereich3";
            this.dfBereich3.ReadOnly = true;
            this.dfBereich3.Size = new System.Drawing.Size(60, 20);
            this.dfBereich3.TabIndex = 7;
            this.dfBereich3.TabStop = false;
            this.dfBereich3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbBereich4
            // 
            this.lbBereich4.AutoSize = true;
            this.lbBereich4.Location = new System.Drawing.Point(12, 115);
            this.lbBereich4.Name = "lbBereich4";
            this.lbBereich4.Size = new System.Drawing.Size(54, 13);
            this.lbBereich4.TabIndex = 8;
            this.lbBereich4.Text = "Bereich 4";
            // 
            // dfBereich4
            // 
            this.dfBereich4.Location = new System.Drawing.Point(250, 112);
            this.dfBereich4.Name = "dfBereich4";
            this.dfBereich4.ReadOnly = true;
            this.dfBereich4.Size = new System.Drawing.Size(60, 20);
            this.dfBereich4.TabIndex = 9;
            this.dfBereich4.TabStop = false;
            this.dfBereich4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbKeinAlkohol
            // 
            this.lbKeinAlkohol.AutoSize = true;
            this.lbKeinAlkohol.Location = new System.Drawing.Point(12, 141);
            this.lbKeinAlkohol.Name = "lbKeinAlkohol";
            this.lbKeinAlkohol.Size = new System.Drawing.Size(120, 13);
            this.lbKeinAlkohol.TabIndex = 10;
            this.lbKeinAlkohol.Text = "Passiv: kein Alkohol";
            // 
            // dfKeinAlkohol
            // 
            this.dfKeinAlkohol.Location = new System.Drawing.Point(250, 138);
            this.dfKeinAlkohol.Name = "dfKeinAlkohol";
            this.dfKeinAlkohol.ReadOnly = true;
            this.dfKeinAlkohol.Size = new System.Drawing.Size(60, 20);
            this.dfKeinAlkohol.TabIndex = 11;
            this.dfKeinAlkohol.TabStop = false;
            this.dfKeinAlkohol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbAlkohol
            // 
            this.lbAlkohol.AutoSize = true;
            this.lbAlkohol.Location = new System.Drawing.Point(12, 167);
            this.lbAlkohol.Name = "lbAlkohol";
            this.lbAlkohol.Size = new System.Drawing.Size(90, 13);
            this.lbAlkohol.TabIndex = 12;
            this.lbAlkohol.Text = "Passiv: Alkohol";
            // 
            // dfAlkohol
            // 
            this.dfAlkohol.Location = new System.Drawing.Point(250, 164);
            this.dfAlkohol.Name = "dfAlkohol";
            this.dfAlkohol.ReadOnly = true;
            this.dfAlkohol.Size = new System.Drawing.Size(60, 20);
            this.dfAlkohol.TabIndex = 13;
            this.dfAlkohol.TabStop = false;
            this.dfAlkohol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbOK
            // 
            this.pbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.pbOK.Location = new System.Drawing.Point(12, 200);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(75, 23);
            this.pbOK.TabIndex = 14;
            this.pbOK.Text = "OK";
            this.pbOK.UseVisualStyleBackColor = true;
            // 
            // dlgStatistik
            // 
            this.AcceptButton = this.pbOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.pbOK;
            this.ClientSize = new System.Drawing.Size(324, 235);
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.dfAlkohol);
            this.Controls.Add(this.lbAlkohol);
            this.Controls.Add(this.dfKeinAlkohol);
            this.Controls.Add(this.lbKeinAlkohol);
            this.Controls.Add(this.dfBereich4);
            this.Controls.Add(this.lbBereich4);
            this.Controls.Add(this.dfBereich3);
            this.Controls.Add(this.lbBereich3);
            this.Controls.Add(this.dfBereich2);
            this.Controls.Add(this.lbBereich2);
            this.Controls.Add(this.dfBereich1);
            this.Controls.Add(this.lbBereich1);
            this.Controls.Add(this.lbAnzahl);
            this.Controls.Add(this.lbBereich);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgStatistik";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Statistik";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbBereich;
        private System.Windows.Forms.Label lbAnzahl;
        private System.Windows.Forms.Label lbBereich1;
        public System.Windows.Forms.TextBox dfBereich1;
        private System.Windows.Forms.Label lbBereich2;
        public System.Windows.Forms.TextBox dfBereich2;
        private System.Windows.Forms.Label lbBereich3;
        public System.Windows.Forms.TextBox dfBereich3;
        private System.Windows.Forms.Label lbBereich4;
        public System.Windows.Forms.TextBox dfBereich4;
        private System.Windows.Forms.Label lbKeinAlkohol;
        public System.Windows.Forms.TextBox dfKeinAlkohol;
        private System.Windows.Forms.Label lbAlkohol;
        public System.Windows.Forms.TextBox dfAlkohol;
        private System.Windows.Forms.Button pbOK;
    }
}
