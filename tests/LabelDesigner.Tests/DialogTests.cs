/*
 * The settings dialogs' contract: SetObject loads an object, a change is made in the dialog and
 * UpdateObject writes it back; a shape's lines set so also outlast saving and opening the layout.
 * Also the rename dialog, which moves a layout with its printer files, the open dialog's copy,
 * which gives each copy the next free name, the barcode dialog, which stays open on a wrong
 * entry, and the align window, which lines up the selected objects.
 */
using System.Reflection;
using CustomClass;
using CustomComponent;
using DalraNor.SakuraBar;
using DalraNor.SakuraBar.BarcodeInput;
using DalraNor.SakuraBar.GraphPaper;
using VeltaTor;
using static LabelDesigner.Tests.MainWindowTests;

namespace LabelDesigner.Tests;

public class DialogTests
{
    private static readonly RResolution.SizeDecimal Dpi300 = new RResolution.SizeDecimal(300, 300);

    [Fact]
    public void BarcodeSizePresetRefillsTheModuleWidth()
    {
        using RGraphPaperPanel panel = new RGraphPaperPanel();
        RObjBarcode bar = new RObjBarcode(panel) { Barcode = REnum.EnumBarcode.CODE128 };
        using frmObjBarcodeSize2 form = new frmObjBarcodeSize2();
        form.SetObject(bar, Dpi300);
        ComboBox.ObjectCollection fonts = Field<ComboBox>(form, "cmbFont").Items;
        Assert.Equal(fonts.Count, fonts.Cast<string>().Distinct().Count());
        Field<ComboBox>(form, "cmbSize").SelectedIndex = 2;
        form.UpdateObject(bar);

        RObjBarcodeSize size = bar.GetBarcodeSize();
        Assert.Equal(2, size.EasySize);
        // The preset snapped to the printer's dots, as the box shows it (three places).
        Assert.Equal(Math.Round(RResolution.ReCalcMMAtDpi(RObjBarcode.GetModuleWidth(REnum.EnumBarcodes.CODE128, 2), 300M), 3), size.ModuleWidth);
    }

    [Fact]
    public void QrDetailsMapTheLevelListOntoTheLevelsAndLockQrOnlySettingsForGs1()
    {
        using RGraphPaperPanel panel = new RGraphPaperPanel();
        RObjQR qr = new RObjQR(panel);
        using frmObjQRDetailes form = new frmObjQRDetailes();
        form.SetObject(qr, Dpi300);
        ComboBox level = Field<ComboBox>(form, "cmbLevel");
        Assert.Equal(1, level.SelectedIndex);
        level.SelectedIndex = 3;
        form.UpdateObject(qr);
        Assert.Equal(REnum.EnumLevel.H, qr.Level);

        qr.QRType = REnum.EnumQROption.GS1QR;
        using frmObjQRDetailes gs1 = new frmObjQRDetailes();
        gs1.SetObject(qr, Dpi300);
        Assert.False(Field<GroupBox>(gs1, "grpQROnly").Enabled);
    }

    [Fact]
    public void RenameMovesTheLayoutAndItsPrinterFilesAndRefusesAnUnchangedName()
    {
        string dir = Path.Combine(Path.GetTempPath(), "rename-" + Guid.NewGuid());
        string layout = Directory.CreateDirectory(Path.Combine(dir, "layout")).FullName;
        string printer = Directory.CreateDirectory(Path.Combine(dir, "printer")).FullName;
        foreach (string file in new[] { Path.Combine(layout, "Old.sb8"), Path.Combine(printer, "Old.prt"), Path.Combine(printer, "Old.prt.printerName") })
        {
            File.WriteAllText(file, "x");
        }

        using frmOpenChangeName form = new frmOpenChangeName { PrinterDataFolderPath = printer };
        form.LayoutDataFilePath = Path.Combine(layout, "Old.sb8");
        MethodInfo ok = typeof(frmOpenChangeName).GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance);
        ok.Invoke(form, new object[] { null, EventArgs.Empty });
        Assert.NotEqual(DialogResult.OK, form.DialogResult);

        Field<TextBox>(form, "txtFileName").Text = "New";
        ok.Invoke(form, new object[] { null, EventArgs.Empty });
        Assert.Equal(DialogResult.OK, form.DialogResult);
        Assert.Equal(Path.Combine(layout, "New.sb8"), form.LayoutDataFilePath);
        Assert.Equal(new[] { "New.sb8" }, Directory.GetFiles(layout).Select(Path.GetFileName));
        Assert.Equal(new[] { "New.prt", "New.prt.printerName" }, Directory.GetFiles(printer).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
    }

