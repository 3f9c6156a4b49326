/*
 * Shows one stored measurement record as 38 editable decimal byte boxes and can write the edited
 * record back to the device through the owning Form1. The constructor fills the raw boxes, and the
 * handlers below turn them into readable fields. Bytes 1 and 2 form the reading, bytes 3 to 8 the
 * date and time, and bytes 9 to 12 coded categories shown as English labels. Bytes 13 to 25 form
 * two character codes built with GetZeichen. The write button parses every box back into a byte
 * and passes the record number, the bytes and the stored record length to
 * Form1.WriteMessdatensatz.
 */
using System;
using System.Windows.Forms;

namespace Fennetro 
{

    public partial class dlgDebugMessdatensatzAustralien : Form
    {
        /// <summary>
        /// Owner window, used only by the write button to send the record; it is set in the
        /// constructor and must not be null when the button is pressed.
        /// </summary>
        private Form1 form1 = null;
        /// <summary>
        /// Record length supplied by the caller and forwarded unchanged to WriteMessdatensatz; the
        /// arrays in this class are always 39 bytes, whatever this value is.
        /// </summary>
        private int Datensatzlänge = 0;

        /// <summary>
        /// The 38-byte record of software version 1000. speicherBytes must hold at least 39 bytes;
        /// index 0 is not shown. Bytes 1 to 25 are labelled in the order of the Australian data
        /// layout (value, date, long time, vehicle type, license type, reason, gender, operator
        /// code, location code); bytes 26 to 38 are shown without a meaning.
        /// </summary>
        public dlgDebugMessdatensatzAustralien(Form1 frm, int nMessdatensatzNr, byte[] speicherBytes, int vnDatensatzlänge)
        {
            // Must run first, because it creates the boxes that the following lines fill.
            InitializeComponent();
            form1 = frm;
            Datensatzlänge = vnDatensatzlänge;
            // The write button reads this box back with int.Parse, so editing it changes which
            // record number is written.
            dfDatensatz.Text = nMessdatensatzNr.ToString();
            // Filling the boxes one after another means decoders briefly see half-filled input:
            // when df01 is set, df02 is still empty, so SetMesswert clears the reading, and it is
            // computed on the next line once df02 holds text.
            df01.Text = speicherBytes[1].ToString();
            df02.Text = speicherBytes[2].ToString();
            df03.Text = speicherBytes[3].ToString();
            df04.Text = speicherBytes[4].ToString();
            df05.Text = speicherBytes[5].ToString();
            df06.Text = speicherBytes[6].ToString();
            df07.Text = speicherBytes[7].ToString();
            df08.Text = speicherBytes[8].ToString();
            df09.Text = speicherBytes[9].ToString();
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
            df24.Text = speicherBytes[24].ToString();
            df25.Text = speicherBytes[25].ToString();
            df26.Text = speicherBytes[26].ToString();
            df27.Text = speicherBytes[27].ToString();
            df28.Text = speicherBytes[28].ToString();
            df29.Text = speicherBytes[29].ToString();
            df30.Text = speicherBytes[30].ToString();
            df31.Text = speicherBytes[31].ToString();
            df32.Text = speicherBytes[32].ToString();
            df33.Text = speicherBytes[33].ToString();
            df34.Text = speicherBytes[34].ToString();
            df35.Text = speicherBytes[35].ToString();
            df36.Text = speicherBytes[36].ToString();
            df37.Text = speicherBytes[37].ToString();
            // Bytes 26 to 38 have no decoder and appear only as raw values.
            df38.Text = speicherBytes[38].ToString();
        }
        
        #region Private Methods


        /// <summary>
        /// Rebuilds the reading from both reading boxes, with df02 as the high byte: df01 = 16 and
        /// df02 = 3 give 3 * 256 + 16 = 784. int.Parse also accepts values above 255 here, so the
        /// reading can show numbers that the write button would reject.
        /// </summary>
        private void SetMesswert()
        {
            // Empty or non-numeric text in either box lands in the catch and blanks the reading
            // instead of throwing out of the handler.
            try
            {
                // The reading is two bytes, low byte first.
                float fMesswert = int.Parse(df02.Text)*256 + int.Parse(df01.Text);
                dfMesswert.Text = fMesswert.ToString();
            }
            catch
            {
                dfMesswert.Text = "";
            }
        }

