/*
 * GetDisplayRate: run by VeltaTor at start as `GetDisplayRate.exe "<key>" "<name>"`. Stores the
 * display's scale factor (screen DPI / 96, e.g. "1.25", invariant culture) as a string value
 * <name> under HKEY_CURRENT_USER\<key>, which VeltaTor then reads into RCommon.DisplayRate.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Globalization;

namespace GetDisplayRate
{
    static class Program
    {
        static void Main(string[] args)
        {
            float rate;
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                rate = g.DpiX / 96f;
            }

            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(args[0]))
            {
                key.SetValue(args[1], rate.ToString(CultureInfo.InvariantCulture));
            }
        }
    }
}
