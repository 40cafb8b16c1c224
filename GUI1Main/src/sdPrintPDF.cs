/*
 * Builds A4 PDF reports from an SdPrintData object with iTextSharp: a result report
 * (PrintResultPdf) and a checklist (PrintChecklistePdf). The constructor picks three base fonts
 * (regular, bold, bold-italic) by language, falling back to Helvetica, and every drawing helper
 * uses them. Each public method opens a Document with a writer on a file in the save folder, sets
 * encryption and metadata, draws everything at fixed absolute coordinates, and closes the document
 * in finally. Background pictures come from the image path plus fixed names such as "dr0".
 * PrintSystem may replace _ysystem, which moves the system block for the rest of the object's
 * life.
 */
using System;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;
using System.Windows.Forms;

namespace GUI1Main
{
    // ReSharper disable once InconsistentNaming
    public class SdPrintPdf
    {
       /// <summary>
       /// Positions are PDF points measured from the lower-left corner of an A4 page (595 x 842).
       /// XUserInfo1/YUserInfo1 place the joined one-line user info in PrintAdresse.
       /// </summary>
       private const int XUserInfo1 = 67;//Aufbau u. Inbetriebnahme
        private const int YUserInfo1 = 668;
        /// <summary>
        /// Logo box: lower-left corner at (379, 726), at most 142 wide and 57 high. PrintAdresse
        /// scales the logo into it and keeps its aspect ratio.
        /// </summary>
        private const int XLogo = 379;
        private const int YLogo = 726;
        private const int WLogo = 142;
        private const int HLogo = 57;
        private const int XUserInfo2 = 379;
        private const int XClientInfo = 67;//Kundeninformationen
        private const int YClientInfo = 648;
        /// <summary>
        /// Line pitch in points for the address blocks, so each line is drawn 13 points below the
        /// previous one.
        /// </summary>
        private const int Zeilenabstand = 13;
        private const float FontSizeTitel = 11f;//groesse der schriftart
        private const float FontSizeBig = 10f;
        private const float FontSizeSmall = 7f;

        /// <summary>
        /// Start heights for the two right-hand blocks in PrintAdresse: UserInfo lines begin at 706
        /// and UserInfoExtra lines at 649.
        /// </summary>
        private readonly int[] _yuserInfo2 = { 706, 649 };//Verantwortlich
        /// <summary>
        /// X positions for the system overview and the frames. Index 0 (65) is the left edge shared
        /// by the color panel, the comments box and the checklist frame.
        /// </summary>
        private readonly int[] _xsystem = { 65, 75, 106, 224, 238 };
        /// <summary>
        /// The two result columns start at x 65 and x 306. _yErgebnisse[0] is the first row and
        /// background baseline, and [1] is the title height.
        /// </summary>
        private readonly int[] _xErgebnisse = { 65, 306 };//Ergebnisse
        private readonly int[] _yErgebnisse = { 277, 300 };
        /// <summary>
        /// Comments box: the background image sits at y 103, and the title and text column are
        /// anchored at y 142.
        /// </summary>
        private readonly int[] _yComments = { 103, 142 };//Kom.
        private const float ZeilenabstandSystem = 13.5f;
        /// <summary>
        /// Left insets from the column edge: 10 points for the result title and 4 for each result
        /// line.
        /// </summary>
        private const int XErgLinkerRand = 10;
        private const int XErgLinkerRandKlein = 4;

        /// <summary>
        /// The signature line runs from x 338 to 508 (338 + 170) at y 62, and the caption goes 8
        /// points below it.
        /// </summary>
        private const int XSignature = 338;   //Signature
        private const int YSignature = 62;
        private const int DxSignature = 170;
        /// <summary>
        /// Usage notes table: its top edge is at y 44 and it is 444 points wide.
        /// </summary>
        private const int YNutzungshinweise = 44;
        private const int LaengeNutzung = 444;

        /// <summary>
        /// Regular, bold and bold-italic fonts. The constructor sets them once and every drawing
        /// method reads them.
        /// </summary>
        private BaseFont _baseFont;
        private BaseFont _baseFontBold;
        private BaseFont _baseFontcursive;

        private SdPrintData _printData;
        private string _imagePath;
        private string _speicherPfad;
        private string _dateiname;
        private string _sdApplicationPath;
        /// <summary>
        /// Y positions for the system overview. The array is not readonly because PrintSystem
        /// replaces it with higher values when a result notice is printed. The picture, module
        /// temperature and data columns then move up with it.
        /// </summary>
        private int[] _ysystem = { 323, 439, 454, 464, 566 };

