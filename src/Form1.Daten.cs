/*
 * Turns bytes read from the connected device into display strings for the measurement table,
 * formats and rounds measured values, and exports the table as a tab-separated file, a print data
 * source or input for external report programs. Every byte getter calls read1Byte only while
 * bKommunikationOK is set; with communication off it returns a default instead: an empty string
 * for code lookups, "error" for times, "0" for age, 0 from getAno. The grid gridDaten is the state
 * the save, clear and print paths share. Saving writes it out, anzeigeLoeschen empties it, and
 * Drucken_Datenquelle_erstellen turns it into a key:value text file that an external viewer or
 * editor is then started against.
 */
namespace Fennetro
{
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.IO;
    using System.IO.Ports;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Zusammenfassung für Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads hour, then minute, as two bytes and checks them by building a DateTime on a fixed
        /// dummy date; only the time part is used. Out-of-range bytes, such as an hour of 24 or
        /// more or a minute of 60 or more, make the constructor throw, which is logged and leaves
        /// "error". Example: bytes 14 and 5 give a short time string such as "14:05", its exact
        /// form set by the current culture. Without communication nothing is read and "error" is
        /// returned.
        /// </summary>
        private string getDatenZeit()
        {
            DateTime dummy = new DateTime();
            string zwerg = "error";
            if (bKommunikationOK)
            {
                int stunde = read1Byte();
                int minute = read1Byte();
                try
                {
                    dummy = new DateTime(1900, 1, 1, stunde, minute, 0);
                    zwerg = dummy.ToShortTimeString();
                }
                catch (Exception ex)
                {
                    errorlog("Fehler beim Interpretieren eines Messwerte-Datums: Time(, " + stunde + ", " + minute + ", '0').", ex, false);
                }
            }
            return zwerg;
        }

        /// <summary>
        /// Same as getDatenZeit but reads a third byte for seconds and formats with the 24-hour,
        /// zero-padded pattern HH:mm:ss, where ':' is the culture's time separator. Bytes 9, 30 and
        /// 7 give "09:30:07". A seconds byte of 60 or more throws and yields "error".
        /// </summary>
        private string getDatenZeitErweitert()
        {
            DateTime dummy = new DateTime();
            string zwerg = "error";
            if (bKommunikationOK)
            {
                int stunde = read1Byte();
                int minute = read1Byte();
                int sekunde = read1Byte();
                
                try
                {
                    dummy = new DateTime(1900, 1, 1, stunde, minute, sekunde);
                    zwerg = dummy.ToString("HH:mm:ss");
                }
                catch (Exception ex)
                {
                    errorlog("Fehler beim Interpretieren eines Messwerte-Datums: Time(, " + stunde + ", " + minute + ", '0').", ex, false);
                }
            }
            return zwerg;
        }

        /// <summary>
        /// Maps a one-byte mode code to its label: 0 gives an empty string, 1–5 their names, and
        /// any other byte "error". Without communication idummy stays 0, so the result is empty
        /// rather than "error". Most lookups below follow this same shape and differ only in their
        /// code table.
        /// </summary>
        private string getMode()
        {
            int idummy = 0;
            if (bKommunikationOK) { idummy = read1Byte(); }
            string zwerg = "error";
            if (idummy == 0) { zwerg = ""; }
            else if (idummy == 1) { zwerg = "Road"; }
            else if (idummy == 2) { zwerg = "Air"; }
            else if (idummy == 3) { zwerg = "Test"; }
            else if (idummy == 4) { zwerg = "Rail"; }
            else if (idummy == 5) { zwerg = "Marine"; }

            return zwerg;
        }

        /// <summary>
        /// Result codes are not contiguous: only 0–4, 10–12, 30, 99 and 100 are known. 0, 99 and
        /// 100 all give an empty cell, and any other byte, such as 5 or 13, gives "error".
        /// </summary>
        private string getResult()
        {
            int idummy = 0;
            if (bKommunikationOK) { idummy = read1Byte(); }
            string zwerg = "error";
            if (idummy == 0) { zwerg = ""; }
            else if (idummy == 1) { zwerg = "Zero"; }
            else if (idummy == 2) { zwerg = "Pass"; }
            else if (idummy == 3) { zwerg = "Warn"; }
            else if (idummy == 4) { zwerg = "Fail"; }
            else if (idummy == 10) { zwerg = "Air Zero"; }
            else if (idummy == 11) { zwerg = "Air Pass"; }
            else if (idummy == 12) { zwerg = "Air Fail"; }
            else if (idummy == 30) { zwerg = "FTP"; }
            else if (idummy == 99) { zwerg = ""; }
            else if (idummy == 100) { zwerg = ""; }

            return zwerg;
        }

        /// <summary>
        /// Reason lookup in the getMode pattern with known codes 0–4; 254 and every unknown byte
        /// both end as "error".
        /// </summary>
        private string getReason()
        {
            int idummy = 0;
            if (bKommunikationOK) { idummy = read1Byte(); }
            string zwerg = "error";
            if (idummy == 0) { zwerg = ""; }
            else if (idummy == 1) { zwerg = "RTC"; }
            else if (idummy == 2) { zwerg = "MOV"; }
            else if (idummy == 3) { zwerg = "SUS"; }
            else if (idummy == 4) { zwerg = "OTH"; }
            else if (idummy == 254) { zwerg = "error"; }
            return zwerg;
        }
        /// <summary>
        /// Returns the age byte as a decimal string, so any value 0–255 other than 254 passes
        /// through unchecked. Byte 37 gives "37" and 254 gives "error". Without communication the
        /// result is "0", not empty.
        /// </summary>
        private string getAge()
        {
            int zwerg = 0;
            string zwerg2 = "";
            if (bKommunikationOK) { zwerg = read1Byte(); }
            if (zwerg == 254) { zwerg2 = "error"; }
            else zwerg2 = zwerg.ToString();
            return zwerg2;
        }
        /// <summary>
        /// Gender lookup for codes 0–3, with the same defaults as getMode.
        /// </summary>
        private string getGender()
        {
            int idummy = 0;
            if (bKommunikationOK) { idummy = read1Byte(); }
            string zwerg = "error";
            if (idummy == 0) { zwerg = ""; }
            else if (idummy == 1) { zwerg = "Male"; }
            else if (idummy == 2) { zwerg = "Female"; }
            else if (idummy == 3) { zwerg = "Unknown"; }
            return zwerg;
        }
        /// <summary>
        /// Codes 1 to 16 map in order to two-character codes grouped by letter, each group ending
        /// in a 9. For example, byte 4 gives "A9" and byte 5 gives "B1". 0 is empty, and 17 or
        /// above gives "error".
        /// </summary>
        private string getEthnicity()
        {
            int idummy = 0;
            if (bKommunikationOK) { idummy = read1Byte(); }
            string zwerg = "error";
            if (idummy == 0) { zwerg = ""; }
            else if (idummy == 1) { zwerg = "A1"; }
            else if (idummy == 2) { zwerg = "A2"; }
            else if (idummy == 3) { zwerg = "A3"; }
            else if (idummy == 4) { zwerg = "A9"; }
            else if (idummy == 5) { zwerg = "B1"; }
            else if (idummy == 6) { zwerg = "B2"; }
            else if (idummy == 7) { zwerg = "B9"; }
            else if (idummy == 8) { zwerg = "M1"; }
            else if (idummy == 9) { zwerg = "M2"; }
            else if (idummy == 10) { zwerg = "M3"; }
            else if (idummy == 11) { zwerg = "M9"; }
            else if (idummy == 12) { zwerg = "W1"; }
            else if (idummy == 13) { zwerg = "W2"; }
            else if (idummy == 14) { zwerg = "W9"; }
            else if (idummy == 15) { zwerg = "O1"; }
            else if (idummy == 16) { zwerg = "O9"; }
            return zwerg;
        }

