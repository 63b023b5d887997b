/*
 * A Windows Forms panel that holds the label objects of one sheet, draws them in three ways and
 * prints them. Layout mode edits objects with the mouse and keys. Label preview fills one label
 * with data, and paper preview fills a whole sheet. Printing runs through PrintDocument page
 * callbacks. LoadData prepares labels per sheet, the widest file column needed and the running
 * numbers. CallLoadDataThread then reads the merge file on a pool thread into the shared dataList.
 * For every label, SetObjectPrintData gives each object the data of its row. Three pieces of state
 * are shared by everything: objects (add order, which also indexes seqDataArray), sorts (drawing
 * and hit-test order) and the selection with its active object. A print job must call
 * InitLabelPrint, then DrawPrint once per page, then EndLabelPrint. SaveToBinaryFile and
 * LoadFromBinaryFile store the sheet as XML made of nested ArrayLists.
 */
using System;
using System.ComponentModel;
using DalraNor.SakuraBar;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Diagnostics;
using CustomClass;
using static CustomClass.RResolution;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Text.RegularExpressions;

namespace DalraNor.SakuraBar.GraphPaper
{
    /// <summary>
    /// GraphPaperコントロールクラス
    /// </summary>
    public class RGraphPaperPanel : Panel, IEquatable<RGraphPaperPanel>
    {
        /// <summary>
        /// Extension given to the path after the converter succeeds, so LoadFromBinaryFile goes on
        /// to read the converted file that sits beside the old one under the same base name.
        /// </summary>
        private const string DATA_EXTENTION = ".sb8";
        /// <summary>
        /// Zoom value that DataCrear restores and pushes to both rulers; the rate field starts at
        /// the same value.
        /// </summary>
        private const int RATE = 100;
        /// <summary>
        /// Default number of label rows on a sheet; DataCrear restores it, and pageLabelCount is
        /// labelCountH times labelCountV.
        /// </summary>
        private const int LABEL_CNT_V = 1;
        /// <summary>
        /// Default number of label columns on a sheet, used at construction and by DataCrear.
        /// </summary>
        private const int LABEL_CNT_H = 1;

        /// <summary>
        /// Default label width and height in millimetres; PaperPixcelWidth multiplies these by
        /// screen dots per millimetre, so they are lengths in mm, not pixels.
        /// </summary>
        static readonly decimal PAPER_W = (decimal)100;
        static readonly decimal PAPER_H = (decimal)100;
        /// <summary>
        /// Grid colour with alpha 100, so lines blend over the paper background; DataCrear assigns
        /// it to lineColor, while the field initializer starts as opaque black.
        /// </summary>
        public static readonly Color LINE_COLOR = Color.FromArgb(100, 0, 224, 224);
        /// <summary>
        /// Default left and top margins in mm between the sheet edge and the first label, used for
        /// the margin lines in paper preview and for print offsets.
        /// </summary>
        static readonly decimal MARGIN_LEFT = (decimal)10;
        static readonly decimal MARGIN_TOP = (decimal)10;
        /// <summary>
        /// Default gaps in mm between neighbouring labels; zero means labels touch.
        /// </summary>
        static readonly decimal LABEL_BETWEEN_V = (decimal)0;
        static readonly decimal LABEL_BETWEEN_H = (decimal)0;

        public delegate void ActiveChangeEventHandler(object sender);
        public delegate void MoveObjectEventHandler(object sender);
        public delegate void ResizeObjectEventHandler(object sender);
        public delegate void DblClickObjectEventHandler(object sender, MouseEventArgs e);
        /// <summary>
        /// Raised with the table as sender, the cells currently selected inside it, and the size
        /// the table reports from GetDispSize.
        /// </summary>
        public delegate void TableCellSelectChangeEventHandler(object sender, object[] cells, SizeDecimal size);
        public delegate void TableCellResizeObjectsEventHandler(object sender, object[] cells, SizeDecimal size);
        public delegate void TableCellDblClickObjectEventHandler(object sender, object cell, MouseEventArgs e);
        public delegate void ChangeVerifyPreviewEventHandler(object sender);

        /// <summary>
        /// データファイル読込完了コールバック
        /// </summary>
        public delegate void CompletedLoadDataThreadDelegateEventHandler(object sender, int dataCount, bool isCompleted);
        /// <summary>
        /// Sender is the panel; raised from the check task's thread or from its continuation, so
        /// handlers that touch controls must marshal to the UI thread.
        /// </summary>
        public delegate void CompletedCheckBarcodeThreadDelegateEventHandler(object sender);

        /// <summary>
        /// Order in which label positions on a sheet are filled: Horizontal walks across a row
        /// before moving down, Vertical walks down a column before moving right; paper preview and
        /// printing both follow it.
        /// </summary>
        public enum EnumPrintDirectionOfMovement
        {
            /// <summary>
            /// Saving stores this value as an int and loading casts the int back, so these XML
            /// names apply only when the enum itself is serialized by name.
            /// </summary>
            [XmlEnum("Horizontal")]
            Horizontal = 0,
            [XmlEnum("Vertical")]
            Vertical = 1,
        }

        /// <summary>
        /// Axis selector for GetPrintOffsetPosition: x yields a horizontal offset from a column
        /// index, y a vertical offset from a row index.
        /// </summary>
        private enum EnumPrintDirection
        {
            x = 0,
            y = 1,
        }

        /// <summary>
        /// Tiny transparent label kept at the content origin; AutoScroll shifts child controls, so
        /// its Location is the current scroll offset (negative when scrolled) and is read through
        /// PaperScrollValue.
        /// </summary>
        private Label labelFirst;
        /// <summary>
        /// Placed by SetPaperSize just past the drawn content so the AutoScroll range always
        /// reaches the whole paper or layout.
        /// </summary>
        private Label labelEnd;
        /// <summary>
        /// Length of the longest running-number list built by MakeSequenceData; passed to the load
        /// task and used by CompletedLoadData as a lower bound for the data count.
        /// </summary>
        private int seqDataCount;
        /// <summary>
        /// Cached GetSeqDataCount; preview and print stop stepping rows once the row index passes
        /// both this and the file row count.
        /// </summary>
        private int seqDataMax;
        /// <summary>
        /// Labels per sheet, set by LoadData as columns times rows; a 3 by 4 sheet gives 12, and
        /// page N of the paper preview starts at row (N-1)×12.
        /// </summary>
        private int pageLabelCount;
        /// <summary>
        /// Set to 1 by LoadData when any object needs no file, so a layout without a file still
        /// yields one label; it takes part in the emptiness checks of preview and print.
        /// </summary>
        private int directDataObjectCount;
        /// <summary>
        /// Highest 1-based file column any object or the copy-count column needs; when zero the
        /// load task reads no file at all.
        /// </summary>
        private int objectsColumnMax;
        /// <summary>
        /// Printer paper size in pixels, at screen scale for preview and at printer resolution
        /// while printing, as produced by GetPrintPaperPixcelSize.
        /// </summary>
        private Size printPaperPixcelSize;
        /// <summary>
        /// Label size in printer pixels, computed once per job by FirstLabelPrint and used as the
        /// clip of each printed label.
        /// </summary>
        private int printLabelWidth;
        private int printLabelHeight;
        /// <summary>
        /// Label gaps in printer pixels, converted from LabelBetweenH and LabelBetweenV.
        /// </summary>
        private int printLabelBetweenWidth;
        private int printLabelBetweenHeight;
        /// <summary>
        /// Step between neighbouring label positions in printer pixels (label plus gap);
        /// GetPrintOffsetPosition multiplies it by the column or row index.
        /// </summary>
        private int printOffsetWidth;
        private int printOffsetHeight;
        /// <summary>
        /// The same steps in millimetres, handed to objects as OffsetMMX and OffsetMMY next to the
        /// pixel offsets.
        /// </summary>
        private decimal printOffsetWidthMM;
        private decimal printOffsetHeightMM;
        /// <summary>
        /// Printer hard margin in pixels from RPrinterDialogSupport; subtracted from the sheet
        /// margins because the page graphics origin does not sit on the paper edge.
        /// </summary>
        private Point printerMargin;
        /// <summary>
        /// Sheet margins in printer pixels with the hard margin removed, so label positions end up
        /// measured from the real paper edge.
        /// </summary>
        private int printPaperMarginLeft;
        private int printPaperMarginTop;
        /// <summary>
        /// Same margins in mm with the hard margin in mm removed.
        /// </summary>
        private decimal printPaperMarginLeftMM;
        private decimal printPaperMarginTopMM;
        /// <summary>
        /// Header top and footer height in printer pixels, computed once per job.
        /// </summary>
        private int printHeaderTop;
        private int printFooterHeight;
        /// <summary>
        /// Page counter of the job; DrawPrint increments it each page and FirstLabelPrint may jump
        /// it to FromPage, so it holds the number of the page being drawn.
        /// </summary>
        private int printCounter;
        /// <summary>
        /// Index of the next data row to print; it runs on across pages and starts at
        /// pageLabelCount×(FromPage-1) for a page range.
        /// </summary>
        private int printLabelCounter;
        /// <summary>
        /// Real printer resolution read from the printer device context on the first page; objects
        /// paint with it while printing.
        /// </summary>
        private SizeDecimal printerDpi;
        /// <summary>
        /// Total label count returned by LoadData for the job, used for the page total in the
        /// header.
        /// </summary>
        private int printDataCount;
        /// <summary>
        /// Total labels known after loading (file rows, running numbers or direct data); it stays
        /// zero until a load completes, and paper preview then shows a placeholder for the page
        /// total.
        /// </summary>
        private int previewDataCount;
        /// <summary>
        /// Tick of the last partial push of rows to the UI; volatile because the reader task writes
        /// it while the UI thread resets it.
        /// </summary>
        private volatile int previewTickCounter;
        /// <summary>
        /// Display mode in effect before printing began; EndLabelPrint puts it back.
        /// </summary>
        private EnumDispMode modeBackup;
        /// <summary>
        /// Off-screen bitmap that OnPaint draws into before copying to the screen; reallocated
        /// whenever the control size changes.
        /// </summary>
        private Bitmap bmpBkBuf;
        /// <summary>
        /// Source for cancelling the file-read task; the continuation of the task it was made for
        /// sets it back to null, which is how other code tells that no read is running.
        /// </summary>
        private CancellationTokenSource cancelTokenSourceReadData;
        /// <summary>
        /// Same arrangement for the barcode check task.
        /// </summary>
        private CancellationTokenSource cancelTokenSourceBarcodeCheck;
        private IContainer components;

        /// <summary>
        /// Format version written first in every saved file; LoadFromBinaryFile refuses files whose
        /// version is higher.
        /// </summary>
        public static string Version
        {
            get { return version; }
        }

        /// <summary>
        /// Drawing order: objects paint first to last, so the last is on top; hit tests walk it
        /// reversed to find the top-most object, and locked objects are kept at the front so they
        /// stay behind.
        /// </summary>
        private List<RObjBase> sorts = new List<RObjBase>();
        /// <summary>
        /// One entry per data row, shared with the reader task; writers replace its contents under
        /// a lock on the list itself.
        /// </summary>
        private List<string> dataList = new List<string>();
        /// <summary>
        /// One entry per object in objects order: null for objects without running numbers,
        /// otherwise an ArrayList of per-cell number lists (a single list at index 0 for a plain
        /// object, a null for table cells that use other data).
        /// </summary>
        private ArrayList seqDataArray = new ArrayList();
        /// <summary>
        /// Print document whose page settings give the paper size; SetPrintDocument replaces it and
        /// disposes the old one.
        /// </summary>
        private PrintDocument printDoc = new PrintDocument();

        /// <summary>
        /// Layout edits objects; PreviewLabel shows one label with data; PreviewPaper shows a whole
        /// sheet; Print is set only during a job, and OnPaint then falls back to layout drawing
        /// while the panel is hidden.
        /// </summary>
        public enum EnumDispMode
        {
            Layout,
            PreviewLabel,
            PreviewPaper,
            Print,
            // A placeholder-frame mode that RObjBarcode and RObjQR test for; the panel never enters it.
            VirtualFrame,
        }
        /// <summary>
        /// Handed to each new table and to a table's LoadData.
        /// </summary>
        public RObjBase.EnumObjectKind GraphKind { get; set; }
        /// <summary>
        /// Changing the mode recomputes the scroll extent, because each mode sizes the drawing
        /// differently: layout content, one label, or the whole printer sheet.
        /// </summary>
        public EnumDispMode Mode
        {
            get { return mode; }
            set
            {
                if (!value.Equals(mode))
                {
                    mode = value;
                    SetPaperSize();
                    this.Invalidate();
                }
            }
        }
        private EnumDispMode mode;
        int rate = 100;
        Color bgColor = Color.FromArgb(224, 224, 224);
        Color backColor = Color.FromArgb(255, 255, 255);
        bool isDrawGrid = true;
        bool isLabelLine;

        int lineWidth = 1;
        Color lineColor = Color.FromArgb(0, 0, 0);
        Color labelLineColor = Color.FromArgb(0, 192, 192);
        Color printerMarginLineColor = Color.FromArgb(255, 192, 192);
        Color marginLineColor = Color.Black;
        RPanelRuler rulerH;
        RPanelRuler rulerV;

