/*
 * Edits the header and footer settings of an RGraphPaperPanel: SetObject copies the panel's values
 * into the controls and private fields, and UpdateObject copies them back. Each of the header and
 * footer has three text boxes (left, centre, right) but only one font name combo, one size combo
 * and one colour panel. The fields therefore hold a font and a colour for every part, and the
 * shared controls show the part whose box carries the active background colour. Entering a box
 * loads its part through SetFont, and edits flow back through GetFont and the font and colour
 * dialogs.
 */
using System.Drawing;
using System.Windows.Forms;
using CustomComponent;
using DalraNor.SakuraBar.GraphPaper;

namespace VeltaTor
{
    public partial class frmHeaderFooter : Form
    {
        #region 定数定義

        private static Color ALIGN_ACTIVE_COLOR = Color.FromArgb(255, 255, 192);
        /// <summary>
        /// Background colour that marks the single active text box of a group.
        /// GetActiveTextBoxAlign and GetActiveTextBox find the active part by comparing against it.
        /// The designer gives the left header and left footer boxes this same colour, so the left
        /// part counts as active before any box has been entered.
        /// </summary>
        private static Color TXT_ACTIVE_COLOR = Color.FromArgb(255, 255, 230);

        #endregion  // 定数定義

        #region 列挙定義

        /// <summary>
        /// ヘッダー/フッターのIdentifier列挙。
        /// </summary>
        public enum EnumHFIdentifier
        {
            Header,
            Footer,
        }

        /// <summary>
        /// ページ番号/総ページ数を挿入するボタンの識別列挙。
        /// </summary>
        public enum EnumInsertPageType
        {
            HeaderPage,
            HeaderPageMax,
            FooterPage,
            FooterPageMax,
        }

        /// <summary>
        /// 左寄せ/中央寄せ/右寄せの識別列挙。
        /// </summary>
        private enum EnumAlign
        {
            Left,
            Center,
            Right,
        }

        #endregion  // 列挙定義

        #region フォーム内変数

        /// <summary>
        /// True while code itself sets the font name or size controls. GetFont returns at once
        /// while it is set, so the SelectedIndexChanged raised by such an assignment is not saved
        /// as a user edit built from half-updated controls.
        /// </summary>
        private bool isStopEvent;                           // イベント中止フラグ
        /// <summary>新しいヘッダー位置のフォント（左寄せ用）。</summary>
        private Font? newFontHeaderLeft;
        /// <summary>新しいヘッダー位置のフォント（中央寄せ用）。</summary>
        private Font? newFontHeaderCenter;
        /// <summary>新しいヘッダー位置のフォント（右寄せ用）。</summary>
        private Font? newFontHeaderRight;
        /// <summary>
        /// Footer counterparts of the header font fields. Each keeps the font loaded by SetObject
        /// until the user edits that part, and UpdateObject writes all six back.
        /// </summary>
        private Font? newFontFooterLeft;
        private Font? newFontFooterCenter;
        private Font? newFontFooterRight;
        /// <summary>
        /// Text colour for each part. The colour panels show only the active part's colour, so
        /// these fields, not the panels, are what UpdateObject saves.
        /// </summary>
        private Color headerLeftForeColor;
        private Color headerCenterForeColor;
        private Color headerRightForeColor;
        private Color footerLeftForeColor;
        private Color footerCenterForeColor;
        private Color footerRightForeColor;

        #endregion  // フォーム内変数

        #region 初期処理

        /// <summary>フォームを初期化します。</summary>
        public frmHeaderFooter()
        {
            // The handlers unbox the Tag values set by the calls below, so those calls must run
            // before the form is shown. They come after InitializeComponent because that call
            // creates the controls.
            InitializeComponent();

            // 各コントロールのTagプロパティにヘッダー/フッターを示すIdentifierを保存しておく
            SetHFIdentifierToFontTag();

            // ページ番号/総ページ数追加用のボタンのTagにタイプを設定しておく
            SetInsertPageButtonTag();

            // 各テキストボックスのTagに左寄せ/中央寄せ/右寄せの識別を保存しておく
            SetAlignToTextBoxTag();

            // フォント名をコンボボックスにセットしておく（固定なので、1回でいい）
            cmbFontHeader.SetFontName();
            cmbFontFooter.SetFontName();
        }