        /// <summary>
        /// Reads five bytes and casts each to char, so each byte value 0–255 becomes the Unicode
        /// character with the same number; byte 65 becomes 'A'. 'þ' is U+00FE, the char made from
        /// byte 254. If any of the five bytes is 254, the whole field becomes "error", matching the
        /// 254 marker handled in getAge and getReason. Without communication the result is an empty
        /// string.
        /// </summary>
        private string getOfficer()
        {
            int i;
            string zwerg = "";
            if (bKommunikationOK)
            {
                for (i = 0; i < 5; i++) zwerg += (char)read1Byte();   // von CHAR zu SIGNED CHAR
            }
            if (zwerg.LastIndexOf('þ') >= 0) zwerg = "error";
            return zwerg;
        }
        /// <summary>
        /// Identical to getOfficer in read count, char conversion and 254 check.
        /// </summary>
        private string getLocation()
        {
            int i;
            string zwerg = "";
            if (bKommunikationOK)
            {
                for (i = 0; i < 5; i++) zwerg += (char)read1Byte();   // von CHAR zu SIGNED CHAR
            }
            if (zwerg.LastIndexOf('þ') >= 0) zwerg = "error";
            return zwerg;
        }
        /// <summary>
        /// Code lookup for 0–4 in the getMode pattern. The Spanish-labelled getters that follow,
        /// getTipoVia through getTipoTransport, share this shape exactly.
        /// </summary>
        private string getAgente()
        {
            int idummy = 0;
            if (bKommunikationOK) { idummy = read1Byte(); }
            string zwerg = "error";
            if (idummy == 0) { zwerg = ""; }
            else if (idummy == 1) { zwerg = "AGTC"; }
            else if (idummy == 2) { zwerg = "Policía autonómica"; }
            else if (idummy == 3) { zwerg = "Policía local"; }
            else if (idummy == 4) { zwerg = "Guardia civil"; }
            return zwerg;
        }
        /// <summary>
        /// Known codes 0–3; anything else is "error".
        /// </summary>
        private string getTipoVia()
        {
            int idummy = 0;
            if (bKommunikationOK) { idummy = read1Byte(); }
            string zwerg = "error";
            if (idummy == 0) { zwerg = ""; }
            else if (idummy == 1) { zwerg = "Carretera"; }
            else if (idummy == 2) { zwerg = "Urbana"; }
            else if (idummy == 3) { zwerg = "Travesía"; }
            return zwerg;
        }
        /// <summary>
        /// Known codes 0–4; anything else is "error".
        /// </summary>
        private string getMotivo()
        {
            int idummy = 0;
            if (bKommunikationOK) { idummy = read1Byte(); }
            string zwerg = "error";
            if (idummy == 0) { zwerg = ""; }
            else if (idummy == 1) { zwerg = "Control preventivo"; }
            else if (idummy == 2) { zwerg = "Sintomas evidentes"; }
            else if (idummy == 3) { zwerg = "Accidente"; }
            else if (idummy == 4) { zwerg = "Infracción"; }
            return zwerg;
        }
        /// <summary>
        /// Only codes 0–2 are known, so byte 3 already gives "error".
        /// </summary>
        private string getSexo()
        {
            int idummy = 0;
            if (bKommunikationOK) { idummy = read1Byte(); }
            string zwerg = "error";
            if (idummy == 0) { zwerg = ""; }
            else if (idummy == 1) { zwerg = "Varón"; }
            else if (idummy == 2) { zwerg = "Mujer"; }
            return zwerg;
        }
        /// <summary>
        /// Known codes 0–2; anything else is "error".
        /// </summary>
        private string getNacional()
        {
            int idummy = 0;
            if (bKommunikationOK) { idummy = read1Byte(); }
            string zwerg = "error";
            if (idummy == 0) { zwerg = ""; }
            else if (idummy == 1) { zwerg = "Española"; }
            else if (idummy == 2) { zwerg = "Extranjera"; }
            return zwerg;
        }
        /// <summary>
        /// Known codes 0–9; a byte of 10 or higher gives "error".
        /// </summary>
        private string getVehiculo()
        {
            int idummy = 0;
            if (bKommunikationOK) { idummy = read1Byte(); }
            string zwerg = "error";
            if (idummy == 0) { zwerg = ""; }
            else if (idummy == 1) { zwerg = "Turismo"; }
            else if (idummy == 2) { zwerg = "Otro"; }
            else if (idummy == 3) { zwerg = "Peatón"; }
            else if (idummy == 4) { zwerg = "Vehículo especial"; }
            else if (idummy == 5) { zwerg = "Ciclomotor"; }
            else if (idummy == 6) { zwerg = "Motocicleta"; }
            else if (idummy == 7) { zwerg = "Autobús"; }
            else if (idummy == 8) { zwerg = "Camión"; }
            else if (idummy == 9) { zwerg = "Furgoneta"; }
            return zwerg;
        }
        /// <summary>
        /// Known codes 0–7; anything else is "error".
        /// </summary>
        private string getTipoTransport()
        {
            int idummy = 0;
            if (bKommunikationOK) { idummy = read1Byte(); }
            string zwerg = "error";
            if (idummy == 0) { zwerg = ""; }
            else if (idummy == 1) { zwerg = "No procede"; }
            else if (idummy == 2) { zwerg = "Especial"; }
            else if (idummy == 3) { zwerg = "Servic. De Urgencia"; }
            else if (idummy == 4) { zwerg = "Mercanc. Peligrosas"; }
            else if (idummy == 5) { zwerg = "Escolar o menor"; }
            else if (idummy == 6) { zwerg = "Servicio público"; }
            else if (idummy == 7) { zwerg = "PMA > 3500 KG"; }
            return zwerg;
        }
        /// <summary>
        /// Returns the raw byte as an int, with no lookup and no 254 check. Without communication
        /// it returns 0, so a real 0 and a skipped read look the same to the caller.
        /// </summary>
        private int getAno()
        {
            if (bKommunikationOK) return read1Byte();
            else
                return 0;
        }
        /// <summary>
        /// The getAustralien_ lookups follow the getMode pattern: 0 is empty, listed codes are
        /// mapped, and anything else is "error". This one knows codes 0–5.
        /// </summary>
        private string getAustralien_VehicleType()
        {
            int idummy = 0;
            if (bKommunikationOK) { idummy = read1Byte(); }
            string zwerg = "error";
            if (idummy == 0) { zwerg = ""; }
            else if (idummy == 1) { zwerg = "Motor Vehicle"; }
            else if (idummy == 2) { zwerg = "Motor Cycle"; }
            else if (idummy == 3) { zwerg = "Heavy Vehicle"; }
            else if (idummy == 4) { zwerg = "Public Passenger Vehicle"; }
            else if (idummy == 5) { zwerg = "Other"; }
            return zwerg;
        }
        /// <summary>
        /// Known codes 0–5; a byte of 6 or higher gives "error".
        /// </summary>
        private string getAustralien_LicenseType()
        {
            int idummy = 0;
            if (bKommunikationOK) { idummy = read1Byte(); }
            string zwerg = "error";
            if (idummy == 0) { zwerg = ""; }
            else if (idummy == 1) { zwerg = "Learner"; }
            else if (idummy == 2) { zwerg = "Provisional"; }
            else if (idummy == 3) { zwerg = "Fully Licensed"; }
            else if (idummy == 4) { zwerg = "Heavy Vehicle"; }
            else if (idummy == 5) { zwerg = "Other"; }
            return zwerg;
        }
        /// <summary>
        /// Known codes 0–3; anything else is "error".
        /// </summary>
        private string getAustralien_Reason()
        {
            int idummy = 0;
            if (bKommunikationOK) { idummy = read1Byte(); }
            string zwerg = "error";
            if (idummy == 0) { zwerg = ""; }
            else if (idummy == 1) { zwerg = "Random Breath Test"; }
            else if (idummy == 2) { zwerg = "Motor Vehicle Accident"; }
            else if (idummy == 3) { zwerg = "Other"; }
            return zwerg;
        }
        /// <summary>
        /// Here code 1 is Female and 2 is Male, the reverse of getGender, so the two getters are
        /// not interchangeable for the same byte.
        /// </summary>
        private string getAustralien_Gender()
        {
            int idummy = 0;
            if (bKommunikationOK) { idummy = read1Byte(); }
            string zwerg = "error";
            if (idummy == 0) { zwerg = ""; }
            else if (idummy == 1) { zwerg = "Female"; }
            else if (idummy == 2) { zwerg = "Male"; }
            else if (idummy == 3) { zwerg = "Unkown"; }
            return zwerg;
        }
        /// <summary>
        /// Reads six bytes as chars. The communication check sits inside the loop. There is no 254
        /// check, so unlike getOfficer a 254 byte stays in the string as 'þ'.
        /// </summary>
        private string getAustralien_OperatorCode()
        {
            int i;
            string zwerg = "";
            for (i = 1; i <= 6; i++) if (bKommunikationOK) { zwerg += (char)read1Byte(); }
            return zwerg;
        }
        /// <summary>
        /// Seven bytes, handled the same way as getAustralien_OperatorCode.
        /// </summary>
        private string getAustralien_LocationCode()
        {
            int i;
            string zwerg = "";
            for (i = 1; i <= 7; i++) if (bKommunikationOK) { zwerg += (char)read1Byte(); }
            return zwerg;
        }
        /// <summary>
        /// Eight bytes, handled the same way as getAustralien_OperatorCode.
        /// </summary>
        private string getAustralien_EmployeeNumber()
        {
            int i;
            string zwerg = "";
            for (i = 1; i <= 8; i++) if (bKommunikationOK) { zwerg += (char)read1Byte(); }
            return zwerg;
        }

