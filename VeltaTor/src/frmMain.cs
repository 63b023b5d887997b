/*
 * The main window: one RGraphPaperPanel with a ruler on top and on the left, and a menu that
 * opens, saves, previews and prints layouts, adds objects, edits the selection and opens the
 * settings dialogs. Double-clicking a barcode, QR code or shape (or a barcode or QR cell of a
 * table) opens its dialog. A property grid on the right shows the selected object, the selected
 * table cells or, with nothing selected, the sheet (the panel itself). The layout and printer
 * folders and the Settings > Options values are kept in the registry under the program's key. A
 * copy of the panel taken at every load and save (savedGraph) tells IsUpdateData whether the
 * layout has unsaved changes. Menus and controls are built in code.
 */
using CustomClass;
using DalraNor.SakuraBar;
using DalraNor.SakuraBar.GraphPaper;
using System.Drawing.Printing;
using System.Globalization;

namespace VeltaTor
{
    public class frmMain : Form
    {
        private const string REGISTRY_KEY = "Software\\Melvatec\\SakuraBarV8\\Labeler";

        /// <summary>
        /// The display settings handed to frmPreview and read back from it.
        /// </summary>
        public struct PreviewValue
        {
            public RGraphPaperPanel.EnumDispMode mode;
            public bool isLabelLine;
            public bool isGridLine;
            public int rate;
        }

        /// <summary>
        /// The custom colours kept across every ColorDialog.
        /// </summary>
        public static int[] ColorTable { get; set; }

        private RGraphPaperPanel pnlGraph = new RGraphPaperPanel();
        private RGraphPaperPanel savedGraph;
        private PropertyGrid grdProperty = new PropertyGrid { Dock = DockStyle.Right, Width = 280 };
        private frmAlign align;
        private ToolStripMenuItem mnuLockAll;
        private ToolStripMenuItem mnuAlign;
        private PreviewValue previewValue = new PreviewValue { mode = RGraphPaperPanel.EnumDispMode.PreviewLabel, rate = 100 };

        private string layoutDataFolderPath;
        private string printerDataFolderPath;

        private string labelDataName = "";
        /// <summary>
        /// The open layout's name, without folder and extension; "" when none is open.
        /// </summary>
        public string GetLabelDataName
        {
            get { return labelDataName; }
            set
            {
                labelDataName = value;
                Text = labelDataName == "" ? "VeltaTor" : "VeltaTor - " + labelDataName;
            }
        }

        private string PrinterSettingFilePath
        {
            get { return Path.Combine(printerDataFolderPath, labelDataName + ".prt"); }
        }

