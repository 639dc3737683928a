using System;
using TREX_2G_Programmer.Datatypes;
using System.Runtime.InteropServices;

namespace TREX_2G_Programmer.IO
{
    class Communication
    {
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

        public static uint readParamFromTrex2G(String tmpFile, uint param, uint length)
        {
            readFromTrex2G(tmpFile, param, length);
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

        public static Int32 catchRadioIDFromTrex2G()
        {
            return Communication.UnsafeNativeMethods.catch_radio_id(10);
        }

        public static UInt64 CatchLongRadioIDFromTrex2G()
        {
            return Communication.UnsafeNativeMethods.catch_long_radio_id(10);
        }


        public static uint getParamAreaSizeFromTrex2G(String tmpFile)
        {
            uint paramNbrInSets = readParamFromTrex2G(tmpFile, 0x3606, 2);
            uint nbrOfParamSets = readParamFromTrex2G(tmpFile, 0x2000 + paramNbrInSets, 2);

            uint lastSetInfoAddr = 0x2000 + paramNbrInSets + 2 + (nbrOfParamSets - 1) * 2;
            uint lastSetSize = readParamFromTrex2G(tmpFile, lastSetInfoAddr, 2);

            if (nbrOfParamSets > 0)
            {
                uint prmCntAddr = 0x2000 + paramNbrInSets + lastSetSize;
                uint nbrOfTxInLastSet = readParamFromTrex2G(tmpFile, prmCntAddr, 1);

                return paramNbrInSets + lastSetSize + 1 + nbrOfTxInLastSet * 2;
            }

            return paramNbrInSets + 2;
        }
    }
}
