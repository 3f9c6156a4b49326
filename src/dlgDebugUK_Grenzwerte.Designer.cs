namespace Fennetro {
    partial class dlgDebugUK_Grenzwerte {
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
            this.label_UK_Grenzwerte = new System.Windows.Forms.Label();
            this.pbWriteUK_Grenzwerte = new System.Windows.Forms.Button();
            this.label_UK_Byte1 = new System.Windows.Forms.Label();
            this.df01 = new System.Windows.Forms.TextBox();
            this.label_UK_Byte2 = new System.Windows.Forms.Label();
            this.df02 = new System.Windows.Forms.TextBox();
            this.label_UK_Byte3 = new System.Windows.Forms.Label();
            this.df03 = new System.Windows.Forms.TextBox();
            this.label_UK_Byte4 = new System.Windows.Forms.Label();
            this.df04 = new System.Windows.Forms.TextBox();
            this.label_UK_Byte5 = new System.Windows.Forms.Label();
            this.df05 = new System.Windows.Forms.TextBox();
            this.label_UK_Byte6 = new System.Windows.Forms.Label();
            this.df06 = new System.Windows.Forms.TextBox();
            this.label_UK_Byte7 = new System.Windows.Forms.Label();
            this.df07 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label_UK_Grenzwerte
            // 
            this.label_UK_Grenzwerte.AutoSize = true;
            this.label_UK_Grenzwerte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_UK_Grenzwerte.Location = new System.Drawing.Point(12, 23);
            this.label_UK_Grenzwerte.Name = "label_UK_Grenzwerte";
            this.label_UK_Grenzwerte.Size = new System.Drawing.Size(91, 13);
            this.label_UK_Grenzwerte.TabIndex = 0;
            this.label_UK_Grenzwerte.Text = "UK Grenzwerte";
            // 
            // pbWriteUK_Grenzwerte
            // 
            this.pbWriteUK_Grenzwerte.Location = new System.Drawing.Point(120, 18);
            this.pbWriteUK_Grenzwerte.Name = "pbWriteUK_Grenzwerte";
            this.pbWriteUK_Grenzwerte.Size = new System.Drawing.Size(203, 23);
            this.pbWriteUK_Grenzwerte.TabIndex = 1;
            this.pbWriteUK_Grenzwerte.Text = "Grenzwerte in das Gerät schreiben";
            this.pbWriteUK_Grenzwerte.UseVisualStyleBackColor = true;
            this.pbWriteUK_Grenzwerte.Click += new System.EventHandler(this.pbWriteUK_Grenzwerte_Click);
            // 
            // label_UK_Byte1
            // 
            this.label_UK_Byte1.AutoSize = true;
            this.label_UK_Byte1.Location = new System.Drawing.Point(12, 80);
            this.label_UK_Byte1.Name = "label_UK_Byte1";
            this.label_UK_Byte1.Size = new System.Drawing.Size(39, 13);
            this.label_UK_Byte1.TabIndex = 2;
            this.label_UK_Byte1.Text = "Byte 1";
            // 
            // df01
            // 
            this.df01.Location = new System.Drawing.Point(60, 77);
            this.df01.Name = "df01";
            this.df01.Size = new System.Drawing.Size(40, 20);
            this.df01.TabIndex = 3;
            // 
            // label_UK_Byte2
            // 
            this.label_UK_Byte2.AutoSize = true;
            this.label_UK_Byte2.Location = new System.Drawing.Point(12, 106);
            this.label_UK_Byte2.Name = "label_UK_Byte2";
            this.label_UK_Byte2.Size = new System.Drawing.Size(39, 13);
            this.label_UK_Byte2.TabIndex = 4;
            this.label_UK_Byte2.Text = "Byte 2";
            // 
            // df02
            // 
            this.df02.Location = new System.Drawing.Point(60, 103);
            this.df02.Name = "df02";
            this.df02.Size = new System.Drawing.Size(40, 20);
            this.df02.TabIndex = 5;
            // 
            // label_UK_Byte3
            // 
            this.label_UK_Byte3.AutoSize = true;
            this.label_UK_Byte3.Location = new System.Drawing.Point(12, 132);
            this.label_UK_Byte3.Name = "label_UK_Byte3";
            this.label_UK_Byte3.Size = new System.Drawing.Size(39, 13);
            this.label_UK_Byte3.TabIndex = 6;
            this.label_UK_Byte3.Text = "Byte 3";
            // 
            // df03
            // 
            this.df03.Location = new System.Drawing.Point(60, 129);
            this.df03.Name = "df03";
            this.df03.Size = new System.Drawing.Size(40, 20);
            this.df03.TabIndex = 7;
            // 
            // label_UK_Byte4
            // 
            this.label_UK_Byte4.AutoSize = true;
            this.label_UK_Byte4.Location = new System.Drawing.Point(12, 158);
            this.label_UK_Byte4.Name = "label_UK_Byte4";
            this.label_UK_Byte4.Size = new System.Drawing.Size(39, 13);
            this.label_UK_Byte4.TabIndex = 8;
            this.label_UK_Byte4.Text = "Byte 4";
            // 
            // df04
            // 
            this.df04.Location = new System.Drawing.Point(60, 155);
            this.df04.Name = "df04";
            this.df04.Size = new System.Drawing.Size(40, 20);
            this.df04.TabIndex = 9;
            // 
            // label_UK_Byte5
            // 
            this.label_UK_Byte5.AutoSize = true;
            this.label_UK_Byte5.Location = new System.Drawing.Point(12, 184);
            this.label_UK_Byte5.Name = "label_UK_Byte5";
            this.label_UK_Byte5.Size = new System.Drawing.Size(39, 13);
            this.label_UK_Byte5.TabIndex = 10;
            this.label_UK_Byte5.Text = "Byte 5";
            // 
            // df05
            // 
            this.df05.Location = new System.Drawing.Point(60, 181);
            this.df05.Name = "df05";
            this.df05.Size = new System.Drawing.Size(40, 20);
            this.df05.TabIndex = 11;
            // 
            // label_UK_Byte6
            // 
            this.label_UK_Byte6.AutoSize = true;
            this.label_UK_Byte6.Location = new System.Drawing.Point(12, 210);
            this.label_UK_Byte6.Name = "label_UK_Byte6";
            this.label_UK_Byte6.Size = new System.Drawing.Size(39, 13);
            this.label_UK_Byte6.TabIndex = 12;
            this.label_UK_Byte6.Text = "Byte 6";
            // 
            // df06
            // 
            this.df06.Location = new System.Drawing.Point(60, 207);
            this.df06.Name = "df06";
            this.df06.Size = new System.Drawing.Size(40, 20);
            this.df06.TabIndex = 13;
            // 
            // label_UK_Byte7
            // 
            this.label_UK_Byte7.AutoSize = true;
            this.label_UK_Byte7.Location = new System.Drawing.Point(12, 236);
            this.label_UK_Byte7.Name = "label_UK_Byte7";
            this.label_UK_Byte7.Size = new System.Drawing.Size(39, 13);
            this.label_UK_Byte7.TabIndex = 14;
            this.label_UK_Byte7.Text = "Byte 7";
            // 
            // df07
            // 
            this.df07.Location = new System.Drawing.Point(60, 233);
            this.df07.Name = "df07";
            this.df07.Size = new System.Drawing.Size(40, 20);
            this.df07.TabIndex = 15;
            // 
            // dlgDebugUK_Grenzwerte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 271);
            this.Controls.Add(this.df07);
            this.Controls.Add(this.label_UK_Byte7);
            this.Controls.Add(this.df06);
            this.Controls.Add(this.label_UK_Byte6);
            this.Controls.Add(this.df05);
            this.Controls.Add(this.label_UK_Byte5);
            this.Controls.Add(this.df04);
            this.Controls.Add(this.label_UK_Byte4);
            this.Controls.Add(this.df03);
            this.Controls.Add(this.label_UK_Byte3);
            this.Controls.Add(this.df02);
            this.Controls.Add(this.label_UK_Byte2);
            this.Controls.Add(this.df01);
            this.Controls.Add(this.label_UK_Byte1);
            this.Controls.Add(this.pbWriteUK_Grenzwerte);
            this.Controls.Add(this.label_UK_Grenzwerte);
            this.Name = "dlgDebugUK_Grenzwerte";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "UK Grenzwerte";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_UK_Grenzwerte;
        private System.Windows.Forms.Button pbWriteUK_Grenzwerte;
        private System.Windows.Forms.Label label_UK_Byte1;
        private System.Windows.Forms.TextBox df01;
        private System.Windows.Forms.Label label_UK_Byte2;
        private System.Windows.Forms.TextBox df02;
        private System.Windows.Forms.Label label_UK_Byte3;
        private System.Windows.Forms.TextBox df03;
        private System.Windows.Forms.Label label_UK_Byte4;
        private System.Windows.Forms.TextBox df04;
        private System.Windows.Forms.Label label_UK_Byte5;
        private System.Windows.Forms.TextBox df05;
        private System.Windows.Forms.Label label_UK_Byte6;
        private System.Windows.Forms.TextBox df06;
        private System.Windows.Forms.Label label_UK_Byte7;
        private System.Windows.Forms.TextBox df07;
    }
}
