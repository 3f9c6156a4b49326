/*
 * Implements the debug tab of the main form: button handlers drive a device over a serial link
 * with single-byte commands and show what it sends back. Most exchanges start with
 * GerätDebugModus, which sends KommandoDebug and lets the caller go on only when the device
 * confirms. After that come a function code byte and its parameters, sent with send1Byte or
 * sendAndWait, and the answers are read one byte at a time with read1Byte. Most exchanges hold
 * bPing false while they run and set it true afterwards, and mitschneidenBefehl gets a text label
 * before the bytes it names. Numbers come from text fields through get_int_from_text, single
 * results go to setOutput tagged with a number per button, and larger replies open dialogs that
 * receive the form, whose public Write methods send data back in the layout it was read in.
 */
using System;
using System.Timers;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Fennetro
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		#region Eventhandler

		/// <summary>
		/// Handler for the memory query button; any exception raised during the exchange is shown
		/// with its full text in a message box and does not leave the handler.
		/// </summary>
		void pbSpeicherabfrage_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Refresh repaints the tab at once; the exchange that follows blocks the UI thread
				// and would otherwise hold the repaint back until it ends.
				tabDebugmodus.Refresh();
				speicherabfrage();
			}
			catch(System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}
		
		/// <summary>
		/// Reads one 256-byte page and opens it in a dialog. The sequence is function 1, then a
		/// type byte (1 controller flash, 0 EEPROM), then for EEPROM a range byte (0 low, 1 high),
		/// then the page number, after which exactly 256 bytes are expected. get_int_from_text
		/// returns -1 for empty or unparsable text, so in that case nothing is sent.
		/// </summary>
		void speicherabfrage()
		{
			int nPage = get_int_from_text("Page", dfPage.Text);
			if(nPage > -1)
			{
				// bPing stays false for the whole exchange; when GerätDebugModus fails it has
				// already set bPing back, and the line after the block covers the success path.
				bPing = false;
				if(GerätDebugModus())
				{
					Cursor = Cursors.WaitCursor;
                    string sSpeicherort = "";
					mitschneidenBefehl("Speicherabfrage");
					send1Byte(1);
					if(rbControllerMemory.Checked == true)
					{
						mitschneidenBefehl("Typ Controllerflash");
						send1Byte(1);
                        sSpeicherort = sSpeicherort + "Controllerflash ";
                        mitschneidenBefehl("Page " + dfPage.Text);
                        // Flash pages go out as two bytes, high first. Example: page 300 gives
                        // byteL = 300 % 256 = 44 and byteH = (300 - 44) / 256 = 1.
                        byte byteL = (byte)(nPage % 256);
                        byte byteH = (byte)((nPage - byteL) / 256);
                        sendAndWait(byteH, 1000);
                        sendAndWait(byteL, 1000);
                        sSpeicherort = sSpeicherort + "Page  " + dfPage.Text;
					}
					else
					{
                        mitschneidenBefehl("Typ EEPROM");
                        send1Byte(0);
                        sSpeicherort = sSpeicherort + "EEPROM ";
						if(rbEEPROMlow.Checked == true)
						{
							mitschneidenBefehl("Bereich low");
							send1Byte(0);
							sSpeicherort = sSpeicherort + "LOW MEMORY ";
						}
						else
						{
							mitschneidenBefehl("Bereich high");
							send1Byte(1);
							sSpeicherort = sSpeicherort + "HIGH MEMORY ";
						}
						mitschneidenBefehl("Page " + dfPage.Text);
						// EEPROM pages take one byte; the cast keeps only the low eight bits, so
						// 260 goes out as 4.
						send1Byte((byte) nPage);
						sSpeicherort = sSpeicherort + "Page  " + dfPage.Text;
					}
					// The device answers with the page contents in order, so index i holds the
					// byte at offset i of the page.
					byte[] speicherBytes = new byte[256];
					for(int i = 0; i < 256; i++)
					{
						speicherBytes[i] = (byte) read1Byte();
					}
				
					Cursor = Cursors.Default;
					// The dialog gets the device number, the location text built up above and the
					// raw bytes; Show is modeless, so the form stays usable while the dialog is
					// open.
					dlgDebugausgabe fDebugausgabe = new dlgDebugausgabe(dfGeraetenummer.Text, sSpeicherort, speicherBytes);
					fDebugausgabe.Show();
				}
				bPing = true;
			}
			
		}
		
		/// <summary>
		/// Searches controller flash pages from dfSucheVon to dfSucheBis on the PC side. Each page
		/// is fetched with the same function 1 sequence as speicherabfrage and then scanned for one
		/// byte or a two-byte sequence, with hits appended to mlFindResult as page number and hex
		/// offset. Any parse error or exception ends the whole search with a message, and the lines
		/// after the catch restore the cursor and bPing.
		/// </summary>
		void pbSuchen_Click(object sender, System.EventArgs e)
		{
			bPing = false;
			// bPattern records that the previous byte matched the first pattern in pair mode; it
			// lives outside both loops, so a first-pattern byte at offset 255 and a second-pattern
			// byte at offset 0 of the next page still count as a hit.
			bool bPattern = false;
			try
			{
				// The upper bound is parsed again on every pass, and if it is below the start
				// value the loop does not run.
				for(int nPage = int.Parse(dfSucheVon.Text); nPage <= int.Parse(dfSucheBis.Text); nPage ++)
				{
					// The debug check is repeated for every page; if it fails, its message appears
					// and the loop goes on with the next page.
					if(GerätDebugModus())
					{
						Cursor = Cursors.WaitCursor;
					
						send1Byte("1");										//Funktion 1 Debugauslesefunktionen
						send1Byte("1");										//Typ 1 Controllerflash
						dfPage.Text = nPage.ToString();
						byte byteL = (byte)(nPage % 256);
						byte byteH = (byte)((nPage-byteL) / 256);
						sendAndWait(byteH, 1000);										//Page
						sendAndWait(byteL, 1000);										//Page
						byte[] speicherBytes = new byte[256];
						// Both patterns are parsed inside the page loop. The first must be decimal
						// 0..255 for byte.Parse. An empty second field leaves nPattern2 at -1,
						// which selects single-byte search because no byte equals -1.
						byte bPattern1 = byte.Parse(dfSuchePattern1.Text);
						int  nPattern2 = -1;
						if(dfSuchePattern2.Text != "")
						{
							nPattern2 = int.Parse(dfSuchePattern2.Text);
						}
					
						for(int i = 0; i < 256; i++)
						{
							//Bytes einlesen
							byte bByteWert = (byte) read1Byte();			//Byte einlesen
						
							// Single-byte mode reports every offset that holds the first pattern.
							// In pair mode a match only arms bPattern, and the next byte decides:
							// if it equals the second pattern, that byte's offset is reported, and
							// anything else disarms. Example: with patterns 0x12 and 0x34 and
							// those bytes at offsets 0x10 and 0x11, the line shows 0x11.
							if(bByteWert == bPattern1)
							{
								if(nPattern2 == -1)
								{
									mlFindResult.Text = mlFindResult.Text + nPage + "    0x" + string.Format("{0:X02}", i) + "\r\n";
								}
								else
								{
									bPattern = true;
								}
							}
							else if(bByteWert == nPattern2 && bPattern == true)
							{
								mlFindResult.Text = mlFindResult.Text + nPage + "    0x" + string.Format("{0:X02}", i) + "\r\n";
								bPattern = false;
							}
							else
							{
								bPattern = false;
							}
						}
						Cursor = Cursors.Default;
					}
				}
			}
			catch(System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
			Cursor = Cursors.Default;
			bPing = true;
		}
		
		/// <summary>
		/// Function 2 makes the device run the search itself. The code sends the location, the
		/// start page and both patterns, then reads one result: the page as two bytes, high first,
		/// and the position as a third byte. The serial read timeout is raised to 10000 for this
		/// and set back to 1000 afterwards, also after an exception.
		/// </summary>
		void pbSucheController_Click(object sender, System.EventArgs e)
		{
			bPing = false;
			serialPortAlco.ReadTimeout = 10000;
			try
			{
				if(GerätDebugModus())
				{
					Cursor = Cursors.WaitCursor;
					
					send1Byte("2");									//Funktion 2: direkte Findfunktion im Controllerflash
					int nPage;
					if(rbControllerMemory.Checked == true)
					{
						send1Byte("1");								//Speicherort Controllerflash
						nPage = int.Parse(dfSucheVon.Text);
						byte byteL = (byte)(nPage % 256);
						byte byteH = (byte)((nPage-byteL) / 256);
                        sendAndWait(byteH, 1000);										//Page
                        sendAndWait(byteL, 1000);										//Page
					}
					else
					{
						send1Byte("0");								//Speicherort EEPROM
						if(rbEEPROMlow.Checked == true)
							send1Byte("0");							//Bereich low
						else 
							send1Byte("1");							//Bereich high
						// For EEPROM the start page is a single byte, so byte.Parse throws for
						// values above 255 and the catch below reports it.
						sendAndWait(byte.Parse(dfSucheVon.Text), 1000);
					}

					sendAndWait(byte.Parse(dfSuchePattern1.Text), 1000);
					// Unlike pbSuchen_Click, the second pattern is required here: an empty field
					// makes byte.Parse throw.
					sendAndWait(byte.Parse(dfSuchePattern2.Text), 1000);
					// C# evaluates operands left to right, so the first byte read is the high
					// part: 0x01 then 0x2C gives 1 * 256 + 44 = 300.
					nPage = read1Byte() * 256 + read1Byte();
					mlFindResult.Text = mlFindResult.Text + nPage + "  0x" + string.Format("{0:X02}", read1Byte()) + "\r\n";
				
					bPing = true;
					Cursor = Cursors.Default;
				}
			}
			catch(System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
			Cursor = Cursors.Default;
			serialPortAlco.ReadTimeout = 1000;
			bPing = true;
		}
		
		/// <summary>
		/// Writes to EEPROM through speicherWrite once page, position, data and repeat are all
		/// within 0..255. The range byte is 1 for low and 2 for high EEPROM; if neither button is
		/// checked, writing is refused. The result line shows 1 when the device acknowledged the
		/// write and 0 otherwise.
		/// </summary>
		void pbSpeicherManipulation_Click(object sender, System.EventArgs e)
		{
			byte bereich = 0; //Default
			try
			{
				int nPage = get_int_from_text("Page", dfPageWrite.Text);
				int nPosition = get_int_from_text("Position", dfPosWrite.Text);
				int nData = get_int_from_text("data", dfDataWrite.Text);
				int nRepeat = get_int_from_text("Repeat", dfRepeatWrite.Text);
				if(nPage > -1 && nPosition > -1 && nData > -1 && nRepeat > -1 && nPage < 256 && nPosition < 256 && nData < 256 && nRepeat < 256)
				{
					tabDebugmodus.Refresh();
					if(rbEEPROMlowSpManipul.Checked == true)
					{
						mitschneidenBefehl("EEPROM Bereich low");
						bereich = 1;
					}
					else if(rbEEPROMhighSpManipul.Checked == true)
					{
						mitschneidenBefehl("EEPROM Bereich high");
						bereich = 2;
					}
					if(bereich > 0)
					{
						int nRueckgabewert = 0;
						if(speicherWrite(bereich, (byte) nPage, (byte) nPosition, (byte) nData, (byte) nRepeat))
						{
							nRueckgabewert = 1;
						}
						setOutput(1, nRueckgabewert);
					}
					else
					{
						System.Windows.Forms.MessageBox.Show("Schreiboperationen auf den Controller Memory sind nicht möglich!");
					}
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("Data/Repeat/Page/Position müssen zwischen 0 und 255 liegen.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch(System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}
		
		/// <summary>
		/// Sends function 3, then range, page, position, data and repeat in that order, and returns
		/// true only if the single answer byte is 1. The 200 ms pause comes before the debug check,
		/// so back-to-back calls as in kopfdatenkopieren are spaced out. bPing is reset here only
		/// on the confirmed path; GerätDebugModus handles the other one.
		/// </summary>
		bool speicherWrite(byte bereich, byte page, byte position, byte data, byte repeat)
		{
			bool bAck = false;
			System.Threading.Thread.Sleep(200);
			if(GerätDebugModus())
			{
				mitschneidenBefehl("Memory manipulieren");
				send1Byte("3");										//Funktion 3: Memory manipulieren
				mitschneidenBefehl("Bereich");
				send1Byte(bereich);
				mitschneidenBefehl("Page");
				send1Byte(page);
				mitschneidenBefehl("Position " + position);
				send1Byte(position);
				mitschneidenBefehl("Data " + data);
				send1Byte(data);
				mitschneidenBefehl("Repeat " + repeat);
				send1Byte(repeat);
				// The answer timeout grows with repeat as 100 * (repeat + 1) + 1000: repeat 0
				// passes 1100 and repeat 9 passes 2000.
				if(read1Byte(100 * (repeat + 1) + 1000) == 1) // Rückgabe 1 = Schreibvorgang erfolgreich
					bAck = true;
				bPing = true;
			}
			return bAck;
		}
		
		/// <summary>
		/// Copies header data within high EEPROM. It reads page 255 with one 256-byte query, then
		/// writes chosen bytes from offsets 178 to 255 one at a time to fixed positions on pages
		/// 254 and 255. Each write runs only if every earlier one was acknowledged, so the first
		/// failure stops the chain and leads to an error log entry and a message.
		/// </summary>
		private void kopfdatenkopieren()
	  	{

	  		bPing = false;
	  		mitschneidenBefehl("Pruefen ob Geraet Debugmodus unterstuetzt");
            // The support check calls sendAndWait directly, so the output fields are not cleared
            // here; each speicherWrite below still runs the full GerätDebugModus check again.
            if(sendAndWait(KommandoDebug, 1000))
            {
            	Cursor = Cursors.WaitCursor;
				mitschneidenBefehl("Speicherabfrage (Kopfdaten)");
				send1Byte(1);
				mitschneidenBefehl("Typ EEPROM");
				send1Byte(0);
				mitschneidenBefehl("Bereich high");
				send1Byte(1);
				mitschneidenBefehl("Page 255");
				send1Byte(255);
				byte[] speicherBytes = new byte[256];
				for(int i = 0; i < 256; i++)
				{
					speicherBytes[i] = (byte) read1Byte();
				}
				
				// Range 2 is high EEPROM, the same value pbSpeicherManipulation_Click uses; repeat
				// 0 gives each write the shortest answer timeout, 1100.
				byte repeat = 0;
				byte bereich = 2;
				
				// A one-second pause separates the 256-byte read from the first write.
				System.Threading.Thread.Sleep(1000);
				
				
				bool bSchreibvorgang = true;
				
				// The writes follow ascending source offset; the target positions are not
				// sequential and some source offsets are skipped, so the order of writes on the
				// device jumps between pages 254 and 255.
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 18, speicherBytes[178], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 0, speicherBytes[183], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 1, speicherBytes[184], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 28, speicherBytes[187], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 29, speicherBytes[188], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 11, speicherBytes[189], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 12, speicherBytes[190], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 17, speicherBytes[191], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 19, speicherBytes[197], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 20, speicherBytes[198], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 21, speicherBytes[199], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 22, speicherBytes[200], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 23, speicherBytes[201], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 24, speicherBytes[202], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 25, speicherBytes[203], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 26, speicherBytes[204], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 27, speicherBytes[205], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 28, speicherBytes[206], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 29, speicherBytes[207], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 30, speicherBytes[208], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 31, speicherBytes[209], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 32, speicherBytes[210], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 33, speicherBytes[211], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 34, speicherBytes[212], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 15, speicherBytes[213], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 16, speicherBytes[214], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 8, speicherBytes[215], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 9, speicherBytes[216], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 10, speicherBytes[217], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 10, speicherBytes[218], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 11, speicherBytes[219], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 12, speicherBytes[220], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 13, speicherBytes[221], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 14, speicherBytes[222], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 15, speicherBytes[223], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 0, speicherBytes[224], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 1, speicherBytes[225], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 2, speicherBytes[226], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 3, speicherBytes[227], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 4, speicherBytes[228], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 5, speicherBytes[229], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 6, speicherBytes[230], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 7, speicherBytes[231], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 8, speicherBytes[232], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 9, speicherBytes[233], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 17, speicherBytes[234], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 18, speicherBytes[235], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 19, speicherBytes[236], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 20, speicherBytes[237], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 5, speicherBytes[239], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 6, speicherBytes[240], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 7, speicherBytes[241], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 2, speicherBytes[242], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 3, speicherBytes[243], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 4, speicherBytes[244], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 13, speicherBytes[245], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 254, 14, speicherBytes[246], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 25, speicherBytes[247], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 26, speicherBytes[248], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 27, speicherBytes[249], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 21, speicherBytes[252], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 22, speicherBytes[253], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 23, speicherBytes[254], repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 24, speicherBytes[255], repeat);
				// The last two writes store the constant 85 at page 255, positions 16 and 30, and
				// run only when every copy before them succeeded.
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 16, 85, repeat);
				if(bSchreibvorgang)
					bSchreibvorgang = speicherWrite(bereich, 255, 30, 85, repeat);
				if(bSchreibvorgang == false)
				{
					bPing = true;
					errorlog("Fehler beim Kopieren der Kopfdaten. Keine Rückmeldung vom Gerät.", null, true);
					System.Windows.Forms.MessageBox.Show("Fehler beim Kopieren der Kopfdaten. Keine Rückmeldung vom Gerät.", "Debugmodus", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
            	
            }
            else
            {
            	bPing = true;
				System.Windows.Forms.MessageBox.Show("Das Gerät unterstützt den Debugmodus nicht.", "Debugmodus", MessageBoxButtons.OK, MessageBoxIcon.Error);            	
            }
	  		// bPing ends true on every path out of the method.
	  		bPing = true;
	  	}
		
		/// <summary>
		/// setOutput(13, 0) adds a result line with 0 whether the copy worked or not; failures show
		/// only through the message inside kopfdatenkopieren.
		/// </summary>
		void pbKDkopieren_Click(object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			kopfdatenkopieren();
			setOutput(13, 0);
			Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// Function 4 is a write test: after the code byte come a selector, page, position and
		/// data, and the single answer byte is shown under nButton. The log label takes the
		/// position from dfPosWrite, not from the argument.
		/// </summary>
		void speicherWriteTest(int nButton, byte Function, byte page, byte position, byte data)
		{
			if(GerätDebugModus())
			{
				mitschneidenBefehl("Funktionstest Write");
				send1Byte("4");			//Funktion 4: Function_Test_Write
				mitschneidenBefehl("Function");
				send1Byte(Function);
				mitschneidenBefehl("Page");
				send1Byte(page);
				mitschneidenBefehl("Position " + dfPosWrite.Text);
				send1Byte(position);
				mitschneidenBefehl("Data " + data);
				send1Byte(data);
				setOutput(nButton, read1Byte());
				bPing = true;
			}
		}
		
		
		/// <summary>
		/// The selector is 0 or 1, chosen by the high EEPROM button; the Head and Operation
		/// handlers below use the fixed selectors 2 and 3 and report under 3 and 4. Only negative
		/// input is rejected here, and the byte casts keep the low eight bits, so 300 is sent as
		/// 44.
		/// </summary>
		void pbWriteAlcoData_Click(object sender, System.EventArgs e)
		{
			byte nFunction = 0;
			if(rbEEPROMhighSpManipul.Checked == true)
				nFunction = 1;
			int nPage = get_int_from_text("Page", dfPageWrite.Text);
			int nPosition = get_int_from_text("Position", dfPosWrite.Text);
			int nData = get_int_from_text("data", dfDataWrite.Text);
			if(nPage > -1 && nPosition > -1 && nData > -1)
			{
				speicherWriteTest(2, nFunction,(byte) nPage,(byte) nPosition,(byte) nData);
			}
		}
		void pbWriteHeadData_Click(object sender, System.EventArgs e)
		{
			int nPage = get_int_from_text("Page", dfPageWrite.Text);
			int nPosition = get_int_from_text("Position", dfPosWrite.Text);
			int nData = get_int_from_text("data", dfDataWrite.Text);
			if(nPage > -1 && nPosition > -1 && nData > -1)
			{
				speicherWriteTest(3, 2,(byte) nPage,(byte) nPosition,(byte) nData);
			}
		}
		void pbWriteOperationData_Click(object sender, System.EventArgs e)
		{
			int nPage = get_int_from_text("Page", dfPageWrite.Text);
			int nPosition = get_int_from_text("Position", dfPosWrite.Text);
			int nData = get_int_from_text("data", dfDataWrite.Text);
			if(nPage > -1 && nPosition > -1 && nData > -1)
			{
				speicherWriteTest(4, 3,(byte) nPage,(byte) nPosition,(byte) nData);
			}
		}
		
		/// <summary>
		/// Read counterpart of speicherWriteTest: function 5, then selector, page and position,
		/// with the answer byte shown under nButton. The three handlers below use the same
		/// selectors as the write tests and report under 6, 7 and 8.
		/// </summary>
		void speicherReadTest(int nButton, byte Function, byte page, byte position)
		{
			if(GerätDebugModus())
			{
				mitschneidenBefehl("Funktionstest EEPROM-Read");
				send1Byte("5");			//Funktion 5: Function_EEPROM_Read
				mitschneidenBefehl("Function");
				send1Byte(Function);
				mitschneidenBefehl("Page");
				send1Byte(page);
				mitschneidenBefehl("Position " + dfPosWrite.Text);
				send1Byte(position);
				setOutput(nButton, read1Byte());
				bPing = true;
			}
		}
		void pbReadAlcoData_Click(object sender, System.EventArgs e)
		{
			byte nFunction = 0;
			if(rbEEPROMhighSpManipul.Checked == true)
				nFunction = 1;
			int nPage = get_int_from_text("Page", dfPageWrite.Text);
			int nPosition = get_int_from_text("Position", dfPosWrite.Text);
			if(nPage > -1 && nPosition > -1)
			{
				speicherReadTest(6, nFunction,(byte) nPage,(byte) nPosition);
			}
		}
		void pbReadHeadData_Click(object sender, System.EventArgs e)
		{
			int nPage = get_int_from_text("Page", dfPageWrite.Text);
			int nPosition = get_int_from_text("Position", dfPosWrite.Text);
			if(nPage > -1 && nPosition > -1)
			{
				speicherReadTest(7, 2,(byte) nPage,(byte) nPosition);
			}
		}
		void pbReadOperationData_Click(object sender, System.EventArgs e)
		{
			int nPage = get_int_from_text("Page", dfPageWrite.Text);
			int nPosition = get_int_from_text("Position", dfPosWrite.Text);
			if(nPage > -1 && nPosition > -1)
			{
				speicherReadTest(8, 3,(byte) nPage,(byte) nPosition);
			}
		}
		/// <summary>
		/// Function 6 takes no parameters and passes the larger value 10000 to read1Byte for its
		/// single answer byte.
		/// </summary>
		void pbChecksummeErstellen_Click(object sender, System.EventArgs e)
		{
			if(GerätDebugModus())
			{
				mitschneidenBefehl("Funktionstest Checksumme Erstellen");
				send1Byte("6");			//Funktion 6: Checksumme erstellen
				setOutput(14, read1Byte(10000));
				bPing = true;
			}
		}
		/// <summary>
		/// Function 7 requests a CRC over a range: a memory type byte (0 low EEPROM, 1 high EEPROM,
		/// 2 controller memory), then page, position and length as one byte each.
		/// </summary>
		void pbCalculateCRC_Click(object sender, System.EventArgs e)
		{
			int nPage = get_int_from_text("Page", dfPageWrite.Text);
			int nPosition = get_int_from_text("Position", dfPosWrite.Text);
			int nLen = get_int_from_text("Repeat/Len", dfRepeatWrite.Text);
			if(nPage > -1 && nPosition > -1 && nLen > -1)
			{
				if(GerätDebugModus())
				{
					mitschneidenBefehl("Funktionstest Calculate CRC");
					send1Byte("7");		//Funktion 7: CRC berechnen
					mitschneidenBefehl("Speichertyp");
					if(rbEEPROMlowSpManipul.Checked == true)
					{
						send1Byte(0);
					}
					if(rbEEPROMhighSpManipul.Checked == true)
					{
						send1Byte(1);
					}
					if(rbControllerMemorySpManipulation.Checked == true)
					{
						send1Byte(2);
					}
					mitschneidenBefehl("Page");
					send1Byte((byte) nPage);
					mitschneidenBefehl("Position " + dfPosWrite.Text);
					send1Byte((byte) nPosition);
					mitschneidenBefehl("Länge " + dfRepeatWrite.Text);
					send1Byte((byte) nLen);
					// The result has 16 bits, low byte first, and only the first read passes
					// 10000. Example: 0x34 then 0x12 gives 0x34 + (0x12 << 8) = 0x1234, and
					// setOutput shows all of it because {0:X02} only sets a minimum width.
					int nChecksumme = read1Byte(10000);
					nChecksumme += (read1Byte() << 8);
					bPing = true;
					setOutput(5, nChecksumme);
				}
			}
		}
		
		/// <summary>
		/// Turns a text field into a number for the handlers, which treat -1 as invalid. Blanks at
		/// either end are trimmed and case is ignored; a 0x prefix selects hex and anything else is
		/// decimal, so " 0x1f " gives 31 and "42" gives 42. Empty text and parse errors show a
		/// message naming the field and return -1. A negative decimal such as -5 is returned as it
		/// is and fails the callers' &gt; -1 checks.
		/// </summary>
		int get_int_from_text(String name, String wert)
		{
			int nRueckgabewert = -1;
			
			try
			{
				wert = wert.Trim().ToUpper();
				if(wert == "")
				{
					System.Windows.Forms.MessageBox.Show("Das Datenfeld '" + name + "' muss gefüllt sein!");
				}
				else if(wert.StartsWith("0X"))
				{
					nRueckgabewert = Convert.ToInt32(wert.Substring(2), 16);
				}
				else
				{
					nRueckgabewert = int.Parse(wert);
				}
			}
			catch(System.Exception e)
			{
				nRueckgabewert = -1;
				System.Windows.Forms.MessageBox.Show("Fehler im Datenfeld  '" + name + "'!\r\n" + e.ToString());
			}
			return nRueckgabewert;
		}
		
		void clearOutput()
		{
			dfOutput.Text = "";
			dfOutputHex.Text = "";
		}
		
		/// <summary>
		/// Newest first: the line with function number, time, decimal and hex value is put in front
		/// of mlResult, while dfOutput and dfOutputHex hold only the latest value.
		/// </summary>
		void setOutput(int nFunktion, int nOutput)
		{
			mlResult.Text = nFunktion + "  " + System.DateTime.Now.ToLongTimeString() + " " + nOutput + "  0x" + string.Format("{0:X02}", nOutput) + "\r\n" + mlResult.Text;
			dfOutput.Text = nOutput.ToString();
			dfOutputHex.Text = "0x" + string.Format("{0:X02}", nOutput);
		}
		
		void pbFlashErase_Click(object sender, System.EventArgs e)
		{
			if(GerätDebugModus())
			{
				mitschneidenBefehl("Funktionstest Flash_Erase");
				send1Byte("8");
				setOutput(15, read1Byte());
				bPing = true;
			}
		}
		
		/// <summary>
		/// Function 9 sends page and position as single bytes, then data as 16 bits, high byte
		/// first: 0x1234 goes out as 0x12, then 0x34. The answer is shown under 16.
		/// </summary>
		void pbFlashWrite_Click(object sender, System.EventArgs e)
		{
			int nPage = get_int_from_text("Page", dfPageWrite.Text);
			int nPosition = get_int_from_text("Position", dfPosWrite.Text);
			int nData  = get_int_from_text("Data", dfDataWrite.Text);
			if(nPage > -1 && nPosition > -1 && nData > -1)
			{
				if(GerätDebugModus())
				{
					mitschneidenBefehl("Funktionstest Flash_Write");
					send1Byte(9);
					send1Byte((byte) nPage);
					send1Byte((byte) nPosition);
					send1Byte((byte)(nData >> 8));
					send1Byte((byte)(nData & 255));
					setOutput(16, read1Byte());
					bPing = true;
				}
			}
		}
		
		void pbFlashRead_Click(object sender, System.EventArgs e)
		{
			int nPage = get_int_from_text("Page", dfPageWrite.Text);
			int nPosition = get_int_from_text("Position", dfPosWrite.Text);
			if(nPage > -1 && nPosition > -1)
			{
				if(GerätDebugModus())
				{
					mitschneidenBefehl("Funktionstest Flash_Read");
					send1Byte(10);
					send1Byte((byte) nPage);
					send1Byte((byte) nPosition);
					setOutput(17, read1Byte());
					bPing = true;
				}
			}
		}
		
		
		
		/// <summary>
		/// Functions 11 to 16 send no parameters and read one status byte. The EEPROM CRC check and
		/// the copy, sync and recover functions pass 10000 for that read.
		/// </summary>
		void pbCheckCRC_HeadData_EEPROM_Click(object sender, System.EventArgs e)
		{
			if(GerätDebugModus())
			{
				mitschneidenBefehl("Funktionstest Check CRC Head-Data EEPROM");
				send1Byte(11);
				setOutput(18, read1Byte(10000));
				bPing = true;
			}
		}
		void pbCheckCRC_HeadData_Flash_Click(object sender, System.EventArgs e)
		{
			if(GerätDebugModus())
			{
				mitschneidenBefehl("Funktionstest Check CRC Head-Data Flash");
				send1Byte(12);
				setOutput(19, read1Byte());
				bPing = true;
			}
		}
		void pbClear_Click(object sender, System.EventArgs e)
		{
			clearOutput();
		}
		void pbCopyHeadDataEEPORM_Flash_Click(object sender, System.EventArgs e)
		{
			if(GerätDebugModus())
			{
				mitschneidenBefehl("Funktionstest Copy Head-Data EEPROM Flash");
				send1Byte(13);
				setOutput(20, read1Byte(10000));
				bPing = true;
			}
		}
		void pbCopyHeadDataFlash_EEPROM_Click(object sender, System.EventArgs e)
		{
			if(GerätDebugModus())
			{
				mitschneidenBefehl("Funktionstest Copy Head-Data Flash EEPROM");
				send1Byte(14);
				setOutput(21, read1Byte(10000));
				bPing = true;
			}
		}
		void pbSyncHeadData_Click(object sender, System.EventArgs e)
		{
			if(GerätDebugModus())
			{
				mitschneidenBefehl("Funktionstest Sync Head-Data");
				// Functions 15 and 16 send their code with sendAndWait instead of send1Byte and
				// then read the answer.
				sendAndWait(15, 1000);
				setOutput(9, read1Byte(10000));
				bPing = true;
			}
		}
		void pbRecover_Memory_Pointer_Click(object sender, System.EventArgs e)
		{
			if(GerätDebugModus())
			{
				mitschneidenBefehl("Funktionstest Recover_Memory_Pointer");
				sendAndWait(16, 1000);
				setOutput(10, read1Byte(10000));
				bPing = true;
			}
		}
		
		/// <summary>
		/// Reads one measurement record: function 17, the record number from dfPosWrite as two
		/// bytes, high first, then a count of bytes that depends on nSoftwareversion, which is 38
		/// for 1000, 25 for 860 and 9 otherwise. Bytes are stored from index 1 and index 0 stays
		/// zero, so the 40-byte buffer fits the longest case. Version 1000 gets its own dialog.
		/// </summary>
		void pbReadMessdatensatz_Click(object sender, System.EventArgs e)
	  	{
			  	int nMessdatensatz = get_int_from_text("Position", dfPosWrite.Text);
				byte[] speicherBytes = new byte[40];
			  	
				if(nMessdatensatz > -1)
				{
					if(GerätDebugModus())
			  		{
						
			  			mitschneidenBefehl("MessDatensatz aus dem Controller holen");
						send1Byte(17);
						send1Byte((byte) ((nMessdatensatz >> 8) & 255));
						send1Byte((byte) (nMessdatensatz & 255));
						int nMaxBytes = 9;
			  			if(nSoftwareversion == 860)
			  			{
			  				nMaxBytes = 25;
			  			}
			  			if(nSoftwareversion == 1000)
			  			{
			  				nMaxBytes = 38;
			  			}
						for(int i = 1; i <= nMaxBytes; i ++)
						{
							speicherBytes[i] = (byte) read1Byte();
						}
						setOutput(11, nMessdatensatz);
						bPing = true;
						if(nSoftwareversion == 1000)
						{
							dlgDebugMessdatensatzAustralien fDebugMessdatensatzAustralien = new dlgDebugMessdatensatzAustralien(this, nMessdatensatz, speicherBytes, nMaxBytes);
							fDebugMessdatensatzAustralien.Show();
						}
						else
						{
							dlgDebugMessdatensatz fDebugMessdatensatz = new dlgDebugMessdatensatz(this, nMessdatensatz, speicherBytes, nMaxBytes);
							fDebugMessdatensatz.Show();
						}
					}
				}
		}
		
		/// <summary>
		/// Writes a record with function 18 in the layout pbReadMessdatensatz reads: record number
		/// high then low, then speicherBytes[1..Datensatzlänge], so the array needs at least
		/// Datensatzlänge + 1 elements. No answer byte is read.
		/// </summary>
		public void WriteMessdatensatz(int nMessdatensatz, byte[] speicherBytes, int Datensatzlänge)
	  	{
	  		if(GerätDebugModus())
	  		{
				mitschneidenBefehl("MessDatensatz in den Controller schreiben");
				send1Byte(18);
				send1Byte((byte) ((nMessdatensatz >> 8) & 255));
				send1Byte((byte) (nMessdatensatz & 255));
				for(int i = 1; i <= Datensatzlänge; i ++)
				{
					send1Byte(speicherBytes[i]);	
				}
				bPing = true;
	  		}
	  	}
		
		/// <summary>
		/// Command 38 is both the request and the support check: if sendAndWait does not succeed
		/// with 200, the message says the feature is missing. Seven values are read into indexes 1
		/// to 7. This path does not use GerätDebugModus.
		/// </summary>
		void pbUK_GrenzwerteAuslesen_Click(object sender, System.EventArgs e)
	  	{
			
			bPing = false;
			byte[] speicherBytes = new byte[8];
			
			mitschneidenBefehl("UK Grenzwerte aus dem Controller holen");
			if(sendAndWait(38, 200))
			{
				for(int i = 1; i <= 7; i ++)
				{
					speicherBytes[i] = (byte) read1Byte();
				}
				bPing = true;
				dlgDebugUK_Grenzwerte fDebugUK_Grenzwerte = new dlgDebugUK_Grenzwerte(this, speicherBytes);
				fDebugUK_Grenzwerte.Show();
			}
			else
			{
				bPing = true;
	  			System.Windows.Forms.MessageBox.Show("This feature is not supported! Update device Software!");
			}
	  	}
		
		/// <summary>
		/// Sends command 39, then speicherBytes[1..7]; if the command is not confirmed, nothing
		/// more is sent and no message appears.
		/// </summary>
		public void WriteUK_Grenzwerte(byte[] speicherBytes)
	  	{
			bPing = false;
			mitschneidenBefehl("UK Grenzwerte in den Controller schreiben");
			if(sendAndWait(39, 200))
			{
				for(int i = 1; i <= 7; i ++)
				{
					send1Byte(speicherBytes[i]);	
				}
				
			}
			bPing = true;
	  	}
		
		/// <summary>
		/// Same pattern as the UK pair, with commands 42 and 43 and three values at indexes 1 to 3.
		/// </summary>
		void pbNL_GrenzwerteAuslesen_Click(object sender, System.EventArgs e)
	  	{
			
			bPing = false;
			byte[] speicherBytes = new byte[4];
			
			mitschneidenBefehl("NL Grenzwerte aus dem Controller holen");
			if(sendAndWait(42, 200))
			{
				for(int i = 1; i <= 3; i ++)
				{
					speicherBytes[i] = (byte) read1Byte();
				}
				bPing = true;
				dlgDebugNL_Grenzwerte fDebugNL_Grenzwerte = new dlgDebugNL_Grenzwerte(this, speicherBytes);
				fDebugNL_Grenzwerte.Show();
			}
			else
			{
				bPing = true;
	  			System.Windows.Forms.MessageBox.Show("This feature is not supported! Update device Software!");
			}
	  	}
		
		public void WriteNL_Grenzwerte(byte[] speicherBytes)
	  	{
			bPing = false;
			mitschneidenBefehl("NL Grenzwerte in den Controller schreiben");
			if(sendAndWait(43, 200))
			{
				for(int i = 1; i <= 3; i ++)
				{
					send1Byte(speicherBytes[i]);	
				}
				
			}
			bPing = true;
	  	}
		
		/// <summary>
		/// Check run before most debug functions: clears the output fields, clears bPing and sends
		/// KommandoDebug. On success it returns true with bPing still false, so the caller must set
		/// bPing again after its exchange; on failure it resets bPing and the cursor itself and
		/// shows a message.
		/// </summary>
		bool GerätDebugModus()
		{
			bool bRueckgabewert = false;
			clearOutput();
			bPing = false;
			mitschneidenBefehl("Pruefen ob Geraet Debugmodus unterstuetzt");
	 		if(sendAndWait(KommandoDebug, 1000))
	      	{
		      	bRueckgabewert = true;
	      	}
	      	else
	      	{
	      		bPing = true;
	      		Cursor = Cursors.Default;
				System.Windows.Forms.MessageBox.Show("Das Gerät unterstützt den Debugmodus nicht.", "Debugmodus", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return bRueckgabewert;
		}
		
		/// <summary>
		/// Reads one error log header with function 20 and the entry index and returns {index,
		/// time, page, position}, or null. The first answer byte is used as the hour; at 24 or more
		/// the rest is not read. Otherwise minute, day, month, year as an offset from 2000, page
		/// and position follow.
		/// </summary>
		public Object[] ErrorLogReadKopfdaten(byte nErrorLogEintrag)
		{
			Object[] obrueckgabe = null;
			if(GerätDebugModus())
			{
				mitschneidenBefehl("ErrorLog Kopfdatensatz aus dem Controller holen");
				send1Byte(20);
				send1Byte(nErrorLogEintrag);
				int nFehlercode = read1Byte();
				if(nFehlercode < 24)
				{
					int nMinute = read1Byte();
					int nTag = read1Byte();
					int nMonat = read1Byte();
					int nJahr = read1Byte() + 2000;
					DateTime insertTime = DateTime.MinValue;
					// A month outside 1..12, or any values DateTime rejects, leaves insertTime at
					// MinValue and the result null; page and position are still read, so every
					// byte of the entry is consumed.
					if(nMonat >= 1 && nMonat <= 12)
					{
						try
						{
							insertTime = new DateTime(nJahr, nMonat, nTag, nFehlercode, nMinute, 0);
						}
						catch
						{									//Wenn keine gültigen Zeitwerte vorhanden sind
						
						}
					}
					// The page is low byte first here, unlike elsewhere: 0x10 then 0x01 gives 16 +
					// 1 * 256 = 272.
					int nPage = read1Byte();
					nPage = nPage + (read1Byte() * 256);
					int nPosition = read1Byte();
					if(insertTime != DateTime.MinValue)
					{
						obrueckgabe = new Object[4];
						obrueckgabe[0] = nErrorLogEintrag;
						obrueckgabe[1] = insertTime;
						obrueckgabe[2] = nPage;
						obrueckgabe[3] = nPosition;
					}
				}
				bPing = true;
			}
			return obrueckgabe;
		}
		
		void pbOpenErrorLog_Click(object sender, System.EventArgs e)
		{
			dlgErrorLog fErrorLog = new dlgErrorLog(this);
			fErrorLog.Show();
		}
		/// <summary>
		/// No answer byte is read for command 19, so the result line always shows 0.
		/// </summary>
		void pbCreateErrorLogEntry_Click(object sender, System.EventArgs e)
		{
			if(GerätDebugModus())
			{
				mitschneidenBefehl("Funktionstest CreateErrorLog");
				sendAndWait(19, 1000);
				setOutput(22, 0);
				bPing = true;
			}
		}
		void pbRefreshKopfdaten_Click(object sender, System.EventArgs e)
		{
			getKopfdaten();
			tabEinstellungenSetzen();
		}
		void pbTestSerialTimeoutError_Click(object sender, System.EventArgs e)
		{
			mitschneidenBefehl("Funktionstest TestSerialTimeoutError");
			sendAndWait(75, 1000);											//Test Serial Timeout
		}
		/// <summary>
		/// Sends the same command 75 as the timeout test, then after 100 ms one extra byte 0.
		/// </summary>
		void pbTestSerialEchoError_Click(object sender, System.EventArgs e)
		{
			mitschneidenBefehl("Funktionstest TestSerialEchoError");
			sendAndWait(75, 1000);											//Test Serial Timeout
			System.Threading.Thread.Sleep(100);
			send1Byte(0);
		}
		
		#endregion
	}
}