    [Fact]
    public void CopyOfALayoutKeptOnlyAsSb6TakesTheNextFreeName()
    {
        string layout = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "copy-" + Guid.NewGuid())).FullName;
        File.WriteAllText(Path.Combine(layout, "Old.sb6"), "x");

        using frmOpen form = new frmOpen { LayoutDataFolderPath = layout };
        ListBox names = Field<ListBox>(form, "lstName");
        MethodInfo copy = typeof(frmOpen).GetMethod("btnCopy_Click", BindingFlags.NonPublic | BindingFlags.Instance);
        for (int i = 0; i < 2; i++)
        {
            names.SelectedItem = "Old";
            // The "copied" message is modal, so it is closed from a timer in its own loop.
            WhenShown<Form>(box => box.Close(), b => b.GetType().Name == "MessageBoxForm");
            copy.Invoke(form, new object[] { null, EventArgs.Empty });
        }
        Assert.Equal(new[] { "Old", "Old コピー(1)", "Old コピー(2)" }, names.Items.Cast<string>());
    }

    [Fact]
    public void BarcodeDialogStaysOpenOnAWrongEntryAndClosesWithOkOnARightOne()
    {
        using RGraphPaperPanel panel = new RGraphPaperPanel();
        RObjBarcode bar = new RObjBarcode(panel) { UseData = RObjBase.EnumUseData.DirectData };
        using frmObjBarcode form = new frmObjBarcode();
        form.SetObject(panel, bar);
        RBarcodeInput input = Field<RBarcodeInput>(form, "rBarcodeInput");
        string caption = null, closedWith = null;
        // The entry the dialog starts closing with: Mono starts closing as soon as DialogResult is set.
        form.FormClosing += (s, e) => closedWith ??= input.Data1;
        WhenShown<frmObjBarcode>(f =>
        {
            // The error message is modal, so it is closed from a timer in its own loop.
            WhenShown<Form>(box =>
            {
                caption = box.Text;
                box.Close();
            }, b => b.GetType().Name == "MessageBoxForm");
            input.Data1 = "12345";
            Field<Button>(f, "btnOk").PerformClick();
            input.Data1 = "490123456789";
            Field<Button>(f, "btnOk").PerformClick();
        });
        Assert.Equal(DialogResult.OK, form.ShowDialog());
        Assert.Equal(Field<RadioButton>(form, "rdoTextData").Text, caption);
        Assert.Equal("490123456789", closedWith);
    }

    [Fact]
    public void LeftAlignGivesTheSelectedObjectsTheLeftmostLeft()
    {
        // frmAlign takes the panel by ref, so the panel is left to its form to dispose.
        using Form owner = new Form();
        RGraphPaperPanel panel = new RGraphPaperPanel { Dock = DockStyle.Fill };
        owner.Controls.Add(panel);
        RObjBase first = panel.AddObject(RObjBase.EnumObjectKind.Text, false);
        RObjBase second = panel.AddObject(RObjBase.EnumObjectKind.Shape, false);
        first.MMLeft = 12.5m;
        second.MMLeft = 30;
        panel.SelectObject(0, false);
        panel.SelectObject(1, true);

        // As Edit > Align makes it, on the panel itself.
        using frmAlign align = new frmAlign(ref panel);
        align.Show();
        Field<RGradientButton>(align, "btnLeftAlign").PerformClick();
        Assert.Equal((12.5m, 12.5m), (first.MMLeft, second.MMLeft));
    }

    [Fact]
    public void ShapeLineStyleAndWidthSetInTheDialogOutlastSaveAndOpen()
    {
        using RGraphPaperPanel panel = new RGraphPaperPanel();
        RObjShape shape = (RObjShape)panel.AddObject(RObjBase.EnumObjectKind.Shape, false);

        // As frmMain.EditObject: SetObject, the dialog, UpdateObject.
        using frmObjLine form = new frmObjLine();
        form.SetObject(shape);
        WhenShown<frmObjLine>(f =>
        {
            // The left line's button opens the style menu; its width follows in the size box.
            Field<RGradientButton>(f, "btnLeft").PerformClick();
            ContextMenuStrip styles = Field<ContextMenuStrip>(f, "popupMenu");
            styles.Items.Cast<ToolStripItem>().Single(i => i.Text == "ダッシュ").PerformClick();
            styles.Close();
            Field<NumericUpDown>(f, "nudSize").Value = 1.25m;
            Field<RGradientButton>(f, "btnOk").PerformClick();
        });
        Assert.Equal(DialogResult.OK, form.ShowDialog());
        form.UpdateObject(shape);

        string file = Path.Combine(Path.GetTempPath(), "shape-" + Guid.NewGuid() + ".sb8");
        Assert.True(panel.SaveToBinaryFile(file));
        using RGraphPaperPanel opened = new RGraphPaperPanel();
        Assert.True(opened.LoadFromBinaryFile(file, false));
        File.Delete(file);
        RObjShape loaded = opened.Objects.Cast<RObjShape>().Single();
        Assert.Equal((RObjShape.EnumLineStyle.Dash, 1.25m), (loaded.LeftLine, loaded.LineSizeLeft));
    }
}