        public frmMain()
        {
            Text = "VeltaTor";
            Size = new Size(1000, 720);

            RPanelRuler rulerH = new RPanelRuler { Dock = DockStyle.Top, Height = 20, RulerMargin = 20 };
            RPanelRuler rulerV = new RPanelRuler { Dock = DockStyle.Left, Width = 20, Orientation = RPanelRuler.EnumRulerOrientation.Vertical };
            pnlGraph.Dock = DockStyle.Fill;
            pnlGraph.RulerH = rulerH;
            pnlGraph.RulerV = rulerV;
            pnlGraph.GraphKind = RObjBase.EnumObjectKind.Ex;
            pnlGraph.Mode = RGraphPaperPanel.EnumDispMode.Layout;
            pnlGraph.Scroll += (s, e) => pnlGraph.RulerScroll(pnlGraph.AutoScrollPosition, e.ScrollOrientation);
            pnlGraph.DblClickObject += (s, e) => EditObject((RObjBase)s);
            pnlGraph.TableCellDblClickObject += (s, cell, e) => EditObject((RObjBase)cell);
            pnlGraph.ActiveChange += s => grdProperty.SelectedObject = s ?? pnlGraph;
            pnlGraph.TableCellSelectChange += (s, cells, size) =>
            {
                if (cells.Length > 0)
                {
                    grdProperty.SelectedObjects = cells;
                }
            };
            // The panel's own keys (arrows move the selection, Ctrl+A selects all) need the focus.
            // A left press on the paper where no object lies shows the sheet in the grid; a press
            // on an object while the sheet is shown brings back the active object.
            pnlGraph.MouseDown += (s, e) =>
            {
                pnlGraph.Focus();
                if (e.Button != MouseButtons.Left)
                {
                    return;
                }
                if (!pnlGraph.Objects.Cast<RObjBase>().Any(o => o.ClientRectangle.Contains(e.Location)))
                {
                    grdProperty.SelectedObject = pnlGraph;
                }
                else if (grdProperty.SelectedObject == pnlGraph)
                {
                    grdProperty.SelectedObject = pnlGraph.ActiveObject;
                }
            };
            // Moves and resizes by mouse or keys show their current values.
            pnlGraph.MoveObject += s => grdProperty.Refresh();
            pnlGraph.ResizeObject += s => grdProperty.Refresh();
            grdProperty.SelectedObject = pnlGraph;
            grdProperty.PropertyValueChanged += (s, e) =>
            {
                pnlGraph.Refresh();
                rulerH.Refresh();
                rulerV.Refresh();
            };

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem file = new ToolStripMenuItem("ファイル(&F)");
            file.DropDownItems.Add("新規作成(&N)", null, (s, e) => NewLayout());
            file.DropDownItems.Add("開く(&O)...", null, (s, e) => { if (ConfirmSave()) OpenLayout(); });
            file.DropDownItems.Add("保存(&S)", null, (s, e) => SaveFile(true));
            file.DropDownItems.Add("差込データファイル(&D)...", null, (s, e) => SelectDataFile());
            file.DropDownItems.Add("印刷プレビュー(&V)...", null, (s, e) => Preview());
            file.DropDownItems.Add("印刷(&P)...", null, (s, e) => Print());
            file.DropDownItems.Add("終了(&X)", null, (s, e) => Close());
            ToolStripMenuItem insert = new ToolStripMenuItem("挿入(&I)");
            insert.DropDownItems.Add("テキスト(&T)", null, (s, e) => pnlGraph.AddObject(RObjBase.EnumObjectKind.Text, true));
            insert.DropDownItems.Add("バーコード(&B)", null, (s, e) => pnlGraph.AddObject(RObjBase.EnumObjectKind.Barcode, true));
            insert.DropDownItems.Add("郵便バーコード(&O)", null, (s, e) =>
            {
                if (pnlGraph.AddObject(RObjBase.EnumObjectKind.Barcode, true) is RObjBarcode bar)
                {
                    bar.Barcode = REnum.EnumBarcode.YUBAR;
                }
            });
            insert.DropDownItems.Add("QRコード(&Q)", null, (s, e) => pnlGraph.AddObject(RObjBase.EnumObjectKind.QR, true));
            insert.DropDownItems.Add("図形(&S)", null, (s, e) => pnlGraph.AddObject(RObjBase.EnumObjectKind.Shape, true));
            insert.DropDownItems.Add("画像(&P)", null, (s, e) => pnlGraph.AddObject(RObjBase.EnumObjectKind.Picture, true));
            insert.DropDownItems.Add("表(&A)", null, (s, e) => pnlGraph.AddObject(RObjBase.EnumObjectKind.Table, new Point(2, 2), new RResolution.SizeDecimal(20, 10), 0.5m, true));
            ToolStripMenuItem edit = new ToolStripMenuItem("編集(&E)");
            edit.DropDownItems.Add("コピー(&C)", null, (s, e) => pnlGraph.CopySelectObject());
            edit.DropDownItems.Add("削除(&D)", null, (s, e) => pnlGraph.DeleteSelectObject());
            edit.DropDownItems.Add("最背面へ移動(&K)", null, (s, e) =>
            {
                if (pnlGraph.ActiveObject != null)
                {
                    pnlGraph.SortObjectsToLast(pnlGraph.ActiveObject);
                    pnlGraph.Invalidate();
                }
            });
            mnuLockAll = new ToolStripMenuItem("すべてロック(&L)") { CheckOnClick = true };
            mnuLockAll.Click += (s, e) => pnlGraph.LockedAll = mnuLockAll.Checked;
            edit.DropDownItems.Add(mnuLockAll);
            mnuAlign = new ToolStripMenuItem("配置(&A)") { CheckOnClick = true };
            mnuAlign.Click += (s, e) =>
            {
                if (align == null)
                {
                    align = new frmAlign(ref pnlGraph) { Owner = this, Location = pnlGraph.PointToScreen(new Point(pnlGraph.Width - 200, 10)) };
                }
                align.Visible = mnuAlign.Checked;
            };
            edit.DropDownItems.Add(mnuAlign);
            edit.DropDownOpening += (s, e) =>
            {
                pnlGraph.UpdateAllLock();
                mnuLockAll.Checked = pnlGraph.LockedAll;
            };
            ToolStripMenuItem settings = new ToolStripMenuItem("設定(&S)");
            settings.DropDownItems.Add("ヘッダー・フッター(&H)...", null, (s, e) => EditHeaderFooter());
            settings.DropDownItems.Add("環境設定(&O)...", null, (s, e) => EditOption());
            menu.Items.AddRange(new ToolStripItem[] { file, insert, edit, settings });

            // Docking runs from the last control added: the menu spans the width, the property grid
            // takes the right below it, the top ruler spans the rest of the width, the left ruler
            // comes below it and the panel fills the rest.
            Controls.Add(pnlGraph);
            Controls.Add(rulerV);
            Controls.Add(rulerH);
            Controls.Add(grdProperty);
            Controls.Add(menu);
            MainMenuStrip = menu;

            LoadFolders();
            LoadOptions();
            Directory.CreateDirectory(layoutDataFolderPath);
            Directory.CreateDirectory(printerDataFolderPath);
            RCommon.SaveRegistry(REGISTRY_KEY, "LayoutDataFolderPath", layoutDataFolderPath);
            RCommon.SaveRegistry(REGISTRY_KEY, "PrinterDataFolderPath", printerDataFolderPath);

            Shown += (s, e) => OpenLayout();
            FormClosing += (s, e) => e.Cancel = !ConfirmSave();
        }