        #region Anzeige Tabelle

        /// <summary>
        /// Converts a raw measured value to display text. It divides by umrechnung, rounds with the
        /// mode in ROUNDING, and takes the number of decimals from iEinheit: units 5, 6 and 7 get
        /// three, units 0, 1 and 8 get two, and every other unit gets none. Example: wert 0.456
        /// with umrechnung 1 and iEinheit 5 gives "0.456"; with iEinheit 0 and rounding mode "3",
        /// 45.6 is raised to 46 and the result is "0.46". The decimal separator follows the current
        /// culture.
        /// </summary>
        public string datenumrechnen(double wert)
        {
                string dummy;
                if (iEinheit == 5 || iEinheit == 6 || iEinheit == 7)
                {
                    // The format string pads trailing zeros, so a rounded 0.5 shows as "0.500" and
                    // values in a column line up.
                    dummy = datenumrechnenrunden(wert / umrechnung, 3).ToString("0.000");
                }
                else if (iEinheit == 0 || iEinheit == 1 || iEinheit == 8)
                {
                    dummy = datenumrechnenrunden(wert / umrechnung, 2).ToString("0.00");
                }
                else
                {
                    // No format string is needed here: a whole-number double prints without
                    // decimals, so 12.0 prints as "12".
                    dummy = datenumrechnenrunden(wert / umrechnung, 0).ToString();
                }
                return dummy;
        }

