/*
 * Models one item on a millimetre grid. Its geometry is kept in decimal millimetres, and every
 * pixel value is derived on demand from those millimetres, the screen DPI, the zoom rate and the
 * parent panel's scroll offset. A mouse gesture runs through three calls: ObjectMouseDown
 * snapshots the rectangle and picks a drag or a resize handle, ObjectMouseMove resizes from that
 * snapshot or computes a pending move offset, and ObjectMouseUp snaps the edited edges to the
 * grid. Paint records the handle rectangles that later hit tests read. SaveData and LoadData share
 * one fixed list order, and LoadData branches on the file version string.
 */
using CustomClass;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using RResolution = CustomClass.RResolution;
using SizeDecimal = CustomClass.RResolution.SizeDecimal;
using PointDecimal = CustomClass.RResolution.PointDecimal;
using RectangleDecimal = CustomClass.RResolution.RectangleDecimal;

namespace DalraNor.SakuraBar.GraphPaper;

/// <summary>
/// The millimetre fields are the source of truth: the setters round them to hundredths and ignore
/// changes while the object is locked. Item kinds can replace drawing and persistence through the
/// virtual members. LoadData returns its read position so an override can continue reading from
/// there.
/// </summary>
public class RObjBase : IDisposable, IEquatable<RObjBase>
{
    /// <summary>
    /// Gesture phase. Up is idle and Down is a drag of the whole object. The three resize values
    /// record which handle ObjectMouseDown found, and they steer both ObjectMouseMove and
    /// ObjectMouseUp.
    /// </summary>
    public enum EnumMouseState
    {
        Down = 0,
        Up = 1,
        RightResize = 2,
        BottomResize = 3,
        RightBottomResize = 4
    }

    /// <summary>
    /// These numeric values are what SaveData writes and LoadData casts back, so existing numbers
    /// must keep their meaning.
    /// </summary>
    public enum EnumObjectKind
    {
        None = -1,
        Barcode = 0,
        Text = 1,
        Picture = 2,
        Shape = 3,
        Table = 4,
        QR = 5,
        Ex = 6
    }

    /// <summary>
    /// Persisted as an int by SaveData and cast back by LoadData, so the numbering must stay
    /// stable.
    /// </summary>
    public enum EnumUseData
    {
        DirectData = 0,
        InsertData = 1,
        SequentialData = 2
    }

    private bool isDisposed;

    private RGraphPaperPanel parent;

    /// <summary>
    /// Set on every mouse-down. While it is true, ObjectMove reports no movement until the pointer
    /// has travelled more than 10 pixels on either axis, so a plain click does not shift the
    /// object.
    /// </summary>
    private bool first_down_flg;

    /// <summary>
    /// Hit areas of the three resize handles in client pixels. DrawObjectFocus rewrites them on
    /// every focused Edit paint, so mouse tests see whatever the last such paint left, and the
    /// rectangles stay at their default value until then.
    /// </summary>
    private Rectangle resizeRightRect;

    private Rectangle resizeBottomRect;

    private Rectangle resizeRightBottomRect;

    private const string version = "2.00";

    private object tag;

    /// <summary>
    /// Captured once in the constructor and used for all screen conversions; Paint receives its own
    /// DPI for non-screen modes.
    /// </summary>
    private SizeDecimal dispDpi;

    /// <summary>
    /// The decimal constructor takes the low, middle and high 32-bit parts, a sign and a scale, so
    /// a scale of 1 divides by ten. These defaults are therefore 0.0 mm for the position, 50.0 by
    /// 30.0 mm for the size, 1.0 mm for the minimum sizes and 999.0 mm for the maximum sizes.
    /// </summary>
    private decimal mm_left = new decimal(0, 0, 0, false, 1);

    private decimal mm_top = new decimal(0, 0, 0, false, 1);

    private decimal mm_width = new decimal(500, 0, 0, false, 1);

    private decimal mm_height = new decimal(300, 0, 0, false, 1);

    private decimal mm_minLeft = new decimal(0, 0, 0, false, 1);

    private decimal mm_minTop = new decimal(0, 0, 0, false, 1);

    private decimal mm_minWidth = new decimal(10, 0, 0, false, 1);

    private decimal mm_minHeight = new decimal(10, 0, 0, false, 1);

    private decimal mm_maxWidth = new decimal(9990, 0, 0, false, 1);

    private decimal mm_maxHeight = new decimal(9990, 0, 0, false, 1);

    private Color systemForeColor = Color.FromArgb(0, 0, 0);

    /// <summary>
    /// An alpha of 130 out of 255 makes the Edit mode fill partly transparent, so whatever was
    /// painted beneath the object shows through.
    /// </summary>
    private Color systemBackColor = Color.FromArgb(130, 255, 240, 192);

    private Color borderColor = Color.FromArgb(192, 0, 192);

    private Color focusColor = Color.FromArgb(255, 0, 0);

    private Color selectColor = Color.FromArgb(0, 160, 0);

    private Color lockColor = Color.FromArgb(128, 128, 128);

    private Font font;

    private int id = -1;

    private string objName = "";

    private bool isDrawFocus;

    private bool isDrawSelect;

    private bool isLocked;

    private bool isResizeLock;

    private EnumObjectKind kind = EnumObjectKind.None;

    /// <summary>
    /// Zoom percentage passed to every screen conversion. 100 means unscaled, and that is the value
    /// the NonRate properties use in its place.
    /// </summary>
    private int rate = 100;

    private Color foreColor = Color.FromArgb(0, 0, 0);

    private Color backColor = Color.FromArgb(255, 255, 255);

    private string infile = "";

    private EnumUseData useData = EnumUseData.InsertData;

    /// <summary>
    /// Holds a single entry of 1 by default. SaveData writes the length before the entries so that
    /// LoadData can rebuild an array of the same size.
    /// </summary>
    private int[] columns = new int[1] { 1 };

    private bool doPrintHonorific;

    private string honorificText = "";

    private string data = "";

    private string autoNumberHeader = "";

    private decimal autoNumberStart;

    private int autoNumberFormat = 1;

    private int autoNumberInc = 1;

    private int autoNumberAdd = 1;

    private int autoNumberCopy = 1;

    private Font printFont;

    /// <summary>
    /// Pointer position at mouse-down; every drag and resize delta is measured from it.
    /// </summary>
    private Point mousePoint;

    /// <summary>
    /// Pixel rectangle snapshot taken by SetDispRect at mouse-down. Resizes add the pointer's total
    /// travel to this snapshot instead of to the current size, so repeated move events do not
    /// accumulate.
    /// </summary>
    private Rectangle dispRect;

    /// <summary>
    /// Millimetre twin of dispRect, read by the MM resize methods.
    /// </summary>
    private RectangleDecimal dispMMRect;

    /// <summary>
    /// Set by ObjectMouseMove once the current pixel rectangle differs from the mouse-down
    /// snapshot. ObjectMouseUp snaps to the grid only while it is set.
    /// </summary>
    private bool moveFlag;

    private EnumMouseState mouseState = EnumMouseState.Up;

    /// <summary>
    /// Pending drag offset in pixels, computed by ObjectMove. A drag does not move the object
    /// itself in this class; the offset is only exposed through MovePoint.
    /// </summary>
    private Point movePoint = new Point(0, 0);

    public string Version => version;

    public object Tag
    {
        get
        {
            return tag;
        }
        set
        {
            tag = value;
        }
    }

