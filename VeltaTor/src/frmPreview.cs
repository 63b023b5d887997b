/*
 * Shows label data in a preview dialog. The caller copies its graph panel in with SetObject and
 * may set PrinterSettingFilePath. When the form is shown it hides its owner and starts a
 * background load, whose progress reports keep the label and page counts up to date. The page box,
 * the Back and Next buttons and the mode toggle all drive pnlGraph.PreviewFirstNum, which counts
 * labels in PreviewLabel mode and pages in PreviewPaper mode; dataMax, pageMax and labelCnt convert between the
 * two. Load and barcode-check events are marshalled to the UI thread and are ignored once isClosed
 * is set. Ctrl+P or the print button ends the dialog with OK, and GetPreviewValue then hands the
 * settings back.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using DalraNor.SakuraBar.GraphPaper;

namespace VeltaTor
{
    public partial class frmPreview : Form
    {
        public frmPreview()
        {
            InitializeComponent();

            // Double buffering reduces flicker while the preview repaints during zooming and
            // scrolling.
            this.DoubleBuffered = true;
            // KeyPreview lets frmPreview_KeyDown see Ctrl+P even when a child control such as the
            // page box has focus.
            KeyPreview = true;

            Icon = Properties.Resources.SakuraSuper;
            btnBarcodeCheck.Text = "バーコードチェック";

            // The zoom choices replace any designer items; the designer default of 100 is one of
            // them.
            ddlRate.Items.Clear();
            ddlRate.Items.Add("50");
            ddlRate.Items.Add("75");
            ddlRate.Items.Add("100");
            ddlRate.Items.Add("125");
            ddlRate.Items.Add("150");
            ddlRate.Items.Add("175");
            ddlRate.Items.Add("200");
            ddlRate.Items.Add("225");
            ddlRate.Items.Add("250");
            ddlRate.Items.Add("275");
            ddlRate.Items.Add("300");
            ddlRate.Items.Add("350");
            ddlRate.Items.Add("400");
            ddlRate.Items.Add("450");
            ddlRate.Items.Add("500");
        }

        //------------------------------------------- プロパティ

        private bool isFirstReaded;
        /// <summary>
        /// Set first in FormClosed so that completion events raised after closing skip Invoke on
        /// the closed form.
        /// </summary>
        private bool isClosed;

        /// <summary>
        /// Number of labels read so far; it is updated on every load progress report and bounds the
        /// page box in PreviewLabel mode.
        /// </summary>
        private int dataMax;
        /// <summary>
        /// Sheets needed for dataMax labels, computed as ceiling(dataMax / labelCnt); it bounds the
        /// page box in PreviewPaper mode.
        /// </summary>
        private int pageMax;

        /// <summary>
        /// Holds the DPI and margin taken from the caller's panel in SetObject, or from the printer
        /// dialog; GetPreviewValue writes these back to the caller.
        /// </summary>
        private CustomClass.RResolution.SizeDecimal printerTempDpi;
        private CustomClass.RResolution.SizeDecimal printerTempMargin;

        private string printerSettingFilePath;
        public string PrinterSettingFilePath
        {
            get
            {
                return printerSettingFilePath;
            }
            set
            {
                // Loading into printDoc right away means that setting this before SetObject lets
                // SetPrintDocument pass the loaded printer to the panel.
                printerSettingFilePath = value;
                CustomClass.RPrinterDialogSupport.LoadPrinterSetting(printerSettingFilePath, printDoc);
                txtPrinter.Text = printDoc.PrinterSettings.PrinterName;
            }
        }

        /// <summary>
        /// Labels per sheet (LabelCountH × LabelCountV), set in SetObject. It starts at 1, so page
        /// arithmetic before SetObject maps one label to one page.
        /// </summary>
        private int labelCnt = 1;
        private PrintDocument printDoc = new PrintDocument();


        //------------------------------------------- イベント

        //--------------------------------------- 全般

        private void frmPreview_Shown(object sender, EventArgs e)
        {
            // Owner must be set by the caller, because it is hidden here without a null check.
            Owner.Hide();

            LoadData();
        }

        private void frmPreview_FormClosed(object sender, FormClosedEventArgs e)
        {
            isClosed = true;

            // データ読込スレッドを停止
            pnlGraph.StopLoadDataThread();
            // バーコード検証スレッドを停止
            pnlGraph.StopVerifyBarcodesThread();
        }

        /// <summary>
        /// キー操作処理
        /// </summary>
        private void frmPreview_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyData == (Keys.Control | Keys.P))
            {
                // 印刷
                e.Handled = true;
                // Setting DialogResult ends the dialog the same way the OK button does.
                DialogResult = DialogResult.OK;
            }
        }

        //--------------------------------------- 表示操作

        private void chkDispLabelLine_CheckedChanged(object sender, EventArgs e)
        {
            pnlGraph.IsLabelLine = chkDispLabelLine.Checked;
        }

        private void chkDispGridLine_CheckedChanged(object sender, EventArgs e)
        {
            pnlGraph.IsDrawGrid = chkDispGridLine.Checked;
        }

        private void btnDispChange_Click(object sender, EventArgs e)
        {
            // Any mode other than PreviewLabel, including the designer's Layout default, switches to
            // PreviewLabel.
            if (pnlGraph.Mode== RGraphPaperPanel.EnumDispMode.PreviewLabel)
            {
                pnlGraph.Mode = RGraphPaperPanel.EnumDispMode.PreviewPaper;
            }
            else
            {
                pnlGraph.Mode = RGraphPaperPanel.EnumDispMode.PreviewLabel;
            }
            // Converts the current number to the new unit and resets its range so the position
            // stays on the same sheet.
            DispPaperInfo();
        }

        //--------------------------------------- ページ操作

        private void txtPage_TextChanged(object sender, EventArgs e)
        {
            // Values outside 1 to the current mode's maximum are ignored, so the preview only
            // moves for numbers that exist.
            if (txtPage.DataValue < 1)
            {
                return;
            }

            if(pnlGraph.Mode== RGraphPaperPanel.EnumDispMode.PreviewLabel)
            {
                if((int)txtPage.DataValue > dataMax)
                {
                    return;
                }
            }
            else
            {
                if((int)txtPage.DataValue > pageMax)
                {
                    return;
                }
            }
            pnlGraph.PreviewFirstNum = (int)txtPage.DataValue;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (txtPage.DataValue <= 1)
            {
                return;
            }

            --txtPage.DataValue;
            pnlGraph.PreviewFirstNum = (int)txtPage.DataValue;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if(txtPage.DataValue >= txtPage.MaxValue)
            {
                return;
            }

            ++txtPage.DataValue;
            pnlGraph.PreviewFirstNum = (int)txtPage.DataValue;
        }

        //--------------------------------------- 倍率操作

        private void ddlRate_TextChanged(object sender, EventArgs e)
        {
            pnlGraph.Rate = (int)ddlRate.DataValue;
        }

        //--------------------------------------- プリンタ操作

        private void btnPrinter_Click(object sender, EventArgs e)
        {
            //OS標準のプリンタプロパティを表示し、解像度を取得(解像度が「0」なら引数指定した解像度を使用)
            Size publicUserOffsetReal;
            CustomClass.RResolution.SizeDecimal orgPrinterDpi;
            CustomClass.RResolution.SizeDecimal orgPrinterMargin;
            // If the dialog is cancelled, nothing is changed, saved or redrawn.
            if (CustomClass.RPrinterDialogSupport.ShowPrinterProPropertiesResolution(this, ref printDoc, out publicUserOffsetReal, out orgPrinterDpi, out orgPrinterMargin) != DialogResult.OK)
            {
                return;
            }
            // 編集情報
            printerTempDpi = new CustomClass.RResolution.SizeDecimal(orgPrinterDpi.Width, orgPrinterDpi.Height);
            printerTempMargin = new CustomClass.RResolution.SizeDecimal(orgPrinterMargin.Width, orgPrinterMargin.Height);

            // プリンタ設定保存
            CustomClass.RPrinterDialogSupport.SavePrinterSetting(printerSettingFilePath, printDoc);
            txtPrinter.Text = printDoc.PrinterSettings.PrinterName;

            pnlGraph.PrinterRealDpiH = orgPrinterDpi.Width;
            pnlGraph.PrinterRealDpiV = orgPrinterDpi.Height;
            pnlGraph.PrinterMarginH = orgPrinterMargin.Width;
            pnlGraph.PrinterMarginV = orgPrinterMargin.Height;

            // 印刷設定
            pnlGraph.SetPrintDocument(ref printDoc);

            // 再描画
            pnlGraph.Refresh();
        }

        //--------------------------------------- スクロール操作

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // A standard wheel notch of 120 moves 10 pixels; a positive delta (wheel up) scrolls
            // toward the top or left.
            int move = e.Delta / 12;
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                // 横スクロール
                pnlGraph.AutoScrollPosition = new Point(-pnlGraph.AutoScrollPosition.X - move, -pnlGraph.AutoScrollPosition.Y);
                // Keeps the ruler offset in step with the panel after scrolling.
                pnlGraph.RulerScroll(pnlGraph.AutoScrollPosition, ScrollOrientation.HorizontalScroll);
                return;
            }

            // 縦スクロール
            pnlGraph.AutoScrollPosition = new Point(-pnlGraph.AutoScrollPosition.X, -pnlGraph.AutoScrollPosition.Y - move);
            pnlGraph.RulerScroll(pnlGraph.AutoScrollPosition, ScrollOrientation.VerticalScroll);
        }

        //--------------------------------------- バーコード操作

        private void btnBarcodeCheck_Click(object sender, EventArgs e)
        {
            // Every control that could change the preview is disabled until
            // SetControlValueAtCheckBarcodeCompleated turns them back on; btnCancelCheck is the
            // only action left.
            btnBarcodeCheck.Enabled = false;
            grpView.Enabled = false;
            grpPage.Enabled = false;
            grpRate.Enabled = false;
            btnPrinter.Enabled = false;
            btnCancelCheck.Visible = true;
            lblProcessingMessage.Text = "チェック中…";
            lblProcessingMessage.Visible = true;

            // 完了イベント追加
            pnlGraph.CompletedCheckBarcodeThread += new RGraphPaperPanel.CompletedCheckBarcodeThreadDelegateEventHandler(pnlGraph_CompletedCheckBarcodeThread);

            // バーコードチェック開始
            pnlGraph.PreviewVerifyBarcodes();
        }

        private void btnCancelCheck_Click(object sender, EventArgs e)
        {
            // スレッド停止
            pnlGraph.StopVerifyBarcodesThread();
        }

        private void pnlGraph_CompletedCheckBarcodeThread(object sender)
        {
            if (!isClosed)
            {
                // The completion event is marshalled to the UI thread with Invoke before any
                // control is touched.
                Invoke(new CompletedCheckBarcodeDelegate(SetControlValueAtCheckBarcodeCompleated));
            }
        }
        delegate void CompletedCheckBarcodeDelegate();
        internal void SetControlValueAtCheckBarcodeCompleated()
        {
            btnCancelCheck.Visible = false;
            lblProcessingMessage.Visible = false;

            grpView.Enabled = true;
            grpPage.Enabled = true;
            grpRate.Enabled = true;
            btnPrinter.Enabled = true;
            pnlGraph.Enabled = true;
            btnBarcodeCheck.Enabled = true;
        }

        private void pnlGraph_ChangeVerifyPreview(object sender)
        {
            if (!isClosed)
            {
                // During verification the panel moves its preview, and this copies that position
                // back into the page box.
                Invoke(new ChangeVerifyPreviewDelegate(SetControlValueAtChangeVerifyPreview));
            }
        }
        delegate void ChangeVerifyPreviewDelegate();
        internal void SetControlValueAtChangeVerifyPreview()
        {
            txtPage.DataValue = pnlGraph.PreviewFirstNum;
        }

        //------------------------------------------- メソッド

        private void DispPaperInfo()
        {
            // A very large temporary maximum is set before the current number is converted;
            // SetPageMax sets the real range afterwards.
            txtPage.MaxValue = 9999999999;

            if (pnlGraph.Mode == RGraphPaperPanel.EnumDispMode.PreviewLabel)
            {
                lblPage.Text = "ラベル";
                // Page to first label on that page: with 6 labels per sheet, page 3 becomes 6 × (3
                // − 1) + 1 = 13.
                txtPage.DataValue = labelCnt * ((int)txtPage.DataValue - 1) + 1;
            }
            else
            {
                lblPage.Text = "ページ";
                // Label to the page holding it: label 13 with 6 per sheet becomes ceiling(13 / 6)
                // = 3.
                txtPage.DataValue = Math.Ceiling(txtPage.DataValue / labelCnt);
            }

            SetPageMax();
        }

        private void SetPageMax()
        {
            if (pnlGraph.Mode == RGraphPaperPanel.EnumDispMode.PreviewLabel)
            {
                lblPageMax.Text = "/" + dataMax.ToString();
                txtPage.MaxValue = dataMax;
                // With no data both bounds become 0, so the box accepts 0 instead of requiring 1.
                txtPage.MinValue = dataMax > 0 ? 1 : 0;
            }
            else
            {
                lblPageMax.Text = "/" + pageMax.ToString();
                txtPage.MaxValue = pageMax;
                txtPage.MinValue = pageMax > 0 ? 1 : 0;
            }
        }

        //------------------------------------------- 公開メソッド

        /// <summary>
        /// 呼び出し元のオブジェクトから情報をコピー
        /// </summary>
        /// <param name="graph">RGraphPaperPanelのオブジェクト</param>
        public void SetObject(RGraphPaperPanel graph, frmMain.PreviewValue previewValue)
        {
            // 領域設定
            graph.Assign(this.pnlGraph);

            // 印刷cm/dpi取得
            printerTempDpi = new CustomClass.RResolution.SizeDecimal(graph.PrinterTempDpiH, graph.PrinterTempDpiV);
            printerTempMargin = new CustomClass.RResolution.SizeDecimal(graph.PrinterTempMarginH, graph.PrinterTempMarginV);

            // 表示設定
            pnlGraph.Mode = previewValue.mode;
            chkDispLabelLine.Checked = previewValue.isLabelLine;
            pnlGraph.IsLabelLine = chkDispLabelLine.Checked;
            chkDispGridLine.Checked = previewValue.isGridLine;
            pnlGraph.IsDrawGrid = chkDispGridLine.Checked;
            pnlGraph.Rate = previewValue.rate;
            ddlRate.DataValue = previewValue.rate;

            // 印刷設定
            pnlGraph.SetPrintDocument(ref printDoc);

            // 面付情報取得（そこそこ処理時間が掛かります）
            int allCount;
            // Reads the data synchronously on the UI thread. The count and labelCnt must be ready
            // before the form is shown, because the background load in Shown reuses labelCnt.
            pnlGraph.LoadData(true, out allCount);
            dataMax = pnlGraph.GetReadDataCount;
            labelCnt = graph.LabelCountH * graph.LabelCountV;
            // The cast to decimal keeps the division from truncating: 13 labels at 6 per sheet
            // gives ceiling(2.17) = 3 pages.
            pageMax = (int)Math.Ceiling((decimal)dataMax / labelCnt);

            DispPaperInfo();
        }

        /// <summary>
        /// このオブジェクトの値を取得
        /// </summary>
        /// <param name="graph">RGraphPaperPanelのオブジェクト</param>
        public void GetPreviewValue(ref RGraphPaperPanel graph, ref frmMain.PreviewValue previewValue)
        {
            // 表示設定
            previewValue.mode = pnlGraph.Mode;
            previewValue.isLabelLine = chkDispLabelLine.Checked;
            // The panel's label-line flag is synchronised here as well as being reported back.
            pnlGraph.IsLabelLine = chkDispLabelLine.Checked;
            previewValue.isGridLine = chkDispGridLine.Checked;
            previewValue.rate = pnlGraph.Rate;

            // 印刷設定
            graph.PrinterTempDpiH = printerTempDpi.Width;
            graph.PrinterTempDpiV = printerTempDpi.Height;
            graph.PrinterTempMarginH = printerTempMargin.Width;
            graph.PrinterTempMarginV = printerTempMargin.Height;
        }

        //------------------------------------------- 非同期用 メソッド等

        private delegate void CompletedLoadDataDelegate(int value, bool isCompleted);

        /// <summary>
        /// Resets the first-page flag and subscribes before starting the thread, so the earliest
        /// progress report is not missed.
        /// </summary>
        private void LoadData()
        {
            isFirstReaded = false;
            pnlGraph.CompletedLoadDataThread += new RGraphPaperPanel.CompletedLoadDataThreadDelegateEventHandler(pnlGraph_CompletedLoadData);
            pnlGraph.CallLoadDataThread(true);
        }

        private void pnlGraph_CompletedLoadData(object sender, int dataCount, bool isCompleted)
        {
            if (isClosed!=true)
            {
                // Progress arrives through the panel event and is marshalled to the UI thread;
                // after close it is dropped.
                Invoke(new CompletedLoadDataDelegate(SetControlValueAtLoadDataCompleted), new object[] { dataCount, isCompleted });
            }
        }

        internal void SetControlValueAtLoadDataCompleted(int value, bool isCompleted)
        {
            // Each report, partial or final, replaces the counts and the page-box range with the
            // latest totals.
            dataMax = value;

            // 最大ページ数を算出
            pageMax = (int)Math.Ceiling((decimal)dataMax / labelCnt);

            // ページの設定
            SetPageMax();

            // アイコン等
            lblProcessingMessage.Text = "読み込み中…";
            lblProcessingMessage.Visible = isCompleted != true;

            // Barcode checking is only possible once all data has been read.
            btnBarcodeCheck.Enabled = isCompleted;

            // Partial reads repaint until more than one sheet's worth has arrived. With 6 per
            // sheet, reports of 4 and 6 repaint, 7 repaints and sets the flag, and later reports
            // only repaint on completion.
            if (!isFirstReaded)
            {
                if (value > labelCnt)
                {
                    isFirstReaded = true;
                }
                Refresh();
            }

            if (isCompleted)
            {
                Refresh();

                // 印刷枚数
                if (dataMax == 0 && pnlGraph.PrintNumColumn > 0)
                {
                    MessageBox.Show("印刷枚数が未入力です。", "プレビュー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }
}
