/*
 * The drawing panel as the main window and the preview use it: a QR code shows in the label
 * preview, spaced text lines aligned to the bottom stack there, a table dragged by one of its
 * cells moves and a right click before any object is active is ignored. The preview's data read
 * completes, and its barcode check can still be stopped, when started again while the first one
 * ends; a panel disposed while its read waits on the window's thread lets the read end.
 */
using System.Reflection;
using System.Threading;
using CustomClass;
using DalraNor.SakuraBar.GraphPaper;

namespace LabelDesigner.Tests;

public class PanelTests
{
    private static RGraphPaperPanel NewPanel() => new RGraphPaperPanel
    {
        Dock = DockStyle.Fill, GraphKind = RObjBase.EnumObjectKind.Ex, Mode = RGraphPaperPanel.EnumDispMode.Layout,
    };

    /// <summary>Raises a mouse event (left button unless told) on the panel at a point. The panel
    /// reads the pointer from the screen, so the pointer is put there first.</summary>
    internal static void Mouse(RGraphPaperPanel panel, string on, Point at, MouseButtons button = MouseButtons.Left)
    {
        Cursor.Position = panel.PointToScreen(at);
        MouseEventArgs e = new MouseEventArgs(button, 1, at.X, at.Y, 0);
        typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { e });
    }

    /// <summary>A 600 by 600 panel with a 300 dpi printer, as frmPreview's panel is before the data.</summary>
    private static RGraphPaperPanel NewPreviewPanel()
    {
        RGraphPaperPanel panel = NewPanel();
        panel.Size = new Size(600, 600);
        panel.PrinterRealDpiH = panel.PrinterRealDpiV = 300;
        return panel;
    }

    /// <summary>A preview panel whose text (or other object) takes column 1 of a 200-row data
    /// file, set up for reading it as frmPreview's LoadData does.</summary>
    private static RGraphPaperPanel NewDataPanel(RObjBase.EnumObjectKind kind = RObjBase.EnumObjectKind.Text)
    {
        string csv = Path.Combine(Path.GetTempPath(), "rows-" + Guid.NewGuid() + ".csv");
        File.WriteAllLines(csv, Enumerable.Range(1, 200).Select(i => "row" + i));
        RGraphPaperPanel panel = NewPreviewPanel();
        panel.FilePath = csv;
        RObjBase obj = panel.AddObject(kind, false);
        obj.UseData = RObjBase.EnumUseData.InsertData;
        obj.Columns = new[] { 1 };
        panel.LoadData(true, out _);
        return panel;
    }

    /// <summary>As frmPreview shows its panel: the label view (grid off, so only the objects are
    /// dark), then the data; drawn into a bitmap.</summary>
    private static Bitmap DrawLabelPreview(RGraphPaperPanel panel)
    {
        panel.Mode = RGraphPaperPanel.EnumDispMode.PreviewLabel;
        panel.IsDrawGrid = false;
        panel.LoadData(true, out _);
        Bitmap bmp = new Bitmap(600, 600);
        panel.DrawToBitmap(bmp, new Rectangle(0, 0, 600, 600));
        return bmp;
    }

    [Fact]
    public void QrCodeIsDrawnInTheLabelPreview()
    {
        using RGraphPaperPanel panel = NewPreviewPanel();
        RObjQR qr = (RObjQR)panel.AddObject(RObjBase.EnumObjectKind.QR, true);
        qr.UseData = RObjBase.EnumUseData.DirectData;
        qr.Data = "LABEL-0001";

        using Bitmap bmp = DrawLabelPreview(panel);
        Rectangle r = qr.ClientRectangle;
        int dark = Enumerable.Range(r.Left, r.Width).Sum(x => Enumerable.Range(r.Top, r.Height).Count(y => bmp.GetPixel(x, y).GetBrightness() < 0.5f));
        Assert.True(dark > 100, $"{dark} dark pixels in {r}");
    }

    [Fact]
    public void SpacedTextLinesAlignedToTheBottomStackInsteadOfOverlapping()
    {
        using RGraphPaperPanel panel = NewPreviewPanel();
        RObjText text = (RObjText)panel.AddObject(RObjBase.EnumObjectKind.Text, true);
        text.SetMMRectangle(0, 0, 40, 30);
        text.UseData = RObjBase.EnumUseData.DirectData;
        text.Data = "A\r\nA";
        text.TextAlign = ContentAlignment.BottomLeft;
        text.LineSpace = 3;

        using Bitmap bmp = DrawLabelPreview(panel);
        Rectangle r = text.ClientRectangle;
        bool[] inked = Enumerable.Range(r.Top + 2, r.Height - 4)
            .Select(y => Enumerable.Range(r.Left + 2, r.Width - 4).Any(x => bmp.GetPixel(x, y).GetBrightness() < 0.5f)).ToArray();
        // Each line is a band of inked rows; two lines 3 mm apart make two bands.
        Assert.Equal(2, inked.Where((ink, i) => ink && (i == 0 || !inked[i - 1])).Count());
    }

    [Fact]
    public void TableDraggedByACellMoves()
    {
        using Form form = new Form { Size = new Size(600, 500) };
        RGraphPaperPanel panel = NewPanel();
        form.Controls.Add(panel);
        form.Show();
        Application.DoEvents();
        RObjBase table = panel.AddObject(RObjBase.EnumObjectKind.Table, new Point(2, 2), new RResolution.SizeDecimal(20, 10), 0.5m, true);
        decimal left = table.MMLeft, top = table.MMTop;

        Point start = new Point(table.ClientRectangle.Left + 20, table.ClientRectangle.Top + 10);
        Mouse(panel, "OnMouseDown", start);
        Mouse(panel, "OnMouseMove", start + new Size(20, 0));
        Mouse(panel, "OnMouseMove", start + new Size(40, 20));
        Mouse(panel, "OnMouseUp", start + new Size(40, 20));

        Assert.True(table.MMLeft > left && table.MMTop > top, $"({left}, {top}) -> ({table.MMLeft}, {table.MMTop})");
    }

    [Fact]
    public void RightClickOnAnObjectBeforeAnyIsActiveIsIgnored()
    {
        using Form form = new Form { Size = new Size(600, 500) };
        RGraphPaperPanel panel = NewPanel();
        form.Controls.Add(panel);
        form.Show();
        Application.DoEvents();
        // Added unselected through the panel's AddObject, so no object is active.
        RObjBase text = panel.AddObject(RObjBase.EnumObjectKind.Text, false);

        Mouse(panel, "OnMouseDown", text.ClientRectangle.Location + new Size(5, 5), MouseButtons.Right);

        Assert.Null(panel.ActiveObject);
    }

    [Fact]
    public void ReadStartedAgainWhileTheFirstEndsIsCompletedToo()
    {
        using RGraphPaperPanel panel = NewDataPanel();
        int completions = 0;
        using ManualResetEventSlim firstEnding = new ManualResetEventSlim(), firstMayEnd = new ManualResetEventSlim(), secondDone = new ManualResetEventSlim();
        panel.CompletedLoadDataThread += (s, count, isCompleted) =>
        {
            if (isCompleted && Interlocked.Increment(ref completions) == 1)
            {
                // The first read holds at its end until the second one is reading.
                firstEnding.Set();
                firstMayEnd.Wait(5000);
            }
            else if (isCompleted)
            {
                secondDone.Set();
            }
            else if (firstEnding.IsSet && !firstMayEnd.IsSet)
            {
                // The second read's first report lets the first read end, then reads on.
                firstMayEnd.Set();
                Thread.Sleep(500);
            }
        };

        panel.CallLoadDataThread(true);
        Assert.True(firstEnding.Wait(5000));
        panel.CallLoadDataThread(true);

        Assert.True(secondDone.Wait(5000), "the second read did not complete");
    }

    [Fact]
    public void BarcodeCheckStartedAgainWhileTheFirstEndsCanStillBeStopped()
    {
        // Every row ("row1" ...) is a faulty JAN code; the rows are read as printing reads them.
        using RGraphPaperPanel panel = NewDataPanel(RObjBase.EnumObjectKind.Barcode);
        panel.LoadData(false, out _);
        int phase = 1, secondRows = 0;
        using ManualResetEventSlim firstEnding = new ManualResetEventSlim(), firstMayEnd = new ManualResetEventSlim(), secondHeld = new ManualResetEventSlim(), stopped = new ManualResetEventSlim(), secondDone = new ManualResetEventSlim();
        panel.CompletedCheckBarcodeThread += s =>
        {
            if (phase == 1)
            {
                // The first check holds at its end until the second one is checking.
                firstEnding.Set();
                firstMayEnd.Wait(5000);
            }
            else
            {
                secondDone.Set();
            }
        };
        panel.ChangeVerifyPreview += s =>
        {
            if (phase == 2 && Interlocked.Increment(ref secondRows) == 1)
            {
                // The second check's first faulty row lets the first check end, then waits for Stop.
                firstMayEnd.Set();
                secondHeld.Set();
                stopped.Wait(5000);
            }
        };

        panel.PreviewVerifyBarcodes();
        Assert.True(firstEnding.Wait(5000));
        phase = 2;
        panel.PreviewVerifyBarcodes();
        Assert.True(secondHeld.Wait(5000));
        Thread.Sleep(500);
        panel.StopVerifyBarcodesThread();
        stopped.Set();

        Assert.True(secondDone.Wait(5000));
        Assert.Equal(1, secondRows);
    }

    [Fact]
    public void PanelDisposedWhileItsReadWaitsOnTheWindowThreadLetsTheReadEnd()
    {
        Exception error = null;
        // The window's own thread, which a panel stuck in Dispose would never leave.
        Thread window = new Thread(() =>
        {
            try
            {
                RGraphPaperPanel panel = NewDataPanel();
                _ = panel.Handle;
                using ManualResetEventSlim invoking = new ManualResetEventSlim();
                // As frmPreview does, each report is handed to the window's thread with Invoke.
                panel.CompletedLoadDataThread += (s, count, isCompleted) =>
                {
                    invoking.Set();
                    panel.Invoke(new Action(() => { }));
                };
                panel.CallLoadDataThread(true);
                invoking.Wait(5000);
                panel.Dispose();
            }
            catch (Exception e)
            {
                error = e;
            }
        }) { IsBackground = true };
        window.SetApartmentState(ApartmentState.STA);
        window.Start();

        Assert.True(window.Join(10000), "Dispose did not return");
        Assert.Null(error);
    }
}