        /// <summary>
        /// Reads the two folders from the registry, defaulting to folders under the documents.
        /// </summary>
        private void LoadFolders()
        {
            string docs = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            layoutDataFolderPath = (string)RCommon.LoadRegistry(REGISTRY_KEY, "LayoutDataFolderPath", Path.Combine(docs, "LabelData"));
            printerDataFolderPath = (string)RCommon.LoadRegistry(REGISTRY_KEY, "PrinterDataFolderPath", Path.Combine(docs, "PrinterData"));
        }

        /// <summary>
        /// Puts the Settings > Options values kept in the registry back on the panel, whose New and
        /// Open reset them; a value not kept yet leaves the panel's own.
        /// </summary>
        private void LoadOptions()
        {
            pnlGraph.IsDispTextData = LoadOption("IsDispTextData", pnlGraph.IsDispTextData);
            pnlGraph.IsDispPicture = LoadOption("IsDispPicture", pnlGraph.IsDispPicture);
            pnlGraph.DefaultFontName = LoadOption("DefaultFontName", pnlGraph.DefaultFontName);
            pnlGraph.DefaultFontStyle = LoadOption("DefaultFontStyle", pnlGraph.DefaultFontStyle);
            pnlGraph.DefaultFontSize = LoadOption("DefaultFontSize", pnlGraph.DefaultFontSize);
            pnlGraph.IsSetOnGrid = LoadOption("IsSetOnGrid", pnlGraph.IsSetOnGrid);
            pnlGraph.SetOnGridValue = LoadOption("SetOnGridValue", pnlGraph.SetOnGridValue);
            pnlGraph.FilePreviewMaxColumns = LoadOption("FilePreviewMaxColumns", pnlGraph.FilePreviewMaxColumns);
            pnlGraph.FilePreviewMaxRows = LoadOption("FilePreviewMaxRows", pnlGraph.FilePreviewMaxRows);
            pnlGraph.LineColor = Color.FromArgb(LoadOption("LineColor", pnlGraph.LineColor.ToArgb()));
        }

        /// <summary>
        /// After New or Open has reset the panel: the kept options go back on it, the grid shows
        /// the sheet and the panel is redrawn.
        /// </summary>
        private void ShowNewSheet()
        {
            LoadOptions();
            grdProperty.SelectedObject = pnlGraph;
            pnlGraph.Refresh();
        }

