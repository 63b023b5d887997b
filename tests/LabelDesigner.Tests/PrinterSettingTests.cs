/*
 * RPrinterDialogSupport: a layout's printer settings are kept in <name>.prt beside the layout and
 * come back onto a fresh PrintDocument.
 */
using System.Drawing.Printing;
using CustomClass;

namespace LabelDesigner.Tests;

/// <summary>
/// Checks that page settings saved to a .prt file come back: a landscape document with custom
/// margins is saved and its settings are loaded onto a new document, and loading from a path with
/// no file leaves a new document in portrait.
/// </summary>
public class PrinterSettingTests
{
    [Fact]
    public void SettingsSavedToThePrtFileComeBackOnANewDocument()
    {
        // A fresh GUID per run gives each test its own file.
        string path = Path.Combine(Path.GetTempPath(), "layout-" + Guid.NewGuid() + ".prt");
        using PrintDocument saved = new PrintDocument();
        saved.DefaultPageSettings.Landscape = true;
        saved.DefaultPageSettings.Margins = new Margins(10, 20, 30, 40);
        RPrinterDialogSupport.SavePrinterSetting(path, saved);
        // Saving also creates a companion file named after the .prt path.
        Assert.True(File.Exists(path + ".printerName"));

        using PrintDocument loaded = new PrintDocument();
        RPrinterDialogSupport.LoadPrinterSetting(path, loaded);
        Assert.True(loaded.DefaultPageSettings.Landscape);
        Assert.Equal(new Margins(10, 20, 30, 40), loaded.DefaultPageSettings.Margins);

        using PrintDocument untouched = new PrintDocument();
        // No file exists at this path, so the load must return without throwing and leave the
        // document unchanged.
        RPrinterDialogSupport.LoadPrinterSetting(path + ".missing", untouched);
        Assert.False(untouched.DefaultPageSettings.Landscape);
    }
}
