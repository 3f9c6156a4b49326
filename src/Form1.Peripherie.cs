/*
 * Drives the serial measuring device from the form: it reads self-test text, writes reports, runs
 * an error test, initialises the device and reads its measurement memory into gridDaten. Most
 * device operations set bPing to false before they talk to the port and back to true afterwards.
 * readSelbstest collects self-test text. evtetorreportAusgabe adds up to two 20-record blocks read
 * by datenAuslesen, and that combined text feeds both the .alc report and the initialisation log.
 * datenAuslesen sends a read command, then a start index through setStartpunkt, then reads each
 * record field by field in a fixed order. count20Daten advances by 20 per block and drives both
 * the start index and the row numbers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Media;

namespace Fennetro
{
    public partial class Form1 : Form
    {
        #region Selbsttest auslesen

        /// <summary>
        /// Collects the self-test text one byte at a time into a string and returns whatever was
        /// gathered, also when the read ends in an error.
        /// </summary>
        private string readSelbstest()
        {
            string sSelbstestAusgabe = "";
            int count = 0;
            int nRead;
            char byteZeichen;
            try
            {
                // This loop has no timeout of its own. It ends when two 0xFF bytes arrive in a row,
                // or when a read fails or times out; the catch below logs that error.
                while (true)
                {
                    // Reads without echo; each 0xFF is acknowledged separately below.
                    nRead = read1ByteOhneEcho();

                    // A single 0xFF is acknowledged but never added to the text. For example, the
                    // bytes 'A', 'B', 0xFF, 'C', 0xFF, 0xFF give "ABC": the lone 0xFF is dropped
                    // and the counter resets at 'C'.
                    if (nRead == 255)
                    {
                        Thread.Sleep(20);
                        // Every 0xFF is echoed back after a 20 ms pause, including the second one
                        // that ends the loop.
                        sendNoWait(0xFF);
                        count++;
                        if (count == 2) break;
                    }
                    else
                    {
                        // Only two consecutive 0xFF bytes end the text, so any ordinary byte
                        // restarts the count.
                        count = 0;
                        byteZeichen = (char)nRead;
                        sSelbstestAusgabe = sSelbstestAusgabe + byteZeichen;        // Zeichen zusammensetzen (Zahlen)
                    }
                }
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Lesen des Selbsttest", ex, true);
            }
            // After an error this returns the partial text read so far, not an empty string.
            return sSelbstestAusgabe;
        }
        #endregion

        #region Selbsttestbericht
        /// <summary>
        /// Asks for a target file and writes the RTF service report from the self-test text
        /// currently shown in dfGeraeteAusgaben; this handler itself sends nothing to the device.
        /// </summary>
        private void pbDevicePrint_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // A failure to set the start folder is ignored, so the dialog still opens in
                    // its default folder.
                    saveFileDialogDaten.InitialDirectory = programdatapath;
                }
                catch { }

                
                // Spaces in the device number become underscores. For example, "AB 12" gives
                // "Serv_Rep_AB_12_" followed by the day, month and year and ".rtf".
                saveFileDialogDaten.FileName = "Serv_Rep_" + dfGeraetenummer.Text.Replace(" ", "_") + "_" + DateTime.Now.ToString("dd_MM_yyyy") + ".rtf";
                saveFileDialogDaten.Filter = "Rich Text (*.rtf)|*.rtf";
                if (saveFileDialogDaten.ShowDialog() == DialogResult.OK)
                    devicereport(saveFileDialogDaten.FileName);

            }
            catch (Exception ex0)
            {
                errorlog("Fehler beim Speichern des Selbsttest", ex0, false);
            }
        }

        /// <summary>
        /// Turns the lines of the self-test text box into key/value pairs and substitutes them into
        /// the devdatatpl.rtf template from workingpath, then writes the result to pfad.
        /// </summary>
        private void devicereport(string pfad)
        {
            Hashtable htDev = new Hashtable();
            int posOfColon = 0;
            string line;
            string[] fields;
            string devreport;

            try
            {
                #region Wandlung in Hashtable von Selbsttestausgabe in Textfeldern
                htDev = new Hashtable();
                posOfColon = 0;
                devreport = System.IO.File.ReadAllText(Path.Combine(workingpath, "devdatatpl.rtf"));
                // Splits on CRLF and drops empty lines, so blank lines in the text box produce no
                // keys.
                string[] lines = dfGeraeteAusgaben.Text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string s in lines)
                {
                    // Lines with no colon, or with the colon as the first character, are skipped.
                    posOfColon = s.IndexOf(':');
                    if (posOfColon > 0)
                    {
                        line = s.Substring(0, posOfColon);
                        // The substring starts at the colon, so with the text "Temp: 12 34" the ":
                        // " separator removes it and the fields are "12" and "34". If no space
                        // follows the colon, as in "Temp:12 34", the first field keeps the colon
                        // (":12").
                        fields = s.Substring(posOfColon).Split(new string[] { " ", ": " }, StringSplitOptions.RemoveEmptyEntries);
                        // The first line with a given prefix fills keys :1, :2 and so on. A later
                        // line with the same prefix starts at :4. For example, "Temp: 12 34" gives
                        // Temp:1=12 and Temp:2=34, then "Temp: 5 6" gives Temp:4=5 and Temp:5=6.
                        if ((htDev[line + ":1"] == null) || ((string)htDev[line + ":1"]) == "") // erste Zeile fehlt
                        {
                            for (int j = 1; j <= fields.Length; j++)
                                htDev.Add(line + ":" + j.ToString(), fields[j - 1]);
                        }
                        else // erste Zeile vorhanden
                        {
                            // Hashtable.Add throws on a key that already exists. So a third line
                            // with the same prefix, or a first line with four or more fields,
                            // repeats key :4 and lands in the outer catch, and then no report is
                            // written.
                            for (int j = 1; j <= fields.Length; j++)
                                htDev.Add(line + ":" + (j + 3).ToString(), fields[j - 1]);                            
                        }
                    }
                }
                #endregion

                #region Ersetzung der Inhalte in Rich-Text-Vorlage durch Selbsttestinformationen in Hashtable 
                // Each key is written in the template as [[prefix:n]]. Placeholders with no
                // matching key stay in the output unchanged.
                foreach (DictionaryEntry dicentry in htDev)
                {
                    devreport = devreport.Replace("[[" + dicentry.Key.ToString() + "]]", dicentry.Value.ToString());
                }
                // [[Hdate:0]] is replaced after the device keys, using the short date format of
                // the current culture.
                devreport = devreport.Replace("[[Hdate:0]]", (DateTime.Now).ToShortDateString());// aktuelles Datum
                #endregion

                // Encoding.ASCII writes each character outside the ASCII range as '?'.
                StreamWriter sw = new StreamWriter(pfad, false, System.Text.Encoding.ASCII);
                try
                {
                sw.Write(devreport);
                sw.Close();
                }
                catch (Exception ex)
                {
                    errorlog("Fehler beim Speichern des Selbsttests", ex, false);
                }
                finally
                { if (sw != null)sw.Close(); }
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Speichern des Selbsttest", ex, false);
            }
        }
        #endregion

        #region Evtetorreport
        /*
         * Report Erstellung des EvtetorReports:
         * Der Selbsttest und die Messwerte werden aus dem Gerät ausgelesen und als Report gespeichert.
         * Anschliessend werden Sensordaten, Betriebsstunden- und Fehlerzähler im Gerät gelöscht.
         */
        private void pbEvtetor_Click(object sender, EventArgs e)
        {
            // Asks before anything else, because after a successful write the report run clears
            // data and counters in the device.
            if (MessageBox.Show(getUebersetzung("msgboxEVTETORREPORT"), getUebersetzung("msgboxWARNING"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    saveFileDialogDaten.InitialDirectory = programdatapath;
                }
                catch { }

                // The default name follows the service report pattern, with the prefix "Env_Rep_"
                // and the extension .alc.
                saveFileDialogDaten.FileName = "Env_Rep_" + dfGeraetenummer.Text.Replace(" ", "_") + "_" + DateTime.Now.ToString("dd_MM_yyyy") + ".alc";
                saveFileDialogDaten.Filter = "Alco Dateien (*.alc)|*.alc";
                if (saveFileDialogDaten.ShowDialog() == DialogResult.OK)
                {
                    evtetorreport(saveFileDialogDaten.FileName);
                    // This runs after evtetorreport even if the report failed, because
                    // evtetorreport catches its own exceptions.
                    anzeigeLoeschen();
                }
            }
        }

        /// <summary>
        /// This reads the self-test and measurements, saves them, and only then clears sensor data,
        /// the operating-hours counter and the error counter. If writing the file fails, nothing is
        /// cleared and the status shows the failure.
        /// </summary>
        private void evtetorreport(string pfad)
        {
            bPing = false;
            string servicestring;

            try
            {
                setStatus("statusServicedatei", "statusServicedateiLaeuft", "");

                mitschneidenBefehl("Selbsttest starten");
                // 'S' starts the self-test; evtetorreportAusgabe then reads its text up to the
                // double 0xFF terminator.
                sendAndWait((byte)'S', nTimeOut);
                servicestring = evtetorreportAusgabe();
                
                // The file is written before any clear command is sent to the device.
                StreamWriter sw = new StreamWriter(pfad, false, System.Text.Encoding.UTF8);
                try
                {
                sw.Write(servicestring);
                sw.Close();
                }
                catch (Exception ex)
                {
                    errorlog("Fehler beim Schreiben des EvtetorReports", ex, false);        
                    // The rethrow skips the three clear commands below and takes the outer catch,
                    // which sets the status to FALSE.
                    throw;
                }
                finally
                { if (sw != null)sw.Close(); }
                
                // The device is cleared in this order: sensor data ('D'), then the operating-hours
                // counter ('z'), then the error counter ('E').
                mitschneidenBefehl("Sensordaten loeschen");
                sendAndWait((byte)'D', nTimeOut);
                
                mitschneidenBefehl("Betriebstundenzaehler loeschen");
                sendAndWait((byte)'z', nTimeOut);
                
                mitschneidenBefehl("Fehlerzaehler loeschen");
                sendAndWait((byte)'E', nTimeOut);
                
                // Reads the header data again after clearing, so the form shows the device state
                // after the reset.
                getKopfdaten();

                setStatus("statusFERTIG", "LetztesKommandoServicedatei", "OK");
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Erstellen des Evtetor-Reports", ex, true);
                setStatus("statusFERTIG", "LetztesKommandoServicedatei", "FALSE");
            }

            bPing = true;
        }

        /// <summary>
        /// Reads one 20-record block with raw values (report mode) and moves count20Daten on by 20,
        /// so a second call continues at the next block.
        /// </summary>
        private void readDatenReport()
        {
            datenAuslesen(true);
            // count20Daten is also the start index that setStartpunkt sends for the next block.
            count20Daten += 20;
            getKopfdaten();
        }

        /// <summary>
        /// Builds the report text: the self-test output, a separator, a tab header, then one line
        /// per stored measurement (at most two blocks, so 40 records). The grid rows are cleared
        /// again afterwards.
        /// </summary>
        private string evtetorreportAusgabe()
        {
            string servicestring = readSelbstest();
            Thread.Sleep(20);

            try
            {
                // The separator and the header are added even when the device has no measurements.
                servicestring = servicestring + "\r\n================================================================\r\n";
                servicestring = servicestring + "\tNr\tWert\t\tDatum\t\t\t\t\t\tZeit\t\r\n\t";

                // With no measurements the text ends after the header line and the grid is left
                // untouched.
                if (AnzMessungen > 0)
                {
                    anzeigeLoeschen();
                    // Each check lets at most one more block be read. For example, if count20Daten
                    // is 0 and there are 30 measurements, both blocks are read and count20Daten
                    // ends at 40; with 15 measurements, the second check (20 <= 15) fails and only
                    // one block is read.
                    if (count20Daten <= AnzMessungen)
                    {
                        readDatenReport();
                        Thread.Sleep(20);
                    }
                    if (count20Daten <= AnzMessungen)
                    {
                        readDatenReport();
                    }

                    // The column order is number (col 0), raw value (col 3), date (col 1), time
                    // (col 2), which matches the header above.
                    for (int i = 0; i < gridDaten.RowCount; i++)
                    {
                        servicestring = servicestring + gridDaten[0, i].Value.ToString() + "\t\t";
                        // Values shorter than four characters get an extra tab to keep the columns
                        // lined up. For example, "85" is followed by three tabs and "1234" by two.
                        if(gridDaten[3, i].Value.ToString().Length>3) servicestring = servicestring + gridDaten[3, i].Value.ToString() + "\t\t";
                        else servicestring = servicestring + gridDaten[3, i].Value.ToString() + "\t\t\t";
                        servicestring = servicestring + gridDaten[1, i].Value.ToString() + "\t\t\t";
                        servicestring = servicestring + gridDaten[2, i].Value.ToString() + "\r\n\t";
                    }

                    // The rows are removed again so that the report read-out does not stay in the
                    // data view.
                    gridDaten.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Auslesen der Messwerte fuer den Evtetor-Report", ex, true);
                // The rethrow makes evtetorreport or initialisierung stop before the device is
                // cleared.
                throw;
            }
            return servicestring;
        }
        #endregion

        #region Fehlertest
        /// <summary>
        /// Starts the error test, which ends later in timerFehlertest_Tick, and then calls
        /// tabEinstellungenSetzen at once, without waiting for the test to finish.
        /// </summary>
        private void pbFehlertest_Click(object sender, EventArgs e)
        {
            fehlertestStart();
            tabEinstellungenSetzen();
        }

        /// <summary>
        /// Sends 'G' with a 200 ms wait and starts the polling timer. bPing stays off until the
        /// device sends 0x00 and fehlertestEnde runs.
        /// </summary>
        private void fehlertestStart()
        {
            bPing = false;
            setStatus("statusFehlertest", "StatusLaeuft", "");

            mitschneidenBefehl("Displaytest starten");
            sendAndWait((byte)'G', 200);
            timerFehlertest.Start();
        }

        private void fehlertestEnde()
        {
            getKopfdaten();
            setStatus("statusFERTIG", "LetztesKommandoFehlertest", "OK");
            bPing = true;
        }

        /// <summary>
        /// Polls the port once per tick. The timer is off while the tick runs, so a slow read
        /// cannot overlap the next tick.
        /// </summary>
        private void timerFehlertest_Tick(object sender, EventArgs e)
        {
            try
            {
                timerFehlertest.Enabled = false;
                bFehlertestEnde = false;

                this.Cursor = Cursors.WaitCursor;
                // When no byte is waiting, the tick does nothing but switch the timer back on.
                if (serialPortAlco.BytesToRead > 0)
                {
                    // A byte other than 0x00 is read and discarded, and polling goes on.
                    if (read1Byte() == 0x00)
                    {
                        bFehlertestEnde = true;
                        fehlertestEnde();
                        this.Cursor = Cursors.Default;
                        timerFehlertest.Stop();
                    }
                }
                // Only the 0x00 end marker stops the polling. Every other path, including the
                // catch below, switches the timer back on.
                if (!bFehlertestEnde) timerFehlertest.Enabled = true;
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Fehlertest-Timer", ex, true);
                timerFehlertest.Enabled = true;
            }
        }
        #endregion

        #region Gerätesteuerung
        /// <summary>
        /// Initialises the device for delivery. It needs a software version of at least 100, at
        /// least 5 stored measurements, a true result from checkInitGeraetedaten and the user's
        /// consent. If checkInitGeraetedaten returns false, this handler shows no message.
        /// </summary>
        private void pbIniRelease_Click(object sender, EventArgs e)
        {

            if (nSoftwareversion >= 100){
            // For example, a device with 4 measurements only gets the msgboxTestmessungen message,
            // and nothing is sent.
            if (AnzMessungen >= 5)
            {
                if (checkInitGeraetedaten())
                    if (MessageBox.Show(getUebersetzung("msgboxGeraeteinitialisierung"), getUebersetzung("Frage"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // The backup file name is the device number with underscores, then the
                        // day, month and year, in PATHINIT. So a second initialisation on the same
                        // day targets the same file.
                        string sicherungsdatei = Path.Combine(PATHINIT, dfGeraetenummer.Text.Replace(" ", "_") + "_" + System.DateTime.Now.ToString("dd_MM_yyyy") + ".alc");

                        // Cancel leaves everything as it is. OK goes on and overwrites the file
                        // later, because the StreamWriter is opened with append set to false.
                        if (File.Exists(sicherungsdatei))
                        {
                            if (MessageBox.Show(getUebersetzung("msgboxSicherungsdateiExistiert"), getUebersetzung("Frage"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                            {
                                return;
                            }
                        }

                        // Redraws the tab before the long blocking exchange that follows.
                        tabWerkseinstellungen.Refresh();
                        initialisierung(sicherungsdatei);
                        
                        anzeigeLoeschen();

                        tabEinstellungenSetzen();
                        iniTest();
                    }
            }
            else
            {
                MessageBox.Show(getUebersetzung("msgboxTestmessungen"), software);
            }
            }
            else
            {
                 MessageBox.Show ("Das angeschlossene Gerät enthält keine Kundenversion und ist nicht zur Auslieferung vorgesehen.", software);
            }

        }
        #endregion

        /// <summary>
        /// Reads self-test text and measurements, clears the error counter, the operating-hours
        /// counter and the measurements, runs a second self-test, and writes the combined log to
        /// pfad only if every checked result field reads "0".
        /// </summary>
        private void initialisierung(string pfad)
        {
            bPing = false;
            string initlog;

            try
            {
                setStatus("statusSicherungsdatei", "", "");
                Cursor = Cursors.WaitCursor;
                mitschneidenBefehl("Initialisierung starten");

                mitschneidenBefehl("Selbsttest starten");
                sendAndWait((byte)'S', nTimeOut);
                // If the measurements cannot be read, evtetorreportAusgabe rethrows, so the clear
                // commands below are skipped and the outer catch reports the failure.
                initlog = evtetorreportAusgabe();
                initlog = initlog + "\r\n================================================================\r\n";

                // The clear order here is 'E', 'z', 'D', which differs from the order in
                // evtetorreport.
                mitschneidenBefehl("Fehlerzaehler loeschen");
                sendAndWait((byte)'E', nTimeOut);
                mitschneidenBefehl("Betriebsstundenzaehler loeschen");
                sendAndWait((byte)'z', nTimeOut);
                mitschneidenBefehl("Messwerte loeschen");
                sendAndWait((byte)'D', nTimeOut);

                // The byte sent is 'S', the same self-test command as above, and its text is added
                // to the log below the separator.
                mitschneidenBefehl("Displaytest starten");
                sendAndWait((byte)'S', nTimeOut);
                initlog = initlog + readSelbstest();

                // The result check below runs after getKopfdaten.
                getKopfdaten();

                // All eleven fields must read exactly "0". By this point the counters and
                // measurements are already cleared, so this check decides only whether the log
                // file is written.
                if (dfLEDRot.Text == "0" &&
                    dfLEDGruen.Text == "0" &&
                    dfLEDGelb.Text == "0" &&
                    dfSignal.Text == "0" &&
                    dfProbe.Text == "0" &&
                    dfTemperatur.Text == "0" &&
                    dfSpeicher.Text == "0" &&
                    dfRTC.Text == "0" &&
                    dfSensor.Text == "0" &&
                    dfEinblasfehler.Text == "0" &&
                    dfKalfehler.Text == "0")
                {
                    // A write error is handled in the inner catch and does not reach the outer
                    // one.
                    StreamWriter swinit = new StreamWriter(pfad, false, System.Text.Encoding.UTF8);
                    try
                    {
                    swinit.Write(initlog);
                    swinit.Close();
                    setStatus("statusFERTIG", "LetztesKommandoSicherungsdatei", "OK");
                    }
                    catch (Exception exinit)
                    {
                        errorlog("Fehler beim Schreiben der Initialisierungsdatei", exinit, false);
                        setStatus("statusFERTIG", "", "FALSE");
                        MessageBox.Show("Fehler bei der Geräteinitialisierung" + "\r\n\r\n" + exinit.Message);
                    }
                    finally
                    { if (swinit != null)swinit.Close(); }
                    Cursor = Cursors.Default;
                }
                else
                {
                    Cursor = Cursors.Default;
                    setStatus("statusFERTIG", "", "FALSE");
                    MessageBox.Show("Fehler während Selbsttest, Initialisierung nicht möglich!");
                }
            }
            catch (Exception ex)
            {
                errorlog("Fehler bei der Geraeteinitialisierung", ex, true);
                setStatus("statusFERTIG", "", "FALSE");
                MessageBox.Show("Fehler bei der Geräteinitialisierung" + "\r\n\r\n" + ex.Message);
            }

            // The cursor and bPing are restored here on every path, including after an exception.
            Cursor = Cursors.Default;
            bPing = true;
        }

        #region Datenspeicher
        /// <summary>
        /// Reads one more 20-record block after the user confirms, then updates the buttons to
        /// match how much of the memory has been read.
        /// </summary>
        private void pbDatenspeicherLesen_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(getUebersetzung("msgboxDatenspeicherLesen"), getUebersetzung("Frage"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                tabDatenspeicher.Refresh();
                readDaten();
                if (bKommunikationOK) getKopfdaten();

                pbDatenspeicherLesen.Text = getUebersetzung("pbDatenspeicherLesen2");
                pbAlleDaten.Enabled = false;
                // The button stays enabled while more records remain. For example, with 45
                // measurements count20Daten goes 20, 40, 60, and the button turns off after the
                // third read.
                pbDatenspeicherLesen.Enabled = (AnzMessungen > count20Daten);
                pbDatenSpeichern.Enabled = true;
                pbAnzeigeLoeschen.Enabled = true;
                pbDrucken.Enabled = true;
                pbDruckenAlle.Enabled = true;
                pbStatistik.Enabled = true;

                bPing = true;
            }
        }

        /// <summary>
        /// Reads blocks until count20Daten reaches AnzMessungen or the communication fails. With 45
        /// measurements this takes three blocks.
        /// </summary>
        private void pbAlleDaten_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(getUebersetzung("msgboxAlleDaten"), getUebersetzung("Frage"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                tabDatenspeicher.Refresh();

                // readDaten adds 20 even when a block ends early, so the loop cannot get stuck on
                // a short block.
                while (count20Daten < AnzMessungen)
                {
                    if (bKommunikationOK) readDaten();
                    else break;
                }

                if(bKommunikationOK) getKopfdaten();

                pbAlleDaten.Enabled = false;
                pbDatenspeicherLesen.Enabled = false;
                pbDatenSpeichern.Enabled = true;
                pbAnzeigeLoeschen.Enabled = true;
                pbDrucken.Enabled = true;
                pbDruckenAlle.Enabled = true;
                pbStatistik.Enabled = true;
                bPing = true;
                // Resets the progress bar to an empty state (Maximum 1, Value 0) after the last
                // block.
                RefreshDatenauslesestauts(1, 0);
            }
        }

        /// <summary>
        /// Reads one block into the grid and moves count20Daten on by 20. bPing is left off, and
        /// the callers switch it back on.
        /// </summary>
        private void readDaten()
        {
            bPing = false;
            try
            {
                setStatus("statusDatenspeicher", "LetztesKommandoDatenspeicherLaeuft", "");
                
                // If there is no communication, no block is read, but the counter below still
                // advances.
                if (bKommunikationOK) datenAuslesen(false);

                // The counter advances by a full block whether 20 records arrived or fewer.
                count20Daten += 20;
                setStatus("statusFERTIG", "LetztesKommandoDatenspeicherErfolgreich", "OK");
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Auslesen des Datenspeichers", ex, true);
                setStatus("statusFERTIG", "LetztesKommandoDatenspeicherErfolgreich", "FALSE");
            }
        }

        /// <summary>
        /// Reads the records from count20Daten onward into gridDaten until the device sends 0xFFFF
        /// or the communication drops. In report mode (bEvtetorreport) the value column holds the
        /// raw number instead of the converted reading.
        /// </summary>
        private void datenAuslesen(bool bEvtetorreport)
        {
            try
            {
                int zeilenNr = -1;
                int dataFrameOffset;
                int curRowInd = -1;
                double value;
                string alcohol = "";

                mitschneidenBefehl("Daten auslesen [UK + ESP]");
                // If 'O' is not acknowledged, the code tries the basic 'I' format in the else
                // branch.
                if (sendAndWait((byte)'O', 300))
                {
                    if (bKommunikationOK)
                    {
                        // The first reply byte selects the record layout. Any value other than
                        // 0x17, 0x10, 0x0E or 0x24 reads no records, and the method only resizes
                        // the columns.
                        dataFrameOffset = read1Byte();

                        if (dataFrameOffset == 0x17)       // Dataframe: [DS_IN] = [Modus] [PassFail] [Day] [Month] [Year] [Hour] [Min] [Result * 2] [LSB] [MSB] [Reason] [Age] [Gender] [Ethnicity] [Officer] [Location]
                        // erweiterte Werte, siehe Scriptanforderungen vom 15.03.2012
                        {
                            // The grid starts with five base columns. Extra columns are added only
                            // while it still has exactly five, so later blocks do not add them
                            // again.
                            if (gridDaten.Columns.Count == 5)
                            {
                                gridDaten.Columns.Add("col1", "Mode");
                                gridDaten.Columns.Add("col2", "Result");
                                gridDaten.Columns.Add("col3", "Reason");
                                gridDaten.Columns.Add("col4", "Age");
                                gridDaten.Columns.Add("col5", "Gender");
                                gridDaten.Columns.Add("col6", "Ethnicity");
                                gridDaten.Columns.Add("col7", "Officer");
                                gridDaten.Columns.Add("col8", "Location");
                            }

                            mitschneidenBefehl("Startpunkt Daten auslesen");
                            // The start index must be sent before the first record is read. Each
                            // record's fields must then be read in exactly the order of the calls
                            // below, or the byte stream gets out of step.
                            setStartpunkt(count20Daten);
                            // The progress maximum is the number of records left, capped at 20.
                            // For example, with 45 measurements and count20Daten 40 it is 5.
                            int progressBarDaten_Maximum = AnzMessungen - count20Daten;
                            if (progressBarDaten_Maximum > 20) progressBarDaten_Maximum = 20;
                            while (bKommunikationOK)
                            {
                                zeilenNr += 1;
                                RefreshDatenauslesestauts(progressBarDaten_Maximum, zeilenNr);
                                value = getDatenValue();

                                if (value == 0xffff) break;                     // 2bytes = 65535 (FFFF) -> End of File

                                alcohol = "";
                                string einheit = "";
                                if (bEvtetorreport)
                                {
                                    alcohol = value.ToString();
                                }
                                else
                                {
                                    // value is a double, so value / 100 keeps its fraction. For
                                    // example, 85 is passed on as 0.85, and 550 is the highest
                                    // value that gets converted.
                                    if ((value >= 0) && (value <= 550))
                                    {
                                        alcohol = datenumrechnen(value / 100);
                                        // The unit is filled in only for readings in the 0 to 550
                                        // range, so passive and "error" rows have an empty unit
                                        // cell in this layout.
                                        einheit = sEinheit;
                                    }
                                    else if (value == 1000) alcohol = getUebersetzung("PASSIV_KEINALKOHOL");
                                    else if (value == 2000) alcohol = getUebersetzung("PASSIV_ALKOHOL");
                                    else alcohol = "error";
                                }

                                string datum = getDatenDatum();
                                string zeit = getDatenZeit();
                                string Mode = getMode();
                                string Result = getResult();
                                // The reading text is cleared when the result is "FTP"; the raw
                                // value still goes to StatistikWerte.
                                if(Result=="FTP") alcohol = "";
                                string Reason = getReason();
                                string Age = getAge();
                                if (Mode == "Test") Age = "";                    // wird sowieso ignoriert in diesem Modus
                                string Gender = getGender();
                                string Ethnicity = getEthnicity();
                                string Officer = getOfficer().ToUpper();        // achte auf Grossbuchstaben!
                                string Location = getLocation().ToUpper();      // achte auf Grossbuchstaben!

                                // Rows are numbered downwards from the newest record. For example,
                                // with 45 measurements and count20Daten 20, the first row gets 25,
                                // the next 24, and so on.
                                curRowInd = gridDaten.Rows.Add(new string[] { (AnzMessungen - count20Daten - zeilenNr).ToString(), datum, zeit, alcohol, einheit, Mode, Result, Reason, Age.ToString(), Gender, Ethnicity, Officer, Location });
                                // Every cell holding "error", from the value or from
                                // getDatenDatum, gets a red background.
                                for (int col = 0; col < gridDaten.Columns.Count; col++)
                                {
                                    if ((string)gridDaten.Rows[curRowInd].Cells[col].Value == "error")
                                        gridDaten.Rows[curRowInd].Cells[col].Style.BackColor = Color.Red;
                                }
                                // The raw value is stored, including the passive codes and values
                                // that show as "error".
                                StatistikWerte.Add(value);
                            }
                        }
                        else if (dataFrameOffset == 0x10)           // Dataframe: [N_SPANISH] = [MAS_Employee] [PassFail] [Day] [Month] [Year] [Hour] [Min] [Result * 2] [LSB] [MSB] [MAS_Vehicle] [MAS_Motivo] [MAS_Sex] [MAS_Nation] [MAS_Tipovehicle] [MAS_Type] [Year_Birthday] [Year_Driving]; 
                        {
                            if (gridDaten.Columns.Count == 5)
                            {
                                gridDaten.Columns.Add("col1", "AGENTE");                // AGENT
                                gridDaten.Columns.Add("col2", "TIPO DE VÍA");                // MAS_Carretera[]   ([Urbano, Carretera])
                                gridDaten.Columns.Add("col3", "MOTIVO");                // MAS_Motivo[]      ([PosControl, Siniestro, VioGrave, VioCirculacion, Irregularidad, OtherMotivo])
                                gridDaten.Columns.Add("col4", "SEXO");                // MAS_Sexo[]   ([Hombre, Mujer])
                                gridDaten.Columns.Add("col5", "NACIONALIDAD");                // MAS_Nacionalidad[]    ([Español, Residente, Extranjero])
                                gridDaten.Columns.Add("col6", "VEHICULO");                // MAS_TipoVehiculo[]    ([Turismo, Moto, ConductorProfesional, Otros])
                                gridDaten.Columns.Add("col7", "TIPO DE TRANSPORTE");                // MAS_Tipo[]   ([Car, Motorbike, TwoMotorbike, Truck, Bus, Tricycle, Van, Cycle, Quad, Other])
                                gridDaten.Columns.Add("col8", "AÑO NACIMIENTO");                // Year_Birthday == integer( Joven ... 1959, Mayor ... 1958 )        Ano_Nacimiento[]    ([Joven, Mayor])
                                gridDaten.Columns.Add("col9", "AÑO EXP. DE PERMISO");                // age_drivingInt == integer       Anios_ExpPermiso[]  ([Menos2, Otro]))
                            }

                            mitschneidenBefehl("Startpunkt Daten auslesen");
                            setStartpunkt(count20Daten);
                            int progressBarDaten_Maximum = AnzMessungen - count20Daten;
                            if (progressBarDaten_Maximum > 20) progressBarDaten_Maximum = 20;
                            while (bKommunikationOK)
                            {
                                zeilenNr += 1;
                                RefreshDatenauslesestauts(progressBarDaten_Maximum,zeilenNr);
                                value = getDatenValue();

                                if (value == 0xffff) break;                     // 2bytes = 65535 (FFFF) -> End of File

                                alcohol = "";
                                if (bEvtetorreport)
                                {
                                    alcohol = value.ToString();
                                }
                                else
                                {
                                    if ((value >= 0) && (value <= 550))
                                    {
                                        alcohol = datenumrechnen(value / 100);
                                    }
                                    else if (value == 1000) alcohol = getUebersetzung("PASSIV_KEINALKOHOL");
                                    else if (value == 2000) alcohol = getUebersetzung("PASSIV_ALKOHOL");
                                    else alcohol = "error";
                                }

                                string datum = getDatenDatum();
                                string zeit = getDatenZeit();

                                string Agente = getAgente();
                                string TipoVia = getTipoVia();
                                string Motivo = getMotivo();
                                string Sexo = getSexo();
                                string Nacional = getNacional();
                                string Vehiculo = getVehiculo();
                                string TipoTransport = getTipoTransport();
                                // getAno is called twice. The first result fills the birth-year
                                // column and the second fills the licence-experience column, and
                                // each call reads from the stream in turn.
                                int Ano = getAno();
                                int AnoExperi = getAno();
                                
                                // 5 base values plus 9 extra give 14 cells, one for each column of
                                // this layout.
                                curRowInd = gridDaten.Rows.Add(new string[] { (AnzMessungen - count20Daten - zeilenNr).ToString(), datum, zeit, alcohol, sEinheit, Agente, TipoVia, Motivo, Sexo, Nacional, Vehiculo, TipoTransport, Ano.ToString(), AnoExperi.ToString() });
                                for (int col = 0; col < gridDaten.Columns.Count; col++)
                                {
                                    if ((string)gridDaten.Rows[curRowInd].Cells[col].Value == "error")
                                        gridDaten.Rows[curRowInd].Cells[col].Style.BackColor = Color.Red;
                                }
                                StatistikWerte.Add(value);

                            }
                        }
                        else if (dataFrameOffset == 0x0E)           // Dataframe: [N_AUSTRAL] = [Conn_esimerkiksi] [PassFail] [Day] [Month] [Year] [Hour] [Min] [Result * 2] [LSB] [MSB]
                        {
                            if (gridDaten.Columns.Count == 5)
                            {
                                gridDaten.Columns.Add("col1", "Employee Number");
                            }

                            mitschneidenBefehl("Startpunkt Daten auslesen");
                            setStartpunkt(count20Daten);
                            int progressBarDaten_Maximum = AnzMessungen - count20Daten;
                            if (progressBarDaten_Maximum > 20) progressBarDaten_Maximum = 20;
                            while (bKommunikationOK)
                            {
                                zeilenNr += 1;
                                RefreshDatenauslesestauts(progressBarDaten_Maximum,zeilenNr);
                                value = getDatenValue();

                                if (value == 0xffff) break;                     // 2bytes = 65535 (FFFF) -> End of File

                                alcohol = "";
                                if (bEvtetorreport)
                                {
                                    alcohol = value.ToString();
                                }
                                else
                                {
                                    // This layout and 0x24 use 600, 700 and 900 as special codes,
                                    // where 0x17, 0x10 and the basic format use 1000 and 2000.
                                    if ((value >= 0) && (value <= 550))
                                    {
                                        alcohol = datenumrechnen(value / 100);
                                    }
                                    else if (value == 600) alcohol = getUebersetzung("PASSIV_KEINALKOHOL");
                                    else if (value == 700) alcohol = getUebersetzung("PASSIV_ALKOHOL");
                                    else if (value == 900) alcohol = "FTP";
                                    else alcohol = "error";
                                }
                                string datum = getDatenDatum();
                                // The time is read with seconds, which reads a different amount of
                                // data than getDatenZeit.
                                string zeit = getDatenZeitErweitert(); // mit Sekunden

                                string sEmpl = getAustralien_EmployeeNumber();

                                curRowInd = gridDaten.Rows.Add(new string[] { (AnzMessungen - count20Daten - zeilenNr).ToString(), datum, zeit, alcohol, sEinheit, sEmpl });
                                for (int col = 0; col < gridDaten.Columns.Count; col++)
                                {
                                    if ((string)gridDaten.Rows[curRowInd].Cells[col].Value == "error")
                                        gridDaten.Rows[curRowInd].Cells[col].Style.BackColor = Color.Red;
                                }
                                StatistikWerte.Add(value);
                            }
                        }
                        else if (dataFrameOffset == 0x24)     // Dataframe: [T_USA] = [Id_tecnico] [PassFail] [Day] [Month] [Year] [Hour] [Min] [Result * 2] [LSB] [MSB] [Carretera] [Tipo_licencia] [Motivo] [Sexo] [Operador] [Lugar]
                        {
                            // Adds six columns, and each row below supplies 11 values (5 base plus
                            // 6).
                            if (gridDaten.Columns.Count == 5)
                            {
                                gridDaten.Columns.Add("col1", "Vehicle Type");
                                gridDaten.Columns.Add("col2", "License Type");
                                gridDaten.Columns.Add("col3", "Reason for the test");
                                gridDaten.Columns.Add("col4", "Gender");
                                gridDaten.Columns.Add("col5", "Operator Code");
                                gridDaten.Columns.Add("col6", "Area/ Location Code");
                            
                            }

                            mitschneidenBefehl("Startpunkt Daten auslesen");
                            setStartpunkt(count20Daten);
                            int progressBarDaten_Maximum = AnzMessungen - count20Daten;
                            if (progressBarDaten_Maximum > 20) progressBarDaten_Maximum = 20;
                            while (bKommunikationOK)
                            {
                                zeilenNr += 1;
                                RefreshDatenauslesestauts(progressBarDaten_Maximum,zeilenNr);
                                value = getDatenValue();

                                if (value == 0xffff) break;                     // 2bytes = 65535 (FFFF) -> End of File

                                alcohol = "";
                                if (bEvtetorreport)
                                {
                                    alcohol = value.ToString();
                                }
                                else
                                {
                                    if ((value >= 0) && (value <= 550))
                                    {
                                        alcohol = datenumrechnen(value / 100);
                                    }
                                    else if (value == 600) alcohol = getUebersetzung("PASSIV_KEINALKOHOL");
                                    else if (value == 700) alcohol = getUebersetzung("PASSIV_ALKOHOL");
                                    else if (value == 900) alcohol = "FTP";
                                    else alcohol = "error";
                                }
                                string datum = getDatenDatum();
                                string zeit = getDatenZeitErweitert(); // mit Sekunden

                                string TypeOfVehicle = getAustralien_VehicleType();
                                string TypeOfLicense = getAustralien_LicenseType();
                                string Reason = getAustralien_Reason();
                                string Gender = getAustralien_Gender();
                                string OperatorCode = getAustralien_OperatorCode();
                                string LocationCode = getAustralien_LocationCode();

                                curRowInd = gridDaten.Rows.Add(new string[] { (AnzMessungen - count20Daten - zeilenNr).ToString(), datum, zeit, alcohol, sEinheit, TypeOfVehicle, TypeOfLicense, Reason, Gender, OperatorCode, LocationCode });
                                for (int col = 0; col < gridDaten.Columns.Count; col++)
                                {
                                    if ((string)gridDaten.Rows[curRowInd].Cells[col].Value == "error")
                                        gridDaten.Rows[curRowInd].Cells[col].Style.BackColor = Color.Red;
                                }
                                StatistikWerte.Add(value);
                            }
                        }
                    }
                }
                else
                {
                    mitschneidenBefehl("Daten auslesen [not UK or ESP]");
                    if (sendAndWait((byte)'I', 300))
                    {
                        // Here the extra headers come from COLHD1 to COLHD5, but each row supplies
                        // only the five base values, so the added columns stay empty.
                        if (gridDaten.Columns.Count == 5)
                        {
                            gridDaten.Columns.Add("col1", COLHD1);
                            gridDaten.Columns.Add("col2", COLHD2);
                            gridDaten.Columns.Add("col3", COLHD3);
                            gridDaten.Columns.Add("col4", COLHD4);
                            gridDaten.Columns.Add("col5", COLHD5);
                        }

                        mitschneidenBefehl("Startpunkt Daten auslesen");
                        setStartpunkt(count20Daten);
                        int progressBarDaten_Maximum = AnzMessungen - count20Daten;
                        if (progressBarDaten_Maximum > 20) progressBarDaten_Maximum = 20;
                        while (bKommunikationOK)
                        {
                            zeilenNr += 1;
                            // Unlike the other layouts, this progress bar shows the overall
                            // position: Maximum is AnzMessungen and the value is count20Daten plus
                            // the row index.
                            RefreshDatenauslesestauts(AnzMessungen, count20Daten + zeilenNr);
                            value = getDatenValue();

                            if (value == 0xffff) break;                     // 2bytes = 65535 (FFFF) -> End of File

                            alcohol = "";
                            if (bEvtetorreport)
                            {
                                alcohol = value.ToString();
                            }
                            else
                            {
                                if ((value >= 0) && (value <= 550))
                                {
                                    alcohol = datenumrechnen(value / 100);
                                }
                                else if (value == 1000) alcohol = getUebersetzung("PASSIV_KEINALKOHOL");
                                else if (value == 2000) alcohol = getUebersetzung("PASSIV_ALKOHOL");
                                else alcohol = "error";
                            }
                            string datum = getDatenDatum();
                            string zeit = getDatenZeit();

                            curRowInd = gridDaten.Rows.Add(new string[] { (AnzMessungen - count20Daten - zeilenNr).ToString(), datum, zeit, alcohol, sEinheit });
                            for (int col = 0; col < gridDaten.Columns.Count; col++)
                            {
                                if ((string)gridDaten.Rows[curRowInd].Cells[col].Value == "error")
                                    gridDaten.Rows[curRowInd].Cells[col].Style.BackColor = Color.Red;
                            }
                            StatistikWerte.Add(value);
                        }
                    }
                }

                // Sizes each column to its content once all the rows of the block are in the grid.
                for (int col = 0; col < gridDaten.Columns.Count; col++)
                {
                    gridDaten.AutoResizeColumn(col);
                }
            }
            catch (Exception ex)
            {
                // Rows added before an exception stay in the grid. The log message names the mode.
                errorlog("Fehler beim Auslesen des Datenspeichers (Evtetorreport = '" + bEvtetorreport.ToString() + "')", ex, true);
            }
        }

        public delegate void refreshStatusDelegate(int progressBarDaten_Maximum, int progressBarDaten_Value);

        /// <summary>
        /// Sets the progress bar directly on the UI thread and posts the call to it from any other
        /// thread. BeginInvoke does not wait, so the update may happen after the caller has moved
        /// on.
        /// </summary>
        public void RefreshDatenauslesestauts(int progressBarDaten_Maximum, int progressBarDaten_Value)
        {
            try
            {
                if (!progressBarDaten.InvokeRequired)
                {
                    // Maximum is set before Value so that the new range is already in place. A
                    // value outside the range makes ProgressBar throw, and the catch logs both
                    // numbers.
                    progressBarDaten.Maximum = progressBarDaten_Maximum;
                    progressBarDaten.Value = progressBarDaten_Value;
                }
                else
                {
                    refreshStatusDelegate d = new refreshStatusDelegate(RefreshDatenauslesestauts);
                    this.BeginInvoke(d, new object[] { progressBarDaten_Maximum, progressBarDaten_Value });
                }
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim setzen des Laufbalkens (progressBarDaten_Maximum = '" + progressBarDaten_Maximum.ToString() + "'  progressBarDaten_Value = '" + progressBarDaten_Value.ToString() + "')", ex, true);
            }          
        }

        /// <summary>
        /// Sends a 16-bit start record index as two bytes, high byte first, with a 20 ms pause
        /// before each.
        /// </summary>
        private void setStartpunkt(int nStartpos)
        {
            int startlow = nStartpos & 0xff;
            // For example, 40 gives high 0 and low 40, and 300 gives high 1 and low 44. Bits above
            // 16 are cut off by the masks.
            int starthigh = (nStartpos & 0xff00) / 256;

            mitschneidenBefehl("Daten ab " + nStartpos.ToString());
            Thread.Sleep(20);
            sendAndWait((byte)starthigh, nTimeOut);
            Thread.Sleep(20);
            sendAndWait((byte)startlow, nTimeOut);
        }

        /// <summary>
        /// Returns the next 16-bit record value. Without communication it returns 0, which is a
        /// valid reading, so callers depend on their loop condition checking bKommunikationOK.
        /// </summary>
        private int getDatenValue()
        {
            if (bKommunikationOK) return read2Bytes();
            else return 0;
        }

        /// <summary>
        /// Reads the day, month and year bytes and returns the culture's short date, with the year
        /// byte counted from 2000. It returns "error" when any byte is 254, when the date is
        /// invalid, or when there is no communication.
        /// </summary>
        private string getDatenDatum()
        {
            string dates = "error";
            
            if (bKommunikationOK)
            {
                // All three bytes are consumed before they are checked, so the stream stays in
                // step even when the date turns out invalid.
                int day = read1Byte();
                int month = read1Byte();
                int year = read1Byte();

                try
                {
                    if ((year != 254) && (month != 254) && (day != 254))
                    {
                        // An impossible date such as month 13, or day 31 in a 30-day month, makes
                        // DateTime throw. The catch logs the three numbers and leaves "error" as
                        // the result.
                        dates = new DateTime(year + 2000, month, day, 0, 0, 0).ToShortDateString();
                    }
                }
                catch(Exception ex)
                {
                    errorlog("Fehler beim Interpretieren eines Messwerte-Datums: (" + year.ToString() + ", " + month.ToString() + ", " + day.ToString() + ".", ex, false);
                }
            }
            return dates;
        }
        # endregion 
    }
}
