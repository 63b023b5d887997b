/*
 * The main window as a user drives it: a layout made through File > New and the Insert menu, a
 * text's line spacing included, is saved, tracked for changes and opened again through the open dialog; a barcode is edited
 * through its dialog; a text's data and the sheet's label count set in the property grid reach the
 * preview; an option set in Settings > Options outlasts File > New. Modal dialogs are driven from a timer in their own message loop.
 */
using System.Reflection;
using Microsoft.Win32;
using CustomClass;
using CustomComponent;
using DalraNor.SakuraBar.BarcodeInput;
using DalraNor.SakuraBar.GraphPaper;
using VeltaTor;

namespace LabelDesigner.Tests;

public class MainWindowTests : IDisposable
{
    private const string Key = "Software\\Melvatec\\SakuraBarV8\\Labeler";
    // The program's registry values (folders, options) before each test, put back after it.
    private readonly Dictionary<string, object> kept = Registry.CurrentUser.CreateSubKey(Key).GetValueNames()
        .ToDictionary(n => n, n => Registry.CurrentUser.OpenSubKey(Key).GetValue(n));

    public void Dispose()
    {
        using RegistryKey key = Registry.CurrentUser.CreateSubKey(Key);
        foreach (string name in key.GetValueNames())
        {
            key.DeleteValue(name);
        }
        foreach (KeyValuePair<string, object> value in kept)
        {
            key.SetValue(value.Key, value.Value);
        }
    }

    /// <summary>Runs act on the first visible T (that which accepts) once a modal loop shows it.</summary>
    internal static void WhenShown<T>(Action<T> act, Func<T, bool> which = null) where T : Form
    {
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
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

    /// <summary>Clicks a menu item, both named by their captions without the "(&amp;X)..." part.</summary>
    internal static void Menu(frmMain main, string menu, string item) =>
        main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text.Split('(')[0] == menu)
            .DropDownItems.Cast<ToolStripItem>().Single(i => i.Text.Split('(')[0] == item).PerformClick();

    private static RObjBase[] Objects(frmMain main) => Field<RGraphPaperPanel>(main, "pnlGraph").Objects.Cast<RObjBase>().ToArray();

    [Fact]
    public void LayoutMadeThroughTheMenusIsSavedAndOpensAgain()
    {
        string folder = NewFolders();
        object[] saved;
        using (frmMain main = new frmMain())
        {
            NewLayout(main);

            foreach (string item in new[] { "テキスト", "バーコード", "QRコード" })
            {
                Menu(main, "挿入", item);
            }
            RObjBase[] objs = Objects(main);
            for (int i = 0; i < objs.Length; i++)
            {
                objs[i].MMLeft = 5 + 10 * i;
                objs[i].MMTop = 3 + 7 * i;
            }
            ((RObjText)objs[0]).LineSpace = 2;
            saved = objs.Select(o => (object)(o.Kind, o.MMLeft, o.MMTop, (o as RObjText)?.LineSpace)).ToArray();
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
            Assert.Equal(saved, Objects(main).Select(o => (object)(o.Kind, o.MMLeft, o.MMTop, (o as RObjText)?.LineSpace)).ToArray());
            Assert.False(main.IsUpdateData());
        }
    }

    [Fact]
    public void DoubleClickedBarcodeTakesTheDataEnteredInItsDialog()
    {
        NewFolders();
        using frmMain main = new frmMain();
        Menu(main, "挿入", "バーコード");
        RObjBarcode bar = (RObjBarcode)Objects(main).Single();

        WhenShown<frmObjBarcode>(f =>
        {
            Field<RBarcodeInput>(f, "rBarcodeInput").Data1 = "490123456789";
            Field<Button>(f, "btnOk").PerformClick();
        });
        typeof(frmMain).GetMethod("EditObject", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { bar });
        Assert.Equal("490123456789", bar.Data);
    }

    /// <summary>Makes the layout Label1 through File > New, or at start through the list's 新規.</summary>
    private static void NewLayout(frmMain main, bool atStart = false)
    {
        WhenShown<frmOpenNew>(f =>
        {
            Field<TextBox>(f, "txtFileName").Text = " Label1 ";
            Field<Button>(f, "btnOk").PerformClick();
        });
        if (atStart)
        {
            WhenShown<frmOpen>(f => Field<Button>(f, "btnNew").PerformClick());
            main.Show();
        }
        else
        {
            Menu(main, "ファイル", "新規作成");
        }
        for (int i = 0; i < 100 && main.GetLabelDataName == ""; i++)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
        Assert.Equal("Label1", main.GetLabelDataName);
    }

    /// <summary>Sets a property in the grid as its editor does, so PropertyValueChanged follows.</summary>
    private static void SetInGrid(PropertyGrid grid, string name, object value)
    {
        GridItem item = grid.SelectedGridItem;
        while (item.Parent != null)
        {
            item = item.Parent;
        }
        IEnumerable<GridItem> All(GridItem i) => new[] { i }.Concat(i.GridItems.Cast<GridItem>().SelectMany(All));
        item = All(item).First(i => i.PropertyDescriptor?.Name == name);
        object[] args = { value, null };
        Assert.True((bool)item.GetType().GetMethod("SetValue").Invoke(item, args), (string)args[1]);
    }

    [Fact]
    public void TextDataAndLabelCountSetInThePropertyGridArePreviewed()
    {
        NewFolders();
        using frmMain main = new frmMain();
        NewLayout(main, true);
        PropertyGrid grid = Field<PropertyGrid>(main, "grdProperty");
        Menu(main, "挿入", "テキスト");
        SetInGrid(grid, "UseData", RObjBase.EnumUseData.DirectData);
        SetInGrid(grid, "Data", "Hello");
        // A press on the empty paper beside the text brings the sheet into the grid.
        Rectangle text = Objects(main).Single().ClientRectangle;
        PanelTests.Mouse(Field<RGraphPaperPanel>(main, "pnlGraph"), "OnMouseDown", new Point(text.Right + 10, text.Top));
        SetInGrid(grid, "LabelCountH", 2);

        string shown = null;
        int labels = 0;
        WhenShown<frmPreview>(f =>
        {
            Application.DoEvents();
            shown = Field<RGraphPaperPanel>(f, "pnlGraph").Objects.Cast<RObjBase>().Single().DrawData;
            labels = Field<int>(f, "labelCnt");
            Field<Button>(f, "btnCancel").PerformClick();
        });
        Menu(main, "ファイル", "印刷プレビュー");
        Assert.Equal(("Hello", 2), (shown, labels));
        main.SaveFile(false); // so closing asks nothing
    }

    [Fact]
    public void OptionsOutlastFileNew()
    {
        NewFolders();
        using frmMain main = new frmMain();
        WhenShown<frmLayoutOption>(f =>
        {
            Field<CheckBox>(f, "chkSetOnGrid").Checked = false;
            // The default font is not installed here: the first installed one is chosen.
            Field<ComboBox>(f, "cmbFont").SelectedIndex = 0;
            Field<RGradientButton>(f, "btnOk").PerformClick();
        });
        Menu(main, "設定", "環境設定");
        NewLayout(main);
        Assert.False(Field<RGraphPaperPanel>(main, "pnlGraph").IsSetOnGrid);
    }
}
