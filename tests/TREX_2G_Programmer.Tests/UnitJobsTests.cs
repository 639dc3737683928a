/*
 * Runs MainForm's and UpgradeForm's unit jobs against a simulated unit whose memory is a file.
 * Each test instance points NEATHID_UNIT and NEATHID_RADIO at temp files. Attach builds the memory
 * image with a configuration at 0x2000, Poke and Memory write and read chosen offsets, and Dispose
 * deletes the image. Tests check the device fields, form controls and messages shown, and the
 * bytes left in the image.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TREX_2G_Programmer.Core;
using TREX_2G_Programmer.IO;
using Xunit;

namespace TREX_2G_Programmer.Tests
{
    /// <summary>
    /// The jobs that talk to a unit, on the simulated unit of stubs/NeatHID: its memory is the file NEATHID_UNIT.
    /// </summary>
    public class UnitJobsTests : IDisposable
    {
        readonly string unit = Path.Combine(Gui.Tmp, "unit.bin");
        readonly string radio = Path.Combine(Gui.Tmp, "radio.txt");

        public UnitJobsTests()
        {
            // These variables are set before any form opens, so every connection in the test uses
            // these files.
            Environment.SetEnvironmentVariable("NEATHID_UNIT", unit);
            Environment.SetEnvironmentVariable("NEATHID_RADIO", radio);
            // With no radio file, a receive finds no code unless the test writes one.
            File.Delete(radio);
        }

        public void Dispose()
        {
            File.Delete(unit);
        }

        /// <summary>A unit whose parameters are the configuration file, placed at 0x2000, as the README makes one.</summary>
        void Attach(string config)
        {
            // Zero fill below 0x2000, then the file; e.g. a 6000-byte file gives an image of
            // 0x2000 + 6000 = 14192 bytes.
            byte[] cfg = File.ReadAllBytes(config);
            byte[] mem = new byte[0x2000 + cfg.Length];
            cfg.CopyTo(mem, 0x2000);
            File.WriteAllBytes(unit, mem);
        }

        byte[] Memory(long at, int n)
        {
            byte[] mem = File.ReadAllBytes(unit), b = new byte[n];
            Array.Copy(mem, at, b, 0, n);
            return b;
        }

        void Poke(long at, params byte[] b)
        {
            // OpenWrite keeps the existing length and overwrites only the bytes given. A write
            // past the end extends the file, and the gap reads as zeros.
            using (FileStream fs = File.OpenWrite(unit))
            {
                fs.Seek(at, SeekOrigin.Begin);
                fs.Write(b, 0, b.Length);
            }
        }

        /// <summary>
        /// A Poke or write here grows the image to over 1 MiB.
        /// </summary>
        const long Extmem = 0x100000; // where the stand-in keeps the external flash (0x30000000) in its file

        [Fact]
        public void ReadLoadsTheUnitIntoEveryTab()
        {
            string saved = Path.Combine(Gui.Tmp, "onunit.Trex2g");
            File.Delete(saved);
            using (MainForm form = Gui.Open())
            {
                FileJobsTests.Edit(Gui.Get<TREX2G>(form, "device"));
                Gui.Call(form, "doSave", saved);
            }
            Attach(saved);
            // Bytes 0x3401 and 0x3402, major then minor, give firmware 3.11.
            Poke(0x3401, 3, 11);                // firmware 3.11: AALRP
            // Read high byte first, the three bytes give serial number 0x1234.
            Poke(0x3406, 0x00, 0x12, 0x34);     // serial number
            Poke(Extmem, 2, 1);                 // interface 2.1
            using (MainForm form = Gui.Open())
            {
                // The Positions tab is selected before reading, so the check below sees whether
                // that tab's panel was refreshed.
                Gui.Get<TabControl>(form, "tabControlMain").SelectedTab = Gui.Get<TabPage>(form, "tabPagePositions");
                Gui.Click(form, "readFromTREX2GToolStripMenuItem_Click");
                TREX2G device = Gui.Get<TREX2G>(form, "device");
                Assert.Equal("Room 2", device.identifications[2]);
                Assert.Equal(0x1234567890ul, device.transmitters[1].radiocode);
                Assert.Equal("Help", device.assistancemenutexts[1]);
                Assert.Equal(0x1234u, device.serialNbr);
                // The grid cell holds the radio code in hex; its first ten characters are
                // compared.
                Assert.Equal("1234567890", Gui.Get<DataGridView>(form, "dataGridViewTransmitters").Rows[0].Cells[1].Value.ToString().Substring(0, 10));
                Assert.Equal("3.11", Gui.Get<TextBox>(form, "textBoxTechnicalFirmwareVersion").Text);
                Assert.Equal("2.1", Gui.Get<TextBox>(form, "textBoxTechnicalExtmemVersion").Text);
                Assert.Equal("Help", Gui.Get<DataGridView>(form, "dataGridViewFunctionsAssistanceMenuItems").Rows[0].Cells[3].Value);
                // the panel of the selected position, on its tab, shows its own identification, Room 2
                Assert.Equal(1, Gui.Get<ComboBox>(form, "comboBoxPositionIdentification").SelectedIndex);
                Assert.True(form.Enabled); // the busy form is gone
            }
        }

        [Fact]
        public void WriteThenReadBackGivesTheSameSettings()
        {
            using (MainForm form = Gui.Open())
            {
                // The image holds the default configuration so the write has a unit to go to.
                Attach(Gui.Get<string>(form, "defaultConfig"));
                TREX2G device = Gui.Get<TREX2G>(form, "device");
                FileJobsTests.Edit(device);
                Gui.Click(form, "writeToTREX2GToolStripMenuItem_Click");
                using (MainForm back = Gui.Open())
                {
                    Gui.Click(back, "readFromTREX2GToolStripMenuItem_Click");
                    // A second form reads the unit back, and its dump must equal the edited
                    // device.
                    Assert.Equal(Gui.Dump(device), Gui.Dump(Gui.Get<TREX2G>(back, "device")));
                }
            }
        }

        [Fact]
        public void ClockIsSynchronized()
        {
            using (MainForm form = Gui.Open())
            {
                Attach(Gui.Get<string>(form, "defaultConfig"));
                // A successful sync shows no message at all.
                Assert.Empty(Gui.Answering(() => Gui.Click(form, "syncTimeToolStripMenuItem_Click")));
                Assert.True(Programming.sendSystemTime());   // as the firmware upgrade does
            }
        }

        [Fact]
        public void WithoutAUnitEachJobSaysItCouldNotConnect()
        {
            // With no image file, every connection fails.
            File.Delete(unit);
            string[] couldNot = { "Could not connect to the TREX 2G. Check the USB cable." };
            using (MainForm form = Gui.Open())
            using (UpgradeForm upgrade = new UpgradeForm(Gui.Get<string>(form, "workDir")))
            {
                foreach (string job in new[] { "readFromTREX2GToolStripMenuItem_Click", "writeToTREX2GToolStripMenuItem_Click",
                                               "syncTimeToolStripMenuItem_Click", "buttonTransmitterReceive_Click" })
                    Assert.Equal(couldNot, Gui.Answering(() => Gui.Click(form, job)));
                // The upgrade window's check gives the same single message.
                Assert.Equal(couldNot, Gui.Answering(() => Gui.Click(upgrade, "buttonCheck_Click")));
            }
        }

        [Fact]
        public void ReadRefusesAUnitThatIsNotATrex2G()
        {
            using (MainForm form = Gui.Open())
            {
                Attach(Gui.Get<string>(form, "defaultConfig"));
                // 33 in byte 0x3409 is reported as a HOME 2G.
                Poke(0x3409, 33);
                Poke(0x2000, 0x12, 0x34);   // a transmitter that must not arrive
                Assert.Equal(new[] { "The attached product is a HOME 2G" }, Gui.Answering(() => Gui.Click(form, "readFromTREX2GToolStripMenuItem_Click")));
                // Nothing from the refused unit reaches the device, not even the transmitter poked
                // at 0x2000.
                Assert.Equal(0ul, Gui.Get<TREX2G>(form, "device").transmitters[1].radiocode);
            }
        }

        [Fact]
        public void ReceiveFillsTheRadioCodeOrSaysNoneWasFound()
        {
            using (MainForm form = Gui.Open())
            {
                Attach(Gui.Get<string>(form, "defaultConfig"));
                // One code per line: a receive takes the first line and removes it from the file.
                File.WriteAllText(radio, "0000ABCD\n00001234\n");
                Gui.Click(form, "buttonTransmitterReceive_Click");
                // 0xABCD is shown as ten hex digits.
                Assert.Equal("000000ABCD", Gui.Get<UnsignedTextbox>(form, "unsignedTextboxTransmitterRadioID").Text);
                Assert.Equal("00001234\n", File.ReadAllText(radio));

                File.WriteAllText(radio, "");
                Gui.Click(form, "buttonTransmitterReceive_Click");
                // With no code left, the box shows zero and the status bar says none was found.
                Assert.Equal("0000000000", Gui.Get<UnsignedTextbox>(form, "unsignedTextboxTransmitterRadioID").Text);
                Assert.Equal("No transmitter found", Gui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelBottom").Text);
            }
        }

        [Fact]
        public void ParamAreaSizeEndsAfterTheLastText()
        {
            string cfg = Path.Combine(Gui.Tmp, "texts.Trex2g");
            File.Delete(cfg);
            using (MainForm form = Gui.Open())
            {
                string tmpBin = Gui.Get<string>(form, "tmpBin");
                Attach(Gui.Get<string>(form, "defaultConfig"));
                // connect returns 0 once the image file exists.
                Assert.Equal(0, Communication.connect());
                // The 2-byte parameter at 0x3606 is the base that the area size is measured from.
                uint area = Communication.readParamFromTrex2G(tmpBin, 0x3606, 2);
                Assert.Equal(area + 2, Communication.getParamAreaSizeFromTrex2G(tmpBin)); // no assistance texts

                TREX2G device = Gui.Get<TREX2G>(form, "device");
                device.assistancemenutexts[1] = "Help";
                device.assistancemenutexts[2] = "Call nurse";
                Gui.Call(form, "doSave", cfg);
                Attach(cfg);
                area = Communication.readParamFromTrex2G(tmpBin, 0x3606, 2);
                // count, two offsets, then each text: its length and two bytes a character
                Assert.Equal(area + 2 + 4 + (1 + 8) + (1 + 20), Communication.getParamAreaSizeFromTrex2G(tmpBin));
                // unplugged: a parameter reads 0, not the last value read
                File.Delete(unit);
                // With the image deleted, the read returns 0.
                Assert.Equal(0u, Communication.readParamFromTrex2G(tmpBin, 0x3606, 2));
                Communication.disconnect();
            }
        }

        [Fact]
        public void FirmwareUpgradeChecksVersionsAndProgramsBothMemories()
        {
            string app = Path.Combine(Gui.Tmp, "app.bin"), iface = Path.Combine(Gui.Tmp, "iface.Trex2g-I");
            byte[] appBytes = new byte[0x1100], ifaceBytes = new byte[300];
            // Application bytes 0x1000 to 0x1002 give version 2.5 and product 0x20; byte 7 is a
            // marker for the write check. The interface file gives version 3.0 and ends in 0x55.
            appBytes[0x1000] = 2; appBytes[0x1001] = 5; appBytes[0x1002] = 0x20; appBytes[7] = 0xAA;
            ifaceBytes[0] = 3; ifaceBytes[1] = 0; ifaceBytes[299] = 0x55;
            File.WriteAllBytes(app, appBytes);
            File.WriteAllBytes(iface, ifaceBytes);
            using (MainForm main = Gui.Open())
            using (UpgradeForm form = new UpgradeForm(Gui.Get<string>(main, "workDir")))
            {
                string workDir = Gui.Get<string>(main, "workDir");
                Attach(Gui.Get<string>(main, "defaultConfig"));
                // The unit reports application 2.3 and interface 2.1.
                Poke(0x3401, 2, 3);
                Poke(Extmem, 2, 1);
                form.Show();
                Gui.Click(form, "buttonCheck_Click");
                Assert.Equal("2.3", Gui.Get<TextBox>(form, "textBoxAppSwCurrMajor").Text + "." + Gui.Get<TextBox>(form, "textBoxAppSwCurrMinor").Text);
                Assert.Equal("2.1", Gui.Get<TextBox>(form, "textBoxExtmemCurrMajor").Text + "." + Gui.Get<TextBox>(form, "textBoxExtmemCurrMinor").Text);

                Assert.True((bool)Gui.Call(form, "handleNewAppSw", app));
                // a file for another product is refused, and the one loaded stays, with its version and product
                string home = Path.Combine(Gui.Tmp, "home.bin");
                // Only the product byte changes, to 33, and the array is restored afterwards, so
                // later comparisons use the accepted file.
                appBytes[0x1002] = 33;
                File.WriteAllBytes(home, appBytes);
                appBytes[0x1002] = 0x20;
                List<string> shown = Gui.Answering(() => Assert.False((bool)Gui.Call(form, "handleNewAppSw", home)));
                Assert.Equal(new[] { "The selected firmware is for HOME 2G" }, shown);
                // The rejected file did not replace the accepted one: the new minor is still 5.
                Assert.Equal("5", Gui.Get<TextBox>(form, "textBoxAppSwNewMinor").Text);
                Assert.True(Gui.Get<Button>(form, "buttonWrite").Enabled);
                Gui.Call(form, "handleNewExtmem", iface);
                // Application major 2 with interface major 3 disables Write.
                Assert.False(Gui.Get<Button>(form, "buttonWrite").Enabled); // majors 2 and 3
                Assert.Empty(Gui.Answering(() => Gui.Click(form, "buttonWrite_Click")));
                // Clicking Write anyway shows no message, and 0x10007, where application byte 7
                // would land, stays 0.
                Assert.Equal(0, Memory(0x10007, 1)[0]);

                ifaceBytes[0] = 2;
                File.WriteAllBytes(iface, ifaceBytes);
                Gui.Call(form, "handleNewExtmem", iface);
                Assert.Equal(new[] { "Do not disconnect the TREX 2G during the upgrade.", "The firmware upgrade is complete." },
                    Gui.Answering(() => Gui.Click(form, "buttonWrite_Click")));
                // The application image lands at 0x10000 and the interface at Extmem.
                Assert.Equal(appBytes, Memory(0x10000, appBytes.Length));
                Assert.Equal(ifaceBytes, Memory(Extmem, ifaceBytes.Length));
                // 0x3405 reads 3 after the write.
                Assert.Equal(3, Memory(0x3405, 1)[0]); // app status: configuration loaded
                // The library's own read of the external flash base agrees with the new interface
                // major, 2.
                Assert.Equal(2, Programming.readByteFromTREX2G((int)Programming.EXTFLASH_BASEADDR, workDir));

                // the application file taken out, the interface alone is written to a unit of another product too
                Gui.Click(form, "buttonAppSwRemove_Click");
                // The unit now reports product 33, yet the interface alone is still written.
                Poke(0x3409, 33);
                Assert.Equal(new[] { "Do not disconnect the TREX 2G during the upgrade.", "The firmware upgrade is complete." },
                    Gui.Answering(() => Gui.Click(form, "buttonWrite_Click")));

                // the unit unplugged after the warning: the bootloader does not start, and the upgrade is not said to be complete
                Gui.Get<CheckBox>(form, "checkBoxSyncClock").Checked = false;
                // The clock sync is turned off. While the warning is open, onEach deletes the
                // image, so the connection fails and the completion message never appears.
                Assert.Equal(new[] { "Do not disconnect the TREX 2G during the upgrade.", "Could not connect to the TREX 2G. Check the USB cable." },
                    Gui.Answering(() => Gui.Click(form, "buttonWrite_Click"), text => File.Delete(unit)));
            }
        }
    }
}