        #endregion  // 初期処理

        #region フォームのイベント
#pragma warning disable IDE1006
        #region チェックボックスリセットイベント

        /// <summary>使用するチェックボックスの値によってヘッダー/フッター設定欄を使用可能制御。</summary>
        private void chkUse_CheckedChanged(object sender, EventArgs e)
        {
            // Both flags are re-read on every change, so one handler serves both check boxes.
            // Disabling a group box also disables every control inside it.
            grpHeader.Enabled = chkUseHeader.Checked;
            grpFooter.Enabled = chkUseFooter.Checked;
        }

        #endregion  // チェックボックスリセットイベント

        #region テキストボックスアクティベートイベント

        /// <summary>
        /// 各テキストボックスのTagプロパティには、左寄せ/中央寄せ/右寄せを示すenumが保存してある。
        /// </summary>
        private void SetAlignToTextBoxTag()
        {
            // GetActiveTextBoxAlign returns this Tag for the box it finds active, and SetFont
            // switches on it to decide which part's font and colour to show.
            txtHeaderLeft.Tag = EnumAlign.Left;
            txtHeaderCenter.Tag = EnumAlign.Center;
            txtHeaderRight.Tag = EnumAlign.Right;
            txtFooterLeft.Tag = EnumAlign.Left;
            txtFooterCenter.Tag = EnumAlign.Center;
            txtFooterRight.Tag = EnumAlign.Right;
        }

        /// <summary>ヘッダー文字制御文字列入力用のテキストボックスがアクティブになったときに呼び出す。</summary>
        private void txtHeader_Enter(object sender, EventArgs e)
        {
            // Whitening all three boxes first leaves exactly one box with the active colour, which
            // both active-box lookups depend on.
            txtHeaderLeft.BackColor = Color.White;
            txtHeaderCenter.BackColor = Color.White;
            txtHeaderRight.BackColor = Color.White;
            TextBox txt = (TextBox)sender;
            txt.BackColor = TXT_ACTIVE_COLOR;

            // アクティブになったテキストボックスの色を元に、フォント情報をセットする
            SetFont(EnumHFIdentifier.Header, txt);
        }

        /// <summary>フッター文字制御文字列入力用のテキストボックスがアクティブになったときに呼び出す。</summary>
        private void txtFooter_Enter(object sender, EventArgs e)
        {
            // Same steps as txtHeader_Enter but for the footer boxes, so the footer keeps its own
            // active part independently of the header.
            txtFooterLeft.BackColor = Color.White;
            txtFooterCenter.BackColor = Color.White;
            txtFooterRight.BackColor = Color.White;
            TextBox txt = (TextBox)sender;
            txt.BackColor = TXT_ACTIVE_COLOR;

            // アクティブになったテキストボックスの色を元に、フォント情報をセットする
            SetFont(EnumHFIdentifier.Footer, txt);
        }

        #endregion  // テキストボックスアクティベートイベント

        #region フォント変更イベント

        /// <summary>
        /// ヘッダー/フッター種別ごとにフォント用のデータ（コンボボックスとボタン）のTagに現在表示中のデータの種別を表す
        /// enum（EnumHFIdentifier）を保存しておく。各種コンボボックスが値更新したとき、および各種ボタンがクリックされたとき
        /// のEnumHFIdentifierを取得する為に使用する。
        /// </summary>
        private void SetHFIdentifierToFontTag()
        {
            // The colour panels and font buttons are tagged too, because pnlForeColor_Click and
            // btnFont_Click read the group from the Tag of their sender.
            cmbFontHeader.Tag = EnumHFIdentifier.Header;
            cmbFontSizeHeader.Tag = EnumHFIdentifier.Header;
            btnFontHeader.Tag = EnumHFIdentifier.Header;
            pnlForeColorHeader.Tag = EnumHFIdentifier.Header;
            cmbFontFooter.Tag = EnumHFIdentifier.Footer;
            cmbFontSizeFooter.Tag = EnumHFIdentifier.Footer;
            btnFontFooter.Tag = EnumHFIdentifier.Footer;
            pnlForeColorFooter.Tag = EnumHFIdentifier.Footer;
        }