    public SizeDecimal GetDispDpi => dispDpi;

    public virtual decimal MMLeft
    {
        get
        {
            return mm_left;
        }
        // Rounds half up to hundredths of a millimetre: 12.345 becomes floor(1234.5 + 0.5) / 100 =
        // 12.35. Locked objects and unchanged values are ignored. No lower bound is applied here;
        // MMMinLeft is enforced only when that limit changes or by MoveEnd.
        set
        {
            if (!isLocked && !value.Equals(mm_left))
            {
                mm_left = Math.Floor(value * 100m + 0.5m) / 100m;
            }
        }
    }

    public virtual decimal MMTop
    {
        get
        {
            return mm_top;
        }
        // Same rounding, lock rule and lack of a lower bound as MMLeft.
        set
        {
            if (!isLocked && !value.Equals(mm_top))
            {
                mm_top = Math.Floor(value * 100m + 0.5m) / 100m;
            }
        }
    }

    public virtual PointDecimal MMLocation => new PointDecimal(MMLeft, MMTop);

    public virtual decimal MMWidth
    {
        get
        {
            return mm_width;
        }
        // After rounding, only the maximum is enforced. A value below MMMinWidth is kept until
        // CheckWidht runs, either on a limit change or at the end of a mouse resize. Example:
        // 1200.004 rounds to 1200.00 and is then capped to the default 999.0.
        set
        {
            if (!isLocked && !value.Equals(mm_width))
            {
                mm_width = Math.Floor(value * 100m + 0.5m) / 100m;
                if (mm_width > mm_maxWidth)
                {
                    mm_width = mm_maxWidth;
                }
            }
        }
    }

    public virtual decimal MMHeight
    {
        get
        {
            return mm_height;
        }
        // Mirrors MMWidth: the same rounding, lock rule and maximum-only cap, applied to the
        // height.
        set
        {
            if (!isLocked && !value.Equals(mm_height))
            {
                mm_height = Math.Floor(value * 100m + 0.5m) / 100m;
                if (mm_height > mm_maxHeight)
                {
                    mm_height = mm_maxHeight;
                }
            }
        }
    }

    public virtual RectangleDecimal MMRectangle => new RectangleDecimal(MMLeft, MMTop, MMWidth, MMHeight);

    public virtual decimal MMMinLeft
    {
        get
        {
            return mm_minLeft;
        }
        // Raising the minimum pulls the current left edge up to it through CheckLeft, even on a
        // locked object, because that check writes the field directly.
        set
        {
            if (!value.Equals(mm_minLeft))
            {
                mm_minLeft = value;
                CheckLeft();
            }
        }
    }

    public virtual decimal MMMinTop
    {
        get
        {
            return mm_minTop;
        }
        set
        {
            if (!value.Equals(mm_minTop))
            {
                mm_minTop = value;
                CheckTop();
            }
        }
    }

    public virtual decimal MMMinWidth
    {
        get
        {
            return mm_minWidth;
        }
        set
        {
            // Changing either width limit re-clamps the current width at once, so a stored width
            // outside the new range is corrected immediately.
            if (!value.Equals(mm_minWidth))
            {
                mm_minWidth = value;
                CheckWidht();
            }
        }
    }

    public virtual decimal MMMinHeight
    {
        get
        {
            return mm_minHeight;
        }
        set
        {
            if (!value.Equals(mm_minHeight))
            {
                mm_minHeight = value;
                CheckHeight();
            }
        }
    }

    public virtual decimal MMMaxWidth
    {
        get
        {
            return mm_maxWidth;
        }
        set
        {
            if (!value.Equals(mm_maxWidth))
            {
                mm_maxWidth = value;
                CheckWidht();
            }
        }
    }

    public virtual decimal MMMaxHeight
    {
        get
        {
            return mm_maxHeight;
        }
        set
        {
            if (!value.Equals(mm_maxHeight))
            {
                mm_maxHeight = value;
                CheckHeight();
            }
        }
    }