        /// <summary>
        /// Turns one decimal byte text into a single character. Only space, period, the digits 0 to
        /// 9 and the ASCII letters A to Z and a to z are accepted; any other byte gives "$".
        /// Because "$" (36) is not in the accepted set, callers can use it as a marker. For
        /// example, "65" gives "A", while "45" gives "$". Empty text or text above 255 makes
        /// byte.Parse throw, and the calling handlers catch this.
        /// </summary>
        private string GetZeichen(string sFeld)
        {
            string Zeichen = "$";
            byte wert = byte.Parse(sFeld);
            if (wert == 0x20 || wert == 0x2e || ( wert >= 0x30 && wert <= 0x39) || (wert >= 65 && wert <= 90) || (wert >= 97 && wert <= 122))
                Zeichen = Char.ToString((char)wert);
            return Zeichen;
        }
        #endregion Private Methods
        /// <summary>
        /// Both reading bytes call SetMesswert, so the reading stays current whichever byte is
        /// edited.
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
        /// Bytes 3 to 8 are copied unchanged into day, month, year, hour, minute and second, with
        /// no range check: a month byte of 13 shows as 13.
        /// </summary>
        private void df03_TextChanged(object sender, EventArgs e)
        {
            dfTag.Text = df03.Text;
        }

        private void df04_TextChanged(object sender, EventArgs e)
        {
            dfMonat.Text = df04.Text;
        }

        private void df05_TextChanged(object sender, EventArgs e)
        {
            dfJahr.Text = df05.Text;
        }

        private void df06_TextChanged(object sender, EventArgs e)
        {
            dfStunde.Text = df06.Text;
        }

        private void df07_TextChanged(object sender, EventArgs e)
        {
            dfMinute.Text = df07.Text;
        }

        private void df08_TextChanged(object sender, EventArgs e)
        {
            dfSekunde.Text = df08.Text;
        }

        private void df09_TextChanged(object sender, EventArgs e)
        {
            // Matching is on exact text, so "01" or " 1" finds no code. Any unlisted code,
            // including 0, leaves the label empty.
            if (df09.Text == "1")
                dfFahrzeugtyp.Text = "Motor Vehicle";
            else if (df09.Text == "2")
                dfFahrzeugtyp.Text = "Motor Cycle";
            else if (df09.Text == "3")
                dfFahrzeugtyp.Text = "Heavy Vehicle";
            else if (df09.Text == "4")
                dfFahrzeugtyp.Text = "Public Passenger Vehicle";
            else if (df09.Text == "5")
                dfFahrzeugtyp.Text = "Other";
            else
                dfFahrzeugtyp.Text = "";
        }

        private void df10_TextChanged(object sender, EventArgs e)
        {
            // Codes 1 to 5 use the same exact-text matching; code 4 shares its label text with
            // vehicle type 3.
            if (df10.Text == "1")
                dfFuehrerschein.Text = "Learner";
            else if (df10.Text == "2")
                dfFuehrerschein.Text = "Provisional";
            else if (df10.Text == "3")
                dfFuehrerschein.Text = "Fully Licensed";
            else if (df10.Text == "4")
                dfFuehrerschein.Text = "Heavy Vehicle";
            else if (df10.Text == "5")
                dfFuehrerschein.Text = "Other";
            else
                dfFuehrerschein.Text = "";
        }

        private void df11_TextChanged(object sender, EventArgs e)
        {
            // Only codes 1 to 3 are known; all others blank the reason.
            if (df11.Text == "1")
                dfGrund.Text = "Random Breath Test";
            else if (df11.Text == "2")
                dfGrund.Text = "Motor Vehicle Accident";
            else if (df11.Text == "3")
                dfGrund.Text = "Other";
            else
                dfGrund.Text = "";
        }

        private void df12_TextChanged(object sender, EventArgs e)
        {
            // Only codes 1 to 3 are known; all others blank the gender.
            if (df12.Text == "1")
                dfGeschlecht.Text = "Female";
            else if (df12.Text == "2")
                dfGeschlecht.Text = "Male";
            else if (df12.Text == "3")
                dfGeschlecht.Text = "Unknown";
            else
                dfGeschlecht.Text = "";
        }

