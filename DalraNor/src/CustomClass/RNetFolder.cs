/*
 * Connects to a network share with given credentials through the Windows networking functions in
 * mpr.dll. AccessNetworkFolder describes the share by its path, with no local name, forcibly
 * cancels any existing connection to that path, then adds a new connection with the user and
 * password. It returns the result code of the add call, where 0 means success.
 */
using System;
using System.Runtime.InteropServices;

namespace CustomClass
{
    public static class RNetFolder
    {
        /// <summary>
        /// Laid out to match the NETRESOURCE structure that WNetAddConnection2 reads; the string
        /// fields are passed as UTF-16 pointers.
        /// </summary>
        public struct StNetResource
        {
            public int dwScope;
            public int dwType;
            public int dwDisplayType;
            public int dwUsage;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpLocalName;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpRemoteName;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpComment;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpProvider;
        };
        [DllImport("mpr.dll", EntryPoint = "WNetAddConnection2", CharSet = CharSet.Unicode)]
        private static extern int WNetAddConnection2(ref StNetResource lpNetResource, string lpPassword, string lpUsername, int dwFlags);
        [DllImport("mpr.dll", EntryPoint = "WNetCancelConnection2", CharSet = CharSet.Unicode)]
        private static extern int WNetCancelConnection2(string lpName, int dwFlags, bool fForce);

        /// *********************************************************
        /// <summary>
        ///ネットワークフォルダに接続し、資格情報を設定する
        /// </summary>
        /// *********************************************************
        public static int AccessNetworkFolder(string path, string user, string pass)
        {
            StNetResource stNetResource;
            stNetResource = new StNetResource
            {
                dwScope = 0,
                dwType = 1,
                dwDisplayType = 0,
                dwUsage = 0,
                lpLocalName = null,
                lpRemoteName = path,
                lpProvider = null
            };
            //指定したネットワークフォルダへの接続を解除する
            int ret =-9999;
            try
            {
                // The cancel result is overwritten, so only the add result is returned, and a
                // failed cancel does not stop the add.
                ret = WNetCancelConnection2(path, 0, true);
                //指定したネットワークフォルダへ、ユーザー情報を設定して資格情報に接続する
                ret = WNetAddConnection2(ref stNetResource, pass, user, 0);
            }
            catch (Exception ex) 
            {
                // If a call throws, the message is shown in a dialog and ret keeps -9999 or the
                // cancel result, depending on which call failed.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return ret;
        }
    }
}
