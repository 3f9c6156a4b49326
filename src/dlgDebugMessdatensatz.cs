/*
 * Shows one measurement record from the device as raw byte values in editable text boxes, and
 * writes the edited bytes back through the owning Form1. The constructor fills the boxes from the
 * caller's byte array. Each assignment fires the box's TextChanged handler, which decodes the
 * value into the read-only field beside it. Only a record length of 25 uses bytes 10 to 23; any
 * other length hides their controls and leaves them out of the write. Index 0 of the byte array is
 * neither read nor filled.
 */
using System;
using System.Windows.Forms;

namespace Fennetro 
{

    public partial class dlgDebugMessdatensatz : Form
    {
        /// <summary>
        /// Owner window; the write button hands the rebuilt record to its WriteMessdatensatz, so it
        /// must be set before that button is clicked.
        /// </summary>
        private Form1 form1 = null;
        /// <summary>
        /// Only the value 25 changes behaviour: it decides whether bytes 10 to 23 are shown, read
        /// and written. The value is also passed unchanged to WriteMessdatensatz.
        /// </summary>
        private int Datensatzlänge = 0;

        /// <summary>
        /// speicherBytes needs at least 10 elements, or 24 when vnDatensatzlänge is 25, or indexing
        /// throws. InitializeComponent must run first because it creates the boxes and wires the
        /// handlers that the following Text assignments trigger.
        /// </summary>
        public dlgDebugMessdatensatz(Form1 frm,int nMessdatensatzNr, byte[] speicherBytes, int vnDatensatzlänge)
        {
            InitializeComponent();
            form1 = frm;
            Datensatzlänge = vnDatensatzlänge;
            // The record number is kept as text so the write button can parse it back.
            dfDatensatz.Text = nMessdatensatzNr.ToString();
            df01.Text = speicherBytes[1].ToString();
            df02.Text = speicherBytes[2].ToString();
            df03.Text = speicherBytes[3].ToString();
            df04.Text = speicherBytes[4].ToString();
            df05.Text = speicherBytes[5].ToString();
            df06.Text = speicherBytes[6].ToString();
            df07.Text = speicherBytes[7].ToString();
            df08.Text = speicherBytes[8].ToString();
            df09.Text = speicherBytes[9].ToString();
            // Only a 25-byte record fills bytes 10 to 23; for any other length those boxes stay
            // empty.
            if (Datensatzlänge == 25)
            {
                df10.Text = speicherBytes[10].ToString();
                df11.Text = speicherBytes[11].ToString();
                df12.Text = speicherBytes[12].ToString();
                df13.Text = speicherBytes[13].ToString();
                df14.Text = speicherBytes[14].ToString();
                df15.Text = speicherBytes[15].ToString();
                df16.Text = speicherBytes[16].ToString();
                df17.Text = speicherBytes[17].ToString();
                df18.Text = speicherBytes[18].ToString();
                df19.Text = speicherBytes[19].ToString();
                df20.Text = speicherBytes[20].ToString();
                df21.Text = speicherBytes[21].ToString();
                df22.Text = speicherBytes[22].ToString();
                df23.Text = speicherBytes[23].ToString();
            }
            else
            {
                // The hidden boxes keep empty text. The write button skips them for the same
                // length test, so byte.Parse never sees them.
                label_df10.Visible = false;
                df10.Visible = false;
                label_Reason.Visible = false;
                dfReason.Visible = false;
                label_df11.Visible = false;
                df11.Visible = false;
                label_Alter.Visible = false; 
                dfAlter.Visible = false;
                label_df12.Visible = false;
                df12.Visible = false;
                label_Geschlecht.Visible = false;
                dfGeschlecht.Visible = false;
                label_df13.Visible = false;
                df13.Visible = false;
                label_Herkunft.Visible = false;
                dfHerkunft.Visible = false;
                label_df14_18.Visible = false;
                df14.Visible = false;
                label_Officer.Visible = false;
                dfOfficer.Visible = false;
                df15.Visible = false; 
                df16.Visible = false;
                df17.Visible = false;
                df18.Visible = false;
                label_df19_23.Visible = false;
                df19.Visible = false;
                label_Location.Visible = false;
                dfLoaction.Visible = false;
                df20.Visible = false;
                df21.Visible = false;
                df22.Visible = false;
                df23.Visible = false;

            }

        }
        
        #region Private Methods


        /// <summary>
        /// Treats df01 as the low byte and df02 as the high byte, for example df01 = 44 and df02 =
        /// 1 gives 1 * 256 + 44 = 300. int.Parse does not limit either part to 255. Empty or
        /// non-numeric text throws, and the catch blanks the result.
        /// </summary>
        private void SetMesswert()
        {
            try
            {
                float fMesswert = int.Parse(df02.Text)*256 + int.Parse(df01.Text);
                dfMesswert.Text = fMesswert.ToString();
            }
            catch
            {
                dfMesswert.Text = "";
            }
        }
        #endregion Private Methods
        /// <summary>
        /// Both byte handlers recompute the combined value. While the constructor runs, df01 is set
        /// while df02 is still empty, so the result is blank until df02 arrives.
        /// </summary>
        private void df01_TextChanged(object sender, EventArgs e)
        {
            SetMesswert();
        }

