/*
 * Static helpers that read and write big-endian unsigned numbers of one to four bytes, and strings
 * of two-byte big-endian characters, on a FileStream. The overloads that take a position first
 * seek from the start of the stream.
 */
using System;
using System.IO;

namespace TREX_2G_Programmer.IO
{
    class FileIO
    {
        // Read generic number in file
        public static UInt32 readNumber(string filename, int bytes)
        {
            // Opens the file, reads from its start, then closes it. The result comes from the
            // first `bytes` bytes of the file.
            FileStream fs = System.IO.File.OpenRead(filename);
            UInt32 temp = readNumber(fs, bytes);
            fs.Close();
            return temp;
        }

        // Read generic number in file streaming
        public static UInt32 readNumber(FileStream fs, int bytes)
        {
            UInt32 number = 0;
            // A count of 0 or more than 4 returns 0 without reading, because a UInt32 holds four
            // bytes. A negative count also skips the loop and returns 0.
            if (bytes == 0 || bytes > 4)
            {
                return 0;
            }

            for (int i = 0; i < bytes; i++)
            {
                // Past the end of the file, ReadByte returns -1, which is taken as 0 and still
                // shifted in. For example, a file holding only 0x12 read with bytes = 2 gives
                // 0x1200.
                int k = fs.ReadByte();
                if (-1 == k)
                {
                    k = 0;
                }

                // Bytes are assembled big-endian: 0x01 then 0x02 gives (0x01 << 8) + 0x02 = 258.
                number <<= 8;
                number += (UInt32)k;
            }

            return number;
        }

        public static UInt32 readNumber(FileStream fs, uint pos, int bytes)
        {
            fs.Seek(pos, SeekOrigin.Begin);
            return readNumber(fs, bytes);
        }

        // Write generic number in file streaming
        public static void writeNumber(FileStream fs, UInt32 number, int bytes)
        {
            // Fills the low byte first, then reverses, so the output is big-endian like
            // readNumber's input. For example, 0x1234 with bytes = 2 writes 12 34. With bytes = 1
            // only 0x34 is kept.
            byte[] buff = new byte[bytes];

            for (int i = 0; i < bytes; i++)
            {
                buff[i] = (byte)number;
                number >>= 8;
            }
            Array.Reverse(buff);

            fs.Write(buff, 0, bytes);
        }

        public static void writeNumber(FileStream fs, UInt32 pos, UInt32 number, int bytes)
        {
            fs.Seek(pos, SeekOrigin.Begin);
            writeNumber(fs, number, bytes);
        }
        
        public static string readString(FileStream fs, UInt32 len)
        {
            string tempStr = "";

            // len counts characters of two bytes each. Any bytes that Read leaves unfilled stay
            // zero and become NUL characters.
            byte[] buff = new byte[len * 2];
            fs.Read(buff, 0, (int)len * 2);
            
            for (int i = 0; i < len; i++)
            {
                char c = (char)((buff[i * 2] << 8) + buff[i * 2 + 1]);
                tempStr += c.ToString();
            }

            return tempStr;
        }

        public static void writeString(FileStream fs, string src)
        {
            // Writes each UTF-16 code unit as two big-endian bytes, with no length prefix or
            // terminator. The caller of readString must therefore supply the length.
            char[] b = src.ToCharArray();

            for (int i = 0; i < src.Length; i++)
            {
                writeNumber(fs, (uint)b[i], 2);
            }
        }
    }
}
