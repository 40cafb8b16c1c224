/*
 * Prints a single portrait page from an SdPrintData object with GDI+, placing every element at
 * fixed millimetre coordinates. The constructor loads frame images from files named by the path
 * prefix plus "dr" and an index. OnBeginPrint creates the fonts and pen, OnPrintPage uses them,
 * and OnEndPrint disposes them, so the three must run in that order. OnPrintPage works out the
 * page bottom first and then draws the address block, system section, optional results box,
 * comments, signature line, usage notes and version text. PrintUseInfo stores the measured notes
 * height, which PrintVersionText reads afterwards.
 */
namespace GUI1Main
{
	using System;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.IO;
	
	/// <summary>
	/// Erzeugen des Drucklayouts
	/// </summary>
	public class SdPrintDoc : PrintDocument
	{
		#region Konstanten

		/// <summary>
		/// Left page margin. Because OnPrintPage sets PageUnit to Millimeter, all coordinates below
		/// are millimetres.
		/// </summary>
		private const int XRandLinks = 20;
		private const int XUserInfo1 = XRandLinks + 0;
		private const int YUserInfo1 = 54;

		/// <summary>
		/// Logo box: the logo is scaled to fit within 50 x 20 mm with its top-left corner at (130,
		/// 15).
		/// </summary>
		private const int XLogo = 130;
		private const int YLogo = 15;
		private const int WLogo = 50;
		private const int HLogo = 20;
		
		private const int XWr = 130;
		private const int YWr = 15;
		private const int WWr = 50;
		private const int HWr = 20;

		private const int XUserInfo2 = 130;

		private const int XClientInfo = XRandLinks + 0;
		private const int YClientInfo = 60;
		
		/// <summary>
		/// Line spacing in the system section; Zeilenabstand (4.5 mm) is used for the address
		/// blocks.
		/// </summary>
		private const float ZeilenabstandSystem = 5f;

		private const int XErgLinkerRand = 3;

		private const int XSignature = 117;
		private const int DxSignature = 60;

		private const float Zeilenabstand = 4.5f;
		/// <summary>
		/// Sizes in points, independent of PageUnit; OnBeginPrint derives 9 pt for results and 7 pt
		/// for small text from this value.
		/// </summary>
		private const int PtTextFont = 10;
		private const int PtTitelFont = 11;
		private const string Font = "Arial";
		#endregion

		#region private Variablen

		/// <summary>
		/// Page bottom in whole millimetres, recomputed on each page; the signature and usage notes
		/// positions are derived from it.
		/// </summary>
		private int _yRandUnten;

        private Pen _pen;
		private Font _textFont;
		private Font _textFontResult;
		private Font _textFontSmall;
		private Font _titelFont;
		private Font _titelFontBig;

		/// <summary>
		/// Start y of the two right-hand blocks: UserInfo lines from 40 mm, UserInfoExtra lines
		/// from 60 mm.
		/// </summary>
		private	int[]				_yUserInfo2 = new int[] { 40, YClientInfo };
        private SdPrintData         _printData;

        private string              _imagePath;
		#endregion

		#region die Rechtecke des Layouts

		/// <summary>
		/// Used by PrintSystem: index 0 is the title, index 2 is column A (both 23), and index 3
		/// (74) and index 4 (81) are the bases for the inverter image and the B, C and inverter
		/// columns.
		/// </summary>
		private	int[]				x_System = new int[] { 23, 33,  23, 74, 81 };
		/// <summary>
		/// [0] frame top, [1] inverter image base, [2] first data line. PrintSystem replaces this
		/// array when a hint text exists, and the replacement stays for any later page printed by
		/// this instance.
		/// </summary>
		private	int[]				y_System = new int[] { 88, 100, 133 };		// wird in Programmablauf geändert

		/// <summary>
		/// Left and right column x of the results box; y_Ergebnisse[0] is the top of both column
		/// frames.
		/// </summary>
		private	int[]				x_Ergebnisse = new int[] { 20, 105 };
		private	int[]				y_Ergebnisse = new int[] { 182, 190 };

		private	int[]				_yComments = new int[] { 232, 237 };

