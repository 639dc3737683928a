/*
 * Static helpers used across the program: scans over uint-keyed dictionaries, parsing and range
 * checks for decimal and hexadecimal text, a firmware-version test, screen-position arithmetic for
 * controls, and platform queries. The shell call returns the common documents folder. The registry
 * scan checks for the C++ runtime that NeatHID.dll needs, so the error text for a missing DLL can
 * say what to install.
 */
using TREX_2G_Programmer.IO;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;


namespace TREX_2G_Programmer
{
    class Util
    {
        [DllImport("shell32.dll")]
        private static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, uint dwFlags, [Out] StringBuilder pszPath);

        /// <summary>
        /// Returns 0 for an empty dictionary, the same result as when 0 is the largest key.
        /// </summary>
        public static uint dictMaxKey<T>(Dictionary<uint, T> dict) where T : class
        {
            uint k = 0;

            foreach (uint key in dict.Keys)
            {
                if (key > k)
                    k = key;
            }

            return k;
        }

        /// <summary>
        /// Scans every key in turn, so the cost grows with the dictionary size.
        /// </summary>
        public static bool dictHasKey<T>(Dictionary<uint, T> dict, uint key) where T : class
        {
            bool found = false;

            foreach (uint k in dict.Keys)
            {
                if (k == key)
                {
                    found = true;
                    break;
                }
            }

            return found;
        }

        public static void getAbsoluteLocation(Control ctrl, out int x, out int y)
        {
            x = 0;
            y = 0;

            // Adds the offset of the control and each ancestor to its parent; the loop stops
            // before the topmost control, so its own location is not counted.
            for (Control parent = ctrl; parent.Parent != null; parent = parent.Parent)
            {
                x += parent.Location.X;
                y += parent.Location.Y;
            }
        }

        public static bool parseDec(string nbr, out ulong dest)
        {
            return ulong.TryParse(nbr, out dest);
        }

        public static bool parseHex(string nbr, out ulong dest)
        {
            // Empty or null text counts as a valid 0, so callers that must reject empty input need
            // their own check.
            if (nbr == null || nbr.Length == 0)
            {
                dest = 0;
                return true;
            }

            return ulong.TryParse(nbr, NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out dest);
        }

        // NOTE!!! Use with caution. Does not check for empty field
        public static bool isHexLessEqualFFFF(string number)
        {
            ulong tmp;

            if (!parseHex(number, out tmp))
                return false;

            if (tmp < 0 || tmp > 0xFFFF)
                return false;

            return true;
        }

        public static bool isHexLessEqualFFFFFFFFFF(string number)
        {
            ulong tmp;

            if (!parseHex(number, out tmp))
                return false;

            if (tmp < 0 || tmp > 0xFFFFFFFFFF)
                return false;

            return true;
        }

        public static bool supportsAalrp(uint majorVersion, uint subVersion)
        {
            bool supports_aalrp_ver3 = false;
            // Version 3 supports it from sub-version 11: 3.10 gives false, 3.11 true, and any
            // major version above 3 gives true.
            if ((3 == majorVersion) && (subVersion >= 11))
                supports_aalrp_ver3 = true;

            bool supports_aalrp_ver4_or_above = false;
            if (majorVersion > 3)
                supports_aalrp_ver4_or_above = true;

            return supports_aalrp_ver3 || supports_aalrp_ver4_or_above;
        }


        public static string GetCommonDocumentsFolder()
        {
            const int CSIDL_COMMON_DOCUMENTS = 0x2e;
            const int MAX_PATH = 260;

            // The shell call writes into this buffer, sized to the classic maximum path length.
            StringBuilder path = new StringBuilder(MAX_PATH);
            SHGetFolderPath(IntPtr.Zero, CSIDL_COMMON_DOCUMENTS, IntPtr.Zero, 0, path);
            return path.ToString();
        }

        public static void handleDllNotFoundException(DllNotFoundException dlle)
        {
            // Only failures naming NeatHID.dll get the detailed message; any other missing DLL
            // shows the exception text as it is.
            if (dlle.Message.Contains("NeatHID.dll"))
            {
                String errMsg = "Could not load NeatHID.dll which is needed for USB communication with TREX 2G.";
                if (!VC2008RedistFound())
                    errMsg += "\n\n" +
                        "NeatHID.dll requires Microsoft Visual C++ 2008 runtime. If missing, please download and install the redistributable package from Microsoft.";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show(dlle.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static bool VC2008RedistFound()
        {
            // Each subkey here is one installed product, identified by its DisplayName value.
            string uninstallKeyPath = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";

            var uninstallKey = Registry.LocalMachine.OpenSubKey(uninstallKeyPath);
            string[] productKeyNames = uninstallKey.GetSubKeyNames();
            uninstallKey.Close();

            foreach (var productKeyName in productKeyNames)
            {
                var productKey = Registry.LocalMachine.OpenSubKey(uninstallKeyPath + "\\" + productKeyName);
                string displayName = productKey.GetValue("DisplayName") as string;
                productKey.Close();
                // Matches by substring, so any edition or build whose display name contains the
                // phrase counts.
                if (displayName != null && displayName.Contains("Microsoft Visual C++ 2008 Redistributable"))
                    return true;
            }
            return false;
        }
    }
}
