/*
 * Handles the main window's menu actions, printing, statistics, stored settings, tab refresh and
 * logging. readRegistry loads settings from a key under HKEY_CURRENT_USER into form fields, and
 * writes a default for each missing value back through writeRegistryDWord or writeRegistrySZ. The
 * menu handlers follow one pattern: copy the fields into a dialog, show it, and only on OK copy
 * the values back and store them. The printing routine fills PDF form templates with pdftk.exe
 * from workingpath and joins the pages. errorlog appends to a text file, and the mitschneiden
 * methods fill the shared trace buffer mitschnitt, which mitschnittDatei writes out.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.Reflection;

namespace Fennetro
{
    public partial class Form1 : Form
    {
        #region Standard-Methoden    
        /// <summary>
        /// Convenience overload that starts a program with default start settings. It returns null
        /// if starting failed.
        /// </summary>
        private Process Start_Programm_Extern(string sProgramm)
        {
            ProcessStartInfo pi = new ProcessStartInfo(sProgramm);
            return Start_Programm_Extern(pi);
        }

        /// <summary>
        /// Starts a process from the given settings. On failure it logs the error and shows a
        /// message box instead of throwing, so callers get null and must check for it before using
        /// the result.
        /// </summary>
        private Process Start_Programm_Extern(ProcessStartInfo pi)
        {
            Process p = null;
            try
            {
                p = Process.Start(pi);
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Starten!\r\n" + pi.FileName, ex, false);
                MessageBox.Show("Fehler beim Starten!\r\n" + pi.FileName + "\r\n" + ex.Message);
            }
            // This can also be null when Process.Start started no new process.
            return p;

        }

        #endregion
        #region Drucken
        private void pbDruckenAlle_Click(object sender, EventArgs e)
        {
            Drucken(true);
        }

        /// <summary>
        /// Builds the data-store printout. Page 1 uses the first template and holds up to 25 rows
        /// with device header fields. Each further page uses the second template, holds up to 30
        /// rows and is appended to the running PDF with pdftk's cat.
        /// </summary>
        private void druckenAlle_old()
        {
            try
            {
                mitschneidenBefehl("alle Daten drucken");
                int anzahl = gridDaten.RowCount;
                int anzSeiten = 1;
                // Example with 70 rows: 70-25=45 gives 1+45/30=2 pages, and the remainder 15 adds
                // a third (25+30+15). With 55 rows the remainder is 0, so there are 2 pages.
                if (anzahl > 25)
                {
                    int mod = (anzahl - 25) % 30;
                    anzSeiten = 1 + (anzahl - 25) / 30;
                    if (mod > 0) anzSeiten++;
                }
                // GetTempFileName creates an empty file, and the extension is appended to its
                // name. The FDF is written to this new path next to that empty file.
                string pfadFDFTemp = Path.GetTempFileName() + ".fdf";
                // Builds the FDF field list. Each entry pairs a value /V with a template field
                // name /T. The values are inserted as plain text between parentheses.
                string fdf = "%FDF-1.2\r\n" +
                    "1 0 obj <<\r\n" +
                    "/FDF << /Fields [ \r\n" +
                    "<< /V (" + grpGeraet.Text.ToString() + ")/T (lbDevicedata)>> \r\n" +
                    "<< /V (" + lbTyp.Text.ToString() + ")/T (lbDevicetype)>> \r\n" +
                    "<< /V (" + dfGeraetetyp.Text.ToString() + ")/T (dfDevicetype)>> \r\n" +
                    "<< /V (" + lbGeraetenummer.Text.ToString() + ")/T (lbSerialno) >>\r\n" +
                    "<< /V (" + dfGeraetenummer.Text.ToString() + ")/T (dfSerialno) >>\r\n" +
                    "<< /V (" + dfSoftwareVersion.Text.ToString() + ")/T (lbFirmware)>> \r\n" +
                    "<< /V (" + dfSoftwareVersion.Text.ToString() + ")/T (dfFirmware)>> \r\n" +
                    "<< /V (" + lbLetzteKal.Text.ToString() + ")/T (lbLastcalibration) >>\r\n" +
                    "<< /V (" + dfLetzteKal.Text.ToString() + ")/T (dfLastcalibration) >>\r\n" +
                    "<< /V ( 1/" + anzSeiten.ToString() + ")/T (lbSeitenzahl) >>\r\n" +
                    "<< /V (" + gridDaten.Columns[0].HeaderText.ToString() + ")/T (dfNr)>> \r\n" +
                    "<< /V (" + gridDaten.Columns[1].HeaderText.ToString() + ")/T (dfDate) >>\r\n" +
                    "<< /V (" + gridDaten.Columns[2].HeaderText.ToString() + ")/T (dfTime)>> \r\n" +
                    "<< /V (" + gridDaten.Columns[3].HeaderText.ToString() + ")/T (dfValue) >>\r\n" +
                    "<< /V (" + gridDaten.Columns[4].HeaderText.ToString() + ")/T (dfUnit) >>\r\n";
                int druckmax = gridDaten.RowCount;
                // Page 1 takes at most the first 25 grid rows.
                if (druckmax > 25) druckmax = 25;
                for (int iDruck = 0; iDruck < druckmax; iDruck++)
                {
                    int nr = iDruck;
                    string snr = (iDruck + 1).ToString();
                    // Pads row numbers below 10 with a zero so field names run dfNr_01 … dfNr_09,
                    // dfNr_10, which matches the template's numbering.
                    if (iDruck < 9)
                    {
                        snr = ('0' + snr);
                    }
                    // Each of the five grid columns must have a non-null value in every printed
                    // row; a null Value throws here and the outer catch logs it.
                    string vnr = gridDaten[0, nr].Value.ToString();
                    string vdatum = gridDaten[1, nr].Value.ToString();
                    string vzeit = gridDaten[2, nr].Value.ToString();
                    string vmesswert = gridDaten[3, nr].Value.ToString();
                    string vdimension = gridDaten[4, nr].Value.ToString();
                    fdf = fdf +
                        "<< /V (" + vnr + ")/T (dfNr_" + snr + ")>> \r\n" +
                        "<< /V (" + vdatum + ")/T (dfDate_" + snr + ") >>\r\n" +
                        "<< /V (" + vzeit + ")/T (dfTime_" + snr + ")>> \r\n" +
                        "<< /V (" + vmesswert + ")/T (dfValue_" + snr + ") >>\r\n" +
                        "<< /V (" + vdimension + ")/T (dfUnit_" + snr + ") >>\r\n";
                }
                // Closes the field array, names the template the FDF belongs to, and adds the
                // trailer that points at object 1 as the root.
                fdf = fdf +
                        "]/F (Alco60xx_table.pdf) >>\r\n" +
                        ">>\r\n" +
                        "endobj\r\n" +
                        "trailer\r\n" +
                        "<<\r\n" +
                        "/Root 1 0 R" +
                        "\r\n>>" +
                        "\r\n%%EOF";
                File.WriteAllText(pfadFDFTemp, fdf);

                string pfadPDFTemp = Path.GetTempFileName() + ".pdf";
                ProcessStartInfo pi1 = new ProcessStartInfo(Path.Combine(workingpath, "pdftk.exe"));
                pi1.WindowStyle = ProcessWindowStyle.Hidden;
                // fill_form merges the FDF into the template, and flatten turns the fields into
                // fixed page content.
                pi1.Arguments = "\"Alco60xx_table.pdf\" fill_form \"" + pfadFDFTemp + "\" output \"" + pfadPDFTemp + "\" flatten";
                Process p1 = Start_Programm_Extern(pi1);
                // Waits at most two seconds for pdftk. If the start failed, p1 is null and this
                // call throws into the outer catch.
                p1.WaitForExit(2000);

                if (anzSeiten > 1)
                {
                    // Each pass renders one follow-up page and appends it to the PDF built so far.
                    for (int iSeite = 1; iSeite < anzSeiten; iSeite++)
                    {
                        pingen();
                        fdf = "%FDF-1.2\r\n" +
                            "1 0 obj <<\r\n" +
                            "/FDF << /Fields [ \r\n" +
                            "<< /V ( " + (iSeite + 1).ToString() + "/" + anzSeiten.ToString() + ")/T (lbSeitenzahl) >>\r\n" +
                            "<< /V (" + gridDaten.Columns[0].HeaderText.ToString() + ")/T (dfNr)>> \r\n" +
                            "<< /V (" + gridDaten.Columns[1].HeaderText.ToString() + ")/T (dfDate) >>\r\n" +
                            "<< /V (" + gridDaten.Columns[2].HeaderText.ToString() + ")/T (dfTime)>> \r\n" +
                            "<< /V (" + gridDaten.Columns[3].HeaderText.ToString() + ")/T (dfValue) >>\r\n" +
                            "<< /V (" + gridDaten.Columns[4].HeaderText.ToString() + ")/T (dfUnit) >>\r\n";
                        for (int iDruck = 0; iDruck < 30; iDruck++)
                        {
                            // Maps the slot on page iSeite to a grid row. Page 1 skips the 25
                            // first-page rows, so iSeite=1 covers rows 25..54 and iSeite=2 covers
                            // rows 55..84.
                            int nr = iDruck + ((iSeite - 1) * 30) + 25;
                            // On the last page, slots beyond the grid's end stay empty in the
                            // template.
                            if (nr < gridDaten.RowCount)
                            {
                                string snr = (iDruck + 1).ToString();
                                if (iDruck < 9)
                                {
                                    snr = ('0' + snr);
                                }
                                string vnr = gridDaten[0, nr].Value.ToString();
                                string vdatum = gridDaten[1, nr].Value.ToString();
                                string vzeit = gridDaten[2, nr].Value.ToString();
                                string vmesswert = gridDaten[3, nr].Value.ToString();
                                string vdimension = gridDaten[4, nr].Value.ToString();
                                fdf = fdf +
                                    "<< /V (" + vnr + ")/T (dfNr_" + snr + ")>> \r\n" +
                                    "<< /V (" + vdatum + ")/T (dfDate_" + snr + ") >>\r\n" +
                                    "<< /V (" + vzeit + ")/T (dfTime_" + snr + ")>> \r\n" +
                                    "<< /V (" + vmesswert + ")/T (dfValue_" + snr + ") >>\r\n" +
                                    "<< /V (" + vdimension + ")/T (dfUnit_" + snr + ") >>\r\n";
                            }
                        }
                        fdf = fdf +
                                "]/F (Alco60xx_table.pdf) >>\r\n" +
                                ">>\r\n" +
                                "endobj\r\n" +
                                "trailer\r\n" +
                                "<<\r\n" +
                                "/Root 1 0 R" +
                                "\r\n>>" +
                                "\r\n%%EOF";
                        // Overwrites the same FDF temp file used for the previous page.
                        File.WriteAllText(pfadFDFTemp, fdf);

                        string pfadPDFTemp2 = Path.GetTempFileName() + ".pdf";
                        string pfadPDFTemp3 = Path.GetTempFileName() + ".pdf";
                        ProcessStartInfo psi1 = new ProcessStartInfo(Path.Combine(workingpath, "pdftk.exe"));
                        psi1.WindowStyle = ProcessWindowStyle.Hidden;
                        psi1.Arguments = "\"Alco60xx_table_next.pdf\" fill_form \"" + pfadFDFTemp + "\" output \"" + pfadPDFTemp2 + "\" flatten";
                        Process p3 = Start_Programm_Extern(psi1);
                        p3.WaitForExit(2000);

                        ProcessStartInfo psi2 = new ProcessStartInfo(Path.Combine(workingpath, "pdftk.exe"));
                        psi2.WindowStyle = ProcessWindowStyle.Hidden;
                        // Joins the accumulated PDF and the new page into a third file, in that
                        // order, so the pages stay in sequence.
                        psi2.Arguments = "\"" + pfadPDFTemp + "\"  \"" + pfadPDFTemp2 + "\" cat output \"" + pfadPDFTemp3 + "\"";
                        Process p4 = Start_Programm_Extern(psi2);
                        p4.WaitForExit(2000);
                        // The joined file becomes the base for the next pass and, after the loop,
                        // the file that is opened.
                        pfadPDFTemp = pfadPDFTemp3;
                    }
                }

                // Passes the finished PDF to Process.Start, which opens it with the program
                // associated with the .pdf extension.
                Process.Start(pfadPDFTemp);
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Drucken des Datenspeichers", ex, false);
            }

        }
        #endregion
        #region Statistik
        /// <summary>
        /// Counts the stored values in StatistikWerte into bands set by the thresholds GW1..GW3 and
        /// shows the counts in the statistics dialog.
        /// </summary>
        private void pbStatistik_Click(object sender, EventArgs e)
        {
            try
            {
                int bereich1 = 0;
                int bereich2 = 0;
                int bereich3 = 0;
                int bereich4 = 0;
                int bereich5 = 0;
                int bereich6 = 0;
                foreach (double stat in StatistikWerte)
                {
                    // The checks run in order, so each value lands in the first band it fits. With
                    // GW1=20, GW2=50, GW3=80, the value 60 goes to band 3 and 300 goes to band 4.
                    // The values 1000 and 2000 have their own counters, and any other value above
                    // 550 is counted nowhere.
                    if (stat < GW1) bereich1++;
                    else if (stat < GW2) bereich2++;
                    else if (stat < GW3) bereich3++;
                    else if (stat <= 550) bereich4++;
                    else if (stat == 1000) bereich5++;
                    else if (stat == 2000) bereich6++;
                }
                dlgStatistik dlg = new dlgStatistik();
                // Applies the current interface language to the dialog's labels before it is
                // filled.
                sprachbezeichnung(dlg);

                dlg.Grenz1 = GW1;
                dlg.Grenz2 = GW2;
                dlg.Grenz3 = GW3;

                dlg.dfBereich1.Text = bereich1.ToString();
                dlg.dfBereich2.Text = bereich2.ToString();
                dlg.dfBereich3.Text = bereich3.ToString();
                dlg.dfBereich4.Text = bereich4.ToString();
                dlg.dfKeinAlkohol.Text = bereich5.ToString();
                dlg.dfAlkohol.Text = bereich6.ToString();

                dlg.sEinheit = sEinheit;
                // Called after sEinheit is set, so the labels can use the unit.
                dlg.labels();

                dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Erstellen der Statistik", ex, false);
            }
        }
        #endregion
        #region Menue
        /// <summary>
        /// Loads all stored settings. Each value is read if present; otherwise a default is
        /// assigned and written back, so the next start finds a complete key. rk is opened
        /// read-only, so every write goes through the helpers, which open their own writable
        /// handle. If any read throws, for example because a value was stored as a different type,
        /// the remaining settings keep their previous values and the error is logged.
        /// </summary>
        private void readRegistry()
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(registrypfad);
                if (rk == null) rk = Registry.CurrentUser.CreateSubKey(registrypfad);
                if (rk.GetValue("LANGUAGE") != null)
                {
                    // The stored DWORD comes back as a boxed int, so the cast works only if the
                    // value was saved as DWord.
                    LANGUAGE = (int)rk.GetValue("LANGUAGE", SpracheDeutsch);
                }
                else
                {
                    // With no stored language, the two-letter code of the default input language
                    // picks one. Any code not listed falls back to English, and the result is
                    // stored.
                    string lngCode = InputLanguage.DefaultInputLanguage.Culture.TwoLetterISOLanguageName.ToString();
                    LANGUAGE = SpracheEnglisch;
                    switch (lngCode)
                    {
                        case "de": LANGUAGE = SpracheDeutsch;
                            break;
                        case "en": LANGUAGE = SpracheEnglisch;
                            break;
                        case "cs": LANGUAGE = SpracheTschechisch;
                            break;
                        case "pt": LANGUAGE = SprachePortugisisch;
                            break;
                        case "sk": LANGUAGE = SpracheSlowakisch;
                            break;
                        case "es": LANGUAGE = SpracheSpanisch;
                            break;
                        case "fr": LANGUAGE = SpracheFranzoesisch;
                            break;
                        case "sr": LANGUAGE = SpracheSerbisch;
                            break;
                        case "ba": LANGUAGE = SpracheBosnisch;
                            break;
                        case "pl": LANGUAGE = SprachePolnisch;
                            break;
                    }
                    writeRegistryDWord("LANGUAGE", LANGUAGE);
                }
                // When bParameter is set, the COM port is not taken from the registry.
                if (!bParameter)
                {
                    if (rk.GetValue("CURRPORT") != null)
                    {
                        // Only the port number is stored: a stored 3 becomes "COM3".
                        CURRPORT = "COM" + rk.GetValue("CURRPORT", 1).ToString();
                    }
                    else
                    {
                        CURRPORT = "COM1";
                        writeRegistryDWord("CURRPORT", 1);
                    }
                }
                // read grenzwerte from registry
                if (rk.GetValue("GW1") != null)
                {
                    GW1 = (int)rk.GetValue("GW1", 0);
                }
                else
                {
                    GW1 = 0;
                    writeRegistryDWord("GW1", GW1);
                }
                if (rk.GetValue("GW2") != null)
                {
                    GW2 = (int)rk.GetValue("GW2", 0);
                }
                else
                {
                    GW2 = 0;
                    writeRegistryDWord("GW2", GW2);
                }
                if (rk.GetValue("GW3") != null)
                {
                    GW3 = (int)rk.GetValue("GW3", 0);
                }
                else
                {
                    GW3 = 0;
                    writeRegistryDWord("GW3", GW3);
                }
                #region read anzeigekopf from registry
                if (rk.GetValue("COLHD1") != null)
                {
                    COLHD1 = (string)rk.GetValue("COLHD1", "Column 1");
                }
                else
                {
                    COLHD1 = "Column 1";
                    writeRegistrySZ("COLHD1", COLHD1);
                }
                if (rk.GetValue("COLHD2") != null)
                {
                    COLHD2 = (string)rk.GetValue("COLHD2", "Column 2");
                }
                else
                {
                    COLHD2 = "Column 2";
                    writeRegistrySZ("COLHD2", COLHD2);
                }
                if (rk.GetValue("COLHD3") != null)
                {
                    COLHD3 = (string)rk.GetValue("COLHD3", "Column 3");
                }
                else
                {
                    COLHD3 = "Column 3";
                    writeRegistrySZ("COLHD3", COLHD3);
                }
                if (rk.GetValue("COLHD4") != null)
                {
                    COLHD4 = (string)rk.GetValue("COLHD4", "Column 4");
                }
                else
                {
                    COLHD4 = "Column 4";
                    writeRegistrySZ("COLHD4", COLHD4);
                }
                if (rk.GetValue("COLHD5") != null)
                {
                    COLHD5 = (string)rk.GetValue("COLHD5", "Column 5");
                }
                else
                {
                    COLHD5 = "Column 5";
                    writeRegistrySZ("COLHD5", COLHD5);
                }
                if (rk.GetValue("POLICE FORCE") != null)
                {
                    POLICEFORCE = (string)rk.GetValue("POLICE FORCE", "");
                }
                else
                {
                    POLICEFORCE = "";
                    writeRegistrySZ("POLICE FORCE", POLICEFORCE);
                }
                // With no stored entry, CONVERSIONFACTOR keeps the value it already had and is
                // checked below anyway.
                if (rk.GetValue("CONVERSION FACTOR") != null)
                {
                    CONVERSIONFACTOR = (string)rk.GetValue("CONVERSION FACTOR", "0");
                }
                // Writes the value back only when the check replaced it with the default, so a
                // valid stored factor is left untouched.
                if (!TestConversionFaktor())
                {
                    writeRegistrySZ("CONVERSION FACTOR", CONVERSIONFACTOR);
                }
                if (rk.GetValue("ROUNDING") != null)
                {
                    ROUNDING = (string)rk.GetValue("ROUNDING", "2");
                    // Only "1", "2" and "3" are accepted. Any other stored text is replaced by "2"
                    // and saved.
                    if ((ROUNDING != "1") && (ROUNDING != "2") && (ROUNDING != "3"))
                    {
                        ROUNDING = "2";
                        writeRegistrySZ("ROUNDING", ROUNDING);
                    }
                }
                else
                {
                    ROUNDING = "2";
                    writeRegistrySZ("ROUNDING", ROUNDING);
                }
                // read den Pfad der Init-Dateien aus der Registry
                if (rk.GetValue("PATHINIT") != null)
                {
                    PATHINIT = (string)rk.GetValue("PATHINIT", programdatapath);
                }
                else
                {
                    PATHINIT = programdatapath;
                    writeRegistrySZ("PATHINIT", PATHINIT);
                }
                #endregion
                // Close is skipped if an exception occurred above.
                rk.Close();
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Einlesen der Registry", ex, false);
            }
        }
        
        /// <summary>
        /// Returns true if CONVERSIONFACTOR parses to a number in [1.68, 2.52]. Otherwise it sets
        /// the field to 2.1 and returns false. Both parsing and the reset text use the current
        /// culture, so "2.3" passes under an English culture, and text that does not parse counts
        /// as 0 and is reset.
        /// </summary>
        private bool TestConversionFaktor()
        {
            // conversionfaktor muss zwischen 2.1*0.8 und 2.1*1.2 liegen
            // bei Ueberschreitung der Grenzen wird der Wert auf 2.1 gesetzt
            double Konversionsfaktor = 0;
            try
            {
                Konversionsfaktor = double.Parse(CONVERSIONFACTOR);
            }
            catch { }
            double konversionfaktor = 2.1;
            if (Konversionsfaktor < konversionfaktor * 0.8 || Konversionsfaktor > konversionfaktor * 1.2)
            {
                CONVERSIONFACTOR = konversionfaktor.ToString();
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Stores an int as a DWORD under registrypfad. CreateSubKey opens the key or creates it,
        /// writable. Failures are logged and not thrown, so callers go on with the value in memory.
        /// </summary>
        private void writeRegistryDWord(string key, int value)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(registrypfad, RegistryKeyPermissionCheck.ReadWriteSubTree);
                rk.SetValue(key, value, RegistryValueKind.DWord);
                rk.Close();
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Schreiben der Registry (" + key + ", " + value.ToString() + ")", ex, false);
            }
        }

        /// <summary>
        /// Same as writeRegistryDWord but stores a string value.
        /// </summary>
        private void writeRegistrySZ(string key, string value)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(registrypfad, RegistryKeyPermissionCheck.ReadWriteSubTree);
                rk.SetValue(key, value, RegistryValueKind.String);
                rk.Close();
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Schreiben der Registry (" + key + ", " + value + ")", ex, false);
            }
        }

        /// <summary>
        /// Switches the interface language. The menu item's Tag must hold the language number as
        /// text, or int.Parse throws and the error is logged.
        /// </summary>
        private void menitemSprachwahl_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem menitem = (ToolStripMenuItem)sender;
                LANGUAGE = int.Parse(menitem.Tag.ToString());
                // Relabels the form first, then stores the choice and updates the check marks,
                // status, tooltips and the settings tab. The settings tab copies texts from other
                // fields, so it is refreshed only if it is showing.
                sprachbezeichnung(this);
                writeRegistryDWord("LANGUAGE", LANGUAGE);
                setSpracheChecked();
                setStatus("","","");
                setTooltips();
                if (tabControl1.SelectedTab == tabWerkseinstellungen) tabEinstellungenSetzen();
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Umschalten der Oberflaechensprache", ex, false);
            }
        }

        private void menitemBeenden_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Edits the three statistics thresholds. Cancel leaves GW1..GW3 and the registry
        /// unchanged.
        /// </summary>
        private void menitemStatistik_Click(object sender, EventArgs e)
        {
            try
            {
                dlgGrenzwerte dlg = new dlgGrenzwerte();
                sprachbezeichnung(dlg);
                // Werte in den Dialog kopieren
                dlg.Grenz1 = GW1;
                dlg.Grenz2 = GW2;
                dlg.Grenz3 = GW3;
                dlg.lbEinheit1.Text = sEinheit;
                dlg.lbEinheit2.Text = sEinheit;
                dlg.lbEinheit3.Text = sEinheit;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Daten uebernehmen
                    GW1 = dlg.Grenz1;
                    GW2 = dlg.Grenz2;
                    GW3 = dlg.Grenz3;
                    writeRegistryDWord("GW1", GW1);
                    writeRegistryDWord("GW2", GW2);
                    writeRegistryDWord("GW3", GW3);
                }
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Einstellen der Statistikwerte", ex, false);
            }
        }

        /// <summary>
        /// Edits column headers, the police-force text, conversion factor and rounding. On OK all
        /// of them are applied and stored.
        /// </summary>
        private void menitemDatenanzeige_Click(object sender, EventArgs e)
        {
            try
            {
                dlgDatenanzeige dlg = new dlgDatenanzeige();
                sprachbezeichnung(dlg);
                // werte in den Dialog kopieren
                dlg.column1 = COLHD1;
                dlg.column2 = COLHD2;
                dlg.column3 = COLHD3;
                dlg.column4 = COLHD4;
                dlg.column5 = COLHD5;
                dlg.polizeistation = POLICEFORCE;
                dlg.umrechnungsfaktor = CONVERSIONFACTOR;
                dlg.runden = ROUNDING;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Daten übernehmen
                    COLHD1 = dlg.column1;
                    COLHD2 = dlg.column2;
                    COLHD3 = dlg.column3;
                    COLHD4 = dlg.column4;
                    COLHD5 = dlg.column5;
                    POLICEFORCE = dlg.polizeistation;
                    CONVERSIONFACTOR = dlg.umrechnungsfaktor;
                    // Checked before storing, so an out-of-range factor from the dialog is saved
                    // as 2.1.
                    TestConversionFaktor();
                    ROUNDING = dlg.runden;
                    // Der nächste Lesevorgang rechnet mit dem neuen Faktor; die Auswahl der
                    // Kalibrierkonzentration bleibt erhalten.
                    int nKKAuswahl = cbKalKonzentration.SelectedIndex;
                    calcUmrechnung();
                    cbKalKonzentration.SelectedIndex = nKKAuswahl;
                    writeRegistrySZ("COLHD1", COLHD1);
                    writeRegistrySZ("COLHD2", COLHD2);
                    writeRegistrySZ("COLHD3", COLHD3);
                    writeRegistrySZ("COLHD4", COLHD4);
                    writeRegistrySZ("COLHD5", COLHD5);
                    writeRegistrySZ("POLICE FORCE", POLICEFORCE);
                    writeRegistrySZ("CONVERSION FACTOR", CONVERSIONFACTOR);
                    writeRegistrySZ("ROUNDING", ROUNDING);
                }
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Einstellen der Werte für die Datenanzeige", ex, false);
            }
        }          

        /// <summary>
        /// Lets the user choose the folder for initialisation files. It stores the folder and shows
        /// it as the text of menitemAblageInitBlank.
        /// </summary>
        private void menitemAblageInitAndere_Click(object sender, EventArgs e)
        {
            try
            {
                if (folderBrowserDialogPathInit.ShowDialog() == DialogResult.OK)
                {
                    PATHINIT = folderBrowserDialogPathInit.SelectedPath;
                    writeRegistrySZ("PATHINIT", PATHINIT);
                    menitemAblageInitBlank.Text = PATHINIT;
                }
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Setzen des Pfades fuer die Initialisierungsdateien", ex, false);
            }
        }

        #region menuitemHilfe
        /// <summary>
        /// Opens the help file: German and English have their own files, and every other language
        /// uses the general one.
        /// </summary>
        private void menitemHilfe_Click(object sender, EventArgs e)
        {
            try
            {
                if (LANGUAGE == SpracheDeutsch)
                {
                    Process.Start(Path.Combine(workingpath, @"help\Service6020de.chm"));
                }
                else if (LANGUAGE == SpracheEnglisch)
                {
                    Process.Start(Path.Combine(workingpath, @"help\Service6020en.chm"));
                }
                else
                {
                    Process.Start(Path.Combine(workingpath, @"help\Service6020.chm"));
                }
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Oeffnen der Hilfe", ex, false);
            }
        }
        #endregion

        #region menitemCOMPort
        /// <summary>
        /// Lets the user pick a serial port from those present. Entries are shown as the bare
        /// number, right-aligned in four characters.
        /// </summary>
        private void menitemCOMPort_Click(object sender, EventArgs e)
        {
            try
            {
                dlgComPort dlg = new dlgComPort();
                sprachbezeichnung(dlg);
                string[] ports = SerialPort.GetPortNames();
                string port = "";
                foreach (string comport in ports)
                {
                    // Example: "COM3" becomes "3", padded to "    3" and cut to the last four
                    // characters "   3". Suffixes longer than four characters keep only their last
                    // four.
                    port = ("    " + comport.Substring(3));
                    port = port.Substring(port.Length - 4);
                    dlg.cbComPort.Items.Add(port);
                }
                // The current port goes through the same formatting so it matches the list text.
                port = ("    " + CURRPORT.Remove(0, 3));
                port = port.Substring(port.Length - 4);
                dlg.cbComPort.Text = port;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Trim undoes the padding, so "   3" becomes "COM3" again.
                    CURRPORT = ("COM" + dlg.cbComPort.Text.Trim());
                    this.serialPortAlco.PortName = CURRPORT;
                    // Only the number is stored. Text typed into the box that is not a number
                    // makes int.Parse throw, and the catch logs it.
                    writeRegistryDWord("CURRPORT", int.Parse(CURRPORT.Remove(0, 3)));
                    MessageBox.Show(getUebersetzung("msgboxCOMPort"), software);
                }
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Einstellen des ComPorts", ex, false);
            }
        }
        #endregion
        #endregion
        #region Registerkarten
        /// <summary>
        /// Refreshes the settings or data-store tab, depending on tabControl1.SelectedTab when the
        /// Selecting event fires.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (tabControl1.SelectedTab == tabWerkseinstellungen)
            {
                tabEinstellungenSetzen();
            }
            else if (tabControl1.SelectedTab == tabDatenspeicher)
            {
                tabDatenspeicherSetzen();
            }
        }
        /// <summary>
        /// Copies the values currently shown into the editable settings controls. Background and
        /// text colours are copied too, so the edit fields show the same state colouring as the
        /// displayed values.
        /// </summary>
        private void tabEinstellungenSetzen()
        {
            try
            {
                // Werkseinstellung: Geräte Nr
                dfEdGeraeteNummer.Text = dfGeraetenummer.Text.Replace(" ", "");
                dfEdGeraeteNummer.BackColor = dfGeraetenummer.BackColor;
                // Werkseinstellung: Sensor Nr
                dfSensorNummer.Text = dfSensorNr.Text.Replace(" ", "");
                dfSensorNummer.BackColor = dfSensorNr.BackColor;
                // Werkseinstellung: Probenahme
                dfEdProbenahme.Text = dfProbenahme.Text;
                dfEdProbenahme.BackColor = dfProbenahme.BackColor;
                // Werkseinstellung: PCBLOT
                dfEdPCBLOT.Text = dfPCBLOT.Text;
                dfEdPCBLOT.BackColor = dfPCBLOT.BackColor;
                // Werkseinstellung: Einblasvolumen
                dfEdEinblas.Text = dfEinblasvolumen.Text;
                dfEdEinblas.BackColor = dfEinblasvolumen.BackColor;
                // Werkseinstellung: Einheit
                cbEditEinheit.Text = dfEinheit.Text;
                // Werkseinstellung: Sprache
                cbEditSprache.Text = dfSprache.Text;
                // Werkseinstellung: Datum
                dfEditDatum.Text = dfDatum.Text;
                dfEditDatum.ForeColor = dfDatum.ForeColor;
                // Werkseinstellung: Uhrzeit
                dfEditUhrzeit.Text = dfUhrzeit.Text;
                dfEditUhrzeit.ForeColor = dfUhrzeit.ForeColor;
                // Werkseinstellung: naechste Kalibrierung
                dfNaechsteKal.Text =  dfNexKal.Text;
                dfNaechsteKal.BackColor = dfNexKal.BackColor;
                // Werkseinstellung: Kalibrierintegral
                dfEdKalIntegral.Text = dfKalIntegral.Text;
                dfEdKalIntegral.BackColor = dfKalIntegral.BackColor;
                // Werkseinstellung: Flowkorrektur
                dfEdFlowkorrektur.Text = dfFlowkorrektur.Text;
                dfEdFlowkorrektur.BackColor = dfFlowkorrektur.BackColor;
                // Werkseinstellung: Kalibrierintervall
                lbKalIntervall.Visible = bKalibrierintervallLesen;
                cbKalIntervall.Visible = bKalibrierintervallLesen;
                // Werkseinstellung: Kalibrierkonzentration
                lbKalKonzentration.Visible = bKalibrierkonzentrationLesen;
                cbKalKonzentration.Visible = bKalibrierkonzentrationLesen;
                // Anzahl Messungen
                dfAnzahlMessungen.Text = dfAnzMesswerte.Text;
                // Anzahl Nullungen
                dfMessungenNull.Text = dfAnzNull.Text;
                // Betriebsstundenzaehler
                dfBetriebsstundenzaehler.Text = dfBetriebsstunden.Text;

            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Setzen der Werte der Registerkarte 'Einstellungen'", ex, false);
            }
        }

        /// <summary>
        /// Sets the data-store buttons from AnzMessungen. At 0 both buttons are disabled, but this
        /// method never enables them again.
        /// </summary>
        private void tabDatenspeicherSetzen()
        {
            try
            {
                if (AnzMessungen == 0)
                {
                    pbAlleDaten.Enabled = false;
                    pbDatenspeicherLesen.Enabled = false;
                }
                // Datenspeicher lesen nur bei mehr als 20 Messungen möglich
                if (AnzMessungen > 20)
                {
                    pbDatenspeicherLesen.Visible = true;
                }
                else
                {
                    pbDatenspeicherLesen.Visible = false;
                }
            }
            catch (Exception ex)
            {
                errorlog("Fehler beim Setzen der Buttons in der Registerkarte 'Datenspeicher'", ex, false);
            }
        }
        #endregion
        #region Protokollierung
        /// <summary>
        /// Appends one entry to errorlog.txt in programdatapath: a timestamp with the message, a
        /// version line, the exception text if any, and a blank line. The writer is opened before
        /// the try, so a failure to open the file is not caught here. If bMitschnittDatei is set,
        /// the trace buffer is also saved with the reason "error".
        /// </summary>
        public void errorlog(string msg, Exception ex, bool bMitschnittDatei)
        {
            DateTime jetzt = DateTime.Now;
            string exception = "";
            if (ex != null) exception = ex.ToString();
            
            Assembly assembly = Assembly.GetAssembly(GetType());
            StreamWriter file = new StreamWriter(Path.Combine(programdatapath, "errorlog.txt"), true);
            try
            {
                file.Write(jetzt.ToShortDateString() + " " + jetzt.TimeOfDay.ToString() + "    " + msg + "\r\n");
                // The version comes from the assembly, and the date is the last-write time of the
                // running executable, taken from the first command-line argument.
                file.Write("Version: " + software + " " + assembly.GetName().Version.ToString() + " vom " + File.GetLastWriteTime(Environment.GetCommandLineArgs()[0]).ToShortDateString() + "\r\n");
                file.Write(exception + "\r\n\r\n");
                file.Close();
            }
            catch { }
            finally
            {
                if (file != null) file.Close();
            }
            if (bMitschnittDatei) mitschnittDatei("error");
        }

        /// <summary>
        /// Adds a trace line with the sent byte in the first column, padded to three digits: 7
        /// becomes "007".
        /// </summary>
        private void mitschneidenSend(byte send)
        {
            mitschnitt.AppendLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.TimeOfDay.ToString() + " | " + send.ToString("000") + " |");
            // Keeps the buffer bounded: over 1,000,000 characters, the oldest 100,000 are dropped.
            // The cut can fall in the middle of a line.
            if (mitschnitt.Length > 1000000) mitschnitt = mitschnitt.Remove(0, 100000);
        }

        /// <summary>
        /// Adds a trace line with the received value in the second column, so sent and received
        /// data line up in separate columns.
        /// </summary>
        private void mitschneidenRead(int read)
        {
            mitschnitt.AppendLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.TimeOfDay.ToString() + " |     | " + read.ToString("000"));
            if (mitschnitt.Length > 1000000) mitschnitt = mitschnitt.Remove(0, 100000);
        }

        /// <summary>
        /// Marks the start of a command in the trace with a separator line and the command's name,
        /// so the byte lines below can be traced back to it.
        /// </summary>
        private void mitschneidenBefehl(string befehl)
        {
            mitschnitt.AppendLine("---------------------------------------");
            mitschnitt.AppendLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.TimeOfDay.ToString() + " - " + befehl);
            if (mitschnitt.Length > 1000000) mitschnitt = mitschnitt.Remove(0, 100000);
        }

        /// <summary>
        /// Writes the whole trace buffer to the log folder under programdatapath. The name is the
        /// reason, a space, and the time to hundredths of a second. The folder must already exist.
        /// Failures while writing are ignored, and only the "protokoll" reason opens the file
        /// afterwards.
        /// </summary>
        private void mitschnittDatei(string grund)
        {
            DateTime jetzt = DateTime.Now;
            string pfad = Path.Combine(Path.Combine(programdatapath, "log"), grund + jetzt.ToString(" yyyy-MM-dd HH-mm-ss-ff") + ".txt");
            StreamWriter file = new StreamWriter(pfad, true);
            try
            {
                file.Write(mitschnitt.ToString());
                file.Close();
                // Opens the saved trace with the program associated with .txt files.
                if (grund == "protokoll") Process.Start(pfad);
            }
            catch { }
            finally
            {
                if (file != null) file.Close();
            }
        }

        /// <summary>
        /// Saves the current serial trace and opens it for viewing.
        /// </summary>
        private void pbSerialPortProtokoll_Click(object sender, EventArgs e)
        {
            // Protokoll-Datei öffnen
            mitschnittDatei("protokoll");
        }
        #endregion Protokollierung
    }
}
