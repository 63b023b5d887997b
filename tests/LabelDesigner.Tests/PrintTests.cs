/*
 * Printing through the main window's File > Print onto the stand-in PDF printer (stubs/printer.sh,
 * output in $LABEL_PDF_OUT or /tmp/label-pdf): a sheet of two labels filled from a three-row data
 * file comes out as a PDF of two pages. A header set in Settings > Header and footer is printed in
 * the band above the labels, seen on page images rendered by a preview print controller.
 */
using System.Diagnostics;
using System.Drawing.Printing;
using System.Reflection;
using CustomClass;
using CustomComponent;
using DalraNor.SakuraBar.GraphPaper;
using VeltaTor;
using static LabelDesigner.Tests.MainWindowTests;

namespace LabelDesigner.Tests;

public class PrintTests : IDisposable
{
    private const string Key = "Software\\Melvatec\\SakuraBarV8\\Labeler";
    private static readonly string Docs = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
    // The user's folders (or the program's defaults), put back after the test.
    private readonly object layoutFolder = RCommon.LoadRegistry(Key, "LayoutDataFolderPath", Path.Combine(Docs, "LabelData"));
    private readonly object printerFolder = RCommon.LoadRegistry(Key, "PrinterDataFolderPath", Path.Combine(Docs, "PrinterData"));

    public void Dispose()
    {
        RCommon.SaveRegistry(Key, "LayoutDataFolderPath", layoutFolder);
        RCommon.SaveRegistry(Key, "PrinterDataFolderPath", printerFolder);
    }

    [Fact]
    public void ThreeRowsOnASheetOfTwoLabelsPrintTwoPages()
    {
        string dir = Path.Combine(Path.GetTempPath(), "print-" + Guid.NewGuid());
        Directory.CreateDirectory(dir);
        RCommon.SaveRegistry(Key, "LayoutDataFolderPath", Path.Combine(dir, "layout"));
        RCommon.SaveRegistry(Key, "PrinterDataFolderPath", Path.Combine(dir, "printer"));
        string csv = Path.Combine(dir, "rows.csv");
        File.WriteAllText(csv, "name\nApple\nCherry\nGrape\n");
        string outDir = Environment.GetEnvironmentVariable("LABEL_PDF_OUT") ?? "/tmp/label-pdf";
        string[] before = Directory.GetFiles(outDir, "*.pdf");

        using (frmMain main = new frmMain())
        {
            RGraphPaperPanel panel = (RGraphPaperPanel)typeof(frmMain).GetField("pnlGraph", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            panel.LabelCountH = 1;
            panel.LabelCountV = 2;
            panel.PaperWidth = 80;
            panel.PaperHeigth = 40;
            panel.FilePath = csv;
            panel.DataStartRow = 2;
            RObjBase text = panel.AddObject(RObjBase.EnumObjectKind.Text, false);
            text.UseData = RObjBase.EnumUseData.InsertData;
            text.Columns = new[] { 1 };

            // Mono's print dialog is accepted as it opens.
            WhenShown<Form>(f => f.AcceptButton.PerformClick());
            Menu(main, "ファイル", "印刷");
        }

        // cups-pdf writes the file a moment after Print returns.
        string pages = "";
        Stopwatch wait = Stopwatch.StartNew();
        while (pages == "" && wait.Elapsed < TimeSpan.FromSeconds(60))
        {
            System.Threading.Thread.Sleep(500);
            foreach (string pdf in Directory.GetFiles(outDir, "*.pdf").Except(before))
            {
                using Process info = Process.Start(new ProcessStartInfo("pdfinfo", "\"" + pdf + "\"") { RedirectStandardOutput = true, UseShellExecute = false });
                string output = info.StandardOutput.ReadToEnd();
                info.WaitForExit();
                pages = info.ExitCode == 0 ? output.Split('\n').Single(l => l.StartsWith("Pages:")).Substring(6).Trim() : "";
            }
        }
        Assert.Equal("2", pages);
    }

    [Fact]
    public void HeaderSetInItsDialogIsPrintedAboveTheLabels()
    {
        // Dark pixels in the band between the paper's top and the top margin (10 mm) of page one.
        int DarkInHeaderBand(bool header)
        {
            using RGraphPaperPanel panel = new RGraphPaperPanel();
            RObjBase text = panel.AddObject(RObjBase.EnumObjectKind.Text, false);
            text.UseData = RObjBase.EnumUseData.DirectData;
            text.Data = "Label";
            if (header)
            {
                // As frmMain.EditHeaderFooter: SetObject, the dialog, UpdateObject.
                using frmHeaderFooter form = new frmHeaderFooter();
                form.SetObject(panel);
                WhenShown<frmHeaderFooter>(f =>
                {
                    Field<CheckBox>(f, "chkUseHeader").Checked = true;
                    Field<RGradientButton>(f, "btnInsertPageNoHeader").PerformClick(); // into the left box
                    Field<RTextBox>(f, "txtHeaderCenter").Text = "HEADER";
                    Field<RGradientButton>(f, "btnOk").PerformClick();
                });
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                form.UpdateObject(panel);
                Assert.Equal("[&ページ番号]", panel.HeaderTextLeft);
            }

            // As frmMain.Print, with the pages drawn on images instead of sent to the printer.
            PrintDocument printDoc = new PrintDocument { PrintController = new PreviewPrintController() };
            printDoc.PrinterSettings.FromPage = 1;
            printDoc.BeginPrint += (s, e) => e.Cancel = !panel.InitLabelPrint(e);
            printDoc.PrintPage += (s, e) => panel.DrawPrint(e);
            printDoc.EndPrint += (s, e) => panel.EndLabelPrint(e);
            panel.SetPrintDocument(ref printDoc);
            printDoc.Print();
            Bitmap page = (Bitmap)((PreviewPrintController)printDoc.PrintController).GetPreviewPageInfo()[0].Image;
            // The top margin at the resolution the page was drawn at, as DrawPrint takes it.
            int band = RResolution.Mm2PixAtDpi(panel.MarginTop, panel.PrinterTempDpiV);
            return Enumerable.Range(0, page.Width).Sum(x => Enumerable.Range(0, band).Count(y => page.GetPixel(x, y).GetBrightness() < 0.5f));
        }

        Assert.Equal(0, DarkInHeaderBand(false));
        int dark = DarkInHeaderBand(true);
        Assert.True(dark > 50, $"{dark} dark pixels in the header band");
    }
}