        /// <summary>フォント名変更時処理</summary>
        private void cmbFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Raised by user picks and also by code that sets SelectedIndex. The code-driven case
            // is filtered out by isStopEvent inside GetFont.
            GetFont((Control)sender);
        }

        /// <summary>フォントサイズ変更</summary>
        private void cmbFontSize_Leave(object sender, EventArgs e)
        {
            // The size is taken on Leave rather than on each keystroke, so a typed size reaches
            // the active part only when focus moves away.
            GetFont((Control)sender);
        }

        /// <summary>フォント選択ダイアログを表示</summary>
        private void btnFont_Click(object sender, EventArgs e)
        {
            using (FontDialog fontDlg = new FontDialog())
            {
                // Before the dialog is shown, it is seeded with the active part's stored font so
                // that it opens on that font.
                EnumHFIdentifier identifier = (EnumHFIdentifier)((Control)sender).Tag;
                switch (identifier)
                {
                    case EnumHFIdentifier.Header:
                        switch (GetActiveTextBoxAlign(EnumHFIdentifier.Header))
                        {
                            case EnumAlign.Left:
                                fontDlg.Font = newFontHeaderLeft;
                                break;
                            case EnumAlign.Center:
                                fontDlg.Font = newFontHeaderCenter;
                                break;
                            case EnumAlign.Right:
                                fontDlg.Font = newFontHeaderRight;
                                break;
                        }
                        break;
                    case EnumHFIdentifier.Footer:
                        switch (GetActiveTextBoxAlign(EnumHFIdentifier.Footer))
                        {
                            case EnumAlign.Left:
                                fontDlg.Font = newFontFooterLeft;
                                break;
                            case EnumAlign.Center:
                                fontDlg.Font = newFontFooterCenter;
                                break;
                            case EnumAlign.Right:
                                fontDlg.Font = newFontFooterRight;
                                break;
                        }
                        break;
                }

                // Starting at OK means only a cancel or an exception skips the update. Any
                // exception raised while showing the dialog is reported in a message box and then
                // handled as a cancel.
                DialogResult res = DialogResult.OK;
                try
                {
                    res = fontDlg.ShowDialog(this);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    res = DialogResult.Cancel;
                }
                // On accept, the dialog's Font is stored as the active part's font unchanged, so
                // the style and any fractional size chosen there are kept.
                if (res != DialogResult.Cancel)
                {
                    switch (identifier)
                    {
                        case EnumHFIdentifier.Header:
                            switch (GetActiveTextBoxAlign(EnumHFIdentifier.Header))
                            {
                                case EnumAlign.Left:
                                    newFontHeaderLeft = fontDlg.Font;
                                    break;
                                case EnumAlign.Center:
                                    newFontHeaderCenter = fontDlg.Font;
                                    break;
                                case EnumAlign.Right:
                                    newFontHeaderRight = fontDlg.Font;
                                    break;
                            }

                            // ダイアログで選んだフォントをコントロールに反映する
                            isStopEvent = true;
                            // The name and size are mirrored under isStopEvent so that GetFont
                            // does not rebuild the stored dialog font from the combos. That
                            // rebuild would cut the size to a whole number. A name missing from
                            // the list gives IndexOf -1, which leaves the combo with no selection.
                            cmbFontHeader.SelectedIndex = cmbFontHeader.Items.IndexOf(fontDlg.Font.Name);
                            cmbFontSizeHeader.DataValue = (decimal)fontDlg.Font.Size;
                            isStopEvent = false;
                            break;
                        case EnumHFIdentifier.Footer:
                            switch (GetActiveTextBoxAlign(EnumHFIdentifier.Footer))
                            {
                                case EnumAlign.Left:
                                    newFontFooterLeft = fontDlg.Font;
                                    break;
                                case EnumAlign.Center:
                                    newFontFooterCenter = fontDlg.Font;
                                    break;
                                case EnumAlign.Right:
                                    newFontFooterRight = fontDlg.Font;
                                    break;
                            }

                            // ダイアログで選んだフォントをコントロールに反映する
                            isStopEvent = true;
                            cmbFontFooter.SelectedIndex = cmbFontFooter.Items.IndexOf(fontDlg.Font.Name);
                            cmbFontSizeFooter.DataValue = (decimal)fontDlg.Font.Size;
                            isStopEvent = false;
                            break;
                    }
                }
            }
        }