        private void df02_TextChanged(object sender, EventArgs e)
        {
            SetMesswert();
        }

        /// <summary>
        /// Hour, minute, day, month and year are copied through verbatim with no range check; the
        /// ranges appear only in the label texts.
        /// </summary>
        private void df03_TextChanged(object sender, EventArgs e)
        {
            dfStunde.Text = df03.Text;
        }

        private void df04_TextChanged(object sender, EventArgs e)
        {
            dfMinute.Text = df04.Text;
        }

        private void df05_TextChanged(object sender, EventArgs e)
        {
            dfTag.Text = df05.Text;
        }

        private void df06_TextChanged(object sender, EventArgs e)
        {
            dfMonat.Text = df06.Text;
        }

        private void df07_TextChanged(object sender, EventArgs e)
        {
            dfJahr.Text = df07.Text;
        }

        /// <summary>
        /// Matches exact strings, so "01" or " 1" give an empty mode rather than "Road".
        /// </summary>
        private void df08_TextChanged(object sender, EventArgs e)
        {
            if (df08.Text == "1")
                dfMode.Text = "Road";
            else if(df08.Text == "2")
                dfMode.Text = "Air";
            else if (df08.Text == "3")
                dfMode.Text = "Test";
            else if (df08.Text == "4")
                dfMode.Text = "Rail";
            else if (df08.Text == "5")
                dfMode.Text = "marine";
            else
                dfMode.Text = "";
        }

        /// <summary>
        /// The accepted codes are not contiguous: 1 to 4, 10 to 12, 30, 50 and 100. Any other text
        /// clears the field.
        /// </summary>
        private void df09_TextChanged(object sender, EventArgs e)
        {
            if (df09.Text == "1")
                dfResult.Text = "Zero";
            else if (df09.Text == "2")
                dfResult.Text = "Pass";
            else if (df09.Text == "3")
                dfResult.Text = "Warn";
            else if (df09.Text == "4")
                dfResult.Text = "Fail";
            else if (df09.Text == "10")
                dfResult.Text = "Air Zero";
            else if (df09.Text == "11")
                dfResult.Text = "Air Pass";
            else if (df09.Text == "12")
                dfResult.Text = "Air Fail";
            else if (df09.Text == "30")
                dfResult.Text = "FTP";
            else if (df09.Text == "50")
                dfResult.Text = "Test mode";
            else if (df09.Text == "100")
                dfResult.Text = "Don't care";
            else
                dfResult.Text = "";
        }

        /// <summary>
        /// Codes 1 to 4 map to three-letter reason names; anything else clears the field.
        /// </summary>
        private void df10_TextChanged(object sender, EventArgs e)
        {
            if (df10.Text == "1")
                dfReason.Text = "RTC";
            else if (df10.Text == "2")
                dfReason.Text = "MOV";
            else if (df10.Text == "3")
                dfReason.Text = "SUS";
            else if (df10.Text == "4")
                dfReason.Text = "OTH";
            else
                dfReason.Text = "";
        }

        /// <summary>
        /// Age is copied through as typed.
        /// </summary>
        private void df11_TextChanged(object sender, EventArgs e)
        {
            dfAlter.Text = df11.Text;
        }

        /// <summary>
        /// Codes 1 to 3 map to a gender name; anything else clears the field.
        /// </summary>
        private void df12_TextChanged(object sender, EventArgs e)
        {
            if (df12.Text == "1")
                dfGeschlecht.Text = "Male";
            else if (df12.Text == "2")
                dfGeschlecht.Text = "Female";

            else if (df12.Text == "3")
                dfGeschlecht.Text = "Unknown";
            else
                dfGeschlecht.Text = "";
        }

        /// <summary>
        /// Codes 1 to 16 map to two-character origin codes in fixed order, for example 4 gives "A9"
        /// and 16 gives "O9".
        /// </summary>
        private void df13_TextChanged(object sender, EventArgs e)
        {
            if (df13.Text == "1")
                dfHerkunft.Text = "A1";
            else if (df13.Text == "2")
                dfHerkunft.Text = "A2";
            else if (df13.Text == "3")
                dfHerkunft.Text = "A3";
            else if (df13.Text == "4")
                dfHerkunft.Text = "A9";
            else if (df13.Text == "5")
                dfHerkunft.Text = "B1";
            else if (df13.Text == "6")
                dfHerkunft.Text = "B2";
            else if (df13.Text == "7")
                dfHerkunft.Text = "B9";
            else if (df13.Text == "8")
                dfHerkunft.Text = "M1";
            else if (df13.Text == "9")
                dfHerkunft.Text = "M2";
            else if (df13.Text == "10")
                dfHerkunft.Text = "M3";
            else if (df13.Text == "11")
                dfHerkunft.Text = "M9";
            else if (df13.Text == "12")
                dfHerkunft.Text = "W1";
            else if (df13.Text == "13")
                dfHerkunft.Text = "W2";
            else if (df13.Text == "14")
                dfHerkunft.Text = "W9";
            else if (df13.Text == "15")
                dfHerkunft.Text = "O1";
            else if (df13.Text == "16")
                dfHerkunft.Text = "O9";
            else
                dfHerkunft.Text = "";
        }

