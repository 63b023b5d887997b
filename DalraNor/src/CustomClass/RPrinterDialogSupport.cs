/*
 * Printer setup for a layout. The printer chosen for a layout is kept beside it: its page
 * settings in "<name>.prt", a small "key=value" text file (paper name and size in hundredths of an
 * inch, orientation, margins, resolution, copies), and the printer's name in
 * "<name>.prt.printerName". Loading sets the saved printer only when it is still installed and
 * then applies the page settings to the document. The setup dialog is the Page Setup dialog with
 * its printer button; on OK it reports the printer's nominal and real resolution and its hard
 * margins. The margin helpers give the hard margin of a print page's Graphics.
 */
using System.Drawing.Printing;
using System.Globalization;
using static CustomClass.RResolution;

namespace CustomClass
{
    public static class RPrinterDialogSupport
    {
        private const string PRINTER_NAME_EXT = ".printerName";

        /// <summary>
        /// Writes the document's page settings to path and the printer's name to
        /// path + ".printerName". Without a path, or without a usable printer whose settings can
        /// be read, nothing is written.
        /// </summary>
        public static void SavePrinterSetting(string path, PrintDocument printDocument)
        {
            if (string.IsNullOrEmpty(path) || !printDocument.PrinterSettings.IsValid) return;

            PageSettings page = printDocument.DefaultPageSettings;
            List<string> lines = new List<string>();
            lines.Add("PaperName=" + page.PaperSize.PaperName);
            lines.Add("PaperWidth=" + page.PaperSize.Width.ToString(CultureInfo.InvariantCulture));
            lines.Add("PaperHeight=" + page.PaperSize.Height.ToString(CultureInfo.InvariantCulture));
            lines.Add("Landscape=" + page.Landscape.ToString());
            lines.Add("MarginLeft=" + page.Margins.Left.ToString(CultureInfo.InvariantCulture));
            lines.Add("MarginRight=" + page.Margins.Right.ToString(CultureInfo.InvariantCulture));
            lines.Add("MarginTop=" + page.Margins.Top.ToString(CultureInfo.InvariantCulture));
            lines.Add("MarginBottom=" + page.Margins.Bottom.ToString(CultureInfo.InvariantCulture));
            lines.Add("ResolutionX=" + page.PrinterResolution.X.ToString(CultureInfo.InvariantCulture));
            lines.Add("ResolutionY=" + page.PrinterResolution.Y.ToString(CultureInfo.InvariantCulture));
            lines.Add("Copies=" + printDocument.PrinterSettings.Copies.ToString(CultureInfo.InvariantCulture));
            File.WriteAllLines(path, lines);
            File.WriteAllText(path + PRINTER_NAME_EXT, printDocument.PrinterSettings.PrinterName);
        }

        /// <summary>
        /// Reads what SavePrinterSetting wrote. A missing file leaves the document as it is; a saved
        /// printer that is no longer installed leaves the current printer in place.
        /// </summary>
        public static void LoadPrinterSetting(string path, PrintDocument printDocument)
        {
            if (!File.Exists(path)) return;

            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(path))
            {
                int i = line.IndexOf('=');
                if (i > 0) values[line.Substring(0, i)] = line.Substring(i + 1);
            }

            if (File.Exists(path + PRINTER_NAME_EXT))
            {
                string printerName = File.ReadAllText(path + PRINTER_NAME_EXT).Trim();
                foreach (string installed in PrinterSettings.InstalledPrinters)
                {
                    if (installed == printerName)
                    {
                        printDocument.PrinterSettings.PrinterName = printerName;
                        break;
                    }
                }
            }
            // The document's page settings follow its printer.
            printDocument.DefaultPageSettings.PrinterSettings = printDocument.PrinterSettings;

            int width = int.Parse(values["PaperWidth"], CultureInfo.InvariantCulture);
            int height = int.Parse(values["PaperHeight"], CultureInfo.InvariantCulture);
            PaperSize paper = null;
            if (printDocument.PrinterSettings.IsValid)
            {
                foreach (PaperSize size in printDocument.PrinterSettings.PaperSizes)
                {
                    if (size.PaperName == values["PaperName"] && size.Width == width && size.Height == height)
                    {
                        paper = size;
                        break;
                    }
                }
            }
            if (paper == null) paper = new PaperSize(values["PaperName"], width, height);