        /// <summary>文字色パネルクリック</summary>
        private void pnlForeColor_Click(object sender, EventArgs e)
        {
            EnumHFIdentifier identifier = (EnumHFIdentifier)((Control)sender).Tag;
            // The header or footer colour panel is picked from the Tag. The part's colour is then
            // taken from that panel after the dialog closes.
            RGradientPanel pnl = identifier == EnumHFIdentifier.Header ? pnlForeColorHeader : pnlForeColorFooter;
            using (ColorDialog colorDlg = new ColorDialog())
            {
                // The dialog opens on the panel's current colour, which SetFont last set from the
                // active part.
                colorDlg.Color = pnl.BackColor;
                // The custom colour slots come from frmMain.ColorTable and are written back below
                // whatever the dialog result, so other dialogs using that table share them.
                colorDlg.CustomColors = frmMain.ColorTable;    // カスタム色ボタン
                if (colorDlg.ShowDialog(this) == DialogResult.OK)
                {
                    pnl.BackColor = colorDlg.Color;
                }
                frmMain.ColorTable = colorDlg.CustomColors;    // カスタム色ボタン
            }
            // The panel colour is copied into the active part's field. On cancel the panel is
            // unchanged and still shows that part's colour, so the field keeps the same value.
            switch (identifier)
            {
                case EnumHFIdentifier.Header:
                    switch (GetActiveTextBoxAlign(EnumHFIdentifier.Header))
                    {
                        case EnumAlign.Left:
                            headerLeftForeColor = pnl.BackColor;
                            break;
                        case EnumAlign.Center:
                            headerCenterForeColor = pnl.BackColor;
                            break;
                        case EnumAlign.Right:
                            headerRightForeColor = pnl.BackColor;
                            break;
                    }
                    break;
                case EnumHFIdentifier.Footer:
                    switch (GetActiveTextBoxAlign(EnumHFIdentifier.Footer))
                    {
                        case EnumAlign.Left:
                            footerLeftForeColor = pnl.BackColor;
                            break;
                        case EnumAlign.Center:
                            footerCenterForeColor = pnl.BackColor;
                            break;
                        case EnumAlign.Right:
                            footerRightForeColor = pnl.BackColor;
                            break;
                    }
                    break;
            }
        }

        #endregion  // フォント変更イベント

        #region フォント関連のメソッド

