/*
 * Collects static helpers: suspending and resuming control repainting through WM_SETREDRAW,
 * reading and writing values under HKEY_CURRENT_USER, saving and restoring the clipboard around
 * other work, and small conversions for floats and line breaks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace CustomClass
{
    public static class RCommon
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd,
            int msg, int wParam, int lParam);
        public const Int32 WM_SETREDRAW = 11;

        public const int Win32False = 0;
        public const int Win32True = 1;

        /// <summary>
        /// Holds the object from the last BackupClipboard call; RestoreClipboard puts it back, or
        /// clears the clipboard when no backup was taken.
        /// </summary>
        private static IDataObject backupClibboardData;

        /// <summary>
        /// ディスプレイ倍率を取得または設定する
        /// </summary>
        public static float DisplayRate { get; set; }

        /// <summary>
        /// レジストリ情報を取得する
        /// </summary>
        /// <param name="key"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static object LoadRegistry(string key, string name, object defaultValue)
        {
            object value = defaultValue;

            // The key is opened writable although it is only read. A missing key or value returns
            // defaultValue, and an exception from GetValue is swallowed, which also leaves
            // defaultValue. Errors while opening the key occur outside the try and reach the
            // caller.
            using (RegistryKey parent = Registry.CurrentUser.OpenSubKey(key, true))
            {
                if (parent != null)
                {
                    try
                    {
                        value = parent.GetValue(name);
                        if (value == null)
                        {
                            value = defaultValue;
                        }
                    }
                    catch { }
                }
            }
            return value;
        }

        /// <summary>
        /// レジストリ情報を保存する
        /// </summary>
        /// <param name="key"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public static void SaveRegistry(string key, string name, object value)
        {
            // CreateSubKey opens the key or creates it with any missing parents; SetValue picks
            // the registry type from the value, storing an int as a DWORD and a string as a string
            // value.
            using (RegistryKey parent = Registry.CurrentUser.CreateSubKey(key))
            {
                parent.SetValue(name, value);
            }
        }

        /// <summary>
        /// レジストリ情報を保存する
        /// </summary>
        /// <param name="key"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public static void SaveRegistry(string key, string name, object value, RegistryValueKind kind)
        {
            using (RegistryKey parent = Registry.CurrentUser.CreateSubKey(key))
            {
                // This overload forces the stored type; without it, a long would be stored as text
                // rather than as a QWORD.
                parent.SetValue(name, value, kind);
            }
        }

        /// <summary>
        /// フォームの再描画は中止する
        /// </summary>
        public static void BeginUpdate(IntPtr handle)
        {
            // Sends false to stop the window from repainting; every BeginUpdate needs a matching
            // EndUpdate with the same handle, or the control stays frozen.
            SendMessage(handle, WM_SETREDRAW, Win32False, 0);
        }

        /// <summary>
        /// 再描画可能にする
        /// </summary>
        public static void EndUpdate(IntPtr handle)
        {
            // Re-enabling redraw does not repaint by itself, so the caller usually invalidates or
            // refreshes the control afterwards.
            SendMessage(handle, WM_SETREDRAW, Win32True, 0);
        }

        /// <summary>
        /// 処理前のクリップボードデータを退避する
        /// </summary>
        public static void BackupClipboard()
        {
            IDataObject source = System.Windows.Forms.Clipboard.GetDataObject();
            backupClibboardData = null;
            if (source != null)
            {
                DataObject copy = new DataObject();
                foreach (string format in source.GetFormats(false))
                {
                    try
                    {
                        object data = source.GetData(format, false);
                        if (data != null)
                        {
                            copy.SetData(format, false, data);
                        }
                    }
                    catch { }
                }
                backupClibboardData = copy;
            }
        }
        
        /// <summary> 
        /// 処理前のクリップボードデータを復元する
        /// </summary>
        public static void RestoreClipboard()
        {
            // 退避データがある
            if (backupClibboardData != null)
            {
                System.Windows.Forms.Clipboard.SetDataObject(backupClibboardData);
            }
            else
            {
                Clipboard.Clear();
            }
        }

        /// <summary>
        /// floatを文字列経由してdouble型として出力する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static double FloatToDouble(float value)
        {
            // The float's shortest string form is parsed as a double, so 0.1f becomes 0.1 rather
            // than the 0.100000001490116 a direct cast gives; both steps use the current culture,
            // so the round trip stays consistent.
            return double.Parse(value.ToString());
        }


        /// <summary>
        /// 改行コードのCR、LFの前処理
        /// </summary>
        /// <param name="input">入力文字列</param>
        /// <returns>CR-LF改行のみ入っている文字列</returns>
        public static string ChangeCRLF(string input)
        {
            // CRが前にないLFを全てCR+LFにする
            input = System.Text.RegularExpressions.Regex.Replace(input, @"(?<!\r)\n", "\r\n");
            // LFが後ろにないCRを全てCR+LFにする
            input = System.Text.RegularExpressions.Regex.Replace(input, @"\r(?!\n)", "\r\n");
            // After both passes every line break is CR+LF: "a\nb\rc\r\n" becomes
            // "a\r\nb\r\nc\r\n", and existing CR+LF pairs are left as they are.
            return input;
        }
    }
}