        /// <summary>
        /// Rounds to nachkommastellen decimals in one of three modes chosen by the ROUNDING string.
        /// "2" always rounds down, "3" always rounds up, and any other value uses Math.Round.
        /// Example with two decimals: 0.125 gives 0.12 in mode "2", 0.13 in mode "3", and 0.12 by
        /// default, because the tie goes to the even digit. In mode "2", negative values move away
        /// from zero, since Floor goes toward minus infinity.
        /// </summary>
        private static double datenumrechnenrunden(double wert, int nachkommastellen)
        {
            double dummy;
            if (ROUNDING == "2")
            {
                // The scaled value is rounded to nine decimals before Floor or Ceiling, so binary
                // representation error (0.29 scaling to just under 29) does not shift it a step.
                dummy = Math.Floor(Math.Round(wert * Math.Pow(10.0, nachkommastellen), 9)) / Math.Pow(10.0, nachkommastellen);
            }
            else if (ROUNDING == "3")
            {
                // Mirror of the Floor line. The nine-decimal rounding keeps a value that should
                // scale to a whole number, but lands a hair above it, from being raised a full
                // step.
                dummy = Math.Ceiling(Math.Round(wert * Math.Pow(10.0, nachkommastellen), 9)) / Math.Pow(10.0, nachkommastellen);
            }
            else
            {
                // Math.Round without a MidpointRounding argument rounds halves to even, so 2.5 at
                // zero decimals gives 2, not 3.
                dummy = Math.Round(wert, nachkommastellen);
            }
            return dummy;
        }
        #endregion