        /// <summary>現在の値をフォント情報に書き出す。</summary>
        private void GetFont(Control ctrl)
        {
            // Returns without saving while isStopEvent is set, so combo values set by SetFont,
            // SetObject or btnFont_Click are not written into a font field.
            if (isStopEvent)
            {
                return;
            }

            // The sender's Tag chooses the header or footer combos. The active box of that group
            // then chooses which of its three fonts is replaced.
            EnumHFIdentifier identifier = (EnumHFIdentifier)ctrl.Tag;
            switch (identifier)
            {
                case EnumHFIdentifier.Header:
                    string fontName = cmbFontHeader.Text;
                    // The size value is cast to int, so a fractional size such as 10.5 becomes 10
                    // here. For example, with Arial selected and 12 in the size box, the active
                    // header part becomes Arial 12 in the style it already had.
                    int fontSize = (int)cmbFontSizeHeader.DataValue;
                    switch (GetActiveTextBoxAlign(EnumHFIdentifier.Header))
                    {
                        case EnumAlign.Left:
                            // A new Font is built rather than edited: only the name and size come
                            // from the controls, and bold, italic and similar flags are carried
                            // over from the part's previous font.
                            newFontHeaderLeft = new Font(fontName, fontSize, newFontHeaderLeft.Style);
                            break;
                        case EnumAlign.Center:
                            newFontHeaderCenter = new Font(fontName, fontSize, newFontHeaderCenter.Style);
                            break;
                        case EnumAlign.Right:
                            newFontHeaderRight = new Font(fontName, fontSize, newFontHeaderRight.Style);
                            break;
                    }
                    break;
                case EnumHFIdentifier.Footer:
                    // Footer branch: same rebuild, reading the footer combos and the footer's
                    // active box.
                    fontName = cmbFontFooter.Text;
                    fontSize = (int)cmbFontSizeFooter.DataValue;
                    switch (GetActiveTextBoxAlign(EnumHFIdentifier.Footer))
                    {
                        case EnumAlign.Left:
                            newFontFooterLeft = new Font(fontName, fontSize, newFontFooterLeft.Style);
                            break;
                        case EnumAlign.Center:
                            newFontFooterCenter = new Font(fontName, fontSize, newFontFooterCenter.Style);
                            break;
                        case EnumAlign.Right:
                            newFontFooterRight = new Font(fontName, fontSize, newFontFooterRight.Style);
                            break;
                    }
                    break;
            }
        }

        /// <summary>ヘッダー/フッターのフォントをコントロールにセットする</summary>
        /// <param name="identifier"></param>
        /// <param name="ctrl"></param>
        private void SetFont(EnumHFIdentifier identifier, Control ctrl)
        {
            // The flag is raised before any control is touched and cleared in finally, so an
            // exception part way through does not leave later user edits ignored.
            isStopEvent = true;
            try
            {
                switch (identifier)
                {
                    case EnumHFIdentifier.Header:
                        // The entered box's Tag picks the part. Its font name, size and colour
                        // replace what the shared controls showed for the previously active part.
                        switch ((EnumAlign)ctrl.Tag)
                        {
                            case EnumAlign.Left:
                                cmbFontHeader.SelectedIndex = cmbFontHeader.Items.IndexOf(newFontHeaderLeft.Name);
                                cmbFontSizeHeader.DataValue = (decimal)newFontHeaderLeft.Size;
                                pnlForeColorHeader.BackColor = headerLeftForeColor;
                                break;
                            case EnumAlign.Center:
                                cmbFontHeader.SelectedIndex = cmbFontHeader.Items.IndexOf(newFontHeaderCenter.Name);
                                cmbFontSizeHeader.DataValue = (decimal)newFontHeaderCenter.Size;
                                pnlForeColorHeader.BackColor = headerCenterForeColor;
                                break;
                            case EnumAlign.Right:
                                cmbFontHeader.SelectedIndex = cmbFontHeader.Items.IndexOf(newFontHeaderRight.Name);
                                cmbFontSizeHeader.DataValue = (decimal)newFontHeaderRight.Size;
                                pnlForeColorHeader.BackColor = headerRightForeColor;
                                break;
                        }
                        break;
                    case EnumHFIdentifier.Footer:
                        switch ((EnumAlign)ctrl.Tag)
                        {
                            case EnumAlign.Left:
                                cmbFontFooter.SelectedIndex = cmbFontFooter.Items.IndexOf(newFontFooterLeft.Name);
                                cmbFontSizeFooter.DataValue = (decimal)newFontFooterLeft.Size;
                                pnlForeColorFooter.BackColor = footerLeftForeColor;
                                break;
                            case EnumAlign.Center:
                                cmbFontFooter.SelectedIndex = cmbFontFooter.Items.IndexOf(newFontFooterCenter.Name);
                                cmbFontSizeFooter.DataValue = (decimal)newFontFooterCenter.Size;
                                pnlForeColorFooter.BackColor = footerCenterForeColor;
                                break;
                            case EnumAlign.Right:
                                cmbFontFooter.SelectedIndex = cmbFontFooter.Items.IndexOf(newFontFooterRight.Name);
                                cmbFontSizeFooter.DataValue = (decimal)newFontFooterRight.Size;
                                pnlForeColorFooter.BackColor = footerRightForeColor;
                                break;
                        }
                        break;
                }
            }
            finally
            {
                isStopEvent = false;
            }
        }