    /// <summary>
    /// Screen X of the left edge: the millimetres are converted at the screen DPI and zoom rate,
    /// then the parent's horizontal scroll is added (zero without a parent). The setter removes the
    /// scroll before converting back, so it passes through MMLeft's rounding and lock rule.
    /// </summary>
    public virtual int Left
    {
        get
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.X;
            }
            return RResolution.Mm2PixAtDpi(MMLeft, dispDpi.Width, rate) + scroll;
        }
        set
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.X;
            }
            MMLeft = RResolution.Pix2MmAtDpi(value - scroll, dispDpi.Width, rate);
        }
    }

    /// <summary>
    /// Vertical counterpart of Left, using the DPI height and the vertical scroll.
    /// </summary>
    public virtual int Top
    {
        get
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.Y;
            }
            return RResolution.Mm2PixAtDpi(MMTop, dispDpi.Height, rate) + scroll;
        }
        set
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.Y;
            }
            MMTop = RResolution.Pix2MmAtDpi(value - scroll, dispDpi.Height, rate);
        }
    }

    public virtual int Right => Left + Width;

    public virtual int Bottom => Top + Height;

    public virtual Point Location => new Point(Left, Top);

    /// <summary>
    /// Computed as the pixel of the right edge minus the pixel of the left edge, not by converting
    /// the width alone. Left + Width therefore always equals the converted right edge plus scroll,
    /// so objects sharing a millimetre edge meet on the same pixel after rounding. Left includes
    /// the scroll, which is why the scroll is taken back out here.
    /// </summary>
    public virtual int Width
    {
        get
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.X;
            }
            return RResolution.Mm2PixAtDpi(MMRectangle.Right, dispDpi.Width, rate) - (Left - scroll);
        }
        // Converts the wanted right edge back to millimetres and subtracts the stored MMLeft. The
        // result is a millimetre width that MMWidth then rounds and caps.
        set
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.X;
            }
            decimal right = RResolution.Pix2MmAtDpi(Left + value - scroll, dispDpi.Width, rate);
            MMWidth = right - MMLeft;
        }
    }

    /// <summary>
    /// Same edge-difference scheme as Width, along the vertical axis.
    /// </summary>
    public virtual int Height
    {
        get
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.Y;
            }
            return RResolution.Mm2PixAtDpi(MMRectangle.Bottom, dispDpi.Height, rate) - (Top - scroll);
        }
        set
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.Y;
            }
            decimal bottom = RResolution.Pix2MmAtDpi(Top + value - scroll, dispDpi.Height, rate);
            MMHeight = bottom - MMTop;
        }
    }

    public virtual Size Size => new Size(Width, Height);

    /// <summary>
    /// Adds OffsetX and OffsetY to the position. Painting and handle layout use this rectangle,
    /// while mouse-move compares the offset-free version with the mouse-down snapshot, which was
    /// also taken without offsets.
    /// </summary>
    public virtual Rectangle ClientRectangle => new Rectangle(Left + OffsetX, Top + OffsetY, Width, Height);

    public virtual Rectangle ClientRectangleForNoOffset => new Rectangle(Left, Top, Width, Height);

    /// <summary>
    /// Pixel width that an object of minimum millimetre width would have at the current left edge.
    /// It uses the same edge difference, so a resize clamped to it lands on the pixel the
    /// millimetre minimum would give.
    /// </summary>
    public virtual int MinWidth
    {
        get
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.X;
            }
            return RResolution.Mm2PixAtDpi(MMLeft + MMMinWidth, dispDpi.Width, rate) - (Left - scroll);
        }
    }

    public virtual int MinHeight
    {
        get
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.Y;
            }
            return RResolution.Mm2PixAtDpi(MMTop + MMMinHeight, dispDpi.Height, rate) - (Top - scroll);
        }
    }

    /// <summary>
    /// Pixel width for the maximum millimetre width at the current left edge, computed by the same
    /// edge difference.
    /// </summary>
    public virtual int MaxWidth
    {
        get
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.X;
            }
            return RResolution.Mm2PixAtDpi(MMLeft + MMMaxWidth, dispDpi.Width, rate) - (Left - scroll);
        }
    }

    public virtual int MaxHeight
    {
        get
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.Y;
            }
            return RResolution.Mm2PixAtDpi(MMTop + MMMaxHeight, dispDpi.Height, rate) - (Top - scroll);
        }
    }

    /// <summary>
    /// Same as Left, but with the rate fixed at 100, giving the unscaled position while still
    /// adding the scroll offset.
    /// </summary>
    public virtual int NonRateLeft
    {
        get
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.X;
            }
            return RResolution.Mm2PixAtDpi(MMLeft, dispDpi.Width, 100) + scroll;
        }
    }

    public virtual int NonRateTop
    {
        get
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.Y;
            }
            return RResolution.Mm2PixAtDpi(MMTop, dispDpi.Height, 100) + scroll;
        }
    }

    /// <summary>
    /// Edge difference at rate 100. NonRateLeft already contains the scroll, so the scroll is
    /// subtracted again to leave a pure width.
    /// </summary>
    public virtual int NonRateWidth
    {
        get
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.X;
            }
            return RResolution.Mm2PixAtDpi(MMRectangle.Right, dispDpi.Width, 100) - (NonRateLeft - scroll);
        }
    }

    public virtual int NonRateHeight
    {
        get
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.Y;
            }
            return RResolution.Mm2PixAtDpi(MMRectangle.Bottom, dispDpi.Height, 100) - (NonRateTop - scroll);
        }
    }

    public virtual int LeftRev => Left;

    public virtual int TopRev => Top;

    public virtual int RightRev => LeftRev + WidthRev;

    public virtual int BottomRev => TopRev + HeightRev;

    public virtual Point LocationRev => new Point(LeftRev, TopRev);

    public virtual int WidthRev
    {
        get
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.Y;
            }
            return RResolution.Mm2PixAtDpi(MMRectangle.Bottom, dispDpi.Width, rate) - (Top - scroll);
        }
    }

    public virtual int HeightRev
    {
        get
        {
            int scroll = 0;
            if (parent != null)
            {
                scroll = parent.PaperScrollValue.X;
            }
            return RResolution.Mm2PixAtDpi(MMRectangle.Right, dispDpi.Height, rate) - (Left - scroll);
        }
    }

    public virtual Size SizeRev => new Size(WidthRev, HeightRev);

    public virtual Rectangle ClientRectangleRev => new Rectangle(LeftRev + OffsetX, TopRev + OffsetY, WidthRev, HeightRev);

    public virtual Color SystemForeColor
    {
        get
        {
            return systemForeColor;
        }
        set
        {
            systemForeColor = value;
        }
    }

    public virtual Color SystemBackColor
    {
        get
        {
            return systemBackColor;
        }
        set
        {
            systemBackColor = value;
        }
    }

    public virtual Color BorderColor
    {
        get
        {
            return borderColor;
        }
        set
        {
            borderColor = value;
        }
    }

    public virtual Color FocusColor
    {
        get
        {
            return focusColor;
        }
        set
        {
            focusColor = value;
        }
    }

    public virtual Color SelectColor
    {
        get
        {
            return selectColor;
        }
        set
        {
            selectColor = value;
        }
    }

    public virtual Color LockColor
    {
        get
        {
            return lockColor;
        }
        set
        {
            lockColor = value;
        }
    }

    public virtual Font Font
    {
        get
        {
            return font;
        }
        // Stores a new Font built from the value and disposes the previous one, so the object owns
        // its own instance.
        set
        {
            font.Dispose();
            font = new Font(value, value.Style);
        }
    }

    public virtual int Id
    {
        get
        {
            return id;
        }
        set
        {
            id = value;
        }
    }

    public virtual string ObjName
    {
        get
        {
            return objName;
        }
        set
        {
            objName = value;
        }
    }

    public virtual string KindName => "base";

    public virtual EnumObjectKind Kind
    {
        get
        {
            return kind;
        }
        set
        {
            kind = value;
        }
    }

    public virtual int Rate
    {
        get
        {
            return rate;
        }
        set
        {
            rate = value;
        }
    }

    public virtual bool IsDrawFocus
    {
        get
        {
            return isDrawFocus;
        }
        set
        {
            isDrawFocus = value;
        }
    }

    public virtual bool IsDrawSelect
    {
        get
        {
            return isDrawSelect;
        }
        set
        {
            isDrawSelect = value;
        }
    }

    public virtual bool IsLocked
    {
        get
        {
            return isLocked;
        }
        // Only locking reorders the parent: the object is sent to SortObjectsToLast and the panel
        // is refreshed. Unlocking just refreshes. Without a parent, only the flag changes.
        set
        {
            isLocked = value;
            if (parent != null)
            {
                if (isLocked)
                {
                    parent.SortObjectsToLast(this);
                }
                parent.Refresh();
            }
        }
    }

    /// <summary>
    /// Writes the same flag as IsLocked, but never reorders or refreshes the parent.
    /// </summary>
    public virtual bool IsChildLocked
    {
        get
        {
            return isLocked;
        }
        set
        {
            isLocked = value;
        }
    }

    public virtual bool IsResizeLock
    {
        get
        {
            return isResizeLock;
        }
        set
        {
            isResizeLock = value;
        }
    }

    public virtual Color ForeColor
    {
        get
        {
            return foreColor;
        }
        set
        {
            foreColor = value;
        }
    }

    public virtual Color BackColor
    {
        get
        {
            return backColor;
        }
        set
        {
            backColor = value;
        }
    }

    public virtual string Infile
    {
        get
        {
            return infile;
        }
        set
        {
            infile = value;
        }
    }

    public virtual EnumUseData UseData
    {
        get
        {
            return useData;
        }
        set
        {
            useData = value;
        }
    }

    /// <summary>
    /// The getter hands out a copy so callers cannot change the stored array. The setter keeps the
    /// array it is given without copying it.
    /// </summary>
    public virtual int[] Columns
    {
        get
        {
            return (int[])columns.Clone();
        }
        set
        {
            columns = value;
        }
    }

    public virtual bool DoPrintHonorific
    {
        get
        {
            return doPrintHonorific;
        }
        set
        {
            doPrintHonorific = value;
        }
    }

    public virtual string HonorificText
    {
        get
        {
            return honorificText;
        }
        set
        {
            honorificText = value;
        }
    }

    public virtual string Data
    {
        get
        {
            return data;
        }
        set
        {
            data = value;
        }
    }

    public virtual string GetData => data;

    public virtual string GetData2 => "";

    public virtual string GetAutoNumberData2 => "";

    public virtual string GetAutoNumberAdress2 => "";

    public virtual string AutoNumberHeader
    {
        get
        {
            return autoNumberHeader;
        }
        set
        {
            autoNumberHeader = value;
        }
    }

    public virtual decimal AutoNumberStart
    {
        get
        {
            return autoNumberStart;
        }
        set
        {
            autoNumberStart = value;
        }
    }

    public virtual int AutoNumberFormat
    {
        get
        {
            return autoNumberFormat;
        }
        set
        {
            autoNumberFormat = value;
        }
    }

    public virtual int AutoNumberInc
    {
        get
        {
            return autoNumberInc;
        }
        set
        {
            autoNumberInc = value;
        }
    }

    public virtual int AutoNumberAdd
    {
        get
        {
            return autoNumberAdd;
        }
        set
        {
            autoNumberAdd = value;
        }
    }

    public virtual int AutoNumberCopy
    {
        get
        {
            return autoNumberCopy;
        }
        set
        {
            autoNumberCopy = value;
        }
    }

    public virtual Font PrintFont
    {
        get
        {
            return printFont;
        }
        set
        {
            printFont.Dispose();
            printFont = new Font(value, value.Style);
        }
    }

    public virtual string DrawData { get; set; }

    public virtual string DrawData2 { get; set; }

    public virtual int OffsetX { get; set; }

    public virtual int OffsetY { get; set; }

    public virtual decimal OffsetMMX { get; set; }

    public virtual decimal OffsetMMY { get; set; }

    protected virtual RGraphPaperPanel Parent => parent;

    public virtual EnumMouseState MouseButtonState
    {
        get
        {
            return mouseState;
        }
        set
        {
            mouseState = value;
        }
    }

    public virtual Point MousePoint
    {
        get
        {
            return mousePoint;
        }
        set
        {
            mousePoint = new Point(value.X, value.Y);
        }
    }

    public virtual Rectangle DispRect => dispRect;

    public virtual RectangleDecimal DispMMRect => dispMMRect;

    public virtual bool MoveFlag
    {
        get
        {
            return moveFlag;
        }
        set
        {
            moveFlag = value;
        }
    }

    public virtual Point MovePoint => movePoint;

    /// <summary>
    /// Millimetre offset that would move the left and top edges onto the grid line at or below
    /// them, but never under the minimum position. Example with a 1 mm grid, left 12.4 and minimum
    /// 0: CalcOnGrid gives 12, so X is -0.4. With snapping off or no parent, the offset is zero
    /// unless the position already lies below the minimum, in which case it pushes the position
    /// back up.
    /// </summary>
    public virtual PointDecimal MoveEnd
    {
        get
        {
            PointDecimal result = default(PointDecimal);
            decimal gridValue = CalcOnGrid(mm_left);
            if (gridValue < mm_minLeft)
            {
                gridValue = mm_minLeft;
            }
            result.X = gridValue - MMLeft;
            gridValue = CalcOnGrid(mm_top);
            if (gridValue < mm_minTop)
            {
                gridValue = mm_minTop;
            }
            result.Y = gridValue - MMTop;
            return result;
        }
    }

    /// <summary>
    /// The parent may be null; every scroll and grid lookup checks for this and falls back to zero
    /// scroll and no snapping. Both fonts are created here because their setters, LoadData and
    /// Dispose all dispose an existing instance first.
    /// </summary>
    public RObjBase(RGraphPaperPanel p)
    {
        parent = p;
        mouseState = EnumMouseState.Up;
        dispDpi = RResolution.GetScreenDPI();
        font = new Font(Control.DefaultFont.Name, 9f);
        printFont = new Font(Control.DefaultFont.Name, 9f);
        DrawData = null;
        DrawData2 = null;
        OffsetX = 0;
        OffsetY = 0;
        OffsetMMX = decimal.Zero;
        OffsetMMY = decimal.Zero;
    }

    ~RObjBase()
    {
        Dispose(disposing: false);
    }

    /// <summary>
    /// The fonts and the parent link are released only on the explicit Dispose path; the finalizer
    /// just marks the object disposed. Calls after the first do nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!isDisposed)
        {
            if (disposing)
            {
                parent = null;
                font.Dispose();
                printFont.Dispose();
            }
            isDisposed = true;
        }
    }

    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Compares kind, id, geometry, limits, rate, colours by ARGB value, fonts, data source,
    /// columns, honorific settings and numbering settings. ObjName, the lock flag, Tag, selection
    /// state, offsets and DrawData take no part in the comparison.
    /// </summary>
    public bool Equals(RObjBase other)
    {
        if (other == null)
        {
            return false;
        }
        bool equal = true;
        equal = equal && other.Kind.Equals(kind);
        equal = equal && other.Id.Equals(id);
        equal = equal && other.MMLeft.Equals(mm_left);
        equal = equal && other.MMTop.Equals(mm_top);
        equal = equal && other.MMWidth.Equals(mm_width);
        equal = equal && other.MMHeight.Equals(mm_height);
        equal = equal && other.MMMinLeft.Equals(mm_minLeft);
        equal = equal && other.MMMinTop.Equals(mm_minTop);
        equal = equal && other.MMMinWidth.Equals(mm_minWidth);
        equal = equal && other.MMMinHeight.Equals(mm_minHeight);
        equal = equal && other.MMMaxWidth.Equals(mm_maxWidth);
        equal = equal && other.MMMaxHeight.Equals(mm_maxHeight);
        equal = equal && other.Rate.Equals(rate);
        equal = equal && other.SystemForeColor.ToArgb() == systemForeColor.ToArgb();
        equal = equal && other.SystemBackColor.ToArgb() == systemBackColor.ToArgb();
        equal = equal && other.BorderColor.ToArgb() == borderColor.ToArgb();
        equal = equal && other.FocusColor.ToArgb() == focusColor.ToArgb();
        equal = equal && other.SelectColor.ToArgb() == selectColor.ToArgb();
        equal = equal && other.LockColor.ToArgb() == lockColor.ToArgb();
        equal = equal && other.Font.Equals(font);
        equal = equal && other.IsResizeLock.Equals(isResizeLock);
        equal = equal && other.ForeColor.ToArgb() == foreColor.ToArgb();
        equal = equal && other.BackColor.ToArgb() == backColor.ToArgb();
        equal = equal && other.Infile == infile;
        equal = equal && other.UseData.Equals(useData);
        // Arrays must match in length and in every element. A length mismatch returns false before
        // the remaining fields are checked.
        if (other.Columns.Length == columns.Length)
        {
            for (int i = 0; i < columns.Length; i++)
            {
                equal = equal && other.Columns[i].Equals(columns[i]);
            }
        }
        else
        {
            return false;
        }
        equal = equal && other.DoPrintHonorific.Equals(doPrintHonorific);
        equal = equal && other.HonorificText == honorificText;
        equal = equal && other.Data == data;
        equal = equal && other.AutoNumberHeader == autoNumberHeader;
        equal = equal && other.AutoNumberStart.Equals(autoNumberStart);
        equal = equal && other.AutoNumberFormat.Equals(autoNumberFormat);
        equal = equal && other.AutoNumberInc.Equals(autoNumberInc);
        equal = equal && other.AutoNumberAdd.Equals(autoNumberAdd);
        equal = equal && other.AutoNumberCopy.Equals(autoNumberCopy);
        return equal && other.PrintFont.Equals(printFont);
    }

    /// <summary>
    /// Requires the exact same runtime type, so an instance of a derived class never equals a base
    /// instance with the same field values.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null || GetType() != obj.GetType())
        {
            return false;
        }
        return Equals((RObjBase)obj);
    }

    public override int GetHashCode()
    {
        return kind.GetHashCode() ^ id.GetHashCode() ^ mm_left.GetHashCode() ^ mm_top.GetHashCode() ^ mm_width.GetHashCode() ^ mm_height.GetHashCode() ^ mm_minLeft.GetHashCode() ^ mm_minTop.GetHashCode() ^ mm_minWidth.GetHashCode() ^ mm_minHeight.GetHashCode() ^ mm_maxWidth.GetHashCode() ^ mm_maxHeight.GetHashCode() ^ systemForeColor.ToArgb() ^ systemBackColor.ToArgb() ^ borderColor.ToArgb() ^ focusColor.ToArgb() ^ selectColor.ToArgb() ^ lockColor.ToArgb() ^ font.GetHashCode() ^ isResizeLock.GetHashCode() ^ foreColor.ToArgb() ^ backColor.ToArgb() ^ infile.GetHashCode() ^ useData.GetHashCode() ^ columns.Aggregate(0, (h, c) => h * 31 + c) ^ doPrintHonorific.GetHashCode() ^ honorificText.GetHashCode() ^ data.GetHashCode() ^ autoNumberHeader.GetHashCode() ^ autoNumberStart.GetHashCode() ^ autoNumberFormat.GetHashCode() ^ autoNumberInc.GetHashCode() ^ autoNumberAdd.GetHashCode() ^ autoNumberCopy.GetHashCode() ^ printFont.GetHashCode();
    }

    /// <summary>
    /// Computes the pending drag offset. Example: snapshot left 100, mouse down at x 150, pointer
    /// now at x 170 and Left still 100 gives movePoint.X = 100 + 170 - 150 - 100 = 20. Inside the
    /// dead zone the offset is forced to zero, and the call that leaves the dead zone still reports
    /// zero.
    /// </summary>
    private void ObjectMove(Point p)
    {
        if (first_down_flg)
        {
            movePoint.X = 0;
            movePoint.Y = 0;
            if (Math.Abs(p.X - mousePoint.X) > 10 || Math.Abs(p.Y - mousePoint.Y) > 10)
            {
                first_down_flg = false;
            }
        }
        else
        {
            movePoint.X = dispRect.Left + p.X - mousePoint.X - Left;
            movePoint.Y = dispRect.Top + p.Y - mousePoint.Y - Top;
        }
    }

    /// <summary>
    /// Raises the left edge to the minimum by writing the field directly, so the clamp applies even
    /// to a locked object.
    /// </summary>
    private void CheckLeft()
    {
        if (mm_left < mm_minLeft)
        {
            mm_left = mm_minLeft;
        }
    }

    private void CheckTop()
    {
        if (mm_top < mm_minTop)
        {
            mm_top = mm_minTop;
        }
    }

    /// <summary>
    /// Clamps the field directly into the range from MMMinWidth to MMMaxWidth, testing the minimum
    /// first. Writing the field skips MMWidth's rounding and lock check.
    /// </summary>
    private void CheckWidht()
    {
        if (mm_width < mm_minWidth)
        {
            mm_width = mm_minWidth;
        }
        else if (mm_width > mm_maxWidth)
        {
            mm_width = mm_maxWidth;
        }
    }

    /// <summary>
    /// Height counterpart of CheckWidht, with the same order and the same direct field write.
    /// </summary>
    private void CheckHeight()
    {
        if (mm_height < mm_minHeight)
        {
            mm_height = mm_minHeight;
        }
        else if (mm_height > mm_maxHeight)
        {
            mm_height = mm_maxHeight;
        }
    }

    /// <summary>
    /// Hit test against the handle rectangle recorded at the last focused Edit paint.
    /// </summary>
    private bool CheckRightResizeBox(Point p)
    {
        return RCompareCoordinates.IsPointInRect(resizeRightRect, p);
    }

    private bool CheckBottomResizeBox(Point p)
    {
        return RCompareCoordinates.IsPointInRect(resizeBottomRect, p);
    }

    private bool CheckRightBottomResizeBox(Point p)
    {
        return RCompareCoordinates.IsPointInRect(resizeRightBottomRect, p);
    }

    /// <summary>
    /// When snapping is on, rounds down to a multiple of the parent's grid step; otherwise the
    /// input is returned unchanged. Example with a step of 0.5: 12.3 / 0.5 = 24.6, floored to 24,
    /// times 0.5 gives 12.0. A negative value such as -0.3 floors to -1 and snaps to -0.5. A step
    /// of zero makes the division throw DivideByZeroException.
    /// </summary>
    protected decimal CalcOnGrid(decimal mm)
    {
        if (parent == null)
        {
            return mm;
        }
        if (!parent.IsSetOnGrid)
        {
            return mm;
        }
        return (int)Math.Floor(mm / parent.SetOnGridValue) * parent.SetOnGridValue;
    }

    /// <summary>
    /// Goes through the property setters, so each value is rounded, each size is capped at its
    /// maximum, and a locked object ignores all four.
    /// </summary>
    public void SetMMRectangle(decimal left, decimal top, decimal width, decimal height)
    {
        MMLeft = left;
        MMTop = top;
        MMWidth = width;
        MMHeight = height;
    }

    public void SetMMSize(decimal width, decimal height)
    {
        MMWidth = width;
        MMHeight = height;
    }

    /// <summary>
    /// Copies this object's settings onto obj through obj's properties, so obj's lock state and
    /// rounding govern the geometry. The limits are set after the geometry, so each limit change
    /// re-clamps obj's values. ObjName, Id, the lock flag, Tag and the offsets are not copied, and
    /// each font is handed over as a new instance.
    /// </summary>
    public virtual void Assign(RObjBase obj)
    {
        obj.Kind = kind;
        obj.MMLeft = mm_left;
        obj.MMTop = mm_top;
        obj.MMWidth = mm_width;
        obj.MMHeight = mm_height;
        obj.MMMinLeft = mm_minLeft;
        obj.MMMinTop = mm_minTop;
        obj.MMMinWidth = mm_minWidth;
        obj.MMMinHeight = mm_minHeight;
        obj.MMMaxWidth = mm_maxWidth;
        obj.MMMaxHeight = mm_maxHeight;
        obj.Rate = rate;
        obj.SystemForeColor = systemForeColor;
        obj.SystemBackColor = systemBackColor;
        obj.BorderColor = borderColor;
        obj.FocusColor = focusColor;
        obj.SelectColor = selectColor;
        obj.LockColor = lockColor;
        obj.Font.Dispose();
        obj.Font = font;
        obj.IsResizeLock = isResizeLock;
        obj.ForeColor = foreColor;
        obj.BackColor = backColor;
        obj.Infile = infile;
        obj.UseData = useData;
        obj.Columns = (int[])columns.Clone();
        obj.DoPrintHonorific = doPrintHonorific;
        obj.HonorificText = honorificText;
        obj.Data = data;
        obj.AutoNumberHeader = autoNumberHeader;
        obj.AutoNumberStart = autoNumberStart;
        obj.AutoNumberFormat = autoNumberFormat;
        obj.AutoNumberInc = autoNumberInc;
        obj.AutoNumberAdd = autoNumberAdd;
        obj.AutoNumberCopy = autoNumberCopy;
        obj.PrintFont.Dispose();
        obj.PrintFont = printFont;
    }

    /// <summary>
    /// Produces a flat list in the order LoadData reads back: kind, geometry and limits as
    /// decimals, then rate, colours as ARGB ints, the screen font as family, style and size, name,
    /// lock flags, data source, count-prefixed columns, honorific and numbering settings, and the
    /// print font. Any reordering here must be matched in LoadData and in overrides that read past
    /// its returned index.
    /// </summary>
    public virtual ArrayList SaveData()
    {
        ArrayList arrayList = new ArrayList();
        arrayList.Clear();
        arrayList.Add((int)kind);
        arrayList.Add(mm_left);
        arrayList.Add(mm_top);
        arrayList.Add(mm_width);
        arrayList.Add(mm_height);
        arrayList.Add(mm_minLeft);
        arrayList.Add(mm_minTop);
        arrayList.Add(mm_minWidth);
        arrayList.Add(mm_minHeight);
        arrayList.Add(mm_maxWidth);
        arrayList.Add(mm_maxHeight);
        arrayList.Add(rate);
        arrayList.Add(systemForeColor.ToArgb());
        arrayList.Add(systemBackColor.ToArgb());
        arrayList.Add(borderColor.ToArgb());
        arrayList.Add(focusColor.ToArgb());
        arrayList.Add(selectColor.ToArgb());
        arrayList.Add(lockColor.ToArgb());
        arrayList.Add(font.FontFamily.Name);
        arrayList.Add((int)font.Style);
        arrayList.Add(font.Size);
        arrayList.Add(objName);
        arrayList.Add(isLocked);
        arrayList.Add(isResizeLock);
        arrayList.Add(foreColor.ToArgb());
        arrayList.Add(backColor.ToArgb());
        arrayList.Add((int)useData);
        arrayList.Add(infile);
        arrayList.Add(columns.Length);
        for (int i = 0; i < columns.Length; i++)
        {
            arrayList.Add(columns[i]);
        }
        arrayList.Add(doPrintHonorific);
        arrayList.Add(honorificText);
        arrayList.Add(data);
        arrayList.Add(autoNumberHeader);
        arrayList.Add(autoNumberStart);
        arrayList.Add(autoNumberFormat);
        arrayList.Add(autoNumberInc);
        arrayList.Add(autoNumberAdd);
        arrayList.Add(autoNumberCopy);
        arrayList.Add(printFont.FontFamily.Name);
        arrayList.Add((int)printFont.Style);
        arrayList.Add(printFont.Size);
        return arrayList;
    }

    /// <summary>
    /// Reads fields straight from the list, bypassing the property setters, so loaded values get no
    /// rounding, lock check or clamping. Versions are compared with string.CompareTo. From "8.00"
    /// on, colours, fonts and columns are stored as plain values; earlier files hold Color, Font
    /// and int[] objects. Returns the index after the last entry read.
    /// </summary>
    public virtual int LoadData(string filever, ArrayList al)
    {
        int index = 0;
        kind = (EnumObjectKind)al[index++];
        mm_left = (decimal)al[index++];
        mm_top = (decimal)al[index++];
        mm_width = (decimal)al[index++];
        mm_height = (decimal)al[index++];
        mm_minLeft = (decimal)al[index++];
        mm_minTop = (decimal)al[index++];
        mm_minWidth = (decimal)al[index++];
        mm_minHeight = (decimal)al[index++];
        mm_maxWidth = (decimal)al[index++];
        mm_maxHeight = (decimal)al[index++];
        rate = (int)al[index++];
        if (filever.CompareTo("8.00") >= 0)
        {
            systemForeColor = Color.FromArgb((int)al[index++]);
            systemBackColor = Color.FromArgb((int)al[index++]);
            borderColor = Color.FromArgb((int)al[index++]);
            focusColor = Color.FromArgb((int)al[index++]);
            selectColor = Color.FromArgb((int)al[index++]);
            lockColor = Color.FromArgb((int)al[index++]);
            string familyName = (string)al[index++];
            FontStyle style = (FontStyle)al[index++];
            // The size was written as the float Font.Size. Unboxing with a different numeric type
            // would throw InvalidCastException, and the same rule holds for every cast in this
            // method.
            float emSize = (float)al[index++];
            font.Dispose();
            font = new Font(familyName, emSize, style);
        }
        else
        {
            // Older files carry Color and Font objects. The loaded font is copied into a new
            // instance, and the list's own instance is disposed when its using block ends.
            systemForeColor = (Color)al[index++];
            systemBackColor = (Color)al[index++];
            borderColor = (Color)al[index++];
            focusColor = (Color)al[index++];
            selectColor = (Color)al[index++];
            lockColor = (Color)al[index++];
            using Font loadedFont = (Font)al[index++];
            font.Dispose();
            font = new Font(loadedFont, loadedFont.Style);
        }
        // Steps over the object name that SaveData writes at this position, so ObjName keeps its
        // current value.
        index++;
        isLocked = (bool)al[index++];
        isResizeLock = (bool)al[index++];
        if (filever.CompareTo("8.00") >= 0)
        {
            foreColor = Color.FromArgb((int)al[index++]);
            backColor = Color.FromArgb((int)al[index++]);
        }
        else
        {
            foreColor = (Color)al[index++];
            backColor = (Color)al[index++];
        }
        useData = (EnumUseData)al[index++];
        infile = (string)al[index++];
        if (filever.CompareTo("8.00") >= 0)
        {
            // The count written by SaveData sizes the array. Each entry is then read in order,
            // which keeps the following index aligned.
            int count = (int)al[index++];
            columns = new int[count];
            for (int i = 0; i < count; i++)
            {
                columns[i] = (int)al[index++];
            }
        }
        else
        {
            columns = (int[])al[index++];
        }
        // Honorific settings exist only in files from "4.00" on. Older files leave both fields
        // unchanged and consume no entries.
        if (filever.CompareTo("4.00") >= 0)
        {
            doPrintHonorific = (bool)al[index++];
            honorificText = (string)al[index++];
        }
        data = (string)al[index++];
        autoNumberHeader = (string)al[index++];
        // Before "9.03" the start number was stored as an int and is widened to decimal here.
        if (filever.CompareTo("9.03") >= 0)
        {
            autoNumberStart = (decimal)al[index++];
        }
        else
        {
            autoNumberStart = (int)al[index++];
        }
        autoNumberFormat = (int)al[index++];
        autoNumberInc = (int)al[index++];
        autoNumberAdd = (int)al[index++];
        autoNumberCopy = (int)al[index++];
        if (filever.CompareTo("8.00") >= 0)
        {
            string familyName2 = (string)al[index++];
            FontStyle style2 = (FontStyle)al[index++];
            float emSize2 = (float)al[index++];
            printFont.Dispose();
            printFont = new Font(familyName2, emSize2, style2);
        }
        else
        {
            using Font loadedPrintFont = (Font)al[index++];
            printFont.Dispose();
            printFont = new Font(loadedPrintFont, loadedPrintFont.Style);
        }
        return index;
    }

    /// <summary>
    /// Snapshots the current pixel and millimetre rectangles. Every resize overload measures from
    /// this snapshot, so callers using the int or MM variants must call it before starting.
    /// </summary>
    public virtual void SetDispRect()
    {
        dispRect = new Rectangle(Left, Top, Width, Height);
        dispMMRect = MMRectangle;
    }

    /// <summary>
    /// A right click only clears moveFlag, and a new gesture starts only from the Up state. An
    /// unfocused object always starts a drag. A focused one tests the right, bottom and corner
    /// handles in that order, so where they overlap on a small object the right handle wins. A
    /// locked object falls through to Down, and a resize-locked one on a handle stays Up.
    /// </summary>
    public virtual void ObjectMouseDown(MouseEventArgs e, Point p)
    {
        moveFlag = false;
        if (e.Button == MouseButtons.Right)
        {
            return;
        }
        if (mouseState == EnumMouseState.Up)
        {
            SetDispRect();
            mousePoint = p;
            first_down_flg = true;
            if (!isDrawFocus)
            {
                mouseState = EnumMouseState.Down;
            }
            else if (CheckRightResizeBox(p) && !isLocked)
            {
                if (!isResizeLock)
                {
                    mouseState = EnumMouseState.RightResize;
                }
            }
            else if (CheckBottomResizeBox(p) && !isLocked)
            {
                if (!isResizeLock)
                {
                    mouseState = EnumMouseState.BottomResize;
                }
            }
            else if (CheckRightBottomResizeBox(p) && !isLocked)
            {
                if (!isResizeLock)
                {
                    mouseState = EnumMouseState.RightBottomResize;
                }
            }
            else
            {
                mouseState = EnumMouseState.Down;
            }
        }
    }

    /// <summary>
    /// Returns null, leaving the cursor to the caller, when the object is unfocused or locked.
    /// Otherwise it flags a change once the rectangle differs from the mouse-down snapshot, then
    /// acts on the gesture state. In the Up state it only reports the hover cursor for a handle.
    /// </summary>
    public virtual Cursor ObjectMouseMove(MouseEventArgs e, Point p)
    {
        Cursor result = null;
        if (!isDrawFocus)
        {
            return result;
        }
        if (IsLocked)
        {
            return result;
        }
        // Compared without offsets because the snapshot was built from Left, Top, Width and
        // Height, none of which carry them.
        if (!RCompareCoordinates.EqualRect(dispRect, ClientRectangleForNoOffset))
        {
            moveFlag = true;
        }
        switch (mouseState)
        {
            case EnumMouseState.Down:
                ObjectMove(p);
                result = Cursors.Default;
                break;
            case EnumMouseState.Up:
                {
                    if (isDrawFocus)
                    {
                        result = SetResizeCursor(p);
                    }
                    break;
                }
            case EnumMouseState.RightResize:
                ObjectRightResize(p);
                result = Cursors.SizeWE;
                break;
            case EnumMouseState.BottomResize:
                ObjectBottomResize(p);
                result = Cursors.SizeNS;
                break;
            case EnumMouseState.RightBottomResize:
                ObjectRightBottomResize(p);
                result = Cursors.SizeNWSE;
                break;
        }
        return result;
    }

    /// <summary>
    /// When the gesture changed the object, snaps the dragged right or bottom edge down to the grid
    /// and keeps the left or top edge. Example with a 1 mm grid, left 10 and right 25.3: the new
    /// width is 25 - 10 = 15. The fields are written directly and then clamped, skipping rounding
    /// and the lock check. The state always returns to Up.
    /// </summary>
    public virtual void ObjectMouseUp(MouseEventArgs e)
    {
        if (moveFlag)
        {
            moveFlag = false;
            decimal newWidth = CalcOnGrid(MMRectangle.Right) - MMLeft;
            decimal newHeight = CalcOnGrid(MMRectangle.Bottom) - MMTop;
            if (mouseState == EnumMouseState.RightResize)
            {
                mm_width = newWidth;
                CheckWidht();
            }
            else if (mouseState == EnumMouseState.BottomResize)
            {
                mm_height = newHeight;
                CheckHeight();
            }
            else if (mouseState == EnumMouseState.RightBottomResize)
            {
                mm_width = newWidth;
                CheckWidht();
                mm_height = newHeight;
                CheckHeight();
            }
        }
        mouseState = EnumMouseState.Up;
    }

    /// <summary>
    /// Cursor for the handle under p, checked in the same order as mouse-down. A locked object
    /// always gets the default cursor.
    /// </summary>
    public virtual Cursor SetResizeCursor(Point p)
    {
        if (isLocked)
        {
            return Cursors.Default;
        }
        if (CheckRightResizeBox(p))
        {
            return Cursors.SizeWE;
        }
        if (CheckBottomResizeBox(p))
        {
            return Cursors.SizeNS;
        }
        if (CheckRightBottomResizeBox(p))
        {
            return Cursors.SizeNWSE;
        }
        return Cursors.Default;
    }

    /// <summary>
    /// The new pixel width is the snapshot width plus the pointer's horizontal travel since
    /// mouse-down, floored at MinWidth. Example: a snapshot width of 200 and travel of -250 give
    /// -50, which is raised to MinWidth. The Width setter then applies MMWidth's maximum cap.
    /// </summary>
    public void ObjectRightResize(Point p)
    {
        int width = dispRect.Width + p.X - mousePoint.X;
        if (width < MinWidth)
        {
            width = MinWidth;
        }
        Width = width;
    }

    /// <summary>
    /// Delta variant with no minimum clamp; only MMWidth's rounding and maximum cap apply. It needs
    /// a prior SetDispRect.
    /// </summary>
    public void ObjectRightResize(int x)
    {
        Width = dispRect.Width + x;
    }

    /// <summary>
    /// Millimetre variant, measured from the DispMMRect snapshot.
    /// </summary>
    public void ObjectRightMMResize(decimal x)
    {
        MMWidth = dispMMRect.Width + x;
    }

    /// <summary>
    /// Moves the left edge by x while shrinking the width by x, so the right edge stays at the
    /// snapshot's position. Left is set first because the Width setter measures from the current
    /// Left.
    /// </summary>
    public void ObjectRightAdjacentResize(int x)
    {
        Left = DispRect.Left + x;
        Width = DispRect.Width - x;
    }

    /// <summary>
    /// Millimetre form of the same rule: the left edge plus the width stays equal to the snapshot's
    /// right edge.
    /// </summary>
    public void ObjectRightAdjacentMMResize(decimal x)
    {
        MMLeft = DispMMRect.Left + x;
        MMWidth = DispMMRect.Width - x;
    }

    /// <summary>
    /// Vertical counterpart of ObjectRightResize(Point), floored at MinHeight.
    /// </summary>
    public void ObjectBottomResize(Point p)
    {
        int height = dispRect.Height + p.Y - mousePoint.Y;
        if (height < MinHeight)
        {
            height = MinHeight;
        }
        Height = height;
    }

    public void ObjectBottomResize(int y)
    {
        Height = dispRect.Height + y;
    }

    public void ObjectBottomMMResize(decimal y)
    {
        MMHeight = dispMMRect.Height + y;
    }

    /// <summary>
    /// Mirrors ObjectRightAdjacentResize vertically; Top must be set before Height for the bottom
    /// edge to stay fixed.
    /// </summary>
    public void ObjectBottomAdjacentResize(int y)
    {
        Top = DispRect.Top + y;
        Height = DispRect.Height - y;
    }

    public void ObjectBottomAdjacentMMResize(decimal y)
    {
        MMTop = DispMMRect.Top + y;
        MMHeight = DispMMRect.Height - y;
    }

    /// <summary>
    /// Both deltas come from the same mouse-down snapshot and are clamped independently before
    /// either is applied.
    /// </summary>
    public void ObjectRightBottomResize(Point p)
    {
        int width = dispRect.Width + p.X - mousePoint.X;
        if (width < MinWidth)
        {
            width = MinWidth;
        }
        int height = dispRect.Height + p.Y - mousePoint.Y;
        if (height < MinHeight)
        {
            height = MinHeight;
        }
        Width = width;
        Height = height;
    }

    /// <summary>
    /// Unclamped delta variant; like the other overloads, it needs a prior SetDispRect.
    /// </summary>
    public void ObjectRightBottomResize(int x, int y)
    {
        Width = dispRect.Width + x;
        Height = dispRect.Height + y;
    }

    /// <summary>
    /// Shifts by whole pixels through Left and Top, which convert back to millimetres and round. An
    /// axis with a zero offset is never sent through that conversion.
    /// </summary>
    public virtual void MoveAdd(Point p)
    {
        if (!IsLocked)
        {
            if (p.X != 0)
            {
                Left = Left + p.X;
            }
            if (p.Y != 0)
            {
                Top = Top + p.Y;
            }
        }
    }

    /// <summary>
    /// Millimetre shift. Both axes are always written, and the setters round and skip values that
    /// are unchanged.
    /// </summary>
    public virtual void MoveAddMM(PointDecimal p)
    {
        if (!IsLocked)
        {
            MMLeft = MMLeft + p.X;
            MMTop = MMTop + p.Y;
        }
    }

    /// <summary>
    /// Limits drawing to the intersection of the current clip and the object's rectangle. It then
    /// draws background, focus outline, frame and name in that order, so each later layer sits on
    /// top of the earlier ones. The finally block restores the caller's clip even if a drawing step
    /// throws.
    /// </summary>
    public virtual void Paint(Graphics g, SizeDecimal dpi, SizeDecimal printerDpi, RGraphPaperPanel.EnumDispMode mode)
    {
        RectangleF clipBounds = g.ClipBounds;
        try
        {
            g.SetClip(RectangleF.Intersect(g.ClipBounds, (RectangleF)ClientRectangle));
            DrawBackGround(g, dpi, mode);
            DrawObjectFocus(g, dpi, mode);
            DrawFrame(g, dpi, mode);
            DrawText(g, dpi, mode);
        }
        finally
        {
            g.SetClip(clipBounds);
        }
    }

    /// <summary>
    /// Edit mode fills the screen rectangle with the partly transparent system colour. Preview
    /// modes use the object's back colour and skip pure opaque white, since the comparison is by
    /// ARGB. Any other mode lays the rectangle out at the supplied dpi without zoom rate or scroll,
    /// adds the pixel offsets, and takes the size as an edge difference.
    /// </summary>
    public virtual void DrawBackGround(Graphics g, SizeDecimal dpi, RGraphPaperPanel.EnumDispMode mode)
    {
        Color color;
        Rectangle rect;
        if (mode == RGraphPaperPanel.EnumDispMode.Layout)
        {
            color = systemBackColor;
            rect = ClientRectangle;
        }
        else if (mode == RGraphPaperPanel.EnumDispMode.PreviewLabel || mode == RGraphPaperPanel.EnumDispMode.PreviewPaper)
        {
            color = backColor;
            if (color.ToArgb().Equals(Color.White.ToArgb()))
            {
                return;
            }
            rect = ClientRectangle;
        }
        else
        {
            color = backColor;
            int x = RResolution.Mm2PixAtDpi(MMLeft, dpi.Width);
            int y = RResolution.Mm2PixAtDpi(MMTop, dpi.Height);
            int width = RResolution.Mm2PixAtDpi(MMRectangle.Right, dpi.Width) - x;
            int height = RResolution.Mm2PixAtDpi(MMRectangle.Bottom, dpi.Height) - y;
            rect = new Rectangle(x + OffsetX, y + OffsetY, width, height);
        }
        using (SolidBrush brush = new SolidBrush(color))
        {
            g.FillRectangle(brush, rect);
        }
    }

    /// <summary>
    /// Draws only in Edit mode. Focus takes precedence over selection, and a locked object uses the
    /// lock colour for either. The rectangle is reduced by 2 pixels because DrawRectangle covers
    /// its width plus one pixel, which keeps the outline inside the clip. The outline itself sits a
    /// further 3 pixels in.
    /// </summary>
    public virtual void DrawObjectFocus(Graphics g, SizeDecimal dpi, RGraphPaperPanel.EnumDispMode mode)
    {
        if (mode != RGraphPaperPanel.EnumDispMode.Layout)
        {
            return;
        }
        Color color;
        Rectangle focusRect;
        Rectangle rect = ClientRectangle;
        rect.Width -= 2;
        rect.Height -= 2;
        if (isDrawFocus)
        {
            color = (isLocked ? lockColor : focusColor);
        }
        else
        {
            if (!isDrawSelect)
            {
                return;
            }
            color = (isLocked ? lockColor : selectColor);
        }
        using (Pen pen = new Pen(color))
        {
            focusRect = rect;
            focusRect.Inflate(-3, -3);
            g.DrawRectangle(pen, focusRect);
        }
        if (!isDrawFocus)
        {
            return;
        }
        // The handles are 5-pixel squares centred on the bottom and right edges plus one in the
        // corner, and storing them here is what the mouse hit tests depend on. Example: a
        // 102-pixel wide client rectangle becomes 100 after the reduction, so the bottom handle
        // starts at left + floor(95 / 2) = left + 47.
        using (Pen pen2 = new Pen(color))
        {
            using SolidBrush brush = new SolidBrush(Color.White);
            resizeBottomRect = new Rectangle(rect.Left + (int)Math.Floor((decimal)(rect.Width - 5) / 2m), rect.Bottom - 5, 5, 5);
            g.FillRectangle(brush, resizeBottomRect);
            g.DrawRectangle(pen2, resizeBottomRect);
            resizeRightRect = new Rectangle(rect.Right - 5, rect.Top + (int)Math.Floor((decimal)(rect.Height - 5) / 2m), 5, 5);
            g.FillRectangle(brush, resizeRightRect);
            g.DrawRectangle(pen2, resizeRightRect);
            resizeRightBottomRect = new Rectangle(rect.Right - 5, rect.Bottom - 5, 5, 5);
            g.FillRectangle(brush, resizeRightBottomRect);
            g.DrawRectangle(pen2, resizeRightBottomRect);
        }
    }

    /// <summary>
    /// Border in Edit mode only, with the same 2-pixel reduction so the right and bottom lines stay
    /// inside the clip.
    /// </summary>
    public virtual void DrawFrame(Graphics g, SizeDecimal dpi, RGraphPaperPanel.EnumDispMode mode)
    {
        if (mode == RGraphPaperPanel.EnumDispMode.Layout)
        {
            using Pen pen = new Pen(borderColor);
            Rectangle rect = ClientRectangle;
            rect.Width -= 2;
            rect.Height -= 2;
            g.DrawRectangle(pen, rect);
        }
    }

    /// <summary>
    /// Edit mode only: draws ObjName, not Data, inside a 5-pixel inset using the screen font and
    /// ForeColor. Drawing into a layout rectangle with the default StringFormat wraps the text
    /// within that rectangle.
    /// </summary>
    public virtual void DrawText(Graphics g, SizeDecimal dpi, RGraphPaperPanel.EnumDispMode mode)
    {
        if (mode != RGraphPaperPanel.EnumDispMode.Layout)
        {
            return;
        }
        Rectangle rect = ClientRectangle;
        rect.Inflate(-5, -5);
        using StringFormat format = new StringFormat();
        using SolidBrush brush = new SolidBrush(ForeColor);
        g.DrawString(objName, Font, brush, rect, format);
    }
}
