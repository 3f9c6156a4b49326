namespace Fennetro {
    partial class dlgDebugNL_Grenzwerte {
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
            this.label_NL_Grenzwerte = new System.Windows.Forms.Label();
            this.pbWriteNL_Grenzwerte = new System.Windows.Forms.Button();
            this.label_NL_Byte1 = new System.Windows.Forms.Label();
            this.df01 = new System.Windows.Forms.TextBox();
            this.label_NL_Byte2 = new System.Windows.Forms.Label();
            this.df02 = new System.Windows.Forms.TextBox();
            this.label_NL_Byte3 = new System.Windows.Forms.Label();
            this.df03 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label_NL_Grenzwerte
            // 
            this.label_NL_Grenzwerte.AutoSize = true;
            this.label_NL_Grenzwerte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_NL_Grenzwerte.Location = new System.Drawing.Point(12, 23);
            this.label_NL_Grenzwerte.Name = "label_NL_Grenzwerte";
            this.label_NL_Grenzwerte.Size = new System.Drawing.Size(91, 13);
            this.label_NL_Grenzwerte.TabIndex = 0;
            this.label_NL_Grenzwerte.Text = "NL Grenzwerte";
            // 
            // pbWriteNL_Grenzwerte
            // 
            this.pbWriteNL_Grenzwerte.Location = new System.Drawing.Point(120, 18);
            this.pbWriteNL_Grenzwerte.Name = "pbWriteNL_Grenzwerte";
            this.pbWriteNL_Grenzwerte.Size = new System.Drawing.Size(203, 23);
            this.pbWriteNL_Grenzwerte.TabIndex = 1;
            this.pbWriteNL_Grenzwerte.Text = "Grenzwerte in das Gerät schreiben";
            this.pbWriteNL_Grenzwerte.UseVisualStyleBackColor = true;
            this.pbWriteNL_Grenzwerte.Click += new System.EventHandler(this.pbWriteNL_Grenzwerte_Click);
            // 
            // label_NL_Byte1
            // 
            this.label_NL_Byte1.AutoSize = true;
            this.label_NL_Byte1.Location = new System.Drawing.Point(12, 80);
            this.label_NL_Byte1.Name = "label_NL_Byte1";
            this.label_NL_Byte1.Size = new System.Drawing.Size(39, 13);
            this.label_NL_Byte1.TabIndex = 2;
            this.label_NL_Byte1.Text = "Byte 1";
            // 
            // df01
            // 
            this.df01.Location = new System.Drawing.Point(60, 77);
            this.df01.Name = "df01";
            this.df01.Size = new System.Drawing.Size(40, 20);
            this.df01.TabIndex = 3;
            // 
            // label_NL_Byte2
            // 
            this.label_NL_Byte2.AutoSize = true;
            this.label_NL_Byte2.Location = new System.Drawing.Point(12, 106);
            this.label_NL_Byte2.Name = "label_NL_Byte2";
            this.label_NL_Byte2.Size = new System.Drawing.Size(39, 13);
            this.label_NL_Byte2.TabIndex = 4;
            this.label_NL_Byte2.Text = "Byte 2";
            // 
            // df02
            // 
            this.df02.Location = new System.Drawing.Point(60, 103);
            this.df02.Name = "df02";
            this.df02.Size = new System.Drawing.Size(40, 20);
            this.df02.TabIndex = 5;
            // 
            // label_NL_Byte3
            // 
            this.label_NL_Byte3.AutoSize = true;
            this.label_NL_Byte3.Location = new System.Drawing.Point(12, 132);
            this.label_NL_Byte3.Name = "label_NL_Byte3";
            this.label_NL_Byte3.Size = new System.Drawing.Size(39, 13);
            this.label_NL_Byte3.TabIndex = 6;
            this.label_NL_Byte3.Text = "Byte 3";
            // 
            // df03
            // 
            this.df03.Location = new System.Drawing.Point(60, 129);
            this.df03.Name = "df03";
            this.df03.Size = new System.Drawing.Size(40, 20);
            this.df03.TabIndex = 7;
            // 
            // dlgDebugNL_Grenzwerte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 167);
            this.Controls.Add(this.df03);
            this.Controls.Add(this.label_NL_Byte3);
            this.Controls.Add(this.df02);
            this.Controls.Add(this.label_NL_Byte2);
            this.Controls.Add(this.df01);
            this.Controls.Add(this.label_NL_Byte1);
            this.Controls.Add(this.pbWriteNL_Grenzwerte);
            this.Controls.Add(this.label_NL_Grenzwerte);
            this.Name = "dlgDebugNL_Grenzwerte";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "NL Grenzwerte";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_NL_Grenzwerte;
        private System.Windows.Forms.Button pbWriteNL_Grenzwerte;
        private System.Windows.Forms.Label label_NL_Byte1;
        private System.Windows.Forms.TextBox df01;
        private System.Windows.Forms.Label label_NL_Byte2;
        private System.Windows.Forms.TextBox df02;
        private System.Windows.Forms.Label label_NL_Byte3;
        private System.Windows.Forms.TextBox df03;
    }
}