        /// <summary>ヘッダー/フッターのアクティブ状態になったテキストボックスが左寄せ/中央寄せ/右寄せの何れなのか取得する</summary>
        /// <param name="identifier"></param>
        private EnumAlign GetActiveTextBoxAlign(EnumHFIdentifier identifier)
        {
            // Left is the fallback when no box carries the active colour, which matches the
            // designer marking the left boxes active from the start.
            EnumAlign ret = EnumAlign.Left;
            TextBox[] txts;
            if (identifier == EnumHFIdentifier.Header)
            {
                txts = new TextBox[3] { txtHeaderLeft, txtHeaderCenter, txtHeaderRight };
            }
            else
            {
                txts = new TextBox[3] { txtFooterLeft, txtFooterCenter, txtFooterRight };
            }
            // Color equality also compares how a colour was created, so the marker must be
            // assigned from an ARGB value like TXT_ACTIVE_COLOR. A named colour with the same
            // components would not match.
            foreach (TextBox txt in txts)
            {
                if (txt.BackColor == TXT_ACTIVE_COLOR)
                {
                    ret = (EnumAlign)txt.Tag;
                    break;
                }
            }
            return ret;
        }

        #endregion  // フォント関連のメソッド

        #region ページ番号/総ページ数読み込みイベントおよびメソッド

        /// <summary>
        /// ページ番号/総ページ数を追加ボタンのTagにボタンのタイプを保存しておく。
        /// クリックイベントでここで保存したタイプを読み込む。
        /// </summary>
        private void SetInsertPageButtonTag()
        {
            // btnInsertPage_Click unboxes these tags, so every button wired to it needs one.
            btnInsertPageNoHeader.Tag = EnumInsertPageType.HeaderPage;
            btnInsertPageMaxHeader.Tag = EnumInsertPageType.HeaderPageMax;
            btnInsertPageNoFooter.Tag = EnumInsertPageType.FooterPage;
            btnInsertPageMaxFooter.Tag = EnumInsertPageType.FooterPageMax;
        }

        /// <summary>ページ番号/総ページ数を追加ボタン</summary>
        private void btnInsertPage_Click(object sender, EventArgs e)
        {
            TextBox? txt = null;

            // The Tag fixes both the group and the marker. The marker is inserted as literal text
            // into that group's active box, and later use of the text decides what it stands for.
            switch ((EnumInsertPageType)((Control)sender).Tag)
            {
                case EnumInsertPageType.HeaderPage:
                    // アクティブなヘッダーテキストボックスに[&ページ番号]を挿入
                    txt = GetActiveTextBox(EnumHFIdentifier.Header);
                    InsertStringToTextBox(txt, "[&ページ番号]");
                    break;
                case EnumInsertPageType.HeaderPageMax:
                    // アクティブなヘッダーテキストボックスに[&ページ総数]を挿入
                    txt = GetActiveTextBox(EnumHFIdentifier.Header);
                    InsertStringToTextBox(txt, "[&ページ総数]");
                    break;
                case EnumInsertPageType.FooterPage:
                    // アクティブなフッターテキストボックスに[&ページ番号]を挿入
                    txt = GetActiveTextBox(EnumHFIdentifier.Footer);
                    InsertStringToTextBox(txt, "[&ページ番号]");
                    break;
                case EnumInsertPageType.FooterPageMax:
                    // アクティブなフッターテキストボックスに[&ページ総数]を挿入
                    txt = GetActiveTextBox(EnumHFIdentifier.Footer);
                    InsertStringToTextBox(txt, "[&ページ総数]");
                    break;
            }
        }