        bool lockedAll;
        /// <summary>
        /// Zoom rate; the setter pushes it to every object and ruler and recomputes the scroll
        /// extent and preview paper size, since all screen pixel sizes come from
        /// GetScreenDPM(rate).
        /// </summary>
        public int Rate
        {
            get { return rate; }
            set
            {
                if (!value.Equals(rate))
                {
                    rate = value;

                    foreach (RObjBase o in objects)
                    {
                        o.Rate = rate;
                    }
                    SetPaperSize();
                    // Paper preview reads printPaperPixcelSize directly, so it must follow the new
                    // rate here rather than wait for the next LoadData.
                    printPaperPixcelSize = GetPrintPaperPixcelSize(true);

                    if (rulerV != null)
                    {
                        rulerV.Rate = rate;
                        rulerV.Refresh();
                    }
                    if (rulerH != null)
                    {
                        rulerH.Rate = rate;
                        rulerH.Refresh();
                    }
                    this.Invalidate();
                }
            }
        }
        public Color BGColor
        {
            get { return bgColor; }
            set
            {
                if (!value.Equals(bgColor))
                {
                    bgColor = value;
                    this.Invalidate();
                }
            }
        }
        /// <summary>
        /// Overrides the control colour but keeps its own field and never passes the value to the
        /// base, so it colours only the paper area filled by DrawGraphPaper; BGColor fills the rest
        /// of the client area.
        /// </summary>
        public override Color BackColor
        {
            get { return backColor; }
            set
            {
                if (!value.Equals(backColor))
                {
                    backColor = value;
                    this.Invalidate();
                }
            }
        }
        public bool IsDrawGrid
        {
            get { return isDrawGrid; }
            set
            {
                if (!value.Equals(isDrawGrid))
                {
                    isDrawGrid = value;
                    this.Invalidate();
                }
            }
        }
        public int LineWidth
        {
            get { return lineWidth; }
            set
            {
                if (!value.Equals(lineWidth))
                {
                    lineWidth = value;
                    this.Invalidate();
                }
            }
        }
        public Color LineColor
        {
            get { return lineColor; }
            set
            {
                if (!value.Equals(lineColor))
                {
                    lineColor = value;
                    this.Invalidate();
                }
            }
        }
        /// <summary>
        /// When set, paper preview frames every label in labelLineColor; when clear, frames appear
        /// only if IsDrawLabelLine is set, and then in black.
        /// </summary>
        public virtual bool IsLabelLine
        {
            get { return isLabelLine; }
            set
            {
                if (!value.Equals(isLabelLine))
                {
                    isLabelLine = value;
                    this.Invalidate();
                }
            }
        }
        /// <summary>
        /// Unlike the other colour properties, these three setters repaint even when the value is
        /// unchanged.
        /// </summary>
        public Color LabelLineColor
        {
            get { return labelLineColor; }
            set
            {
                labelLineColor = value;
                this.Invalidate();
            }
        }
        public Color PrinterMarginLineColor
        {
            get { return printerMarginLineColor; }
            set
            {
                printerMarginLineColor = value;
                this.Invalidate();
            }
        }
        public Color MarginLineColor
        {
            get { return marginLineColor; }
            set
            {
                marginLineColor = value;
                this.Invalidate();
            }
        }
        public RPanelRuler RulerH
        {
            get { return rulerH; }
            set
            {
                // Repaints only when a different ruler is assigned; OnPaint and OnResize later
                // push the scroll position to whichever ruler is held.
                if ((!(rulerH == null)) && (value.Equals(rulerH))) { return; }
                rulerH = value;
                this.Invalidate();
            }
        }
        public RPanelRuler RulerV
        {
            get { return rulerV; }
            set
            {
                if ((!(rulerV == null)) && (value.Equals(rulerV))) { return; }
                rulerV = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Locking all also sets IsLocked on every object, which stops drags, alignment and
        /// deletion of them; UpdateAllLock later clears only this flag when some object is unlocked
        /// on its own.
        /// </summary>
        public bool LockedAll
        {
            get { return lockedAll; }
            set
            {
                if (!value.Equals(lockedAll))
                {
                    lockedAll = value;

                    foreach (RObjBase o in objects)
                    {
                        o.IsLocked = lockedAll;
                    }
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// The focused object: mouse moves and resizes are driven by it, group moves use its drag
        /// delta, and panel events carry it as sender.
        /// </summary>
        RObjBase activeObject;
        /// <summary>
        /// Reports Up when nothing is active so callers need no null check.
        /// </summary>
        public virtual RObjBase.EnumMouseState MouseButtonState
        {
            get
            {
                if (activeObject == null)
                {
                    return RObjBase.EnumMouseState.Up;
                }
                else
                {
                    return activeObject.MouseButtonState;
                }
            }
        }
        /// <summary>
        /// Every selected object, the active one included; membership is mirrored by each object's
        /// IsDrawSelect flag, which SelectObject and UnselectObject keep in step.
        /// </summary>
        ArrayList selectObjects = new ArrayList();
        public virtual ArrayList SelectObjects
        {
            get { return selectObjects; }
        }
        public virtual RObjBase ActiveObject
        {
            get { return activeObject; }
        }
        ArrayList objects = new ArrayList();
        public virtual ArrayList Objects
        {
            get { return objects; }
            // The setter stores a new ArrayList holding the same elements; sorts, the selection
            // and seqDataArray are not rebuilt here.
            set { objects = new ArrayList(value); }

        }
        public virtual int ActiveIndex
        {
            get
            {
                // Minus one means no active object; otherwise the position in objects, which is
                // also the index the object has in seqDataArray.
                if (activeObject == null)
                {
                    return -1;
                }
                else
                {
                    return objects.IndexOf(activeObject);
                }
            }
        }
        /// <summary>
        /// These four properties forward to the active object, return 0 and ignore writes when none
        /// is active, and recompute the scroll extent after a change since the object may now reach
        /// past the label.
        /// </summary>
        public virtual decimal MMLeft
        {
            get
            {
                if (activeObject == null) return 0;
                return activeObject.MMLeft;
            }
            set
            {
                if (activeObject == null) return;

                if (!value.Equals(activeObject.MMLeft))
                {
                    activeObject.MMLeft = value;
                    SetPaperSize();
                    this.Invalidate();
                }
            }
        }
        public virtual decimal MMTop
        {
            get
            {
                if (activeObject == null) return 0;
                return activeObject.MMTop;
            }
            set
            {
                if (activeObject == null) return;

                if (!value.Equals(activeObject.MMTop))
                {
                    activeObject.MMTop = value;
                    SetPaperSize();
                    this.Invalidate();
                }
            }
        }
        public virtual decimal MMWidth
        {
            get
            {
                if (activeObject == null) return 0;
                return activeObject.MMWidth;
            }
            set
            {
                if (activeObject == null) return;

                if (!value.Equals(activeObject.MMWidth))
                {
                    activeObject.MMWidth = value;
                    SetPaperSize();
                    this.Invalidate();
                }
            }
        }
        public virtual decimal MMHeight
        {
            get
            {
                if (activeObject == null) return 0;
                return activeObject.MMHeight;
            }
            set
            {
                if (activeObject == null) return;

                if (!value.Equals(activeObject.MMHeight))
                {
                    activeObject.MMHeight = value;
                    SetPaperSize();
                    this.Invalidate();
                }
            }
        }

        public string PaperName { get; set; } = "";
        decimal marginLeft = MARGIN_LEFT;
        public decimal MarginLeft
        {
            get { return marginLeft; }
            set { marginLeft = value; }
        }
        decimal marginTop = MARGIN_TOP;
        public decimal MarginTop
        {
            get { return marginTop; }
            set { marginTop = value; }
        }
        /// <summary>
        /// Margin in screen pixels at the current zoom, truncated: with 4 dots per mm and a 10 mm
        /// margin the value is 40.
        /// </summary>
        public int LabelMarginLeft
        {
            get
            {
                DotInMM dpm = RResolution.GetScreenDPM(rate);
                return (int)(this.marginLeft * dpm.w);
            }
        }
        public int LabelMarginTop
        {
            get
            {
                DotInMM dpm = RResolution.GetScreenDPM(rate);
                return (int)(this.marginTop * dpm.h);
            }
        }

        /// <summary>
        /// Number of label rows on a sheet; DrawPaper steps vcount up to it.
        /// </summary>
        int labelCountV = LABEL_CNT_V;
        public int LabelCountV
        {
            get { return labelCountV; }
            set { labelCountV = value; }
        }
        /// <summary>
        /// Number of label columns on a sheet.
        /// </summary>
        int labelCountH = LABEL_CNT_H;
        public int LabelCountH
        {
            get { return labelCountH; }
            set { labelCountH = value; }
        }
        /// <summary>
        /// Gap between label columns in mm; the header width subtracts one trailing gap because
        /// only n-1 gaps lie between n labels.
        /// </summary>
        decimal labelBetweenH = LABEL_BETWEEN_H;
        public decimal LabelBetweenH
        {
            get { return labelBetweenH; }
            set { labelBetweenH = value; }
        }
        decimal labelBetweenV = LABEL_BETWEEN_V;
        public decimal LabelBetweenV
        {
            get { return labelBetweenV; }
            set { labelBetweenV = value; }
        }
        /// <summary>
        /// Gap in screen pixels, truncated like the other pixel conversions.
        /// </summary>
        public int LabelBetweenPixcelH
        {
            get
            {
                DotInMM dpm = RResolution.GetScreenDPM(rate);
                return (int)(this.labelBetweenH * dpm.w);
            }
        }
        public int LabelBetweenPixcelV
        {
            get
            {
                DotInMM dpm = RResolution.GetScreenDPM(rate);
                return (int)(this.labelBetweenV * dpm.h);
            }
        }


        /// <summary>
        /// Width of one label in mm: DrawLabel, DrawPaper and FirstLabelPrint use it as the label
        /// cell size, while the printer paper size comes from printDoc.
        /// </summary>
        decimal paperWidth = PAPER_W;
        public decimal PaperWidth
        {
            get { return paperWidth; }
            set
            {
                if (!value.Equals(paperWidth))
                {
                    paperWidth = value;

                    SetPaperSize();
                    this.Invalidate();
                }
            }
        }
        decimal paperHeight = PAPER_H;
        /// <summary>
        /// Height of one label in mm, converted the same way as the width.
        /// </summary>
        public decimal PaperHeigth
        {
            get { return paperHeight; }
            set
            {
                if (!value.Equals(paperHeight))
                {
                    paperHeight = value;

                    SetPaperSize();
                    this.Invalidate();
                }
            }
        }
        /// <summary>
        /// Label width in screen pixels; at 4 dots per mm a 50 mm label gives 200.
        /// </summary>
        public int PaperPixcelWidth
        {
            get
            {
                DotInMM dpm = RResolution.GetScreenDPM(rate);
                return (int)(paperWidth * dpm.w);
            }
        }
        public int PaperPixcelHeight
        {
            get
            {
                DotInMM dpm = RResolution.GetScreenDPM(rate);
                return (int)(this.paperHeight * dpm.h);
            }
        }

        /// <summary>
        /// Path of the merge data file; an empty path means no file, and CompletedLoadData then
        /// lets direct data count as one label.
        /// </summary>
        string filePath = "";
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }
        /// <summary>
        /// Sheet name handed to the file reader together with the path.
        /// </summary>
        string sheetName = "";
        public string SheetName
        {
            get { return sheetName; }
            set { sheetName = value; }
        }
        /// <summary>
        /// Stored, compared and saved with the layout; the load task passes 0 to the reader in that
        /// argument position.
        /// </summary>
        int fieldNameRow = 0;
        public int FieldNameRow
        {
            get { return fieldNameRow; }
            set { fieldNameRow = value; }
        }
        /// <summary>
        /// First data row handed to the reader; with dataEndRow it bounds DataMaxCount.
        /// </summary>
        int dataStartRow = 1;
        public int DataStartRow
        {
            get { return dataStartRow; }
            set { dataStartRow = value; }
        }
        /// <summary>
        /// Last data row to use; zero means read to the end.
        /// </summary>
        int dataEndRow;
        public int DataEndRow
        {
            get { return dataEndRow; }
            set { dataEndRow = value; }
        }
        /// <summary>
        /// Rows from start to end inclusive, or 0 for no limit: start 1 and end 10 give 10. The
        /// setter stores its value as dataEndRow.
        /// </summary>
        public int DataMaxCount
        {
            get
            {
                if (dataEndRow == 0) return 0;
                return (dataEndRow - dataStartRow) + 1;
            }
            set { dataEndRow = value; }
        }
        /// <summary>
        /// Handed to the reader as it is.
        /// </summary>
        bool isHiddenDataPrint;
        public bool IsHiddenDataPrint
        {
            get { return isHiddenDataPrint; }
            set { isHiddenDataPrint = value; }
        }
        /// <summary>
        /// 1-based column whose integer value is the copy count of each row; zero turns row copying
        /// off, and GetMaxDataColumn makes sure the reader returns this column.
        /// </summary>
        int printNumColumn;
        public int PrintNumColumn
        {
            get { return printNumColumn; }
            set { printNumColumn = value; }
        }
        /// <summary>
        /// Encoding chosen in LoadDataTask: Shift_JIS when this is set, else UTF-8 when
        /// IsTextEncodingUTF8 is set, else null is passed to the reader.
        /// </summary>
        public bool IsTextEncodingSJIS { get; set; } = true;
        public bool IsTextEncodingUTF8 { get; set; }
        /// <summary>
        /// Fill order used by both paper preview and printing.
        /// </summary>
        EnumPrintDirectionOfMovement printDirectionOfMovement;
        public EnumPrintDirectionOfMovement PrintDirectionOfMovement
        {
            get { return printDirectionOfMovement; }
            set { printDirectionOfMovement = value; }
        }

        /// <summary>
        /// Number of label positions left empty at the start of the first printed page;
        /// FirstLabelPrint splits it into the row and column to begin at.
        /// </summary>
        int labelOffset;
        public int LabelOffset
        {
            get { return labelOffset; }
            set { labelOffset = value; }
        }
        /// <summary>
        /// When set, printed labels and the plain paper preview get a black frame along the label
        /// clip.
        /// </summary>
        bool isDrawLabelLine;
        public bool IsDrawLabelLine
        {
            get { return isDrawLabelLine; }
            set { isDrawLabelLine = value; }
        }
        /// <summary>
        /// Empty in design mode so the designer never stores the printer name of the machine it
        /// runs on.
        /// </summary>
        string printerName = "";
        public string PrinterName
        {
            get
            {
                if (base.DesignMode) return "";
                else return printerName;
            }
            set { printerName = value; }
        }
        /// <summary>
        /// Nominal printer resolution from RResolution.GetDefaultDPI, saved with the layout.
        /// </summary>
        int printerDpiH;
        public int PrinterDpiH
        {
            get { return printerDpiH; }
            set { printerDpiH = value; }
        }
        int printerDpiV;
        public int PrinterDpiV
        {
            get { return printerDpiV; }
            set { printerDpiV = value; }
        }
        public Size PrinterDPI
        {
            get { return new Size(printerDpiH, printerDpiV); }
        }

        /// <summary>
        /// The header is drawn in paper preview and on every printed page; when it is off, page
        /// numbers start from the footer's start number instead.
        /// </summary>
        bool useHeader;
        public bool UseHeader
        {
            get { return useHeader; }
            set { useHeader = value; }
        }
        /// <summary>
        /// Top of the header band in mm from the paper top; the band reaches down to MarginTop, so
        /// nothing is drawn when HeaderTop is not above MarginTop.
        /// </summary>
        decimal headerTop;
        public decimal HeaderTop
        {
            get { return headerTop; }
            set { headerTop = value; }
        }
        public int HeaderTopPixcel
        {
            get
            {
                DotInMM dpm = RResolution.GetScreenDPM(rate);
                return (int)(this.headerTop * dpm.h);
            }
        }
        /// <summary>
        /// Header texts may hold PAGE_NO_STRING and PAGE_MAX_STRING, replaced per page by
        /// ReplacePageNo.
        /// </summary>
        string headerTextLeft = "";
        public string HeaderTextLeft
        {
            get { return headerTextLeft; }
            set { headerTextLeft = value; }
        }
        string headerTextCenter = "";
        public string HeaderTextCenter
        {
            get { return headerTextCenter; }
            set { headerTextCenter = value; }
        }
        string headerTextRight = "";
        public string HeaderTextRight
        {
            get { return headerTextRight; }
            set { headerTextRight = value; }
        }
        /// <summary>
        /// The setter disposes the current font and keeps a new Font built from the value, so the
        /// caller keeps ownership of the font it passed.
        /// </summary>
        Font headerFontLeft;
        public Font HeaderFontLeft
        {
            get { return headerFontLeft; }
            set
            {
                headerFontLeft.Dispose();
                headerFontLeft = new Font(value, value.Style);
            }
        }
        Font headerFontCenter;
        public Font HeaderFontCenter
        {
            get { return headerFontCenter; }
            set
            {
                headerFontCenter.Dispose();
                headerFontCenter = new Font(value, value.Style);
            }
        }
        Font headerFontRight;
        public Font HeaderFontRight
        {
            get { return headerFontRight; }
            set
            {
                headerFontRight.Dispose();
                headerFontRight = new Font(value, value.Style);
            }
        }
        Color headerLeftForeColor = Color.Black;
        public Color HeaderLeftForeColor
        {
            get { return headerLeftForeColor; }
            set { headerLeftForeColor = value; }
        }
        Color headerCenterForeColor = Color.Black;
        public Color HeaderCenterForeColor
        {
            get { return headerCenterForeColor; }
            set { headerCenterForeColor = value; }
        }
        Color headerRightForeColor = Color.Black;
        public Color HeaderRightForeColor
        {
            get { return headerRightForeColor; }
            set { headerRightForeColor = value; }
        }
        /// <summary>
        /// Number shown on the first page; page N displays this plus N-1.
        /// </summary>
        int beginPageNoHeader = 1;
        public int BeginPageNoHeader
        {
            get { return beginPageNoHeader; }
            set { beginPageNoHeader = value; }
        }
        bool useFooter;
        public bool UseFooter
        {
            get { return useFooter; }
            set { useFooter = value; }
        }
        /// <summary>
        /// Footer height in mm; FooterHeightPixcel and the job's printFooterHeight convert it to
        /// pixels.
        /// </summary>
        decimal footerHeight;
        public decimal FooterHeight
        {
            get { return footerHeight; }
            set { footerHeight = value; }
        }
        public int FooterHeightPixcel
        {
            get
            {
                DotInMM dpm = RResolution.GetScreenDPM(rate);
                return (int)(this.footerHeight * dpm.h);
            }
        }
        string footerTextLeft = "";
        public string FooterTextLeft
        {
            get { return footerTextLeft; }
            set { footerTextLeft = value; }
        }
        string footerTextCenter = "";
        public string FooterTextCenter
        {
            get { return footerTextCenter; }
            set { footerTextCenter = value; }
        }
        string footerTextRight = "";
        public string FooterTextRight
        {
            get { return footerTextRight; }
            set { footerTextRight = value; }
        }
        /// <summary>
        /// Disposes the previous font when there is one and keeps a new Font built from the value.
        /// </summary>
        Font footerFontLeft;
        public Font FooterFontLeft
        {
            get { return footerFontLeft; }
            set
            {
                if (footerFontLeft != null)
                {
                    footerFontLeft.Dispose();
                }
                footerFontLeft = new Font(value, value.Style);
            }
        }
        Font footerFontCenter;
        public Font FooterFontCenter
        {
            get { return footerFontCenter; }
            set
            {
                if (footerFontCenter != null)
                {
                    footerFontCenter.Dispose();
                }
                footerFontCenter = new Font(value, value.Style);
            }
        }
        Font footerFontRight;
        public Font FooterFontRight
        {
            get { return footerFontRight; }
            set
            {
                if (footerFontRight != null)
                {
                    footerFontRight.Dispose();
                }
                footerFontRight = new Font(value, value.Style);
            }
        }
        Color footerLeftForeColor = Color.Black;
        public Color FooterLeftForeColor
        {
            get { return footerLeftForeColor; }
            set { footerLeftForeColor = value; }
        }
        Color footerCenterForeColor = Color.Black;
        public Color FooterCenterForeColor
        {
            get { return footerCenterForeColor; }
            set { footerCenterForeColor = value; }
        }
        Color footerRightForeColor = Color.Black;
        public Color FooterRightForeColor
        {
            get { return footerRightForeColor; }
            set { footerRightForeColor = value; }
        }
        int beginPageNoFooter = 1;
        public int BeginPageNoFooter
        {
            get { return beginPageNoFooter; }
            set { beginPageNoFooter = value; }
        }

        /// <summary>
        /// Resolution used while painting previews, handed to Paint and used for the header bitmap;
        /// it follows the real DPI whenever that is set and takes the measured printer DPI at the
        /// start of each job.
        /// </summary>
        decimal printerTempDpiH;
        public decimal PrinterTempDpiH
        {
            get { return printerTempDpiH; }
            set { printerTempDpiH = value; }
        }
        decimal printerTempDpiV;
        public decimal PrinterTempDpiV
        {
            get { return printerTempDpiV; }
            set { printerTempDpiV = value; }
        }
        public SizeDecimal PrinterTempDPI
        {
            get { return new SizeDecimal(printerTempDpiH, printerTempDpiV); }
        }
        /// <summary>
        /// Printer hard margin in mm used for the printer margin line in paper preview.
        /// </summary>
        decimal printerTempMarginH;
        public decimal PrinterTempMarginH
        {
            get { return printerTempMarginH; }
            set { printerTempMarginH = value; }
        }
        decimal printerTempMarginV;
        public decimal PrinterTempMarginV
        {
            get { return printerTempMarginV; }
            set { printerTempMarginV = value; }
        }
        public SizeDecimal PrinterTempMargin
        {
            get { return new SizeDecimal(printerTempMarginH, printerTempMarginV); }
        }

        /// <summary>
        /// Setting the real DPI also resets the preview DPI to match, so previews render at the
        /// printer's resolution again.
        /// </summary>
        decimal printerRealDpiH;
        public decimal PrinterRealDpiH
        {
            get { return printerRealDpiH; }
            set
            {
                printerRealDpiH = value;
                printerTempDpiH = printerRealDpiH;
            }
        }
        decimal printerRealDpiV;
        public decimal PrinterRealDpiV
        {
            get { return printerRealDpiV; }
            set
            {
                printerRealDpiV = value;
                printerTempDpiV = printerRealDpiV;
            }
        }
        public SizeDecimal PrinterRealDPI
        {
            get { return new SizeDecimal(printerRealDpiH, printerRealDpiV); }
        }

        /// <summary>
        /// Setting the saved margin also resets the preview margin to it.
        /// </summary>
        decimal printerMarginH;
        public decimal PrinterMarginH
        {
            get { return printerMarginH; }
            set
            {
                printerMarginH = value;
                printerTempMarginH = printerMarginH;
            }
        }
        decimal printerMarginV;
        public decimal PrinterMarginV
        {
            get { return printerMarginV; }
            set
            {
                printerMarginV = value;
                printerTempMarginV = printerMarginV;
            }
        }
        public SizeDecimal PrinterMargin
        {
            get { return new SizeDecimal(printerMarginH, printerMarginV); }
        }
        /// <summary>
        /// 1-based: in label preview it is the data row shown, in paper preview the page shown; the
        /// check task moves it to the row or page of a failing record.
        /// </summary>
        int previewFirstNum = 1;
        public int PreviewFirstNum
        {
            get { return previewFirstNum; }
            set
            {
                if (!value.Equals(previewFirstNum))
                {
                    previewFirstNum = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Rows currently in dataList; read without the lock, so during a preview load it can
        /// change between calls.
        /// </summary>
        public int GetReadDataCount
        {
            get { return dataList.Count; }
        }
        /// <summary>
        /// Longest running-number list across all objects and table cells: an object with 6 numbers
        /// and a table cell with 10 give 10. Null entries for objects or cells without numbers are
        /// skipped.
        /// </summary>
        public int GetSeqDataCount
        {
            get
            {
                int max = 0;
                foreach (ArrayList tableCell in seqDataArray)
                {
                    if (tableCell == null) continue;

                    foreach (ArrayList list in tableCell)
                    {
                        if (list == null) continue;
                        if (list.Count > max)
                        {
                            max = list.Count;
                        }
                    }
                }
                return max;
            }
        }

        bool isDispTextData = true;
        public bool IsDispTextData
        {
            get { return isDispTextData; }
            set { isDispTextData = value; }
        }
        bool isDispPicture = true;
        public bool IsDispPicture
        {
            get { return isDispPicture; }
            set { isDispPicture = value; }
        }

        /// <summary>
        /// Defaults AddObject uses when it creates a text object.
        /// </summary>
        string defaultFontName = "MS UI Gothic";
        public string DefaultFontName
        {
            get { return defaultFontName; }
            set { defaultFontName = value; }
        }
        int defaultFontStyle = (int)FontStyle.Regular;
        public int DefaultFontStyle
        {
            get { return defaultFontStyle; }
            set { defaultFontStyle = value; }
        }
        float defaultFontSize = 9;
        public float DefaultFontSize
        {
            get { return defaultFontSize; }
            set { defaultFontSize = value; }
        }

        /// <summary>
        /// When set, arrow keys move the selection by SetOnGridValue; otherwise by 0.1 mm.
        /// </summary>
        private bool isSetOnGrid = true;
        public virtual bool IsSetOnGrid
        {
            get { return isSetOnGrid; }
            set { isSetOnGrid = value; }
        }

        /// <summary>
        /// Step in mm for arrow-key moves while snapping is on.
        /// </summary>
        decimal setOnGridValue = (decimal)1.0;
        public virtual decimal SetOnGridValue
        {
            get { return setOnGridValue; }
            set { setOnGridValue = value; }
        }

        /// <summary>
        /// Limits kept with the panel for showing a preview of file data.
        /// </summary>
        int filePreviewMaxColumns = 10;
        public int FilePreviewMaxColumns
        {
            get { return filePreviewMaxColumns; }
            set { filePreviewMaxColumns = value; }
        }
        int filePreviewMaxRows = 3;
        public int FilePreviewMaxRows
        {
            get { return filePreviewMaxRows; }
            set { filePreviewMaxRows = value; }
        }

        /// <summary>
        /// 現在の表示スクロール位置の取得
        /// </summary>
        public virtual Point PaperScrollValue
        {
            // Scroll offset taken from labelFirst: scrolled 100 pixels right it reads (-100, 0),
            // and adding it to a content position gives the client position.
            get { return labelFirst.Location; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RGraphPaperPanel()
        {
            //この呼び出しはデザイナで必要です。
            InitializeComponent();

            // Buffered, owner-drawn painting, so OnPaint draws the whole area itself without
            // flicker.
            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            UpdateStyles();

            // Screen resolution captured once; all screen conversions use it together with the
            // zoom rate.
            dispDpi = RResolution.GetScreenDPI();

            // Scrolling is driven by the two child labels: the first marks the content origin and
            // the second its far corner.
            this.AutoScroll = true;

            labelFirst = new Label();
            labelFirst.Location = new Point(0, 0);
            labelFirst.Size = new Size(1, 1);
            labelFirst.BackColor = Color.Transparent;
            // Added before SetPaperSize runs, because SetPaperSize reads PaperScrollValue from
            // this label.
            Controls.Add(labelFirst);

            labelEnd = new Label();
            labelEnd.Text = "";
            labelEnd.BackColor = Color.Transparent;
            // Positions labelEnd for the empty layout before it is added to the controls.
            SetPaperSize();
            Controls.Add(labelEnd);

            // The fonts must exist from the start: the header setters, DataCrear, Assign and
            // _Dispose dispose them without a null check.
            headerFontLeft = new Font(DefaultFont.Name, 9);
            headerFontCenter = new Font(DefaultFont.Name, 9);
            headerFontRight = new Font(DefaultFont.Name, 9);

            footerFontLeft = new Font(DefaultFont.Name, 9);
            footerFontCenter = new Font(DefaultFont.Name, 9);
            footerFontRight = new Font(DefaultFont.Name, 9);
        }

        /// <summary>
        /// Releases fonts, objects, the back buffer and the two helper labels; Dispose calls it
        /// only when components exists, which InitializeComponent always creates.
        /// </summary>
        protected void _Dispose(bool disposing)
        {
            if (disposing)
            {
                // Waits, before anything is released, until the continuations of a running load or
                // check task have cleared their source fields, so those tasks never see a released
                // panel. Messages are pumped meanwhile, so a task that waits on this thread through
                // Invoke can finish.
                if (cancelTokenSourceReadData != null)
                {
                    do
                    { Application.DoEvents(); } while (Volatile.Read(ref cancelTokenSourceReadData) != null);
                }
                if (cancelTokenSourceBarcodeCheck != null)
                {
                    do
                    { Application.DoEvents(); } while (Volatile.Read(ref cancelTokenSourceBarcodeCheck) != null);
                }

                headerFontLeft.Dispose();
                headerFontCenter.Dispose();
                headerFontRight.Dispose();

                footerFontLeft.Dispose();
                footerFontCenter.Dispose();
                footerFontRight.Dispose();

                sorts.Clear();
                selectObjects.Clear();

                foreach (RObjBase o in objects)
                {
                    o.Dispose();
                }
                objects.Clear();

                rulerH = null;
                rulerV = null;

                if (bmpBkBuf != null)
                {
                    bmpBkBuf.Dispose();
                }

                Controls.Remove(labelFirst);
                labelFirst.Dispose();
                Controls.Remove(labelEnd);
                labelEnd.Dispose();
            }
        }

        #region "IEquatable<GraphPaperPanel>"
        /// <summary>
        /// Two sheets are equal when their layout settings match and their objects are equal pair
        /// by pair in the same order; the printer fields and the line colour take no part.
        /// </summary>
        public bool Equals(RGraphPaperPanel other)
        {
            if (other == null)
            {
                return false;
            }
            // Colours are compared by ARGB value, so a named colour equals the same colour built
            // from numbers; fonts use Font.Equals.
            if ((
                (      true == other.PaperName.Equals(this.PaperName))
                && (   true == other.MarginLeft.Equals(this.marginLeft))
                && (   true == other.MarginTop.Equals(this.marginTop))
                && (   true == other.PaperWidth.Equals(this.paperWidth))
                && (   true == other.PaperHeigth.Equals(this.paperHeight))
                && (   true == other.LineWidth.Equals(this.lineWidth))
                && (   true == other.Rate.Equals(this.rate))
                && (   true == other.BackColor.ToArgb().Equals(this.backColor.ToArgb()))
                && (   true == other.BGColor.ToArgb().Equals(this.bgColor.ToArgb()))
                && (   true == other.IsDrawGrid.Equals(this.isDrawGrid))
                && (   true == other.LockedAll.Equals(this.lockedAll))
                && (   true == other.LabelCountH.Equals(this.labelCountH))
                && (   true == other.LabelCountV.Equals(this.labelCountV))
                && (   true == other.LabelBetweenH.Equals(this.labelBetweenH))
                && (   true == other.LabelBetweenV.Equals(this.labelBetweenV))
                && (   true == (other.FilePath == this.filePath))
                && (   true == (other.SheetName == this.sheetName))
                && (   true == other.FieldNameRow.Equals(this.fieldNameRow))
                && (   true == other.DataStartRow.Equals(this.dataStartRow))
                && (   true == other.DataEndRow.Equals(this.dataEndRow))
                && (   true == other.PrintDirectionOfMovement.Equals(this.printDirectionOfMovement))
                && (   true == other.IsDrawLabelLine.Equals(this.isDrawLabelLine))
                && (   true == other.IsHiddenDataPrint.Equals(this.isHiddenDataPrint))
                && (   true == other.PrintNumColumn.Equals(this.printNumColumn))
                && (   true == other.IsTextEncodingSJIS.Equals(this.IsTextEncodingSJIS))
                && (   true == other.IsTextEncodingUTF8.Equals(this.IsTextEncodingUTF8))
                && (   true == other.UseHeader.Equals(this.useHeader))
                && (   true == other.HeaderTop.Equals(this.headerTop))
                && (   true == other.HeaderTextLeft.Equals(this.headerTextLeft))
                && (   true == other.HeaderTextCenter.Equals(this.headerTextCenter))
                && (   true == other.HeaderTextRight.Equals(this.headerTextRight))
                && (   true == other.HeaderFontLeft.Equals(this.headerFontLeft))
                && (   true == other.HeaderFontCenter.Equals(this.headerFontCenter))
                && (   true == other.HeaderFontRight.Equals(this.headerFontRight))
                && (   true == other.HeaderLeftForeColor.ToArgb().Equals(this.headerLeftForeColor.ToArgb()))
                && (   true == other.HeaderCenterForeColor.ToArgb().Equals(this.headerCenterForeColor.ToArgb()))
                && (   true == other.HeaderRightForeColor.ToArgb().Equals(this.headerRightForeColor.ToArgb()))
                && (   true == other.BeginPageNoHeader.Equals(this.beginPageNoHeader))
                && (   true == other.UseFooter.Equals(this.useFooter))
                && (   true == other.FooterHeight.Equals(this.footerHeight))
                && (   true == other.FooterTextLeft.Equals(this.footerTextLeft))
                && (   true == other.FooterTextCenter.Equals(this.footerTextCenter))
                && (   true == other.FooterTextRight.Equals(this.footerTextRight))
                && (   true == other.FooterFontLeft.Equals(this.footerFontLeft))
                && (   true == other.FooterFontCenter.Equals(this.footerFontCenter))
                && (   true == other.FooterFontRight.Equals(this.footerFontRight))
                && (   true == other.FooterLeftForeColor.ToArgb().Equals(this.footerLeftForeColor.ToArgb()))
                && (   true == other.FooterCenterForeColor.ToArgb().Equals(this.footerCenterForeColor.ToArgb()))
                && (   true == other.FooterRightForeColor.ToArgb().Equals(this.footerRightForeColor.ToArgb()))
                && (   true == other.BeginPageNoFooter.Equals(this.beginPageNoFooter))
                )
                == false)
            {
                return false;
            }

            // Order matters: the same objects in a different order make the sheets unequal.
            if (this.objects.Count != other.Objects.Count)
            {
                return false;
            }
            for (int n = 0; n < this.objects.Count; n++)
            {
                if ((this.objects[n]).Equals(other.Objects[n]) == false)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Requires the exact same runtime type, so a derived panel never equals a base panel.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return Equals((RGraphPaperPanel)obj);
        }

        public override int GetHashCode()
        {
            // XOR of the fields and of each object's hash; XOR ignores order, so sheets whose
            // objects differ only in order hash alike, which is allowed since Equals still tells
            // them apart.
            int hash = PaperName.GetHashCode()
                    ^ marginLeft.GetHashCode()
                    ^ marginTop.GetHashCode()
                    ^ paperWidth.GetHashCode()
                    ^ paperHeight.GetHashCode()
                    ^ rate.GetHashCode()
                    ^ lineColor.GetHashCode()
                    ^ backColor.GetHashCode()
                    ^ bgColor.GetHashCode()
                    ^ isDrawGrid.GetHashCode()
                    ^ lockedAll.GetHashCode()
                    ^ labelCountH.GetHashCode()
                    ^ labelCountV.GetHashCode()
                    ^ labelBetweenH.GetHashCode()
                    ^ labelBetweenV.GetHashCode()
                    ^ filePath.GetHashCode()
                    ^ sheetName.GetHashCode()
                    ^ fieldNameRow.GetHashCode()
                    ^ dataStartRow.GetHashCode()
                    ^ dataEndRow.GetHashCode()
                    ^ printDirectionOfMovement.GetHashCode()
                    ^ isDrawLabelLine.GetHashCode()
                    ^ isHiddenDataPrint.GetHashCode()
                    ^ printNumColumn.GetHashCode()
                    ^ IsTextEncodingSJIS.GetHashCode()
                    ^ IsTextEncodingUTF8.GetHashCode()
                    ^ useHeader.GetHashCode()
                    ^ headerTop.GetHashCode()
                    ^ headerTextLeft.GetHashCode()
                    ^ headerTextCenter.GetHashCode()
                    ^ headerTextRight.GetHashCode()
                    ^ headerFontLeft.GetHashCode()
                    ^ headerFontCenter.GetHashCode()
                    ^ headerFontRight.GetHashCode()
                    ^ headerLeftForeColor.GetHashCode()
                    ^ headerCenterForeColor.GetHashCode()
                    ^ headerRightForeColor.GetHashCode()
                    ^ useFooter.GetHashCode()
                    ^ footerHeight.GetHashCode()
                    ^ footerTextLeft.GetHashCode()
                    ^ footerTextCenter.GetHashCode()
                    ^ footerTextRight.GetHashCode()
                    ^ footerFontLeft.GetHashCode()
                    ^ footerFontCenter.GetHashCode()
                    ^ footerFontRight.GetHashCode()
                    ^ footerLeftForeColor.GetHashCode()
                    ^ footerCenterForeColor.GetHashCode()
                    ^ footerRightForeColor.GetHashCode()
                    ^ beginPageNoFooter.GetHashCode()
                    ^ printerName.GetHashCode()
                    ^ printerDpiH.GetHashCode()
                    ^ printerDpiV.GetHashCode()
                    ^ printerRealDpiH.GetHashCode()
                    ^ printerRealDpiV.GetHashCode()
                    ^ printerMarginH.GetHashCode()
                    ^ printerMarginV.GetHashCode()
                    ;

            for (int n = 0; n < this.objects.Count; n++)
            {
                hash = hash ^ (this.objects[n]).GetHashCode();
            }

            return hash;
        }
        #endregion

        #region "Event"

        public event ActiveChangeEventHandler ActiveChange;
        /// <summary>
        /// Raises ActiveChange with the active object as sender, which may be null; for a table it
        /// also reports the table's selected cells and size through TableCellSelectChange.
        /// </summary>
        protected virtual void OnActiveChange()
        {
            if (ActiveChange != null)
            {
                ActiveChange(this.activeObject);
            }
            if (activeObject == null)
            {
                return;
            }
            if (activeObject.Kind == RObjBase.EnumObjectKind.Table)
            {
                if (TableCellSelectChange != null)
                {
                    RObjTable objTable = (RObjTable)activeObject;
                    TableCellSelectChange(activeObject, objTable.SelectObjects.ToArray(), objTable.GetDispSize());
                }
            }
        }

        public event MoveObjectEventHandler MoveObject;
        protected virtual void OnMoveObject()
        {
            if (MoveObject != null)
            {
                MoveObject(this.activeObject);
            }
        }

        public event ResizeObjectEventHandler ResizeObject;
        protected virtual void OnResizeObject()
        {
            // Resize notifications are limited to layout mode, the only mode where handles can be
            // dragged.
            if (this.mode != EnumDispMode.Layout)
            {
                return;
            }
            if (ResizeObject != null)
            {
                ResizeObject(this.activeObject);
            }
        }
        public event DblClickObjectEventHandler DblClickObject;
        protected virtual void OnDblClickObject(MouseEventArgs e)
        {
            if (DblClickObject != null)
            {
                DblClickObject(this.activeObject, e);
            }
        }

        public event TableCellSelectChangeEventHandler TableCellSelectChange;
        protected virtual void OnTableCellSelectChange(object[] cells, SizeDecimal size)
        {
            if (TableCellSelectChange != null)
            {
                TableCellSelectChange(this.activeObject, cells, size);
            }
        }
        public event TableCellResizeObjectsEventHandler TableCellResizeObjects;
        protected virtual void OnTableCellResizeObjects(object[] cells, SizeDecimal size)
        {
            if (this.mode != EnumDispMode.Layout)
            {
                return;
            }
            if (TableCellResizeObjects != null)
            {
                TableCellResizeObjects(this.activeObject, cells, size);
            }
        }

        public event TableCellDblClickObjectEventHandler TableCellDblClickObject;
        /// <summary>
        /// Overload for double clicks on table cells: the cell travels as an argument while the
        /// table stays the sender.
        /// </summary>
        protected virtual void OnDblClickObject(object cell, MouseEventArgs e)
        {
            if (TableCellDblClickObject != null)
            {
                TableCellDblClickObject(this.activeObject, cell, e);
            }
        }

        public event ChangeVerifyPreviewEventHandler ChangeVerifyPreview;
        protected virtual void OnChangeVerifyPreview()
        {
            if (ChangeVerifyPreview != null)
            {
                ChangeVerifyPreview(this);
            }
        }

        /// <summary>
        /// 別スレッドによるファイルデータ読込完了コールバックイベント
        /// </summary>
        public event CompletedLoadDataThreadDelegateEventHandler CompletedLoadDataThread;
        /// <summary>
        /// Runs on the reader task's thread, once per partial push with isCompleted false and once
        /// at the end with true, so handlers must marshal to the UI thread.
        /// </summary>
        protected virtual void OnCompletedLoadDataThread(int dataCount, bool isCompleted)
        {
            if (this.CompletedLoadDataThread != null)
                this.CompletedLoadDataThread(this, dataCount, isCompleted);
        }

        /// <summary>
        /// 別スレッドによるバーコードデータチェック完了コールバックイベント
        /// </summary>
        public event CompletedCheckBarcodeThreadDelegateEventHandler CompletedCheckBarcodeThread;
        /// <summary>
        /// Raised from the check task when it ends, or from its continuation when it was cancelled.
        /// </summary>
        protected virtual void OnCompletedCheckBarcodeThread()
        {
            if (this.CompletedCheckBarcodeThread != null)
                this.CompletedCheckBarcodeThread(this);
        }
        #endregion

        #region "Privete Method"

        /// <summary>
        /// Resets the panel to a new, empty sheet: disposes every object, restores all defaults,
        /// and outside design mode rebuilds the print document to pick up the default printer and
        /// its resolutions.
        /// </summary>
        public void DataCrear()
        {
            sorts.Clear();
            selectObjects.Clear();

            foreach (RObjBase o in objects)
            {
                o.Dispose();
            }
            objects.Clear();

            // Cleared without raising ActiveChange; LoadFromBinaryFile raises it after rebuilding
            // the sheet.
            activeObject = null;

            // Assigned to the field rather than the Rate property, so nothing is pushed to objects
            // and no repaint happens until the end.
            rate = RATE;
            
            if (rulerH != null)
            {
                rulerH.Rate = RATE;
            }
            if (rulerV != null)
            {
                rulerV.Rate = RATE;
            }

            lockedAll = false;

            PaperName = "";
            marginLeft = MARGIN_LEFT;
            marginTop = MARGIN_TOP;
            paperWidth = PAPER_W;
            paperHeight = PAPER_H;

            labelCountH = LABEL_CNT_H;
            labelCountV = LABEL_CNT_V;
            labelBetweenH = LABEL_BETWEEN_H;
            labelBetweenV = LABEL_BETWEEN_V;

            filePath = "";
            sheetName = "";
            fieldNameRow = 0;
            dataStartRow = 1;
            dataEndRow = 0;
            printDirectionOfMovement = EnumPrintDirectionOfMovement.Horizontal;
            isDrawLabelLine = false;
            isHiddenDataPrint = false;
            printNumColumn = 0;

            useHeader = false;
            headerTop = 0;
            headerTextLeft = "";
            headerTextCenter = "";
            headerTextRight = "";
            // Fonts are replaced rather than edited because a Font cannot be changed; each old one
            // is disposed first.
            headerFontLeft.Dispose();
            headerFontLeft = new Font(DefaultFont.Name, 9);
            headerFontCenter.Dispose();
            headerFontCenter = new Font(DefaultFont.Name, 9);
            headerFontRight.Dispose();
            headerFontRight = new Font(DefaultFont.Name, 9);
            headerLeftForeColor = Color.Black;
            headerCenterForeColor = Color.Black;
            headerRightForeColor = Color.Black;
            beginPageNoHeader = 1;

            useFooter = false;
            footerHeight = 0;
            footerTextLeft = "";
            footerTextCenter = "";
            footerTextRight = "";
            footerFontLeft.Dispose();
            footerFontLeft = new Font(DefaultFont.Name, 9);
            footerFontCenter.Dispose();
            footerFontCenter = new Font(DefaultFont.Name, 9);
            footerFontRight.Dispose();
            footerFontRight = new Font(DefaultFont.Name, 9);
            footerLeftForeColor = Color.Black;
            footerCenterForeColor = Color.Black;
            footerRightForeColor = Color.Black;
            beginPageNoFooter = 1;

            if (!base.DesignMode)
            {
                printDoc.Dispose();
                printDoc = new PrintDocument();
                // A fresh PrintDocument starts on the system default printer, so this records that
                // printer's name.
                printerName = printDoc.PrinterSettings.PrinterName;
                Size size = RResolution.GetDefaultDPI(printDoc);
                printerDpiH = size.Width;
                printerDpiV = size.Height;
                SizeDecimal size2 = RResolution.GetDefaultDPIReal(printDoc);
                // Set through the properties so the preview DPI copies follow.
                PrinterRealDpiH = size2.Width;
                PrinterRealDpiV = size2.Height;
            }
            printerMarginH = 0;
            printerMarginV = 0;

            isDispTextData = true;
            isDispPicture = true;

            filePreviewMaxColumns = 10;
            filePreviewMaxRows = 3;

            isSetOnGrid = true;
            setOnGridValue = (decimal)1.0;

            lineColor = LINE_COLOR;

            printDoc.Dispose();
            printDoc = new PrintDocument();

            // One repaint at the end covers every reset above.
            this.Invalidate();
        }

        /// <summary>
        /// Grid, paper and objects are drawn at positions shifted by the scroll offset, so every
        /// scroll needs a full repaint.
        /// </summary>
        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            this.Invalidate();
        }

        SizeDecimal dispDpi;

        /// <summary>
        /// Moves labelEnd past the far corner of what the current mode draws, which sets the
        /// AutoScroll range; in Print mode it returns early and leaves the range alone.
        /// </summary>
        private void SetPaperSize()
        {
            decimal maxWidth;
            maxWidth = 0;
            decimal width;
            width = 0;

            decimal maxHeight;
            maxHeight = 0;
            decimal height;
            height = 0;

            int maxWidthPlus;
            int maxHeightPlus;

            if (mode == EnumDispMode.Layout)
            {
                // In layout the content is the larger of the label and the farthest object edge:
                // an object at 80 mm with a width of 30 mm on a 100 mm label pushes the width to
                // 110 mm.
                foreach (RObjBase o in objects)
                {
                    width = o.MMLeft + o.MMWidth;
                    if (width > maxWidth)
                    {
                        maxWidth = width;
                    }
                    height = o.MMTop + o.MMHeight;
                    if (height > maxHeight)
                    {
                        maxHeight = height;
                    }
                }
                // Millimetres to screen pixels at the screen DPI and zoom rate.
                maxWidthPlus = RResolution.Mm2PixAtDpi(maxWidth, dispDpi.Width, rate);
                maxHeightPlus = RResolution.Mm2PixAtDpi(maxHeight, dispDpi.Height, rate);

                if (this.PaperPixcelWidth > maxWidthPlus)
                {
                    maxWidthPlus = this.PaperPixcelWidth;
                }
                if (this.PaperPixcelHeight > maxHeightPlus)
                {
                    maxHeightPlus = this.PaperPixcelHeight;
                }
            }
            else if (mode == EnumDispMode.PreviewLabel)
            {
                maxWidthPlus = this.PaperPixcelWidth;
                maxHeightPlus = this.PaperPixcelHeight;
            }
            else if (mode == EnumDispMode.PreviewPaper)
            {
                // Paper preview scrolls over the whole printer sheet, measured at screen scale.
                Size size = GetPrintPaperPixcelSize(true);
                maxWidthPlus = size.Width;
                maxHeightPlus = size.Height;
            }
            else
            {
                return;
            }

            // labelEnd's Location is in client coordinates, which shift with scrolling; adding the
            // negative scroll offset turns the content position into a client position. Content
            // 800 pixels wide scrolled by 100 puts labelEnd at 720 client, still 820 in content.
            maxWidthPlus += PaperScrollValue.X;
            maxHeightPlus += PaperScrollValue.Y;

            // The extra 20 pixels leave room past the content so its last edge can be scrolled
            // fully into view.
            labelEnd.Location = new Point(maxWidthPlus + 20, maxHeightPlus + 20);
            labelEnd.Size = new Size(1, 1);

        }

        /// <summary>
        /// ルーラーのスクロール
        /// </summary>
        public void RulerScroll(Point p, ScrollOrientation so)
        {
            // Each ruler follows only its own axis, taking the scroll point the caller supplies.
            this.Invalidate();
            if (
                (rulerH != null)
                && (so == ScrollOrientation.HorizontalScroll)
                )
            {
                rulerH.ScrollValue = p;
                rulerH.Refresh();
            }
            if (
                (rulerV != null)
                && (so == ScrollOrientation.VerticalScroll)
                )
            {
                rulerV.ScrollValue = p;
                rulerV.Refresh();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.Invalidate();

            // Keeps the rulers aligned after a resize, which can change the scroll position.
            if (rulerH != null)
            {
                rulerH.ScrollValue = this.AutoScrollPosition;
            }
            if (rulerV != null)
            {
                rulerV.ScrollValue = this.AutoScrollPosition;
            }
        }

        /// <summary>
        /// True while a rubber-band selection is being dragged from an empty spot; its start and
        /// end points are client coordinates.
        /// </summary>
        bool mouseRangeFlag;
        Point rangeStartPoint;
        Point rangeEndPoint;
        /// <summary>
        /// Set by OperatedObjectEvent once a drag really changes the active object, so mouse-up
        /// runs ObjectMoveEnd only after an actual move.
        /// </summary>
        bool moveFlag;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Both flags are cleared on every press so nothing from the previous gesture carries
            // over.
            mouseRangeFlag = false;
            moveFlag = false;

            if (mode != EnumDispMode.Layout)
            {
                return;
            }
            // Cursor position converted to client coordinates; for a press on this control it
            // matches e.Location.
            Point p = this.PointToClient(System.Windows.Forms.Control.MousePosition);
            RObjBase obj = GetMouseDownObject(p);

            try
            {
                if (obj == null)
                {
                    // A press on empty space does nothing when nothing is active; otherwise the
                    // selection collapses to the active object and a rubber band starts.
                    if (this.activeObject == null)
                    {
                        return;
                    }
                    SelectObject(this.activeObject, false);
                    mouseRangeFlag = true;
                    rangeStartPoint = p;
                    rangeEndPoint = p;
                    return;
                }
                else
                {
                    // A right click is passed on only to an active table, whose cells take it;
                    // the selection is not changed by it.
                    if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    {
                        if (this.activeObject == null || this.activeObject.Kind != RObjBase.EnumObjectKind.Table)
                        {
                            return;
                        }
                    }
                    else if ((ModifierKeys & Keys.Shift) == Keys.Shift)
                    {
                        // Shift toggles the clicked object in or out of the selection.
                        ClickShiftObject(obj);
                    }
                    else if (obj.IsDrawSelect == true)
                    {
                        // Pressing an object that is already selected keeps the whole selection,
                        // so the group can be dragged together.
                        SelectObject(obj, true);
                    }
                    else
                    {
                        SelectObject(obj, false);
                    }
                    // The active object receives the press, which sets the mouse state that the
                    // following moves act on.
                    this.activeObject.ObjectMouseDown(e, p);
                }
            }
            finally
            {
                // The base handler runs in every case, the early returns inside the try included.
                base.OnMouseDown(e);
            }
        }


        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (mode != EnumDispMode.Layout)
            {
                return;
            }
            if (this.activeObject == null)
            {
                return;
            }

            Point p = this.PointToClient(System.Windows.Forms.Control.MousePosition);

            // During a rubber band only the end point moves; DrawLayout paints the band from it.
            if (mouseRangeFlag == true)
            {
                rangeEndPoint = p;
                this.Invalidate();
                return;
            }

            // Locked objects ignore drags.
            if (this.activeObject.IsLocked) { return; }

            // The object returns a cursor for the zone under the pointer (body or one of its
            // handles), or null to keep the current one.
            Cursor cur = activeObject.ObjectMouseMove(e, p);
            if (cur != null)
            {
                this.Cursor = cur;
            }

            // In the Down (drag) state every selected object is shifted by the active object's drag delta.
            if (this.activeObject.MouseButtonState == RObjBase.EnumMouseState.Down)
            {
                this.ObjectMove();
            }
            if (this.activeObject.MouseButtonState != RObjBase.EnumMouseState.Up)
            {
                this.Invalidate();
            }
            base.OnMouseMove(e);

            // Raises move or resize events once the drag has changed the object.
            this.OperatedObjectEvent();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (mode != EnumDispMode.Layout)
            {
                return;
            }
            if (this.activeObject == null)
            {
                return;
            }

            // Ending a rubber band selects every object it touches.
            if (mouseRangeFlag == true)
            {
                SelectRangeObject();
                this.Invalidate();
            }
            else
            {
                // The state is read before ObjectMouseUp, which puts the object back to Up.
                RObjBase.EnumMouseState state = this.activeObject.MouseButtonState;
                this.activeObject.ObjectMouseUp(e);

                if (state == RObjBase.EnumMouseState.Down)
                {
                    // A press and release without movement leaves positions untouched.
                    if (moveFlag)
                    {
                        ObjectMoveEnd();
                    }
                }
                else if (state != RObjBase.EnumMouseState.Up)
                {
                    // Any other non-Up state was a resize: the view, the scroll extent and the
                    // listeners are updated once at the end of the drag.
                    this.Invalidate();
                    this.SetPaperSize();
                    this.OnResizeObject();
                }
            }
            mouseRangeFlag = false;
            moveFlag = false;

            base.OnMouseUp(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            if (mode != EnumDispMode.Layout)
            {
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            Point p = this.PointToClient(System.Windows.Forms.Control.MousePosition);

            bool hit = false;
            RObjBase hitObj = null;
            // Reversing puts the top-most object first; the order is restored afterwards because
            // sorts is also the drawing order.
            sorts.Reverse();
            try
            {
                foreach (RObjBase o in sorts)
                {
                    if (RCompareCoordinates.IsPointInRect(o.ClientRectangle, p) == true)
                    {
                        hit = true;
                        hitObj = o;
                        break;
                    }
                }
            }
            finally
            {
                sorts.Reverse();
            }
            base.OnMouseDoubleClick(e);

            if (hit == false)
            {
                return;
            }

            // For a table the event carries the table's own active cell.
            if (hitObj.Kind == RObjBase.EnumObjectKind.Table)
            {
                RObjTable objTable = (RObjTable)hitObj;

                OnDblClickObject(objTable.ActiveObject, e);
            }
            else
            {
                OnDblClickObject(e);
            }
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Arrow keys are marked as input keys so they reach OnKeyDown instead of moving
                // focus to another control.
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    e.IsInputKey = true;
                    break;

                // Ctrl+A adds every object to the selection, then makes the previous active object
                // active again.
                case Keys.A:
                    if ((e.Modifiers & Keys.Control) == Keys.Control)
                    {
                        RObjBase bk = this.activeObject;
                        foreach (RObjBase obj in this.Objects)
                        {
                            this.SelectObject(obj, true);
                        }
                        this.activeObject = bk;
                    }
                    break;

                default:
                    base.OnPreviewKeyDown(e);
                    break;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            PointDecimal mp = new PointDecimal(0, 0);
            // Step per key press: with snapping on and a step of 1.0 the selection moves 1 mm;
            // with snapping off, 0.1 mm.
            decimal move = this.IsSetOnGrid ? this.SetOnGridValue : (decimal)0.1;

            switch (e.KeyCode)
            {
                case Keys.Up:
                    mp.Y = -move;
                    break;
                case Keys.Left:
                    mp.X = -move;
                    break;
                case Keys.Right:
                    mp.X = move;
                    break;
                case Keys.Down:
                    mp.Y = move;
                    break;
                default:
                    base.OnKeyDown(e);
                    return;
            }
            if (this.activeObject != null)
            {
                decimal x = mp.X;
                decimal y = mp.Y;

                // Every selected object moves by the same amount, so the group keeps its spacing.
                foreach (RObjBase o in this.selectObjects)
                {
                    o.MMLeft += x;
                    o.MMTop += y;
                }

                OnMoveObject();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Releasing an arrow key ends the move through ObjectMoveEnd, which settles the final
        /// positions and notifies listeners.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Left:
                case Keys.Right:
                case Keys.Down:
                    if (this.activeObject != null)
                    {
                        this.ObjectMoveEnd();
                    }
                    break;
                default:
                    base.OnKeyUp(e);
                    return;
            }
        }

        /// <summary>
        /// レイアウト枠と枠内の描画処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The buffer is recreated only when the control size has changed since the last paint.
            if (bmpBkBuf == null)
            {
                bmpBkBuf = new Bitmap(base.Width, base.Height);
            }
            else if (bmpBkBuf.Width != base.Width || bmpBkBuf.Height != base.Height)
            {
                bmpBkBuf.Dispose();
                bmpBkBuf = new Bitmap(base.Width, base.Height);
            }

            Graphics gs = Graphics.FromImage(bmpBkBuf);
            gs.SmoothingMode = SmoothingMode.AntiAlias;
            gs.PageUnit = GraphicsUnit.Pixel;
            Region saveRegion = gs.Clip;
            try
            {
                // Each mode has its own drawing; Layout and Print both fall through to DrawLayout.
                if (mode == EnumDispMode.PreviewPaper)
                {
                    DrawPaper(gs);
                }
                else if (mode == EnumDispMode.PreviewLabel)
                {
                    DrawLabel(gs);
                }
                else
                {
                    DrawLayout(gs);
                }

                // The whole frame is built off-screen first and copied in one call, so a
                // half-drawn frame never shows.
                e.Graphics.DrawImageUnscaled(bmpBkBuf, 0, 0, bmpBkBuf.Width, bmpBkBuf.Height);
            }
            finally
            {
                // The clip is put back before the graphics object is disposed.
                gs.SetClip(saveRegion, CombineMode.Replace);
                gs.Dispose();
            }

            // The rulers follow the scroll position after every paint.
            if (rulerH != null)
            {
                rulerH.ScrollValue = this.AutoScrollPosition;
            }
            if (rulerV != null)
            {
                rulerV.ScrollValue = this.AutoScrollPosition;
            }
        }

        /// <summary>
        /// Layout drawing: background, paper with grid, then objects in sorts order at zero offset
        /// so the last selected unlocked object is on top, and finally the translucent rubber band.
        /// </summary>
        private void DrawLayout(Graphics g)
        {
            int width;
            int height;

            using (SolidBrush sb = new SolidBrush(bgColor))
            {
                g.FillRectangle(sb, this.ClientRectangle);
            }

            width = PaperPixcelWidth;
            height = PaperPixcelHeight;
            DrawGraphPaper(g, width, height);

            foreach (RObjBase o in sorts)
            {
                o.OffsetX = 0;
                o.OffsetY = 0;
                // Objects draw at screen DPI and use the preview printer DPI for content whose
                // shape depends on printer resolution.
                o.Paint(g, dispDpi, PrinterTempDPI, this.mode);
            }

            if (mouseRangeFlag == true)
            {
                using (SolidBrush sb = new SolidBrush(Color.FromArgb(70, LineColor)))
                {
                    g.FillRectangle(sb, GetMouseSelectRange());
                }
            }
        }

        /// <summary>
        /// Single-label preview: each object is filled with data row previewFirstNum-1 before
        /// painting, so with previewFirstNum 3 the third data row is shown.
        /// </summary>
        private void DrawLabel(Graphics g)
        {
            using (SolidBrush sb = new SolidBrush(bgColor))
            {
                g.FillRectangle(sb, this.ClientRectangle);
            }

            int width = PaperPixcelWidth;
            int height = PaperPixcelHeight;
            if ((width < 0) || (height < 0))
            {
                return;
            }
            DrawGraphPaper(g, width, height);

            if (objects.Count <= 0)
            {
                return;
            }
            // Nothing is drawn when there is no direct data, no file row and no running number.
            if (
                (directDataObjectCount <= 0)
                && (dataList.Count <= 0)
                && (GetSeqDataCount <= 0)
                )
            {
                return;
            }
            int dataRow = previewFirstNum - 1;

            RectangleF saveRegion = g.ClipBounds;
            try
            {
                // Objects are clipped to the label so anything reaching past it is cut off, as on
                // paper.
                g.SetClip(new Rectangle(PaperScrollValue.X, PaperScrollValue.Y, width, height), CombineMode.Replace);

                foreach (RObjBase o in objects)
                {
                    if (o.Kind == RObjBase.EnumObjectKind.Table)
                    {
                        RObjTable table = (RObjTable)o;
                        foreach (RObjBase tableObj in table.Objects)
                        {
                            // Table cells get their data one by one; the table then paints them.
                            SetObjectPrintData(table, tableObj, dataRow);
                        }
                    }
                    else
                    {
                        SetObjectPrintData(null, o, dataRow);
                    }
                    o.OffsetX = 0;
                    o.OffsetY = 0;
                    o.Paint(g, dispDpi, PrinterTempDPI, this.mode);
                }
            }
            finally
            {
                g.SetClip(saveRegion, CombineMode.Replace);
            }
        }
        /// <summary>
        /// Advances to the next label position in fill order and reports true once past the last
        /// one. With 3 columns and 2 rows in Horizontal order, (2,0) moves to (0,1), and (2,1)
        /// moves to (0,2), which returns true.
        /// </summary>
        private bool GetPreviewPaplerOffsetPosition(ref int xcount, ref int ycount)
        {
            if (printDirectionOfMovement == EnumPrintDirectionOfMovement.Horizontal)
            {
                xcount++;
                if (xcount >= this.labelCountH)
                {
                    xcount = 0;
                    ycount++;
                }
                if (ycount >= this.labelCountV)
                {
                    return true;
                }
            }
            else
            {
                ycount++;
                if (ycount >= this.labelCountV)
                {
                    ycount = 0;
                    xcount++;
                }
                if (xcount >= this.labelCountH)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Paper preview: draws the whole sheet for page previewFirstNum with each label filled
        /// from consecutive data rows, then the printer margin line, the sheet margin lines and,
        /// when enabled, the header.
        /// </summary>
        private void DrawPaper(Graphics g)
        {
            using (SolidBrush sb = new SolidBrush(bgColor))
            {
                g.FillRectangle(sb, this.ClientRectangle);
            }

            int dataRow;
            int vcount;
            int hcount;
            int offsetX;
            int offsetY;
            int labelWidth;
            int labelHeight;
            int labelBetweenWidth;
            int labelBetweenHeight;
            int labelMarginLeft;
            int labelMarginTop;
            int headerTop;
            bool exit;

            // The sheet is drawn at the size of the printer paper, not the label.
            DrawGraphPaper(g, printPaperPixcelSize.Width, printPaperPixcelSize.Height);

            if (objects.Count <= 0)
            {
                return;
            }
            seqDataMax = this.GetSeqDataCount;
            if ((directDataObjectCount <= 0)
                && (dataList.Count <= 0)
                && (seqDataMax <= 0)
                )
            {
                return;
            }

            // First row of the page shown: page 2 with 6 labels per sheet starts at row 6.
            dataRow = (previewFirstNum - 1) * pageLabelCount;

            vcount = 0;
            hcount = 0;
            offsetX = 0;
            offsetY = 0;

            labelWidth = PaperPixcelWidth;
            labelHeight = PaperPixcelHeight;
            if ((labelWidth < 0) || (labelHeight < 0))
            {
                return;
            }
            labelBetweenWidth = this.LabelBetweenPixcelH;
            labelBetweenHeight = this.LabelBetweenPixcelV;
            labelMarginLeft = this.LabelMarginLeft;
            labelMarginTop = this.LabelMarginTop;
            headerTop = HeaderTopPixcel;
            exit = false;

            RectangleF saveRegion = g.ClipBounds;
            try
            {
                // Clip to the printer paper; each label's clip below is intersected with it.
                g.SetClip(new Rectangle(PaperScrollValue.X, PaperScrollValue.Y, printPaperPixcelSize.Width, printPaperPixcelSize.Height), CombineMode.Replace);
                RectangleF saveRegionPaper = g.ClipBounds;

                for (int n = 0; n < pageLabelCount; n++)
                {
                    // With 200-pixel labels, 8-pixel gaps and a 40-pixel margin, the third column
                    // (hcount 2) starts at 2×208+40 = 456.
                    offsetX = (hcount * (labelWidth + labelBetweenWidth)) + labelMarginLeft;
                    offsetY = (vcount * (labelHeight + labelBetweenHeight)) + labelMarginTop;
                    // Labels reaching past the paper edge are cut off at that edge.
                    g.SetClip(
                        RectangleF.Intersect(
                            saveRegionPaper,
                            new RectangleF(offsetX + PaperScrollValue.X, offsetY + PaperScrollValue.Y, labelWidth, labelHeight)),
                        CombineMode.Replace);
                    // Once the data has run out, the remaining positions get frames only.
                    if (!exit)
                    {
                        foreach (RObjBase obj in objects)
                        {
                            if (obj.Kind == RObjBase.EnumObjectKind.Table)
                            {
                                RObjTable table = (RObjTable)obj;
                                foreach (RObjBase tableObj in table.Objects)
                                {
                                    SetObjectPrintData(table, tableObj, dataRow);
                                }
                            }
                            else
                            {
                                SetObjectPrintData(null, obj, dataRow);
                            }
                            obj.OffsetX = offsetX;
                            obj.OffsetY = offsetY;
                            obj.Paint(g, dispDpi, PrinterTempDPI, this.mode);
                        }
                    }
                    // The frame uses the clip just set, so it outlines this label exactly.
                    DrawLabelFrame(g, isLabelLine);

                    //水平垂直のカウントを繰り上げてオフセット値設定
                    if (GetPreviewPaplerOffsetPosition(ref hcount, ref vcount))
                    {
                        break;
                    }
                    // The next row is checked against the file rows and the running numbers; with
                    // direct data only both counts are zero, so just the first label is filled.
                    dataRow++;
                    if ((dataList.Count <= dataRow)
                        && (seqDataMax <= dataRow)
                        )
                    {
                        exit = true;
                    }
                }
            }
            finally
            {
                g.SetClip(saveRegion, CombineMode.Replace);
            }

            // Printer margin line from the preview margin converted at screen DPI and shifted by
            // the scroll.
            DrawPrinterMarginLine(g, RResolution.Mm2PixAtDpi(PrinterTempMargin.Width, dispDpi.Width) + PaperScrollValue.X, RResolution.Mm2PixAtDpi(PrinterTempMargin.Height, dispDpi.Height) + PaperScrollValue.Y);
            offsetX = labelMarginLeft + PaperScrollValue.X;
            offsetY = labelMarginTop + PaperScrollValue.Y;
            // Lines through the sheet margins mark where the first label starts.
            DrawMarginLine(g, offsetX, offsetY);

            // Page number is the header start number when the header is on, else the footer's,
            // plus previewFirstNum-1. Page total is labels divided by labels per sheet rounded up,
            // so 13 labels at 6 per sheet give 3; before a load completes a placeholder is shown.
            string strNo = ((useHeader ? this.beginPageNoHeader : this.beginPageNoFooter) + (previewFirstNum - 1)).ToString();
            string strMax = (previewDataCount <= 0) ? "???" : (Math.Ceiling((decimal)previewDataCount / (decimal)pageLabelCount)).ToString();
            if (useHeader)
            {
                // A second margin line marks the header top.
                DrawMarginLine(g, offsetX, headerTop);
                if ((this.headerTop >= 0) && (offsetY - headerTop > 0))
                {
                    // The header is laid out at printer resolution, its size computed in mm and
                    // converted with PrinterTempDPI, then scaled into the screen rectangle; three
                    // 50 mm labels with 2 mm gaps give a 154 mm wide header.
                    DrawHeaderFooterString(PrinterTempDPI, g,
                    new Rectangle(offsetX, headerTop, this.labelCountH * (labelWidth + labelBetweenWidth) - labelBetweenWidth, offsetY - headerTop),
                    new Size(RResolution.Mm2PixAtDpi((this.labelCountH * (paperWidth + this.labelBetweenH) - this.labelBetweenH), PrinterTempDPI.Width), RResolution.Mm2PixAtDpi(this.marginTop - this.headerTop, PrinterTempDPI.Height)),
                    true,
                    strNo,
                    strMax);
                }
            }
        }

        /// <summary>
        /// Fills the paper from the client origin to its scrolled far corner, then draws grid lines
        /// every 10 mm. Positions accumulate as decimals and are rounded each step, so rounding
        /// errors do not pile up across the paper.
        /// </summary>
        private void DrawGraphPaper(Graphics g, int drawWidth, int drawHeight)
        {
            int ty;
            int cnt;
            decimal cntp;
            int tx;

            DotInMM dpm = RResolution.GetScreenDPM(rate);

            ty = -1;
            cnt = 0;
            cntp = -1;
            int drawRight = drawWidth + PaperScrollValue.X;
            int drawBottom = drawHeight + PaperScrollValue.Y;

            if (drawRight > 0 && drawBottom > 0)
            {
                using (SolidBrush sb3 = new SolidBrush(this.backColor))
                {
                    g.FillRectangle(sb3, 0, 0, drawRight, drawBottom);
                }
            }

            if (isDrawGrid == true)
            {
                using (Pen p = new Pen(LineColor))
                {
                    ty = -1;
                    cnt = 0;
                    if (drawRight > 0 && drawBottom > 0)
                    {
                        // cnt counts millimetre steps from 0 to 9 and a line is drawn when it
                        // wraps back to 0. With 4 dots per mm and no scroll the lines fall at 39,
                        // 79, 119: the last pixel of each 10 mm block.
                        for (cntp = PaperScrollValue.Y - 1; ; )
                        {
                            if (cnt == 0)
                            {
                                // Lines at or above the top edge are skipped, which also hides
                                // those scrolled out of view.
                                if (ty > 0)
                                {
                                    g.DrawLine(p, new Point(0, ty), new Point(drawRight, ty));
                                }
                            }
                            cntp = cntp + dpm.h;
                            ty = (int)Math.Floor(cntp + 0.5M);
                            if (ty >= drawBottom)
                            {
                                break;
                            }
                            cnt++;
                            if (cnt > 9) cnt = 0;
                        }
                    }

                    tx = -1;
                    cnt = 0;
                    // Vertical lines use the same stepping with the horizontal scale.
                    cntp = PaperScrollValue.X - 1;
                    if (drawRight > 0 && drawBottom > 0)
                    {
                        for (; ; )
                        {
                            if (cnt == 0)
                            {
                                if (tx > 0)
                                {
                                    g.DrawLine(p, new Point(tx, 0), new Point(tx, drawBottom));
                                }
                            }
                            cntp = cntp + dpm.w;
                            tx = (int)Math.Floor(cntp + 0.5M);
                            if (tx >= drawRight)
                            {
                                break;
                            }
                            cnt++;
                            if (cnt > 9) cnt = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Frames the current clip, so the caller sets the clip to the label first; width and
        /// height lose one pixel so the right and bottom edges fall inside the clip. In preview
        /// colour it always draws, otherwise only when IsDrawLabelLine is set.
        /// </summary>
        private void DrawLabelFrame(Graphics g, bool isPreviewColor)
        {
            Color drawColor = Color.Black;
            if (isPreviewColor)
            {
                drawColor = labelLineColor;
            }
            else
            {
                if (!isDrawLabelLine)
                {
                    return;
                }
            }
            using (Pen p = new Pen(drawColor))
            {
                Rectangle r = new Rectangle((int)g.ClipBounds.X, (int)g.ClipBounds.Y, (int)g.ClipBounds.Width - 1, (int)g.ClipBounds.Height - 1);
                g.DrawRectangle(p, r);
            }
        }

        private void FillLabel(Graphics g)
        {
            Rectangle r = new Rectangle((int)g.ClipBounds.X, (int)g.ClipBounds.Y, (int)g.ClipBounds.Width, (int)g.ClipBounds.Height);
            g.FillRectangle(Brushes.Red, r);
        }

        /// <summary>
        /// Draws a vertical and a horizontal line across the whole control, crossing at (x, y).
        /// </summary>
        private void DrawMarginLine(Graphics g, int x, int y)
        {
            using (Pen p = new Pen(marginLineColor))
            {
                g.DrawLine(p, new Point(x, 0), new Point(x, this.Height));
                g.DrawLine(p, new Point(0, y), new Point(this.Width, y));
            }
        }
        /// <summary>
        /// Same crossing lines in the printer margin colour.
        /// </summary>
        private void DrawPrinterMarginLine(Graphics g, int x, int y)
        {
            using (Pen p = new Pen(printerMarginLineColor))
            {
                g.DrawLine(p, new Point(x, 0), new Point(x, this.Height));
                g.DrawLine(p, new Point(0, y), new Point(this.Width, y));
            }
        }

        /// <summary>
        /// Tokens replaced in header and footer texts; they may appear anywhere in a text and more
        /// than once.
        /// </summary>
        public const string PAGE_NO_STRING = @"[&ページ番号]";
        public const string PAGE_MAX_STRING = @"[&ページ総数]";
        /// <summary>
        /// Replaces every page-number token, then every page-total token: on page 3 of 5 the two
        /// tokens become 3 and 5.
        /// </summary>
        private string ReplacePageNo(string value, string pageNo, string pageMax)
        {
            return value.Replace(PAGE_NO_STRING, pageNo).Replace(PAGE_MAX_STRING, pageMax);
        }

        /// <summary>
        /// Draws the left, centre and right texts of the header or footer into a bitmap of
        /// drawSize, then stretches that bitmap into r, so text laid out at printer resolution
        /// keeps its proportions both on screen and on paper.
        /// </summary>
        private void DrawHeaderFooterString(
            SizeDecimal dpi, Graphics g, Rectangle r, Size drawSize, bool isHeader, string pageNo, string pageMax)
        {
            // An empty or negative size means nothing fits, for example a header top that is not
            // above the top margin.
            if (drawSize.Width <= 0 || drawSize.Height <= 0)
            {
                return;
            }
            Rectangle dr = new Rectangle(0, 0, drawSize.Width, drawSize.Height);
            RectangleF saveRegion = g.ClipBounds;

            try
            {
                //残念ながらWindowフォームで見た目のクリッピングは
                //ヘッダフッタの表示情報が見きれずに表示されるのでクリップはBimap範囲内になる
                //これでは帳票の表示でクリップ未使用のBimap生成タイミングで重くなるので
                //ヘッダフッタ表示でのみClipを再設定する
                g.SetClip(RectangleF.Intersect(g.ClipBounds, r), CombineMode.Replace);

                using (Bitmap bmp = new Bitmap(dr.Width, dr.Height))
                {
                    using (Graphics g2 = Graphics.FromImage(bmp))
                    {
                        using (StringFormat sf = new StringFormat())
                        {
                            // Texts stay on one line; overflow is cut at the bitmap edge.
                            sf.FormatFlags |= StringFormatFlags.NoWrap;
                            bool drawFlag = false;
                            if ((isHeader ? headerTextLeft : footerTextLeft).Length > 0)
                            {
                                // The font's line height in pixels at the target DPI, truncated,
                                // becomes a pixel-sized font, so the text scales with the DPI: a
                                // height of 37.5 gives 37.
                                int fontSize = (int)((isHeader ? headerFontLeft : FooterFontLeft).GetHeight((float)dpi.Height));
                                using (Font drawFont = new Font((isHeader ? headerFontLeft : FooterFontLeft).Name, fontSize, (isHeader ? headerFontLeft : FooterFontLeft).Style, GraphicsUnit.Pixel))
                                {
                                    using (SolidBrush drawBrush = new SolidBrush((isHeader ? headerLeftForeColor : footerLeftForeColor)))
                                    {
                                        // All three texts share one bitmap and differ only in
                                        // alignment, so left text sits at the left edge, centre
                                        // text in the middle and right text at the right edge.
                                        sf.Alignment = StringAlignment.Near;
                                        sf.LineAlignment = StringAlignment.Near;
                                        string repString = ReplacePageNo((isHeader ? headerTextLeft : footerTextLeft), pageNo, pageMax);
                                        g2.DrawString(repString, drawFont, drawBrush, dr, sf);
                                        drawFlag = true;
                                    }
                                }
                            }
                            if ((isHeader ? headerTextCenter : footerTextCenter).Length > 0)
                            {
                                int fontSize = (int)((isHeader ? headerFontCenter : FooterFontCenter).GetHeight((float)dpi.Height));
                                using (Font drawFont = new Font((isHeader ? headerFontCenter : FooterFontCenter).Name, fontSize, (isHeader ? headerFontCenter : FooterFontCenter).Style, GraphicsUnit.Pixel))
                                {
                                    using (SolidBrush drawBrush = new SolidBrush((isHeader ? headerCenterForeColor : footerCenterForeColor)))
                                    {
                                        sf.Alignment = StringAlignment.Center;
                                        sf.LineAlignment = StringAlignment.Near;
                                        string repString = ReplacePageNo((isHeader ? headerTextCenter : footerTextCenter), pageNo, pageMax);
                                        g2.DrawString(repString, drawFont, drawBrush, dr, sf);
                                        drawFlag = true;
                                    }
                                }
                            }
                            if ((isHeader ? headerTextRight : footerTextRight).Length > 0)
                            {
                                int fontSize = (int)(isHeader ? headerFontRight : FooterFontRight).GetHeight((float)dpi.Height);
                                using (Font drawFont = new Font((isHeader ? headerFontRight : FooterFontRight).Name, fontSize, (isHeader ? headerFontRight : FooterFontRight).Style, GraphicsUnit.Pixel))
                                {
                                    using (SolidBrush drawBrush = new SolidBrush((isHeader ? headerRightForeColor : footerRightForeColor)))
                                    {
                                        sf.Alignment = StringAlignment.Far;
                                        sf.LineAlignment = StringAlignment.Near;
                                        string repString = ReplacePageNo((isHeader ? headerTextRight : footerTextRight), pageNo, pageMax);
                                        g2.DrawString(repString, drawFont, drawBrush, dr, sf);
                                        drawFlag = true;
                                    }
                                }
                            }
                            // The bitmap is copied only if at least one text was drawn.
                            if (drawFlag)
                            {
                                g.DrawImage(bmp, r, dr, GraphicsUnit.Pixel);
                            }
                        }
                    }
                }
            }
            finally
            {
                // The target graphics leaves with an identity transform and its former clip.
                g.ResetTransform();
                g.SetClip(saveRegion, CombineMode.Replace);
            }
        }

        /// <summary>
        /// Table events are passed on with the active object as sender.
        /// </summary>
        private void table_TableCellSelectChange(object sender, object[] cells, SizeDecimal size)
        {
            OnTableCellSelectChange(cells, size);
        }
        private void table_TableCellResizeObjects(object sender, object[] cells, SizeDecimal size)
        {
            OnTableCellResizeObjects(cells, size);
        }

        /// <summary>
        /// オブジェクトを追加する
        /// </summary>
        public RObjBase AddObject(RObjBase.EnumObjectKind kind, bool isSelect)
        {
            // Shortcut that uses a one-cell table, zero size and zero line width when the kind is
            // a table.
            return AddObject(kind, new Point(1, 1), new SizeDecimal(0, 0), 0, isSelect);
        }
        /// <summary>
        /// オブジェクトを追加する
        /// </summary>
        public RObjBase AddObject(RObjBase.EnumObjectKind kind, Point count, SizeDecimal size, decimal line, bool isSelect)
        {
            RObjBase obj = null;
            // Nothing can be added while everything is locked; callers get null.
            if (this.lockedAll == true)
            {
                return null;
            }
            switch (kind)
            {
                case RObjBase.EnumObjectKind.Barcode:
                    obj = new RObjBarcode(this);
                    break;
                case RObjBase.EnumObjectKind.QR:
                    obj = new RObjQR(this);
                    break;
                case RObjBase.EnumObjectKind.Text:
                    obj = new RObjText(this);
                    // The font size is truncated to whole points: 10.5 becomes 10.
                    obj.PrintFont = new Font(this.DefaultFontName, (float)(int)this.DefaultFontSize, (FontStyle)this.DefaultFontStyle);
                    break;
                case RObjBase.EnumObjectKind.Picture:
                    obj = new RObjGraphic(this);
                    break;
                case RObjBase.EnumObjectKind.Shape:
                    obj = new RObjShape(this);
                    break;
                case RObjBase.EnumObjectKind.Table:
                    obj = new RObjTable(this, count, size, line, GraphKind);
                    ((RObjTable)obj).TableCellSelectChange += new RObjTable.TableCellSelectChangeEventHandler(table_TableCellSelectChange);
                    ((RObjTable)obj).TableCellResizeObjects += new RObjTable.TableCellResizeObjectsEventHandler(table_TableCellResizeObjects);
                    break;
            }
            // Id and name come from the existing objects of the same kind, so each new object gets
            // the next free number.
            obj.Id = GetNewObjId(obj.Kind);
            obj.ObjName = obj.KindName + GetNewObjNo(obj.Kind);
            obj.Rate = rate;
            obj.Left = 0;
            obj.Top = 0;

            // New objects go to the end of both lists, so they are drawn on top and take the last
            // slot in seqDataArray after the next MakeSequenceData.
            objects.Add(obj);
            sorts.Add(obj);
            if (isSelect)
            {
                SelectObject(obj, false);
            }
            // The scroll extent is refreshed to include the new object.
            this.SetPaperSize();
            return obj;
        }

        /// <summary>
        /// Highest Id among objects of the same kind plus one: Ids 1 and 4 give 5, none gives 1;
        /// gaps are not reused.
        /// </summary>
        private int GetNewObjId(RObjBase.EnumObjectKind kind)
        {
            int newId = 0;
            foreach (RObjBase obj in objects)
            {
                if (obj.Kind == kind)
                {
                    if (obj.Id > newId)
                    {
                        newId = obj.Id;
                    }
                }
            }
            newId++;
            return newId;
        }

        /// <summary>
        /// Takes the first run of digits in each name of the same kind and returns one more than
        /// the highest: names ending in 3 and 7 give "8". A name without digits counts as 0, so the
        /// result is never below "1".
        /// </summary>
        private string GetNewObjNo(RObjBase.EnumObjectKind kind)
        {
            int noInt = 1;
            string noStr = noInt.ToString();
            for (int n = objects.Count - 1; n >= 0; n--)
            {
                RObjBase obj = (RObjBase)objects[n];
                if (obj.Kind == kind)
                {
                    int no;
                    int.TryParse(Regex.Match(obj.ObjName, "[0-9]{1,}").Value, out no);
                    if (no >= noInt)
                    {
                        noInt = no + 1;
                        noStr = noInt.ToString();
                    }
                }
            }
            return noStr;
        }

        /// <summary>
        /// Hit test from the top of the drawing order down; the first object whose rectangle holds
        /// the point wins, and the order is restored afterwards.
        /// </summary>
        private RObjBase GetMouseDownObject(Point p)
        {
            RObjBase findObj = null;
            this.sorts.Reverse();
            try
            {
                foreach (RObjBase o in sorts)
                {
                    if (RCompareCoordinates.IsPointInRect(o.ClientRectangle, p) == true)
                    {
                        findObj = o;
                        break;
                    }
                }
            }
            finally
            {
                this.sorts.Reverse();
            }
            return findObj;
        }

        /// <summary>
        /// オブジェクトを選択する
        /// </summary>
        public RObjBase SelectObject(int index, bool isAddSelect)
        {
            // Public entry by index in objects; an index out of range throws from ArrayList.
            SelectObject((RObjBase)this.objects[index], isAddSelect);
            return (RObjBase)this.objects[index];
        }
        /// <summary>
        /// オブジェクトを選択する
        /// </summary>
        private void SelectObject(RObjBase obj, bool isAddSelect)
        {
            // Makes obj the active object. Without isAddSelect the old selection is cleared; with
            // it, the old active object only loses its focus mark. ActiveChange fires only when
            // the active object really changes.
            bool ActiveChangeFlag = false;

            if (activeObject == null && obj == null)
            {
                return;
            }
            if (activeObject == null || activeObject.Equals(obj) == false)
            {
                ActiveChangeFlag = true;
            }
            if (isAddSelect == false)
            {
                UnselectAllObject();
            }
            else if (activeObject != null)
            {
                activeObject.IsDrawFocus = false;
            }
            // Adding only when not yet selected keeps selectObjects free of duplicates.
            if (obj.IsDrawSelect == false)
            {
                selectObjects.Add(obj);
                obj.IsDrawSelect = true;
            }
            obj.IsDrawFocus = true;
            activeObject = obj;

            // Unlocked objects move to the end of the drawing order so the active one is on top;
            // locked objects keep their place at the back.
            if (activeObject.IsLocked == false)
            {
                sorts.Remove(activeObject);
                sorts.Add(activeObject);
            }
            this.Invalidate();

            if (ActiveChangeFlag)
            {
                OnActiveChange();
            }
        }

        /// <summary>
        /// オブジェクトの選択を外す
        /// </summary>
        private void UnselectObject(RObjBase obj)
        {
            // The last selected object and the focused one are never removed, so the selection is
            // never empty while something is active.
            if (selectObjects.Count <= 1) return;
            if (obj.IsDrawFocus) return;

            if (obj.IsDrawSelect == true)
            {
                selectObjects.Remove(obj);
                obj.IsDrawFocus = false;
                obj.IsDrawSelect = false;
            }
            this.Invalidate();
        }

        /// <summary>
        /// オブジェクトをすべて非選択にする
        /// </summary>
        private void UnselectAllObject()
        {
            // The active object stays assigned; callers set a new one after this.
            foreach (RObjBase obj in selectObjects)
            {
                obj.IsDrawFocus = false;
                obj.IsDrawSelect = false;
            }
            selectObjects.Clear();
        }

        private void ClickShiftObject(RObjBase obj)
        {
            if (obj.IsDrawSelect)
            {
                UnselectObject(obj);
            }
            else
            {
                SelectObject(obj, true);
            }
        }

        /// <summary>
        /// Turns the rubber band into a rectangle with positive size: start (50,40) and end (10,60)
        /// give x 10, y 40, width 40, height 20.
        /// </summary>
        private Rectangle GetMouseSelectRange()
        {
            int x = rangeStartPoint.X;
            int w = rangeEndPoint.X - rangeStartPoint.X;
            if (w < 0)
            {
                w = -w;
                x = rangeEndPoint.X;
            }
            int y = rangeStartPoint.Y;
            int h = rangeEndPoint.Y - rangeStartPoint.Y;
            if (h < 0)
            {
                h = -h;
                y = rangeEndPoint.Y;
            }
            return new Rectangle(x, y, w, h);
        }

        private void SelectRangeObject()
        {
            Rectangle r = GetMouseSelectRange();

            // Objects are collected first because SelectObject reorders sorts, which would break a
            // loop over sorts itself. Touching the band is enough; objects need not lie inside it.
            List<RObjBase> rangeObjs = new List<RObjBase>();
            foreach (RObjBase o in sorts)
            {
                if (r.IntersectsWith(o.ClientRectangle) == true)
                {
                    rangeObjs.Add(o);
                }
            }
            int cnt = 0;
            foreach (RObjBase o in rangeObjs)
            {
                cnt++;
                // The first hit replaces the selection and later ones are added; the last one
                // becomes active.
                SelectObject(o, (cnt != 1));
            }
        }

        private void ObjectMove()
        {
            // Every selected object, the active one included, is shifted by the active object's
            // current drag delta.
            foreach (RObjBase obj in selectObjects)
            {
                obj.MoveAdd(this.activeObject.MovePoint);
            }
        }

        /// <summary>
        /// Finishes a move: the leftmost and the topmost selected objects supply the final
        /// correction for each axis, and every selected object gets that same correction, so the
        /// group keeps its spacing while its top-left edge settles.
        /// </summary>
        private void ObjectMoveEnd()
        {
            //左上ポイントを求めてオフセットを同期
            PointDecimal lt = this.activeObject.MMLocation;
            PointDecimal ltOffset = this.activeObject.MoveEnd;
            foreach (RObjBase obj in selectObjects)
            {
                PointDecimal p = obj.MoveEnd;
                if (obj.MMLeft < lt.X)
                {
                    lt.X = obj.MMLeft;
                    ltOffset.X = p.X;
                }
                if (obj.MMTop < lt.Y)
                {
                    lt.Y = obj.MMTop;
                    ltOffset.Y = p.Y;
                }
            }
            //同期したオフセットで終端処理を行う
            foreach (RObjBase obj in selectObjects)
            {
                obj.MoveAddMM(ltOffset);
            }
            // With the final positions set, the view, the scroll extent and the listeners are
            // updated.
            this.Invalidate();

            this.SetPaperSize();
            OnMoveObject();
        }

        private void OperatedObjectEvent()
        {
            // An event fires only once the active object's shown rectangle differs from its
            // bounds, or once a change was already seen during this drag.
            if (
                (this.activeObject.DispRect.Top != this.activeObject.Top)
                || (this.activeObject.DispRect.Left != this.activeObject.Left)
                || (this.activeObject.DispRect.Width != this.activeObject.Width)
                || (this.activeObject.DispRect.Height != this.activeObject.Height)
                || (moveFlag == true)
                )
            {
                switch (this.activeObject.MouseButtonState)
                {
                    case RObjBase.EnumMouseState.Down:
                        moveFlag = true;
                        OnMoveObject();
                        break;
                    // RightResize, BottomResize and RightBottomResize are edge handles, so these states report a resize.
                    case RObjBase.EnumMouseState.RightResize:
                    case RObjBase.EnumMouseState.BottomResize:
                    case RObjBase.EnumMouseState.RightBottomResize:
                        moveFlag = true;
                        OnResizeObject();
                        break;
                }
            }
        }

        /// <summary>
        /// 選択されたオブジェクトを左に揃える
        /// </summary>
        public void SelectObjectMoveLeft()
        {
            // Alignment needs at least two selected objects and does nothing while everything is
            // locked.
            if (selectObjects.Count <= 1) return;
            if (this.lockedAll == true)
            {
                return;
            }
            // Locked objects still count when finding the edge, but only unlocked ones move: lefts
            // of 12.5, 8 and 20 mm all become 8 mm.
            decimal minLeft = ((RObjBase)this.selectObjects[0]).MMLeft;

            foreach (RObjBase obj in selectObjects)
            {
                if (minLeft > obj.MMLeft)
                {
                    minLeft = obj.MMLeft;
                }
            }

            foreach (RObjBase obj in selectObjects)
            {
                if (obj.IsLocked == true)
                {
                    continue;
                }
                obj.MMLeft = minLeft;
            }

            this.Invalidate();
        }

        /// <summary>
        /// 選択されたオブジェクトを左右合わせて中央に揃える
        /// </summary>
        public void SelectObjectMoveCenter()
        {
            if (selectObjects.Count <= 1) return;
            if (this.lockedAll == true)
            {
                return;
            }

            decimal minLeft;
            decimal maxRight;
            decimal centerX;

            minLeft = ((RObjBase)this.selectObjects[0]).MMRectangle.Left;
            maxRight = ((RObjBase)this.selectObjects[0]).MMRectangle.Right;

            foreach (RObjBase obj in selectObjects)
            {
                if (minLeft > obj.MMRectangle.Left)
                {
                    minLeft = obj.MMRectangle.Left;
                }
                if (maxRight < obj.MMRectangle.Right)
                {
                    maxRight = obj.MMRectangle.Right;
                }
            }
            // Centre rounded to 0.01 mm: left 10 and right 35.25 give 2262.5 + 0.5 = 2263
            // hundredths, so 22.63, and each object's left becomes 22.63 minus half its width.
            centerX = Math.Floor((minLeft + maxRight) * 100 / 2 + 0.5M) / 100;

            foreach (RObjBase obj in selectObjects)
            {
                if (obj.IsLocked == true)
                {
                    continue;
                }
                obj.MMLeft = centerX - (obj.MMWidth / 2);
            }
            this.Invalidate();
        }

        /// <summary>
        /// 選択されたオブジェクトを右に揃える
        /// </summary>
        public void SelectObjectMoveRight()
        {
            if (selectObjects.Count <= 1) return;
            if (this.lockedAll == true)
            {
                return;
            }

            decimal maxRight;

            // The rightmost edge wins, and each object moves so its own right edge meets it.
            maxRight = ((RObjBase)this.selectObjects[0]).MMRectangle.Right;

            foreach (RObjBase obj in selectObjects)
            {
                if (maxRight < obj.MMRectangle.Right)
                {
                    maxRight = obj.MMRectangle.Right;
                }
            }

            foreach (RObjBase obj in selectObjects)
            {
                if (obj.IsLocked == true)
                {
                    continue;
                }
                obj.MMLeft = maxRight - obj.MMWidth;
            }
            this.Invalidate();
        }

        /// <summary>
        /// 選択されたオブジェクトを上に揃える
        /// </summary>
        public void SelectObjectMoveTop()
        {
            if (selectObjects.Count <= 1) return;
            if (this.lockedAll == true)
            {
                return;
            }

            // Tops of 5, 12 and 9 mm all become 5 mm.
            decimal minTop = ((RObjBase)this.selectObjects[0]).MMTop;

            foreach (RObjBase obj in selectObjects)
            {
                if (minTop > obj.MMTop)
                {
                    minTop = obj.MMTop;
                }
            }

            foreach (RObjBase obj in selectObjects)
            {
                if (obj.IsLocked == true)
                {
                    continue;
                }
                obj.MMTop = minTop;
            }
            this.Invalidate();
        }

        /// <summary>
        /// 選択されたオブジェクトを上下合わせて中央に揃える
        /// </summary>
        public void SelectObjectMoveMiddle()
        {
            if (selectObjects.Count <= 1) return;
            if (this.lockedAll == true)
            {
                return;
            }

            decimal minTop;
            decimal maxBottom;
            decimal centerY;

            minTop = ((RObjBase)this.selectObjects[0]).MMRectangle.Top;
            maxBottom = ((RObjBase)this.selectObjects[0]).MMRectangle.Bottom;

            foreach (RObjBase obj in selectObjects)
            {
                if (minTop > obj.MMRectangle.Top)
                {
                    minTop = obj.MMRectangle.Top;
                }
                if (maxBottom < obj.MMRectangle.Bottom)
                {
                    maxBottom = obj.MMRectangle.Bottom;
                }
            }
            // Unlike the horizontal centre, the vertical centre is not rounded: top 0 and bottom
            // 30 give 15.
            centerY = (minTop + maxBottom) / 2;

            foreach (RObjBase obj in selectObjects)
            {
                if (obj.IsLocked == true)
                {
                    continue;
                }
                obj.MMTop = centerY - (obj.MMHeight / 2);
            }
            this.Invalidate();
        }

        /// <summary>
        /// 選択されたオブジェクトを下に揃える
        /// </summary>
        public void SelectObjectMoveBottom()
        {
            if (selectObjects.Count <= 1) return;
            if (this.lockedAll == true)
            {
                return;
            }
            decimal maxBottom;

            // Starting from the first object's top is enough, since the loop then compares every
            // bottom, the first object's included.
            maxBottom = ((RObjBase)this.selectObjects[0]).MMRectangle.Top;

            foreach (RObjBase obj in selectObjects)
            {
                if (maxBottom < obj.MMRectangle.Bottom)
                {
                    maxBottom = obj.MMRectangle.Bottom;
                }
            }

            foreach (RObjBase obj in selectObjects)
            {
                if (obj.IsLocked == true)
                {
                    continue;
                }
                obj.MMTop = maxBottom - obj.MMHeight;
            }
            this.Invalidate();
        }



        /// <summary>
        /// RObjBaseオブジェクトの描画順序リストを末尾へ移動させます
        /// </summary>
        /// <param name="targetObj">対象とするRObjBaseオブジェクト</param>
        public void SortObjectsToLast(RObjBase targetObj)
        {
            // The object goes to the front of the drawing order, so it is drawn first, behind
            // everything, and found last by hit tests.
            this.sorts.Remove(targetObj);

            // ロックされている場合は、常に後ろになるように先頭に挿入する
            this.sorts.Insert(0, targetObj);
        }

        /// <summary>
        /// 選択されたオブジェクトをコピーする
        /// </summary>
        public void CopySelectObject()
        {
            // Copies are added unselected, so SelectObjects does not change while it is being
            // walked.
            List<RObjBase> copyObjs = new List<RObjBase>();
            foreach (RObjBase obj in this.SelectObjects)
            {
                RObjBase newObj = this.AddObject(obj.Kind, false);
                if (newObj == null)
                {
                    continue;
                }
                copyObjs.Add(newObj);

                // All properties are copied from the source, then the copy is offset 3 mm right
                // and down so it does not cover the source.
                obj.Assign(newObj);
                newObj.MMLeft = obj.MMLeft + 3;
                newObj.MMTop = obj.MMTop + 3;
            }
            bool selected = false;
            // The copies then replace the selection, and the last copy becomes active.
            foreach (RObjBase obj in copyObjs)
            {
                this.SelectObject(obj, selected);
                selected = true;
            }
        }
        /// <summary>
        /// 選択されたオブジェクトを削除する
        /// </summary>
        public void DeleteSelectObject()
        {
            if (this.lockedAll == true)
            {
                return;
            }
            foreach (RObjBase obj in selectObjects)
            {
                // Locked objects are skipped and stay on the sheet.
                if (obj.IsLocked == true)
                {
                    continue;
                }
                objects.Remove(obj);
                sorts.Remove(obj);
                obj.Dispose();
            }
            this.activeObject = null;

            // Afterwards the last object in objects becomes active, or nothing when the sheet is
            // empty; ActiveChange fires in both cases.
            UnselectAllObject();
            if (this.objects.Count > 0)
            {
                this.SelectObject((RObjBase)this.objects[this.objects.Count - 1], false);
                this.activeObject = (RObjBase)this.objects[this.objects.Count - 1];
                this.activeObject.IsDrawFocus = true;
            }
            else
            {
                this.Invalidate();
            }
            OnActiveChange();
        }

        /// <summary>
        /// 全ロック状態の確認
        /// </summary>
        public void UpdateAllLock()
        {
            // Clears only the sheet flag when some object was unlocked on its own; it never sets
            // the flag and leaves each object's lock as it is.
            if (this.LockedAll == true)
            {
                int cntLocked = 0;
                foreach (RObjBase o in this.objects)
                {
                    if (o.IsLocked == true) { cntLocked++; }
                }
                if (cntLocked != this.objects.Count)
                {
                    this.lockedAll = false;
                }
            }
        }
        /// <summary>
        /// ラベル出力処理・印刷物作成処理
        /// </summary>
        public void SetPrintDocument(ref PrintDocument pd)
        {
            // The panel takes ownership: the previous document is disposed and the given one kept;
            // the preview paper size follows its page settings.
            printDoc.Dispose();
            printDoc = pd;
            SetPaperSize();
            printPaperPixcelSize = GetPrintPaperPixcelSize(true);
        }
        public PrintDocument GetPrintDocument()
        {
            return printDoc;
        }

        /// <summary>
        /// Printer paper size in pixels. PaperSize holds hundredths of an inch, converted to mm and
        /// multiplied by dots per mm at screen scale for preview or at printer DPI otherwise.
        /// Landscape swaps the sides, so for paper 827 by 1169 hundredths the width is taken from
        /// 1169.
        /// </summary>
        private Size GetPrintPaperPixcelSize(bool isPreview)
        {
            Size sz;
            sz = new Size();

            int w = printDoc.PrinterSettings.DefaultPageSettings.PaperSize.Width;
            int h = printDoc.PrinterSettings.DefaultPageSettings.PaperSize.Height;

            DotInMM dpm = isPreview ? RResolution.GetScreenDPM(rate) : RResolution.GetDPM(printerDpi);
            if (printDoc.PrinterSettings.DefaultPageSettings.Landscape)
            {
                sz.Width = (int)(RResolution.PointZeroOneInchi2Mm(h) * dpm.w);
                sz.Height = (int)(RResolution.PointZeroOneInchi2Mm(w) * dpm.h);
            }
            else
            {
                sz.Width = (int)(RResolution.PointZeroOneInchi2Mm(w) * dpm.w);
                sz.Height = (int)(RResolution.PointZeroOneInchi2Mm(h) * dpm.h);
            }
            return sz;
        }

        public int GetMaxDataColumn()
        {
            // Highest 1-based file column read by any object using file data, table cells
            // included, and at least the copy-count column: columns 2 and 5 on a barcode, 3 on a
            // text and a copy count in column 7 give 7.
            int maxColumn = 0;

            foreach (RObjBase obj in objects)
            {
                switch (obj.Kind)
                {
                    case RObjBase.EnumObjectKind.Table:

                        RObjTable tableObj = (RObjTable)obj;
                        foreach (RObjBase tableCellObj in tableObj.Objects)
                        {
                            maxColumn = CompareMaxDataColumn(tableCellObj, maxColumn);
                        }
                        break;
                    case RObjBase.EnumObjectKind.Barcode:
                    case RObjBase.EnumObjectKind.Text:
                    case RObjBase.EnumObjectKind.Picture:
                    case RObjBase.EnumObjectKind.QR:

                        maxColumn = CompareMaxDataColumn(obj, maxColumn);
                        break;
                    default:
                        break;
                }
            }

            if (this.printNumColumn > maxColumn)
            {
                maxColumn = this.printNumColumn;
            }
            return maxColumn;
        }
        public int CompareMaxDataColumn(RObjBase obj, int clm)
        {
            // Only objects that take file data count; direct and running-number objects read no
            // columns.
            if (obj.UseData == RObjBase.EnumUseData.InsertData)
            {
                for (int n = 0; n < obj.Columns.Length; n++)
                {
                    if (obj.Columns[n] > clm)
                    {
                        clm = obj.Columns[n];
                    }
                }
            }
            return clm;
        }

        /// <summary>
        /// Caps a requested row count at DataMaxCount, 0 meaning no cap: with 10 rows allowed, 50
        /// becomes 10 and 5 stays 5.
        /// </summary>
        public int GetMaxDataRow(int maxRow)
        {
            if (this.DataMaxCount == 0) return maxRow;
            if (this.DataMaxCount < maxRow) return this.DataMaxCount;
            return maxRow;
        }

        /// <summary>
        /// Counts objects that need no file: data kinds using direct data, and every object of
        /// another kind except None, such as shapes and tables. LoadData only checks whether the
        /// count is above zero.
        /// </summary>
        private int CountDirectDataObject()
        {
            int cnt = 0;
            foreach (RObjBase o in objects)
            {
                switch (o.Kind)
                {
                    case RObjBase.EnumObjectKind.Barcode:
                    case RObjBase.EnumObjectKind.Text:
                    case RObjBase.EnumObjectKind.Picture:
                    case RObjBase.EnumObjectKind.QR:

                        if (o.UseData != RObjBase.EnumUseData.DirectData)
                        {
                            break;
                        }
                        cnt++;
                        break;

                    case RObjBase.EnumObjectKind.None:
                        break;

                    default:
                        cnt++;
                        break;
                }
            }
            return cnt;
        }

        private void SetObjectPrintData(RObjBase table, RObjBase obj, int dataRowIndex)
        {
            // Fills DrawData and DrawData2 for one data row from the object's own data, its
            // running-number list or the file row. Both are cleared first, so any early return
            // leaves the object empty rather than showing the previous row.
            obj.DrawData = "";
            obj.DrawData2 = "";
            if (
                (obj.Kind != RObjBase.EnumObjectKind.Barcode)
                && (obj.Kind != RObjBase.EnumObjectKind.QR)
                && (obj.Kind != RObjBase.EnumObjectKind.Text)
                && (obj.Kind != RObjBase.EnumObjectKind.Picture)
                )
            {
                return;
            }
            // Direct data is the same on every label; a GS1 QR text object shows the message from
            // verifying its data instead of the raw data.
            if (obj.UseData == RObjBase.EnumUseData.DirectData)
            {
                if ((obj.Kind == RObjBase.EnumObjectKind.QR) && (((RObjQR)obj).QRType == REnum.EnumQROption.GS1QR_TEXT))
                {
                    string resultMessage;
                    RQRCode.QR1QRTextVerifyData(obj.GetData, out resultMessage);
                    obj.DrawData = resultMessage;
                }
                else
                {
                    obj.DrawData = obj.GetData;
                    obj.DrawData2 = obj.GetData2;
                }
                return;
            }
            else if (obj.UseData == RObjBase.EnumUseData.SequentialData)
            {
                // Running numbers are found by position: the object's index in objects, or the
                // table's index and the cell's index, which match seqDataArray only while
                // MakeSequenceData has run since objects last changed.
                int tableIndex;
                int tableCellIndex;
                if (table == null)
                {
                    tableIndex = objects.IndexOf(obj);
                    tableCellIndex = 0;
                }
                else
                {
                    tableIndex = objects.IndexOf(table);
                    tableCellIndex = ((RObjTable)table).Objects.IndexOf(obj);
                }

                if ((tableIndex < 0) || (tableCellIndex < 0))
                {
                    return;
                }
                ArrayList tableCells = (ArrayList)seqDataArray[tableIndex];
                if (tableCells == null)
                {
                    return;
                }
                // Rows past the end of the list stay empty.
                if (dataRowIndex >= ((ArrayList)tableCells[tableCellIndex]).Count)
                {
                    return;
                }

                // The row's number followed by the object's GetAutoNumberData2 suffix.
                string strSeq = ((ArrayList)tableCells[tableCellIndex])[dataRowIndex].ToString() + obj.GetAutoNumberData2;
                if ((obj.Kind == RObjBase.EnumObjectKind.QR) && (((RObjQR)obj).QRType == REnum.EnumQROption.GS1QR_TEXT))
                {
                    string resultMessage;
                    RQRCode.QR1QRTextVerifyData(strSeq, out resultMessage);
                    obj.DrawData = resultMessage;
                }
                else
                {
                    obj.DrawData = strSeq;
                    obj.DrawData2 = obj.GetAutoNumberAdress2;
                }
                return;
            }
            if (obj.Kind == RObjBase.EnumObjectKind.Barcode)
            {
                // File row split into fields; Columns holds 1-based numbers, so column 3 reads
                // field index 2, and a first column past the row's end leaves the object empty.
                List<string> drawRow = RFileRead.GetRowData(dataList, dataRowIndex, true);
                RObjBarcode objBarcode = (RObjBarcode)obj;
                if (objBarcode.Columns[0] > drawRow.Count) return;

                // GS1-128 built from fields: each configured AI wraps its field, and empty fields
                // drop out together with their AI. AIs 01 and 10 with fields 12345678901231 and A1
                // give (01)12345678901231(10)A1.
                if ((objBarcode.Barcode == REnum.EnumBarcode.GS1_128) &&
                    ((objBarcode.BarcodeOption == (int)REnum.EnumGS1_128Option.Medical) || (objBarcode.BarcodeOption == (int)REnum.EnumGS1_128Option.Auto)) &&
                    (objBarcode.IsFullData == false))
                {
                    String dat = "";
                    for (int i = 0; i < objBarcode.Columns.Length; i++)
                    {
                        if ((objBarcode.AI[i] != "") && (objBarcode.Columns[i] <= drawRow.Count))
                        {
                            String dtcol = drawRow[objBarcode.Columns[i] - 1].ToString();
                            if (dtcol.Length > 0)
                            {
                                dat = dat + "(" + objBarcode.AI[i] + ")" + dtcol;
                            }
                        }
                    }
                    objBarcode.DrawData = dat;
                }
                else if (objBarcode.Barcode == (REnum.EnumBarcode.GS1DATABAR))
                {
                    // A second column, when set and present, is joined to the first with a
                    // vertical bar.
                    objBarcode.DrawData = drawRow[objBarcode.Columns[0] - 1].ToString();
                    if (objBarcode.Columns[1] > 0 && objBarcode.Columns[1] <= drawRow.Count)
                    {
                        objBarcode.DrawData = objBarcode.DrawData + "|" + drawRow[objBarcode.Columns[1] - 1].ToString();
                    }
                }
                else if (objBarcode.Barcode == (REnum.EnumBarcode.YUBAR))
                {
                    // The second column goes to DrawData2; any failure reading it leaves DrawData2
                    // empty.
                    objBarcode.DrawData = drawRow[objBarcode.Columns[0] - 1].ToString();
                    try
                    {
                        if (objBarcode.Columns[1] > 0)
                        {
                            objBarcode.DrawData2 = drawRow[objBarcode.Columns[1] - 1].ToString();

                        }
                    }
                    catch { objBarcode.DrawData2 = ""; }
                }
                else if (
                    (objBarcode.Barcode == REnum.EnumBarcode.JAN)
                    && (objBarcode.BarcodeOption == (int)REnum.EnumJanOption.JAN13ADDON)
                    )
                {
                    // When the field is a 13-character code, a space and an add-on, the 13th
                    // character is dropped: "1234567890128 12" becomes "123456789012 12". Other
                    // shapes pass through unchanged.
                    String dat = drawRow[objBarcode.Columns[0] - 1].ToString();
                    string[] tmp = dat.Split(' ');
                    if ((tmp.Length == 2) && (tmp[0].Length == 13))
                    {
                        dat = tmp[0].Substring(0, 12) + " " + tmp[1];
                    }
                    objBarcode.DrawData = dat;
                }
                else
                {
                    objBarcode.DrawData = drawRow[objBarcode.Columns[0] - 1].ToString();
                }
            }
            else if (obj.Kind == RObjBase.EnumObjectKind.QR)
            {
                // QR rows are split without the flag that barcode rows pass to GetRowData.
                List<string> drawRow = RFileRead.GetRowData(dataList, dataRowIndex, false);
                RObjQR objQr = (RObjQR)obj;
                if (objQr.Columns[0] > drawRow.Count) return;
                // GS1 QR uses the same AI building as GS1-128, or the whole first column when
                // IsFullData is set.
                if (objQr.QRType == REnum.EnumQROption.GS1QR || objQr.QRType == REnum.EnumQROption.GS1QR_TEXT)
                {
                    String dat;
                    if (objQr.IsFullData == false)
                    {
                        //GS1-128のAIをつかったコード
                        dat = "";
                        for (int i = 0; i < objQr.Columns.Length; i++)
                        {
                            if ((objQr.AI[i] != "") && (objQr.Columns[i] <= drawRow.Count))
                            {
                                String dtcol = drawRow[objQr.Columns[i] - 1].ToString();
                                if (dtcol.Length > 0)
                                {
                                    dat = dat + "(" + objQr.AI[i] + ")" + dtcol;
                                }
                            }
                        }
                    }
                    else
                    {
                        //まるめて読込
                        dat = drawRow[objQr.Columns[0] - 1].ToString();

                    }

                    // For GS1 QR text the raw string goes to Data and the verification message is
                    // what gets drawn.
                    if (objQr.QRType == REnum.EnumQROption.GS1QR_TEXT)
                    {
                        string resultMessage;
                        RQRCode.QR1QRTextVerifyData(dat, out resultMessage);
                        obj.Data = dat;
                        obj.DrawData = resultMessage;
                    }
                    else
                    {
                        objQr.DrawData = dat;
                    }
                }
                else
                {
                    //区切り文字で列データを連結
                    String strQRDat = "";
                    // Separator chosen by the object's separator setting.
                    string stdQrSeparator = RObjQR.QRSeparatorString[(int)objQr.QRSeparator];
                    int strQRDatLength = 0;

                    // The first pass only sums the lengths of the checked fields, so a row whose
                    // checked fields are all empty yields empty data rather than a string of
                    // separators.
                    for (int i = 0; i < objQr.Columns.Length; i++)
                    {
                        string strDrawData = "";
                        if (objQr.ColumnCheck[i])
                        {
                            if (objQr.Columns[i] <= drawRow.Count)
                            {
                                strDrawData = drawRow[objQr.Columns[i] - 1].ToString();
                            }
                            strQRDatLength += strDrawData.Length;
                        }
                    }
                    if (strQRDatLength > 0)
                    {
                        // Each checked column adds a separator and its field, a missing field as
                        // empty text; the leading separator is cut below. Columns 1 and 3 with a
                        // comma over fields a, b, c give ",a,c", then "a,c"; over a one-field row
                        // they give "a,".
                        for (int i = 0; i < objQr.Columns.Length; i++)
                        {
                            string strDrawData = "";
                            if (objQr.ColumnCheck[i])
                            {
                                if (objQr.Columns[i] <= drawRow.Count)
                                {
                                    strDrawData = drawRow[objQr.Columns[i] - 1].ToString();

                                }
                                strQRDat = strQRDat + stdQrSeparator + strDrawData;
                            }
                        }
                    }
                    objQr.DrawData = strQRDat;
                    if (objQr.DrawData.Length > 0)
                    {
                        objQr.DrawData = objQr.DrawData.Substring(stdQrSeparator.Length);
                    }
                }
            }
            else
            {
                List<string> drawRow = RFileRead.GetRowData(dataList, dataRowIndex, false);
                if (obj.Columns[0] > drawRow.Count) return;
                // Text and pictures take the first column, with the honorific text appended when
                // enabled.
                obj.DrawData = drawRow[obj.Columns[0] - 1].ToString() + (obj.DoPrintHonorific ? obj.HonorificText : "");
            }
        }

        /// <summary>
        /// Prepares a preview or print run: paper size, labels per sheet, the widest column needed,
        /// direct-data presence and running numbers. For printing it also reads the file and waits,
        /// then returns the total label count; for preview it reads nothing and returns 0. count
        /// receives the number of objects that need no file.
        /// </summary>
        public int LoadData(bool isPreview, out int count)
        {
            this.printPaperPixcelSize = GetPrintPaperPixcelSize(isPreview);
            this.pageLabelCount = this.labelCountH * this.labelCountV;

            this.objectsColumnMax = GetMaxDataColumn();
            count = this.CountDirectDataObject();
            if (count > 0)
            {
                directDataObjectCount = 1;
            }
            MakeSequenceData();

            // Cached so the preview and print loops can compare rows against it.
            seqDataMax = this.GetSeqDataCount;

            int dataCount = 0;

            if (!isPreview)
            {
                // Blocks until the read and its completion step are done, so previewDataCount
                // already holds the total here.
                CallLoadDataThread(false);
                dataCount = this.previewDataCount;
            }

            //表示用データの事前ロードをここで行う
            foreach (RObjBase o in objects)
            {
                // Direct pictures load their bitmaps now so the first paint does not wait for
                // them.
                if (o.Kind == RObjBase.EnumObjectKind.Picture)
                {
                    if (o.UseData == RObjBase.EnumUseData.DirectData)
                    {
                        ((RObjGraphic)o).LoadBitmap(EnumDispMode.Layout);
                    }
                }
            }

            return dataCount;
        }

        /// <summary>
        /// 連続番号データを作成する
        /// </summary>
        /// <returns></returns>
        public int MakeSequenceData()
        {
            // Rebuilds seqDataArray with one entry per object in objects order and sets
            // seqDataCount to the longest list; returns the number of entries, which equals the
            // object count.
            seqDataCount = 0;
            seqDataArray.Clear();

            foreach (RObjBase obj in this.objects)
            {
                ArrayList eachData = new ArrayList();

                if (obj.Kind == RObjBase.EnumObjectKind.Table)
                {
                    RObjTable table = (RObjTable)obj;
                    foreach (RObjBase tableObj in table.Objects)
                    {
                        // Table cells keep their positions: a cell without running numbers holds a
                        // null so indexes still match the table's cells.
                        if (tableObj.UseData == RObjBase.EnumUseData.SequentialData)
                        {
                            eachData.Add(MakeAutoNumber(tableObj, ref seqDataCount));
                        }
                        else
                        {
                            eachData.Add(null);
                        }
                    }
                }
                else
                {
                    if (
                        (obj.Kind == RObjBase.EnumObjectKind.Barcode)
                        || (obj.Kind == RObjBase.EnumObjectKind.QR)
                        || (obj.Kind == RObjBase.EnumObjectKind.Text)
                        )
                    {
                        if (obj.UseData == RObjBase.EnumUseData.SequentialData)
                        {
                            eachData.Add(MakeAutoNumber(obj, ref seqDataCount));
                        }
                        else
                        {
                            // Plain objects without running numbers, and pictures and shapes, get
                            // a null entry.
                            eachData = null;
                        }
                    }
                    else
                    {
                        eachData = null;
                    }
                }
                seqDataArray.Add(eachData);
            }
            return seqDataArray.Count;
        }
        /// <summary>
        /// Builds the number list: AutoNumberAdd values from AutoNumberStart stepping by
        /// AutoNumberInc, each repeated AutoNumberCopy times, zero-padded to AutoNumberFormat
        /// digits after AutoNumberHeader. Start 1, step 1, 3 values, 2 copies, 4 digits and header
        /// "No" give No0001, No0001, No0002, No0002, No0003, No0003.
        /// </summary>
        private static ArrayList MakeAutoNumber(RObjBase obj, ref int autoCount)
        {
            ArrayList autoNumber = new ArrayList();

            decimal autoval = obj.AutoNumberStart;
            //自動更新数分　ループ
            for (int n = 0; n < obj.AutoNumberAdd; n++)
            {
                //コピー指示数分　ループ
                for (int m = 0; m < obj.AutoNumberCopy; m++)
                {
                    // A negative value yields the header alone.
                    if (autoval < 0)
                    {
                        autoNumber.Add(obj.AutoNumberHeader);
                    }
                    else
                    {
                        autoNumber.Add(obj.AutoNumberHeader + autoval.ToString(new string('0', obj.AutoNumberFormat)));
                    }
                }
                autoval += obj.AutoNumberInc;
            }
            // autoCount keeps the longest list seen across calls.
            if (autoNumber.Count > autoCount)
            {
                autoCount = autoNumber.Count;
            }
            return autoNumber;
        }

        /// <summary>
        /// データファイル読込スレッドを即時実行する
        /// </summary>
        public void CallLoadDataThread(bool isPreview)
        {
            // Starts reading the file on a pool thread. Counters are reset first so the preview
            // shows no old totals, and fields are passed as arguments so the reader works with the
            // settings of this moment.
            this.previewDataCount = 0;
            previewTickCounter = 0;
            // スレッドにて実行する処理
            if (this.cancelTokenSourceReadData != null)
            {
                // A previous read is cancelled, so it stops at its next chunk instead of writing
                // the shared rows over this one's.
                this.cancelTokenSourceReadData.Cancel();
                this.cancelTokenSourceReadData.Dispose();
                this.cancelTokenSourceReadData = null;
            }
            CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
            this.cancelTokenSourceReadData = cancelTokenSource;
            CancellationToken cancelToken = cancelTokenSource.Token;
            // Only preview gets the per-chunk callback; printing reads the whole file in one go.
            // task がキャンセルされているかどうか
            // Each read checks its own token, not the field, which a newer read may have replaced.
            Func<List<String>, String, bool> callBackProc = (readedList, separator) =>
            {
                cancelToken.ThrowIfCancellationRequested();
                return FileReadCallBack(readedList, separator);
            };
            Action callBackCompleteProc = CompletedLoadData;
            //別スレッドでファイルデータ読込開始
            Task task =
                Task.Run(() => this.LoadDataTask(this.objectsColumnMax, this.filePath, this.sheetName, this.pageLabelCount, this.dataStartRow, this.DataMaxCount,
                                                 this.isHiddenDataPrint, this.printNumColumn, this.seqDataCount, this.directDataObjectCount,
                                                 isPreview ? callBackProc : null, callBackCompleteProc, cancelToken), cancelToken)
                    .ContinueWith((task) => {
                        // スレッド終了時処理: the field is cleared only while it still holds this
                        // read's source, not a newer read's.
                        cancelTokenSource.Dispose();
                        Interlocked.CompareExchange(ref this.cancelTokenSourceReadData, null, cancelTokenSource);
                    });
            if (isPreview == false)
            {
                // task is the continuation, so waiting on it returns only after the source field
                // has been cleared as well.
                task.Wait();
            }
        }

        /// <summary>
        /// ファイルデータ読込タスク
        /// </summary>
        /// <param name="objectsColumnMax"></param>
        /// <param name="filePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="pageLabelCount"></param>
        /// <param name="dataStartRow"></param>
        /// <param name="dataMaxCount"></param>
        /// <param name="isHiddenDataPrint"></param>
        /// <param name="printNumColumn"></param>
        /// <param name="seqDataCount"></param>
        /// <param name="directDataObjectCount"></param>
        /// <param name="callBackProc"></param>
        /// <param name="callBackCompleteProc"></param>
        public void LoadDataTask(
                    int objectsColumnMax, string filePath, string sheetName, int pageLabelCount, int dataStartRow, int dataMaxCount,
                    bool isHiddenDataPrint, int printNumColumn, int seqDataCount, int directDataObjectCount,
                    Func<List<String>, String, bool> callBackProc, Action callBackCompleteProc, CancellationToken cancelToken = default(CancellationToken))
        {
            // Reads the file only when some object needs a column, handing the reader the
            // encoding, the row range and, in preview, the chunk callback. Copy counts are applied
            // afterwards, the shared list is replaced under its lock, and the completion step
            // always runs last.
            List<String> dataList = new List<string>();
            if (objectsColumnMax > 0)
            {
                using (RFileRead fileRead = new RFileRead())
                {
                    // Shift_JIS wins when both encoding flags are set.
                    dataList = new List<string>(fileRead.FileRead(filePath, sheetName, 0, false, dataStartRow, objectsColumnMax, dataMaxCount, isHiddenDataPrint, callBackProc == null ? (RFileRead.FileReadCallBackDelegate)null : new RFileRead.FileReadCallBackDelegate(callBackProc), this.IsTextEncodingSJIS ? Encoding.GetEncoding("shift_jis") : this.IsTextEncodingUTF8 ? Encoding.UTF8 : null));
                    if (printNumColumn > 0)
                    {
                        dataList = RGraphPaperPanel.CopyDataForPrintNum(dataList, fileRead.Separator, printNumColumn);
                    }
                }
                lock (this.dataList)
                {
                    this.dataList.Clear();
                    this.dataList.AddRange(dataList);
                }
            }
            callBackCompleteProc();
        }

        /// <summary>
        /// データファイル読込スレッドを停止する
        /// </summary>
        public void StopLoadDataThread()
        {
            // Cancelling takes effect at the reader's next chunk callback, which throws and ends
            // the task before the completion step runs.
            if (cancelTokenSourceReadData != null)
            {
                this.cancelTokenSourceReadData.Cancel();
            }
        }

        /// <summary>
        /// ファイルデータ読込中に独自の処理をコールバックするイベント
        /// </summary>
        /// <param name="readedList"></param>
        /// <returns></returns>
        private bool FileReadCallBack(List<String> readedList, string separator)
        {
            //印刷枚数指定列があればデータを枚数分コピーする
            if (printNumColumn > 0)
            {
                // The reader hands over every row read so far; copy counts are applied before the
                // rows are shown, so preview counts match printing.
                readedList = RGraphPaperPanel.CopyDataForPrintNum(readedList, separator, printNumColumn);
            }

            // TickCountは24日くらいで最大値になり0に戻るので、TickCountの差分を取得する
            int tickNow = Environment.TickCount & Int32.MaxValue;
            if (Math.Abs(tickNow - this.previewTickCounter) >= 1000)
            {
                lock (this.dataList)
                {
                    this.dataList.Clear();
                    this.dataList.AddRange(readedList);
                }
                OnCompletedLoadDataThread(readedList.Count, false);

                previewTickCounter = tickNow;
            }
            // Always returns false to the reader.
            return false;
        }

        /// <summary>
        /// データファイル読込が完了した
        /// </summary>
        private void CompletedLoadData()
        {
            // Total labels: the larger of the file rows and the longest running-number list, and
            // with no file path at least the direct-data count. 120 rows and 50 numbers give 120;
            // no path, no rows and direct data give 1.
            lock (this.dataList)
            {
                previewDataCount = this.dataList.Count;
            }

            int dataCount = previewDataCount;

            if (seqDataCount > dataCount)
            {
                dataCount = seqDataCount;
            }
            if (
                (this.filePath.Length <= 0)
                && (directDataObjectCount > dataCount)
                )
            {
                dataCount = directDataObjectCount;
            }
            previewDataCount = dataCount;

            OnCompletedLoadDataThread(dataCount, true);
        }

        /// <summary>
        /// Repeats each row by the integer in its copy-count column: with column 3, a row "A,B,3"
        /// appears three times, while "A,B,x" or a row too short to have the column counts 0 and is
        /// dropped. Rows split on any character of sep.
        /// </summary>
        private static List<string> CopyDataForPrintNum(List<string> list, string sep, int printNumColumn)
        {
            List<String> tmpList = new List<String>();
            for (int rowIndex = 0; rowIndex < list.Count; rowIndex++)
            {
                string[] seps = list[rowIndex].Split(sep.ToCharArray());
                int cnt = 0;
                if (seps.Length >= printNumColumn)
                {
                    int.TryParse(seps[printNumColumn - 1], out cnt);
                }
                for (int i = 0; i < cnt; i++)
                {
                    tmpList.Add(list[rowIndex]);
                }
            }
            return tmpList;
        }
        /// <summary>
        /// メッセージボックスを表示する
        /// </summary>
        private DialogResult ShowMessageBox(string msg, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Shown with the panel as owner; the check task calls it through Invoke so it runs on
            // the UI thread.
            return MessageBox.Show(this, msg, title, buttons, icon);
        }

        /// <summary>
        /// プレビュータブ表示でのデータチェック(バーコードチェックを別スレッドとする)
        /// </summary>
        public void PreviewVerifyBarcodes()
        {
            // Starts the barcode check on a pool thread. The task raises completion itself when it
            // returns; the continuation raises it only for a cancelled task, which never reached
            // that call.
            previewTickCounter = 0;

            // スレッドにて実行する処理
            if (this.cancelTokenSourceBarcodeCheck != null)
            {
                this.cancelTokenSourceBarcodeCheck.Dispose();
                this.cancelTokenSourceBarcodeCheck = null;
            }
            CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
            this.cancelTokenSourceBarcodeCheck = cancelTokenSource;
            CancellationToken cancelToken = cancelTokenSource.Token;
            Func<String, String, MessageBoxButtons, MessageBoxIcon, DialogResult> callBackMessageProc = ShowMessageBox;
            Action callBackCompleteProc = OnCompletedCheckBarcodeThread;
            //別スレッドでバーコードデータチェック開始
            Task.Run(() => this.VerifyBarcodesTask(callBackMessageProc, callBackCompleteProc, cancelToken), cancelToken)
                .ContinueWith((task) => {
                    // スレッド終了時処理: the field is cleared only while it still holds this
                    // check's source, so a newer check can still be stopped.
                    cancelTokenSource.Dispose();
                    Interlocked.CompareExchange(ref this.cancelTokenSourceBarcodeCheck, null, cancelTokenSource);
                    if (task.IsCanceled == true)
                    {
                        this.OnCompletedCheckBarcodeThread();
                    }
                });
        }

        /// <summary>
        /// プレビュー用バーコードデータチェック
        /// </summary>
        /// <param name="callBackMessageProc"></param>
        /// <param name="callBackCompleteProc"></param>
        /// <param name="cancelToken"></param>
        private void VerifyBarcodesTask(Func<String, String, MessageBoxButtons, MessageBoxIcon, DialogResult> callBackMessageProc, Action callBackCompleteProc, CancellationToken cancelToken = default(CancellationToken))
        {
            // Checks every barcode and QR object, table cells included, against each data row.
            // When the user stops, completion is raised and no summary follows; otherwise
            // completion is raised and one of three summaries is shown: nothing to check, all rows
            // valid, or check finished with errors found.
            int cnt = 0;
            int errorCnt = 0;
            string msg;
            foreach (RObjBase obj in objects)
            {
                switch (obj.Kind)
                {
                    case RObjBase.EnumObjectKind.Table:
                        foreach (RObjBase tableObj in ((RObjTable)obj).Objects)
                        {
                            if ((tableObj.Kind == RObjBase.EnumObjectKind.Barcode) || (tableObj.Kind == RObjBase.EnumObjectKind.QR))
                            {
                                if (!PreviewVerifyOneBarcode(callBackMessageProc, ref cancelToken, obj, tableObj, obj.ObjName, ref errorCnt, out msg))
                                {
                                    callBackCompleteProc();
                                    return;
                                }
                                cnt++;
                            }
                        }
                        break;
                    case RObjBase.EnumObjectKind.Barcode:
                    case RObjBase.EnumObjectKind.QR:
                        if (!PreviewVerifyOneBarcode(callBackMessageProc, ref cancelToken, null, obj, obj.ObjName, ref errorCnt, out msg))
                        {
                            callBackCompleteProc();
                            return;
                        }
                        cnt++;
                        break;
                }
                // A cancel throws here, which leaves the task cancelled for the continuation to
                // report.
                cancelToken.ThrowIfCancellationRequested();
            }
            callBackCompleteProc();
            if (cnt == 0)
            {
                if (InvokeRequired)
                {
                    this.Invoke(callBackMessageProc, "チェック対象のオブジェクトがありません。", "データチェック", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                if (errorCnt == 0)
                {
                    this.Invoke(callBackMessageProc, "データはすべて正常です。", "データチェック", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.Invoke(callBackMessageProc, "チェックが完了しました。", "データチェック", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// プレビューデータチェックの一つのバーコードデータチェック
        /// </summary>
        public bool PreviewVerifyOneBarcode(Func<String, String, MessageBoxButtons, MessageBoxIcon, DialogResult> callBackMessageProc, ref CancellationToken cancelToken, RObjBase table, RObjBase obj, string objName, ref int cnt, out string msg)
        {
            // Returns false to stop the whole check, true to go on; cnt counts faulty rows across
            // calls.
            msg = "";

            // Direct and running-number data are not checked here.
            if (obj.UseData == RObjBase.EnumUseData.DirectData)
            {
                return true;
            }

            if (obj.UseData == RObjBase.EnumUseData.SequentialData)
            {
                return true;
            }

            if ((dataList.Count <= 0) && (InvokeRequired))
            {
                this.Invoke(callBackMessageProc, "差込データがありません。", "データチェック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            for (int n = 0; n < dataList.Count; n++)
            {
                string msg1 = "";
                string errorInfo = "";
                string msg2 = "";
                int errorResult2 = 0;

                if (obj.Kind == RObjBase.EnumObjectKind.Barcode)
                {
                    // A throw-away copy receives each row so the real object's drawn data is left
                    // as it was.
                    RObjBarcode chkObj = new RObjBarcode(this);
                    ((RObjBarcode)obj).Assign(chkObj);
                    chkObj.Id = obj.Id;
                    this.SetObjectPrintData(table, chkObj, n);
                    msg1 = chkObj.DrawData + "\n";

                    // Each barcode type passes its own status argument to the verifier; the error
                    // code is turned into a message, which is empty when the data is valid.
                    switch (chkObj.GetBarcodeType)
                    {
                        case REnum.EnumBarcodes.JAN13:
                        case REnum.EnumBarcodes.JAN13ADDON:
                        case REnum.EnumBarcodes.JAN8:
                        case REnum.EnumBarcodes.UPC_A:
                        case REnum.EnumBarcodes.UPC_E:
                        case REnum.EnumBarcodes.NW7:
                        case REnum.EnumBarcodes.ITF:
                        case REnum.EnumBarcodes.CODE39:
                            //	モジュラスチェックなし
                            errorResult2 = RSakuraBar.SBarVerifyData(
                                            chkObj.GetBarcodeType,
                                            chkObj.SakuraCheckDigit,
                                            RSakuraBar.GetDrawBarcodeData(chkObj));

                            msg2 = RSakuraBar.GetErrorMessge(errorResult2, errorInfo);
                            break;

                        case REnum.EnumBarcodes.CODE128:
                            errorResult2 = RSakuraBar.SBarVerifyData(
                                            chkObj.GetBarcodeType,
                                            chkObj.SakuraStartCode,
                                            RSakuraBar.GetDrawBarcodeData(chkObj));
                            msg2 = RSakuraBar.GetErrorMessge(errorResult2, errorInfo);
                            break;

                        case REnum.EnumBarcodes.MEDICAL128:
                        case REnum.EnumBarcodes.AUTO128:
                        case REnum.EnumBarcodes.SSCC:
                            //  医療機器用モジュラス
                            errorResult2 = RSakuraBar.SBarVerifyData(
                                            chkObj.GetBarcodeType,
                                            1,	//	ステータスは１特になにもない
                                            RSakuraBar.GetDrawBarcodeData(chkObj), out errorInfo);
                            if (chkObj.GetBarcodeType == REnum.EnumBarcodes.SSCC)
                            {
                                if ((errorResult2 == -304) || (errorResult2 == -305))	//	シリアル２桁目にＣヘンマッチング失敗
                                {
                                    //	ここはＣヘンマッチングは無視して
                                    errorResult2 = 0;
                                }
                            }
                            msg2 = RSakuraBar.GetErrorMessge(errorResult2, errorInfo);
                            break;
                        case REnum.EnumBarcodes.CONVENIENCE128:
                        case REnum.EnumBarcodes.GS1OMNISTACKED:
                        case REnum.EnumBarcodes.GS1LIMITED:
                            //	特にチェック項目はない
                            errorResult2 = RSakuraBar.SBarVerifyData(
                                            chkObj.GetBarcodeType,
                                            1,	//	ステータスは１特になにもない
                                            RSakuraBar.GetDrawBarcodeData(chkObj));
                            msg2 = RSakuraBar.GetErrorMessge(errorResult2, errorInfo);
                            break;
                        case REnum.EnumBarcodes.GS1DATABAR:
                        case REnum.EnumBarcodes.GS1TRUNCATED:
                            errorResult2 = RSakuraBar.SBarVerifyData(
                                            chkObj.GetBarcodeType,
                                            1,	//	ステータスは１特になにもない
                                            RSakuraBar.GetDrawBarcodeData(chkObj));
                            msg2 = RSakuraBar.GetErrorMessge(errorResult2, errorInfo);
                            break;
                        case REnum.EnumBarcodes.GS1STACKED:
                            errorResult2 = RSakuraBar.SBarVerifyData(
                                            chkObj.GetBarcodeType,
                                            2,	//	ステータスは２でＰＤＦの最大値を変更している
                                            RSakuraBar.GetDrawBarcodeData(chkObj));
                            msg2 = RSakuraBar.GetErrorMessge(errorResult2, errorInfo);
                            break;
                        case REnum.EnumBarcodes.GS1EXPANDED:
                        case REnum.EnumBarcodes.GS1EXPSTACKED:
                            errorResult2 = RSakuraBar.SBarVerifyData(
                                            chkObj.GetBarcodeType,
                                            chkObj.GetBarcodeSize().Seguments,	//	セグメント数をステータスにで渡す
                                            RSakuraBar.GetDrawBarcodeData(chkObj));
                            msg2 = RSakuraBar.GetErrorMessge(errorResult2, errorInfo);
                            break;
                        // Postal barcode: verified from the postal code in DrawData, and the
                        // message shows both fields.
                        case REnum.EnumBarcodes.YUBAR:
                            errorResult2 = RYuBar.YuBarVerifyData(
                                            chkObj.DrawData);
                            msg1 = "郵便番号：" + chkObj.DrawData + "\n";
                            msg1 = msg1 + "住所２：" + chkObj.DrawData2 + "\n";
                            msg2 = RYuBar.GetErrorMessge(errorResult2);
                            break;
                    }
                }
                else if (obj.Kind == RObjBase.EnumObjectKind.QR)
                {
                    RObjQR chkObj = new RObjQR(this);
                    ((RObjQR)obj).Assign(chkObj);
                    chkObj.Id = obj.Id;
                    this.SetObjectPrintData(table, chkObj, n);
                    if (chkObj.QRType == REnum.EnumQROption.GS1QR_TEXT)
                    {
                        msg1 = chkObj.Data + "\n";
                        string resultMessage;
                        msg2 = RQRCode.QR1QRTextVerifyData(chkObj.Data, out resultMessage);
                    }
                    else
                    {
                        msg1 = chkObj.DrawData + "\n";
                        msg2 = RQRCode.QRVerifyData(chkObj.QRType, chkObj.DrawData, (int)chkObj.Mode, (int)chkObj.Level, chkObj.VersionLock, chkObj.LinkCount, chkObj.LinkId, chkObj.Encryption, chkObj.Password);
                    }
                }

                if (msg2.Length > 0)
                {
                    // On an error the preview jumps to it: row index 13 becomes label 14 in label
                    // preview, or page 13/6+1 = 3 with 6 labels per sheet; ChangeVerifyPreview is
                    // raised afterwards.
                    if (this.mode == EnumDispMode.PreviewLabel)
                    {
                        this.PreviewFirstNum = n + 1;
                    }
                    else
                    {
                        this.PreviewFirstNum = (n / (this.labelCountH * this.labelCountV)) + 1;
                    }
                    this.OnChangeVerifyPreview();

                    cnt++;
                    msg = "不正なデータが見つかりました\n\n【 オブジェクト名 】\n" + objName + "\n【 データ行 】\n" + (n + 1).ToString() + " 番目\n";

                    // The column is named only for objects that read a single column.
                    if (obj.Columns.Length == 1)
                    {
                        msg = msg + "【 データ列 】\n" + obj.Columns[0].ToString() + " 番目\n";
                    }
                    msg = msg + "【 データ 】\n" + msg1 + "【 エラー内容 】\n" + msg2 + "\n\n続けてチェックしますか？";

                    // Asks whether to go on, and No stops the check; without InvokeRequired no
                    // question is asked and checking continues.
                    if (InvokeRequired && (DialogResult.Yes != (DialogResult)this.Invoke(callBackMessageProc, msg, "データチェック", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    )
                    {
                        return false;   //中断
                    }
                }
                cancelToken.ThrowIfCancellationRequested();
            }
            return true;
        }
        /// <summary>
        /// プレビュータブ表示でのデータチェック(バーコードチェックを別スレッド)のスレッドを停止する
        /// </summary>
        public void StopVerifyBarcodesThread()
        {
            // Cancelling takes effect at the next row or object, where the task throws.
            if (cancelTokenSourceBarcodeCheck != null)
            {
                this.cancelTokenSourceBarcodeCheck.Cancel();
            }
        }

        /// <summary>
        /// Loads all data for printing and switches to Print mode with the panel hidden; returns
        /// false when there is nothing to print so the caller can cancel. The mode is set on the
        /// field, so no extent update or repaint follows.
        /// </summary>
        public bool InitLabelPrint(PrintEventArgs e)
        {
            int dataCount;
            this.printDataCount = this.LoadData(false, out dataCount);
            if ((this.printDataCount == 0) && (dataCount == 0))
            {
                return false;
            }

            this.printLabelCounter = 0;
            this.printCounter = 0;
            this.modeBackup = this.mode;
            this.mode = EnumDispMode.Print;
            this.Visible = false;
            return true;
        }

        /// <summary>
        /// Draws one page per call: each label gets its row's data and is painted clipped to its
        /// cell at printer DPI. Printing stops when the rows run out or the page range ends.
        /// </summary>
        public void DrawPrint(PrintPageEventArgs e)
        {
            e.HasMorePages = false;
            this.printCounter++;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.PageUnit = GraphicsUnit.Pixel;

            PrintRange range = e.PageSettings.PrinterSettings.PrintRange;
            int tp = e.PageSettings.PrinterSettings.ToPage;

            int pcnt = 0;
            int vcnt = 0;
            int offsetH = 0;
            int offsetV = 0;
            decimal offsetMMV = 0;
            decimal offsetMMH = 0;
            int pageCount = this.pageLabelCount;
            bool exit = false;

            // On the first page FirstLabelPrint sets the print metrics and the start position;
            // false ends the job with an empty page.
            if ((this.printCounter == 1) && (!FirstLabelPrint(e, ref pcnt, ref vcnt, ref pageCount)))
            {
                return;
            }

            // The page is drawn on a bitmap at the printer's resolution, then put on the paper:
            // libgdiplus places text on a print page in points whatever the page unit.
            using Bitmap pageImage = new Bitmap(printPaperPixcelSize.Width, printPaperPixcelSize.Height);
            pageImage.SetResolution((float)printerDpi.Width, (float)printerDpi.Height);
            using Graphics pageGraphics = Graphics.FromImage(pageImage);
            g = pageGraphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            RectangleF saveRegion = g.ClipBounds;
            try
            {
                // The outer loop walks rows in Horizontal order and columns in Vertical order, the
                // inner loop the other axis; only the first pass starts at the offset, since vcnt
                // is reset after each pass.
                for (; pcnt < MaxLabelCountFirst(); pcnt++)
                {
                    if (this.printDirectionOfMovement == EnumPrintDirectionOfMovement.Vertical)
                    {
                        GetPrintOffsetPosition(EnumPrintDirection.x, pcnt, out offsetMMH, out offsetH);
                    }
                    else
                    {
                        GetPrintOffsetPosition(EnumPrintDirection.y, pcnt, out offsetMMV, out offsetV);
                    }
                    for (; vcnt < MaxLabelCountSecond(); vcnt++)
                    {
                        // Stops before drawing anything when labelOffset leaves no position on the
                        // page.
                        if (pageCount <= 0)
                        {
                            return;
                        }
                        if (this.printDirectionOfMovement == EnumPrintDirectionOfMovement.Vertical)
                        {
                            GetPrintOffsetPosition(EnumPrintDirection.y, vcnt, out offsetMMV, out offsetV);
                        }
                        else
                        {
                            GetPrintOffsetPosition(EnumPrintDirection.x, vcnt, out offsetMMH, out offsetH);
                        }

                        // Each label is clipped to its own cell.
                        g.SetClip(new RectangleF(offsetH, offsetV, printLabelWidth, printLabelHeight), CombineMode.Replace);
                        foreach (RObjBase obj in this.objects)
                        {
                            if (obj.Kind == RObjBase.EnumObjectKind.Table)
                            {
                                RObjTable table = (RObjTable)obj;
                                foreach (RObjBase tableObj in table.Objects)
                                {
                                    SetObjectPrintData(table, tableObj, printLabelCounter);
                                }
                            }
                            else
                            {
                                SetObjectPrintData(null, obj, printLabelCounter);
                            }
                            obj.OffsetX = offsetH;
                            obj.OffsetY = offsetV;
                            obj.OffsetMMX = offsetMMH;
                            obj.OffsetMMY = offsetMMV;
                            // Objects paint at the measured printer DPI, with the real DPI for
                            // content that depends on printer resolution.
                            obj.Paint(g, printerDpi, this.PrinterRealDPI, this.mode);
                        }
                        this.DrawLabelFrame(g, false);
                        printLabelCounter++;
                        // With direct data only, both counts are zero, so one label is printed and
                        // the job ends.
                        if ((this.dataList.Count <= printLabelCounter)
                            && (this.seqDataMax <= printLabelCounter)
                            )
                        {
                            exit = true;
                            return;
                        }
                    }
                    vcnt = 0;
                }
            }
            finally
            {
                g.SetClip(saveRegion, CombineMode.Replace);

                // The page number uses printCounter, which FirstLabelPrint moves to FromPage, so a
                // range printed from page 2 starts at the start number plus 1; the total is
                // printDataCount over labels per sheet, rounded up.
                string strNo = ((useHeader ? this.beginPageNoHeader : this.beginPageNoFooter) + (this.printCounter - 1)).ToString();
                string strMax = (Math.Ceiling((decimal)this.printDataCount / (decimal)this.pageLabelCount)).ToString();
                if (useHeader)
                {
                    //印刷のページ送り毎にヘッダ描画
                    if (this.headerTop >= 0)
                    {
                        // Header band from HeaderTop down to MarginTop, shifted up by the hard
                        // margin, as wide as the labels across minus the trailing gap.
                        Rectangle rect = new Rectangle(printPaperMarginLeft, printHeaderTop - this.printerMargin.Y, this.labelCountH * this.printOffsetWidth - this.printLabelBetweenWidth, RResolution.Mm2PixAtDpi(this.MarginTop, this.printerDpi.Height) - printHeaderTop);
                        this.DrawHeaderFooterString(this.printerDpi, g,
                        rect, rect.Size,
                        true,
                        strNo,
                        strMax);
                    }
                }
                //印刷範囲と印刷終了ページ確認
                if (
                    (range != PrintRange.SomePages)
                    || (tp > this.printCounter)
                    )
                {
                    if (exit == false)
                    {
                        e.HasMorePages = true;
                    }
                }
                e.Graphics.DrawImage(pageImage, 0, 0, pageImage.Width, pageImage.Height);
            }
        }

        /// <summary>
        /// Handler form for the print document's end event; both overloads restore the saved mode
        /// and show the panel again.
        /// </summary>
        public void EndLabelPrint(PrintEventArgs e)
        {
            EndLabelPrint();
        }

        public void EndLabelPrint()
        {
            this.mode = modeBackup;
            this.Visible = true;
        }


        private bool FirstLabelPrint(PrintPageEventArgs e, ref int cnt1, ref int cnt2, ref int loopMax)
        {
            // Reads the real printer DPI from the device context, which is released before any
            // drawing; the preview DPI takes the measured value so later previews match the
            // printer.
            Graphics g = e.Graphics;
            try
            {
                printerDpi = RResolution.GetDPIReal(g.GetHdc());
            }
            finally
            {
                g.ReleaseHdc();
            }
            PrinterTempDpiH = printerDpi.Width;
            PrinterTempDpiV = printerDpi.Height;
            printPaperPixcelSize = GetPrintPaperPixcelSize(false);

            // For a page range, printing starts at FromPage and the row index jumps to that page's
            // first label: FromPage 3 with 6 labels per sheet starts at row 12.
            if (e.PageSettings.PrinterSettings.PrintRange == PrintRange.SomePages)
            {
                this.printCounter = e.PageSettings.PrinterSettings.FromPage;
                this.printLabelCounter = (this.pageLabelCount * (this.printCounter - 1));
            }

            // The offset is split into the outer and inner start: Horizontal with 3 columns and
            // labelOffset 4 gives row 1, column 1, the fifth position.
            if (this.printDirectionOfMovement == EnumPrintDirectionOfMovement.Vertical)
            {
                cnt1 = labelOffset / this.labelCountV;
                cnt2 = labelOffset % this.labelCountV;
            }
            else
            {
                cnt1 = labelOffset / this.labelCountH;
                cnt2 = labelOffset % this.labelCountH;
            }
            // Number of positions left on the first page.
            loopMax = (this.pageLabelCount - labelOffset);

            seqDataMax = this.GetSeqDataCount;
            // Nothing to print when FromPage is zero or less, or when the start row is past every
            // data source.
            if (
                (e.PageSettings.PrinterSettings.FromPage <= 0)
                || (
                    (this.printLabelCounter >= this.dataList.Count)
                    && (this.printLabelCounter >= seqDataMax)
                    && (this.printLabelCounter >= directDataObjectCount)
                    )
                )
            {
                return false;
            }
            // Label size converted from mm to printer pixels.
            printLabelWidth = RResolution.Mm2PixAtDpi(paperWidth, printerDpi.Width);
            printLabelHeight = RResolution.Mm2PixAtDpi(paperHeight, printerDpi.Height);
            if ((printLabelWidth < 0) || (printLabelHeight < 0))
            {
                return false;
            }
            printLabelBetweenWidth = RResolution.Mm2PixAtDpi(this.LabelBetweenH, printerDpi.Width);
            printLabelBetweenHeight = RResolution.Mm2PixAtDpi(this.LabelBetweenV, printerDpi.Height);

            printOffsetWidth = printLabelWidth + printLabelBetweenWidth;
            printOffsetHeight = printLabelHeight + printLabelBetweenHeight;

            printOffsetWidthMM = this.paperWidth + this.labelBetweenH;
            printOffsetHeightMM = this.paperHeight + this.labelBetweenV;

            this.printerMargin = RPrinterDialogSupport.PrinterMarginPixel(g);
            SizeDecimal marign = RPrinterDialogSupport.PrinterMargin(g);

            // Margins minus the hard margin, in both pixels and mm.
            printPaperMarginLeft = RResolution.Mm2PixAtDpi(this.MarginLeft, printerDpi.Width) - this.printerMargin.X;
            printPaperMarginTop = RResolution.Mm2PixAtDpi(this.MarginTop, printerDpi.Height) - this.printerMargin.Y;
            printPaperMarginLeftMM = this.MarginLeft - marign.Width;
            printPaperMarginTopMM = this.MarginTop - marign.Height;


            printHeaderTop = RResolution.Mm2PixAtDpi(this.HeaderTop, printerDpi.Height);
            printFooterHeight = RResolution.Mm2PixAtDpi(this.FooterHeight, printerDpi.Height);
            return true;
        }

        /// <summary>
        /// Outer loop size: columns in Vertical order, rows in Horizontal order.
        /// </summary>
        private int MaxLabelCountFirst()
        {
            if (this.printDirectionOfMovement == EnumPrintDirectionOfMovement.Vertical)
            {
                return this.labelCountH;
            }
            else
            {
                return this.labelCountV;
            }
        }

        /// <summary>
        /// Inner loop size: the other axis.
        /// </summary>
        private int MaxLabelCountSecond()
        {
            if (this.printDirectionOfMovement == EnumPrintDirectionOfMovement.Vertical)
            {
                return this.labelCountV;
            }
            else
            {
                return this.labelCountH;
            }
        }

        /// <summary>
        /// Offset of one position: index × step + margin, in mm and printer pixels. Column 2 with
        /// 52 mm steps and a 6 mm margin (10 mm minus a 4 mm hard margin) gives 110 mm.
        /// </summary>
        private void GetPrintOffsetPosition(EnumPrintDirection direction, int index, out decimal mm, out int pix)
        {
            if (direction == EnumPrintDirection.x)
            {
                mm = index * this.printOffsetWidthMM + this.printPaperMarginLeftMM;
                pix = index * printOffsetWidth + printPaperMarginLeft;
            }
            else
            {
                mm = index * this.printOffsetHeightMM + this.printPaperMarginTopMM;
                pix = index * printOffsetHeight + printPaperMarginTop;
            }
        }

        /// <summary>
        /// シートと全オブジェクトのコピー
        /// </summary>
        /// <param name="obj">コピー先シート</param>
        public virtual void Assign(RGraphPaperPanel obj)
        {
            // Copies every sheet setting to the target through its properties, with fresh fonts,
            // then appends copies of all objects to its list; objects the target already has stay
            // in place.
            obj.MarginLeft = marginLeft;
            obj.MarginTop = marginTop;
            obj.PaperWidth = paperWidth;
            obj.PaperHeigth = paperHeight;
            obj.LineWidth = lineWidth;
            obj.Rate = rate;
            obj.BackColor = backColor;
            obj.BGColor = bgColor;
            obj.LineColor = lineColor;
            obj.IsDrawGrid = isDrawGrid;
            obj.LabelCountH = labelCountH;
            obj.LabelCountV = labelCountV;
            obj.LabelBetweenH = labelBetweenH;
            obj.LabelBetweenV = labelBetweenV;
            obj.FilePath = this.filePath;
            obj.SheetName = this.sheetName;
            obj.FieldNameRow = this.fieldNameRow;
            obj.DataStartRow = this.dataStartRow;
            obj.DataEndRow = this.dataEndRow;
            obj.IsHiddenDataPrint = this.isHiddenDataPrint;
            obj.PrintDirectionOfMovement = this.printDirectionOfMovement;
            obj.IsDrawLabelLine = this.isDrawLabelLine;
            obj.PrintNumColumn = this.printNumColumn;
            obj.IsTextEncodingSJIS = this.IsTextEncodingSJIS;
            obj.IsTextEncodingUTF8 = this.IsTextEncodingUTF8;

            obj.UseHeader = this.useHeader;
            obj.HeaderTop = this.headerTop;
            obj.HeaderTextLeft = this.headerTextLeft;
            obj.HeaderTextCenter = this.headerTextCenter;
            obj.HeaderTextRight = this.headerTextRight;
            obj.HeaderFontLeft.Dispose();
            obj.HeaderFontLeft = new Font(this.headerFontLeft, this.headerFontLeft.Style);
            obj.HeaderFontCenter.Dispose();
            obj.HeaderFontCenter = new Font(this.headerFontCenter, this.headerFontCenter.Style);
            obj.HeaderFontRight.Dispose();
            obj.HeaderFontRight = new Font(this.headerFontRight, this.headerFontRight.Style);
            obj.HeaderLeftForeColor = this.headerLeftForeColor;
            obj.HeaderCenterForeColor = this.headerCenterForeColor;
            obj.HeaderRightForeColor = this.headerRightForeColor;
            obj.BeginPageNoHeader = beginPageNoHeader;

            obj.UseFooter = this.useFooter;
            obj.FooterHeight = this.footerHeight;
            obj.FooterTextLeft = this.footerTextLeft;
            obj.FooterTextCenter = this.footerTextCenter;
            obj.FooterTextRight = this.footerTextRight;
            obj.FooterFontLeft.Dispose();
            obj.FooterFontLeft = new Font(this.footerFontLeft, this.footerFontLeft.Style);
            obj.FooterFontCenter.Dispose();
            obj.FooterFontCenter = new Font(this.footerFontCenter, this.footerFontCenter.Style);
            obj.FooterFontRight.Dispose();
            obj.FooterFontRight = new Font(this.footerFontRight, this.footerFontRight.Style);
            obj.FooterLeftForeColor = this.footerLeftForeColor;
            obj.FooterCenterForeColor = this.footerCenterForeColor;
            obj.FooterRightForeColor = this.footerRightForeColor;
            obj.BeginPageNoFooter = this.beginPageNoFooter;

            // Printer settings: the real DPI and margin setters reset the target's preview values,
            // which are then set to this panel's preview values.
            obj.PrinterName = this.printerName;
            obj.PrinterDpiH = this.printerDpiH;
            obj.PrinterDpiV = this.printerDpiV;
            obj.PrinterRealDpiH = this.printerRealDpiH;
            obj.PrinterRealDpiV = this.printerRealDpiV;
            obj.PrinterMarginH = this.printerMarginH;
            obj.PrinterMarginV = this.printerMarginV;
            obj.PrinterTempDpiH = this.printerTempDpiH;
            obj.PrinterTempDpiV = this.printerTempDpiV;
            obj.PrinterTempMarginH = this.printerTempMarginH;
            obj.PrinterTempMarginV = this.printerTempMarginV;


            // Each copy is created with AddObject, so it gets its own Id and name before Assign
            // overwrites its properties.
            foreach (RObjBase o in this.objects)
            {
                o.Assign(obj.AddObject(o.Kind, false));
            }
        }
        #endregion

        #region "ファイル保存"
        // バージョンを設定
        private readonly static string version = "9.04";

        /// <summary>
        /// Writes the sheet as XML through XmlSerializer over nested ArrayLists: the version list
        /// first, then each object's SaveData list, then the page settings list. Loading reads the
        /// settings back by position, so a new field must be appended in the same order in both
        /// places and gated by version on load.
        /// </summary>
        public bool SaveToBinaryFile(string fullPath)
        {
            //出力するArrayListオブジェクトインスタンス
            ArrayList root = new ArrayList();

            //保存ファイルバージョン
            root.Clear();
            ArrayList versionInfo = new ArrayList();
            versionInfo.Clear();
            versionInfo.Add(version);
            root.Add(versionInfo);

            //オブジェクトの保存データ
            foreach (RObjBase o in this.objects)
            {
                root.Add(o.SaveData());
            }

            ArrayList pageInfo = new ArrayList();
            pageInfo.Clear();
            pageInfo.Add(marginLeft);
            pageInfo.Add(marginTop);
            pageInfo.Add(paperWidth);
            pageInfo.Add(paperHeight);
            pageInfo.Add(lineWidth);
            pageInfo.Add(rate);
            // Colours are stored as ARGB ints; loading converts them back for these versions.
            pageInfo.Add(backColor.ToArgb());
            pageInfo.Add(bgColor.ToArgb());
            pageInfo.Add(isDrawGrid);
            pageInfo.Add(lockedAll);
            pageInfo.Add(PaperName);
            pageInfo.Add(labelCountH);
            pageInfo.Add(labelCountV);
            pageInfo.Add(labelBetweenH);
            pageInfo.Add(labelBetweenV);
            pageInfo.Add(this.filePath);
            pageInfo.Add(sheetName);
            pageInfo.Add(fieldNameRow);
            pageInfo.Add(dataStartRow);
            pageInfo.Add(dataEndRow);
            pageInfo.Add((int)printDirectionOfMovement);
            pageInfo.Add(isDrawLabelLine);
            pageInfo.Add(isHiddenDataPrint);
            pageInfo.Add(printNumColumn);
            pageInfo.Add(this.IsTextEncodingSJIS);
            pageInfo.Add(this.IsTextEncodingUTF8);

            pageInfo.Add(useHeader);
            pageInfo.Add(headerTop);
            pageInfo.Add(headerTextLeft);
            pageInfo.Add(headerTextCenter);
            pageInfo.Add(headerTextRight);
            // Each font is stored as family name, style as int and size, the three values loading
            // rebuilds it from.
            pageInfo.Add(this.headerFontLeft.FontFamily.Name); //FontFamily 
            pageInfo.Add((int)this.headerFontLeft.Style);   //Style 
            pageInfo.Add(this.headerFontLeft.Size); //Size
            pageInfo.Add(this.headerFontCenter.FontFamily.Name); //FontFamily 
            pageInfo.Add((int)this.headerFontCenter.Style);   //Style 
            pageInfo.Add(this.headerFontCenter.Size); //Size
            pageInfo.Add(this.headerFontRight.FontFamily.Name); //FontFamily 
            pageInfo.Add((int)this.headerFontRight.Style);   //Style 
            pageInfo.Add(this.headerFontRight.Size); //Size
            pageInfo.Add(headerLeftForeColor.ToArgb());
            pageInfo.Add(headerCenterForeColor.ToArgb());
            pageInfo.Add(headerRightForeColor.ToArgb());
            pageInfo.Add(beginPageNoHeader);

            pageInfo.Add(useFooter);
            pageInfo.Add(footerHeight);
            pageInfo.Add(footerTextLeft);
            pageInfo.Add(footerTextCenter);
            pageInfo.Add(footerTextRight);
            pageInfo.Add(this.footerFontLeft.FontFamily.Name); //FontFamily 
            pageInfo.Add((int)this.footerFontLeft.Style);   //Style 
            pageInfo.Add(this.footerFontLeft.Size); //Size
            pageInfo.Add(this.footerFontCenter.FontFamily.Name); //FontFamily 
            pageInfo.Add((int)this.footerFontCenter.Style);   //Style 
            pageInfo.Add(this.footerFontCenter.Size); //Size
            pageInfo.Add(this.footerFontRight.FontFamily.Name); //FontFamily
            pageInfo.Add((int)this.footerFontRight.Style);   //Style 
            pageInfo.Add(this.footerFontRight.Size); //Size
            pageInfo.Add(footerLeftForeColor.ToArgb());
            pageInfo.Add(footerCenterForeColor.ToArgb());
            pageInfo.Add(footerRightForeColor.ToArgb());
            pageInfo.Add(beginPageNoFooter);
            pageInfo.Add(printerName);
            pageInfo.Add(printerDpiH);
            pageInfo.Add(printerDpiV);
            decimal w = this.printerRealDpiH;
            decimal h = this.printerRealDpiV;
            pageInfo.Add(w);
            pageInfo.Add(h);
            w = printerMarginH;
            h = printerMarginV;
            pageInfo.Add(w);
            pageInfo.Add(h);
            root.Add(pageInfo);

            // Extra type so nested ArrayLists can be serialized as elements of the root list.
            Type[] dat = { typeof(ArrayList) };

            try
            {
                // UTF-8 without a byte-order mark; an existing file is overwritten.
                using (StreamWriter writer = new StreamWriter(fullPath, false, new UTF8Encoding(false)))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(ArrayList), dat);
                    xs.Serialize(writer, root);
                    writer.Flush();
                }
            }
            catch (Exception e)
            {
                // Any write error is shown and reported as false.
                MessageBox.Show(e.Message);
                return false;
            }

            return true;
        }
        #endregion

        #region "ファイルロード"
        /// <summary>
        /// Reads a saved sheet and rebuilds the panel. Old-format files are first converted by an
        /// external program beside the executable, then the converted file is read. Any error while
        /// reading objects or settings drops the objects and returns false.
        /// </summary>
        public bool LoadFromBinaryFile(string fullPath, bool isOldType)
        {
            ArrayList root = new ArrayList();

            if (!File.Exists(fullPath))
            {
                return false;
            }
            string version;
            //旧形式データ変換
            if (isOldType)
            {
                // The converter receives the quoted path and is awaited; exit code 0 means
                // success.
                var p = new Process();
                var localPath = System.Windows.Forms.Application.StartupPath;
                // プロセスの実行ファイル名を指定する
                var converter = System.IO.Path.Combine(localPath, @"DataConverter\LabelSoftDataConverter.exe");
                p.StartInfo.FileName = converter;
                p.StartInfo.Arguments = "\"" + fullPath + "\"";
                p.Start();
                p.WaitForExit();
                // Exit code 1 asks the user and can open the file's folder in a new window; the
                // load is abandoned either way.
                if (p.ExitCode.ToString() == "1")
                {
                    if (MessageBox.Show("旧形式と新形式のラベルデータファイルが存在します。\r\nどちらかを削除してください。\r\nラベルデータフォルダを開きますか？",
                    "ファイルを開く",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        try
                        {
                            Process.Start("EXPLORER.EXE", "/n, " + System.IO.Path.GetDirectoryName(fullPath));
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message, "保存フォルダを開く", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    }
                    return false;
                }
                if (p.ExitCode.ToString() != "0")
                {
                    MessageBox.Show(
                        $"旧形式ラベルデータのためコンバートを試みましたが失敗しました ({p.ExitCode})"
                        );
                    return false;
                }
                fullPath = System.IO.Path.ChangeExtension(fullPath, DATA_EXTENTION);
            }
            // Lets the reader accept characters that XML 1.0 does not allow instead of throwing.
            XmlReaderSettings settings = new XmlReaderSettings() { CheckCharacters = false, };

            using (var sr = new StreamReader(fullPath, new UTF8Encoding(false)))
            {
                using (var xmlReader = XmlReader.Create(sr, settings))
                {
                    //ファイルロード
                    var serializer = new XmlSerializer(typeof(ArrayList));
                    root = (ArrayList)serializer.Deserialize(xmlReader);
                }
            }
            // Reset before rebuilding, so AddObject starts from an empty list.
            DataCrear();

            ArrayList localArray = (ArrayList)root[0];
            version = (string)localArray[0];

            // Files written by a newer version are refused.
            if (decimal.Parse(version) > decimal.Parse(RGraphPaperPanel.version))
            {
                return false;
            }

            try
            {
                ArrayList localObjs;
                // Objects sit between the version list and the settings list; objects is empty
                // after DataCrear, so index n-1 is the object just added.
                for (int n = 1; n < root.Count - 1; n++)
                {
                    localObjs = (ArrayList)root[n];
                    this.AddObject((RObjBase.EnumObjectKind)localObjs[0], false);
                    RObjBase obj = (RObjBase)this.objects[n - 1];
                    if (obj.Kind == RObjBase.EnumObjectKind.Table)
                    {
                        ((RObjTable)obj).LoadData(version, localObjs, this.GraphKind);
                    }
                    else
                    {
                        obj.LoadData(version, localObjs);
                    }
                    // Selecting each loaded object leaves the last one active; locked ones go back
                    // to the front of the drawing order.
                    SelectObject(obj, false);
                    if (obj.IsLocked)
                    {
                        this.sorts.Remove(obj);
                        this.sorts.Insert(0, obj);
                    }
                    SetPaperSize();
                }

                // Settings are read by a running index in save order; fields added in later
                // versions are read only when the file's version has them.
                int cnt = 0;
                localObjs = (ArrayList)root[root.Count - 1];
                marginLeft = (decimal)localObjs[cnt++];
                marginTop = (decimal)localObjs[cnt++];
                paperWidth = (decimal)localObjs[cnt++];
                paperHeight = (decimal)localObjs[cnt++];
                lineWidth = (int)localObjs[cnt++];
                rate = (int)localObjs[cnt++];
                // Versions are compared as strings, which orders correctly as long as each has the
                // same digit layout.
                if (version.CompareTo("8.00") >= 0)
                {
                    //バージョン8.00以降はint型
                    backColor = Color.FromArgb((int)localObjs[cnt++]);
                    bgColor = Color.FromArgb((int)localObjs[cnt++]);
                }
                else
                {
                    //バージョン8.00未満は色型
                    backColor = (Color)localObjs[cnt++];
                    bgColor = (Color)localObjs[cnt++];
                }
                isDrawGrid = (bool)localObjs[cnt++];
                lockedAll = (bool)localObjs[cnt++];
                if (version.CompareTo("8.00") >= 0)
                {
                    PaperName = (string)localObjs[cnt++];
                }
                else
                {
                    PaperName = "";
                }
                labelCountH = (int)localObjs[cnt++];
                labelCountV = (int)localObjs[cnt++];
                labelBetweenH = (decimal)localObjs[cnt++];
                labelBetweenV = (decimal)localObjs[cnt++];
                this.filePath = (string)localObjs[cnt++];
                sheetName = (string)localObjs[cnt++];
                fieldNameRow = (int)localObjs[cnt++];
                dataStartRow = (int)localObjs[cnt++];
                dataEndRow = (int)localObjs[cnt++];
                if (version.CompareTo("2.02") >= 0)
                {
                    // The stored int unboxes straight into the enum.
                    printDirectionOfMovement = (EnumPrintDirectionOfMovement)localObjs[cnt++];
                }
                if (version.CompareTo("4.01") >= 0)
                {
                    isDrawLabelLine = (bool)localObjs[cnt++];
                }
                if (version.CompareTo("4.00") >= 0)
                {
                    isHiddenDataPrint = (bool)localObjs[cnt++];
                }
                if (version.CompareTo("2.00") >= 0)
                {
                    printNumColumn = (int)localObjs[cnt++];
                }
                if (version.CompareTo("8.00") >= 0)
                {
                    IsTextEncodingSJIS = (bool)localObjs[cnt++];
                    IsTextEncodingUTF8 = (bool)localObjs[cnt++];
                }
                else
                {
                    IsTextEncodingSJIS = true;
                    IsTextEncodingUTF8 = false;
                }

                if (version.CompareTo("4.00") >= 0)
                {
                    useHeader = (bool)localObjs[cnt++];
                    headerTop = (decimal)localObjs[cnt++];
                    headerTextLeft = (string)localObjs[cnt++];
                    headerTextCenter = (string)localObjs[cnt++];
                    headerTextRight = (string)localObjs[cnt++];
                    if (version.CompareTo("8.00") >= 0)
                    {
                        string fontnameL = (string)localObjs[cnt++];
                        FontStyle fontstyleL = (FontStyle)localObjs[cnt++];
                        float fontSizeL = (float)localObjs[cnt++];
                        this.headerFontLeft.Dispose();
                        headerFontLeft = new Font(fontnameL, fontSizeL, fontstyleL);
                        string fontnameC = (string)localObjs[cnt++];
                        FontStyle fontstyleC = (FontStyle)localObjs[cnt++];
                        float fontSizeC = (float)localObjs[cnt++];
                        this.headerFontCenter.Dispose();
                        headerFontCenter = new Font(fontnameC, fontSizeC, fontstyleC);
                        string fontnameR = (string)localObjs[cnt++];
                        FontStyle fontstyleR = (FontStyle)localObjs[cnt++];
                        float fontSizeR = (float)localObjs[cnt++];
                        this.headerFontRight.Dispose();
                        headerFontRight = new Font(fontnameR, fontSizeR, fontstyleR);
                        headerLeftForeColor = Color.FromArgb((int)localObjs[cnt++]);
                        headerCenterForeColor = Color.FromArgb((int)localObjs[cnt++]);
                        headerRightForeColor = Color.FromArgb((int)localObjs[cnt++]);
                    }
                    else
                    {
                        // Older files held Font objects; a copy is kept and the loaded one
                        // disposed.
                        using (Font newFont = (Font)localObjs[cnt++])
                        {
                            this.headerFontLeft.Dispose();
                            headerFontLeft = new Font(newFont, newFont.Style);
                        }
                        using (Font newFont = (Font)localObjs[cnt++])
                        {
                            this.headerFontCenter.Dispose();
                            headerFontCenter = new Font(newFont, newFont.Style);
                        }
                        using (Font newFont = (Font)localObjs[cnt++])
                        {
                            this.headerFontRight.Dispose();
                            headerFontRight = new Font(newFont, newFont.Style);
                        }
                        headerLeftForeColor = (Color)localObjs[cnt++];
                        headerCenterForeColor = (Color)localObjs[cnt++];
                        headerRightForeColor = (Color)localObjs[cnt++];
                    }
                    beginPageNoHeader = (int)localObjs[cnt++];

                    useFooter = (bool)localObjs[cnt++];
                    footerHeight = (decimal)localObjs[cnt++];
                    footerTextLeft = (string)localObjs[cnt++];
                    footerTextCenter = (string)localObjs[cnt++];
                    footerTextRight = (string)localObjs[cnt++];
                    if (version.CompareTo("8.00") >= 0)
                    {
                        string fontnameL = (string)localObjs[cnt++];
                        FontStyle fontstyleL = (FontStyle)localObjs[cnt++];
                        float fontSizeL = (float)localObjs[cnt++];
                        this.footerFontLeft.Dispose();
                        footerFontLeft = new Font(fontnameL, fontSizeL, fontstyleL);
                        string fontnameC = (string)localObjs[cnt++];
                        FontStyle fontstyleC = (FontStyle)localObjs[cnt++];
                        float fontSizeC = (float)localObjs[cnt++];
                        this.footerFontCenter.Dispose();
                        footerFontCenter = new Font(fontnameC, fontSizeC, fontstyleC);
                        string fontnameR = (string)localObjs[cnt++];
                        FontStyle fontstyleR = (FontStyle)localObjs[cnt++];
                        float fontSizeR = (float)localObjs[cnt++];
                        this.footerFontRight.Dispose();
                        footerFontRight = new Font(fontnameR, fontSizeR, fontstyleR);
                        footerLeftForeColor = Color.FromArgb((int)localObjs[cnt++]);
                        footerCenterForeColor = Color.FromArgb((int)localObjs[cnt++]);
                        footerRightForeColor = Color.FromArgb((int)localObjs[cnt++]);
                    }
                    else
                    {
                        using (Font newFont = (Font)localObjs[cnt++])
                        {
                            this.footerFontLeft.Dispose();
                            footerFontLeft = new Font(newFont, newFont.Style);
                        }
                        using (Font newFont = (Font)localObjs[cnt++])
                        {
                            this.footerFontCenter.Dispose();
                            footerFontCenter = new Font(newFont, newFont.Style);
                        }
                        using (Font newFont = (Font)localObjs[cnt++])
                        {
                            this.footerFontRight.Dispose();
                            footerFontRight = new Font(newFont, newFont.Style);
                        }
                        footerLeftForeColor = (Color)localObjs[cnt++];
                        footerCenterForeColor = (Color)localObjs[cnt++];
                        footerRightForeColor = (Color)localObjs[cnt++];
                    }
                    beginPageNoFooter = (int)localObjs[cnt++];
                }
                printerName = (string)localObjs[cnt++];
                printerDpiH = (int)localObjs[cnt++];
                printerDpiV = (int)localObjs[cnt++];
                printerRealDpiH = (decimal)localObjs[cnt++];
                printerRealDpiV = (decimal)localObjs[cnt++];
                // Preview values start out equal to the saved ones.
                printerTempDpiH = printerRealDpiH;
                printerTempDpiV = printerRealDpiV;
                printerMarginH = (decimal)localObjs[cnt++];
                printerMarginV = (decimal)localObjs[cnt++];
                printerTempMarginH = printerMarginH;
                printerTempMarginV = printerMarginV;
                // Tells listeners about the active object chosen while loading objects.
                this.OnActiveChange();
                if (rulerV != null)
                {
                    rulerV.Rate = this.rate;
                }
                if (rulerH != null)
                {
                    rulerH.Rate = this.rate;
                }
            }
            catch
            {
                // Any cast or index error drops the objects; settings read before the error
                // remain.
                this.objects.Clear();
                this.sorts.Clear();
                return false;
            }
            // The scroll extent is recomputed for the loaded layout.
            SetPaperSize();
            this.Invalidate();
            return true;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // _Dispose runs only when components exists, which InitializeComponent always creates.
            if (disposing && (components != null))
            {
                _Dispose(disposing);
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
