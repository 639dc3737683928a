/*
 * Wraps the functions exported by NeatHID.dll as static methods so the rest of the program can
 * talk to the unit without calling native code directly. Transfers go through files: a read copies
 * a span of device memory starting at an address into a file, and a write sends a file's contents
 * to an address. readParamFromTrex2G builds on this by reading a few bytes into a scratch file and
 * parsing them as a number. getParamAreaSizeFromTrex2G chains several of those reads, using each
 * result to compute the next address.
 */
using System;
using TREX_2G_Programmer.Core;
using TREX_2G_Programmer.Datatypes;
using System.Runtime.InteropServices;

namespace TREX_2G_Programmer.IO
{
    class Communication
    {
        /// <summary>
        /// Status code the native calls return on success; readParamFromTrex2G compares against it.
        /// </summary>
        public const Int32 NEATHID_NO_ERROR = 0;

        internal static class UnsafeNativeMethods
        {
            [DllImport("NeatHID.dll")]
            public static extern Int32 connect();

            [DllImport("NeatHID.dll")]
            public static extern void disconnect();

            [DllImport("NeatHID.dll")]
            public static extern Int32 write_from_file(String abs_path, UInt32 addr);

            [DllImport("NeatHID.dll")]
            public static extern Int32 read_to_file(String abs_path, UInt32 addr, UInt32 nbr_bytes);

            [DllImport("NeatHID.dll")]
            public static extern Int32 rtc_update();

            [DllImport("NeatHID.dll")]
            public static extern Int32 reset_unit();

            [DllImport("NeatHID.dll")]
            public static extern Int32 refresh_parameters();

            [DllImport("NeatHID.dll")]
            public static extern Int32 catch_radio_id(byte timeout);

            [DllImport("NeatHID.dll")]
            public static extern UInt64 catch_long_radio_id(byte timeout);

        }

        public static Int32 connect()
        {
            return Communication.UnsafeNativeMethods.connect();
        }

        public static void disconnect()
        {
            Communication.UnsafeNativeMethods.disconnect();
        }

        public static Int32 readFromTrex2G(String targetPath, UInt32 addr, UInt32 length)
        {
            return Communication.UnsafeNativeMethods.read_to_file(targetPath, addr, length);
        }

        public static Int32 writeToTrex2G(String sourcePath, UInt32 addr)
        {
            return Communication.UnsafeNativeMethods.write_from_file(sourcePath, addr);
        }

        /// <summary>
        /// Returns 0 when the transfer fails, so a failed read looks the same as a stored value of
        /// 0. The file at tmpFile is overwritten on each call.
        /// </summary>
        public static uint readParamFromTrex2G(String tmpFile, uint param, uint length)
        {
            if (readFromTrex2G(tmpFile, param, length) != NEATHID_NO_ERROR)
                return 0;
            return FileIO.readNumber(tmpFile, (int)length);
        }

        public static Int32 setTimeFromWindows()
        {
            return Communication.UnsafeNativeMethods.rtc_update();
        }

        public static Int32 resetUnit()
        {
            return Communication.UnsafeNativeMethods.reset_unit();
        }

        public static Int32 refreshParameters()
        {
            return Communication.UnsafeNativeMethods.refresh_parameters();
        }

        /// <summary>
        /// Passes 10 as the native timeout byte; the return value is handed back unchanged.
        /// </summary>
        public static Int32 catchRadioIDFromTrex2G()
        {
            return Communication.UnsafeNativeMethods.catch_radio_id(10);
        }

        public static UInt64 CatchLongRadioIDFromTrex2G()
        {
            return Communication.UnsafeNativeMethods.catch_long_radio_id(10);
        }


        /// <summary>
        /// Follows the menu-text table to find where the parameter area ends. Offsets in the table
        /// are relative to PARAMETERS_BASE_ADDR. Example: table offset 0x100 with 3 texts gives the
        /// last text's offset at base+0x106; if that offset is 0x20 and the length byte at
        /// base+0x120 is 5, the size is 0x100+0x20+1+5*2 = 0x12B.
        /// </summary>
        public static uint getParamAreaSizeFromTrex2G(String tmpFile)
        {
            uint menuTextsOffset = readParamFromTrex2G(tmpFile, Constants.getParamAddr(Constants.PARAM_ASSISTANCE_MENU_TEXTS_POINTER), 2);
            uint nbrOfMenuTexts = readParamFromTrex2G(tmpFile, Constants.PARAMETERS_BASE_ADDR + menuTextsOffset, 2);

            // Skips the two-byte count, then indexes the two-byte offset entries to reach the last
            // one.
            uint lastTextOffsetAddr = Constants.PARAMETERS_BASE_ADDR + menuTextsOffset + 2 + (nbrOfMenuTexts - 1) * 2;
            uint lastTextOffset = readParamFromTrex2G(tmpFile, lastTextOffsetAddr, 2);

            if (nbrOfMenuTexts > 0)
            {
                uint lastTextLengthAddr = Constants.PARAMETERS_BASE_ADDR + menuTextsOffset + lastTextOffset;
                uint lastTextLength = readParamFromTrex2G(tmpFile, lastTextLengthAddr, 1);

                // One byte for the length, then two bytes for each unit of the length.
                return menuTextsOffset + lastTextOffset + 1 + lastTextLength * 2;
            }

            // Without any texts, the area ends just after the two-byte count.
            return menuTextsOffset + 2;
        }
    }
}
