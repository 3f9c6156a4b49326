/*
 * Lets the operator check and edit a measuring device's identity and calibration data over a
 * serial link, send settings (unit, language, key tone, date and time, calibration values) to it,
 * and run calibration and self-test. The check methods validate text boxes with regular
 * expressions or numeric ranges; depending on the caller they block a save, show a message or
 * colour fields red. Each device command sends a command byte through sendAndWait and then its
 * parameter bytes, usually followed by getKopfdaten to reread the header data and
 * tabEinstellungenSetzen to refresh the UI. The shared flag bPing pauses the ping timer's
 * keep-alive traffic while most multi-byte exchanges run, so its bytes do not interleave with
 * theirs. Separate timers handle connecting, keep-alive pings, the clock display and polling
 * during calibration.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Threading;
using Microsoft.Win32;
using System.Text.RegularExpressions;

namespace Fennetro
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region --- Check Geraetedaten ---
		/// <summary>
		/// Validates the edit-field variants (bEdit true) before saving. The checks run in a fixed
		/// order and stop at the first failure: device number, sensor number, sampling, LOT and
		/// injection volume. That first failure alone picks the translated message, so an edit with
		/// both a bad device number and a bad LOT reports only the device number.
		/// </summary>
		bool checkEditGeraetedaten()	{
			bool ok = false;
			string sFehler = "";
			// neue Geräte- bzw. Sensornummer
			if (checkGeraetenummer(true)) {
				if (checkSensornummer(true)) {
					if (checkProbenahme(true)) {
						if (checkPBCLOT(true)) {
							if (checkEinblas(true)) {
								ok = true;
							}
							else sFehler = "msgboxFalschesFlow";
						}
						else sFehler = "msgboxFalschePCBLOT";
					}
					else sFehler = "msgboxFalscheProbenahme";
				}
				else sFehler = "msgboxFalscheSensorNummer";
			}
			else sFehler = "msgboxFalscheGeraeteNummer";
			if (!ok) MessageBox.Show(getUebersetzung(sFehler));
			return ok;
		}
		
		// in Loop:			rot, wenn falsch
		void checkGeraetedaten()	{
			// Meant to run repeatedly. Each value is judged by its display field (bEdit false, or
			// the fixed display box for the integral and flow checks), but both the display box
			// and the matching edit box get the same colour, so a bad value shows red in both
			// places.
			try {
				// Geraetedaten
				if (checkGeraetenummer(false)) {
					dfGeraetenummer.BackColor = SystemColors.Window;
					dfEdGeraeteNummer.BackColor = SystemColors.Window;
				}
				else {
					dfGeraetenummer.BackColor = Color.Red;
					dfEdGeraeteNummer.BackColor = Color.Red;
				}
				if (checkSensornummer(false)) {
					dfSensorNr.BackColor = SystemColors.Window;
					dfSensorNummer.BackColor = SystemColors.Window;
				}
				else {
					dfSensorNr.BackColor = Color.Red;
					dfSensorNummer.BackColor = Color.Red;
				}
				if (checkProbenahme(false)) {
					dfProbenahme.BackColor = SystemColors.Window;
					dfEdProbenahme.BackColor = SystemColors.Window;					
				}
				else {
					dfProbenahme.BackColor = Color.Red;
					dfEdProbenahme.BackColor = Color.Red;
				}
				if (checkPBCLOT(false)) {
					dfPCBLOT.BackColor = SystemColors.Window;
					dfEdPCBLOT.BackColor = SystemColors.Window;
				}	
				else {
					dfPCBLOT.BackColor = Color.Red;
					dfEdPCBLOT.BackColor = Color.Red;
				}
				if (checkEinblas(false)) {
					dfEinblasvolumen.BackColor = SystemColors.Window;
					dfEdEinblas.BackColor = SystemColors.Window;
				}	
				else {
					dfEinblasvolumen.BackColor = Color.Red;
					dfEdEinblas.BackColor = Color.Red;
				}
				if (checkKalIntegral())	{
					dfKalIntegral.BackColor = SystemColors.Window;
					dfEdKalIntegral.BackColor = SystemColors.Window;
				}	
				else {
					dfKalIntegral.BackColor = Color.Red;
					dfEdKalIntegral.BackColor = Color.Red;
				}
				if (checkFlowKorr())	{
					dfFlowkorrektur.BackColor = SystemColors.Window;
					dfEdFlowkorrektur.BackColor = SystemColors.Window;
				}	
				else {
					dfFlowkorrektur.BackColor = Color.Red;
					dfEdFlowkorrektur.BackColor = Color.Red;
				}
			}
			catch(Exception ex){
				MessageBox.Show("Fehler beim Überprüfen der Gerätedaten auf Korrektheit.\r\n" + ex.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Checks the display-field data that must be valid before the device counts as
		/// initialised. The order is device number, sensor number, calibration integral, flow
		/// correction, injection volume, sampling, LOT, then language and unit. The last two pass
		/// only when the field text differs from the translated placeholder for an unknown language
		/// or unit. Only the first failing check is reported.
		/// </summary>
		bool checkInitGeraetedaten()	{
			bool ok = false;
			string sFehler = "";
			// neue Geräte- bzw. Sensornummer
			if (checkGeraetenummer(false)) {
				if (checkSensornummer(false)) {
					if (checkKalIntegral()) {
						if (checkFlowKorr()) {
							if (checkEinblas(false)) {
								if (checkProbenahme(false)) {
									if (checkPBCLOT(false)) {
										if (dfSprache.Text != getUebersetzung("unbekannteSprache")) {
											if (dfEinheit.Text != getUebersetzung("unbekannteEinheit")) {
												ok = true;
											}
											else sFehler = "inittestEinheit";
										}
										else sFehler = "inittestSprache";
									}
									else sFehler = "inittestLOT";
								}
								else sFehler = "inittestProbenahme";
							}
							else sFehler = "inittestEinblasvolumen";
						}
						else sFehler = "inittestFlowkalibriert";
					}
					else sFehler = "inittestKalibriert";
				}
				else sFehler = "inittestSensornummer";
			}
			else sFehler = "inittestGeraetenummer";
			if (!ok) MessageBox.Show(getUebersetzung( sFehler ));
			return ok;
		}

		bool checkGeraetenummer(bool bEdit)	{
			TextBox tbGeraetenummer = dfGeraetenummer;
			if (bEdit) tbGeraetenummer = dfEdGeraeteNummer;
			bool ok = false;
			// Device type GTypWoto uses a plain eight-digit number, for example "12345678". All
			// other types use a letter plus six digits.
			if (geraetetyp == GTypWoto) {
				ok = Regex.IsMatch(tbGeraetenummer.Text, "^[0-9]{8}$");				
			}
			else
			{
				// The edit box takes the compact form "A123456", while the display box expects a
				// space after the letter, "A 123456". A value typed with a space therefore fails
				// the edit check.
				if (bEdit)	ok = Regex.IsMatch(tbGeraetenummer.Text, "^[A-Z][0-9]{6}$");
				else ok = Regex.IsMatch(tbGeraetenummer.Text, "^[A-Z] [0-9]{6}$");
			}
			return ok;
		}
		
		bool checkSensornummer(bool bEdit)	{
			TextBox tbSensornummer = dfSensorNr;
			if (bEdit) tbSensornummer = dfSensorNummer;
			bool ok = false;
			// Uses the same two forms as the device number for non-GTypWoto devices: "A123456"
			// when editing, "A 123456" when displayed.
			if (bEdit)	ok = Regex.IsMatch(tbSensornummer.Text, "^[A-Z][0-9]{6}$");
			else ok = Regex.IsMatch(tbSensornummer.Text, "^[A-Z] [0-9]{6}$");
			return ok;
		}
		
		bool checkProbenahme(bool bEdit)	{
			TextBox tbProbenahme = dfProbenahme;
			if (bEdit) tbProbenahme = dfEdProbenahme;
			// Exactly six digits; leading zeros count, so "012345" passes and "12345" fails.
			return Regex.IsMatch(tbProbenahme.Text, "^[0-9]{6}$");
		}

		bool checkPBCLOT(bool bEdit)	{
			TextBox tbPCBLOT = dfPCBLOT;
			if (bEdit) tbPCBLOT = dfEdPCBLOT;
			// Exactly eight digits, the same pattern as a GTypWoto device number.
			return Regex.IsMatch(tbPCBLOT.Text, "^[0-9]{8}$");
		}

		bool checkEinblas(bool bEdit)	{
			TextBox tbEinblasvolumen = dfEinblasvolumen;
			if (bEdit) tbEinblasvolumen = dfEdEinblas;
			bool ok = false;
			int volumen = 0;
			try
			{
				// Text that is empty, not numeric or too large for int makes int.Parse throw, and
				// the empty catch leaves ok false. For example, "750" passes the range test, while
				// "450" and "abc" both return false.
				volumen = int.Parse(tbEinblasvolumen.Text);
				if (volumen >= 500 && volumen <= 6000) {
					ok = true;
				}
			}
			catch {}
			return ok;
		}

		bool checkKalIntegral()	{
			bool ok = false;
			int kalintegral = 0;
			try
			{
				// Accepts integers from 30000 to 120000 inclusive; text that does not parse
				// returns false. For example, "29999" fails and "30000" passes.
				kalintegral = int.Parse(dfKalIntegral.Text);
				if (kalintegral >= 30000 && kalintegral <= 120000) {
					ok = true;
				}
			}
			catch {}
			return ok;
		}

		bool checkFlowKorr()	{
			bool ok = false;
			int volumen = 0;
			try
			{
				// Accepts integers from 600 to 1400 inclusive. A bad parse leaves ok false.
				volumen = int.Parse(dfFlowkorrektur.Text);
				if (volumen >= 600 && volumen <= 1400) {
					ok = true;
				}
			}
			catch {}
			return ok;
		}
		#endregion


		#region --- Datum / Uhrzeit einstellen ---
		void pbDateEinstellungen1_Click(object sender, System.EventArgs e)
		{
			// Acts only while the device-data tab is selected, and only after the operator
			// confirms the dialog.
			if (tabControl1.SelectedTab == tabGeraetedaten) {
				if (MessageBox.Show(getUebersetzung("msgboxDATUMUHRZEIT"), getUebersetzung("Frage"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
					// Repaints the tab before the blocking serial exchange, so the UI does not
					// look frozen while bytes are sent.
					tabGeraetedaten.Refresh();
					// Setzt Datum + Uhrzeit auf das System-Datum + Uhrzeit
					bPing = false;
					// bPing is cleared around both the send and the header reread, so the ping
					// timer skips its ticks until the new header data has arrived.
					setDatumUhrzeit(DateTime.Now);
					getKopfdaten();
					bPing = true;
					tabEinstellungenSetzen();
				}
			}
		}
		
		void pbDateEinstellungen_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Öffnet einen eigenen Dialog, Datum + Uhrzeit einzugeben
				dlgEdDatum frm = new dlgEdDatum();
				// Presets the dialog with the device time only when one is known;
				// DateTime.MinValue means no header data has been read yet.
				if (KDDatumUhrzeit > DateTime.MinValue) frm.GeraetDatumUhrzeit = KDDatumUhrzeit;
				DialogResult result = frm.ShowDialog();
				// "Yes"=System-Zeit nehmen
				if (result == DialogResult.Yes) {
					tabWerkseinstellungen.Refresh();
					// Setzt Datum + Uhrzeit auf das System-Datum + Uhrzeit
					bPing = false;
					setDatumUhrzeit(DateTime.Now);
					getKopfdaten();
					bPing = true;
				}
				// "OK"=Manuell einstellen
				else if (result == DialogResult.OK) {
					tabWerkseinstellungen.Refresh();
					bPing = false;
					setDatumUhrzeit(frm.GeraetDatumUhrzeit);
					getKopfdaten();
					bPing = true;
				}
				tabEinstellungenSetzen();
			}
			catch (System.Exception x) {
				errorlog("Werkseinstellungen Datum einstellen", x, false);
				MessageBox.Show("Fehler beim Öffnen der Datumseinstellungen\r\n" + x.Message);
			}
		}

		// Ändern des Datum + Uhrzeit im System
		private void	setDatumUhrzeit(DateTime zeit) {
			// sieht Status: Uhrzeit und Datum im Geraet aendern
			try {
				// The date is sent only if the device acknowledges the command byte. The year goes
				// out as Year - 2000, so one byte covers the years 2000 to 2255. Each field is
				// sent in its own call, in the order day, month, year, hour, minute, second.
				setStatus("statusDatumUhrzeit", "statusDatumUhrzeitAendern", "");
				mitschneidenBefehl("Datum und Uhrzeit setzen");
				if (sendAndWait(116, nTimeOut)) {
					sendAndWait((byte)zeit.Day, nTimeOut);
					sendAndWait((byte)zeit.Month, nTimeOut);
					sendAndWait((byte)(zeit.Year - 2000), nTimeOut);
					sendAndWait((byte)zeit.Hour, nTimeOut);
					sendAndWait((byte)zeit.Minute, nTimeOut);
					sendAndWait((byte)zeit.Second, nTimeOut);
				}
				setStatus("statusFERTIG", "LetztesKommandoDatum", "OK");
			}
			catch (System.Exception x) {
				errorlog("Fehler beim Setzen der Uhrzeit", x, true);
			}
		}
		#endregion


		#region --- Einheit, Sprache & Tasten ---
		void cbEditEinheit_DropDown(object sender, System.EventArgs e)
		{
			try {
				// Refills the list from Einheiten each time it opens, so the entries always follow
				// that list's current contents.
				cbEditEinheit.Items.Clear();
				foreach (string s in Einheiten) 
					cbEditEinheit.Items.Add(s);
			}
			catch (System.Exception x) {
				errorlog("Fehler beim DropDown der Einheiten", x, false);
			}
		}
		
		
		void cbEditEinheit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cbEditEinheit.SelectedItem != null) {
				// Turns the device's current unit field red when the selection differs from it,
				// marking a change that has not been sent yet.
				dfEinheit.BackColor = (dfEinheit.Text != cbEditEinheit.SelectedItem.ToString()) ? Color.Red : SystemColors.Window;
			}
		}
		
		void setKDEinheit() {
			string cbEinheit = (string) cbEditEinheit.SelectedItem;
			try {
				setStatus("statusEinheit", "", "");
				int einheit = 0;
				// Finds the position of the selected unit in Einheiten, and that position is what
				// the device receives. If nothing is selected or the text is not in the list,
				// index 0 is sent.
				foreach (string s in Einheiten) {
					if (s == cbEinheit) {
						einheit = Einheiten.IndexOf(s);
						break;
					}
				}
				mitschneidenBefehl("Einheit setzen");
				sendAndWait(37, nTimeOut);
				sendAndWait((byte)einheit, nTimeOut);
			}
			catch (System.Exception x) {
				errorlog("Fehler beim Setzen der Einheit", x, true);
			}			

		}
		
		// ab sofort werden nur noch auf konfigurierte Sprachen eingestellt
		void setKDSprache() {
			string sSprache = (string) cbEditSprache.SelectedItem;
			try {			
				setStatus("statusSprache", "", "");
				int nSprache = KDSpracheEnglish;
				// Maps the display name to the device's language constant. A null selection or a
				// name that none of the cases matches keeps the default English constant.
				switch (sSprache) {
					case "Deutsch":
						nSprache = KDSpracheDeutsch;
						break;
					case "English":
						nSprache = KDSpracheEnglish;
						break;
					case "French":
						nSprache = KDSpracheFrench;
						break;
					case "Spanish":
						nSprache = KDSpracheSpanish;
						break;
					case "Dutch":
						nSprache = KDSpracheDutch;
						break;
					case "Portuguese":
						nSprache = KDSprachePortuguese;
						break;
					case "Russian":
						nSprache = KDSpracheRussian;
						break;
					case "Polish":
						nSprache = KDSprachePolish;
						break;
					case "Italian":
						nSprache = KDSpracheItalian;
						break;
					case "Turkish":
						nSprache = KDSpracheTurkish;
						break;
					case "Lithuanian":
						nSprache = KDSpracheLithuanian;
						break;
					case "Finnish":
						nSprache = KDSpracheFinnish;
						break;
					case "Swedish":
						nSprache = KDSpracheSwedish;
						break;
					case "Latvia":
						nSprache = KDSpracheLatvia;
						break;
					case "Bulgarian":
						nSprache = KDSpracheBulgarian;
						break;
					case "Greek":
						nSprache = KDSpracheGreek;
						break;
					case "Estonien":
						nSprache = KDSpracheEstonien;
						break;
					case "Bosnian":
						nSprache = KDSpracheBosnian;
						break;
					case "Czech":
						nSprache = KDSpracheCzech;
						break;
					case "Slovak":
						nSprache = KDSpracheSlovak;
						break;
					case "srpski":
						nSprache = KDSpracheSerbisch;
						break;
					case "VIET NAM":
						nSprache = KDSpracheVietnam;
						break;
					case "Slovenian":
						nSprache = KDSpracheSlovenian;
						break;
					case "Chinese":
						nSprache = KDSpracheChinese;
						break;
					case "Arabian":
						nSprache = KDSpracheArabian;
						break;
					case "Persian":
						nSprache = KDSprachePersian;
						break;
				}
				mitschneidenBefehl("Sprache umschalten");
				sendAndWait(76, nTimeOut);
				sendAndWait((byte)nSprache, nTimeOut);
			}
			catch (System.Exception x) {
				errorlog("Fehler beim Setzen der Sprache", x, true);
			}
		}
		
		// Tastenton setzen
		void setKDTastenton() {
			setStatus("", "statusTastenton", "");
			mitschneidenBefehl("Tastenton setzen");
			sendAndWait(67, nTimeOut);
			int nAnAus = 0;
			// The checkbox state goes out as 1 for on and 0 for off, after the command byte.
			if (cbTastenton.Checked) nAnAus = 1;
			sendAndWait((byte)nAnAus, nTimeOut);
		}
		
		// DataDownloadConstraint setzen
		void setDataDownloadConstraint() {
			mitschneidenBefehl("DataDownloadConstraint setzen");
			sendAndWait(40, nTimeOut);
			int nAnAus = 0;
			// Sends 1 when the checkbox is ticked, otherwise 0.
			if (cbDataDownloadConstraint.Checked) nAnAus = 1;
			sendAndWait((byte)nAnAus, nTimeOut);
		}
		
		// DerateFactor setzen
		void setDerateFactor() {
			mitschneidenBefehl("DerateFactor setzen");
			sendAndWait(41, nTimeOut);
			int nDF = 0;
			try {
				nDF = int.Parse(dfDerateFactor.Text);			
			}
			catch{};
			// Only values from 50 to 150 are sent; anything else, including unparsable text (which
			// leaves 0), becomes 100. For example, "40" sends 100 and "120" sends 120. This range
			// also keeps the (byte) cast below from wrapping.
			if (nDF < 50 || nDF > 150) nDF = 100;
			sendAndWait((byte)nDF, nTimeOut);

		}
		#endregion

		
		#region --- Einstellungen Speichern Button ---
		void pbSaveEinstellungen_Click(object sender, System.EventArgs e)
		{
			// Alle Eingaben speichern -> schicken
			bPing = false;
			// Sends the settings in a fixed order with 50 ms pauses between commands. Options
			// whose controls are hidden are skipped. bPing stays false for the whole sequence and
			// is set again only after the header data has been reread.
			tabWerkseinstellungen.Refresh();
			setKDEinheit();							// Einheit
			Thread.Sleep(50);
			setKDSprache();							// Sprache
			Thread.Sleep(50);
			setKDTastenton();						// Tastenton
			Thread.Sleep(50);
			if (cbKalKonzentration.Visible)	{
				setKalKonzentration();			// Kalibrier-Konzentration
				Thread.Sleep(50);
			}
			if (cbKalIntervall.Visible)	{
				setKalIntervall();				// Kalibrier-Intervall
				Thread.Sleep(50);
			}
			if (cbDataDownloadConstraint.Visible)	{
				setDataDownloadConstraint();				// DataDownloadConstraint
				Thread.Sleep(50);
			}
			if (dfDerateFactor.Visible)	{
				setDerateFactor();				// DerateFactor
				Thread.Sleep(50);
			}
			// The device clock is set from the PC only when the operator asked for system time.
			if (cbUseSystemTime.Checked) setDatumUhrzeit(DateTime.Now);
			getKopfdaten();
			// Fertig
			setStatus("statusFERTIG", "", "OK");
			bPing = true;
			tabEinstellungenSetzen();
		}
		#endregion


		#region --- Kalibrierung ---
		void cbKalKonzentration_DropDown(object sender, System.EventArgs e)
		{
			// Recalculates the unit conversion before the list opens, presumably so the displayed
			// concentrations match the current unit.
			calcUmrechnung();
		}
		
		void cbKalKonzentrationInitialisieren() {
			// Kalibrierkonzentrationen initialisieren
			double[] kalkonzentrationNeu = new double[11]{ 5,6,7,8,9,10,11,12,13,14,15 };
			try {
				// Füllt cbKalKonzentration mit Einträgen aus kalkonzentrationNeu
				cbKalKonzentration.Items.Clear();
				// Tag holds the raw values 5 to 15, while the list shows each value divided by 10
				// and converted, for example 5 shown as datenumrechnen(0.5) plus the unit.
				// setKalKonzentration reads Tag by the selected index, so the list and the array
				// must keep the same order and length.
				cbKalKonzentration.Tag = kalkonzentrationNeu;
				foreach (double p in kalkonzentrationNeu) {
					cbKalKonzentration.Items.Add(datenumrechnen(p/10) + " " + sEinheit);
				}
			}
			catch (System.Exception x) {
				errorlog("Fehler beim Initialisieren der Kalibrierkonzentrationen", x, false);
			}
		}
		
		// Kalibrierkonzentration
		void setKalKonzentration()	{
			try {
				// erst die Auswahl, dann der Wert aus der Tag-Eigenschaft von cbKalKonzentration
				int nKKAuswahl = cbKalKonzentration.SelectedIndex;
				// With no selection the first entry is used; for example index -1 becomes 0 and
				// sends the raw value 5. Index 3 would send 8.
				if (nKKAuswahl == -1) nKKAuswahl = 0;
				double[] kalkonzentrationNeu = (double[]) cbKalKonzentration.Tag;
				double dKalKonzentration = kalkonzentrationNeu[nKKAuswahl];
				// dann schicken
				setStatus("SendeKalKonzentration", "", "");
				mitschneidenBefehl("Kalibrierkonzentration einstellen");
				if (sendAndWait(78, nTimeOut))	{
					// Sends the raw Tag value as text through send1Byte, and only after the device
					// acknowledges the command.
					send1Byte(dKalKonzentration.ToString());
				}
			}
			catch (System.Exception x) {
				errorlog("Fehler beim Auswaehlen einer Kalibrierkonzentration", x, false);
			}
		}
		
		void setKalIntervall()	{
			try {
				// Throws when nothing is selected. The catch logs the error, and no command is
				// sent.
				string strKalIntervall = cbKalIntervall.SelectedItem.ToString();
				setStatus("SendeKalIntervall", "", "");
				mitschneidenBefehl("Kalibrierintervall einstellen");
				if (sendAndWait(77, nTimeOut))	{
					send1Byte(strKalIntervall);
				}
				setStatus("statusFERTIG", "LetztesKommandoKalibrierIntervall", "OK");
			}
			catch (System.Exception x) {
				errorlog("Fehler beim Setzen des Kalibrierintervalls", x, true);
			}
		}
		
		void pbKalStarten_Click(object sender, System.EventArgs e)
		{
			kalibrierungStart();
		}
		
		void kalibrierungStart() {
			// bPing stays false for the whole calibration. Only kalibrierungEnde sets it again,
			// after the device reports the end.
			bPing = false;
			setStatus("", "statusKalibriermodus", "");
			mitschneidenBefehl("Kalibriermodus");
			// Uses a fixed 200 ms wait instead of nTimeOut. The result is not checked, so polling
			// starts whether or not the device answered.
			sendAndWait(70, 200);
			timerKalibrierung.Start();
		}
		
		void kalibrierungEnde() {
			// Waits 200 ms before rereading the header data so the device has time to leave
			// calibration mode.
			Thread.Sleep(200);
			getKopfdaten();
			tabEinstellungenSetzen();
			
			// "read until" (Standard, wenn timerKalibrierung gestoppt ist) und regelmaessiges Auslesen der Status deaktiviert
			setStatus("statusFERTIG", "LetztesKommandoKalibrierung", "OK");
			bPing = true;
		}

		/// <summary>
		/// empfängt Kalibriermodus-Daten
		/// </summary>
		void timerKalibrierung_Tick(object sender, System.EventArgs e) {
			try {
				// Disables the timer while a tick is handled, so a tick cannot run again during
				// the serial read. The timer is re-enabled afterwards unless the end of
				// calibration was seen.
				timerKalibrierung.Enabled = false;
				bKalibierungEnde = false;
				this.Cursor = Cursors.WaitCursor;
				// BytesToRead können auch nur Teile der  Dreier-Gruppe sein: 198, 1, Wert
				// daher bloß auf das Ende pruefen
				if (serialPortAlco.BytesToRead > 0) {
					// "Kalibriermodus beendet?"
					if (read1ByteOhneEcho() == 0) {
						// bestaetigen!
						sendNoWait(0);
						bKalibierungEnde = true;
						kalibrierungEnde();
						this.Cursor = Cursors.Default;
						timerKalibrierung.Stop();
					}
				}
				if (!bKalibierungEnde) timerKalibrierung.Enabled = true;
			}
			catch (System.Exception x) {
				errorlog("Fehler beim Kalibrierung-Timer", x, false);
				timerKalibrierung.Enabled = true;
			}
		}
		
		void pbSetNextKalDate_Click(object sender, System.EventArgs e)
		{
			setKDNextKalDate();
			tabEinstellungenSetzen();
		}
		
		void setKDNextKalDate() {
			// The target date is six months ahead, capped at one year after the last calibration
			// shown in dfLetzteKal. If that field does not parse, the cap stays at
			// DateTime.MaxValue and the six-month date is used. For example, when the last
			// calibration plus one year falls before now plus six months, the earlier date is
			// sent.
			DateTime zielKalDatum = DateTime.Now.AddMonths(6);
			DateTime maxKalDatum = DateTime.MaxValue;
			try {
				maxKalDatum = DateTime.Parse(dfLetzteKal.Text).AddYears(1);
			} catch { }
			if (MessageBox.Show("I confirm that the accuracy of the calibration has been tested to be within the required accuracy range.", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK) {
				bPing = false;
				setStatus("", "", "");
				mitschneidenBefehl("nextKalDate setzen");
				// A missing acknowledgement is taken to mean the device firmware lacks this
				// command. bPing is set again on both paths.
				if (sendAndWait(80, nTimeOut)) {
					DateTime zeit = zielKalDatum;
					if (zielKalDatum > maxKalDatum) zeit = maxKalDatum;
					sendAndWait((byte)zeit.Day, nTimeOut);
					sendAndWait((byte)zeit.Month, nTimeOut);
					// Sends only day, month and a year offset from 2000 (2000 to 2255); no time of
					// day is sent.
					sendAndWait((byte)(zeit.Year - 2000), nTimeOut);
					getKopfdaten();
					setStatus("statusFERTIG", "", "OK");
					bPing = true;
				}
				else {
					bPing = true;
					MessageBox.Show("This feature is not supported! Update device Software!");
				}
			}			
		}
		
		void pbBetriebsstundenLoeschen_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(getUebersetzung("msgboxBetriebsstundenzaehler"), getUebersetzung("Frage"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
				tabWerkseinstellungen.Refresh();
				deleteBetriebsstunden();
				tabEinstellungenSetzen();
			}
		}
		
		void deleteBetriebsstunden() {
			bPing	= false;
			try {
				// sieht Status: Betriebsstunden loeschen
				setStatus("statusBetriebsstundenzaehler", "", "");
				mitschneidenBefehl("Betriebsstundenzaehler loeschen");
				// The header data is reread only after an acknowledgement. The final status still
				// reports OK whenever no exception was thrown.
				if (sendAndWait(122, nTimeOut))	{
					getKopfdaten();
				}
				setStatus("statusFERTIG", "LetztesKommandoBetriebsstundenzaehler", "OK");
			}
			catch (System.Exception x) {
				errorlog("Fehler beim Loeschen der Betriebsstunden", x, true);
				setStatus("statusFERTIG", "LetztesKommandoBetriebsstundenzaehler", "FALSE");
			}
			bPing = true;
		}
		
		void pbMessungenLoeschen_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(getUebersetzung("msgboxMessdatenLoeschen"), getUebersetzung("Frage"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
				tabWerkseinstellungen.Refresh();
				tabGeraetedaten.Refresh();
				deleteMessdaten();
				// Clears the displayed measurement data locally after the device-side delete.
				anzeigeLoeschen();
				tabEinstellungenSetzen();
			}
		}
		
		void deleteMessdaten() {
			bPing	= false;
			try {
				// sieht Status: Messdaten loeschen
				setStatus("", "", "");
				mitschneidenBefehl("Sensordaten loeschen");
				// bPing is cleared for the exchange. The header data is reread and OK is shown
				// only when the device acknowledges.
				if (sendAndWait(68, nTimeOut))	{
					getKopfdaten();
					setStatus("", "", "OK");
				}		
			}
			catch (System.Exception x) {
				errorlog("Fehler beim Loeschen der Messdaten", x, true);
			}
			bPing = true;
		}

		void pbDisplayResultChange_Click(object sender, System.EventArgs e)
		{
			tabWerkseinstellungen.Refresh();
			tabGeraetedaten.Refresh();
			changeDisplayResult();
			// Gives the device 50 ms after the toggle before the header data is reread.
			System.Threading.Thread.Sleep(50);
			getKopfdaten();
			tabEinstellungenSetzen();
		}
		
		void changeDisplayResult() {
			mitschneidenBefehl("Messwert Anzeigen setzen/Löschen");
			sendAndWait(114 , nTimeOut);	
			// Flips the stored flag: 0 becomes 1, and any non-zero value becomes 0. The new value
			// is then sent. The flag changes even if the command byte was not acknowledged.
			if (nDisplayResult == 0) nDisplayResult = 1 ;
			else nDisplayResult = 0;
			sendAndWait((byte)nDisplayResult, nTimeOut);	
			setStatus("statusFERTIG", "LetztesKommandoDisplayResult", "OK");
		}
		#endregion


		#region --- Timer ---
		void timerPing_Tick(object sender, System.EventArgs e) {
			// <------ Abgleich Geraetedaten ---------/
			try {
				// Keeps the timer off while the tick runs, so a modal message box or a slow ping
				// cannot start a second tick. It is re-enabled at the end on both the normal path
				// and the exception path.
				timerPing.Enabled = false;
				if (bPing) {
					// When communication has already failed, the timer stops pinging by clearing
					// bPing, disconnects and reports the timeout once. Later ticks then do nothing
					// until bPing is set again.
					if (!bKommunikationOK) {
						bPing = false;
						errorlog("Keine Kommunikation zum Geraet. 'timerPing' beendet.", null, true);
						trennen();
						MessageBox.Show(getUebersetzung("msgboxVerbindungUnterbrochen"));
						setStatus("statusAngeschlossenesGeraet", "statusKeinGeraet", "TimedOut");
					}
					else {
						Thread.Sleep(30);
						pingen();
					}
				}
				timerPing.Enabled = true;
			}
			catch (System.Exception x) {
				errorlog("Fehler beim Ping-Timer", x, false);
				timerPing.Enabled = true;
			}
		}
		
		void pingen()	{
			// Tries the ping twice with 2000 ms each, so up to about four seconds pass before the
			// link is declared lost. A single missed echo is tolerated.
			if (!sendAndWait(72, 2000)) {
				mitschneidenBefehl("zweiter Ping");
				if (!sendAndWait(72, 2000)) {
					bPing	= false;
					errorlog("Keine Kommunikation zum Geraet. Zweimal wurde der Ping vom Geraet nicht geechot.", null, true);
					trennen();
					MessageBox.Show(getUebersetzung("msgboxVerbindungUnterbrochen"));
					setStatus("statusAngeschlossenesGeraet", "statusKeinGeraet", "TimedOut");
				}
			}
		}
		
		/// <summary>
		/// sendet Verbindungsanfragen und prueft, ob Verbindung besteht
		/// </summary>
		void timerConnect_Tick(object sender, System.EventArgs e) {
			try {
				// The timer is disabled on entry. When communication has failed, the early return
				// leaves it off, which ends the connect attempts.
				timerConnect.Enabled = false;
				if (!bKommunikationOK) {
					errorlog("Keine Kommunikation zum Geraet. 'timerConnect' beendet.", null, false);
					return;
				}
				// wird nicht gestartet beim erzwungenen Beenden.
				setStatus("statusWarteVerbindung", timerConnectCount.ToString(), "");
				// Zaehler erhoehen
				timerConnectCount ++;
				// The timer is re-enabled only when sendAndWait fails. If the device answers but
				// connectResponse returns false, the timer stays disabled.
				if (sendAndWait(67, 1000))	{
					if (connectResponse())	{
						timerConnect.Stop();
						verbunden();
						setStatus("statusFERTIG", "statusGeraetVerbunden", "OK");
						// Pinging starts only after the header data has been read successfully.
						// The 300 ms pause comes before the first ping can be sent.
						if (readKopfdaten()) {
							Thread.Sleep(300);
							bPing	= true;
							timerPing.Start();
							tabEinstellungenSetzen();
						}
					}
				}
				else timerConnect.Enabled = true;
			}
			catch (System.Exception x) {
				errorlog("Fehler beim Connect-Timer", x, false);
				timerConnect.Enabled = true;
			}
		}

		// timerUhrzeit schreibt die Uhrzeit in die Kopfleiste.
		void timerUhrzeit_Tick(object sender, System.EventArgs e) {
			// <------ Uhrzeit  ---------/
			timerUhrzeit.Enabled = false;
			try {
				// Runs only once a time has been shown, meaning header data exists. The displayed
				// device time is then carried forward from the PC clock plus the stored offset.
				if (dfUhrzeit.Text != "")	{
					// Only times of day are compared, so the date plays no part. The clock
					// advances only while the device time is within 30 seconds of PC time plus
					// offset; otherwise the shown value stays as it is.
					if ( Math.Abs((KDDatumUhrzeit.TimeOfDay - DateTime.Now.TimeOfDay).TotalSeconds) < 30)
						KDDatumUhrzeit = DateTime.Now.AddMilliseconds(KDDatumUhrzeitAbweichung.TotalMilliseconds);					
					dfUhrzeit.Text = KDDatumUhrzeit.ToLongTimeString();	
					dfEditUhrzeit.Text = KDDatumUhrzeit.ToLongTimeString();
				}
			}
			catch (System.Exception x) {
				errorlog("Fehler beim Uhrzeit-Timer", x, false);
			}
			timerUhrzeit.Enabled = true;
		}
		#endregion


		#region --- Selbsttest ---
		void pbFehlerLoeschen_Click(object sender, System.EventArgs e)
		{
			deleteFehler();
		}
		
		void deleteFehler() {
			bPing	= false;
			try {
				// sieht Status: Fehlerzaehler loeschen
				setStatus("statusFehlerzaehler", "", "");
				// Resets the red marks that selbsttest sets on the counter fields, then deletes
				// the device counters.
				dfLEDRot.BackColor = SystemColors.Window;
				dfLEDGruen.BackColor = SystemColors.Window;
				dfLEDGelb.BackColor = SystemColors.Window;
				dfSignal.BackColor = SystemColors.Window;
				dfProbe.BackColor = SystemColors.Window;
				dfTemperatur.BackColor = SystemColors.Window;
				dfSpeicher.BackColor = SystemColors.Window;
				dfRTC.BackColor = SystemColors.Window;
				dfSensor.BackColor = SystemColors.Window;
				dfEinblasfehler.BackColor = SystemColors.Window;
				dfKalfehler.BackColor = SystemColors.Window;
				mitschneidenBefehl("Fehlerzaehler loeschen");
				if (sendAndWait(69, nTimeOut))	{
					getKopfdaten();
				}
				setStatus("statusFERTIG", "LetztesKommandoFehlerzaehler", "OK");
			}
			catch (System.Exception x) {
				errorlog("Fehler beim Loeschen der Fehler", x, true);
				setStatus("statusFERTIG", "LetztesKommandoFehlerzaehler", "FALSE");
			}
			bPing = true;
		}

		void pbStartSelbsttest_Click(object sender, System.EventArgs e)
		{
			selbsttest();
			// The print button becomes usable after a self-test, whether or not it succeeded.
			pbDevicePrint.Enabled = true;
		}
		
		void selbsttest() {
			bPing	= false;
			try {
				// übernimmt den vorigen Kopfdatenwert
				int LEDRot = 0;
				int LEDGruen = 0;
				int LEDGelb = 0;
				int sSignal = 0;
				int sProbe = 0;
				int sTemperatur = 0;
				int sSpeicher = 0;
				int sRTC = 0;
				int sSensor = 0;
				int sEinblasfehler = 0;
				int sKal = 0;
				try
				{
					// Stores the counters from before the test. If any field does not parse,
					// parsing stops there: the remaining values stay 0 and none of the fields are
					// reset to white.
					LEDRot = int.Parse(dfLEDRot.Text);				
					LEDGruen = int.Parse(dfLEDGruen.Text);				
					LEDGelb = int.Parse(dfLEDGelb.Text);				
					sSignal = int.Parse(dfSignal.Text);				
					sProbe = int.Parse(dfProbe.Text);				
					sTemperatur = int.Parse(dfTemperatur.Text);				
					sSpeicher = int.Parse(dfSpeicher.Text);				
					sRTC = int.Parse(dfRTC.Text);				
					sSensor = int.Parse(dfSensor.Text);				
					sEinblasfehler = int.Parse(dfEinblasfehler.Text);				
					sKal = int.Parse(dfKalfehler.Text);
					dfLEDRot.BackColor = Color.White ;
					dfLEDGruen.BackColor = Color.White ;
					dfLEDGelb.BackColor = Color.White ;
					dfSignal.BackColor = Color.White ;
					dfProbe.BackColor = Color.White ;
					dfTemperatur.BackColor = Color.White ;
					dfSpeicher.BackColor = Color.White ;
					dfRTC.BackColor = Color.White ;
					dfSensor.BackColor = Color.White ;
					dfEinblasfehler.BackColor = Color.White ;
					dfKalfehler.BackColor = Color.White ;

				}	catch {};
			
				// sieht Status: Selbsttest laeuft
				setStatus("statusSelbsttest", "LetztesKommandoSelbsttestLaeuft", "");
				mitschneidenBefehl("Selbsttest starten");
				sendAndWait(83, nTimeOut);
				// Reads the device's text output from the self-test before the header data with
				// the new counters is reread.
				dfGeraeteAusgaben.Text = readSelbstest();
				// Farbe ändern nach Differenz zum vorigen Kopfdatenwert
				getKopfdaten();
				// A counter turns red only when it is positive and higher than before the test.
				// For example, 2 rising to 3 turns red, while 3 staying 3 or 0 staying 0 does not.
				// A field that no longer parses throws to the outer catch, which logs the error
				// and skips the remaining fields.
				if (int.Parse(dfLEDRot.Text) > 0) {
					if (int.Parse(dfLEDRot.Text) > LEDRot) dfLEDRot.BackColor = Color.Red;
				}
				if (int.Parse(dfLEDGruen.Text) > 0) {
					if (int.Parse(dfLEDGruen.Text) > LEDGruen) dfLEDGruen.BackColor = Color.Red;
				}
				if (int.Parse(dfLEDGelb.Text) > 0) {
					if (int.Parse(dfLEDGelb.Text) > LEDGelb) dfLEDGelb.BackColor = Color.Red;
				}
				if (int.Parse(dfSignal.Text) > 0) {
					if (int.Parse(dfSignal.Text) > sSignal) dfSignal.BackColor = Color.Red;
				}
				if (int.Parse(dfProbe.Text) > 0) {
					if (int.Parse(dfProbe.Text) > sProbe) dfProbe.BackColor = Color.Red;
				}
				if (int.Parse(dfTemperatur.Text) > 0) {
					if (int.Parse(dfTemperatur.Text) > sTemperatur) dfTemperatur.BackColor = Color.Red;
				}
				if (int.Parse(dfSpeicher.Text) > 0) {
					if (int.Parse(dfSpeicher.Text) > sSpeicher) dfSpeicher.BackColor = Color.Red;
				}
				if (int.Parse(dfRTC.Text) > 0) {
					if (int.Parse(dfRTC.Text) > sRTC) dfRTC.BackColor = Color.Red;
				}
				if (int.Parse(dfSensor.Text) > 0) {
					if (int.Parse(dfSensor.Text) > sSensor) dfSensor.BackColor = Color.Red;
				}
				if (int.Parse(dfEinblasfehler.Text) > 0) {
					if (int.Parse(dfEinblasfehler.Text) > sEinblasfehler) dfEinblasfehler.BackColor = Color.Red;
				}
				if (int.Parse(dfKalfehler.Text) > 0) {
					if (int.Parse(dfKalfehler.Text) > sKal) dfKalfehler.BackColor = Color.Red;
				}
				// sieht Status: Selbsttest Fehler
				setStatus("statusFERTIG", "LetztesKommandoSelbsttest", "");
			}
			catch (System.Exception x) {
				errorlog("Fehler beim Selbsttest", x, true);
			}
			// Set again on both paths, because the catch does not return early.
			bPing = true;
		}
		#endregion

	}
}
