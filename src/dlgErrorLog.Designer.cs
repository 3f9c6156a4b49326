namespace Fennetro {
    partial class dlgErrorLog {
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
            this.pbErrorLogLesen = new System.Windows.Forms.Button();
            this.lvErrorLog = new System.Windows.Forms.ListView();
            this.colErrorLogEintrag = new System.Windows.Forms.ColumnHeader();
            this.colErrorLogDatum = new System.Windows.Forms.ColumnHeader();
            this.colErrorLogPage = new System.Windows.Forms.ColumnHeader();
            this.colErrorLogPosition = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // pbErrorLogLesen
            // 
            this.pbErrorLogLesen.Location = new System.Drawing.Point(12, 12);
            this.pbErrorLogLesen.Name = "pbErrorLogLesen";
            this.pbErrorLogLesen.Size = new System.Drawing.Size(160, 23);
            this.pbErrorLogLesen.TabIndex = 0;
            this.pbErrorLogLesen.Text = "Error Log auslesen";
            this.pbErrorLogLesen.UseVisualStyleBackColor = true;
            this.pbErrorLogLesen.Click += new System.EventHandler(this.pbErrorLogLesen_Click);
            // 
            // lvErrorLog
            // 
            this.lvErrorLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colErrorLogEintrag,
            this.colErrorLogDatum,
            this.colErrorLogPage,
            this.colErrorLogPosition});
            this.lvErrorLog.FullRowSelect = true;
            this.lvErrorLog.GridLines = true;
            this.lvErrorLog.Location = new System.Drawing.Point(12, 45);
            this.lvErrorLog.Name = "lvErrorLog";
            this.lvErrorLog.Size = new System.Drawing.Size(380, 300);
            this.lvErrorLog.TabIndex = 1;
            this.lvErrorLog.UseCompatibleStateImageBehavior = false;
            this.lvErrorLog.View = System.Windows.Forms.View.Details;
            // 
            // colErrorLogEintrag
            // 
            this.colErrorLogEintrag.Name = "colErrorLogEintrag";
            this.colErrorLogEintrag.Text = "Eintrag";
            this.colErrorLogEintrag.Width = 60;
            // 
            // colErrorLogDatum
            // 
            this.colErrorLogDatum.Name = "colErrorLogDatum";
            this.colErrorLogDatum.Text = "Datum / Uhrzeit";
            this.colErrorLogDatum.Width = 130;
            // 
            // colErrorLogPage
            // 
            this.colErrorLogPage.Name = "colErrorLogPage";
            this.colErrorLogPage.Text = "Page";
            this.colErrorLogPage.Width = 80;
            // 
            // colErrorLogPosition
            // 
            this.colErrorLogPosition.Name = "colErrorLogPosition";
            this.colErrorLogPosition.Text = "Position";
            this.colErrorLogPosition.Width = 80;
            // 
            // dlgErrorLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 357);
            this.Controls.Add(this.lvErrorLog);
            this.Controls.Add(this.pbErrorLogLesen);
            this.Name = "dlgErrorLog";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "Error Log";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button pbErrorLogLesen;
        private System.Windows.Forms.ListView lvErrorLog;
        private System.Windows.Forms.ColumnHeader colErrorLogEintrag;
        private System.Windows.Forms.ColumnHeader colErrorLogDatum;
        private System.Windows.Forms.ColumnHeader colErrorLogPage;
        private System.Windows.Forms.ColumnHeader colErrorLogPosition;
    }
}
