/*
 * Drives a unit over USB through the native NeatHID.dll. Each public method opens its own
 * connection and makes one or a few native calls. A nonzero native result shows a localized error
 * box from TagContainer.Tags, disconnects if a connection was open, and returns false (or 0 for
 * readByteFromTREX2G). Changing bytes in the readonly-1 block goes through the scratch file
 * ro1.bin in workDir. The block is read into that file, bytes are patched with a FileStream, and
 * the file is written back to the same address, then deleted. Calls do not share a connection, so
 * callers need no particular call order.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using TREX_2G_Programmer.Texts;

namespace TREX_2G_Programmer.IO
{
    class Programming
    {
        /// <summary>
        /// These are absolute unit addresses passed straight to the native calls.
        /// PARAMETERS_BASEADDR and EXTFLASH_BASEADDR repeat Constants.PARAMETERS_BASE_ADDR and
        /// Constants.EXTFLASH_BASE_ADDR. They are static fields, not const, so they can be
        /// reassigned.
        /// </summary>
        public static UInt32 APPLICATION_BASEADDR = 0x00010000;
        public static UInt32 PARAMETERS_BASEADDR  = 0x00002000;
        public static UInt32 EXTFLASH_BASEADDR    = 0x30000000;

        // These shall only be read by PC
        private static UInt32 READONLY1_START     = 0x00003400;
        /// <summary>
        /// Readonly-1 is 0x20 = 32 bytes starting at 0x3400. Within that copy, byte 5 holds the app
        /// status, which programExtflash sets to APPSTATUS_CONFIG_LOADED (3). Bytes 6..8 hold the
        /// 24-bit serial written by writeSerialNbr. Both positions are relative to READONLY1_START.
        /// </summary>
        private static UInt32 READONLY1_LEN       = 0x00000020;
        private static UInt32 APPSTATUS_POS_IN_RO1 = 0x00000005;
        private static Byte   APPSTATUS_CONFIG_LOADED = 3;
        private static UInt32 SERIAL_POS_IN_RO1    = 0x00000006;
        /// <summary>
        /// The second read-only block is 16 bytes at 0x3470, which is
        /// getParamAddr(Constants.PARAMETERS_READONLY2_START).
        /// </summary>
        private static UInt32 READONLY2_START     = 0x00003470;
        private static UInt32 READONLY2_LEN       = 0x00000010;

        // Different commands that can be sent to unit
        private static UInt32 CMD_START_APPLICATION               = 0x00000016;
        /// <summary>
        /// Command codes for send_message. In this class only CMD_START_APPLICATION is sent, by
        /// setAppstatusLoaded.
        /// </summary>
        private static UInt32 CMD_SET_TEST_COMPLETED              = 0x00000065;

        /// <summary>
        /// P/Invoke entry points in NeatHID.dll. Callers treat an int result of 0 as success and
        /// anything else as failure. Path strings are marshalled with the default ANSI character
        /// set.
        /// </summary>
        internal static class UnsafeNativeMethods
        {
            [DllImport("NeatHID.dll")]
            public static extern int connect();

            [DllImport("NeatHID.dll")]
            public static extern void disconnect();

            [DllImport("NeatHID.dll")]
            public static extern int write_from_file(string abs_path, UInt32 addr);

            /// <summary>
            /// Copies nbr_bytes of unit memory starting at addr into the file at abs_path.
            /// write_from_file does the reverse, sending a whole file to addr.
            /// </summary>
            [DllImport("NeatHID.dll")]
            public static extern int read_to_file(string abs_path, UInt32 addr, UInt32 nbr_bytes);

            [DllImport("NeatHID.dll")]
            public static extern int rtc_update();

            [DllImport("NeatHID.dll")]
            public static extern int reset_unit();

            [DllImport("NeatHID.dll")]
            public static extern int send_message(UInt32 cmd, UInt32 data);
        }
        
        // Try to connect usb cable
        public static bool tryConnect()
        {
            // This is only a probe: a successful connection is closed again at once. A true result
            // therefore does not hold a connection for later calls.
            if (UnsafeNativeMethods.connect() != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-COULD_NOT_CONNECT"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            UnsafeNativeMethods.disconnect();
            return true;
        }

        // Synchronize unit clock to PC clock
        public static bool sendSystemTime()
        {
            if (UnsafeNativeMethods.connect() != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-COULD_NOT_CONNECT"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // rtc_update takes no arguments, so the time it sets is chosen inside the native
            // library.
            if (UnsafeNativeMethods.rtc_update() != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-CLOCK_SYNC_PROBLEM"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                UnsafeNativeMethods.disconnect();
                return false;
            }
            UnsafeNativeMethods.disconnect();
            return true;
        }

        // start the bootloader
        public static bool executeBootloader()
        {
            if (UnsafeNativeMethods.connect() != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-COULD_NOT_CONNECT"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (UnsafeNativeMethods.reset_unit() != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-RESET_FAILED"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                UnsafeNativeMethods.disconnect();
                return false;
            }
            // Waits three seconds with the connection still open, blocking the calling thread.
            // programExtflash does the opposite and disconnects before its three-second wait.
            Thread.Sleep(3000);
            UnsafeNativeMethods.disconnect();
            return true;
        }

        // Write application flash from file
        public static bool programAppSw(string path)
        {
            if (UnsafeNativeMethods.connect() != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-COULD_NOT_CONNECT"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // The whole file at path is written starting at APPLICATION_BASEADDR, 0x10000.
            if (UnsafeNativeMethods.write_from_file(path, APPLICATION_BASEADDR) != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-WRITE_PROBLEM"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                UnsafeNativeMethods.disconnect();
                return false;
            }
             
            UnsafeNativeMethods.disconnect();
            return true;
        }

        // Write serial nbr in readonly-1
        public static bool writeSerialNbr(uint serial, string workDir)
        {
            if (UnsafeNativeMethods.connect() != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-COULD_NOT_CONNECT"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            
            // Reading all 32 bytes first means the write-back carries the unit's other readonly-1
            // bytes unchanged.
            if (UnsafeNativeMethods.read_to_file(workDir + "\\ro1.bin", READONLY1_START, READONLY1_LEN) != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-READ_PROBLEM"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                UnsafeNativeMethods.disconnect();
                return false;
            }

            // File.OpenWrite opens the existing file without truncating it, so only the three
            // bytes written below change in the copy.
            FileStream fs = System.IO.File.OpenWrite(workDir + "\\ro1.bin");
            fs.Seek(SERIAL_POS_IN_RO1, SeekOrigin.Begin);

            // Only the low 24 bits of serial are stored, most significant first. For example,
            // 0x012345 becomes 01 23 45, while 0x01000000 would be stored as 00 00 00.
            fs.WriteByte((byte)(serial >> 16));
            fs.WriteByte((byte)(serial >> 8));
            fs.WriteByte((byte)(serial));
            fs.Close();

            if (UnsafeNativeMethods.write_from_file(workDir + "\\ro1.bin", READONLY1_START) != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-WRITE_PROBLEM"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // The scratch file is deleted after the write-back whether that write fails or
                // succeeds.
                System.IO.File.Delete(workDir + "\\ro1.bin");
                UnsafeNativeMethods.disconnect();
                return false;
            }
            System.IO.File.Delete(workDir + "\\ro1.bin");
            UnsafeNativeMethods.disconnect();
            return true;
        }

        // Command to set AppStatus to "configuration loaded"
        public static bool setAppstatusLoaded()
        {
            // Connect to unit
            if (UnsafeNativeMethods.connect() != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-COULD_NOT_CONNECT"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // start application
            if (UnsafeNativeMethods.send_message(CMD_START_APPLICATION, 0) != 0)
            {
                // CMD_START_APPLICATION (0x16), sent above with data 0, is the only request this
                // method makes of the unit. The app-status byte in readonly-1 is changed only by
                // programExtflash.
                MessageBox.Show(TagContainer.Tags["ERROR-START_FAILED"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                UnsafeNativeMethods.disconnect();
                return false;
            }

            UnsafeNativeMethods.disconnect();
            return true;
        }

        /// <summary>
        /// Writes the configuration image to external flash, resets the unit, reconnects after
        /// three seconds and then marks readonly-1 byte 5 as APPSTATUS_CONFIG_LOADED. Keep this
        /// order: the status patch runs on a fresh connection after the reset. A failure at any
        /// later step returns false even though the flash has already been written.
        /// </summary>
        public static bool programExtflash(string path, string workDir)
        {
            // Connect to unit
            if (UnsafeNativeMethods.connect() != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-COULD_NOT_CONNECT"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // program configuration file into external flash
            if (UnsafeNativeMethods.write_from_file(path, EXTFLASH_BASEADDR) != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-WRITE_PROBLEM"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                UnsafeNativeMethods.disconnect();
                return false;
            }
	    
	    // reset the unit to ensure bootloader uses new config on next reset
	    if (UnsafeNativeMethods.reset_unit() != 0){
		    MessageBox.Show(TagContainer.Tags["ERROR-RESET_FAILED"], TagContainer.Tags["ERROR"],
		                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
		    UnsafeNativeMethods.disconnect();
		    return false;
	    }
	    // disconnect before sleep
	    UnsafeNativeMethods.disconnect();
	    
	    // Sleeps with no connection held. A new connect is needed afterwards because the previous
	    // connection was closed before the wait.
	    Thread.Sleep(3000);
	    // reconnect again
	    if (UnsafeNativeMethods.connect() != 0)
	    {
		    MessageBox.Show(TagContainer.Tags["ERROR-COULD_NOT_CONNECT"], TagContainer.Tags["ERROR"],
		                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
		    return false;
	    }

            // Read readonly-1 part
            if (UnsafeNativeMethods.read_to_file(workDir + "\\ro1.bin", READONLY1_START, READONLY1_LEN) != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-READ_PROBLEM"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                UnsafeNativeMethods.disconnect();
                return false;
            }

            // OpenWrite keeps the rest of the 32-byte copy intact. Only byte APPSTATUS_POS_IN_RO1
            // (5), absolute address 0x3405, becomes 3.
            FileStream fs = System.IO.File.OpenWrite(workDir + "\\ro1.bin");
            fs.Seek(APPSTATUS_POS_IN_RO1,  SeekOrigin.Begin);

            fs.WriteByte(APPSTATUS_CONFIG_LOADED);
            fs.Close();

            // write back the data
            if (UnsafeNativeMethods.write_from_file(workDir + "\\ro1.bin", READONLY1_START) != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-WRITE_PROBLEM"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                System.IO.File.Delete(workDir + "\\ro1.bin");
                UnsafeNativeMethods.disconnect();
                return false;
            }

            // Deleted after a successful write-back; the failure branch above deletes it too.
            System.IO.File.Delete(workDir + "\\ro1.bin");

            // Disconnect from unit
            UnsafeNativeMethods.disconnect();

            return true;
        }
        
        // Read a byte from TREX-2G
        public static byte readByteFromTREX2G(int addr, string workDir)
        {
            // Stays 0 when connecting or reading fails, so a 0 result can come from a failed call
            // as well as from the unit.
            byte temp = 0;

            if (UnsafeNativeMethods.connect() != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-COULD_NOT_CONNECT"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return 0;
            }

            // addr is an int cast to UInt32, so a negative value becomes a large address; for
            // example, -1 becomes 0xFFFFFFFF. The scratch name is the same string as
            // Constants.TMP_BIN.
            if (UnsafeNativeMethods.read_to_file(workDir + "\\tmp.bin", (UInt32)addr, 1) != 0)
            {
                MessageBox.Show(TagContainer.Tags["ERROR-READ_PROBLEM"], TagContainer.Tags["ERROR"],
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                UnsafeNativeMethods.disconnect();
                return 0;
            }

            FileStream fs = System.IO.File.OpenRead(workDir + "\\tmp.bin");
            // ReadByte returns -1 on an empty file, and the byte cast turns that into 255.
            temp = (byte)fs.ReadByte();
            fs.Close();
            System.IO.File.Delete(workDir + "\\tmp.bin");

            UnsafeNativeMethods.disconnect();

            return temp;
        }
    }
}