		/// <summary>
		/// Width of the usage notes block (165 mm); its right edge at 185 mm also aligns the
		/// version text.
		/// </summary>
		private int					laengeNutzung = XUserInfo1 + 145;
		#endregion

		/// <summary>
		/// Set by PrintUseInfo from the measured text and read by PrintVersionText, so PrintUseInfo
		/// must run first.
		/// </summary>
		private float				_hoeheNutzung = 12;
		private float				linienbr = 0.4f;

		/// <summary>
		/// Defaults only; OnPrintPage overwrites both from the page bottom.
		/// </summary>
		private	int					_ySignature		= 270;
		private int					_yNutzungshinweise = 276;

		private	Color				_lineColor = Color.Black;

		/// <summary>
		/// Frame images by index: 0 system frame, 2 results column frame, 3 result row, 4 results
		/// column bottom, 5 comments header.
		/// </summary>
		private	Image[]				_imgPrint = new Image[6];

		#region Konstruktoren

		/// <summary>
		/// Images are loaded at construction; missing files leave null entries, which PrintImage
		/// skips.
		/// </summary>
		public SdPrintDoc(string pfad, SdPrintData printData)
		{
            InitPicture(pfad);
            _printData = printData;
		}
		#endregion

		#region Ausgabe 

		#region Metrik der Druckseite (150x200mm)

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;
			g.PageUnit = GraphicsUnit.Millimeter;

			Rectangle x = e.PageBounds;
			int y = x.Bottom;
			
			// PageBounds is in hundredths of an inch. Multiplying by 10 and passing it as
			// thousandths keeps precision through the integer Convert, and dividing afterwards
			// gives whole mm. For A4, 1169 becomes 11690, which converts to 2969 tenths of a mm,
			// giving 296 mm.
			_yRandUnten = PrinterUnitConvert.Convert(y * PtTextFont, PrinterUnit.ThousandthsOfAnInch, PrinterUnit.TenthsOfAMillimeter);
			_yRandUnten /= PtTextFont;


			// For A4 this gives 270 and 276, the same as the field defaults.
			_ySignature = _yRandUnten - 26;
			_yNutzungshinweise = _yRandUnten - 20;

			PrintAdresse(g);
			PrintSystem(g);
			// Only the results box is skipped on null; the other sections read their arrays
			// without a check.
			if (_printData.ResultEntries != null)
			{
                PrintResults(g);
            }
			PrintComments(g);
			PrintSignature(g);
			PrintUseInfo(g);
			PrintVersionText(g);
            
			// The layout always fits on one page.
			e.HasMorePages = false;
		}
		#endregion

		/// <summary>
		/// Forces portrait and creates the fonts and pen used by every Print method; only
		/// _titelFontBig is bold.
		/// </summary>
		protected override void OnBeginPrint (PrintEventArgs e)
		{
			this.DefaultPageSettings.Landscape = false;
			
			_textFont		= new Font(Font, PtTextFont,			GraphicsUnit.Point);
			_textFontResult = new Font(Font, PtTextFont - 1,		GraphicsUnit.Point);
			_textFontSmall	= new Font(Font, PtTextFont - 3,		GraphicsUnit.Point);
			_titelFont		= new Font(Font, PtTitelFont,			GraphicsUnit.Point);
			_titelFontBig	= new Font(Font, PtTitelFont,			FontStyle.Bold, GraphicsUnit.Point);

			_pen = new Pen(_lineColor, linienbr);
		}

		/// <summary>
		/// Releases what OnBeginPrint created once printing has finished.
		/// </summary>
		protected override void OnEndPrint (PrintEventArgs e)
		{
			_textFont.Dispose();
			_textFontResult.Dispose();
			_textFontSmall.Dispose();
			_titelFont.Dispose();
			_titelFontBig.Dispose();

			_pen.Dispose();
		}

		#region private Methoden

