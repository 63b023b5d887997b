/*
 * The main window as a user drives it: a layout made through File > New and the Insert menu is
 * saved, tracked for changes and opened again through the open dialog; a barcode is edited
 * through its dialog. Modal dialogs are driven from a timer in their own message loop.
 */
using System.Reflection;
using CustomClass;
using DalraNor.SakuraBar.BarcodeInput;
using DalraNor.SakuraBar.GraphPaper;
using VeltaTor;

namespace LabelDesigner.Tests;

public class MainWindowTests : IDisposable
{
    private const string Key = "Software\\Melvatec\\SakuraBarV8\\Labeler";
    private static readonly string Docs = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
    // The user's folders (or the program's defaults), put back after each test.
    private readonly object layoutFolder = RCommon.LoadRegistry(Key, "LayoutDataFolderPath", Path.Combine(Docs, "LabelData"));
    private readonly object printerFolder = RCommon.LoadRegistry(Key, "PrinterDataFolderPath", Path.Combine(Docs, "PrinterData"));

    public void Dispose()
    {
        RCommon.SaveRegistry(Key, "LayoutDataFolderPath", layoutFolder);
        RCommon.SaveRegistry(Key, "PrinterDataFolderPath", printerFolder);
    }

    /// <summary>Runs act on the first visible T once a modal loop shows it.</summary>
    internal static void WhenShown<T>(Action<T> act) where T : Form
    {
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
            if (form != null)
            {
                timer.Dispose();
                act(form);
            }
        };
        timer.Start();
    }

    internal static T Field<T>(object owner, string name) =>
        (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

    /// <summary>Points the program's folders at a new temp dir and returns the layout folder.</summary>
    private static string NewFolders()
    {
        string dir = Path.Combine(Path.GetTempPath(), "layouts-" + Guid.NewGuid());
        RCommon.SaveRegistry(Key, "LayoutDataFolderPath", Path.Combine(dir, "layout"));
        RCommon.SaveRegistry(Key, "PrinterDataFolderPath", Path.Combine(dir, "printer"));
        return Path.Combine(dir, "layout");
    }

    private static void Menu(frmMain main, string menu, string item) =>
        main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text.Replace("&", "") == menu)
            .DropDownItems.Cast<ToolStripItem>().Single(i => i.Text.Replace("&", "") == item).PerformClick();

    private static RObjBase[] Objects(frmMain main) => Field<RGraphPaperPanel>(main, "pnlGraph").Objects.Cast<RObjBase>().ToArray();

    [Fact]
    public void LayoutMadeThroughTheMenusIsSavedAndOpensAgain()
    {
        string folder = NewFolders();
        object[] saved;
        using (frmMain main = new frmMain())
        {
            WhenShown<frmOpenNew>(f =>
            {
                Field<TextBox>(f, "txtFileName").Text = " Label1 ";
                Field<Button>(f, "btnOk").PerformClick();
            });
            Menu(main, "File", "New");
            Assert.Equal("Label1", main.GetLabelDataName);

            foreach (string item in new[] { "Text", "Barcode", "QR code" })
            {
                Menu(main, "Insert", item);
            }
            RObjBase[] objs = Objects(main);
            for (int i = 0; i < objs.Length; i++)
            {
                objs[i].MMLeft = 5 + 10 * i;
                objs[i].MMTop = 3 + 7 * i;
            }
            saved = objs.Select(o => (object)(o.Kind, o.MMLeft, o.MMTop)).ToArray();
            Assert.True(main.IsUpdateData());
            Assert.True(main.SaveFile(false));
            Assert.True(File.Exists(Path.Combine(folder, "Label1.sb8")));
            Assert.False(main.IsUpdateData());

            objs[0].MMLeft = 40;
            Assert.True(main.IsUpdateData());
            objs[0].MMLeft = 5; // back to the saved state, so closing asks nothing
        }

        using (frmMain main = new frmMain())
        {
            WhenShown<frmOpen>(f => Field<Button>(f, "btnOk").PerformClick());
            main.Show();
            for (int i = 0; i < 100 && main.GetLabelDataName == ""; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.Equal("Label1", main.GetLabelDataName);
            Assert.Equal(saved, Objects(main).Select(o => (object)(o.Kind, o.MMLeft, o.MMTop)).ToArray());
            Assert.False(main.IsUpdateData());
        }
    }

    [Fact]
    public void DoubleClickedBarcodeTakesTheDataEnteredInItsDialog()
    {
        NewFolders();
        using frmMain main = new frmMain();
        Menu(main, "Insert", "Barcode");
        RObjBarcode bar = (RObjBarcode)Objects(main).Single();

        WhenShown<frmObjBarcode>(f =>
        {
            Field<RBarcodeInput>(f, "rBarcodeInput").Data1 = "490123456789";
            Field<Button>(f, "btnOk").PerformClick();
        });
        typeof(frmMain).GetMethod("EditObject", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { bar });
        Assert.Equal("490123456789", bar.Data);
    }
}
