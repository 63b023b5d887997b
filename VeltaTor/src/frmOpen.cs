/*
 * Lists the label layouts found in the layout folder and lets the user filter, rename, copy,
 * delete, create or pick one, closing with OK when a layout should be opened. Every list action
 * works on the selected name and rebuilds the list through SetDataFolderPath afterwards. dataFile
 * holds the name of the layout the owning frmMain has open, and IsOpend compares the selection
 * against it. Before renaming, copying, deleting or reopening that layout, the form asks for
 * confirmation and may call SaveFile, InitData or GetLabelDataName on the Owner, which must
 * therefore be a frmMain. GetFileAllPath supplies the full set of files that make up one layout,
 * so delete and copy act on the layout file and its printer files together.
 */
using CustomComponent;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VeltaTor
{
    /// <summary>
    /// ファイルを開くフォーム
    /// </summary>
    public partial class frmOpen : Form
    {
        #region メッセージ定数

        private const string MSG001 = "ファイル削除";
        private const string MSG002 = "削除すると元に戻せません。削除しますか？";
        private const string MSG003 = "ファイル複製";
        private const string MSG004 = "複製しました。";
        private const string MSG005 = "ファイルを開く";
        private const string MSG006 = "既に開いているファイルです。開きなおしますか？\n開きなおした場合、編集中の内容は破棄されます。";
        private const string MSG007 = "現在、開いているファイルです。削除しますか？";
        private const string MSG008 = "複製元のファイルは開かれています。\n保存してから複製を行いますか？";
        private const string MSG009 = "名称変更";
        private const string MSG010 = "現在、開かれているファイルです。\n名称変更を行うには変更を保存する必要があります。\n保存しますか？";

        #endregion

        /// <summary>
        /// メッセージ定数
        /// </summary>
        private const string ERR001 = "ファイル削除";
        private const string ERR002 = "削除に失敗しました。";
        private const string ERR003 = "ファイル複製";
        private const string ERR004 = "複製に失敗しました。";


        /// <summary>
        /// 新規の場合true
        /// </summary>
        private bool isNew;
        /// <summary>
        /// 新規ファイル名称
        /// </summary>
        private string newFile = "";
        /// <summary>
        /// 検索文字列
        /// </summary>
        private string searchString = "";
        /// <summary>
        /// Set to false after the open layout is deleted, which changes the cancel button's
        /// caption.
        /// </summary>
        private bool isCloseDisp = true;
        /// <summary>
        /// 閉じるボタン名称表示
        /// </summary>
        public bool IsCloseDisp
        {
            get
            {
                return isCloseDisp;
            }
            set
            {
                isCloseDisp = value;
                if (isCloseDisp)
                {
                    btnCancel.Text = "閉じる";
                }
                else
                {
                    btnCancel.Text = "終了";
                }
            }
        }

        /// <summary>
        /// ラベルデータ保存先
        /// </summary>
        private string layoutDataFolderPath = "";
        public string LayoutDataFolderPath
        {
            get
            {
                return layoutDataFolderPath;
            }
            set
            {
                // Setting this reloads the list right away, so assign DataFile first if the open
                // layout should be preselected.
                layoutDataFolderPath = value;

                SetDataFolderPath(layoutDataFolderPath);
            }
        }

        public string GetLayoutDataFilePath
        {
            get
            {
                // newFile is joined to the folder as a bare name with .sb8 added. The other branch
                // returns the selected entry's existing .sb8 or .sb6 path.
                if (isNew)
                {
                    return layoutDataFolderPath + Path.DirectorySeparatorChar + newFile + ".sb8";
                }
                else
                {
                    return GetOpenFilePath();
                }
            }
        }

        /// <summary>
        /// プリンターデータ保存先
        /// </summary>
        private string printerDataFolderPath = "";
        public string PrinterDataFolderPath
        {
            get
            {
                return printerDataFolderPath;
            }
            set
            {
                printerDataFolderPath = value;
            }
        }

        /// <summary>
        /// 開きたいデータファイル
        /// </summary>
        private string dataFile = "";
        public string DataFile
        {
            get
            {
                return dataFile;
            }
            set
            {
                dataFile = value;
            }
        }

        public bool IsNewLabel  // 新規作成して開く
        {
            get
            {
                return isNew;
            }
            set
            {
                isNew = value;
            }
        }

        public frmOpen()
        {
            InitializeComponent();
        }

        private void lstName_DoubleClick(object sender, EventArgs e)
        {
            // A false result means the list was empty or the user declined to reopen the open
            // layout, and the form stays open.
            if (!CheckOpenFile())
            {
                return;
            }

            // 開く(OK)
            this.DialogResult = DialogResult.OK;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // With an empty list there is nothing to filter.
            if (lstName.Items.Count <= 0)
            {
                return;
            }

            using (frmOpenSearch form = new frmOpenSearch())
            {
                form.SearchString = searchString;

                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // The last search text is kept, so the next search dialog starts with it.
                searchString = form.SearchString;
            }

            // 対象配列を作成
            string[] array = lstName.Items.Cast<string>().ToArray();
            lstName.Items.Clear();
            // Filtering uses the names already in the list, not the folder, so each search narrows
            // the previous result. btnAll reloads the full list. An empty search text keeps every
            // item, because every string starts with "".
            lstName.Items.AddRange(Array.FindAll<string>(array, s => s.StartsWith(searchString)));
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            SetDataFolderPath(layoutDataFolderPath);
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            if (lstName.Items.Count <= 0)
            {
                return;
            }

            // Worked out before any saving, since the rename dialog can change which name is open.
            bool isOpen = IsOpend();

            if (isOpen)
            {
                // Saving is required here, unlike copy, so declining ends the rename.
                if (((frmMain)Owner).IsUpdateData())
                {
                    if (MessageBox.Show(MSG010, MSG009, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }

                    if (!((frmMain)Owner).SaveFile(false))
                    {
                        return;
                    }
                }
            }

            using (frmOpenChangeName form = new frmOpenChangeName())
            {
                form.LayoutDataFilePath = GetOpenFilePath();
                form.PrinterDataFolderPath = printerDataFolderPath;
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                SetDataFolderPath(layoutDataFolderPath);

                string str = Path.GetFileName(form.LayoutDataFilePath);
                // Removes the four-character extension. For example, "Label1.sb8" gives "Label1",
                // and ".sb6" is also four characters.
                str = str.Substring(0, str.Length - 4);

                // If the new name is not in the reloaded list, IndexOf gives -1, which clears the
                // selection.
                lstName.SelectedIndex = lstName.Items.IndexOf(str);
                if (isOpen)
                {
                    // Keeps IsOpend true for the renamed layout and tells the owner its new name.
                    dataFile = str;
                    ((frmMain)Owner).GetLabelDataName = dataFile;
                }
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (lstName.Items.Count <= 0)
            {
                return;
            }

            if (IsOpend())
            {
                if (((frmMain)Owner).IsUpdateData())
                {
                    // Yes saves first, No copies the files as they are on disk, and Cancel stops.
                    DialogResult result = MessageBox.Show(MSG008, MSG003, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                    else if (result == DialogResult.Yes)
                    {
                        if (!((frmMain)Owner).SaveFile(false))
                        {
                            return;
                        }
                    }
                }
            }

            int cnt = 0;
            // The copy name is always built from the .sb8 path, even when only a .sb6 file exists.
            string path = GetFilePath();
            string folderName = Path.GetDirectoryName(path) + Path.DirectorySeparatorChar;
            string fileName = Path.GetFileNameWithoutExtension(path);
            string extName = Path.GetExtension(path);
            fileName = fileName + " コピー(";
            string newFileName = "";
            // Tries "Name コピー(1)", then "Name コピー(2)", and so on, until no layout file of that
            // name exists. Once the counter exceeds the list's item count, the copy fails with an
            // error message.
            while (true)
            {
                cnt++;

                newFileName = fileName + cnt.ToString() + ")";

                // Only the layout file is checked, as .sb8 and as .sb6 (a .sb6-only layout is
                // copied as .sb6), so printer files of an earlier copy with the same name are
                // overwritten.
                if (File.Exists(folderName + newFileName + extName) || File.Exists(folderName + newFileName + ".sb6"))
                {
                    if (cnt > lstName.Items.Count)
                    {
                        MessageBox.Show(ERR004, MSG003, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    continue;
                }
                else
                {
                    break;
                }
            }

            foreach (string fn in GetFileAllPath())
            {
                // Paths from GetFileAllPath that do not exist are skipped, so missing printer
                // files are not an error.
                if (File.Exists(fn))
                {
                    string fullPath = Path.GetDirectoryName(fn);
                    // For "X.prt.printerName" and "X.tmp.printerName", the extension is
                    // ".printerName", so both map to the new name plus ".prt.printerName". Since
                    // overwrite is true, the later one in the list wins. ".tmp" files match no
                    // branch and are not copied.
                    string ext = Path.GetExtension(fn.ToString());

                    if (ext == ".sb8" || ext == ".sb6" || ext == ".prt")
                    {
                        File.Copy(fn, Path.Combine(fullPath, newFileName + ext), true);
                    }
                    else if (ext == ".printerName")
                    {
                        File.Copy(fn, Path.Combine(fullPath, newFileName + ".prt.printerName"), true);
                    }
                }
            }

            SetDataFolderPath(layoutDataFolderPath);

            // Selects the new copy in the reloaded list.
            lstName.SelectedIndex = lstName.Items.IndexOf(newFileName);

            MessageBox.Show(MSG004, MSG003, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstName.Items.Count <= 0)
            {
                return;
            }

            if (MessageBox.Show(MSG002, MSG001, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // The second warning appears only when the selected layout is the one being edited.
            bool isOpen = IsOpend();
            if (isOpen)
            {
                if (MessageBox.Show(MSG007, MSG001, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }
            }

            try
            {
                var files = this.GetFileAllPath();
                // Deletes only the files that exist. If a delete fails, the files removed before
                // the failure stay deleted, and the catch shows an error.
                for (int i = 0; i < files.Count; i++)
                {
                    if (File.Exists(files[i].ToString()))
                    {
                        File.Delete(files[i].ToString());
                    }
                }

                // Clears the owner's data and forgets the open name, so the reloaded list no
                // longer treats any entry as open.
                if (isOpen)
                {
                    ((frmMain)Owner).InitData();
                    IsCloseDisp = false;
                    dataFile = "";
                }
            }
            catch
            {
                MessageBox.Show(ERR002, MSG001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reloads on success and on failure, so the list matches what is left on disk.
            SetDataFolderPath(layoutDataFolderPath);
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            using (frmOpenSaveFolder form = new frmOpenSaveFolder())
            {
                form.LayoutDataFolderPath = layoutDataFolderPath;
                form.PrinterDataFolderPath = printerDataFolderPath;
                form.ShowDialog(this);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            using (frmOpenNew form = new frmOpenNew())
            {
                form.LayoutDataFolderPath = layoutDataFolderPath;
                form.PrinterDataFolderPath = printerDataFolderPath;
                // The new layout always gets the .sb8 extension.
                form.DataFileExt = ".sb8";
                form.ShowOpenDataFolderButton = false;
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // Read back later by GetLayoutDataFilePath, which adds the folder and ".sb8".
                newFile = form.GetFilePath();
            }

            // Closing with OK while isNew is true makes GetLayoutDataFilePath return the new file
            // instead of the selection.
            isNew = true;
            // 開く(OK)
            this.DialogResult = DialogResult.OK;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The form closes with OK only when CheckOpenFile passes; otherwise it stays open.
            if (CheckOpenFile())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 相対パスを取得（.sb8優先、なければ.sb6）
        /// </summary>
        private string GetOpenFilePath()
        {
            // まず.sb8を探す
            string sb8Path = Path.Combine(layoutDataFolderPath, lstName.SelectedItem?.ToString() + ".sb8");
            // With no selection, both paths end in just the extension. If neither file exists, the
            // .sb6 path is returned anyway.
            string sb6Path = Path.Combine(layoutDataFolderPath, lstName.SelectedItem?.ToString() + ".sb6");
            
            if (File.Exists(sb8Path))
            {
                return sb8Path;
            }
            else
            {
                // .sb8がなければ.sb6を使用
                return sb6Path;
            }
        }

        /// <summary>
        /// 相対パスを取得
        /// </summary>
        private string GetFilePath()
        {
            // Always the .sb8 path, whether or not that file exists.
            return Path.Combine(layoutDataFolderPath, lstName.SelectedItem?.ToString() + ".sb8");
        }

        private ArrayList GetFileAllPath()
        {
            ArrayList al = new ArrayList();

            // .sb8を優先、なければ.sb6
            string sb8Path = layoutDataFolderPath + Path.DirectorySeparatorChar + lstName.SelectedItem?.ToString() + ".sb8";
            // The .sb8 path is always added. The .sb6 path is added only when no .sb8 exists, so a
            // layout with both files touches only the .sb8.
            al.Add(sb8Path);
            
            if (!File.Exists(sb8Path))
            {
                // .sb8がなければ.sb6も対象に
                al.Add(layoutDataFolderPath + Path.DirectorySeparatorChar + lstName.SelectedItem?.ToString() + ".sb6");
            }
            
            // The printer files live in the printer folder and share the layout's name. Callers
            // check File.Exists for each path.
            al.Add(printerDataFolderPath + Path.DirectorySeparatorChar + lstName.SelectedItem?.ToString() + ".prt");
            al.Add(printerDataFolderPath + Path.DirectorySeparatorChar + lstName.SelectedItem?.ToString() + ".prt.printerName");
            al.Add(printerDataFolderPath + Path.DirectorySeparatorChar + lstName.SelectedItem?.ToString() + ".tmp");
            al.Add(printerDataFolderPath + Path.DirectorySeparatorChar + lstName.SelectedItem?.ToString() + ".tmp.printerName");

            return al;
        }

        /// <summary>
        /// データフォルダの中身を取得してリストに格納
        /// </summary>
        private void SetDataFolderPath(string fullPath)
        {
            // An empty path leaves the list as it is.
            if (fullPath.Length <= 0)
            {
                return;
            }

            List<string> fileNames = Directory.EnumerateFiles(fullPath)
                    .Where(file => file.ToLower().EndsWith(".sb8") || file.ToLower().EndsWith(".sb6"))
                    .ToList();

            lstName.Items.Clear();
            foreach (var item in fileNames)
            {
                string name = Path.GetFileNameWithoutExtension(item);
                
                // 既にリストに追加されているかチェック（.sb8/.sb6の同時存在対策）
                if (lstName.Items.IndexOf(name) < 0)
                {
                    lstName.Items.Add(name);
                }
            }
            // Turning on Sorted orders the items already added, so index lookups must come after
            // this line.
            lstName.Sorted = true;
            if (lstName.Items.Count > 0)
            {
                // Selects the open layout if it is listed, otherwise the first entry. An empty
                // list gets no selection.
                int index = lstName.Items.IndexOf(dataFile);
                if (index < 0)
                {
                    lstName.SelectedIndex = 0;
                }
                else
                {
                    lstName.SelectedIndex = index;
                }
            }
        }

        private bool CheckOpenFile()
        {
            if (lstName.Items.Count <= 0)
            {
                // 開かないでください
                this.DialogResult = DialogResult.None;
                return false;
            }

            if (IsOpend())
            {
                if (MessageBox.Show(MSG006, MSG005, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    // 開かないでください
                    this.DialogResult = DialogResult.None;
                    return false;
                }
            }
            return true;
        }

        private bool IsOpend()
        {
            // With no selection, the cast gives null, which never equals dataFile, since dataFile
            // is at least "".
            return (string)lstName.SelectedItem == dataFile;
        }
    }
}
