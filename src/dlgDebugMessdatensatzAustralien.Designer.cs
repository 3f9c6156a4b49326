namespace Fennetro {
    partial class dlgDebugMessdatensatzAustralien {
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
            this.dfDatensatz = new System.Windows.Forms.TextBox();
            this.pbWriteDatensatz = new System.Windows.Forms.Button();
            this.label_df01_02 = new System.Windows.Forms.Label();
            this.df01 = new System.Windows.Forms.TextBox();
            this.df02 = new System.Windows.Forms.TextBox();
            this.label_Messwert = new System.Windows.Forms.Label();
            this.dfMesswert = new System.Windows.Forms.TextBox();
            this.label_df03 = new System.Windows.Forms.Label();
            this.df03 = new System.Windows.Forms.TextBox();
            this.label_Tag = new System.Windows.Forms.Label();
            this.dfTag = new System.Windows.Forms.TextBox();
            this.label_df04 = new System.Windows.Forms.Label();
            this.df04 = new System.Windows.Forms.TextBox();
            this.label_Monat = new System.Windows.Forms.Label();
            this.dfMonat = new System.Windows.Forms.TextBox();
            this.label_df05 = new System.Windows.Forms.Label();
            this.df05 = new System.Windows.Forms.TextBox();
            this.label_Jahr = new System.Windows.Forms.Label();
            this.dfJahr = new System.Windows.Forms.TextBox();
            this.label_df06 = new System.Windows.Forms.Label();
            this.df06 = new System.Windows.Forms.TextBox();
            this.label_Stunde = new System.Windows.Forms.Label();
            this.dfStunde = new System.Windows.Forms.TextBox();
            this.label_df07 = new System.Windows.Forms.Label();
            this.df07 = new System.Windows.Forms.TextBox();
            this.label_Minute = new System.Windows.Forms.Label();
            this.dfMinute = new System.Windows.Forms.TextBox();
            this.label_df08 = new System.Windows.Forms.Label();
            this.df08 = new System.Windows.Forms.TextBox();
            this.label_Sekunde = new System.Windows.Forms.Label();
            this.dfSekunde = new System.Windows.Forms.TextBox();
            this.label_df09 = new System.Windows.Forms.Label();
            this.df09 = new System.Windows.Forms.TextBox();
            this.label_Fahrzeugtyp = new System.Windows.Forms.Label();
            this.dfFahrzeugtyp = new System.Windows.Forms.TextBox();
            this.label_df10 = new System.Windows.Forms.Label();
            this.df10 = new System.Windows.Forms.TextBox();
            this.label_Fuehrerschein = new System.Windows.Forms.Label();
            this.dfFuehrerschein = new System.Windows.Forms.TextBox();
            this.label_df11 = new System.Windows.Forms.Label();
            this.df11 = new System.Windows.Forms.TextBox();
            this.label_Grund = new System.Windows.Forms.Label();
            this.dfGrund = new System.Windows.Forms.TextBox();
            this.label_df12 = new System.Windows.Forms.Label();
            this.df12 = new System.Windows.Forms.TextBox();
            this.label_Geschlecht = new System.Windows.Forms.Label();
            this.dfGeschlecht = new System.Windows.Forms.TextBox();
            this.label_df13_18 = new System.Windows.Forms.Label();
            this.df13 = new System.Windows.Forms.TextBox();
            this.df14 = new System.Windows.Forms.TextBox();
            this.df15 = new System.Windows.Forms.TextBox();
            this.df16 = new System.Windows.Forms.TextBox();
            this.df17 = new System.Windows.Forms.TextBox();
            this.df18 = new System.Windows.Forms.TextBox();
            this.label_Bediener = new System.Windows.Forms.Label();
            this.dfBediener = new System.Windows.Forms.TextBox();
            this.label_df19_25 = new System.Windows.Forms.Label();
            this.df19 = new System.Windows.Forms.TextBox();
            this.df20 = new System.Windows.Forms.TextBox();
            this.df21 = new System.Windows.Forms.TextBox();
            this.df22 = new System.Windows.Forms.TextBox();
            this.df23 = new System.Windows.Forms.TextBox();
            this.df24 = new System.Windows.Forms.TextBox();
            this.df25 = new System.Windows.Forms.TextBox();
            this.label_Ort = new System.Windows.Forms.Label();
            this.dfOrt = new System.Windows.Forms.TextBox();
            this.label_df26_32 = new System.Windows.Forms.Label();
            this.df26 = new System.Windows.Forms.TextBox();
            this.df27 = new System.Windows.Forms.TextBox();
            this.df28 = new System.Windows.Forms.TextBox();
            this.df29 = new System.Windows.Forms.TextBox();
            this.df30 = new System.Windows.Forms.TextBox();
            this.df31 = new System.Windows.Forms.TextBox();
            this.df32 = new System.Windows.Forms.TextBox();
            this.label_nichtZugeordnet = new System.Windows.Forms.Label();
            this.label_df33_38 = new System.Windows.Forms.Label();
            this.df33 = new System.Windows.Forms.TextBox();
            this.df34 = new System.Windows.Forms.TextBox();
            this.df35 = new System.Windows.Forms.TextBox();
            this.df36 = new System.Windows.Forms.TextBox();
            this.df37 = new System.Windows.Forms.TextBox();
            this.df38 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelUeberschrift
            // 
            this.labelUeberschrift.AutoSize = true;
            this.labelUeberschrift.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUeberschrift.Location = new System.Drawing.Point(12, 23);
            this.labelUeberschrift.Name = "labelUeberschrift";
            this.labelUeberschrift.Size = new System.Drawing.Size(91, 13);
            this.labelUeberschrift.TabIndex = 0;
            this.labelUeberschrift.Text = "Messdatensatz";
            // 
            // dfDatensatz
            // 
            this.dfDatensatz.Location = new System.Drawing.Point(135, 20);
            this.dfDatensatz.Name = "dfDatensatz";
            this.dfDatensatz.Size = new System.Drawing.Size(58, 20);
            this.dfDatensatz.TabIndex = 1;
            // 
            // pbWriteDatensatz
            // 
            this.pbWriteDatensatz.Location = new System.Drawing.Point(209, 18);
            this.pbWriteDatensatz.Name = "pbWriteDatensatz";
            this.pbWriteDatensatz.Size = new System.Drawing.Size(203, 23);
            this.pbWriteDatensatz.TabIndex = 2;
            this.pbWriteDatensatz.Text = "Datensatz in das Gerät schreiben";
            this.pbWriteDatensatz.UseVisualStyleBackColor = true;
            this.pbWriteDatensatz.Click += new System.EventHandler(this.pbWriteDatensatz_Click);
            // 
            // label_df01_02
            // 
            this.label_df01_02.AutoSize = true;
            this.label_df01_02.Location = new System.Drawing.Point(12, 80);
            this.label_df01_02.Name = "label_df01_02";
            this.label_df01_02.Size = new System.Drawing.Size(21, 13);
            this.label_df01_02.TabIndex = 3;
            this.label_df01_02.Text = "1-2";
            // 
            // df01
            // 
            this.df01.Location = new System.Drawing.Point(54, 77);
            this.df01.Name = "df01";
            this.df01.Size = new System.Drawing.Size(27, 20);
            this.df01.TabIndex = 4;
            this.df01.TextChanged += new System.EventHandler(this.df01_TextChanged);
            // 
            // df02
            // 
            this.df02.Location = new System.Drawing.Point(99, 77);
            this.df02.Name = "df02";
            this.df02.Size = new System.Drawing.Size(27, 20);
            this.df02.TabIndex = 5;
            this.df02.TextChanged += new System.EventHandler(this.df02_TextChanged);
            // 
            // label_Messwert
            // 
            this.label_Messwert.AutoSize = true;
            this.label_Messwert.Location = new System.Drawing.Point(260, 80);
            this.label_Messwert.Name = "label_Messwert";
            this.label_Messwert.Size = new System.Drawing.Size(51, 13);
            this.label_Messwert.TabIndex = 6;
            this.label_Messwert.Text = "Messwert";
            // 
            // dfMesswert
            // 
            this.dfMesswert.Location = new System.Drawing.Point(370, 77);
            this.dfMesswert.Name = "dfMesswert";
            this.dfMesswert.ReadOnly = true;
            this.dfMesswert.Size = new System.Drawing.Size(150, 20);
            this.dfMesswert.TabIndex = 7;
            // 
            // label_df03
            // 
            this.label_df03.AutoSize = true;
            this.label_df03.Location = new System.Drawing.Point(12, 106);
            this.label_df03.Name = "label_df03";
            this.label_df03.Size = new System.Drawing.Size(9, 13);
            this.label_df03.TabIndex = 8;
            this.label_df03.Text = "3";
            // 
            // df03
            // 
            this.df03.Location = new System.Drawing.Point(54, 103);
            this.df03.Name = "df03";
            this.df03.Size = new System.Drawing.Size(27, 20);
            this.df03.TabIndex = 9;
            this.df03.TextChanged += new System.EventHandler(this.df03_TextChanged);
            // 
            // label_Tag
            // 
            this.label_Tag.AutoSize = true;
            this.label_Tag.Location = new System.Drawing.Point(260, 106);
            this.label_Tag.Name = "label_Tag";
            this.label_Tag.Size = new System.Drawing.Size(63, 13);
            this.label_Tag.TabIndex = 10;
            this.label_Tag.Text = "Tag (1-31)";
            // 
            // dfTag
            // 
            this.dfTag.Location = new System.Drawing.Point(370, 103);
            this.dfTag.Name = "dfTag";
            this.dfTag.ReadOnly = true;
            this.dfTag.Size = new System.Drawing.Size(150, 20);
            this.dfTag.TabIndex = 11;
            // 
            // label_df04
            // 
            this.label_df04.AutoSize = true;
            this.label_df04.Location = new System.Drawing.Point(12, 132);
            this.label_df04.Name = "label_df04";
            this.label_df04.Size = new System.Drawing.Size(9, 13);
            this.label_df04.TabIndex = 12;
            this.label_df04.Text = "4";
            // 
            // df04
            // 
            this.df04.Location = new System.Drawing.Point(54, 129);
            this.df04.Name = "df04";
            this.df04.Size = new System.Drawing.Size(27, 20);
            this.df04.TabIndex = 13;
            this.df04.TextChanged += new System.EventHandler(this.df04_TextChanged);
            // 
            // label_Monat
            // 
            this.label_Monat.AutoSize = true;
            this.label_Monat.Location = new System.Drawing.Point(260, 132);
            this.label_Monat.Name = "label_Monat";
            this.label_Monat.Size = new System.Drawing.Size(75, 13);
            this.label_Monat.TabIndex = 14;
            this.label_Monat.Text = "Monat (1-12)";
            // 
            // dfMonat
            // 
            this.dfMonat.Location = new System.Drawing.Point(370, 129);
            this.dfMonat.Name = "dfMonat";
            this.dfMonat.ReadOnly = true;
            this.dfMonat.Size = new System.Drawing.Size(150, 20);
            this.dfMonat.TabIndex = 15;
            // 
            // label_df05
            // 
            this.label_df05.AutoSize = true;
            this.label_df05.Location = new System.Drawing.Point(12, 158);
            this.label_df05.Name = "label_df05";
            this.label_df05.Size = new System.Drawing.Size(9, 13);
            this.label_df05.TabIndex = 16;
            this.label_df05.Text = "5";
            // 
            // df05
            // 
            this.df05.Location = new System.Drawing.Point(54, 155);
            this.df05.Name = "df05";
            this.df05.Size = new System.Drawing.Size(27, 20);
            this.df05.TabIndex = 17;
            this.df05.TextChanged += new System.EventHandler(this.df05_TextChanged);
            // 
            // label_Jahr
            // 
            this.label_Jahr.AutoSize = true;
            this.label_Jahr.Location = new System.Drawing.Point(260, 158);
            this.label_Jahr.Name = "label_Jahr";
            this.label_Jahr.Size = new System.Drawing.Size(69, 13);
            this.label_Jahr.TabIndex = 18;
            this.label_Jahr.Text = "Jahr (0-99)";
            // 
            // dfJahr
            // 
            this.dfJahr.Location = new System.Drawing.Point(370, 155);
            this.dfJahr.Name = "dfJahr";
            this.dfJahr.ReadOnly = true;
            this.dfJahr.Size = new System.Drawing.Size(150, 20);
            this.dfJahr.TabIndex = 19;
            // 
            // label_df06
            // 
            this.label_df06.AutoSize = true;
            this.label_df06.Location = new System.Drawing.Point(12, 184);
            this.label_df06.Name = "label_df06";
            this.label_df06.Size = new System.Drawing.Size(9, 13);
            this.label_df06.TabIndex = 20;
            this.label_df06.Text = "6";
            // 
            // df06
            // 
            this.df06.Location = new System.Drawing.Point(54, 181);
            this.df06.Name = "df06";
            this.df06.Size = new System.Drawing.Size(27, 20);
            this.df06.TabIndex = 21;
            this.df06.TextChanged += new System.EventHandler(this.df06_TextChanged);
            // 
            // label_Stunde
            // 
            this.label_Stunde.AutoSize = true;
            this.label_Stunde.Location = new System.Drawing.Point(260, 184);
            this.label_Stunde.Name = "label_Stunde";
            this.label_Stunde.Size = new System.Drawing.Size(81, 13);
            this.label_Stunde.TabIndex = 22;
            this.label_Stunde.Text = "Stunde (0-23)";
            // 
            // dfStunde
            // 
            this.dfStunde.Location = new System.Drawing.Point(370, 181);
            this.dfStunde.Name = "dfStunde";
            this.dfStunde.ReadOnly = true;
            this.dfStunde.Size = new System.Drawing.Size(150, 20);
            this.dfStunde.TabIndex = 23;
            // 
            // label_df07
            // 
            this.label_df07.AutoSize = true;
            this.label_df07.Location = new System.Drawing.Point(12, 210);
            this.label_df07.Name = "label_df07";
            this.label_df07.Size = new System.Drawing.Size(9, 13);
            this.label_df07.TabIndex = 24;
            this.label_df07.Text = "7";
            // 
            // df07
            // 
            this.df07.Location = new System.Drawing.Point(54, 207);
            this.df07.Name = "df07";
            this.df07.Size = new System.Drawing.Size(27, 20);
            this.df07.TabIndex = 25;
            this.df07.TextChanged += new System.EventHandler(this.df07_TextChanged);
            // 
            // label_Minute
            // 
            this.label_Minute.AutoSize = true;
            this.label_Minute.Location = new System.Drawing.Point(260, 210);
            this.label_Minute.Name = "label_Minute";
            this.label_Minute.Size = new System.Drawing.Size(81, 13);
            this.label_Minute.TabIndex = 26;
            this.label_Minute.Text = "Minute (0-59)";
            // 
            // dfMinute
            // 
            this.dfMinute.Location = new System.Drawing.Point(370, 207);
            this.dfMinute.Name = "dfMinute";
            this.dfMinute.ReadOnly = true;
            this.dfMinute.Size = new System.Drawing.Size(150, 20);
            this.dfMinute.TabIndex = 27;
            // 
            // label_df08
            // 
            this.label_df08.AutoSize = true;
            this.label_df08.Location = new System.Drawing.Point(12, 236);
            this.label_df08.Name = "label_df08";
            this.label_df08.Size = new System.Drawing.Size(9, 13);
            this.label_df08.TabIndex = 28;
            this.label_df08.Text = "8";
            // 
            // df08
            // 
            this.df08.Location = new System.Drawing.Point(54, 233);
            this.df08.Name = "df08";
            this.df08.Size = new System.Drawing.Size(27, 20);
            this.df08.TabIndex = 29;
            this.df08.TextChanged += new System.EventHandler(this.df08_TextChanged);
            // 
            // label_Sekunde
            // 
            this.label_Sekunde.AutoSize = true;
            this.label_Sekunde.Location = new System.Drawing.Point(260, 236);
            this.label_Sekunde.Name = "label_Sekunde";
            this.label_Sekunde.Size = new System.Drawing.Size(87, 13);
            this.label_Sekunde.TabIndex = 30;
            this.label_Sekunde.Text = "Sekunde (0-59)";
            // 
            // dfSekunde
            // 
            this.dfSekunde.Location = new System.Drawing.Point(370, 233);
            this.dfSekunde.Name = "dfSekunde";
            this.dfSekunde.ReadOnly = true;
            this.dfSekunde.Size = new System.Drawing.Size(150, 20);
            this.dfSekunde.TabIndex = 31;
            // 
            // label_df09
            // 
            this.label_df09.AutoSize = true;
            this.label_df09.Location = new System.Drawing.Point(12, 262);
            this.label_df09.Name = "label_df09";
            this.label_df09.Size = new System.Drawing.Size(9, 13);
            this.label_df09.TabIndex = 32;
            this.label_df09.Text = "9";
            // 
            // df09
            // 
            this.df09.Location = new System.Drawing.Point(54, 259);
            this.df09.Name = "df09";
            this.df09.Size = new System.Drawing.Size(27, 20);
            this.df09.TabIndex = 33;
            this.df09.TextChanged += new System.EventHandler(this.df09_TextChanged);
            // 
            // label_Fahrzeugtyp
            // 
            this.label_Fahrzeugtyp.AutoSize = true;
            this.label_Fahrzeugtyp.Location = new System.Drawing.Point(260, 262);
            this.label_Fahrzeugtyp.Name = "label_Fahrzeugtyp";
            this.label_Fahrzeugtyp.Size = new System.Drawing.Size(105, 13);
            this.label_Fahrzeugtyp.TabIndex = 34;
            this.label_Fahrzeugtyp.Text = "Fahrzeugtyp (1-5)";
            // 
            // dfFahrzeugtyp
            // 
            this.dfFahrzeugtyp.Location = new System.Drawing.Point(370, 259);
            this.dfFahrzeugtyp.Name = "dfFahrzeugtyp";
            this.dfFahrzeugtyp.ReadOnly = true;
            this.dfFahrzeugtyp.Size = new System.Drawing.Size(150, 20);
            this.dfFahrzeugtyp.TabIndex = 35;
            // 
            // label_df10
            // 
            this.label_df10.AutoSize = true;
            this.label_df10.Location = new System.Drawing.Point(12, 288);
            this.label_df10.Name = "label_df10";
            this.label_df10.Size = new System.Drawing.Size(15, 13);
            this.label_df10.TabIndex = 36;
            this.label_df10.Text = "10";
            // 
            // df10
            // 
            this.df10.Location = new System.Drawing.Point(54, 285);
            this.df10.Name = "df10";
            this.df10.Size = new System.Drawing.Size(27, 20);
            this.df10.TabIndex = 37;
            this.df10.TextChanged += new System.EventHandler(this.df10_TextChanged);
            // 
            // label_Fuehrerschein
            // 
            this.label_Fuehrerschein.AutoSize = true;
            this.label_Fuehrerschein.Location = new System.Drawing.Point(260, 288);
            this.label_Fuehrerschein.Name = "label_Fuehrerschein";
            this.label_Fuehrerschein.Size = new System.Drawing.Size(111, 13);
            this.label_Fuehrerschein.TabIndex = 38;
            this.label_Fuehrerschein.Text = "Führerschein (1-5)";
            // 
            // dfFuehrerschein
            // 
            this.dfFuehrerschein.Location = new System.Drawing.Point(370, 285);
            this.dfFuehrerschein.Name = "dfFuehrerschein";
            this.dfFuehrerschein.ReadOnly = true;
            this.dfFuehrerschein.Size = new System.Drawing.Size(150, 20);
            this.dfFuehrerschein.TabIndex = 39;
            // 
            // label_df11
            // 
            this.label_df11.AutoSize = true;
            this.label_df11.Location = new System.Drawing.Point(12, 314);
            this.label_df11.Name = "label_df11";
            this.label_df11.Size = new System.Drawing.Size(15, 13);
            this.label_df11.TabIndex = 40;
            this.label_df11.Text = "11";
            // 
            // df11
            // 
            this.df11.Location = new System.Drawing.Point(54, 311);
            this.df11.Name = "df11";
            this.df11.Size = new System.Drawing.Size(27, 20);
            this.df11.TabIndex = 41;
            this.df11.TextChanged += new System.EventHandler(this.df11_TextChanged);
            // 
            // label_Grund
            // 
            this.label_Grund.AutoSize = true;
            this.label_Grund.Location = new System.Drawing.Point(260, 314);
            this.label_Grund.Name = "label_Grund";
            this.label_Grund.Size = new System.Drawing.Size(69, 13);
            this.label_Grund.TabIndex = 42;
            this.label_Grund.Text = "Grund (1-3)";
            // 
            // dfGrund
            // 
            this.dfGrund.Location = new System.Drawing.Point(370, 311);
            this.dfGrund.Name = "dfGrund";
            this.dfGrund.ReadOnly = true;
            this.dfGrund.Size = new System.Drawing.Size(150, 20);
            this.dfGrund.TabIndex = 43;
            // 
            // label_df12
            // 
            this.label_df12.AutoSize = true;
            this.label_df12.Location = new System.Drawing.Point(12, 340);
            this.label_df12.Name = "label_df12";
            this.label_df12.Size = new System.Drawing.Size(15, 13);
            this.label_df12.TabIndex = 44;
            this.label_df12.Text = "12";
            // 
            // df12
            // 
            this.df12.Location = new System.Drawing.Point(54, 337);
            this.df12.Name = "df12";
            this.df12.Size = new System.Drawing.Size(27, 20);
            this.df12.TabIndex = 45;
            this.df12.TextChanged += new System.EventHandler(this.df12_TextChanged);
            // 
            // label_Geschlecht
            // 
            this.label_Geschlecht.AutoSize = true;
            this.label_Geschlecht.Location = new System.Drawing.Point(260, 340);
            this.label_Geschlecht.Name = "label_Geschlecht";
            this.label_Geschlecht.Size = new System.Drawing.Size(99, 13);
            this.label_Geschlecht.TabIndex = 46;
            this.label_Geschlecht.Text = "Geschlecht (1-3)";
            // 
            // dfGeschlecht
            // 
            this.dfGeschlecht.Location = new System.Drawing.Point(370, 337);
            this.dfGeschlecht.Name = "dfGeschlecht";
            this.dfGeschlecht.ReadOnly = true;
            this.dfGeschlecht.Size = new System.Drawing.Size(150, 20);
            this.dfGeschlecht.TabIndex = 47;
            // 
            // label_df13_18
            // 
            this.label_df13_18.AutoSize = true;
            this.label_df13_18.Location = new System.Drawing.Point(12, 366);
            this.label_df13_18.Name = "label_df13_18";
            this.label_df13_18.Size = new System.Drawing.Size(33, 13);
            this.label_df13_18.TabIndex = 48;
            this.label_df13_18.Text = "13-18";
            // 
            // df13
            // 
            this.df13.Location = new System.Drawing.Point(54, 363);
            this.df13.Name = "df13";
            this.df13.Size = new System.Drawing.Size(27, 20);
            this.df13.TabIndex = 49;
            this.df13.TextChanged += new System.EventHandler(this.dfBediener_TextChanged);
            // 
            // df14
            // 
            this.df14.Location = new System.Drawing.Point(81, 363);
            this.df14.Name = "df14";
            this.df14.Size = new System.Drawing.Size(27, 20);
            this.df14.TabIndex = 50;
            this.df14.TextChanged += new System.EventHandler(this.dfBediener_TextChanged);
            // 
            // df15
            // 
            this.df15.Location = new System.Drawing.Point(108, 363);
            this.df15.Name = "df15";
            this.df15.Size = new System.Drawing.Size(27, 20);
            this.df15.TabIndex = 51;
            this.df15.TextChanged += new System.EventHandler(this.dfBediener_TextChanged);
            // 
            // df16
            // 
            this.df16.Location = new System.Drawing.Point(135, 363);
            this.df16.Name = "df16";
            this.df16.Size = new System.Drawing.Size(27, 20);
            this.df16.TabIndex = 52;
            this.df16.TextChanged += new System.EventHandler(this.dfBediener_TextChanged);
            // 
            // df17
            // 
            this.df17.Location = new System.Drawing.Point(162, 363);
            this.df17.Name = "df17";
            this.df17.Size = new System.Drawing.Size(27, 20);
            this.df17.TabIndex = 53;
            this.df17.TextChanged += new System.EventHandler(this.dfBediener_TextChanged);
            // 
            // df18
            // 
            this.df18.Location = new System.Drawing.Point(189, 363);
            this.df18.Name = "df18";
            this.df18.Size = new System.Drawing.Size(27, 20);
            this.df18.TabIndex = 54;
            this.df18.TextChanged += new System.EventHandler(this.dfBediener_TextChanged);
            // 
            // label_Bediener
            // 
            this.label_Bediener.AutoSize = true;
            this.label_Bediener.Location = new System.Drawing.Point(260, 366);
            this.label_Bediener.Name = "label_Bediener";
            this.label_Bediener.Size = new System.Drawing.Size(75, 13);
            this.label_Bediener.TabIndex = 55;
            this.label_Bediener.Text = "Bedienercode";
            // 
            // dfBediener
            // 
            this.dfBediener.Location = new System.Drawing.Point(370, 363);
            this.dfBediener.Name = "dfBediener";
            this.dfBediener.ReadOnly = true;
            this.dfBediener.Size = new System.Drawing.Size(150, 20);
            this.dfBediener.TabIndex = 56;
            // 
            // label_df19_25
            // 
            this.label_df19_25.AutoSize = true;
            this.label_df19_25.Location = new System.Drawing.Point(12, 392);
            this.label_df19_25.Name = "label_df19_25";
            this.label_df19_25.Size = new System.Drawing.Size(33, 13);
            this.label_df19_25.TabIndex = 57;
            this.label_df19_25.Text = "19-25";
            // 
            // df19
            // 
            this.df19.Location = new System.Drawing.Point(54, 389);
            this.df19.Name = "df19";
            this.df19.Size = new System.Drawing.Size(27, 20);
            this.df19.TabIndex = 58;
            this.df19.TextChanged += new System.EventHandler(this.dfOrt_TextChanged);
            // 
            // df20
            // 
            this.df20.Location = new System.Drawing.Point(81, 389);
            this.df20.Name = "df20";
            this.df20.Size = new System.Drawing.Size(27, 20);
            this.df20.TabIndex = 59;
            this.df20.TextChanged += new System.EventHandler(this.dfOrt_TextChanged);
            // 
            // df21
            // 
            this.df21.Location = new System.Drawing.Point(108, 389);
            this.df21.Name = "df21";
            this.df21.Size = new System.Drawing.Size(27, 20);
            this.df21.TabIndex = 60;
            this.df21.TextChanged += new System.EventHandler(this.dfOrt_TextChanged);
            // 
            // df22
            // 
            this.df22.Location = new System.Drawing.Point(135, 389);
            this.df22.Name = "df22";
            this.df22.Size = new System.Drawing.Size(27, 20);
            this.df22.TabIndex = 61;
            this.df22.TextChanged += new System.EventHandler(this.dfOrt_TextChanged);
            // 
            // df23
            // 
            this.df23.Location = new System.Drawing.Point(162, 389);
            this.df23.Name = "df23";
            this.df23.Size = new System.Drawing.Size(27, 20);
            this.df23.TabIndex = 62;
            this.df23.TextChanged += new System.EventHandler(this.dfOrt_TextChanged);
            // 
            // df24
            // 
            this.df24.Location = new System.Drawing.Point(189, 389);
            this.df24.Name = "df24";
            this.df24.Size = new System.Drawing.Size(27, 20);
            this.df24.TabIndex = 63;
            this.df24.TextChanged += new System.EventHandler(this.dfOrt_TextChanged);
            // 
            // df25
            // 
            this.df25.Location = new System.Drawing.Point(216, 389);
            this.df25.Name = "df25";
            this.df25.Size = new System.Drawing.Size(27, 20);
            this.df25.TabIndex = 64;
            this.df25.TextChanged += new System.EventHandler(this.dfOrt_TextChanged);
            // 
            // label_Ort
            // 
            this.label_Ort.AutoSize = true;
            this.label_Ort.Location = new System.Drawing.Point(260, 392);
            this.label_Ort.Name = "label_Ort";
            this.label_Ort.Size = new System.Drawing.Size(51, 13);
            this.label_Ort.TabIndex = 65;
            this.label_Ort.Text = "Ortscode";
            // 
            // dfOrt
            // 
            this.dfOrt.Location = new System.Drawing.Point(370, 389);
            this.dfOrt.Name = "dfOrt";
            this.dfOrt.ReadOnly = true;
            this.dfOrt.Size = new System.Drawing.Size(150, 20);
            this.dfOrt.TabIndex = 66;
            // 
            // label_df26_32
            // 
            this.label_df26_32.AutoSize = true;
            this.label_df26_32.Location = new System.Drawing.Point(12, 418);
            this.label_df26_32.Name = "label_df26_32";
            this.label_df26_32.Size = new System.Drawing.Size(33, 13);
            this.label_df26_32.TabIndex = 67;
            this.label_df26_32.Text = "26-32";
            // 
            // df26
            // 
            this.df26.Location = new System.Drawing.Point(54, 415);
            this.df26.Name = "df26";
            this.df26.Size = new System.Drawing.Size(27, 20);
            this.df26.TabIndex = 68;
            // 
            // df27
            // 
            this.df27.Location = new System.Drawing.Point(81, 415);
            this.df27.Name = "df27";
            this.df27.Size = new System.Drawing.Size(27, 20);
            this.df27.TabIndex = 69;
            // 
            // df28
            // 
            this.df28.Location = new System.Drawing.Point(108, 415);
            this.df28.Name = "df28";
            this.df28.Size = new System.Drawing.Size(27, 20);
            this.df28.TabIndex = 70;
            // 
            // df29
            // 
            this.df29.Location = new System.Drawing.Point(135, 415);
            this.df29.Name = "df29";
            this.df29.Size = new System.Drawing.Size(27, 20);
            this.df29.TabIndex = 71;
            // 
            // df30
            // 
            this.df30.Location = new System.Drawing.Point(162, 415);
            this.df30.Name = "df30";
            this.df30.Size = new System.Drawing.Size(27, 20);
            this.df30.TabIndex = 72;
            // 
            // df31
            // 
            this.df31.Location = new System.Drawing.Point(189, 415);
            this.df31.Name = "df31";
            this.df31.Size = new System.Drawing.Size(27, 20);
            this.df31.TabIndex = 73;
            // 
            // df32
            // 
            this.df32.Location = new System.Drawing.Point(216, 415);
            this.df32.Name = "df32";
            this.df32.Size = new System.Drawing.Size(27, 20);
            this.df32.TabIndex = 74;
            // 
            // label_nichtZugeordnet
            // 
            this.label_nichtZugeordnet.AutoSize = true;
            this.label_nichtZugeordnet.Location = new System.Drawing.Point(260, 418);
            this.label_nichtZugeordnet.Name = "label_nichtZugeordnet";
            this.label_nichtZugeordnet.Size = new System.Drawing.Size(99, 13);
            this.label_nichtZugeordnet.TabIndex = 75;
            this.label_nichtZugeordnet.Text = "nicht zugeordnet";
            // 
            // label_df33_38
            // 
            this.label_df33_38.AutoSize = true;
            this.label_df33_38.Location = new System.Drawing.Point(12, 444);
            this.label_df33_38.Name = "label_df33_38";
            this.label_df33_38.Size = new System.Drawing.Size(33, 13);
            this.label_df33_38.TabIndex = 76;
            this.label_df33_38.Text = "33-38";
            // 
            // df33
            // 
            this.df33.Location = new System.Drawing.Point(54, 441);
            this.df33.Name = "df33";
            this.df33.Size = new System.Drawing.Size(27, 20);
            this.df33.TabIndex = 77;
            // 
            // df34
            // 
            this.df34.Location = new System.Drawing.Point(81, 441);
            this.df34.Name = "df34";
            this.df34.Size = new System.Drawing.Size(27, 20);
            this.df34.TabIndex = 78;
            // 
            // df35
            // 
            this.df35.Location = new System.Drawing.Point(108, 441);
            this.df35.Name = "df35";
            this.df35.Size = new System.Drawing.Size(27, 20);
            this.df35.TabIndex = 79;
            // 
            // df36
            // 
            this.df36.Location = new System.Drawing.Point(135, 441);
            this.df36.Name = "df36";
            this.df36.Size = new System.Drawing.Size(27, 20);
            this.df36.TabIndex = 80;
            // 
            // df37
            // 
            this.df37.Location = new System.Drawing.Point(162, 441);
            this.df37.Name = "df37";
            this.df37.Size = new System.Drawing.Size(27, 20);
            this.df37.TabIndex = 81;
            // 
            // df38
            // 
            this.df38.Location = new System.Drawing.Point(189, 441);
            this.df38.Name = "df38";
            this.df38.Size = new System.Drawing.Size(27, 20);
            this.df38.TabIndex = 82;
            // 
            // dlgDebugMessdatensatzAustralien
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 479);
            this.Controls.Add(this.df38);
            this.Controls.Add(this.df37);
            this.Controls.Add(this.df36);
            this.Controls.Add(this.df35);
            this.Controls.Add(this.df34);
            this.Controls.Add(this.df33);
            this.Controls.Add(this.label_df33_38);
            this.Controls.Add(this.label_nichtZugeordnet);
            this.Controls.Add(this.df32);
            this.Controls.Add(this.df31);
            this.Controls.Add(this.df30);
            this.Controls.Add(this.df29);
            this.Controls.Add(this.df28);
            this.Controls.Add(this.df27);
            this.Controls.Add(this.df26);
            this.Controls.Add(this.label_df26_32);
            this.Controls.Add(this.dfOrt);
            this.Controls.Add(this.label_Ort);
            this.Controls.Add(this.df25);
            this.Controls.Add(this.df24);
            this.Controls.Add(this.df23);
            this.Controls.Add(this.df22);
            this.Controls.Add(this.df21);
            this.Controls.Add(this.df20);
            this.Controls.Add(this.df19);
            this.Controls.Add(this.label_df19_25);
            this.Controls.Add(this.dfBediener);
            this.Controls.Add(this.label_Bediener);
            this.Controls.Add(this.df18);
            this.Controls.Add(this.df17);
            this.Controls.Add(this.df16);
            this.Controls.Add(this.df15);
            this.Controls.Add(this.df14);
            this.Controls.Add(this.df13);
            this.Controls.Add(this.label_df13_18);
            this.Controls.Add(this.dfGeschlecht);
            this.Controls.Add(this.label_Geschlecht);
            this.Controls.Add(this.df12);
            this.Controls.Add(this.label_df12);
            this.Controls.Add(this.dfGrund);
            this.Controls.Add(this.label_Grund);
            this.Controls.Add(this.df11);
            this.Controls.Add(this.label_df11);
            this.Controls.Add(this.dfFuehrerschein);
            this.Controls.Add(this.label_Fuehrerschein);
            this.Controls.Add(this.df10);
            this.Controls.Add(this.label_df10);
            this.Controls.Add(this.dfFahrzeugtyp);
            this.Controls.Add(this.label_Fahrzeugtyp);
            this.Controls.Add(this.df09);
            this.Controls.Add(this.label_df09);
            this.Controls.Add(this.dfSekunde);
            this.Controls.Add(this.label_Sekunde);
            this.Controls.Add(this.df08);
            this.Controls.Add(this.label_df08);
            this.Controls.Add(this.dfMinute);
            this.Controls.Add(this.label_Minute);
            this.Controls.Add(this.df07);
            this.Controls.Add(this.label_df07);
            this.Controls.Add(this.dfStunde);
            this.Controls.Add(this.label_Stunde);
            this.Controls.Add(this.df06);
            this.Controls.Add(this.label_df06);
            this.Controls.Add(this.dfJahr);
            this.Controls.Add(this.label_Jahr);
            this.Controls.Add(this.df05);
            this.Controls.Add(this.label_df05);
            this.Controls.Add(this.dfMonat);
            this.Controls.Add(this.label_Monat);
            this.Controls.Add(this.df04);
            this.Controls.Add(this.label_df04);
            this.Controls.Add(this.dfTag);
            this.Controls.Add(this.label_Tag);
            this.Controls.Add(this.df03);
            this.Controls.Add(this.label_df03);
            this.Controls.Add(this.dfMesswert);
            this.Controls.Add(this.label_Messwert);
            this.Controls.Add(this.df02);
            this.Controls.Add(this.df01);
            this.Controls.Add(this.label_df01_02);
            this.Controls.Add(this.pbWriteDatensatz);
            this.Controls.Add(this.dfDatensatz);
            this.Controls.Add(this.labelUeberschrift);
            this.Name = "dlgDebugMessdatensatzAustralien";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "Messdatensatz Australien";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelUeberschrift;
        private System.Windows.Forms.TextBox dfDatensatz;
        private System.Windows.Forms.Button pbWriteDatensatz;
        private System.Windows.Forms.Label label_df01_02;
        private System.Windows.Forms.TextBox df01;
        private System.Windows.Forms.TextBox df02;
        private System.Windows.Forms.Label label_Messwert;
        private System.Windows.Forms.TextBox dfMesswert;
        private System.Windows.Forms.Label label_df03;
        private System.Windows.Forms.TextBox df03;
        private System.Windows.Forms.Label label_Tag;
        private System.Windows.Forms.TextBox dfTag;
        private System.Windows.Forms.Label label_df04;
        private System.Windows.Forms.TextBox df04;
        private System.Windows.Forms.Label label_Monat;
        private System.Windows.Forms.TextBox dfMonat;
        private System.Windows.Forms.Label label_df05;
        private System.Windows.Forms.TextBox df05;
        private System.Windows.Forms.Label label_Jahr;
        private System.Windows.Forms.TextBox dfJahr;
        private System.Windows.Forms.Label label_df06;
        private System.Windows.Forms.TextBox df06;
        private System.Windows.Forms.Label label_Stunde;
        private System.Windows.Forms.TextBox dfStunde;
        private System.Windows.Forms.Label label_df07;
        private System.Windows.Forms.TextBox df07;
        private System.Windows.Forms.Label label_Minute;
        private System.Windows.Forms.TextBox dfMinute;
        private System.Windows.Forms.Label label_df08;
        private System.Windows.Forms.TextBox df08;
        private System.Windows.Forms.Label label_Sekunde;
        private System.Windows.Forms.TextBox dfSekunde;
        private System.Windows.Forms.Label label_df09;
        private System.Windows.Forms.TextBox df09;
        private System.Windows.Forms.Label label_Fahrzeugtyp;
        private System.Windows.Forms.TextBox dfFahrzeugtyp;
        private System.Windows.Forms.Label label_df10;
        private System.Windows.Forms.TextBox df10;
        private System.Windows.Forms.Label label_Fuehrerschein;
        private System.Windows.Forms.TextBox dfFuehrerschein;
        private System.Windows.Forms.Label label_df11;
        private System.Windows.Forms.TextBox df11;
        private System.Windows.Forms.Label label_Grund;
        private System.Windows.Forms.TextBox dfGrund;
        private System.Windows.Forms.Label label_df12;
        private System.Windows.Forms.TextBox df12;
        private System.Windows.Forms.Label label_Geschlecht;
        private System.Windows.Forms.TextBox dfGeschlecht;
        private System.Windows.Forms.Label label_df13_18;
        private System.Windows.Forms.TextBox df13;
        private System.Windows.Forms.TextBox df14;
        private System.Windows.Forms.TextBox df15;
        private System.Windows.Forms.TextBox df16;
        private System.Windows.Forms.TextBox df17;
        private System.Windows.Forms.TextBox df18;
        private System.Windows.Forms.Label label_Bediener;
        private System.Windows.Forms.TextBox dfBediener;
        private System.Windows.Forms.Label label_df19_25;
        private System.Windows.Forms.TextBox df19;
        private System.Windows.Forms.TextBox df20;
        private System.Windows.Forms.TextBox df21;
        private System.Windows.Forms.TextBox df22;
        private System.Windows.Forms.TextBox df23;
        private System.Windows.Forms.TextBox df24;
        private System.Windows.Forms.TextBox df25;
        private System.Windows.Forms.Label label_Ort;
        private System.Windows.Forms.TextBox dfOrt;
        private System.Windows.Forms.Label label_df26_32;
        private System.Windows.Forms.TextBox df26;
        private System.Windows.Forms.TextBox df27;
        private System.Windows.Forms.TextBox df28;
        private System.Windows.Forms.TextBox df29;
        private System.Windows.Forms.TextBox df30;
        private System.Windows.Forms.TextBox df31;
        private System.Windows.Forms.TextBox df32;
        private System.Windows.Forms.Label label_nichtZugeordnet;
        private System.Windows.Forms.Label label_df33_38;
        private System.Windows.Forms.TextBox df33;
        private System.Windows.Forms.TextBox df34;
        private System.Windows.Forms.TextBox df35;
        private System.Windows.Forms.TextBox df36;
        private System.Windows.Forms.TextBox df37;
        private System.Windows.Forms.TextBox df38;
    }
}
