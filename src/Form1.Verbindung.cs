/*
 * Connects a form to a measuring device over a serial port and talks to it one byte at a time.
 * Every byte the device sends is echoed back by the reader, and every byte the program sends is
 * confirmed by waiting for the device to echo it. Connecting opens the port and then reads the
 * header fields in one fixed order, because each field reader consumes the next bytes of the
 * stream. The shared flag bKommunikationOK is cleared on the first read timeout and checked before
 * each later step. bSend keeps sends from overlapping, and bPing is cleared while a command runs.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO.Ports;
using System.Threading;
using System.Drawing.Text;
namespace Fennetro
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Opens the serial port and reads the header data, or closes the port if it is already
        /// open. Up to 20 attempts are made, with 500 ms between failed ones; only
        /// the last failure is logged and shown to the user.
        /// </summary>
        private void verbinden2()
        {
            // Retries the whole connect or close step up to 20 times. A successful pass reaches
            // the break below, and an exception skips it through continue. For example, if Open
            // keeps failing, attempts 0 to 18 each log "_Try Connect" and sleep 500 ms, about 9.5
            // s in all, and only attempt 19 logs the error and shows its message.
            for (int i = 0; i < 20; i++)
            {
                try
                {
                    // Reset before every attempt, because a read timeout in an earlier session or
                    // attempt leaves it false, and then every later read and send would do
                    // nothing.
                    this.bKommunikationOK = true;
                    // The same method both connects and disconnects: a closed port is opened, and
                    // an open port is closed.
                    if (!this.serialPortAlco.IsOpen)
                    {
                        // Fields and display are cleared before opening, so values from a
                        // previously connected device can't stay on screen if the new header read
                        // stops early.
                        this.FelderLöschen();
                        this.anzeigeLoeschen();
                        // Reset here so the "waiting for connection" status shown in
                        // connectFromStartcenter starts from 0.
                        this.timerConnectCount = 0;
                        this.serialPortAlco.Open();
                        this.connectFromStartcenter();
                        // The COM port menu stays disabled while the port is open, so the port
                        // settings can't be changed under an open connection. getrennt and the
                        // close branch below enable it again.
                        this.menitemCOMPort.Enabled = false;
                    }
                    else
                    {
                        // Pauses of 500 ms are placed around Close, on both sides, before the COM
                        // port menu is enabled again.
                        Thread.Sleep(500);
                        this.serialPortAlco.Close();
                        Thread.Sleep(500);
                        this.menitemCOMPort.Enabled = true;
                    }
                    // Runs after both branches, so the device data tab is selected after a close
                    // as well as after an open.
                    this.tabControl1.SelectedTab = this.tabGeraetedaten;
                }
                catch (Exception ex)
                {
                    // Only the last attempt reports to the user. Earlier failures are just written
                    // to the capture with the "_Try Connect" marker.
                    if (i < 20 - 1)
                    {
                        this.mitschneidenBefehl("_Try Connect");
                        Thread.Sleep(500);
                    }
                    else
                    {
                        this.errorlog("Fehler beim Verbinden mit Geraet", ex, true);
                        MessageBox.Show(ex.Message);
                    }
                    continue;
                }
                break;
            }
        }
        /// <summary>
        /// Marks the UI as connected, reads the header, and starts the ping timer only if the
        /// header read succeeded.
        /// </summary>
        private void connectFromStartcenter()
        {
            try
            {
                // When reached from verbinden2 the flag has just been set to true, so this branch
                // only logs when a caller reaches this method after a timeout.
                if (!this.bKommunikationOK)
                {
                    this.errorlog("Keine Kommunikation zum Geraet nach Startcenter-Connect", null, false);
                }
                else
                {
                    // Shows timerConnectCount, which verbinden2 reset to 0 just before opening the
                    // port.
                    this.setStatus("statusWarteVerbindung", this.timerConnectCount.ToString(), "");
                    this.verbunden();
                    this.setStatus("statusFERTIG", "statusGeraetVerbunden", "OK");
                    this.mitschneidenBefehl("Kopfdaten lesen");
                    // The command byte is confirmed by its echo and readKopfdaten then reads the
                    // fields that follow. Its return value is ignored here because readKopfdaten
                    // checks bKommunikationOK itself.
                    this.sendAndWait(75, this.nTimeOut);
                    if (this.readKopfdaten())
                    {
                        // The ping timer is started only after a complete header read. A failed
                        // read has already disconnected through trennen inside readKopfdaten.
                        Thread.Sleep(300);
                        this.bPing = true;
                        this.timerPing.Start();
                        this.tabEinstellungenSetzen();
                    }
                }
            }
            catch (Exception ex)
            {
                this.errorlog("Fehler beim Connect von Startcenter", ex, false);
            }
        }
        /// <summary>
        /// Empties every header and edit field and resets the background colours that readKopfdaten
        /// and getKDSprache may have turned red.
        /// </summary>
        private void FelderLöschen()
        {
            this.DatenfeldLöschen(this.dfGeraetetyp);
            this.DatenfeldLöschen(this.dfGeraetenummer);
            this.DatenfeldLöschen(this.dfSoftwareVersion);
            this.DatenfeldLöschen(this.dfProbenahme);
            this.DatenfeldLöschen(this.dfPCBLOT);
            this.DatenfeldLöschen(this.dfAnzMesswerte);
            this.DatenfeldLöschen(this.dfAnzNull);
            this.DatenfeldLöschen(this.dfBetriebsstunden);
            this.DatenfeldLöschen(this.dfEinheit);
            this.DatenfeldLöschen(this.dfSprache);
            this.DatenfeldLöschen(this.dfDatum);
            this.DatenfeldLöschen(this.dfUhrzeit);
            this.DatenfeldLöschen(this.dfZumstellung);
            this.DatenfeldLöschen(this.dfDisplayResult);
            this.DatenfeldLöschen(this.dfNexKal);
            this.DatenfeldLöschen(this.dfKalIntegral);
            this.DatenfeldLöschen(this.dfFlowkorrektur);
            this.DatenfeldLöschen(this.dfSensorNr);
            this.DatenfeldLöschen(this.dfEinblasvolumen);
            this.DatenfeldLöschen(this.dfLEDRot);
            this.DatenfeldLöschen(this.dfLEDGruen);
            this.DatenfeldLöschen(this.dfLEDGelb);
            this.DatenfeldLöschen(this.dfSignal);
            this.DatenfeldLöschen(this.dfProbe);
            this.DatenfeldLöschen(this.dfTemperatur);
            this.DatenfeldLöschen(this.dfSpeicher);
            this.DatenfeldLöschen(this.dfRTC);
            this.DatenfeldLöschen(this.dfSensor);
            this.DatenfeldLöschen(this.dfEinblasfehler);
            this.DatenfeldLöschen(this.dfKalfehler);
            this.DatenfeldLöschen(this.dfGeraeteAusgaben);
            this.DatenfeldLöschen(this.dfEdGeraeteNummer);
            this.DatenfeldLöschen(this.dfSensorNummer);
            this.DatenfeldLöschen(this.dfEdProbenahme);
            this.DatenfeldLöschen(this.dfEdPCBLOT);
            this.DatenfeldLöschen(this.dfEdEinblas);
            this.DatenfeldLöschen(this.dfAnzahlMessungen);
            this.DatenfeldLöschen(this.dfMessungenNull);
            this.DatenfeldLöschen(this.dfBetriebsstundenzaehler);
            // Setting the combo boxes to no selection also turns off the language and unit
            // comparisons in readKopfdaten, which only run when SelectedItem is not null.
            this.cbEditEinheit.SelectedItem = null;
            this.cbEditSprache.SelectedItem = null;
            this.DatenfeldLöschen(this.dfEditDatum);
            this.DatenfeldLöschen(this.dfEditUhrzeit);
            this.cbKalKonzentration.SelectedItem = null;
            this.cbKalIntervall.SelectedItem = null;
            this.DatenfeldLöschen(this.dfLetzteKal);
            this.DatenfeldLöschen(this.dfNaechsteKal);
            this.DatenfeldLöschen(this.dfEdKalIntegral);
            this.DatenfeldLöschen(this.dfEdFlowkorrektur);
        }
        private void DatenfeldLöschen(TextBox df)
        {
            // The reset to the window colour removes red marks from earlier mismatches.
            df.Text = "";
            df.BackColor = SystemColors.Window;
        }
        private bool connectResponse()
        {
            string sAntwort = "";
            sAntwort += (char)this.read1Byte();
            sAntwort += (char)this.read1Byte();
            sAntwort += (char)this.read1Byte();
            return sAntwort == "Alc";
        }
        /// <summary>
        /// Switches the buttons and menus to the connected state: connecting is disabled, and the
        /// measuring-mode, disconnect and switch-off actions and the tab control are enabled.
        /// </summary>
        private void verbunden()
        {
            this.pbVerbind.Enabled = false;
            this.menitemGeraetVerbinden.Enabled = false;
            this.pbGeraetMessmodus.Enabled = true;
            this.menitemGeraetTrennen.Enabled = true;
            this.pbGeraetAus.Enabled = true;
            this.menitemGeraetAusschalten.Enabled = true;
            this.tabControl1.Enabled = true;
        }
        private void pbGeraetMessmodus_Click(object sender, EventArgs e)
        {
            this.messmodus();
        }
        /// <summary>
        /// Sends the measuring-mode command and then drops the connection on the PC side.
        /// </summary>
        private void messmodus()
        {
            try
            {
                // Pinging is stopped first so the ping timer doesn't send while this command is
                // sent and the port is closed.
                this.bPing = false;
                this.mitschneidenBefehl("Geraet in Messmodus");
                // The result of the send is not checked: getrennt runs and closes the port even
                // when the device didn't echo the byte.
                this.sendAndWait(90, 100);
                this.getrennt();
                this.setStatus("statusAngeschlossenesGeraet", "statusKeinGeraet", "OK");
            }
            catch (Exception ex)
            {
                this.errorlog("Fehler beim Schalten des Geraetes in den Messmodus", ex, true);
            }
        }
        /// <summary>
        /// Asks for confirmation, translated through getUebersetzung, before switching the device
        /// off. Cancel leaves the connection as it is.
        /// </summary>
        private void pbGeraetAus_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this.getUebersetzung("msgboxAusschalten"), this.getUebersetzung("Frage"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                this.trennen();
            }
        }
        /// <summary>
        /// Switches the device off if it still answers, and always disconnects the UI and the port.
        /// </summary>
        private void trennen()
        {
            try
            {
                this.bPing = false;
                this.setStatus("statusGeraetAusschalten", "", "");
                this.mitschneidenBefehl("Geraet ausschalten");
                // After a read timeout the flag is false, so the switch-off byte is skipped but
                // the local disconnect still happens. readKopfdaten relies on this when it calls
                // trennen after losing the device.
                if (this.bKommunikationOK)
                {
                    this.sendAndWait(74, 100);
                }
                this.getrennt();
                this.setStatus("statusAngeschlossenesGeraet", "statusKeinGeraet", "OK");
            }
            catch (Exception ex)
            {
                this.errorlog("Fehler beim Ausschalten des Geraets", ex, true);
            }
        }
        /// <summary>
        /// Puts the UI into the disconnected state, closes the port and clears all fields and
        /// display data.
        /// </summary>
        private void getrennt()
        {
            this.pbVerbind.Enabled = true;
            this.menitemGeraetVerbinden.Enabled = true;
            this.pbGeraetMessmodus.Enabled = false;
            this.menitemGeraetTrennen.Enabled = false;
            this.pbGeraetAus.Enabled = false;
            this.menitemGeraetAusschalten.Enabled = false;
            // The start tab is selected before the tab control is disabled, so the disabled
            // control shows that tab and not a device-data tab.
            this.tabControl1.SelectedTab = this.tabEvtetor;
            this.tabControl1.Enabled = false;
            this.menitemCOMPort.Enabled = true;
            this.serialPortAlco.Close();
            this.anzeigeLoeschen();
            this.pbAlleDaten.Enabled = true;
            this.pbDatenspeicherLesen.Enabled = true;
            this.pbDatenspeicherLesen.Text = this.getUebersetzung("pbDatenspeicherLesen");
            this.pbDatenSpeichern.Enabled = false;
            this.pbAnzeigeLoeschen.Enabled = false;
            this.pbDrucken.Enabled = false;
            this.pbDruckenAlle.Enabled = false;
            this.pbStatistik.Enabled = false;
            this.dfGeraeteAusgaben.Clear();
            this.pbDevicePrint.Enabled = false;
            this.FelderLöschen();
            this.IniStatus.Visible = false;
        }
        /// <summary>
        /// Reads one byte with a temporary read timeout in milliseconds, then puts the port's own
        /// timeout back.
        /// </summary>
        private int read1Byte(int nTimeout)
        {
            int readTimeout = this.serialPortAlco.ReadTimeout;
            this.serialPortAlco.ReadTimeout = nTimeout;
            int result = this.read1Byte();
            this.serialPortAlco.ReadTimeout = readTimeout;
            return result;
        }
        /// <summary>
        /// Returns the next device byte (0..255) and echoes it back, or returns -1. -1 comes either
        /// from a read failure or from an earlier failure, since once bKommunikationOK is false the
        /// port is not touched at all. Because of this, every later field in a header read sees -1,
        /// and readKopfdaten checks the flag before each field.
        /// </summary>
        private int read1Byte()
        {
            int nByte = -1;
            if (this.bKommunikationOK)
            {
                try
                {
                    // Any exception, including a read timeout, is swallowed and leaves nByte at
                    // -1. The failure is reported only through the flag and the error log below.
                    nByte = this.serialPortAlco.ReadByte();
                }
                catch
                {
                }
                this.mitschneidenRead(nByte);
                if (nByte == -1)
                {
                    // Clearing the flag stops all further reads and sends (read1Byte, sendAndWait
                    // and sendNoWait check it) until verbinden2 sets it again.
                    this.bKommunikationOK = false;
                    this.errorlog("Timeout, es werden keine Daten mehr vom Geraet empfangen.", null, true);
                }
                else
                {
                    // The echo: the device gets every received byte back. Only bytes that were
                    // actually received are echoed, never -1.
                    this.serialPortAlco.Write(new byte[] { (byte)nByte }, 0, 1);
                    this.mitschneidenSend((byte)nByte);
                }
            }
            return nByte;
        }
        /// <summary>
        /// Reads one byte without echoing it back. It is used for the replies of the sub-commands
        /// 114, 40 and 41. It does not check bKommunikationOK and lets a read timeout
        /// propagate.
        /// </summary>
        private int read1ByteOhneEcho()
        {
            int nByte = this.serialPortAlco.ReadByte();
            this.mitschneidenRead(nByte);
            return nByte;
        }
        /// <summary>
        /// Little-endian: the low byte comes first. For example, bytes 0x34 then 0x12 give 0x34 +
        /// 0x12 × 256 = 4660.
        /// </summary>
        private int read2Bytes()
        {
            int nWert = this.read1Byte();
            nWert += this.read1Byte() * 256;
            return nWert;
        }
        /// <summary>
        /// Extends read2Bytes with a third, most significant byte, so values range up to
        /// 16,777,215.
        /// </summary>
        private int read3Bytes()
        {
            int nWert = this.read2Bytes();
            nWert += this.read1Byte() * 256 * 256;
            return nWert;
        }
        /// <summary>
        /// Adds a fourth byte as the most significant one. The byte order matches send4IntToBytes,
        /// which writes the low byte first.
        /// </summary>
        private int read4Bytes()
        {
            int nWert = this.read3Bytes();
            nWert += this.read1Byte() * 256 * 256 * 256;
            return nWert;
        }
        /// <summary>
        /// Reads day, month and a year offset from 2000, one byte each. A year byte of n gives year
        /// 2000 + n.
        /// </summary>
        private DateTime readDateTimeBytes()
        {
            DateTime result = default(DateTime);
            int day = this.read1Byte();
            int month = this.read1Byte();
            int year = 2000 + this.read1Byte();
            try
            {
                // Impossible values throw and are replaced by default(DateTime), for example a
                // month byte of 13, or -1 bytes after a timeout (day -1, month -1, year 1999).
                // Callers then show DateTime.MinValue as a short date.
                result = new DateTime(year, month, day);
            }
            catch (Exception ex)
            {
                this.errorlog("Fehler beim Interpretieren eines Kopfdaten-Datums: DateTime(" + year.ToString() + ", " + month.ToString() + ", " + day.ToString() + ").", ex, false);
                result = default(DateTime);
            }
            return result;
        }
        /// <summary>
        /// Sends one byte and returns true only if the first byte received within pingtimeout
        /// milliseconds equals it. It returns false on timeout, on a different echo, on an
        /// exception, or at once when the flag is already false. A false result does not clear
        /// bKommunikationOK, so callers decide by the return value whether to go on.
        /// </summary>
        private bool sendAndWait(byte sendbyte, int pingtimeout)
        {
            if (this.bKommunikationOK)
            {
                try
                {
                    // Spins until no other send is running. bSend is the only guard between
                    // senders that share this port.
                    while (this.bSend)
                    {
                    }
                    this.bSend = true;
                    DateTime start = DateTime.Now;
                    bool bTimeout = false;
                    this.serialPortAlco.Write(new byte[] { sendbyte }, 0, 1);
                    this.mitschneidenSend(sendbyte);
                    // Busy-polls until at least one byte is waiting. For example, with pingtimeout
                    // 100 it gives up once more than 100 ms have passed since start with nothing
                    // received.
                    while (this.serialPortAlco.BytesToRead <= 0)
                    {
                        if (start.AddMilliseconds(pingtimeout).CompareTo(DateTime.Now) < 0)
                        {
                            bTimeout = true;
                            break;
                        }
                    }
                    if (!bTimeout)
                    {
                        // Only this one byte is taken as the echo. Further reply bytes are left in
                        // the buffer for the read1Byte calls that follow.
                        int nEcho = this.serialPortAlco.ReadByte();
                        this.mitschneidenRead(nEcho);
                        if (nEcho == sendbyte)
                        {
                            this.bSend = false;
                            return true;
                        }
                        // For byte 67 a failed echo or a timeout is not logged; it only gives the
                        // false result.
                        if (sendbyte != 67)
                        {
                            this.errorlog("Gesendetes Signal (" + sendbyte.ToString() + ") nicht erfolgreich geechot (" + nEcho.ToString() + ")", null, true);
                        }
                    }
                    else
                    {
                        if (sendbyte != 67)
                        {
                            this.errorlog("Timeout beim Senden eines Signals '" + sendbyte.ToString() + "' an das Geraet", null, false);
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.errorlog("Fehler beim Senden eines Signals '" + sendbyte.ToString() + "' an das Geraet", ex, true);
                }
            }
            // Reached on every path except a matching echo, so the send lock is released even
            // after an exception.
            this.bSend = false;
            return false;
        }
        /// <summary>
        /// Writes one byte without waiting for an echo and without taking the bSend lock. It does
        /// nothing when the flag is false.
        /// </summary>
        private void sendNoWait(byte sendbyte)
        {
            if (this.bKommunikationOK)
            {
                try
                {
                    this.serialPortAlco.Write(new byte[] { sendbyte }, 0, 1);
                    this.mitschneidenSend(sendbyte);
                }
                catch (Exception ex)
                {
                    this.errorlog("Fehler beim Senden eines Signals '" + sendbyte.ToString() + "' an das Geraet", ex, true);
                }
            }
        }
        /// <summary>
        /// Parses a decimal string and sends only its low byte: "300" sends 300 &amp; 255 = 44.
        /// int.Parse throws on text that is not a number, and the caller has to catch that.
        /// </summary>
        private void send1Byte(string str)
        {
            int nWert = int.Parse(str);
            this.sendAndWait((byte)(nWert & 255), this.nTimeOut);
        }
        private void send1Byte(byte sendbyte)
        {
            this.sendAndWait(sendbyte, this.nTimeOut);
        }
        /// <summary>
        /// Sends a number as two bytes, low byte first. For example, "1000" sends 232 and then 3.
        /// The high byte is sent only if the low byte was echoed.
        /// </summary>
        private void send2IntToBytes(string str)
        {
            int nWert = int.Parse(str);
            int nByte1 = nWert & 255;
            int nByte2 = (nWert & 65280) / 256;
            if (this.sendAndWait((byte)nByte1, this.nTimeOut))
            {
                this.sendAndWait((byte)nByte2, this.nTimeOut);
            }
        }
        /// <summary>
        /// Sends three bytes, low byte first, and sends each one whatever the echo result of the
        /// one before. Bits above 24 are dropped.
        /// </summary>
        private void send3IntToBytes(string str)
        {
            int nWert = int.Parse(str);
            int nByte1 = nWert & 255;
            int nByte2 = (nWert & 65280) / 256;
            int nByte3 = (nWert & 16711680) / 256 / 256;
            this.sendAndWait((byte)nByte1, this.nTimeOut);
            this.sendAndWait((byte)nByte2, this.nTimeOut);
            this.sendAndWait((byte)nByte3, this.nTimeOut);
        }
        /// <summary>
        /// Sends four bytes, low byte first. For example, "305419896" (0x12345678) sends 0x78,
        /// 0x56, 0x34, 0x12.
        /// </summary>
        private void send4IntToBytes(string str)
        {
            int nWert = int.Parse(str);
            int nByte1 = nWert & 255;
            int nByte2 = (nWert & 65280) / 256;
            int nByte3 = (nWert & 16711680) / 256 / 256;
            // The long mask turns the operation into a long, so the int is sign-extended and a
            // negative number still gives its top byte: -1 yields 255.
            int nByte4 = (int)((nWert & 4278190080L) / 256L / 256L / 256L);
            this.sendAndWait((byte)nByte1, this.nTimeOut);
            this.sendAndWait((byte)nByte2, this.nTimeOut);
            this.sendAndWait((byte)nByte3, this.nTimeOut);
            this.sendAndWait((byte)nByte4, this.nTimeOut);
        }
        /// <summary>
        /// Sends the header command and reads the header again. The 20 ms pauses before and after
        /// separate it from neighbouring commands.
        /// </summary>
        private void getKopfdaten()
        {
            try
            {
                Thread.Sleep(20);
                this.mitschneidenBefehl("Kopfdaten lesen");
                this.sendAndWait(75, this.nTimeOut);
                this.readKopfdaten();
                Thread.Sleep(20);
            }
            catch (Exception ex)
            {
                this.errorlog("Fehler beim Auslesen der Kopfdaten", ex, true);
            }
        }
        /// <summary>
        /// Finds the index of the device unit sEinheit in Einheiten and picks the conversion factor
        /// for it. Index 1 uses CONVERSIONFACTOR as parsed, index 4 uses it divided by 100 (for
        /// example "210" gives 210 and 2.1), and every other index takes the Umrechnung table
        /// entry.
        /// </summary>
        private void calcUmrechnung()
        {
            try
            {
                // If no entry matches, for example when getKDEinheit returned the unknown-unit
                // text, umrechnung and iEinheit keep their previous values.
                foreach (string einheit in this.Einheiten)
                {
                    if (einheit == this.sEinheit)
                    {
                        this.iEinheit = this.Einheiten.IndexOf(einheit);
                        if (this.iEinheit == 1)
                        {
                            this.umrechnung = double.Parse(this.CONVERSIONFACTOR);
                        }
                        else
                        {
                            if (this.iEinheit == 4)
                            {
                                this.umrechnung = double.Parse(this.CONVERSIONFACTOR) / 100.0;
                            }
                            else
                            {
                                this.umrechnung = this.Umrechnung[this.iEinheit];
                            }
                        }
                        break;
                    }
                }
                // The calibration-concentration list is rebuilt after the factor is chosen. A
                // parse exception above skips this rebuild and goes to the catch block.
                this.cbKalKonzentrationInitialisieren();
            }
            catch (Exception ex)
            {
                this.errorlog("Fehler beim Bestimmen des Umrechnungsfaktors", ex, false);
            }
        }
        /// <summary>
        /// Reads the header fields in the exact order the device sends them and then queries
        /// several optional values with sub-commands. It returns false and disconnects if the
        /// device stops answering, and true after checkGeraetedaten and iniTest have run.
        /// </summary>
        private bool readKopfdaten()
        {
            try
            {
                // Every field is guarded by the flag, so after a timeout the remaining fields keep
                // their cleared text instead of showing -1. The reads can't be reordered, because
                // each one consumes the next bytes of the stream.
                if (this.bKommunikationOK)
                {
                    this.dfGeraetetyp.Text = this.getKDTyp();
                }
                if (this.bKommunikationOK)
                {
                    this.dfGeraetenummer.Text = this.getKDNummer();
                }
                if (this.bKommunikationOK)
                {
                    this.dfNexKal.Text = this.getKDNexKal().ToShortDateString();
                }
                if (this.bKommunikationOK)
                {
                    this.KDDatumUhrzeit = this.getKDDatumUhrzeit();
                    // The difference between device time and PC time is stored in
                    // KDDatumUhrzeitAbweichung.
                    this.KDDatumUhrzeitAbweichung = this.KDDatumUhrzeit - DateTime.Now;
                    this.dfDatum.Text = this.KDDatumUhrzeit.ToShortDateString();
                    this.dfUhrzeit.Text = this.KDDatumUhrzeit.ToLongTimeString();
                    // Only the time of day is compared, and the date is checked on its own below.
                    // For example, device 12:00:10 against PC 12:00:30 is 20 s, so the clock is
                    // shown grey and ticks with timerUhrzeit. Device 23:59:50 against PC 00:00:10
                    // gives 86,380 s and is shown red.
                    if (Math.Abs((this.KDDatumUhrzeit.TimeOfDay - DateTime.Now.TimeOfDay).TotalSeconds) < 30.0)
                    {
                        this.timerUhrzeit.Start();
                        this.dfUhrzeit.ForeColor = Color.DimGray;
                    }
                    else
                    {
                        this.timerUhrzeit.Stop();
                        this.dfUhrzeit.ForeColor = Color.Red;
                    }
                    // The date is grey only when year, month and day match the PC calendar day
                    // exactly.
                    if (this.KDDatumUhrzeit.ToString("yyyyMMdd") == DateTime.Now.ToString("yyyyMMdd"))
                    {
                        this.dfDatum.ForeColor = Color.DimGray;
                    }
                    else
                    {
                        this.dfDatum.ForeColor = Color.Red;
                    }
                }
                if (this.bKommunikationOK)
                {
                    this.AnzMessungen = this.getKDAnzMessung();
                }
                if (this.bKommunikationOK)
                {
                    this.dfAnzMesswerte.Text = this.AnzMessungen.ToString();
                }
                if (this.bKommunikationOK)
                {
                    this.dfKalIntegral.Text = this.getKDKalIntegral().ToString();
                }
                if (this.bKommunikationOK)
                {
                    this.dfLetzteKal.Text = this.getKDLetzteKal().ToShortDateString();
                }
                if (this.bKommunikationOK)
                {
                    this.dfFlowkorrektur.Text = this.getKDFlowkorrektur().ToString();
                }
                if (this.bKommunikationOK)
                {
                    this.dfSoftwareVersion.Text = this.getKDSoftwareversion();
                }
                if (this.bKommunikationOK)
                {
                    this.dfAnzNull.Text = this.getKDAnzNull().ToString();
                }
                if (this.bKommunikationOK)
                {
                    this.dfSprache.Text = this.getKDSprache();
                    // The language text is marked red only when a language is selected in the edit
                    // combo box and it differs from what the device reported.
                    if (this.cbEditSprache.SelectedItem != null)
                    {
                        if (this.dfSprache.Text != this.cbEditSprache.SelectedItem.ToString())
                        {
                            this.dfSprache.BackColor = Color.Red;
                        }
                        else
                        {
                            this.dfSprache.BackColor = SystemColors.Window;
                        }
                    }
                }
                if (this.bKommunikationOK)
                {
                    this.sEinheit = this.getKDEinheit();
                    this.dfEinheit.Text = this.sEinheit;
                    if (this.cbEditEinheit.SelectedItem != null)
                    {
                        if (this.dfEinheit.Text != this.cbEditEinheit.SelectedItem.ToString())
                        {
                            this.dfEinheit.BackColor = Color.Red;
                        }
                        else
                        {
                            this.dfEinheit.BackColor = SystemColors.Window;
                        }
                    }
                    // The conversion factor depends on the unit just read, so it is computed right
                    // after it.
                    this.calcUmrechnung();
                }
                if (this.bKommunikationOK)
                {
                    // The result is not used, but the call must stay, because it consumes the next
                    // byte of the header.
                    this.getKDSommerzeit();
                }
                if (this.bKommunikationOK)
                {
                    this.dfSensorNr.Text = this.getKDSensorNr();
                }
                if (this.bKommunikationOK)
                {
                    this.dfEinblasvolumen.Text = this.getKDEinblasvolumen().ToString();
                }
                if (this.bKommunikationOK)
                {
                    this.dfBetriebsstunden.Text = this.getKDBetriebsstunden();
                }
                if (this.bKommunikationOK)
                {
                    // The three LED values come in the order red, green, yellow, one byte each.
                    this.dfLEDRot.Text = this.getKDLED().ToString();
                }
                if (this.bKommunikationOK)
                {
                    this.dfLEDGruen.Text = this.getKDLED().ToString();
                }
                if (this.bKommunikationOK)
                {
                    this.dfLEDGelb.Text = this.getKDLED().ToString();
                }
                if (this.bKommunikationOK)
                {
                    // Eight one-byte error values follow in a fixed order, from signal to
                    // calibration error.
                    this.dfSignal.Text = this.getKDFehler().ToString();
                }
                if (this.bKommunikationOK)
                {
                    this.dfProbe.Text = this.getKDFehler().ToString();
                }
                if (this.bKommunikationOK)
                {
                    this.dfTemperatur.Text = this.getKDFehler().ToString();
                }
                if (this.bKommunikationOK)
                {
                    this.dfSpeicher.Text = this.getKDFehler().ToString();
                }
                if (this.bKommunikationOK)
                {
                    this.dfRTC.Text = this.getKDFehler().ToString();
                }
                if (this.bKommunikationOK)
                {
                    this.dfSensor.Text = this.getKDFehler().ToString();
                }
                if (this.bKommunikationOK)
                {
                    this.dfEinblasfehler.Text = this.getKDFehler().ToString();
                }
                if (this.bKommunikationOK)
                {
                    this.dfKalfehler.Text = this.getKDFehler().ToString();
                }
                if (this.bKommunikationOK)
                {
                    // Shown zero-padded to 6 and 8 digits. Each of these values is read as four
                    // bytes.
                    this.dfProbenahme.Text = this.getKDProbenahme().ToString("000000");
                }
                if (this.bKommunikationOK)
                {
                    this.dfPCBLOT.Text = this.getKDPCBLOT().ToString("00000000");
                }
                if (this.bKommunikationOK)
                {
                    this.cbTastenton.Checked = this.getKDTastenton();
                }

                Thread.Sleep(20);
                this.mitschneidenBefehl("Lesen sonstiger Geraetedaten");
                // Each optional value is read by sending 82 and then a command byte with a 100 ms
                // timeout. A device that doesn't echo the command leaves the value unread.
                this.sendAndWait(82, 100);
                this.mitschneidenBefehl("Kalibrierintervall lesen");
                if (this.sendAndWait(77, 100))
                {
                    if (this.bKommunikationOK)
                    {
                        // The flag tells other code whether the calibration interval was actually
                        // read from this device.
                        this.bKalibrierintervallLesen = true;
                        this.cbKalIntervall.Text = this.getKalIntervall();
                    }
                }
                else
                {
                    this.bKalibrierintervallLesen = false;
                }
                Thread.Sleep(50);
                this.mitschneidenBefehl("Lesen sonstiger Geraetedaten");
                this.sendAndWait(82, 100);
                this.mitschneidenBefehl("Kalibrierkonzentration lesen");
                if (this.sendAndWait(78, 100))
                {
                    if (this.bKommunikationOK)
                    {
                        this.bKalibrierkonzentrationLesen = true;
                        // The concentration list is rebuilt before its text is set, so it matches
                        // the current unit and conversion factor.
                        this.cbKalKonzentrationInitialisieren();
                        this.cbKalKonzentration.Text = this.getKalKonz();
                    }
                }
                else
                {
                    this.bKalibrierkonzentrationLesen = false;
                }
                Thread.Sleep(50);
                this.mitschneidenBefehl("Lesen sonstiger Geraetedaten");
                this.mitschneidenBefehl("Display Result lesen");
                // The controls are hidden first and shown only if the device answers the
                // sub-command. A device without this value therefore shows nothing for it.
                this.dfDisplayResult.Visible = false;
                this.pbDisplayResultChange.Visible = false;
                this.lbDisplayResult.Visible = false;
                if (this.sendAndWait(114, 100))
                {
                    if (this.bKommunikationOK)
                    {
                        // After command 114 is echoed, the parameter byte 2 is sent, and the
                        // device's answer is read without an echo.
                        this.sendAndWait(2, 100);
                        this.nDisplayResult = this.read1ByteOhneEcho();
                        this.dfDisplayResult.Visible = true;
                        this.pbDisplayResultChange.Visible = true;
                        this.lbDisplayResult.Visible = true;
                        if (this.nDisplayResult == 0)
                        {
                            this.dfDisplayResult.Text = this.getUebersetzung("DisplayResultAUS");
                        }
                        else
                        {
                            this.dfDisplayResult.Text = this.getUebersetzung("DisplayResultEIN");
                        }
                    }
                }
                Thread.Sleep(50);
                this.mitschneidenBefehl("Lesen sonstiger Geraetedaten");
                this.mitschneidenBefehl("Flag DataDownloadConstraint lesen");
                this.cbDataDownloadConstraint.Visible = false;
                if (this.sendAndWait(40, 100))
                {
                    if (this.bKommunikationOK)
                    {
                        this.sendAndWait(2, 100);
                        // Any non-zero reply counts as set.
                        this.cbDataDownloadConstraint.Checked = !(this.read1ByteOhneEcho() == 0);
                        this.cbDataDownloadConstraint.Visible = true;
                    }
                }
                Thread.Sleep(50);
                this.mitschneidenBefehl("Lesen sonstiger Geraetedaten");
                this.mitschneidenBefehl("Wert Derate Factor lesen");
                this.dfDerateFactor.Visible = false;
                this.lbDerateFactor.Visible = false;
                if (this.sendAndWait(41, 100))
                {
                    if (this.bKommunikationOK)
                    {
                        // This sub-command is followed by parameter byte 255 rather than 2, and
                        // its reply is shown as a plain number.
                        this.sendAndWait(255, 100);
                        this.dfDerateFactor.Text = this.read1ByteOhneEcho().ToString();
                        this.dfDerateFactor.Visible = true;
                        this.lbDerateFactor.Visible = true;
                    }
                }
                Thread.Sleep(50);
                // The sub-command sends don't clear the flag, so this catches only a timeout from
                // the header reads. trennen then skips its own send and just disconnects locally.
                if (!this.bKommunikationOK)
                {
                    this.trennen();
                    this.errorlog("Kommunikation mit Geraet unterbrochen.", null, true);
                    return false;
                }
                this.checkGeraetedaten();
                this.iniTest();
                return true;
            }
            catch (Exception ex)
            {
                this.errorlog("Fehler beim Lesen der Kopfdaten", ex, true);
                return false;
            }
        }
        /// <summary>
        /// Reads the device type byte and keeps it in geraetetyp, where getKDNummer and setKDNummer
        /// use it to choose the serial-number format. Type 9 and unknown values give an empty name.
        /// </summary>
        private string getKDTyp()
        {
            this.geraetetyp = this.read1Byte() ;
            string sName = "";
            int nTyp = this.geraetetyp;
            // The values are split at GTypUK into two switches. Only the named constants in each
            // branch produce a name.
            if (nTyp <= GTypUK)
            {
                switch (nTyp)
                {
                    case GTyp6020:
                        sName = "FenneTro 6020";
                        break;
                    case 9:
                        break;
                    case GTyp6040:
                        sName = "AlcoMed 6040";
                        break;
                    default:
                        if (nTyp != GTypUK)
                        {
                            break;
                        }
                        sName = "FenneTro UK";
                        break;
                }
            }
            else
            {
                switch (nTyp)
                {
                    case GTypESP:
                        sName = "FenneTro ESP";
                        break;
                    default:
                        if (nTyp != GTypWoto)
                        {
                            break;
                        }
                        sName = "Woto";
                        break;
                }
            }
            return sName;
        }
        /// <summary>
        /// Woto devices send a 4-byte number shown as 8 digits. The other types send one letter and
        /// a 3-byte number: bytes 'A', 57, 48, 0 give 57 + 48 × 256 = 12345 and so "A 012345".
        /// </summary>
        private string getKDNummer()
        {
            string sBuchstabe;
            string sNummer;
            if (this.geraetetyp == GTypWoto)
            {
                sNummer = this.read4Bytes().ToString();
                while (sNummer.Length < 8)
                {
                    sNummer = sNummer.Insert(0, "0");
                }
            }
            else
            {
                // The letter is followed by a space. setKDNummer depends on this when it strips
                // the first character and parses the rest.
                sBuchstabe = (char)this.read1Byte() + " ";
                sNummer = this.read3Bytes().ToString();
                while (sNummer.Length < 6)
                {
                    sNummer = sNummer.Insert(0, "0");
                }
                sNummer = sNummer.Insert(0, sBuchstabe);
            }
            return sNummer;
        }
        private DateTime getKDNexKal()
        {
            return this.readDateTimeBytes();
        }
        /// <summary>
        /// Same layout as readDateTimeBytes, extended by hour, minute and second bytes. Invalid
        /// values give default(DateTime) and are logged with all six parts.
        /// </summary>
        private DateTime getKDDatumUhrzeit()
        {
            DateTime result = default(DateTime);
            int day = this.read1Byte();
            int month = this.read1Byte();
            int year = 2000 + this.read1Byte();
            int hour = this.read1Byte();
            int minute = this.read1Byte();
            int second = this.read1Byte();
            try
            {
                result = new DateTime(year, month, day, hour, minute, second);
            }
            catch (Exception ex)
            {
                this.errorlog("Fehler beim Interpretieren der ausgelesenen Geraetezeit: DateTime(" + year.ToString() + ", " + month.ToString() + ", " + day.ToString() + ", " + hour.ToString() + ", " + minute.ToString() + ", " + second.ToString() + ").", ex, false);
                result = default(DateTime);
            }
            return result;
        }
        private int getKDAnzMessung()
        {
            return this.read2Bytes();
        }
        private int getKDKalIntegral()
        {
            return this.read3Bytes();
        }
        private DateTime getKDLetzteKal()
        {
            return this.readDateTimeBytes();
        }
        private int getKDFlowkorrektur()
        {
            return this.read2Bytes();
        }
        /// <summary>
        /// Three version bytes are shown as "v1.v2v3", for example 6, 6, 2 gives "6.62", followed
        /// by the translated "from" text and the build date. nSoftwareversion is then 662. If v2 or
        /// v3 is 10 or more, the text and the number no longer match: 6, 12, 0 gives "6.120" but
        /// 720.
        /// </summary>
        private string getKDSoftwareversion()
        {
            int nVersion1 = this.read1Byte();
            int nVersion2 = this.read1Byte();
            int nVersion3 = this.read1Byte();
            string sVersion = nVersion1.ToString() + ".";
            sVersion += nVersion2.ToString();
            sVersion += nVersion3.ToString();
            sVersion = sVersion + " " + this.getUebersetzung("sVom");
            sVersion += this.readDateTimeBytes().ToShortDateString();
            this.nSoftwareversion = nVersion1 * 100 + nVersion2 * 10 + nVersion3;
            // The button for setting the next calibration date is shown only for versions 660 to
            // 669 and for 760.
            if ((this.nSoftwareversion >= 660 && this.nSoftwareversion < 670) || this.nSoftwareversion == 760)
            {
                this.pbSetNextKalDate.Visible = true;
            }
            else
            {
                this.pbSetNextKalDate.Visible = false;
            }
            return sVersion;
        }
        private int getKDAnzNull()
        {
            return this.read2Bytes();
        }
        /// <summary>
        /// Maps the language byte through the KDSprache constants. Unknown values, including -1
        /// after a timeout, give the translated unknown-language text and mark the field and the
        /// edit combo box red.
        /// </summary>
        private string getKDSprache()
        {
            string result = "";
            switch (this.read1Byte())
            {
                case KDSpracheDeutsch:
                    result = "Deutsch";
                    break;
                case KDSpracheEnglish:
                    result = "English";
                    break;
                case KDSpracheFrench:
                    result = "French";
                    break;
                case KDSpracheSpanish:
                    result = "Spanish";
                    break;
                case KDSpracheDutch:
                    result = "Dutch";
                    break;
                case KDSprachePortuguese:
                    result = "Portuguese";
                    break;
                case KDSpracheRussian:
                    result = "Russian";
                    break;
                case KDSprachePolish:
                    result = "Polish";
                    break;
                case KDSpracheItalian:
                    result = "Italian";
                    break;
                case KDSpracheTurkish:
                    result = "Turkish";
                    break;
                case KDSpracheLithuanian:
                    result = "Lithuanian";
                    break;
                case KDSpracheFinnish:
                    result = "Finnish";
                    break;
                case KDSpracheSwedish:
                    result = "Swedish";
                    break;
                case KDSpracheLatvia:
                    result = "Latvia";
                    break;
                case KDSpracheBulgarian:
                    result = "Bulgarian";
                    break;
                case KDSpracheGreek:
                    result = "Greek";
                    break;
                case KDSpracheEstonien:
                    result = "Estonien";
                    break;
                case KDSpracheBosnian:
                    result = "Bosnian";
                    break;
                case KDSpracheCzech:
                    result = "Czech";
                    break;
                case KDSpracheSlovak:
                    result = "Slovak";
                    break;
                case KDSpracheSlovenian:
                    result = "Slovenian";
                    break;
                case KDSpracheSerbisch:
                    result = "srpski";
                    break;
                case KDSpracheVietnam:
                    result = "VIET NAM";
                    break;
                case KDSpracheChinese:
                    result = "Chinese";
                    break;
                case KDSpracheArabian:
                    result = "Arabian";
                    break;
                case KDSprachePersian:
                    result = "Persian";
                    break;
                default:
                    result = "";
                    break;
            }
            if (result == "")
            {
                result = this.getUebersetzung("unbekannteSprache");
                this.dfSprache.BackColor = Color.Red;
                this.cbEditSprache.BackColor = Color.Red;
            }
            return result;
        }
        /// <summary>
        /// The unit byte is an index into Einheiten. An index out of range, including -1 after a
        /// timeout, throws and is turned into the unknown-unit text with a red field.
        /// </summary>
        private string getKDEinheit()
        {
            string result = "";
            int index = this.read1Byte();
            try
            {
                result = (string)this.Einheiten[index];
            }
            catch
            {
                result = this.getUebersetzung("unbekannteEinheit");
                this.dfEinheit.BackColor = Color.Red;
            }
            return result;
        }
        private bool getKDSommerzeit()
        {
            return this.read1Byte() == 1;
        }
        /// <summary>
        /// Same layout as the non-Woto device number, but padded by prefixing six zeros and keeping
        /// the last six characters. A value above 999,999 loses its leading digits: 16,777,215 is
        /// shown as "777215".
        /// </summary>
        private string getKDSensorNr()
        {
            string sBuchstabe = (char)this.read1Byte() + " ";
            string sNummer = this.read3Bytes().ToString();
            sNummer = "000000" + sNummer.Trim();
            sNummer = sNummer.Substring(sNummer.Length - 6);
            sNummer = sNummer.Insert(0, sBuchstabe);
            return sNummer;
        }
        private int getKDEinblasvolumen()
        {
            return this.read2Bytes();
        }
        /// <summary>
        /// One byte for hours and one for minutes, so 7 and 5 give "7:05". The hours part can only
        /// range from 0 to 255.
        /// </summary>
        private string getKDBetriebsstunden()
        {
            string result;
            int nStunden = this.read1Byte();
            int nMinuten = this.read1Byte();
            if (nMinuten < 10)
            {
                result = nStunden.ToString() + ":0" + nMinuten.ToString();
            }
            else
            {
                result = nStunden.ToString() + ":" + nMinuten.ToString();
            }
            return result;
        }
        private int getKDLED()
        {
            return this.read1Byte();
        }
        private int getKDFehler()
        {
            return this.read1Byte();
        }
        private int getKDProbenahme()
        {
            return this.read4Bytes();
        }
        private int getKDPCBLOT()
        {
            return this.read4Bytes();
        }
        /// <summary>
        /// Only the value 1 counts as on. Besides returning the flag, it also writes the translated
        /// on/off text into dfZumstellung.
        /// </summary>
        private bool getKDTastenton()
        {
            bool bTastenton = this.read1Byte() == 1;
            if (bTastenton)
            {
                this.dfZumstellung.Text = this.getUebersetzung("TastentonEIN");
            }
            else
            {
                this.dfZumstellung.Text = this.getUebersetzung("TastentonAUS");
            }
            return bTastenton;
        }
        /// <summary>
        /// Accepts 1..24; values outside that range give an empty text, so the combo box shows
        /// nothing.
        /// </summary>
        private string getKalIntervall()
        {
            int nIntervall = this.read1Byte();
            string result = "";
            if (nIntervall >= 1 && nIntervall <= 24)
            {
                result = nIntervall.ToString();
            }
            return result;
        }
        /// <summary>
        /// Accepts bytes 5 to 15 and divides them by 10, so 8 becomes 0.8. That value is passed to
        /// datenumrechnen, and the current unit is appended. Other bytes give an empty text.
        /// </summary>
        private string getKalKonz()
        {
            double konzentration = this.read1Byte();
            string result = "";
            if (konzentration >= 5.0 && konzentration <= 15.0)
            {
                result = this.datenumrechnen(konzentration / 10.0) + " " + this.sEinheit;
            }
            return result;
        }
        /// <summary>
        /// Writes device number, sensor number, sampling LOT, PCB LOT and blow volume in this
        /// order. Each value is sent only after the command before it was echoed, and the header is
        /// read again at the end. A failed echo stops the chain silently and still reports the
        /// status "OK". A parse error or any other exception reports "FALSE".
        /// </summary>
        private void setGeraetedaten()
        {
            // Pinging is paused for the whole sequence and switched on again at the end, including
            // after an exception.
            this.bPing = false;
            this.setStatus("statusGeraeteDaten", "StatusLaeuft", "");
            try
            {
                this.mitschneidenBefehl("Gerätenummer setzen");
                if (this.sendAndWait(103, this.nTimeOut))
                {
                    this.setKDNummer(this.dfEdGeraeteNummer.Text);
                    Thread.Sleep(50);
                    this.mitschneidenBefehl("Sensornummer setzen");
                    if (this.sendAndWait(115, this.nTimeOut))
                    {
                        this.setKDSensorNr(this.dfSensorNummer.Text);
                        Thread.Sleep(50);
                        this.mitschneidenBefehl("Probenahme LOT setzen");
                        if (this.sendAndWait(65, this.nTimeOut))
                        {
                            this.setKDProbenahme(this.dfEdProbenahme.Text);
                            Thread.Sleep(50);
                            this.mitschneidenBefehl("PBC-LOT setzen");
                            if (this.sendAndWait(66, this.nTimeOut))
                            {
                                this.setKDPCBLOT(this.dfEdPCBLOT.Text);
                                Thread.Sleep(50);
                                this.mitschneidenBefehl("Einblasvolumen einstellen");
                                if (this.sendAndWait(86, this.nTimeOut))
                                {
                                    this.setKDEinblasvolumen(this.dfEdEinblas.Text);
                                    Thread.Sleep(50);
                                    this.getKopfdaten();
                                }
                            }
                        }
                    }
                }
                this.setStatus("statusFERTIG", "LetztesKommandoGeraetedaten", "OK");
            }
            catch (Exception ex)
            {
                this.errorlog("Fehler beim Setzen der Geraetedaten", ex, true);
                this.setStatus("statusFERTIG", "LetztesKommandoGeraetedaten", "FALSE");
            }
            this.bPing = true;
        }
        /// <summary>
        /// Sends the device number in the same format getKDNummer reads it. For example, "A 012345"
        /// sends 'A' and then parses " 012345", where int.Parse accepts the leading space, and
        /// sends 57, 48, 0. Woto devices take the whole text as a 4-byte number.
        /// </summary>
        private void setKDNummer(string str)
        {
            if (this.geraetetyp == GTypWoto)
            {
                this.send4IntToBytes(str);
            }
            else
            {
                // The first character's code is cast to a byte, so characters above 255 lose their
                // high bits. An empty text throws here, and setGeraetedaten catches it.
                this.sendAndWait((byte)str.ToCharArray(0, 1)[0], this.nTimeOut);
                str = str.Remove(0, 1);
                this.send3IntToBytes(str);
            }
        }
        /// <summary>
        /// Same letter-plus-3-byte layout as the non-Woto device number and as getKDSensorNr reads
        /// it.
        /// </summary>
        private void setKDSensorNr(string str)
        {
            this.sendAndWait((byte)str.ToCharArray(0, 1)[0], this.nTimeOut);
            str = str.Remove(0, 1);
            this.send3IntToBytes(str);
        }
        private void setKDProbenahme(string str)
        {
            this.send4IntToBytes(str);
        }
        private void setKDPCBLOT(string str)
        {
            this.send4IntToBytes(str);
        }
        private void setKDEinblasvolumen(string str)
        {
            this.send2IntToBytes(str);
        }
        /// <summary>
        /// Writes the identity values only if checkEditGeraetedaten accepts the edit fields and the
        /// user confirms. Refresh repaints the tab before the blocking serial exchange starts.
        /// </summary>
        private void pbInitialisieren_Click(object sender, EventArgs e)
        {
            if (this.checkEditGeraetedaten() && MessageBox.Show(this.getUebersetzung("msgboxInitdaten"), this.getUebersetzung("Frage"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                this.tabWerkseinstellungen.Refresh();
                this.setGeraetedaten();
                this.tabEinstellungenSetzen();
            }
        }
    }
}