		/// <summary>
		/// The file name is pfad + "dr" + index with no extension or separator added, so pfad must
		/// already end in one. Any load failure leaves that slot null.
		/// </summary>
		private void InitPicture(string pfad)
		{
            _imagePath = pfad;
            for (int i = 0; i < _imgPrint.Length; i++)
            {
                try
                {
                    _imgPrint[i] = Image.FromFile(_imagePath + "dr" + i);
                }
                catch
                {
                    _imgPrint[i] = null;
                }
            }
		}

		#region Ausgabe des Kunden

		private	void PrintAdresse(Graphics g)
		{
            string UserInfoTxt = string.Empty;
            StringFormat stringFormat_oben_links = new StringFormat(StringFormatFlags.LineLimit);
            stringFormat_oben_links.Alignment = StringAlignment.Near;

			int i;
			// UserInfoTxt
			for (i=0; i<_printData.UserInfo.Length; i++)
			{
                UserInfoTxt += _printData.UserInfo[i];
				if (i != _printData.UserInfo.Length - 1) UserInfoTxt += " - ";
			}
			g.DrawString(UserInfoTxt,
				_textFontSmall, Brushes.Black,
				XUserInfo1, YUserInfo1,
				stringFormat_oben_links);

			// Kundenadresse
			float	y = YClientInfo;
			foreach (string clientLine in _printData.ClientInfo)
			{
				g.DrawString(clientLine,
					_textFont, Brushes.Black,
					XClientInfo, y,
					stringFormat_oben_links);
				y += Zeilenabstand;
			}
							
			
			if (!string.IsNullOrEmpty(_printData.LogoName) && File.Exists(_printData.LogoName))
			{
				Image imgLogo = Image.FromFile(_printData.LogoName);
				// Size in mm = pixels * 25.4 / dpi, e.g. 300 px at 300 dpi gives 25.4 mm.
				float lhc = imgLogo.Height * 25.4f / imgLogo.HorizontalResolution;
				float lwc = imgLogo.Width * 25.4f / imgLogo.VerticalResolution;
				float	aspectRatioOld;
				aspectRatioOld = (float)imgLogo.Height / imgLogo.Width;

				// Höhe zuerst anpassen
				if (lhc > HLogo)
				{
					lhc = HLogo;
					lwc = HLogo / aspectRatioOld;
				}

				// zu breit!
				if (lwc > WLogo)
				{
					lhc = WLogo * aspectRatioOld;
					lwc = WLogo;
				}

				RectangleF rectangle = new RectangleF(
					new PointF(XLogo, YLogo),
					new SizeF(lwc, lhc));

				g.DrawImage(imgLogo, rectangle); 
				// The logo is reloaded and disposed on every page.
				imgLogo.Dispose();
			}

			// Rechte Hälfte
			y = _yUserInfo2[0];
			foreach (string userLine in _printData.UserInfo)
			{
				g.DrawString(userLine,
					_textFont, Brushes.Black,
					XUserInfo2, y,
					stringFormat_oben_links);
				y += Zeilenabstand;
			}
			y = _yUserInfo2[1];
			foreach (string userLine in _printData.UserInfoExtra)
			{
				g.DrawString(userLine,
					_textFont, Brushes.Black,
					XUserInfo2, y,
					stringFormat_oben_links);
				y += Zeilenabstand;
			}
		}
		#endregion