        private T LoadOption<T>(string name, T value)
        {
            return (T)Convert.ChangeType(RCommon.LoadRegistry(REGISTRY_KEY, name, value), typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Keeps the panel's Settings > Options values in the registry, as text.
        /// </summary>
        private void SaveOptions()
        {
            foreach (var (name, value) in new (string, object)[]
            {
                ("IsDispTextData", pnlGraph.IsDispTextData),
                ("IsDispPicture", pnlGraph.IsDispPicture),
                ("DefaultFontName", pnlGraph.DefaultFontName),
                ("DefaultFontStyle", pnlGraph.DefaultFontStyle),
                ("DefaultFontSize", pnlGraph.DefaultFontSize),
                ("IsSetOnGrid", pnlGraph.IsSetOnGrid),
                ("SetOnGridValue", pnlGraph.SetOnGridValue),
                ("FilePreviewMaxColumns", pnlGraph.FilePreviewMaxColumns),
                ("FilePreviewMaxRows", pnlGraph.FilePreviewMaxRows),
                ("LineColor", pnlGraph.LineColor.ToArgb()),
            })
            {
                RCommon.SaveRegistry(REGISTRY_KEY, name, Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Whether the layout differs from the copy taken at the last load or save.
        /// </summary>
        public bool IsUpdateData()
        {
            // Compared as a fresh copy, since a table cell's focus colour follows the selection and
            // takes part in Equals.
            using (RGraphPaperPanel graph = new RGraphPaperPanel())
            {
                pnlGraph.Assign(graph);
                return !graph.Equals(savedGraph);
            }
        }

        private void TakeCopy()
        {
            savedGraph?.Dispose();
            savedGraph = new RGraphPaperPanel();
            pnlGraph.Assign(savedGraph);
        }

        /// <summary>
        /// Saves the open layout to &lt;layout folder&gt;/&lt;name&gt;.sb8; isMessage shows a message when
        /// done.
        /// </summary>
        public bool SaveFile(bool isMessage)
        {
            if (!pnlGraph.SaveToBinaryFile(Path.Combine(layoutDataFolderPath, labelDataName + ".sb8")))
            {
                return false;
            }
            TakeCopy();
            if (isMessage)
            {
                MessageBox.Show("保存しました。", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return true;
        }

        /// <summary>
        /// Clears the panel to a new empty layout with no name, after the open one was deleted.
        /// </summary>
        public void InitData()
        {
            pnlGraph.DataCrear();
            ShowNewSheet();
            GetLabelDataName = "";
            TakeCopy();
        }

        /// <summary>
        /// Asks whether to save unsaved changes; false when the user cancels or saving fails.
        /// </summary>
        private bool ConfirmSave()
        {
            if (labelDataName == "" || !IsUpdateData())
            {
                return true;
            }
            DialogResult result = MessageBox.Show(labelDataName + " の変更を保存しますか？", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                return false;
            }
            return result == DialogResult.No || SaveFile(false);
        }

        /// <summary>
        /// Shows frmOpen until a layout is open or the user cancels; with none open the program
        /// ends.
        /// </summary>
        private void OpenLayout()
        {
            DialogResult result;
            do
            {
                using (frmOpen form = new frmOpen())
                {
                    form.Owner = this;
                    form.DataFile = labelDataName;
                    form.LayoutDataFolderPath = layoutDataFolderPath;
                    form.PrinterDataFolderPath = printerDataFolderPath;
                    form.IsCloseDisp = labelDataName != "";
                    result = form.ShowDialog(this);
                    LoadFolders();
                    if (result == DialogResult.OK)
                    {
                        string path = form.GetLayoutDataFilePath;
                        if (form.IsNewLabel)
                        {
                            CreateLayout(Path.GetFileNameWithoutExtension(path));
                        }
                        else if (pnlGraph.LoadFromBinaryFile(path, path.EndsWith(".sb6")))
                        {
                            ShowNewSheet();
                            GetLabelDataName = Path.GetFileNameWithoutExtension(path);
                            TakeCopy();
                        }
                        else
                        {
                            InitData();
                        }
                    }
                }
            } while (result == DialogResult.OK && labelDataName == "");

            if (labelDataName == "")
            {
                Close();
            }
        }

        private void NewLayout()
        {
            if (!ConfirmSave())
            {
                return;
            }
            using (frmOpenNew form = new frmOpenNew())
            {
                form.LayoutDataFolderPath = layoutDataFolderPath;
                form.PrinterDataFolderPath = printerDataFolderPath;
                form.DataFileExt = ".sb8";
                form.ShowOpenDataFolderButton = false;
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    CreateLayout(form.GetFilePath());
                }
            }
        }

        /// <summary>
        /// Starts a new empty layout under the given name and saves it at once.
        /// </summary>
        private void CreateLayout(string name)
        {
            pnlGraph.DataCrear();
            ShowNewSheet();
            GetLabelDataName = name;
            SaveFile(false);
        }

        /// <summary>
        /// Sets the merge data file, and for a workbook or database its first sheet or table.
        /// </summary>
        private void SelectDataFile()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Data files|*.csv;*.tsv;*.txt;*.xls;*.xlsx;*.mdb;*.accdb|All files|*.*";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                pnlGraph.FilePath = dlg.FileName;
                string ext = Path.GetExtension(dlg.FileName).ToLower();
                using (RFileRead read = new RFileRead())
                {
                    if (ext == ".xls" || ext == ".xlsx")
                    {
                        pnlGraph.SheetName = read.GetExcelSheetsName(dlg.FileName).FirstOrDefault() ?? "";
                    }
                    else if (ext == ".mdb" || ext == ".accdb")
                    {
                        pnlGraph.SheetName = read.GetAccessTablesName(dlg.FileName).FirstOrDefault() ?? "";
                    }
                }
                pnlGraph.Refresh();
            }
        }

        private void Preview()
        {
            using (frmPreview form = new frmPreview())
            {
                form.Owner = this;
                form.PrinterSettingFilePath = PrinterSettingFilePath;
                form.SetObject(pnlGraph, previewValue);
                DialogResult result = form.ShowDialog(this);
                form.GetPreviewValue(ref pnlGraph, ref previewValue);
                // frmPreview hides this window when it is shown.
                Show();
                if (result == DialogResult.OK)
                {
                    Print();
                }
            }
        }

        /// <summary>
        /// Prints the layout on the printer and settings kept in the layout's .prt file, after the
        /// print dialog, where the page range and the copies are chosen.
        /// </summary>
        private void Print()
        {
            PrintDocument printDoc = new PrintDocument();
            RPrinterDialogSupport.LoadPrinterSetting(PrinterSettingFilePath, printDoc);
            // The panel prints from FromPage on, and nothing from page 0: all pages start at 1.
            printDoc.PrinterSettings.MinimumPage = 1;
            printDoc.PrinterSettings.FromPage = 1;
            printDoc.PrinterSettings.ToPage = 1;
            using (PrintDialog dlg = new PrintDialog { Document = printDoc, AllowSomePages = true })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }
            printDoc.BeginPrint += (s, e) => e.Cancel = !pnlGraph.InitLabelPrint(e);
            printDoc.PrintPage += (s, e) => pnlGraph.DrawPrint(e);
            printDoc.EndPrint += (s, e) => pnlGraph.EndLabelPrint(e);
            pnlGraph.SetPrintDocument(ref printDoc);
            printDoc.Print();
        }

        /// <summary>
        /// Opens the dialog for a barcode, QR code or shape, or a barcode or QR cell of a table.
        /// </summary>
        private void EditObject(RObjBase obj)
        {
            switch (obj?.Kind)
            {
                case RObjBase.EnumObjectKind.Barcode:
                    using (frmObjBarcode form = new frmObjBarcode())
                    {
                        form.SetObject(pnlGraph, obj);
                        if (form.ShowDialog(this) == DialogResult.OK)
                        {
                            form.UpdateObject(obj);
                        }
                    }
                    break;
                case RObjBase.EnumObjectKind.QR:
                    using (frmObjQR form = new frmObjQR())
                    {
                        form.SetObject(pnlGraph, obj);
                        if (form.ShowDialog(this) == DialogResult.OK)
                        {
                            form.UpdateObject(obj);
                        }
                    }
                    break;
                case RObjBase.EnumObjectKind.Shape:
                    using (frmObjLine form = new frmObjLine())
                    {
                        form.SetObject(obj);
                        if (form.ShowDialog(this) == DialogResult.OK)
                        {
                            form.UpdateObject(obj);
                        }
                    }
                    break;
            }
            pnlGraph.Refresh();
        }

        private void EditHeaderFooter()
        {
            using (frmHeaderFooter form = new frmHeaderFooter())
            {
                form.SetObject(pnlGraph);
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    form.UpdateObject(pnlGraph);
                    pnlGraph.Refresh();
                }
            }
        }

        private void EditOption()
        {
            using (frmLayoutOption form = new frmLayoutOption())
            {
                form.LayoutDataFolderPath = layoutDataFolderPath;
                form.PrinterDataFolderPath = printerDataFolderPath;
                form.SetObject(pnlGraph);
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    form.UpdateObject(pnlGraph);
                    SaveOptions();
                }
            }
            LoadFolders();
        }
    }
}
