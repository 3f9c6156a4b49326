namespace Fennetro {
    partial class dlgDebugMessdatensatz {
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
            this.labelUeberschrift = new System.Windows.Forms.Label();
            this.label_Messwert = new System.Windows.Forms.Label();
            this.df01 = new System.Windows.Forms.TextBox();
            this.df02 = new System.Windows.Forms.TextBox();
            this.dfMesswert = new System.Windows.Forms.TextBox();
            this.label_df01_02 = new System.Windows.Forms.Label();
            this.label_df03 = new System.Windows.Forms.Label();
            this.dfStunde = new System.Windows.Forms.TextBox();
            this.df03 = new System.Windows.Forms.TextBox();
            this.label_Stunde = new System.Windows.Forms.Label();
            this.label_df04 = new System.Windows.Forms.Label();
            this.dfMinute = new System.Windows.Forms.TextBox();
            this.df04 = new System.Windows.Forms.TextBox();
            this.label_Minute = new System.Windows.Forms.Label();
            this.label_df05 = new System.Windows.Forms.Label();
            this.dfTag = new System.Windows.Forms.TextBox();
            this.df05 = new System.Windows.Forms.TextBox();
            this.label_Tag = new System.Windows.Forms.Label();
            this.label_df06 = new System.Windows.Forms.Label();
            this.dfMonat = new System.Windows.Forms.TextBox();
            this.df06 = new System.Windows.Forms.TextBox();
            this.label_Monat = new System.Windows.Forms.Label();
            this.label_df07 = new System.Windows.Forms.Label();
            this.dfJahr = new System.Windows.Forms.TextBox();
            this.df07 = new System.Windows.Forms.TextBox();
            this.label_Jahr = new System.Windows.Forms.Label();
            this.label_df08 = new System.Windows.Forms.Label();
            this.dfMode = new System.Windows.Forms.TextBox();
            this.df08 = new System.Windows.Forms.TextBox();
            this.label_Mode = new System.Windows.Forms.Label();
            this.label_df09 = new System.Windows.Forms.Label();
            this.dfResult = new System.Windows.Forms.TextBox();
            this.df09 = new System.Windows.Forms.TextBox();
            this.label_Result = new System.Windows.Forms.Label();
            this.label_df10 = new System.Windows.Forms.Label();
            this.dfReason = new System.Windows.Forms.TextBox();
            this.df10 = new System.Windows.Forms.TextBox();
            this.label_Reason = new System.Windows.Forms.Label();
            this.label_df11 = new System.Windows.Forms.Label();
            this.dfAlter = new System.Windows.Forms.TextBox();
            this.df11 = new System.Windows.Forms.TextBox();
            this.label_Alter = new System.Windows.Forms.Label();
            this.label_df12 = new System.Windows.Forms.Label();
            this.dfGeschlecht = new System.Windows.Forms.TextBox();
            this.df12 = new System.Windows.Forms.TextBox();
            this.label_Geschlecht = new System.Windows.Forms.Label();
            this.label_df13 = new System.Windows.Forms.Label();
            this.dfHerkunft = new System.Windows.Forms.TextBox();
            this.df13 = new System.Windows.Forms.TextBox();
            this.label_Herkunft = new System.Windows.Forms.Label();
            this.label_df14_18 = new System.Windows.Forms.Label();
            this.dfOfficer = new System.Windows.Forms.TextBox();
            this.df14 = new System.Windows.Forms.TextBox();
            this.label_Officer = new System.Windows.Forms.Label();
            this.df15 = new System.Windows.Forms.TextBox();
            this.df16 = new System.Windows.Forms.TextBox();
            this.df17 = new System.Windows.Forms.TextBox();
            this.df18 = new System.Windows.Forms.TextBox();
            this.df23 = new System.Windows.Forms.TextBox();
            this.df22 = new System.Windows.Forms.TextBox();
            this.df21 = new System.Windows.Forms.TextBox();
            this.df20 = new System.Windows.Forms.TextBox();
            this.label_df19_23 = new System.Windows.Forms.Label();
            this.dfLoaction = new System.Windows.Forms.TextBox();
            this.df19 = new System.Windows.Forms.TextBox();
            this.label_Location = new System.Windows.Forms.Label();
            this.pbWriteDatensatz = new System.Windows.Forms.Button();
            this.dfDatensatz = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelUeberschrift
            // 
            this.labelUeberschrift.AutoSize = true;
            this.labelUeberschrift.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUeberschrift.Location = new System.Drawing.Point(12, 23);
            this.labelUeberschrift.Name = "labelUeberschrift";
            this.labelUeberschrift.Size = new System.Drawing.Size(91, 13);
            this.labelUeberschrift.TabIndex = 7;
            this.labelUeberschrift.Text = "Messdatensatz";
            // 
            // label_Messwert
            // 
            this.label_Messwert.AutoSize = true;
            this.label_Messwert.Location = new System.Drawing.Point(192, 80);
            this.label_Messwert.Name = "label_Messwert";
            this.label_Messwert.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Messwert.Size = new System.Drawing.Size(52, 13);
            this.label_Messwert.TabIndex = 8;
            this.label_Messwert.Text = "Messwert";
            this.label_Messwert.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // df01
            // 
            this.df01.Location = new System.Drawing.Point(54, 77);
            this.df01.Name = "df01";
            this.df01.Size = new System.Drawing.Size(27, 20);
            this.df01.TabIndex = 9;
            this.df01.TextChanged += new System.EventHandler(this.df01_TextChanged);
            // 
            // df02
            // 
            this.df02.Location = new System.Drawing.Point(99, 77);
            this.df02.Name = "df02";
            this.df02.Size = new System.Drawing.Size(27, 20);
            this.df02.TabIndex = 10;
            this.df02.TextChanged += new System.EventHandler(this.df02_TextChanged);
            // 
            // dfMesswert
            // 
            this.dfMesswert.Location = new System.Drawing.Point(250, 77);
            this.dfMesswert.Name = "dfMesswert";
            this.dfMesswert.ReadOnly = true;
            this.dfMesswert.Size = new System.Drawing.Size(81, 20);
            this.dfMesswert.TabIndex = 11;
            // 
            // label_df01_02
            // 
            this.label_df01_02.AutoSize = true;
            this.label_df01_02.Location = new System.Drawing.Point(12, 80);
            this.label_df01_02.Name = "label_df01_02";
            this.label_df01_02.Size = new System.Drawing.Size(22, 13);
            this.label_df01_02.TabIndex = 12;
            this.label_df01_02.Text = "1-2";
            // 
            // label_df03
            // 
            this.label_df03.AutoSize = true;
            this.label_df03.Location = new System.Drawing.Point(12, 106);
            this.label_df03.Name = "label_df03";
            this.label_df03.Size = new System.Drawing.Size(13, 13);
            this.label_df03.TabIndex = 17;
            this.label_df03.Text = "3";
            // 
            // dfStunde
            // 
            this.dfStunde.Location = new System.Drawing.Point(250, 103);
            this.dfStunde.Name = "dfStunde";
            this.dfStunde.ReadOnly = true;
            this.dfStunde.Size = new System.Drawing.Size(81, 20);
            this.dfStunde.TabIndex = 16;
            // 
            // df03
            // 
            this.df03.Location = new System.Drawing.Point(54, 103);
            this.df03.Name = "df03";
            this.df03.Size = new System.Drawing.Size(27, 20);
            this.df03.TabIndex = 14;
            this.df03.TextChanged += new System.EventHandler(this.df03_TextChanged);
            // 
            // label_Stunde
            // 
            this.label_Stunde.AutoSize = true;
            this.label_Stunde.Location = new System.Drawing.Point(173, 106);
            this.label_Stunde.Name = "label_Stunde";
            this.label_Stunde.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Stunde.Size = new System.Drawing.Size(71, 13);
            this.label_Stunde.TabIndex = 13;
            this.label_Stunde.Text = "Stunde (0-23)";
            this.label_Stunde.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_df04
            // 
            this.label_df04.AutoSize = true;
            this.label_df04.Location = new System.Drawing.Point(12, 132);
            this.label_df04.Name = "label_df04";
            this.label_df04.Size = new System.Drawing.Size(13, 13);
            this.label_df04.TabIndex = 21;
            this.label_df04.Text = "4";
            // 
            // dfMinute
            // 
            this.dfMinute.Location = new System.Drawing.Point(250, 129);
            this.dfMinute.Name = "dfMinute";
            this.dfMinute.ReadOnly = true;
            this.dfMinute.Size = new System.Drawing.Size(81, 20);
            this.dfMinute.TabIndex = 20;
            // 
            // df04
            // 
            this.df04.Location = new System.Drawing.Point(54, 129);
            this.df04.Name = "df04";
            this.df04.Size = new System.Drawing.Size(27, 20);
            this.df04.TabIndex = 19;
            this.df04.TextChanged += new System.EventHandler(this.df04_TextChanged);
            // 
            // label_Minute
            // 
            this.label_Minute.AutoSize = true;
            this.label_Minute.Location = new System.Drawing.Point(175, 132);
            this.label_Minute.Name = "label_Minute";
            this.label_Minute.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Minute.Size = new System.Drawing.Size(69, 13);
            this.label_Minute.TabIndex = 18;
            this.label_Minute.Text = "Minute (0-59)";
            this.label_Minute.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_df05
            // 
            this.label_df05.AutoSize = true;
            this.label_df05.Location = new System.Drawing.Point(12, 158);
            this.label_df05.Name = "label_df05";
            this.label_df05.Size = new System.Drawing.Size(13, 13);
            this.label_df05.TabIndex = 25;
            this.label_df05.Text = "5";
            // 
            // dfTag
            // 
            this.dfTag.Location = new System.Drawing.Point(250, 155);
            this.dfTag.Name = "dfTag";
            this.dfTag.ReadOnly = true;
            this.dfTag.Size = new System.Drawing.Size(81, 20);
            this.dfTag.TabIndex = 24;
            // 
            // df05
            // 
            this.df05.Location = new System.Drawing.Point(54, 155);
            this.df05.Name = "df05";
            this.df05.Size = new System.Drawing.Size(27, 20);
            this.df05.TabIndex = 23;
            this.df05.TextChanged += new System.EventHandler(this.df05_TextChanged);
            // 
            // label_Tag
            // 
            this.label_Tag.AutoSize = true;
            this.label_Tag.Location = new System.Drawing.Point(188, 158);
            this.label_Tag.Name = "label_Tag";
            this.label_Tag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Tag.Size = new System.Drawing.Size(56, 13);
            this.label_Tag.TabIndex = 22;
            this.label_Tag.Text = "Tag (1-31)";
            this.label_Tag.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_df06
            // 
            this.label_df06.AutoSize = true;
            this.label_df06.Location = new System.Drawing.Point(12, 184);
            this.label_df06.Name = "label_df06";
            this.label_df06.Size = new System.Drawing.Size(13, 13);
            this.label_df06.TabIndex = 29;
            this.label_df06.Text = "6";
            // 
            // dfMonat
            // 
            this.dfMonat.Location = new System.Drawing.Point(250, 181);
            this.dfMonat.Name = "dfMonat";
            this.dfMonat.ReadOnly = true;
            this.dfMonat.Size = new System.Drawing.Size(81, 20);
            this.dfMonat.TabIndex = 28;
            // 
            // df06
            // 
            this.df06.Location = new System.Drawing.Point(54, 181);
            this.df06.Name = "df06";
            this.df06.Size = new System.Drawing.Size(27, 20);
            this.df06.TabIndex = 27;
            this.df06.TextChanged += new System.EventHandler(this.df06_TextChanged);
            // 
            // label_Monat
            // 
            this.label_Monat.AutoSize = true;
            this.label_Monat.Location = new System.Drawing.Point(177, 184);
            this.label_Monat.Name = "label_Monat";
            this.label_Monat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Monat.Size = new System.Drawing.Size(67, 13);
            this.label_Monat.TabIndex = 26;
            this.label_Monat.Text = "Monat (1-12)";
            this.label_Monat.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_df07
            // 
            this.label_df07.AutoSize = true;
            this.label_df07.Location = new System.Drawing.Point(12, 210);
            this.label_df07.Name = "label_df07";
            this.label_df07.Size = new System.Drawing.Size(13, 13);
            this.label_df07.TabIndex = 33;
            this.label_df07.Text = "7";
            // 
            // dfJahr
            // 
            this.dfJahr.Location = new System.Drawing.Point(250, 207);
            this.dfJahr.Name = "dfJahr";
            this.dfJahr.ReadOnly = true;
            this.dfJahr.Size = new System.Drawing.Size(81, 20);
            this.dfJahr.TabIndex = 32;
            // 
            // df07
            // 
            this.df07.Location = new System.Drawing.Point(54, 207);
            this.df07.Name = "df07";
            this.df07.Size = new System.Drawing.Size(27, 20);
            this.df07.TabIndex = 31;
            this.df07.TextChanged += new System.EventHandler(this.df07_TextChanged);
            // 
            // label_Jahr
            // 
            this.label_Jahr.AutoSize = true;
            this.label_Jahr.Location = new System.Drawing.Point(187, 210);
            this.label_Jahr.Name = "label_Jahr";
            this.label_Jahr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Jahr.Size = new System.Drawing.Size(57, 13);
            this.label_Jahr.TabIndex = 30;
            this.label_Jahr.Text = "Jahr (0-99)";
            this.label_Jahr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_df08
            // 
            this.label_df08.AutoSize = true;
            this.label_df08.Location = new System.Drawing.Point(12, 236);
            this.label_df08.Name = "label_df08";
            this.label_df08.Size = new System.Drawing.Size(13, 13);
            this.label_df08.TabIndex = 37;
            this.label_df08.Text = "8";
            // 
            // dfMode
            // 
            this.dfMode.Location = new System.Drawing.Point(250, 233);
            this.dfMode.Name = "dfMode";
            this.dfMode.ReadOnly = true;
            this.dfMode.Size = new System.Drawing.Size(81, 20);
            this.dfMode.TabIndex = 36;
            // 
            // df08
            // 
            this.df08.Location = new System.Drawing.Point(54, 233);
            this.df08.Name = "df08";
            this.df08.Size = new System.Drawing.Size(27, 20);
            this.df08.TabIndex = 35;
            this.df08.TextChanged += new System.EventHandler(this.df08_TextChanged);
            // 
            // label_Mode
            // 
            this.label_Mode.AutoSize = true;
            this.label_Mode.Location = new System.Drawing.Point(186, 236);
            this.label_Mode.Name = "label_Mode";
            this.label_Mode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Mode.Size = new System.Drawing.Size(58, 13);
            this.label_Mode.TabIndex = 34;
            this.label_Mode.Text = "Mode (1-5)";
            this.label_Mode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_df09
            // 
            this.label_df09.AutoSize = true;
            this.label_df09.Location = new System.Drawing.Point(12, 262);
            this.label_df09.Name = "label_df09";
            this.label_df09.Size = new System.Drawing.Size(13, 13);
            this.label_df09.TabIndex = 41;
            this.label_df09.Text = "9";
            // 
            // dfResult
            // 
            this.dfResult.Location = new System.Drawing.Point(250, 259);
            this.dfResult.Name = "dfResult";
            this.dfResult.ReadOnly = true;
            this.dfResult.Size = new System.Drawing.Size(81, 20);
            this.dfResult.TabIndex = 40;
            // 
            // df09
            // 
            this.df09.Location = new System.Drawing.Point(54, 259);
            this.df09.Name = "df09";
            this.df09.Size = new System.Drawing.Size(27, 20);
            this.df09.TabIndex = 39;
            this.df09.TextChanged += new System.EventHandler(this.df09_TextChanged);
            // 
            // label_Result
            // 
            this.label_Result.AutoSize = true;
            this.label_Result.Location = new System.Drawing.Point(102, 262);
            this.label_Result.Name = "label_Result";
            this.label_Result.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Result.Size = new System.Drawing.Size(142, 13);
            this.label_Result.TabIndex = 38;
            this.label_Result.Text = "Result (1-4,10-12,30,50,100)";
            this.label_Result.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_df10
            // 
            this.label_df10.AutoSize = true;
            this.label_df10.Location = new System.Drawing.Point(12, 289);
            this.label_df10.Name = "label_df10";
            this.label_df10.Size = new System.Drawing.Size(19, 13);
            this.label_df10.TabIndex = 45;
            this.label_df10.Text = "10";
            // 
            // dfReason
            // 
            this.dfReason.Location = new System.Drawing.Point(250, 286);
            this.dfReason.Name = "dfReason";
            this.dfReason.ReadOnly = true;
            this.dfReason.Size = new System.Drawing.Size(81, 20);
            this.dfReason.TabIndex = 44;
            // 
            // df10
            // 
            this.df10.Location = new System.Drawing.Point(54, 286);
            this.df10.Name = "df10";
            this.df10.Size = new System.Drawing.Size(27, 20);
            this.df10.TabIndex = 43;
            this.df10.TextChanged += new System.EventHandler(this.df10_TextChanged);
            // 
            // label_Reason
            // 
            this.label_Reason.AutoSize = true;
            this.label_Reason.Location = new System.Drawing.Point(182, 289);
            this.label_Reason.Name = "label_Reason";
            this.label_Reason.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Reason.Size = new System.Drawing.Size(68, 13);
            this.label_Reason.TabIndex = 42;
            this.label_Reason.Text = "Reason (1-4)";
            this.label_Reason.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_df11
            // 
            this.label_df11.AutoSize = true;
            this.label_df11.Location = new System.Drawing.Point(12, 315);
            this.label_df11.Name = "label_df11";
            this.label_df11.Size = new System.Drawing.Size(19, 13);
            this.label_df11.TabIndex = 49;
            this.label_df11.Text = "11";
            // 
            // dfAlter
            // 
            this.dfAlter.Location = new System.Drawing.Point(250, 312);
            this.dfAlter.Name = "dfAlter";
            this.dfAlter.ReadOnly = true;
            this.dfAlter.Size = new System.Drawing.Size(81, 20);
            this.dfAlter.TabIndex = 48;
            // 
            // df11
            // 
            this.df11.Location = new System.Drawing.Point(54, 312);
            this.df11.Name = "df11";
            this.df11.Size = new System.Drawing.Size(27, 20);
            this.df11.TabIndex = 47;
            this.df11.TextChanged += new System.EventHandler(this.df11_TextChanged);
            // 
            // label_Alter
            // 
            this.label_Alter.AutoSize = true;
            this.label_Alter.Location = new System.Drawing.Point(216, 315);
            this.label_Alter.Name = "label_Alter";
            this.label_Alter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Alter.Size = new System.Drawing.Size(28, 13);
            this.label_Alter.TabIndex = 46;
            this.label_Alter.Text = "Alter";
            this.label_Alter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_df12
            // 
            this.label_df12.AutoSize = true;
            this.label_df12.Location = new System.Drawing.Point(12, 341);
            this.label_df12.Name = "label_df12";
            this.label_df12.Size = new System.Drawing.Size(19, 13);
            this.label_df12.TabIndex = 53;
            this.label_df12.Text = "12";
            // 
            // dfGeschlecht
            // 
            this.dfGeschlecht.Location = new System.Drawing.Point(250, 338);
            this.dfGeschlecht.Name = "dfGeschlecht";
            this.dfGeschlecht.ReadOnly = true;
            this.dfGeschlecht.Size = new System.Drawing.Size(81, 20);
            this.dfGeschlecht.TabIndex = 52;
            // 
            // df12
            // 
            this.df12.Location = new System.Drawing.Point(54, 338);
            this.df12.Name = "df12";
            this.df12.Size = new System.Drawing.Size(27, 20);
            this.df12.TabIndex = 51;
            this.df12.TextChanged += new System.EventHandler(this.df12_TextChanged);
            // 
            // label_Geschlecht
            // 
            this.label_Geschlecht.AutoSize = true;
            this.label_Geschlecht.Location = new System.Drawing.Point(159, 341);
            this.label_Geschlecht.Name = "label_Geschlecht";
            this.label_Geschlecht.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Geschlecht.Size = new System.Drawing.Size(85, 13);
            this.label_Geschlecht.TabIndex = 50;
            this.label_Geschlecht.Text = "Geschlecht (1-3)";
            this.label_Geschlecht.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_df13
            // 
            this.label_df13.AutoSize = true;
            this.label_df13.Location = new System.Drawing.Point(12, 367);
            this.label_df13.Name = "label_df13";
            this.label_df13.Size = new System.Drawing.Size(19, 13);
            this.label_df13.TabIndex = 57;
            this.label_df13.Text = "13";
            // 
            // dfHerkunft
            // 
            this.dfHerkunft.Location = new System.Drawing.Point(250, 364);
            this.dfHerkunft.Name = "dfHerkunft";
            this.dfHerkunft.ReadOnly = true;
            this.dfHerkunft.Size = new System.Drawing.Size(81, 20);
            this.dfHerkunft.TabIndex = 56;
            // 
            // df13
            // 
            this.df13.Location = new System.Drawing.Point(54, 364);
            this.df13.Name = "df13";
            this.df13.Size = new System.Drawing.Size(27, 20);
            this.df13.TabIndex = 55;
            this.df13.TextChanged += new System.EventHandler(this.df13_TextChanged);
            // 
            // label_Herkunft
            // 
            this.label_Herkunft.AutoSize = true;
            this.label_Herkunft.Location = new System.Drawing.Point(166, 367);
            this.label_Herkunft.Name = "label_Herkunft";
            this.label_Herkunft.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Herkunft.Size = new System.Drawing.Size(78, 13);
            this.label_Herkunft.TabIndex = 54;
            this.label_Herkunft.Text = "Herkunft (1-16)";
            this.label_Herkunft.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_df14_18
            // 
            this.label_df14_18.AutoSize = true;
            this.label_df14_18.Location = new System.Drawing.Point(12, 393);
            this.label_df14_18.Name = "label_df14_18";
            this.label_df14_18.Size = new System.Drawing.Size(34, 13);
            this.label_df14_18.TabIndex = 61;
            this.label_df14_18.Text = "14-18";
            // 
            // dfOfficer
            // 
            this.dfOfficer.Location = new System.Drawing.Point(250, 390);
            this.dfOfficer.Name = "dfOfficer";
            this.dfOfficer.ReadOnly = true;
            this.dfOfficer.Size = new System.Drawing.Size(81, 20);
            this.dfOfficer.TabIndex = 60;
            // 
            // df14
            // 
            this.df14.Location = new System.Drawing.Point(54, 390);
            this.df14.Name = "df14";
            this.df14.Size = new System.Drawing.Size(27, 20);
            this.df14.TabIndex = 59;
            this.df14.TextChanged += new System.EventHandler(this.dfOfficer_TextChanged);
            // 
            // label_Officer
            // 
            this.label_Officer.AutoSize = true;
            this.label_Officer.Location = new System.Drawing.Point(206, 393);
            this.label_Officer.Name = "label_Officer";
            this.label_Officer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Officer.Size = new System.Drawing.Size(38, 13);
            this.label_Officer.TabIndex = 58;
            this.label_Officer.Text = "Officer";
            this.label_Officer.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // df15
            // 
            this.df15.Location = new System.Drawing.Point(81, 390);
            this.df15.Name = "df15";
            this.df15.Size = new System.Drawing.Size(27, 20);
            this.df15.TabIndex = 62;
            this.df15.TextChanged += new System.EventHandler(this.dfOfficer_TextChanged);
            // 
            // df16
            // 
            this.df16.Location = new System.Drawing.Point(108, 390);
            this.df16.Name = "df16";
            this.df16.Size = new System.Drawing.Size(27, 20);
            this.df16.TabIndex = 63;
            this.df16.TextChanged += new System.EventHandler(this.dfOfficer_TextChanged);
            // 
            // df17
            // 
            this.df17.Location = new System.Drawing.Point(135, 390);
            this.df17.Name = "df17";
            this.df17.Size = new System.Drawing.Size(27, 20);
            this.df17.TabIndex = 64;
            this.df17.TextChanged += new System.EventHandler(this.dfOfficer_TextChanged);
            // 
            // df18
            // 
            this.df18.Location = new System.Drawing.Point(162, 390);
            this.df18.Name = "df18";
            this.df18.Size = new System.Drawing.Size(27, 20);
            this.df18.TabIndex = 65;
            this.df18.TextChanged += new System.EventHandler(this.dfOfficer_TextChanged);
            // 
            // df23
            // 
            this.df23.Location = new System.Drawing.Point(162, 416);
            this.df23.Name = "df23";
            this.df23.Size = new System.Drawing.Size(27, 20);
            this.df23.TabIndex = 73;
            this.df23.TextChanged += new System.EventHandler(this.dfLoacation_TextChanged);
            // 
            // df22
            // 
            this.df22.Location = new System.Drawing.Point(135, 416);
            this.df22.Name = "df22";
            this.df22.Size = new System.Drawing.Size(27, 20);
            this.df22.TabIndex = 72;
            this.df22.TextChanged += new System.EventHandler(this.dfLoacation_TextChanged);
            // 
            // df21
            // 
            this.df21.Location = new System.Drawing.Point(108, 416);
            this.df21.Name = "df21";
            this.df21.Size = new System.Drawing.Size(27, 20);
            this.df21.TabIndex = 71;
            this.df21.TextChanged += new System.EventHandler(this.dfLoacation_TextChanged);
            // 
            // df20
            // 
            this.df20.Location = new System.Drawing.Point(81, 416);
            this.df20.Name = "df20";
            this.df20.Size = new System.Drawing.Size(27, 20);
            this.df20.TabIndex = 70;
            this.df20.TextChanged += new System.EventHandler(this.dfLoacation_TextChanged);
            // 
            // label_df19_23
            // 
            this.label_df19_23.AutoSize = true;
            this.label_df19_23.Location = new System.Drawing.Point(12, 419);
            this.label_df19_23.Name = "label_df19_23";
            this.label_df19_23.Size = new System.Drawing.Size(34, 13);
            this.label_df19_23.TabIndex = 69;
            this.label_df19_23.Text = "19-23";
            // 
            // dfLoaction
            // 
            this.dfLoaction.Location = new System.Drawing.Point(250, 416);
            this.dfLoaction.Name = "dfLoaction";
            this.dfLoaction.ReadOnly = true;
            this.dfLoaction.Size = new System.Drawing.Size(81, 20);
            this.dfLoaction.TabIndex = 68;
            // 
            // df19
            // 
            this.df19.Location = new System.Drawing.Point(54, 416);
            this.df19.Name = "df19";
            this.df19.Size = new System.Drawing.Size(27, 20);
            this.df19.TabIndex = 67;
            this.df19.TextChanged += new System.EventHandler(this.dfLoacation_TextChanged);
            // 
            // label_Location
            // 
            this.label_Location.AutoSize = true;
            this.label_Location.Location = new System.Drawing.Point(206, 419);
            this.label_Location.Name = "label_Location";
            this.label_Location.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Location.Size = new System.Drawing.Size(48, 13);
            this.label_Location.TabIndex = 66;
            this.label_Location.Text = "Location";
            this.label_Location.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pbWriteDatensatz
            // 
            this.pbWriteDatensatz.Location = new System.Drawing.Point(209, 18);
            this.pbWriteDatensatz.Name = "pbWriteDatensatz";
            this.pbWriteDatensatz.Size = new System.Drawing.Size(203, 23);
            this.pbWriteDatensatz.TabIndex = 74;
            this.pbWriteDatensatz.Text = "Datensatz in das Gerät schreiben";
            this.pbWriteDatensatz.UseVisualStyleBackColor = true;
            this.pbWriteDatensatz.Click += new System.EventHandler(this.pbWriteDatensatz_Click);
            // 
            // dfDatensatz
            // 
            this.dfDatensatz.Location = new System.Drawing.Point(135, 20);
            this.dfDatensatz.Name = "dfDatensatz";
            this.dfDatensatz.Size = new System.Drawing.Size(58, 20);
            this.dfDatensatz.TabIndex = 75;
            // 
            // dlgDebugMessdatensatz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 473);
            this.Controls.Add(this.dfDatensatz);
            this.Controls.Add(this.pbWriteDatensatz);
            this.Controls.Add(this.df23);
            this.Controls.Add(this.df22);
            this.Controls.Add(this.df21);
            this.Controls.Add(this.df20);
            this.Controls.Add(this.label_df19_23);
            this.Controls.Add(this.dfLoaction);
            this.Controls.Add(this.df19);
            this.Controls.Add(this.label_Location);
            this.Controls.Add(this.df18);
            this.Controls.Add(this.df17);
            this.Controls.Add(this.df16);
            this.Controls.Add(this.df15);
            this.Controls.Add(this.label_df14_18);
            this.Controls.Add(this.dfOfficer);
            this.Controls.Add(this.df14);
            this.Controls.Add(this.label_Officer);
            this.Controls.Add(this.label_df13);
            this.Controls.Add(this.dfHerkunft);
            this.Controls.Add(this.df13);
            this.Controls.Add(this.label_Herkunft);
            this.Controls.Add(this.label_df12);
            this.Controls.Add(this.dfGeschlecht);
            this.Controls.Add(this.df12);
            this.Controls.Add(this.label_Geschlecht);
            this.Controls.Add(this.label_df11);
            this.Controls.Add(this.dfAlter);
            this.Controls.Add(this.df11);
            this.Controls.Add(this.label_Alter);
            this.Controls.Add(this.label_df10);
            this.Controls.Add(this.dfReason);
            this.Controls.Add(this.df10);
            this.Controls.Add(this.label_Reason);
            this.Controls.Add(this.label_df09);
            this.Controls.Add(this.dfResult);
            this.Controls.Add(this.df09);
            this.Controls.Add(this.label_Result);
            this.Controls.Add(this.label_df08);
            this.Controls.Add(this.dfMode);
            this.Controls.Add(this.df08);
            this.Controls.Add(this.label_Mode);
            this.Controls.Add(this.label_df07);
            this.Controls.Add(this.dfJahr);
            this.Controls.Add(this.df07);
            this.Controls.Add(this.label_Jahr);
            this.Controls.Add(this.label_df06);
            this.Controls.Add(this.dfMonat);
            this.Controls.Add(this.df06);
            this.Controls.Add(this.label_Monat);
            this.Controls.Add(this.label_df05);
            this.Controls.Add(this.dfTag);
            this.Controls.Add(this.df05);
            this.Controls.Add(this.label_Tag);
            this.Controls.Add(this.label_df04);
            this.Controls.Add(this.dfMinute);
            this.Controls.Add(this.df04);
            this.Controls.Add(this.label_Minute);
            this.Controls.Add(this.label_df03);
            this.Controls.Add(this.dfStunde);
            this.Controls.Add(this.df03);
            this.Controls.Add(this.label_Stunde);
            this.Controls.Add(this.label_df01_02);
            this.Controls.Add(this.dfMesswert);
            this.Controls.Add(this.df02);
            this.Controls.Add(this.df01);
            this.Controls.Add(this.label_Messwert);
            this.Controls.Add(this.labelUeberschrift);
            this.Name = "dlgDebugMessdatensatz";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "Messdatensatz";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelUeberschrift;
        private System.Windows.Forms.Label label_Messwert;
        private System.Windows.Forms.TextBox df01;
        private System.Windows.Forms.TextBox df02;
        private System.Windows.Forms.TextBox dfMesswert;
        private System.Windows.Forms.Label label_df01_02;
        private System.Windows.Forms.Label label_df03;
        private System.Windows.Forms.TextBox dfStunde;
        private System.Windows.Forms.TextBox df03;
        private System.Windows.Forms.Label label_Stunde;
        private System.Windows.Forms.Label label_df04;
        private System.Windows.Forms.TextBox dfMinute;
        private System.Windows.Forms.TextBox df04;
        private System.Windows.Forms.Label label_Minute;
        private System.Windows.Forms.Label label_df05;
        private System.Windows.Forms.TextBox dfTag;
        private System.Windows.Forms.TextBox df05;
        private System.Windows.Forms.Label label_Tag;
        private System.Windows.Forms.Label label_df06;
        private System.Windows.Forms.TextBox dfMonat;
        private System.Windows.Forms.TextBox df06;
        private System.Windows.Forms.Label label_Monat;
        private System.Windows.Forms.Label label_df07;
        private System.Windows.Forms.TextBox dfJahr;
        private System.Windows.Forms.TextBox df07;
        private System.Windows.Forms.Label label_Jahr;
        private System.Windows.Forms.Label label_df08;
        private System.Windows.Forms.TextBox dfMode;
        private System.Windows.Forms.TextBox df08;
        private System.Windows.Forms.Label label_Mode;
        private System.Windows.Forms.Label label_df09;
        private System.Windows.Forms.TextBox dfResult;
        private System.Windows.Forms.TextBox df09;
        private System.Windows.Forms.Label label_Result;
        private System.Windows.Forms.Label label_df10;
        private System.Windows.Forms.TextBox dfReason;
        private System.Windows.Forms.TextBox df10;
        private System.Windows.Forms.Label label_Reason;
        private System.Windows.Forms.Label label_df11;
        private System.Windows.Forms.TextBox dfAlter;
        private System.Windows.Forms.TextBox df11;
        private System.Windows.Forms.Label label_Alter;
        private System.Windows.Forms.Label label_df12;
        private System.Windows.Forms.TextBox dfGeschlecht;
        private System.Windows.Forms.TextBox df12;
        private System.Windows.Forms.Label label_Geschlecht;
        private System.Windows.Forms.Label label_df13;
        private System.Windows.Forms.TextBox dfHerkunft;
        private System.Windows.Forms.TextBox df13;
        private System.Windows.Forms.Label label_Herkunft;
        private System.Windows.Forms.Label label_df14_18;
        private System.Windows.Forms.TextBox dfOfficer;
        private System.Windows.Forms.TextBox df14;
        private System.Windows.Forms.Label label_Officer;
        private System.Windows.Forms.TextBox df15;
        private System.Windows.Forms.TextBox df16;
        private System.Windows.Forms.TextBox df17;
        private System.Windows.Forms.TextBox df18;
        private System.Windows.Forms.TextBox df23;
        private System.Windows.Forms.TextBox df22;
        private System.Windows.Forms.TextBox df21;
        private System.Windows.Forms.TextBox df20;
        private System.Windows.Forms.Label label_df19_23;
        private System.Windows.Forms.TextBox dfLoaction;
        private System.Windows.Forms.TextBox df19;
        private System.Windows.Forms.Label label_Location;
        private System.Windows.Forms.Button pbWriteDatensatz;
        private System.Windows.Forms.TextBox dfDatensatz;
    }
}