        /// <summary>
        /// 左寄せ/中央寄せ/右寄せの何れかアクティブ状態になったテキストボックスを取得する。
        /// 使用条件として、アクティブになったテキストボックスは背景色が黄色になることが前提。
        /// </summary>
        private TextBox? GetActiveTextBox(EnumHFIdentifier identifier)
        {
            // Returns null when no box in the group has the active colour. Unlike
            // GetActiveTextBoxAlign, there is no fallback here.
            TextBox? ret = null;
            TextBox[] txts;
            if (identifier == EnumHFIdentifier.Header)
            {
                txts = new TextBox[3] { txtHeaderLeft, txtHeaderCenter, txtHeaderRight };
            }
            else
            {
                txts = new TextBox[3] { txtFooterLeft, txtFooterCenter, txtFooterRight };
            }
            foreach (TextBox txt in txts)
            {
                if (txt.BackColor == TXT_ACTIVE_COLOR)
                {
                    ret = txt;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// 文字列の途中に[&ページ番号]または[&ページ総数]を挿入する。
        /// 選択文字が無い場合、挿入後は挿入した文字列の後ろにカーソルが行き、スクロールする。
        /// </summary>
        /// <param name="txt"></param>
        private void InsertStringToTextBox(TextBox txt, string value)
        {
            // 挿入後のテキストボックスのカーソル位置（選択開始位置の後ろの情報）
            int newStatrPos = txt.SelectionStart + value.Length;
            // The caret target is computed before Text is replaced, because assigning Text resets
            // the selection. For example, in "Page " with the caret at 5, the 8-character
            // page-number marker gives a target of 13. With a selection, the selected range is cut
            // and the marker is placed at its start: "abcXYZ" with XYZ selected becomes "abc"
            // followed by the marker.
            if (txt.SelectionLength > 0)
            {
                // テキストボックス内の文字列のうち、挿入選択文字が存在した場合
                txt.Text = txt.Text.Remove(txt.SelectionStart, txt.SelectionLength).Insert(txt.SelectionStart, value);
            }
            else
            {
                // テキストボックス内の文字列のうち、挿入選択文字が存在しない場合（カーソルが単純にある状態）
                txt.Text = txt.Text.Insert(txt.SelectionStart, value);
                // The caret is placed and scrolled into view, and the box is refocused because the
                // clicked button took focus. Refocusing raises the box's Enter handler, which
                // marks it active again and reloads its part into the shared font controls.
                txt.SelectionStart = newStatrPos;   // カーソル位置を挿入する文字の後ろに設定する。
                txt.ScrollToCaret();            // カーソル位置にスクロールする
                txt.Focus();                    // 入力フォーカスをセット
                // The caret is set again after Focus, with zero length, so it rests right after
                // the inserted marker with nothing selected.
                txt.SelectionStart = newStatrPos;
                txt.SelectionLength = 0;
            }
        }

        #endregion  // ページ番号/総ページ数読み込みイベントおよびメソッド
#pragma warning restore IDE1006
        #endregion  // フォームのイベント

        #region 外部参照メソッド


        /// <summary>呼び出し元のオブジェクトの情報をフォーム内にセットする</summary>
        /// <param name="obj"></param>
        public void SetObject(RGraphPaperPanel obj)
        {
            // Header values are loaded first. Footer values follow in the same order further down.
            chkUseHeader.Checked = obj.UseHeader;
            // Enabled is set directly because CheckedChanged fires only when Checked actually
            // changes. Loading a value equal to the current one would otherwise leave the group's
            // state as it was.
            grpHeader.Enabled = chkUseHeader.Checked;
            txtHeaderTop.DataValue = obj.HeaderTop;
            txtHeaderLeft.Text = obj.HeaderTextLeft;
            txtHeaderCenter.Text = obj.HeaderTextCenter;
            txtHeaderRight.Text = obj.HeaderTextRight;
            // These fields keep the panel's Font objects. GetFont and the font dialog later
            // replace them rather than edit them.
            newFontHeaderLeft = obj.HeaderFontLeft;
            newFontHeaderCenter = obj.HeaderFontCenter;
            newFontHeaderRight = obj.HeaderFontRight;
            isStopEvent = true;
            // The shared controls start on the left part, matching the left box the designer marks
            // active. isStopEvent keeps SelectedIndexChanged from rebuilding the left font with
            // the size combo's old value.
            cmbFontHeader.SelectedIndex = cmbFontHeader.Items.IndexOf(newFontHeaderLeft.Name);
            cmbFontSizeHeader.DataValue = (decimal)newFontHeaderLeft.Size;
            isStopEvent = false;
            headerLeftForeColor = obj.HeaderLeftForeColor;
            headerCenterForeColor = obj.HeaderCenterForeColor;
            headerRightForeColor = obj.HeaderRightForeColor;
            // The colour panel also shows the left part's colour, keeping it in step with the font
            // controls above.
            pnlForeColorHeader.BackColor = headerLeftForeColor;
            // The page start number is widened to decimal for the numeric box, whose designer
            // range is 1 to 999999.
            txtBeginPageNoHeader.DataValue = (decimal)obj.BeginPageNoHeader;

            // The footer is loaded the same way as the header: flag, enable state, height, texts,
            // fonts, left part shown, colours, then page start.
            chkUseFooter.Checked = obj.UseFooter;
            grpFooter.Enabled = chkUseFooter.Checked;
            txtFooterHeight.DataValue = obj.FooterHeight;
            txtFooterLeft.Text = obj.FooterTextLeft;
            txtFooterCenter.Text = obj.FooterTextCenter;
            txtFooterRight.Text = obj.FooterTextRight;
            newFontFooterLeft = obj.FooterFontLeft;
            newFontFooterCenter = obj.FooterFontCenter;
            newFontFooterRight = obj.FooterFontRight;
            isStopEvent = true;
            cmbFontFooter.SelectedIndex = cmbFontFooter.Items.IndexOf(newFontFooterLeft.Name);
            cmbFontSizeFooter.DataValue = (decimal)newFontFooterLeft.Size;
            isStopEvent = false;
            footerLeftForeColor = obj.FooterLeftForeColor;
            footerCenterForeColor = obj.FooterCenterForeColor;
            footerRightForeColor = obj.FooterRightForeColor;
            pnlForeColorFooter.BackColor = footerLeftForeColor;
            txtBeginPageNoFooter.DataValue = (decimal)obj.BeginPageNoFooter;
        }

        /// <summary>フォーム内の情報を呼び出し元のオブジェクトにセットする</summary>
        public void UpdateObject(RGraphPaperPanel obj)
        {
            // Fonts and colours are written from the fields, not the controls, because the shared
            // controls hold only the active part's values.
            obj.UseHeader = chkUseHeader.Checked;
            obj.HeaderTop = txtHeaderTop.DataValue;
            obj.HeaderTextLeft = txtHeaderLeft.Text;
            obj.HeaderTextCenter = txtHeaderCenter.Text;
            obj.HeaderTextRight = txtHeaderRight.Text;
            obj.HeaderFontLeft = newFontHeaderLeft;
            obj.HeaderFontCenter = newFontHeaderCenter;
            obj.HeaderFontRight = newFontHeaderRight;
            obj.HeaderLeftForeColor = headerLeftForeColor;
            obj.HeaderCenterForeColor = headerCenterForeColor;
            obj.HeaderRightForeColor = headerRightForeColor;
            // The numeric box value is cast back to int for the panel. The designer limits it to
            // whole numbers from 1 to 999999.
            obj.BeginPageNoHeader = (int)txtBeginPageNoHeader.DataValue;

            // Footer values are written back in the same order as the header values above.
            obj.UseFooter = chkUseFooter.Checked;
            obj.FooterHeight = txtFooterHeight.DataValue;
            obj.FooterTextLeft = txtFooterLeft.Text;
            obj.FooterTextCenter = txtFooterCenter.Text;
            obj.FooterTextRight = txtFooterRight.Text;
            obj.FooterFontLeft = newFontFooterLeft;
            obj.FooterFontCenter = newFontFooterCenter;
            obj.FooterFontRight = newFontFooterRight;
            obj.FooterLeftForeColor = footerLeftForeColor;
            obj.FooterCenterForeColor = footerCenterForeColor;
            obj.FooterRightForeColor = footerRightForeColor;
            obj.BeginPageNoFooter = (int)txtBeginPageNoFooter.DataValue;
        }

        #endregion  // 外部参照メソッド
    }
}