        /// <summary>
        /// Stores the paths and print data, then picks the fonts from _printData.Sprache. A null
        /// printData throws here before any font is set.
        /// </summary>
        public SdPrintPdf(string imagePath, SdPrintData printData, string pdfSpeicherPfad, string dateiname)
        {
            _sdApplicationPath = Application.StartupPath;
            _imagePath = imagePath;
            _speicherPfad = pdfSpeicherPfad;
            _dateiname = dateiname;
            _printData =  printData;

            try
            {
                // For "ko" and "zh" the CJK fonts come from the Asian resource assembly in the
                // application start folder. All three font fields get the same face, so bold and
                // bold-italic text look like regular text in these languages.
                if (_printData.Sprache == "ko")
                {
                    BaseFont.AddToResourceSearch(_sdApplicationPath + "\\iTextAsian.dll");
                    const string baseFontName = "HYSMyeongJo-Medium";
                    const string cmap = "UniKS-UCS2-H";
                    _baseFont = BaseFont.CreateFont(baseFontName, cmap, BaseFont.EMBEDDED);
                    _baseFontBold = BaseFont.CreateFont(baseFontName, cmap, BaseFont.EMBEDDED);
                    _baseFontcursive = BaseFont.CreateFont(baseFontName, cmap, BaseFont.EMBEDDED);
                }
                else if (_printData.Sprache == "zh")
                {
                    BaseFont.AddToResourceSearch(_sdApplicationPath + "\\iTextAsian.dll");
                    const string baseFontName = "STSong-Light";
                    const string cmap = "UniGB-UCS2-H";
                    _baseFont = BaseFont.CreateFont(baseFontName, cmap, BaseFont.EMBEDDED);
                    _baseFontBold = BaseFont.CreateFont(baseFontName, cmap, BaseFont.EMBEDDED);
                    _baseFontcursive = BaseFont.CreateFont(baseFontName, cmap, BaseFont.EMBEDDED);
                }
                else
                {
                    // Other languages use Arial TrueType files from the fixed Windows font folder
                    // with Identity-H encoding, so any Unicode character in the font can be shown.
                    // Each missing file falls back on its own to a non-embedded standard 14 font
                    // with CP1252.
                    if (File.Exists("c:\\WINDOWS\\Fonts\\ARIAL.TTF"))
                    {
                        _baseFont = BaseFont.CreateFont("c:\\WINDOWS\\Fonts\\ARIAL.TTF", BaseFont.IDENTITY_H,
                                                        BaseFont.EMBEDDED);
                    }
                    else
                    {
                        _baseFont = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                    }
                    if (File.Exists("c:\\WINDOWS\\Fonts\\ARIALBD.TTF"))
                    {
                        _baseFontBold = BaseFont.CreateFont("c:\\WINDOWS\\Fonts\\ARIALBD.TTF", BaseFont.IDENTITY_H,
                                                            BaseFont.EMBEDDED);
                    }
                    else
                    {
                        _baseFontBold = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252,
                                                            BaseFont.NOT_EMBEDDED);
                    }
                    if (File.Exists("c:\\WINDOWS\\Fonts\\ARIALBI.TTF"))
                    {
                        _baseFontcursive = BaseFont.CreateFont("c:\\WINDOWS\\Fonts\\ARIALBI.TTF", BaseFont.IDENTITY_H,
                                                               BaseFont.EMBEDDED);
                    }
                    else
                    {
                        _baseFontcursive = BaseFont.CreateFont(BaseFont.HELVETICA_BOLDOBLIQUE, BaseFont.CP1252,
                                                               BaseFont.NOT_EMBEDDED);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure above, such as a missing resource assembly, resets all three fonts
                // to the Helvetica family. A document can still be written, but only CP1252
                // characters will show.
                _baseFont = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                _baseFontBold = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                _baseFontcursive = BaseFont.CreateFont(BaseFont.HELVETICA_BOLDOBLIQUE, BaseFont.CP1252,
                                                       BaseFont.NOT_EMBEDDED);
            }
        }

        /// <summary>
        /// Writes the result report to _speicherPfad\_dateiname and overwrites an existing file.
        /// Encryption and metadata are set before document.Open. Address, usage notes, signature,
        /// system block, results, comments and version are then drawn at absolute positions.
        /// DocumentException and IOException are logged to stderr and rethrown wrapped; other
        /// exceptions pass through unchanged.
        /// </summary>
        public void PrintResultPdf()
     {
         Document document = new Document(PageSize.A4);
         if (document == null)
         {
             throw new NullReferenceException("no PDF-document for " + _dateiname);
         }

         try
         {
             PdfWriter writer = PdfWriter.GetInstance(
                    document, new FileStream(_speicherPfad + "\\" + _dateiname, FileMode.Create, FileAccess.Write));

             if (writer == null)
             {
                 throw new NullReferenceException("no PDF-writer for " + _dateiname);
             }
             // set the password for the document
             writer.SetEncryption(true, null, SDesignGlobal.PdfPasswort,
                                  PdfWriter.AllowPrinting | PdfWriter.AllowCopy | PdfWriter.AllowModifyAnnotations);

             // Einstellungen der Ausgabe-Datei
             document.AddTitle(_dateiname.Replace(".pdf", string.Empty));
             document.AddSubject("PDF Druck aus LanbeTor");
             document.AddCreator("LanbeTor V1.56");
             document.AddAuthor("LanbeTor, RENMENO Technologie AG");

             // After Open the metadata is fixed. Everything below draws onto the first page,
             // either through DirectContent or through document.Add.
             document.Open();

             // Druck Informationen ==========================
             PrintAdresse(writer, document);
             // These footer parts sit at the page bottom: usage notes from y 44 downward and the
             // signature line at y 62.
             PrintUseInfo(writer);
             PrintSignature(writer);

             // Print Ergebnisse ==================================================
             PrintSystem(writer, document, _imagePath);
             // The system and result blocks load the background files dr0, dr2, dr3 and dr4 from
             // the image folder, and the comments block loads dr5. If one cannot be loaded,
             // Image.GetInstance throws, the report ends there, and finally still closes the
             // document.
             PrintResults(writer, document, _imagePath);

             // Print Comments
             PrintComments(writer, document, _imagePath);

             // The version label is right-aligned, so it ends at x 526, 20 points above the bottom
             // edge.
             PrintVersion(writer, 526, 20);

         }
         catch (DocumentException de)
         {
             Console.Error.WriteLine(de.Message);
             // The wrapper keeps the original as InnerException, so callers see a plain Exception
             // with the cause attached.
             throw new Exception("PrintResultPdf; DocumentExecption", de);
         }
         catch (IOException ioe)
         {
             Console.Error.WriteLine(ioe.Message);
             throw new Exception("PrintResultPdf; IOExecption", ioe);
         }
         finally
         {
             // Close writes the end of the file and releases the stream. It runs whether or not
             // an exception was thrown above.
             document.Close();
         }
       }

        /// <summary>
        /// Writes the checklist report to the same target path with the same encryption and
        /// metadata as PrintResultPdf. It draws a title and file name, then a framed block with
        /// inverter, location, temperatures and one module column per input. A second framed block
        /// follows with a help graphic, help text and the checklist rows, and the version goes at
        /// (540, 45). Unlike PrintResultPdf, it also wraps NullReferenceException.
        /// </summary>
        public void PrintChecklistePdf()
        {
            Document document = new Document(PageSize.A4);
            if (document == null)
            {
                throw new NullReferenceException("no PDF-document for " + _dateiname);
            }
            try
            {
                PdfWriter writer = PdfWriter.GetInstance(
                       document, new FileStream(_speicherPfad + "\\" + _dateiname, FileMode.Create, FileAccess.Write));

                if (writer == null)
                {
                    throw new NullReferenceException("no PDF-writer for " + _dateiname);
                }
                writer.SetEncryption(true, null, SDesignGlobal.PdfPasswort,
                                     PdfWriter.AllowPrinting | PdfWriter.AllowCopy | PdfWriter.AllowModifyAnnotations);
                document.AddTitle(_dateiname.Replace(".pdf", string.Empty));
                document.AddSubject("PDF Druck aus LanbeTor");
                document.AddCreator("LanbeTor V1.56");
                document.AddAuthor("LanbeTor, RENMENO Technologie AG");
                document.Open();

                //#################################Druck des Dateinamens####################################
                Phrase phrInfo = new Phrase(_printData.TitleChecklist, new Font(_baseFont, 20, Font.BOLD));
                // A single-column borderless table whose cell keeps only a bottom border gives an
                // underlined 20-point bold title. WriteSelectedRows(0, -1, ...) writes all rows
                // with the table's top-left corner at (60, 820).
                PdfPTable table = new PdfPTable(1);
                table.DefaultCell.Border = 0;
                PdfPCell cellTitleChecklist = new PdfPCell(phrInfo);
                cellTitleChecklist.HorizontalAlignment = Element.ALIGN_LEFT;
                cellTitleChecklist.Border = PdfPCell.BOTTOM_BORDER;
                table.AddCell(cellTitleChecklist);
                table.TotalWidth = 485f;
                table.WriteSelectedRows(0, -1, 3 + 57, 3 + 817, writer.DirectContent);

                // The file name follows in a plain cell 30 points lower, with its top edge at y
                // 790.
                phrInfo = new Phrase(_printData.FileName, new Font(_baseFont, FontSizeBig));
                PdfPTable table2 = new PdfPTable(1);
                table2.DefaultCell.Border = 0;
                PdfPCell cellFileName = new PdfPCell(phrInfo);
                cellFileName.HorizontalAlignment = Element.ALIGN_LEFT;
                cellFileName.Border = PdfPCell.NO_BORDER;
                table2.AddCell(cellFileName);
                table2.TotalWidth = 485f;
                table2.WriteSelectedRows(0, -1, 3 + 57, 3 + 787, writer.DirectContent);

                //#################################Druck der Days Temperatur ####################################
                int[] ycontrolSystem = { 770, 690, 570 };
                // Column x positions: 65 for labels, then 260, 360 and 460 for the inputs.
                // ycontrolSystem[0] and [1] anchor the first frame and its text rows.
                int[] xcontrolSystem = { 65, 260, 360, 460 };

                PdfContentByte cb = writer.DirectContent;

                // First frame: x 60, y 610 (690 - 80), width 485 and height 145 (770 - 690 + 65).
                // Its title bar therefore spans y 745 to 760.
                DrawMainFrame(xcontrolSystem[0] - 5, ycontrolSystem[1] - 80, 485, (ycontrolSystem[0] - ycontrolSystem[1]) + 65, _printData.TitelSystem, writer);
                // Text rows in this frame count down from y 770: inverter at 731, location at 718,
                // temperature title at 692, and the three temperatures at 679, 666 and 653.
                cb.BeginText();
                cb.SetFontAndSize(_baseFontBold, 10f);
                cb.SetColorFill(BaseColor.Black);
                cb.ShowTextAligned(0, _printData.TitlePvTemperature, xcontrolSystem[0], ycontrolSystem[0] - 78, 0f);
                cb.SetFontAndSize(_baseFont, 7f);
                cb.ShowTextAligned(0, _printData.TempMin, xcontrolSystem[0], ycontrolSystem[0] - 91, 0f);
                cb.ShowTextAligned(0, _printData.TempDesign, xcontrolSystem[0], ycontrolSystem[0] - 104, 0f);
                cb.ShowTextAligned(0, _printData.TempMax, xcontrolSystem[0], ycontrolSystem[0] - 117, 0f);

                string[] daysTitleStrings = _printData.TitleStrings;

                cb.SetFontAndSize(_baseFontBold, 10f);
                cb.ShowTextAligned(0, _printData.TitelWechselrichter + ": " + _printData.Wechselrichter, xcontrolSystem[0], ycontrolSystem[0] - 39, 0f);
                cb.ShowTextAligned(0, _printData.TitelStandort + _printData.TitelSysUebStandort, xcontrolSystem[0], ycontrolSystem[0] - 52, 0f);

                //// Daten des Days-Generator-Panel
                cb.SetFontAndSize(_baseFontBold, 10f);     // Schriftart des Detenfeldes
                cb.ShowTextAligned(0, _printData.TitelModul, xcontrolSystem[1], ycontrolSystem[0] - 78, 0f);

                // Without IsMulti one module column is printed; with it the count is
                // AnzMultiEingaenge. Input i uses xcontrolSystem[i + 1] and TitleStrings[i], so
                // the layout has room for three inputs at x 260, 360 and 460.
                int loop = 1;
                if (_printData.IsMulti)
                    loop = _printData.AnzMultiEingaenge;
               
                for (int i = 0; i < loop; i++)
                {
                    // Each column starts at y 679. In multi mode the input title takes that row in
                    // bold-italic, and the four module values move down one 13-point row.
                    float y_Pos = ycontrolSystem[0] - 91;
                    if (_printData.IsMulti)
                    {
                        cb.SetFontAndSize(_baseFontcursive, 7f);
                        cb.ShowTextAligned(0, daysTitleStrings[i], xcontrolSystem[i + 1], y_Pos, 0f);
                        y_Pos -= 13;
                    }
                    cb.SetFontAndSize(_baseFont, 7f);       // Schriftart der Detenfeldes
                    cb.ShowTextAligned(0, _printData.ModulHerstellerForCheckliste(i), xcontrolSystem[i + 1], y_Pos, 0f);
                    y_Pos -= 13;
                    cb.ShowTextAligned(0, _printData.ModultypForCheckliste(i),        xcontrolSystem[i + 1], y_Pos, 0f);
                    y_Pos -= 13;
                    cb.ShowTextAligned(0, _printData.NeigungsWinkel(i),               xcontrolSystem[i + 1], y_Pos, 0f);
                    y_Pos -= 13;
                    cb.ShowTextAligned(0, _printData.AzimuthWinkel(i),                xcontrolSystem[i + 1], y_Pos, 0f);
                }

                // The help text and graphic are read here. The graphic path is the image folder
                // plus CheckGrafik.
                string helpText = _printData.CheckHilfetxt;
                string image = _imagePath + _printData.CheckGrafik;
                cb.EndText();

                // Second frame: x 60, y 55, 485 wide and 530 high, so its title bar spans y 575 to
                // 590.
                DrawMainFrame(_xsystem[0] - 5, 55, 485, 530, _printData.TitelTechDat, writer);

                // The help graphic is optional. When present, it is scaled to 48 % with its
                // lower-left corner at (110, 140).
                if (System.IO.File.Exists(image))
                {
                    Image jpg = Image.GetInstance(image);
                    jpg.ScalePercent(48f);
                    jpg.SetAbsolutePosition(110, 140);
                    cb.AddImage(jpg);
                }
                cb.SetColorFill(BaseColor.Black);


                cb.SetFontAndSize(_baseFont, 10f);
                string[] strings =  helpText.Split('\n');
                string help = string.Empty;
                for (int i = 1; i < strings.Length; i++)
                {
                    if (strings[i] != string.Empty)
                        help = help + strings[i] + "\n";
                }

                cb.SetFontAndSize(_baseFontBold, FontSizeSmall);
                cb.SetColorFill(BaseColor.White);
                cb.BeginText();

                cb.ShowTextAligned(0, strings[0], 112, 235, 0f);
                cb.EndText();
                cb.SetColorFill(BaseColor.Black);


                // The body is laid out in a column from (270, 50) to (520, 250) with 13-point
                // leading. Text that does not fit is left undrawn, because Go is called once.
                ColumnText ct = new ColumnText(cb);
                cb.SetFontAndSize(_baseFont, 10f);     // Schriftart des Hifetextes

                int yLowerRightPos = 250;
                phrInfo = new Phrase(help, new Font(_baseFont, FontSizeSmall));
                ct.SetSimpleColumn(270, yLowerRightPos - 200, 520, yLowerRightPos, 13, Element.ALIGN_LEFT);
                ct.AddText(phrInfo);
                ct.Go();

                //#################################Druck der Controll Daten ####################################
                    cb.BeginText();
                    cb.SetColorFill(BaseColor.Black);
                    cb.SetFontAndSize(_baseFont, FontSizeSmall);

                    // Checklist rows start at y 550 and step 13 points down. Entries with an empty
                    // name are skipped without using a row.
                    float yControllData = 550;
                    int[] commentsXPositions = { 70, 260, 360, 460 };
                    int yPosit = 8;

                    for (int i = 0; i < _printData.ChecklistenResults.Length; i++)
                    {
                        if (String.IsNullOrEmpty(_printData.ChecklistenResults[i].name))
                        {
                            continue;
                        }

                        string fixString = _printData.ChecklistenResults[i].name;
                        cb.ShowTextAligned(0, fixString, commentsXPositions[0], yControllData, 0f);

                        // Value j goes into column j + 1 (x 260, 360 or 460) with a status mark 35
                        // points to its right, so a row has room for three values.
                        for (int j = 0; j < _printData.ChecklistenResults[i].wert.Length; j++)
                        {
                            string fixWert = _printData.ChecklistenResults[i].wert[j];
                            // The color code is turned into text and mapped: -1 gives no mark, 0
                            // gives "(ok)", 1 gives "(x)", and any other value gives "(!xx!)".
                            string farbe = _printData.ChecklistenResults[i].farbe[j].ToString();

                            if (farbe == "-1" || farbe == null)
                            {
                                farbe = string.Empty;
                            }
                            else if (farbe == "0")
                            {
                                farbe = "(ok)";
                            }
                            else if (farbe == "1")
                            {
                                farbe = "(x)";
                            }
                            else
                            {
                                farbe = "(!xx!)";
                            }
                            // A null value leaves out both the value and its mark for that column.
                            if (fixWert != null)
                            {
                                cb.ShowTextAligned(0, fixWert, commentsXPositions[j + 1], yControllData, 0f);
                                cb.ShowTextAligned(0, farbe, commentsXPositions[j + 1] + 35, yControllData, 0f);
                            }
                        }

                        // After entry index 8 (counted including skipped entries), an extra row
                        // with the input titles in bold-italic is inserted, then the regular font
                        // is restored. If entry 8 has an empty name, the continue above skips this
                        // and no title row appears. The loop uses AnzMultiEingaenge even without
                        // IsMulti.
                        if (i == yPosit)
                        {
                            yControllData -= 13;
                            cb.SetFontAndSize(_baseFontcursive, FontSizeSmall);

                            for (int j = 0; j < _printData.AnzMultiEingaenge; j++)
                                cb.ShowTextAligned(0, daysTitleStrings[j], commentsXPositions[j + 1], yControllData, 0f);

                            cb.SetFontAndSize(_baseFont, FontSizeSmall);
                        }
                        yControllData -= 13;
                    }
                    cb.EndText();

                // The version is right-aligned to end at x 540, inside the lower part of the
                // second frame.
                PrintVersion(writer, 540, 45);
            }
            catch (DocumentException de)
            {
                Console.Error.WriteLine(de.Message);
                throw new Exception("PrintChecklistePdf; DocumentExecption", de);
            }
            catch (IOException ioe)
            {
                Console.Error.WriteLine(ioe.Message);
                throw new Exception("PrintChecklistePdf; IOExecption", ioe);
            }
            catch (NullReferenceException nre)
            {
                // Null references from missing print data are wrapped with the original kept as
                // InnerException. The null check on the document sits before the try and is not
                // wrapped.
                throw new Exception("PrintChecklistePdf; NullReference", nre);
            }
            finally
            {
                document.Close();
            }
        }

        /// <summary>
        /// Draws the optional logo, a one-line summary of UserInfo, the ClientInfo lines on the
        /// left, and the UserInfo and UserInfoExtra lines on the right.
        /// </summary>
        private void PrintAdresse(PdfWriter writer, Document document)
        {
            //#################################Logo + Adresse + UserInfo #############################################
            if (!string.IsNullOrEmpty(_printData.LogoName) && File.Exists(_printData.LogoName))
            {
                Image firmenLogo = Image.GetInstance(_printData.LogoName);
              
                // Logo skalieren ohne Deformation
                float hoehe = firmenLogo.Height;
                float breite = firmenLogo.Width;
                float hN = (firmenLogo.Height / firmenLogo.Width);
                if (hoehe > HLogo)
                {
                    hoehe = HLogo;
                    breite = HLogo / hN;
                }
                if (breite > WLogo)
                {
                    hoehe = (WLogo * hN);
                    breite = WLogo;
                }

                firmenLogo.ScaleAbsoluteHeight(hoehe);
                firmenLogo.ScaleAbsoluteWidth(breite);
                // A logo shorter than the box is raised by the difference, so its top edge stays
                // at y 783 (726 + 57). Example: height 17.75 puts the corner at y 765.25.
                float posOffset = HLogo - hoehe;
                if (posOffset > 0)
                {
                    firmenLogo.SetAbsolutePosition(XLogo, YLogo + posOffset);
                }
                else
                {
                    firmenLogo.SetAbsolutePosition(XLogo, YLogo);
                }
                document.Add(firmenLogo);
            }
            
            //Datenerfassung im Feld
            string help = string.Empty;
            PdfContentByte cb = writer.DirectContent;
            cb.BeginText();
            cb.SetFontAndSize(_baseFont, FontSizeSmall);
            for (int i = 0; i < _printData.UserInfo.Length; i++)
            {
                help += _printData.UserInfo[i];
                if (i != _printData.UserInfo.Length - 1)
                {
                    help += " - ";
                }
            }
            cb.ShowTextAligned(0, help, XUserInfo1, YUserInfo1, 0f);
            cb.SetFontAndSize(_baseFont, 10f);

            // ################################ Kundeninformationen
            float pos = YClientInfo;
            foreach (string line in _printData.ClientInfo)
            {
                cb.ShowTextAligned(0, line, XClientInfo, pos, 0f);
                pos -= Zeilenabstand;
            }

            // The same UserInfo lines are also listed one per line on the right, starting at y
            // 706. Five of them fit (706 down to 654) before UserInfoExtra starts at 649.
            pos = _yuserInfo2[0];
            foreach (string line in _printData.UserInfo)
            {
                cb.ShowTextAligned(0, line, XUserInfo2, pos, 0f);
                pos -= Zeilenabstand;
            }

            // ################################ Verantwortlich -Koordinaten
            pos = _yuserInfo2[1];
            foreach (string line in _printData.UserInfoExtra)
            {
                cb.ShowTextAligned(0, line, XUserInfo2, pos, 0f);
                pos -= Zeilenabstand;
            }
            cb.EndText();
        }

        /// <summary>
        /// Draws the system overview: an optional red notice, the color panel dr0, the inverter
        /// picture, the module temperature, the title, and the inverter and input data columns.
        /// </summary>
        private void PrintSystem(PdfWriter writer, Document document, string pfad)
        {
            PdfContentByte cb = writer.DirectContent;
            // When a notice exists, _ysystem is replaced, lifting most positions by 20 points (446
            // instead of 439 for the data rows). The notice is centered in a column from x 106 to
            // 506 and y 313 to 343. The field stays changed for later calls on the same object.
            if (_printData.HinweisErgebnisTxt != null)
            {
                _ysystem = new[] { 343, 446, 474, 484, 586 };
                //#################################Druck der Ergebnis Hinweis ####################################

                ColumnText ct = new ColumnText(cb);

                cb.SetFontAndSize(_baseFontBold, FontSizeBig);     // Schriftart des Hifetextes
                cb.SetColorFill(BaseColor.Red);

                Phrase phrInfo = new Phrase(_printData.HinweisErgebnisTxt, new Font(_baseFontBold, 10f));
                ct.SetSimpleColumn(_xsystem[2], _ysystem[0] - 30, _xsystem[2] + 400, _ysystem[0], 13f, Element.ALIGN_CENTER);
                ct.AddText(phrInfo);
                ct.Go();
            }

            //#################################ColorPanel und WR&Modul-Bild einfügen####################################
            // ColorPanel
            Image img1 = Image.GetInstance(pfad + "dr0");
            img1.ScalePercent(48f);
            img1.SetAbsolutePosition(_xsystem[0], _ysystem[0]);
            document.Add(img1);

            //Grafik Bild des eingestellten Wechselrichters und ggf. des Solarmoduls
            Image jpg = Image.GetInstance(_printData.WRBild);
            jpg.ScalePercent(60f);
            jpg.SetAbsolutePosition(_xsystem[3] + 70, _ysystem[2] + 10);
            document.Add(jpg);

            cb.BeginText();
            cb.SetFontAndSize(_baseFont, 7f);
            // SetCmykColorFill takes 0-255 per channel, so all 255 is black and all 0 is white.
            // The module temperature is black at x 150, y 461, or 481 with a notice.
            cb.SetCmykColorFill(255, 255, 255, 255);
            cb.ShowTextAligned(0, _printData.ModTemp, _xsystem[1] + 75, _ysystem[4] - 105, 0f);
            cb.EndText();

            //#################################SystemUebersicht####################################
            cb.BeginText();
            // The overview title is drawn in white (all channels 0), then the fill returns to
            // black for the data below.
            cb.SetFontAndSize(_baseFontBold, FontSizeTitel);
            cb.SetCmykColorFill(0, 0, 0, 0);
            cb.ShowTextAligned(0, _printData.TitelSysUeb, _xsystem[1], _ysystem[4], 0f);
            cb.SetCmykColorFill(255, 255, 255, 255);
            cb.EndText();

            // Data columns start one row (13.5 points) above _ysystem[1], which is 452.5 without a
            // notice. The inverter column is at x 318 (238 + 80), or 338 with three inputs. The
            // first entry of each column is a bold title and the rest are regular, 13.5 points
            // apart.
            float yOut = _ysystem[1] + ZeilenabstandSystem;
            int xOut = _xsystem[4] + 80;
            if (_printData.AnzMultiEingaenge == 3)
            {
                xOut = xOut + 20;
            }

            // ZahlenWerte Inverter
            for (int i = 0; i < _printData.SystemDataInverter.Length; i++)
            {
                cb.BeginText();
                if (i == 0)
                {
                    cb.SetFontAndSize(_baseFontBold, FontSizeTitel);
                }
                else
                {
                    cb.SetFontAndSize(_baseFont, FontSizeBig);
                }
                cb.ShowTextAligned(0, _printData.SystemDataInverter[i], xOut, yOut, 0);
                yOut -= ZeilenabstandSystem;
                cb.EndText();
            }

            // Input A is at x 75, and each column restarts at the same top y.
            yOut = _ysystem[1] + ZeilenabstandSystem;

            // ZahlenWerte Eingang A
            for (int i = 0; i < _printData.SystemDataStringA.Length; i++)
            {
                cb.BeginText();
                if (i == 0)
                {
                    cb.SetFontAndSize(_baseFontBold, FontSizeTitel);
                }
                else
                {
                    cb.SetFontAndSize(_baseFont, FontSizeBig);
                }
                cb.ShowTextAligned(0, _printData.SystemDataStringA[i], _xsystem[1], yOut, 0);
                yOut -= ZeilenabstandSystem;
                cb.EndText();
            }

            // With two inputs, B sits at x 205 (75 + 130). With three, C is at x 255 and B moves
            // to x 175, so all three fit left of the inverter column at 338.
            if (_printData.AnzMultiEingaenge > 1)
            {
                int xOffsetStringB = _xsystem[1] + 130;
                if (_printData.AnzMultiEingaenge == 3)
                {
                    yOut = _ysystem[1] + ZeilenabstandSystem;
                    for (int i = 0; i < _printData.SystemDataStringC.Length; i++)
                    {
                        cb.BeginText();
                        if (i == 0)
                        {
                            cb.SetFontAndSize(_baseFontBold, FontSizeTitel);
                        }
                        else
                        {
                            cb.SetFontAndSize(_baseFont, FontSizeBig);
                        }
                        cb.ShowTextAligned(0, _printData.SystemDataStringC[i], _xsystem[1] + 180, yOut, 0);
                        yOut -= ZeilenabstandSystem;
                        cb.EndText();
                    }
                    xOffsetStringB = _xsystem[1] + 100;
                }
                yOut = _ysystem[1] + ZeilenabstandSystem;

                // ZahlenWerte Eingang B
                for (int i = 0; i < _printData.SystemDataStringB.Length; i++)
                {
                    cb.BeginText();
                    if (i == 0)
                    {
                        cb.SetFontAndSize(_baseFontBold, FontSizeTitel);
                    }
                    else
                    {
                        cb.SetFontAndSize(_baseFont, FontSizeBig);
                    }
                    cb.ShowTextAligned(0, _printData.SystemDataStringB[i], xOffsetStringB, yOut, 0);
                    yOut -= ZeilenabstandSystem;
                    cb.EndText();
                }
            }
        }

        /// <summary>
        /// Lays out ResultEntries in two columns. offsetFirst = n - n/2 with integer division puts
        /// the larger half on the left at x 65 and the rest at x 306. Example: 7 entries give 4
        /// left and 3 right; 1 entry opens no second column.
        /// </summary>
        private void PrintResults(PdfWriter writer, Document document, string pfad)
        {            //#################################Ergebnisse####################################
            string[] results = _printData.ResultEntries;//aus LanbeTor Ergebnisse
           
            var offsetFirst = results.Length - (results.Length/2);
            PdfContentByte cb = writer.DirectContent;
            // Three background pieces come from the image folder, all at 48 %. dr2 goes under the
            // first row of each column, dr3 under every following row, and dr4 closes a column
            // below its last row.
            Image imageBackGround = Image.GetInstance(pfad + "dr2");
            Image imageBackGroundLongLines = Image.GetInstance(pfad + "dr3");
            Image imageBackGroundShortLines = Image.GetInstance(pfad + "dr4");// linker rand
            imageBackGround.ScalePercent(48f);
            imageBackGroundLongLines.ScalePercent(48f);
            imageBackGroundShortLines.ScalePercent(48f);

            imageBackGround.SetAbsolutePosition(_xErgebnisse[0], _yErgebnisse[0]);
            document.Add(imageBackGround);

            cb.BeginText();
            cb.SetFontAndSize(_baseFontBold, FontSizeTitel);

            cb.SetCmykColorFill(0, 0, 0, 0);
            // The title is drawn in white at (75, 300), then the fill returns to black for the
            // entries.
            cb.ShowTextAligned(0, _printData.TitelTechDat, _xErgebnisse[0] + XErgLinkerRand, _yErgebnisse[1], 0);
            cb.SetCmykColorFill(255, 255, 255, 255);

            // nrL counts rows still drawn on the column's own dr2 background. With value 1, only
            // the first row of each column skips the dr3 piece.
            int nrL = 1;                        //number of Layouts to be printed 
            int switch_i = 0;                   //5 lines for 1.column  -  4 lines for 2.column
            
            cb.SetFontAndSize(_baseFont, 9f);
            string help;
            // Row pitch is 15.3 points, so row k of a column is placed at 277 - 15.3k, with its
            // text 4 points above and 4 points in. Example: row 2 has its background at 246.4 and
            // its text at 250.4.
            const float topSpace = 15.3f;
            
            float posY = 0f; 
            for (int i = 0; i < results.Length; i++)
            {
                help = results[i];
                if (nrL > 0)
                {
                    cb.ShowTextAligned(0, help, _xErgebnisse[switch_i] + XErgLinkerRandKlein, _yErgebnisse[0] - posY + 4, 0f);
                    nrL--;
                    posY += topSpace;
                }
                else
                {
                    imageBackGroundLongLines.SetAbsolutePosition(_xErgebnisse[switch_i], _yErgebnisse[0] - posY);
                    document.Add(imageBackGroundLongLines);
                    
                    cb.ShowTextAligned(0, help, _xErgebnisse[switch_i] + XErgLinkerRandKlein, _yErgebnisse[0] - posY + 4, 0f);
                    posY += topSpace;
                }
                // After the last left entry, the left column is closed with dr4, 5 points below
                // the next row position. A dr2 is placed for the right column and the counters
                // reset, so the next entry starts at the top of x 306. The Length > 1 check keeps
                // a single entry from opening an empty column.
                if (i == offsetFirst - 1 && results.Length > 1)
                {
                    imageBackGroundShortLines.SetAbsolutePosition(_xErgebnisse[0], _yErgebnisse[0] - posY - 5);
                    document.Add(imageBackGroundShortLines);

                    imageBackGround.SetAbsolutePosition(_xErgebnisse[1], _yErgebnisse[0]);
                    document.Add(imageBackGround);
                    
                    switch_i = 1;
                    nrL = 1;
                    posY = 0f;
                }
            }
            // Closes whichever column was filled last. With no entries this still places dr4 at
            // (65, 272).
            imageBackGroundShortLines.SetAbsolutePosition(_xErgebnisse[switch_i], _yErgebnisse[0] - posY - 5);
            document.Add(imageBackGroundShortLines);

            cb.EndText();
        }

        /// <summary>
        /// Draws the signature line from (338, 62) to (508, 62) in the current stroke color. The
        /// caption is TitelUnterschrift followed by " '", drawn 8 points below at x 338.
        /// </summary>
        private void PrintSignature(PdfWriter writer)
        {
            // Abtrennung oben und unten Unterschrift + Nutzungshinweise
            PdfContentByte cb = writer.DirectContent;
            cb.MoveTo(XSignature, YSignature);
            cb.LineTo(XSignature + DxSignature, YSignature);
            cb.Stroke();

            cb.BeginText();
            cb.SetFontAndSize(_baseFont, FontSizeSmall);
            cb.ShowTextAligned(0, _printData.TitelUnterschrift + " '", XSignature, YSignature - 8, 0f);
            cb.EndText();
        }

        private void PrintComments(PdfWriter writer, Document document, string pfad)
        {
            // Spaces are removed only for this emptiness test, so a Kommentar of spaces alone
            // prints nothing, while line breaks still count as content. A null Kommentar throws on
            // Replace.
            string test = _printData.Kommentar.Replace(" ", string.Empty);
            if (test == string.Empty)
            {
                return; //wenn keine Kommentare param wird kein Rechteck gedruckt
            }
            //Rechteck "Kommentare"
            Image imageBackGround = Image.GetInstance(pfad + "dr5");
            imageBackGround.ScalePercent(48f);
            imageBackGround.SetAbsolutePosition(_xsystem[0], _yComments[0]);
            document.Add(imageBackGround);

            PdfContentByte cb = writer.DirectContent;
            cb.BeginText();
            cb.SetColorFill(BaseColor.Black);
            cb.SetFontAndSize(_baseFontBold, FontSizeTitel);
            cb.ShowTextAligned(0, _printData.TitelNotizen, _xsystem[0] + 3, _yComments[1], 0);

            // The title's width in the bold font plus 3 points sets where the comment column
            // begins. Example: a title 60 points wide starts the column at x 65 + 3 + 63 = 131.
            float textWidth = _baseFontBold.GetWidthPoint(_printData.TitelNotizen, FontSizeTitel);
            textWidth += 3f;
            cb.EndText();

            //Comments print
            ColumnText ct = new ColumnText(cb);
            // The column reaches to x 510 and spans y 90 to 151 (142 - 52 to 142 + 9) with 9-point
            // leading. Text beyond that height is left undrawn.
            ct.SetSimpleColumn(_xsystem[0] + 3 + textWidth, _yComments[1] - 52, _xsystem[0] + 445, _yComments[1] + 9, 9f, Element.ALIGN_LEFT);
            Phrase phr = new Phrase(_printData.Kommentar, new Font(_baseFont, FontSizeBig));
            ct.AddText(phr);
            ct.Go();
        }

        private void PrintUseInfo(PdfWriter writer)
        {
            // A one-cell borderless table 444 points wide is placed with its top-left corner at
            // (66, 44). The cell wraps the notes and grows downward toward the page edge.
            Phrase phr = new Phrase(_printData.Nutzungshinweise, new Font(_baseFont, FontSizeSmall));
            PdfPTable table3 = new PdfPTable(1);
            table3.DefaultCell.Border = 0;
            table3.AddCell(phr);
            table3.TotalWidth = LaengeNutzung;
            table3.WriteSelectedRows(0, -1, 3 + 63, YNutzungshinweise, writer.DirectContent);
        }

        private void PrintVersion(PdfWriter writer, int xpos, int ypos)
        {
            // The text is right-aligned, so xpos is where it ends.
            PdfContentByte cb = writer.DirectContent;
            cb.BeginText();
            cb.SetFontAndSize(_baseFont, 7f);
            cb.ShowTextAligned(PdfContentByte.ALIGN_RIGHT, "V1.56", xpos, ypos, 0f);
            cb.EndText();
        }

        private void DrawMainFrame(int xpos, int ypos, int widthRect, int heightRect, string titel, PdfWriter writer)
        {
            // Draws a light grey rounded rectangle (corner radius 10) with a dark blue border,
            // then a blue 15-point title bar from ypos + heightRect - 10, which reaches 5 points
            // above the frame. The title is written in white bold 10 points in. The fill stays
            // white afterwards, so callers set their own fill before drawing text.
            PdfContentByte cb = writer.DirectContent;
            cb.SetRgbColorFill(238, 238, 238);
            cb.SetRgbColorStroke(72, 87, 121);
            cb.RoundRectangle(xpos, ypos, widthRect, heightRect, 10);
            cb.FillStroke();
            cb.SetRgbColorFill(62, 91, 121);

            cb.Rectangle(xpos, ypos + heightRect - 10, widthRect - 0, 15);
            cb.FillStroke();
            cb.SetColorFill(BaseColor.White);
            cb.SetFontAndSize(_baseFontBold, FontSizeTitel);
            cb.BeginText();
            cb.ShowTextAligned(0, titel, xpos + 10, ypos + heightRect - 5, 0);
            cb.EndText();
        }

        /// <summary>
        /// Writes a calibration page "Testseite.pdf" to the current working directory. It has a
        /// vertical scale at x 100 for y 1 to 841 and a horizontal scale at y 700 for x 1 to 594.
        /// Ticks appear every 2 points, with longer ones every 10 and 100, for measuring the
        /// coordinates used above. Errors are only written to the error stream.
        /// </summary>
        private void PdfTestseite()
        {
            //Testseite
            Document document = new Document(PageSize.A4);
            try
            {
                PdfWriter writer = PdfWriter.GetInstance(
                       document, new FileStream("Testseite.pdf", FileMode.Create));
                document.AddTitle("Testseite");
                document.AddCreator("LanbeTor V1.56");
                document.AddAuthor("LanbeTor, RENMENO Technologie AG");
                document.Open();

                PdfContentByte cb = writer.DirectContent;
                cb.BeginText();
                cb.SetFontAndSize(_baseFont, 7f);


                // Vertical scale: ticks are 20, 30 or 40 points long for even numbers, multiples
                // of 10 and multiples of 100, with labels to the right of the longer ticks.
                for (int i = 1; i < 842; i++)
                {
                    cb.MoveTo(100, i);
                    var dummy = i.ToString();
                    // ReSharper disable once PossibleLossOfFraction
                    if (i % 100 == 0)
                    {
                        cb.LineTo(140, i);
                        cb.Stroke();
                        cb.ShowTextAligned(0, dummy, 150, i, 0);
                    }
                    // ReSharper disable once PossibleLossOfFraction
                    else if (i % 10 == 0)
                    {
                        cb.LineTo(130, i);
                        cb.Stroke();
                        cb.ShowTextAligned(0, dummy, 140, i, 0);
                    }
                        // ReSharper disable once PossibleLossOfFraction
                    else if (i % 2 == 0)
                    {
                        cb.LineTo(120, i);
                        cb.Stroke();
                    }

                }
                // Horizontal scale: ticks rise to y 710, 720 or 730, and their labels are rotated
                // 90 degrees above them.
                for (int i = 1; i < 595; i++)
                {
                    cb.MoveTo(i, 700);
                    var dummy = i.ToString();
                    // ReSharper disable once PossibleLossOfFraction
                    if (i % 100 == 0)
                    {
                        cb.LineTo(i, 730);
                        cb.Stroke();
                        cb.ShowTextAligned(0, dummy, i, 735, 90);
                    }
                        // ReSharper disable once PossibleLossOfFraction
                    else if (i % 10 == 0)
                    {
                        cb.LineTo(i, 720);
                        cb.Stroke();
                        cb.ShowTextAligned(0, dummy, i, 725, 90);
                    }
                        // ReSharper disable once PossibleLossOfFraction
                    else if (i % 2 == 0)
                    {
                        cb.LineTo(i, 710);
                        cb.Stroke();
                    }
                }
                cb.SetFontAndSize(_baseFontBold, FontSizeTitel);

                // The centered caption names the page size in points, matching the ranges of the
                // two scales.
                string dummystring = "iTextSharp.dll DIN A4 Testseite 595x842 points!";
                cb.ShowTextAligned(0, dummystring, 250, 450, 0);
                cb.EndText();
            }
            catch (DocumentException de)
            {
                Console.Error.WriteLine(de.Message);
            }
            catch (IOException ioe)
            {
                Console.Error.WriteLine(ioe.Message);
            }
            finally
            {
                document.Close();
            }
        }
    }
}