        /// <summary>
        /// Asks for a target file and writes the table as tab-separated UTF-16 text
        /// (Encoding.Unicode) under a .xls name. There are two layouts: a fixed UK column set when
        /// geraetetyp equals GTypUK, and a generic dump of every grid column otherwise. Any
        /// exception while writing is logged and the finally block closes the writer, so the file
        /// keeps whatever was written before the failure.
        /// </summary>
        private void pbDatenSpeichern_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Setting the start directory is tried on its own and any error is ignored, so a
                // bad programdatapath does not stop the save.
                saveFileDialogDaten.InitialDirectory = programdatapath;
            }
            catch { }
                // The default name is the device number with spaces turned into underscores, then
                // "_Data_", then today's date as dd_MM_yyyy. A device number "AB 12" gives a name
                // starting "AB_12_Data_".
                saveFileDialogDaten.FileName = dfGeraetenummer.Text.Replace(" ", "_") + "_Data_" + DateTime.Now.ToString("dd_MM_yyyy") + ".xls";
            saveFileDialogDaten.Filter = "Excel|*.xls";
            if (saveFileDialogDaten.ShowDialog() == DialogResult.OK)
            {
                StreamWriter myStream = null;
                try
                {
                        if (geraetetyp == GTypUK)
                        {
                            // The UK layout writes a fixed 16-column header in an order that
                            // differs from the grid. The row loop below must write its cells in
                            // exactly this order.
                            myStream = new StreamWriter(saveFileDialogDaten.FileName, false, Encoding.Unicode);
                            myStream.Write("\"Mode\"\t");
                            myStream.Write("\"Date\"\t");
                            myStream.Write("\"Day\"\t");
                            myStream.Write("\"Time\"\t");
                            myStream.Write("\"Officer\"\t");
                            myStream.Write("\"Reason for test\"\t");
                            myStream.Write("\"Test result\"\t");
                            myStream.Write("\"BrAC reading\"\t");
                            myStream.Write("\"Gender\"\t");
                            myStream.Write("\"Age\"\t");
                            myStream.Write("\"Ethnicity Code\"\t");
                            myStream.Write("\"Location\"\t");
                            myStream.Write("\"Device Make/Model\"\t");
                            myStream.Write("\"Device Serial Number\"\t");
                            myStream.Write("\"Sequential test number\"\t");
                            // The last header cell has no trailing tab, unlike the generic layout,
                            // so each UK line holds exactly 15 tabs.
                            myStream.Write("\"Police Force\"");
                            myStream.Write("\r\n");
                            // Grid columns map to the output as follows: 5 Mode, 1 Date plus the
                            // derived Day, 2 Time, 11 Officer, 7 Reason, 6 Result, 3 reading, 9
                            // Gender, 8 Age, 10 Ethnicity, 12 Location, and 0 sequential number.
                            // Cells holding "error" are written empty. A cell whose Value is null
                            // makes ToString throw, which ends the export through the catch below.
                            for (int i = 0; i < gridDaten.RowCount; i++)
                            {
                                String dummy = "";
                                dummy = gridDaten[5, i].Value.ToString();
                                if (dummy == "error") dummy = "";
                                myStream.Write("\"" + dummy + "\"\t");
                                string lokaldummy = gridDaten[1, i].Value.ToString();
                                string tag = "";
                                // Only date strings longer than five characters are parsed;
                                // shorter, empty or "error" cells give an empty Date and Day.
                                // DateTime.Parse uses the current culture, and a string it cannot
                                // read throws and ends the export. A parsed date is rewritten as
                                // dd/MM/yy, where '/' is the culture's date separator. The weekday
                                // is mapped to fixed English three-letter names regardless of
                                // culture.
                                if (lokaldummy != "" && lokaldummy != "error" && lokaldummy.Length > 5)
                                {
                                    DateTime dt = DateTime.Parse(lokaldummy);
                                    lokaldummy = dt.ToString("dd/MM/yy");
                                    if (dt.DayOfWeek == DayOfWeek.Monday) tag = "Mon";
                                    if (dt.DayOfWeek == DayOfWeek.Tuesday) tag = "Tue";
                                    if (dt.DayOfWeek == DayOfWeek.Wednesday) tag = "Wed";
                                    if (dt.DayOfWeek == DayOfWeek.Thursday) tag = "Thu";
                                    if (dt.DayOfWeek == DayOfWeek.Friday) tag = "Fri";
                                    if (dt.DayOfWeek == DayOfWeek.Saturday) tag = "Sat";
                                    if (dt.DayOfWeek == DayOfWeek.Sunday) tag = "Sun";
                                }
                                else
                                    lokaldummy = "";
                                myStream.Write("\"" + lokaldummy + "\"\t");
                                myStream.Write("\"" + tag + "\"\t");
                                string zeit = gridDaten[2, i].Value.ToString();
                                // Times need more than two characters. A parsed time is rewritten
                                // as four digits with no separator, so "14:05" becomes "1405".
                                if (zeit != "" && zeit != "error" && zeit.Length > 2)
                                {
                                    DateTime dt = DateTime.Parse(zeit);
                                    zeit = dt.ToString("HHmm");
                                }
                                else
                                    zeit = "";
                                myStream.Write("\"" + zeit + "\"\t");
                                dummy = gridDaten[11, i].Value.ToString();
                                if (dummy == "error") dummy = "";
                                myStream.Write("\"" + dummy + "\"\t");
                                dummy = gridDaten[7, i].Value.ToString();
                                if (dummy == "error") dummy = "";
                                myStream.Write("\"" + dummy + "\"\t");
                                dummy = gridDaten[6, i].Value.ToString();
                                if (dummy == "error") dummy = "";
                                myStream.Write("\"" + dummy + "\"\t");
                                dummy = gridDaten[3, i].Value.ToString();
                                if (dummy == "error") dummy = "";
                                myStream.Write("\"" + dummy + "\"\t");
                                dummy = gridDaten[9, i].Value.ToString();
                                if (dummy == "error") dummy = "";
                                myStream.Write("\"" + dummy + "\"\t");
                                dummy = gridDaten[8, i].Value.ToString();
                                if (dummy == "error") dummy = "";
                                myStream.Write("\"" + dummy + "\"\t");
                                dummy = gridDaten[10, i].Value.ToString();
                                if (dummy == "error") dummy = "";
                                myStream.Write("\"" + dummy + "\"\t");
                                dummy = gridDaten[12, i].Value.ToString();
                                if (dummy == "error") dummy = "";
                                myStream.Write("\"" + dummy + "\"\t");
                                // Make/model is a fixed literal and the serial number comes from
                                // the device number field, so these two columns are the same on
                                // every row.
                                myStream.Write("\"FenneTro 6020\"\t");
                                myStream.Write("\"" + dfGeraetenummer.Text + "\"\t");
                                dummy = gridDaten[0, i].Value.ToString();
                                if (dummy == "error") dummy = "";
                                myStream.Write("\"" + dummy + "\"\t");
                                // POLICEFORCE is written on every row and ends the line without a
                                // trailing tab.
                                myStream.Write("\"" + POLICEFORCE + "\"");
                                myStream.Write("\r\n");
                            }
                            // Closing here and again in finally does no harm, because a second
                            // Close on a closed StreamWriter does nothing.
                            myStream.Close();
                        }
                        else
                        {
                            myStream = new StreamWriter(saveFileDialogDaten.FileName, false, Encoding.Unicode);
                            object dummy = "";
                            // Generic layout: one header cell per column with its HeaderText, each
                            // followed by a tab, the last one included. The foreach casts each
                            // column to DataGridViewTextBoxColumn, so a column of another type
                            // throws InvalidCastException and the export goes to the catch.
                            foreach (DataGridViewTextBoxColumn column in gridDaten.Columns)
                            {
                                myStream.Write(String.Format("{0}\t", column.HeaderText));
                            }
                            myStream.Write("\r\n");
                            for (int i = 0; i < gridDaten.RowCount; i++)
                            {
                                for (int j = 0; j < gridDaten.ColumnCount; j++)
                                {
                                    dummy = gridDaten[j, i].Value;
                                    if (dummy == null) dummy = "";
                                    // Each value is written as ="value", a formula form that
                                    // spreadsheet programs keep as text, so leading-zero numbers
                                    // or date-like strings are not converted. Null cells become
                                    // ="" instead of throwing, unlike the UK path.
                                    myStream.Write("=\"" + dummy.ToString() + "\"\t");
                                }
                                myStream.Write("\r\n");
                            }
                            myStream.Close();
                        }
                }
                catch (Exception ex)
                {
                    errorlog("Fehler beim Speichern des ausgelesenen Datenspeichers", ex, false);
                }
                finally
                {
                    if (myStream != null) myStream.Close();
                }
            }
        }

        /// <summary>
        /// Clears the table and puts the buttons back to their state before a read. Reading is
        /// enabled again, while saving, clearing, printing and statistics stay disabled until new
        /// data arrive. The read button's caption is reloaded through getUebersetzung, so any text
        /// set while reading is replaced by the translated default.
        /// </summary>
        private void pbAnzeigeLoeschen_Click(object sender, System.EventArgs e)
        {
            anzeigeLoeschen();
            pbAlleDaten.Enabled = true;
            pbDatenspeicherLesen.Enabled = true;
            pbDatenspeicherLesen.Text = getUebersetzung("pbDatenspeicherLesen");
            pbDatenSpeichern.Enabled = false;
            pbAnzeigeLoeschen.Enabled = false;
            pbDrucken.Enabled = false;
            pbDruckenAlle.Enabled = false;
            pbStatistik.Enabled = false;
        }
        /// <summary>
        /// Resets the statistics list and the count20Daten counter, then empties the grid and drops
        /// every column after the first five, keeping columns 0–4. The column loop runs from the
        /// last index down so that each RemoveAt leaves the lower indexes still to be removed
        /// unchanged. Errors are logged and not rethrown, so pbAnzeigeLoeschen_Click still resets
        /// its buttons if clearing fails.
        /// </summary>
        private void anzeigeLoeschen()
        {
            try
            {
                StatistikWerte = new ArrayList();
                count20Daten = 0;
                RefreshDatenauslesestauts(1, 0);
                // erst zur ersten Spalte zurück (das rollt die Tabelle auch unter Mono), dann
                // die zusätzlichen Spalten entfernen
                if (gridDaten.Rows.Count > 0) gridDaten.CurrentCell = gridDaten[0, 0];
                gridDaten.Rows.Clear();
                for (int i = gridDaten.Columns.Count-1; i > 4; i--)
                {
                    gridDaten.Columns.RemoveAt(i);
                }
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Loeschen der Datenanzeige", ex, false);
            }
        }
        /// <summary>
        /// Passes false, so only the row of the first selected cell is printed.
        /// </summary>
        private void pbDrucken_Click(object sender, System.EventArgs e)
        {
            Drucken(false);
        }
        /// <summary>
        /// Writes the chosen rows to a uniquely named .dat file in the temp directory, then starts
        /// the report viewer on it only if writing succeeded. vbAlle is also passed as the third
        /// argument to errorlog here, where the other error paths in this file pass false.
        /// </summary>
        private void Drucken(bool vbAlle)
        {
            try
            {
                // GetRandomFileName only makes up a name and creates no file. ".dat" is appended
                // after the random name's own extension.
                string sDateiDatenquelle = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dat");
                if (Drucken_Datenquelle_erstellen(sDateiDatenquelle, vbAlle))
                    Drucken_Start_Reportviewer(vbAlle, sDateiDatenquelle);
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Drucken eines Messwertes", ex, vbAlle);
            }
        }
        /// <summary>
        /// Writes the device fields, factory settings, report header captions, 30 column headings
        /// and the chosen rows to a UTF-8 text file for the report programs. It returns true only
        /// once the file is written. Header entries are pairs of key:value lines: "Label_" plus a
        /// key holds the caption, "Value_" plus the same key holds the content. After a line of '#'
        /// characters come the data, one row per line. Any failure, including having no selected
        /// cell when vbAlle is false, is logged and returns false, so the callers start no external
        /// program.
        /// </summary>
        private bool Drucken_Datenquelle_erstellen(string sDateiDatenquelle, bool vbAlle)
        {
            bool vBef = false;
            try
            {
                string sLabel = "Label_";
                string sValue = "Value_";
                string sGerätedaten = "Gerätedaten__";
                string sGerätetest = "Gerätetest__";
                string sWerkseinstellungen = "Werkseinstellungen__";
                string sDatenanzeige = "Datenanzeige__";

                System.Text.StringBuilder stringbuilder = new System.Text.StringBuilder();

                // Kopfzeilendaten der Geräteabfrage
                stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "Typ", lbTyp, this.dfGeraetetyp));
                stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "Gerätenummer", lbGeraetenummer, this.dfGeraetenummer));
                stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "Softwareversion", lbSoftwareVersion, this.dfSoftwareVersion));
                stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "Probenahme_LOT", lbProbenahme, this.dfProbenahme));
                stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "PCB_LOT", lbPCBLOT, this.dfPCBLOT));
                stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "Anzahl_Messwerte", lbAnzMesswerte, this.dfAnzMesswerte));
                stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "Anzahl_0_Promille", lbAnzNull, this.dfAnzNull));
                stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "Betriebsstunden", lbBetriebsstunden, this.dfBetriebsstunden));
                stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "Einheit", lbEinheit, this.dfEinheit));
                stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "Sprache", lbSprache, this.dfSprache));
                stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "Tastenton", lbZumstellung, this.dfZumstellung));
                stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "MesswerAnzeigen", lbDisplayResult, this.dfDisplayResult));
                stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "nächsteKalibrierung", lbNexKal, this.dfNexKal));
                stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "Kalibrierungsintegral", lbKalIntegral, this.dfKalIntegral));
                stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "Flowkorrekturwert", lbFlowkorrektur, this.dfFlowkorrektur));
                    stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "Sensor_Nr", lbSensorNr, this.dfSensorNr));
                    stringbuilder.AppendLine(Drucken_Daten(sGerätedaten + "Einblasvolumen", lbEinblasvolumen, this.dfEinblasvolumen));

                // Kopfzeilendaten des Gerätetests
                    stringbuilder.AppendLine(Drucken_Daten(sGerätetest + "LED_Rot", lbLEDRot, this.dfLEDRot));
                    stringbuilder.AppendLine(Drucken_Daten(sGerätetest + "LED_Grün", lbLEDGruen, this.dfLEDGruen));
                    stringbuilder.AppendLine(Drucken_Daten(sGerätetest + "LED_Gelb", lbLEDGelb, this.dfLEDGelb));
                    stringbuilder.AppendLine(Drucken_Daten(sGerätetest + "Signal", lbSignal, this.dfSignal));
                    stringbuilder.AppendLine(Drucken_Daten(sGerätetest + "Probenahme", lbProbe, this.dfProbe));
                stringbuilder.AppendLine(Drucken_Daten(sGerätetest + "Temperatur", lbTemperatur, this.dfTemperatur));
                stringbuilder.AppendLine(Drucken_Daten(sGerätetest + "Speicher", lbSpeicher, this.dfSpeicher));
                stringbuilder.AppendLine(Drucken_Daten(sGerätetest + "RTC", lbRTC, this.dfRTC));
                stringbuilder.AppendLine(Drucken_Daten(sGerätetest + "Alkoholsensor", lbSensor, this.dfSensor));
                    stringbuilder.AppendLine(Drucken_Daten(sGerätetest + "Einbalsfehler", lbEinblasfehler, this.dfEinblasfehler));
                    stringbuilder.AppendLine(Drucken_Daten(sGerätetest + "Kalibrierfehler", lbKalFehler, this.dfKalfehler));
                    // This setting has no text field. Only its Value line is written, set by hand
                    // to "1" or "0", followed by an explicit blank line to keep the pair layout.
                    stringbuilder.Append(sValue + sWerkseinstellungen + "DataDownloadConstaint:");
                    if (cbDataDownloadConstraint.Checked) stringbuilder.AppendLine("1"); else stringbuilder.AppendLine("0");
                    stringbuilder.AppendLine();

                    // Combo box settings are written as the label's caption and the box's shown
                    // text under the Werkseinstellungen section.
                    stringbuilder.AppendLine(sLabel + sWerkseinstellungen + "Kalibrierkonzentration:" + lbKalKonzentration.Text);
                    stringbuilder.AppendLine(sValue + sWerkseinstellungen + "Kalibrierkonzentration:" + this.cbKalKonzentration.Text);
                    stringbuilder.AppendLine();

                    stringbuilder.AppendLine(sLabel + sWerkseinstellungen + "Kalibrierintervall:" + lbKalIntervall.Text);
                    stringbuilder.AppendLine(sValue + sWerkseinstellungen + "Kalibrierintervall:" + this.cbKalIntervall.Text);
                    stringbuilder.AppendLine();
                stringbuilder.AppendLine(Drucken_Daten(sGerätetest + "Derate_faktor", lbDerateFactor, this.dfDerateFactor));
                    stringbuilder.AppendLine(Drucken_Daten(sGerätetest + "letzteKalibrierung", lbLetzteKal, this.dfLetzteKal));
                    stringbuilder.AppendLine(Drucken_Daten(sGerätetest + "Flowkorrektur", lbFlowkorrektur, this.dfFlowkorrektur));
                // The police station and the conversion factor come from settings values, with
                // their captions looked up through getUebersetzung instead of label controls.
                stringbuilder.AppendLine(sLabel + sDatenanzeige + "Poilzeistation:" + getUebersetzung("lbPolizeistation"));
                stringbuilder.AppendLine(sValue + sDatenanzeige + "Poilzeistation:" + POLICEFORCE);
                stringbuilder.AppendLine();

                stringbuilder.AppendLine(sLabel + sDatenanzeige + "Umrechnungsfaktor:" + getUebersetzung("lbUmrechnungsfaktor"));
                stringbuilder.AppendLine(sValue + sDatenanzeige + "Umrechnungsfaktor:" + CONVERSIONFACTOR);
                stringbuilder.AppendLine();

                    // Each of the three rounding keys gets "1" only for its own ROUNDING value,
                    // "1", "2" or "3". Any other value writes "0" to all three, even though
                    // datenumrechnenrunden then still rounds with Math.Round.
                    stringbuilder.AppendLine(sLabel + sWerkseinstellungen + "RundenMathematisch:" + getUebersetzung("rbRundenMath"));
                    stringbuilder.Append(sValue + sWerkseinstellungen + "RundenMathematisch:");
                    if (ROUNDING == "1") stringbuilder.AppendLine("1"); else stringbuilder.AppendLine("0");
                    stringbuilder.AppendLine();

                    stringbuilder.AppendLine(sLabel + sWerkseinstellungen + "AbRunden:" + getUebersetzung("rbAbRunden"));
                    stringbuilder.Append(sValue + sWerkseinstellungen + "AbRunden:");
                    if (ROUNDING == "2") stringbuilder.AppendLine("1"); else stringbuilder.AppendLine("0");
                    stringbuilder.AppendLine();

                    stringbuilder.AppendLine(sLabel + sWerkseinstellungen + "AufRunden:" + getUebersetzung("rbAufRunden"));
                    stringbuilder.Append(sValue + sWerkseinstellungen + "AufRunden:");
                    if (ROUNDING == "3") stringbuilder.AppendLine("1"); else stringbuilder.AppendLine("0");
                    stringbuilder.AppendLine();
                // Reportheader
                stringbuilder.AppendLine();
                // Each Report_Kopfdaten entry is written as the key, a colon and its translation,
                // with no Label_ or Value_ prefix.
                foreach (String s in Report_Kopfdaten)
                {
                    stringbuilder.AppendLine(s + ":" + getUebersetzung(s));
                }

                // Tabellenüberschrift
                for (int i = 0; i < 30; i++)   // 30 Tabellenspalten
                {
                    stringbuilder.AppendLine(sLabel + "Column" + i.ToString() + ":" + TabellenText(i, -1));
                }
                stringbuilder.AppendLine();
                // Die Daten der marierten Zeilen
                stringbuilder.AppendLine("#############################");
                // All rows by default. With vbAlle false the range shrinks to the row of the first
                // selected cell. An empty grid with vbAlle true gives iRowEnd of -1, so no data
                // rows are written.
                int iRowStart = 0;
                int iRowEnd = gridDaten.RowCount - 1;
                if (!vbAlle)
                {
                    iRowStart = gridDaten.SelectedCells[0].RowIndex;
                    iRowEnd = iRowStart;
                }
                for (int j = iRowStart; j <= iRowEnd; j++)   // die Datenanzeigetabelle
                {
                    for (int i = 0; i < 30; i++)   // 30 Tabellenspalten
                    {
                        // Every cell is followed by a tab, the last one included, so each data
                        // line ends with a tab before the line break.
                        stringbuilder.Append(TabellenText(i, j) + "\t");
                    }
                    stringbuilder.AppendLine();
                }
                // Datenquelle erstellen
                System.IO.File.WriteAllText(sDateiDatenquelle, stringbuilder.ToString(), System.Text.Encoding.UTF8);
                // Reached only when WriteAllText succeeded. Encoding.UTF8 makes the file start
                // with a UTF-8 byte order mark.
                vBef = true;
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Erstellen der Druckdatenquelle", ex, false);
            }
            return vBef;
        }

        /// <summary>
        /// Returns the Label_ and Value_ lines for one field, each ending in a line break. Example:
        /// sFeld "Gerätedaten__Typ", caption "Type" and field text "X" give
        /// "Label_Gerätedaten__Typ:Type" and "Value_Gerätedaten__Typ:X".
        /// </summary>
        private string Drucken_Daten(string sFeld, Label lb, TextBox df)
        {
            System.Text.StringBuilder stringbuilder = new System.Text.StringBuilder();
            stringbuilder.AppendLine("Label_" + sFeld + ":" + lb.Text);
            stringbuilder.AppendLine("Value_" + sFeld + ":" + df.Text);
            return stringbuilder.ToString();
        }

        /// <summary>
        /// Returns one cell of the print file: a heading when nZeile is -1, the cell text for a row
        /// index, an empty string for a null cell, and a single space for a column past the grid's
        /// last column. The column check comes first, so a missing column yields a space for the
        /// header row too.
        /// </summary>
        private string TabellenText(int nSpalte, int nZeile)
        {
            if (nSpalte >= gridDaten.ColumnCount)
                return " ";
            else if (nZeile == -1)
                return gridDaten.Columns[nSpalte].HeaderText;
            else
            {
                if (gridDaten[nSpalte, nZeile].Value != null)
                    return gridDaten[nSpalte, nZeile].Value.ToString();
                else
                   return "";
            }
        }

        /// <summary>
        /// Starts the report viewer executable from workingpath with two quoted arguments: the data
        /// file, and a list file chosen by vbAlleDatensätze, report_default_all.lst for all rows or
        /// report_default_one.lst for one. The quotes keep paths that contain spaces intact as
        /// single arguments. Launch errors are logged and not rethrown.
        /// </summary>
        private void Drucken_Start_Reportviewer(bool vbAlleDatensätze, string sDateiDatenquelle)
        {
            // Start des Reportviewers mit der tempörären Datenquelle
            try
            {
                ProcessStartInfo pinfo_printer;
                string s_Dateidruckliste = "";
                if (vbAlleDatensätze)
                    s_Dateidruckliste = Path.Combine(workingpath, "report_default_all.lst");
                else
                    s_Dateidruckliste = Path.Combine(workingpath, "report_default_one.lst");

                pinfo_printer = new ProcessStartInfo(Path.Combine(workingpath, "Fennetro_Report_Viewer.exe"));
                pinfo_printer.WindowStyle = ProcessWindowStyle.Maximized;
                pinfo_printer.Arguments  = "  \"" + sDateiDatenquelle + "\" \"" + s_Dateidruckliste + "\"";
                Start_Programm_Extern(pinfo_printer);
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Starten des Reportviewers", ex, false);
            }
        }

        /// <summary>
        /// Asks whether all rows or only the selected one should be passed, writes them to the
        /// fixed file Report_Daten.dat in workingpath, and starts the report editor only if that
        /// file was written. With an empty grid it only shows a message.
        /// </summary>
        private void pbReportEditor_Click(object sender, EventArgs e)
        {
            if (gridDaten.RowCount > 0)
            {
                // Die Datenanzeigetabelle als Datenquelle speichern
                bool vbAlle = (MessageBox.Show("Sollen alle Messdatensätze übergeben werden?", "ReportEditor", MessageBoxButtons.YesNo) == DialogResult.Yes);
                string sTempdateiname = Path.Combine(workingpath, "Report_Daten.dat");
                try
                {
                    // Any old data file is removed first. File.Delete does not throw for a missing
                    // file, and other errors, such as a locked file, are ignored here. In that
                    // case the rewrite below fails, is logged, and returns false.
                    File.Delete(sTempdateiname);
                }
                catch { }
                if (Drucken_Datenquelle_erstellen(sTempdateiname, vbAlle))
                {
                    // Start des Reporteditors mit der tempörären Datenquelle
                    try
                    {
                        ProcessStartInfo pinfo_printer;
                        pinfo_printer = new ProcessStartInfo(Path.Combine(workingpath, "Fennetro_Report_Editor.exe"));
                        pinfo_printer.WindowStyle = ProcessWindowStyle.Maximized;
                        // No argument names the data file, unlike the viewer call, which receives
                        // both paths.
                        pinfo_printer.Arguments = " ";
                        Start_Programm_Extern(pinfo_printer);
                    }
                    catch (Exception ex)
                    {
                        errorlog("Fehler beim Starten des Reporteditors", ex, false);
                    }
                }
            }
            else
                MessageBox.Show("Keine Messdaten vorhanden!");
        }
        /// <summary>
        /// Fills a PDF form for the selected row through FDF. The first five cells of that row and
        /// four device fields go as field values into a temp FDF file. An external tool in
        /// workingpath then fills and flattens the form and stamps the result onto the manual PDF,
        /// and the final file is opened. Each tool run is waited on for at most two seconds before
        /// the next step goes on.
        /// </summary>
        void Drucken_old()
        {
            try
            {
                // Only the row of the first selected cell is used; with no selection the index
                // access throws and is logged.
                int ix = gridDaten.SelectedCells[0].RowIndex;
                // Formulardaten als FDF speichern
                string s1 = gridDaten[0, ix].Value.ToString();
                string s2 = gridDaten[1, ix].Value.ToString();
                string s3 = gridDaten[2, ix].Value.ToString();
                string s4 = gridDaten[3, ix].Value.ToString();
                string s5 = gridDaten[4, ix].Value.ToString();
                // GetTempFileName creates an empty file and returns its name. Appending .fdf gives
                // a second path, which WriteAllText then creates.
                string sTempdateiname = System.IO.Path.GetTempFileName() + ".fdf";
                // Formulardaten als FDF speichern
                string s = "%FDF-1.2\r\n1 0 obj <<\r\n/FDF << /Fields [ \r\n" +
                    "<< /V (" + dfGeraetetyp.Text + ")/T (dfDevicetype)>> \r\n" +
                    "<< /V (" + dfGeraetenummer.Text + ")/T (dfSerialno) >>\r\n" +
                    "<< /V (" + dfSoftwareVersion.Text + ")/T (dfFirmware)>> \r\n" +
                    "<< /V (" + dfLetzteKal.Text + ")/T (dfLastcalibration) >>\r\n" +
                    "<< /V (" + s1 + ")/T (dfResultNo)>> \r\n" +
                    "<< /V (" + s2 + ")/T (dfResultDate) >>\r\n" +
                    "<< /V (" + s3 + ")/T (dfResultTime)>> \r\n" +
                    "<< /V (" + s4 + ")/T (dfResultValue) >>\r\n" +
                    "<< /V (" + s5 + ")/T (dfResultUnit) >>\r\n" +
                    "]/F (Alco60xx_data.pdf) >>\r\n" +
                    ">>\r\nendobj\r\ntrailer\r\n<<\r\n/Root 1 0 R\r\n>>\r\n%%EOF";
                // File.WriteAllText without an encoding writes UTF-8 without a byte order mark.
                File.WriteAllText(sTempdateiname, s);

                // Formulardaten in PDF einsetzen
                string sFormular = "Alco60xx_data_" + LANGUAGE + ".pdf";
                // Form and manual names carry the LANGUAGE suffix. When that form is not found,
                // the generic names are used for both. File.Exists gets a relative name, so it is
                // resolved against the current working directory, not workingpath.
                string sDokument = "Alco60xx_manual_" + LANGUAGE + ".pdf";
                if (!File.Exists(sFormular))
                {
                    sFormular = "Alco60xx_data.pdf";
                    sDokument = "Alco60xx_manual.pdf";
                }
                // The quotes are part of the value because the value is pasted straight into
                // command-line arguments.
                string sTempdateiname2 = "\"" + System.IO.Path.GetTempFileName() + ".pdf\"";
                ProcessStartInfo pinfo_fdf2pdf;
                pinfo_fdf2pdf = new ProcessStartInfo(Path.Combine(workingpath, "pdftk.exe"));
                pinfo_fdf2pdf.WindowStyle = ProcessWindowStyle.Hidden;
                // Arguments: the form file, fill_form with the FDF, output to the quoted temp PDF,
                // and flatten, which turns the filled fields into fixed page content.
                pinfo_fdf2pdf.Arguments = sFormular + " fill_form \"" + sTempdateiname + "\" output " + sTempdateiname2 + " flatten";
                Process p1 = Start_Programm_Extern(pinfo_fdf2pdf);
                // WaitForExit(2000) returns after two seconds even if the tool is still running,
                // and its return value is ignored.
                p1.WaitForExit(2000);
                // Das Ergebnispdf noch in das geladene Dokument einsetzen
                string sTempdateiname3 = "\"" + System.IO.Path.GetTempFileName() + ".pdf\"";
                ProcessStartInfo pinfo_printer;
                pinfo_printer = new ProcessStartInfo(Path.Combine(workingpath, "pdftk.exe"));
                pinfo_printer.WindowStyle = ProcessWindowStyle.Hidden;
                // stamp overlays the flattened form page onto the manual document and writes the
                // combined PDF to a third temp path.
                pinfo_printer.Arguments = sDokument + " stamp " + sTempdateiname2 + " output " + sTempdateiname3;
                Process p2 = Start_Programm_Extern(pinfo_printer);
                // After this wait the result is opened by passing its still-quoted path to the
                // string overload of Start_Programm_Extern.
                p2.WaitForExit(2000);
                // Sofort öffnen
                Start_Programm_Extern(sTempdateiname3);
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Drucken eines Messwertes", ex, false);
            }
        }
    }
}