		private void PrintSystem(Graphics g)
		{
			RectangleF rc;
			StringFormat stringFormat;

			// andere y_System Folge wenn Überschrift bzgl. Auslastung vorhanden
			if  (_printData.HinweisErgebnisTxt != string.Empty)
			{
				y_System = new int[] { 80, 92, 125 };
				// Überschrift Bereich System zentriert
				rc = new RectangleF(x_System[1], y_System[2] + 47, 150, 20);
				stringFormat = new StringFormat();
				stringFormat.Alignment = StringAlignment.Center;
				g.DrawString(_printData.HinweisErgebnisTxt,
					_titelFontBig, Brushes.Red,
					rc, stringFormat);
			}
			// Rahmen links, Solargenerator
			PrintImage(g,	XRandLinks,	y_System[0], _imgPrint[0]);

			// Rahmen links, Wechselrichter				
			PrintImageWR(g, x_System[3] + 22, y_System[1] - 3, _printData.WRBild);

			// White title text drawn over the system frame image.
			PrintTitelBig(g,	x_System[0], y_System[0] + 0.4f, _printData.TitelSysUeb, Color.White);
			PrintTextSmall (g,	x_System[1] + 17,	y_System[2] - 5, _printData.ModTemp);

			int i;
			float	y = y_System[2];
			// In each column, the first entry is a bold heading and the rest are regular text, 5
			// mm apart.
			for (i = 0; i < _printData.SystemDataStringA.Length; i++)
			{
				if (i == 0)
				{
					PrintTitelBig(g,	x_System[2], y,
						_printData.SystemDataStringA[i]);
				}
				else
				{
					PrintText (		 g, x_System[2], y, _printData.SystemDataStringA[i]);
				}
				y += ZeilenabstandSystem;
			}
            
			int suchPos;
			
			// Hack zur Einspeiseangabe bei Multistring WRs
			if (_printData.AnzMultiEingaenge > 1)
			{
				if (_printData.AnzMultiEingaenge == 3)
				{
					y = y_System[2];
					suchPos = x_System[3] - 19;
					for (i = 0; i < _printData.SystemDataStringC.Length; i++)
					{
						if (i == 0)
						{
							PrintTitelBig(g, x_System[3] + 7, y,
								_printData.SystemDataStringC[i]);
						}
						else
						{
							PrintText (g, x_System[3] + 7, y,
								_printData.SystemDataStringC[i]);
						}
						y += ZeilenabstandSystem;
					}
				}
				else
				{
					suchPos = x_System[3] - 5;
				}

				y = y_System[2];
				for (i = 0; i < _printData.SystemDataStringB.Length; i++)
				{
					if (i == 0)
					{
						PrintTitelBig(g, suchPos, y,
							_printData.SystemDataStringB[i]);
					}
					else
					{
						PrintText ( g, suchPos, y,
							_printData.SystemDataStringB[i]);
					}
					y += ZeilenabstandSystem;
				}
			}
			// Inverter column at 106 mm, or 116 mm with three inputs to clear column C.
			y = y_System[2];
			float	x = x_System[4] + 25;
			// verschieben wenn drei WR Eingänge vorhanden sind
			if (_printData.AnzMultiEingaenge == 3)
			{
				x += 10;
			}

			for (i = 0; i < _printData.SystemDataInverter.Length; i++)
			{
				if (i == 0)
				{
					PrintTitelBig(g,	x, y, _printData.SystemDataInverter[i]);
				}
				else
				{
					PrintText (		 g, x, y, _printData.SystemDataInverter[i]);
				}
				y += ZeilenabstandSystem;
			}
		}

#region Ausgabe der Ergebnisbox

		/// <summary>
		/// The left column gets the larger half: anz = n - n/2, so 5 entries split into 3 and 2.
		/// With a single entry, no right frame is drawn.
		/// </summary>
		private void PrintResults(Graphics g)
		{
			string[] txts;
			txts = _printData.ResultEntries;

			// in 2 Spalten aufteilen
			int	anz = txts.Length - txts.Length / 2;

			// Rahmen links
			PrintImage(g,				x_Ergebnisse[0], y_Ergebnisse[0], _imgPrint[2]);
			PrintTitelBig(g, x_Ergebnisse[0] + XErgLinkerRand, y_Ergebnisse[0] + 0.9f, _printData.TitelTechDat, 
						Color.White);

			int i = 1;
			int j = 0;	//linke Spalte
			float y = 6;
			float	yh = 6.25f;
			float	ys = 188.45f;
			// y is reused here as pixels per mm (dpi / 25.4). The row height and the first row
			// position (frame top + frame height - row height) come from the images; without both
			// images, 6.25 mm and 188.45 mm are used.
			if (_imgPrint[3] != null && _imgPrint[2] != null)
			{
				y = _imgPrint[3].HorizontalResolution / 25.4f ;
				yh= _imgPrint[3].Height / y;
				ys = y_Ergebnisse[0] + _imgPrint[2].Height / y - yh;
			}
			float	yOldRow = ys;
			string	txt;
			int		n = 0;
			// Ergebnistexte ausgeben
			for (int k = 0; k < txts.Length; k++)
			{
				txt = txts[k];
				// i is 1 at every draw because the increment is undone after the text, so each row
				// image sits one row height below the current text. The text is offset 1 mm right
				// and down.
				PrintImage(g, x_Ergebnisse[j], yOldRow + i * yh,
					_imgPrint[3]);
				i++;

				PrintTextResult(g, x_Ergebnisse[j] + 1, yOldRow + 1, txt);
				i--;
				yOldRow += yh;
				n++;
				// After the last left-column entry, the left column is closed with the bottom
				// image, the right frame is drawn, and drawing restarts at the top row of column
				// 1.
				if (k == (anz - 1) && txts.Length > 1)
				{
					PrintImage(g,	x_Ergebnisse[0],	yOldRow,
						_imgPrint[4]);

					// Rahmen rechts
					PrintImage(g,		x_Ergebnisse[1],	y_Ergebnisse[0],
						_imgPrint[2]);

					i = 1;
					j = 1;
					// wieder in die erste Zeile
					yOldRow = ys;
				}
			}
			// Closes whichever column was written last; with no entries, this closes the left
			// column at its first row.
			PrintImage(g,	 x_Ergebnisse[j],	yOldRow,	_imgPrint[4]);
		}
		#endregion