        /// <summary>
        /// All six operator bytes, df13 to df18, share this handler, so editing any one of them
        /// decodes the full code again.
        /// </summary>
        private void dfBediener_TextChanged(object sender, EventArgs e)
        {
            // A parse failure in any of the six fields, including an empty field while the form
            // is loading, blanks the code; so does one byte that is not a plain character.
            try
            {
                // The first call replaces the old text and the rest append, so the field order
                // sets the character order: bytes 65, 66, 67, 49, 50, 51 give "ABC123".
                dfBediener.Text = GetZeichen(df13.Text);
                dfBediener.Text += GetZeichen(df14.Text);
                dfBediener.Text += GetZeichen(df15.Text);
                dfBediener.Text += GetZeichen(df16.Text);
                dfBediener.Text += GetZeichen(df17.Text);
                dfBediener.Text += GetZeichen(df18.Text);
                // A single "$" from any of the six bytes blanks the whole code, so a partly
                // readable code is never shown.
                if (dfBediener.Text.IndexOf("$") >= 0)
                    dfBediener.Text = "";
            }
            catch 
            {
                dfBediener.Text = "";
            }
        }

        /// <summary>
        /// All seven location bytes, df19 to df25, share this handler; it follows the same rules as
        /// the operator code.
        /// </summary>
        private void dfOrt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The same decoding with seven bytes, df19 first: bytes 83, 89, 68, 32, 48, 48, 49
                // give "SYD 001".
                dfOrt.Text = GetZeichen(df19.Text);
                dfOrt.Text += GetZeichen(df20.Text);
                dfOrt.Text += GetZeichen(df21.Text);
                dfOrt.Text += GetZeichen(df22.Text);
                dfOrt.Text += GetZeichen(df23.Text);
                dfOrt.Text += GetZeichen(df24.Text);
                dfOrt.Text += GetZeichen(df25.Text);
                if (dfOrt.Text.IndexOf("$") >= 0)
                    dfOrt.Text = "";
            }
            catch 
            {
                dfOrt.Text = "";
            }
        }

        /// <summary>
        /// Builds the record only from the raw boxes; the decoded fields are display only and are
        /// never read back.
        /// </summary>
        private void pbWriteDatensatz_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is never set and stays 0; WriteMessdatensatz sends bytes 1 to
                // Datensatzlänge (38).
                byte[] speicherBytes = new byte[39];
                // byte.Parse throws on empty text, non-digits or values above 255, which lands in
                // the catch below, so nothing is sent unless every field holds 0 to 255.
                speicherBytes[1] = byte.Parse(df01.Text);
                speicherBytes[2] = byte.Parse(df02.Text);
                speicherBytes[3] = byte.Parse(df03.Text);
                speicherBytes[4] = byte.Parse(df04.Text);
                speicherBytes[5] = byte.Parse(df05.Text);
                speicherBytes[6] = byte.Parse(df06.Text);
                speicherBytes[7] = byte.Parse(df07.Text);
                speicherBytes[8] = byte.Parse(df08.Text);
                speicherBytes[9] = byte.Parse(df09.Text);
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
                speicherBytes[24] = byte.Parse(df24.Text);
                speicherBytes[25] = byte.Parse(df25.Text);
                speicherBytes[26] = byte.Parse(df26.Text);
                speicherBytes[27] = byte.Parse(df27.Text);
                speicherBytes[28] = byte.Parse(df28.Text);
                speicherBytes[29] = byte.Parse(df29.Text);
                speicherBytes[30] = byte.Parse(df30.Text);
                speicherBytes[31] = byte.Parse(df31.Text);
                speicherBytes[32] = byte.Parse(df32.Text);
                speicherBytes[33] = byte.Parse(df33.Text);
                speicherBytes[34] = byte.Parse(df34.Text);
                speicherBytes[35] = byte.Parse(df35.Text);
                speicherBytes[36] = byte.Parse(df36.Text);
                speicherBytes[37] = byte.Parse(df37.Text);
                speicherBytes[38] = byte.Parse(df38.Text);
                // The record number is parsed here too; a non-numeric number, or any exception
                // thrown inside WriteMessdatensatz, reaches the same catch.
                form1.WriteMessdatensatz(int.Parse(dfDatensatz.Text),speicherBytes, Datensatzlänge);
            }
            catch 
            {
                // This one message is shown for every exception in the try, whichever field or
                // call caused it.
                MessageBox.Show("fehlerhafte Daten in den Datenfeldern, zugelassene Werte 0-255");
            }
        }

    }
}