        /// <summary>
        /// Shared handler of df14 to df18. Any change rebuilds the whole five-character text from
        /// all five boxes. While the constructor fills df14, the later boxes are still empty, so
        /// GetZeichen throws and the field stays blank until df18 is set.
        /// </summary>
        private void dfOfficer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dfOfficer.Text = GetZeichen(df14.Text);
                dfOfficer.Text += GetZeichen(df15.Text);
                dfOfficer.Text += GetZeichen(df16.Text);
                dfOfficer.Text += GetZeichen(df17.Text);
                dfOfficer.Text += GetZeichen(df18.Text);
                // GetZeichen returns '$' for any byte it does not accept, so one bad byte blanks
                // the whole text. '$' itself (36) is not in the accepted set, so it never comes
                // from a valid byte.
                if(dfOfficer.Text.IndexOf("$") >= 0)
                    dfOfficer.Text = "";

            }
            catch 
            {
                dfOfficer.Text = "";
            }

        }
        /// <summary>
        /// Accepts space, '.', the digits 0 to 9 and ASCII letters A to Z and a to z, for example
        /// "65" gives "A" and "36" gives "$". byte.Parse throws on empty or non-numeric text or
        /// values above 255; the callers catch this.
        /// </summary>
        private string GetZeichen(string sFeld)
        {
            string Zeichen = "$";
            byte wert = byte.Parse(sFeld);
            if (wert == 0x20 || wert == 0x2e || ( wert >= 0x30 && wert <= 0x39) || (wert >= 65 && wert <= 90) || (wert >= 97 && wert <= 122))
                Zeichen = Char.ToString((char)wert);
            return Zeichen;
        }

        /// <summary>
        /// Same five-box decoding as the officer field, applied to df19 to df23.
        /// </summary>
        private void dfLoacation_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dfLoaction.Text = GetZeichen(df19.Text);
                dfLoaction.Text += GetZeichen(df20.Text);
                dfLoaction.Text += GetZeichen(df21.Text);
                dfLoaction.Text += GetZeichen(df22.Text);
                dfLoaction.Text += GetZeichen(df23.Text);
                if (dfLoaction.Text.IndexOf("$") >= 0)
                    dfLoaction.Text = "";

            }
            catch 
            {
                dfLoaction.Text = "";
            }

        }

        /// <summary>
        /// Rebuilds the record from the boxes and passes it to the owner. Every byte is parsed
        /// before the write call, so an empty box, a non-numeric value or a value outside 0 to 255
        /// jumps to the message and WriteMessdatensatz is not called.
        /// </summary>
        private void pbWriteDatensatz_Click(object sender, EventArgs e)
        {
            try
            {
                // Always 26 bytes long whatever the record length. Index 0 stays 0, and for a
                // record length other than 25 indexes 10 to 25 stay 0.
                byte[] speicherBytes = new byte[26];
                speicherBytes[1] = byte.Parse(df01.Text);
                speicherBytes[2] = byte.Parse(df02.Text);
                speicherBytes[3] = byte.Parse(df03.Text);
                speicherBytes[4] = byte.Parse(df04.Text);
                speicherBytes[5] = byte.Parse(df05.Text);
                speicherBytes[6] = byte.Parse(df06.Text);
                speicherBytes[7] = byte.Parse(df07.Text);
                speicherBytes[8] = byte.Parse(df08.Text);
                speicherBytes[9] = byte.Parse(df09.Text);
                if (Datensatzlänge == 25)
                {
                    speicherBytes[10] = byte.Parse(df10.Text);
                    speicherBytes[11] = byte.Parse(df11.Text);
                    speicherBytes[12] = byte.Parse(df12.Text);
                    speicherBytes[13] = byte.Parse(df13.Text);
                    speicherBytes[14] = byte.Parse(df14.Text);
                    speicherBytes[15] = byte.Parse(df15.Text);
                    speicherBytes[16] = byte.Parse(df16.Text);
                    speicherBytes[17] = byte.Parse(df17.Text);
                    speicherBytes[18] = byte.Parse(df18.Text);
                    speicherBytes[19] = byte.Parse(df19.Text);
                    speicherBytes[20] = byte.Parse(df20.Text);
                    speicherBytes[21] = byte.Parse(df21.Text);
                    speicherBytes[22] = byte.Parse(df22.Text);
                    speicherBytes[23] = byte.Parse(df23.Text);
                    // The two trailing bytes have no edit box and are sent as zero.
                    speicherBytes[24] = 0;
                    speicherBytes[25] = 0; 
                }
                // The record number is parsed as int, so unlike the data bytes it is not limited
                // to 0 to 255.
                form1.WriteMessdatensatz(int.Parse(dfDatensatz.Text),speicherBytes, Datensatzlänge);
            }
            catch 
            {
                // Shown for every exception caught in this method.
                MessageBox.Show("fehlerhafte Daten in den Datenfeldern, zugelassene Werte 0-255");
            }
        }

    }
}