		private void PrintComments(Graphics g)
		{
			// Only spaces are removed, so a comment made of only spaces skips the section but
			// other whitespace does not.
			string mkstr = _printData.Kommentar.Replace(" ", string.Empty);
			if (mkstr == string.Empty) return;

			PrintImage(g,		20,  _yComments[1], _imgPrint[5]);

			PrintTitelBig(g, 20, _yComments[1] + 0.4f, 
				_printData.TitelNotizen);

			// Breite der Notiz-Überschrift bestimmen
			SizeF mss = g.MeasureString(_printData.TitelNotizen, 
				_titelFontBig);

			StringFormat stringFormat_oben_links = new StringFormat();
			stringFormat_oben_links.Alignment = StringAlignment.Near;

			// Kommentar hinter der Überschrift darstellen
			RectangleF rc = new RectangleF(20 + mss.Width,
				_yComments[1] + 0.5f, 	// Highborder + header separator
				163 - mss.Width, 		// Breite Ergebnisrahmen - Titelkopflänge ie
				17);							
			
			g.DrawString(_printData.Kommentar, 
				_textFont, Brushes.Black,
				rc, 
				stringFormat_oben_links);
		}

		/// <summary>
		/// A 60 mm line from 117 to 177 mm, with the small-font label drawn at the same y.
		/// </summary>
		private void PrintSignature(Graphics g)
		{
			// Linie für Unterschrift
			g.DrawLine(_pen, XSignature, _ySignature,	XSignature + DxSignature, _ySignature);
			PrintTextSmall (g,		XSignature,	_ySignature, _printData.TitelUnterschrift);
            
		}

		private void PrintUseInfo(Graphics g)
		{
			
			StringFormat	stringFormat_oben_links = new StringFormat();
			stringFormat_oben_links.Alignment = StringAlignment.Near;
			SizeF			ms;
			// Measuring with the 165 mm width gives the wrapped height of the notes;
			// PrintVersionText uses it to place the version text below them.
			ms = g.MeasureString(_printData.Nutzungshinweise, _textFontSmall, laengeNutzung, stringFormat_oben_links);
			_hoeheNutzung = ms.Height;
			
			RectangleF rc = new RectangleF(XRandLinks, 
				_yNutzungshinweise,		// y
				laengeNutzung,			// Breite
				_hoeheNutzung);			// Höhe
			g.DrawString(_printData.Nutzungshinweise,
				_textFontSmall,Brushes.Black, rc, stringFormat_oben_links);
		}