            bool landscape = bool.Parse(values["Landscape"]);
            Margins margins = new Margins(int.Parse(values["MarginLeft"], CultureInfo.InvariantCulture),
                                          int.Parse(values["MarginRight"], CultureInfo.InvariantCulture),
                                          int.Parse(values["MarginTop"], CultureInfo.InvariantCulture),
                                          int.Parse(values["MarginBottom"], CultureInfo.InvariantCulture));
            PrinterResolution resolution = new PrinterResolution();
            resolution.Kind = PrinterResolutionKind.Custom;
            resolution.X = int.Parse(values["ResolutionX"], CultureInfo.InvariantCulture);
            resolution.Y = int.Parse(values["ResolutionY"], CultureInfo.InvariantCulture);
            printDocument.PrinterSettings.Copies = short.Parse(values["Copies"], CultureInfo.InvariantCulture);

            SetPageSettings(printDocument.DefaultPageSettings, paper, landscape, margins, resolution);
            SetPageSettings(printDocument.PrinterSettings.DefaultPageSettings, paper, landscape, margins, resolution);
        }

        /// <summary>
        /// Shows the page setup dialog (paper, orientation, margins and, through its printer
        /// button, the printer) for the document. On OK, resolution is the printer's nominal DPI,
        /// printerDpi its real DPI and printerMarginMm its hard margins in mm; on Cancel the outs
        /// are zero.
        /// </summary>
        public static DialogResult ShowPrinterProPropertiesResolution(IWin32Window owner, ref PrintDocument printDocument, out Size resolution, out SizeDecimal printerDpi, out SizeDecimal printerMarginMm)
        {
            resolution = Size.Empty;
            printerDpi = new SizeDecimal(0, 0);
            printerMarginMm = new SizeDecimal(0, 0);

            DialogResult result;
            using (PageSetupDialog dialog = new PageSetupDialog())
            {
                dialog.Document = printDocument;
                dialog.AllowPrinter = true;
                result = dialog.ShowDialog(owner);
            }
            if (result != DialogResult.OK) return result;

            // The chosen page goes to the printer's default page too, which the panel reads.
            printDocument.DefaultPageSettings.PrinterSettings = printDocument.PrinterSettings;
            PageSettings page = printDocument.DefaultPageSettings;
            SetPageSettings(printDocument.PrinterSettings.DefaultPageSettings, page.PaperSize, page.Landscape, page.Margins, page.PrinterResolution);

            resolution = GetDefaultDPI(printDocument);
            printerDpi = GetDefaultDPIReal(printDocument);
            printerMarginMm = new SizeDecimal((decimal)page.HardMarginX * 0.254M, (decimal)page.HardMarginY * 0.254M);
            return result;
        }

        /// <summary>
        /// The hard margin of a print page's Graphics in its device pixels: how far its origin sits
        /// from the paper's corner. Mono draws each page on a surface made from the whole paper
        /// size, so the origin is the paper's corner and this is zero.
        /// </summary>
        public static Point PrinterMarginPixel(Graphics g)
        {
            return Point.Empty;
        }

        /// <summary>The same hard margin in mm, at the Graphics' DPI.</summary>
        public static SizeDecimal PrinterMargin(Graphics g)
        {
            Point margin = PrinterMarginPixel(g);
            return new SizeDecimal(Pix2MmAtDpi(margin.X, (decimal)g.DpiX), Pix2MmAtDpi(margin.Y, (decimal)g.DpiY));
        }

        /// <summary>Sets a page's paper, orientation, margins (as its own copy) and resolution.</summary>
        private static void SetPageSettings(PageSettings page, PaperSize paper, bool landscape, Margins margins, PrinterResolution resolution)
        {
            page.PaperSize = paper;
            page.Landscape = landscape;
            page.Margins = (Margins)margins.Clone();
            page.PrinterResolution = resolution;
        }
    }
}