		private void PrintVersionText(Graphics g)
		{
			// Versionsnummer vom Programm
			SizeF	ms = g.MeasureString("V1.56", _textFont);
			int		txtLen = (int)ms.Width;
			// Measured with the 10 pt font but drawn with the 7 pt font; Far alignment keeps the
			// right edge at 185 mm either way.
			int		x_vers = XRandLinks + laengeNutzung - txtLen;		// rechtsbündig bzgl. Nutzungshinweisen
			RectangleF rc = new RectangleF(x_vers, 
				_yNutzungshinweise + _hoeheNutzung,	// y
				txtLen,								// Breite
				_hoeheNutzung);						// Höhe
			StringFormat	stringFormat_oben_links = new StringFormat();
			stringFormat_oben_links.Alignment = StringAlignment.Far;
			g.DrawString("V1.56",
				_textFontSmall,Brushes.Black, rc, stringFormat_oben_links);
		}

		/// <summary>
		/// The text helpers differ only in font: each builds a left-aligned LineLimit format and
		/// draws at the given point.
		/// </summary>
		private void PrintText (Graphics g, float x, float y, string txt)
		{
			StringFormat stringFormat_oben_links = new StringFormat(StringFormatFlags.LineLimit);
			stringFormat_oben_links.Alignment = StringAlignment.Near;
			g.DrawString(txt, _textFont, Brushes.Black, x, y, stringFormat_oben_links);
		}

		private void PrintTextResult (Graphics g, float x, float y, string txt)
		{
			StringFormat stringFormat_oben_links = new StringFormat(StringFormatFlags.LineLimit);
			stringFormat_oben_links.Alignment = StringAlignment.Near;
			
			g.DrawString(txt, _textFontResult, Brushes.Black, x, y, stringFormat_oben_links);
		}

		private void PrintTextSmall (Graphics g, float x, float y, string txt)
		{
			StringFormat stringFormat_oben_links = new StringFormat(StringFormatFlags.LineLimit);
			stringFormat_oben_links.Alignment = StringAlignment.Near;
			g.DrawString(txt, _textFontSmall, Brushes.Black, x, y, stringFormat_oben_links);
		}

		private void PrintTitelBig (Graphics g, float x, float y, string txt)
		{
			PrintTitelBig(g, x, y, txt, Color.Black);
		}

		/// <summary>
		/// Creates a new brush on each call in the requested colour.
		/// </summary>
		private void PrintTitelBig (Graphics g, float x, float y, string txt, Color c)
		{
			StringFormat stringFormat_oben_links = new StringFormat(StringFormatFlags.LineLimit);
			stringFormat_oben_links.Alignment = StringAlignment.Near;

			SolidBrush	sb = new SolidBrush(c);
			g.DrawString(txt, _titelFontBig, sb, x, y, stringFormat_oben_links);
		}

		private	void PrintImage (Graphics g, float ximg, float yimg, Image image)
		{
			if (image != null)
			{
				g.DrawImage(image, new PointF(ximg, yimg));
			}
		}

		/// <summary>
		/// Draws at native size; an empty path or a missing file draws nothing.
		/// </summary>
		private	void PrintImage (Graphics g, float ximg, float yimg, string strImageName)
		{
			Image image = null;
			if (strImageName != string.Empty && File.Exists(strImageName))
			{
				image = Image.FromFile(strImageName);

				g.DrawImage(image, new PointF(ximg, yimg));
			}
		}

		/// <summary>
		/// Redraws the inverter image at 85 % into a temporary bitmap before printing it, e.g. 200
		/// x 100 px becomes 170 x 85 px.
		/// </summary>
		private	void PrintImageWR (Graphics g, float ximg, float yimg, string strImageName)
		{
			Image image = null;
			if (strImageName != string.Empty && File.Exists(strImageName))
			{
				image = Image.FromFile(strImageName);
				float	heightf = 0.85f * image.Height;
				float	widthf	= 0.85f * image.Width;
				Bitmap	bm = new Bitmap((int)widthf, (int)heightf);
				Graphics	m_g = Graphics.FromImage(bm);
				m_g.DrawImage(image, new Rectangle(0, 0, (int)widthf, (int)heightf));
				g.DrawImage(bm, new PointF(ximg, yimg));
				m_g.Dispose();
				bm.Dispose();
				image.Dispose();
			}
		}
		#endregion
        #endregion
    }
}
