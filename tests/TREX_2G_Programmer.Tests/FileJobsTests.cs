/*
 * Exercises the main form's file jobs through the Gui helper: start, opening, saving and
 * reopening, New, a user-chosen default, TREX 1G import, the validity checks, language files and
 * switching, exit cleanup and the About box. Each test opens a MainForm and reaches its private
 * device, reader, paths and handlers by name. It drives them as the menus would, then compares
 * single fields, grid cells or the Dump text of whole configurations. Tests that change
 * Settings.Default, the shared tag table or files beside the exe undo those changes in a finally
 * block. Edit is also used by UnitJobsTests, so file and unit round trips check the same data.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TREX_2G_Programmer.Core;
using TREX_2G_Programmer.Datatypes;
using TREX_2G_Programmer.IO;
using TREX_2G_Programmer.Properties;
using TREX_2G_Programmer.Texts;
using Xunit;

namespace TREX_2G_Programmer.Tests
{
    public class FileJobsTests
    {
        /// <summary>
        /// Puts a test file under Gui.Tmp, which the Gui static constructor creates before any test
        /// uses it.
        /// </summary>
        static string TmpFile(string name)
        {
            return Path.Combine(Gui.Tmp, name);
        }

        [Fact]
        public void StartOpensTheDefaultConfigurationInEnglish()
        {
            using (MainForm form = Gui.Open())
            {
                // With no file given, the grid has one row for each of the 255 transmitter slots,
                // and the menu text comes from English.lang.
                Assert.Equal(255, Gui.Get<DataGridView>(form, "dataGridViewTransmitters").Rows.Count);
                Assert.Equal("&File", Gui.Get<ToolStripMenuItem>(form, "fileToolStripMenuItem").Text);
                // 60 is the interval of the default configuration; other tests use it as the sign
                // that the default, not a file, was loaded.
                Assert.Equal(60u, Gui.Get<TREX2G>(form, "device").batteryWarningInterval);
            }
        }

        [Fact]
        public void StartWithACorruptFileSaysSoAndStartsANewConfiguration()
        {
            string path = TmpFile("corrupt.Trex2g");
            // Six thousand zero bytes with only byte 5129 (2564 * 2 + 1) set to 8; opening this
            // must show the file error and fall back to a new configuration.
            byte[] b = new byte[6000];
            b[2564 * 2 + 1] = 8;
            File.WriteAllBytes(path, b);
            MainForm form = null;
            // Answering closes each message box as it appears, so Open can return. The form is
            // assigned inside the step because it is created there, and exactly one message is
            // expected.
            Assert.Equal(new[] { "Configuration file: ?" }, Gui.Answering(() => form = Gui.Open(path)));
            using (form)
            {
                // The bare title carries no file name, so the corrupt path did not become the open
                // file.
                Assert.Equal("TREX 2G Programmer", form.Text);
                Assert.Equal(60u, Gui.Get<TREX2G>(form, "device").batteryWarningInterval);
            }
            // a file of another type is not read either: a new configuration
            using (MainForm other = Gui.Open(Path.ChangeExtension(path, ".txt")))
                Assert.Equal(60u, Gui.Get<TREX2G>(other, "device").batteryWarningInterval);
        }

        /// <summary>
        /// Changes many parts of a TREX2G: transmitters, positions, identifications, equipment,
        /// alarm types and their texts, the unit name, radio and RFID settings, protocols and
        /// password. A Dump comparison after a save, read or write then catches any field that was
        /// lost.
        /// </summary>
        internal static void Edit(TREX2G d)
        {
            // 0x1234567890 needs 37 bits, so any step that kept only 32 bits of a radio code would
            // change it.
            d.transmitters[1] = new Transmitter(0x1234567890, 12, 1, 1);
            d.transmitters[2] = new Transmitter(0xABCD, 0, 2, 2);
            d.positions[1] = new Position(0x00FF, 3, 2);
            d.identifications[1] = "Room 1";
            d.identifications[2] = "Room 2";
            d.equipments[1] = new Equipment(1, 1);
            d.equipments[2] = new Equipment(3, 2);
            d.equipmenttexts[1] = "Pendant";
            d.equipmenttexts[2] = "Door";
            d.alarmtypes[1] = new AlarmType(5, 1, 1, 1);
            d.alarmtypes[2] = new AlarmType(9, 2, 0, 2);
            d.alarmtypetexts[1] = "Fire";
            d.alarmtypetexts[2] = "Fall";
            d.assistancemenutexts[1] = "Help";
            d.unitName = "Ward 7 receiver!";
            d.signalTypes[1].level = 3;
            d.genericRadioCodes[3] = 0x12345;
            d.genericAlarmTypes[3] = 4;
            d.rfidRxEnabled = 1;
            d.rfidCodes[0] = 0x1234;
            d.rfidZones = 0x8001;
            d.frequencyBand = 9;
            d.transmissionProtocol = 2;
            d.receptionProtocol = 3;
            d.password = 1234;
        }

        [Fact]
        public void SaveAndReopenKeepsEveryField()
        {
            string path = TmpFile("saved.Trex2g");
            // Deleting first means a file left by an earlier run cannot make the test pass.
            File.Delete(path);
            // The expected configuration is built apart from the form: the default file read by a
            // fresh reader, then the same Edit.
            TREX2G expected = new TREX2G();
            using (MainForm form = Gui.Open())
            {
                Edit(Gui.Get<TREX2G>(form, "device"));
                // doSave takes the path directly, so no file dialog is shown.
                Gui.Call(form, "doSave", path);
                new ConfigurationReader(expected).readTREX2GConfig(Gui.Get<string>(form, "defaultConfig"));
                Edit(expected);
            }
            string saved;
            using (MainForm form = Gui.Open(path))
            {
                saved = Gui.Dump(Gui.Get<TREX2G>(form, "device"));
                // The title now ends with the file's name, and the Save click below writes back to
                // that same path.
                Assert.EndsWith("saved.Trex2g - TREX 2G Programmer", form.Text);
                // File > Save writes the open file again, unchanged
                Gui.Click(form, "saveToolStripMenuItem_Click");
            }
            Assert.Equal(Gui.Dump(expected), saved);
            // Reopening after that Save must give the same dump, so saving an unchanged file
            // altered nothing.
            using (MainForm form = Gui.Open(path))
                Assert.Equal(saved, Gui.Dump(Gui.Get<TREX2G>(form, "device")));
            // the extension in another case
            File.Copy(path, TmpFile("saved.trex2g"), true);
            // The same bytes under a lower-case extension must still be opened as a 2G
            // configuration.
            using (MainForm form = Gui.Open(TmpFile("saved.trex2g")))
                Assert.Equal(saved, Gui.Dump(Gui.Get<TREX2G>(form, "device")));
        }

        [Fact]
        public void SavingAShorterUnitNameOverAFileKeepsNoneOfTheOldName()
        {
            string path = TmpFile("renamed.Trex2g");
            using (MainForm form = Gui.Open())
            {
                // The name is typed into the form's text box rather than set on the device, so the
                // path from the box to the device is tested too.
                Gui.Type(Gui.Get<TextBox>(form, "textBoxIdentificationsName"), "YWard BX");
                Gui.Call(form, "doSave", path);
                Gui.Type(Gui.Get<TextBox>(form, "textBoxIdentificationsName"), "Ward");
                // The second save writes a shorter name over the same file.
                Gui.Call(form, "doSave", path);
            }
            TREX2G saved = new TREX2G();
            new ConfigurationReader(saved).readTREX2GConfig(path);
            // TrimEnd allows NUL padding after the name, but nothing left from "YWard BX" may
            // follow "Ward".
            Assert.Equal("Ward", saved.unitName.TrimEnd('\0'));
        }

        [Fact]
        public void NewGoesBackToTheDefaultConfiguration()
        {
            using (MainForm form = Gui.Open())
            {
                // The device is fetched before New; the checks below use this reference, so New
                // must reset the same object in place.
                TREX2G device = Gui.Get<TREX2G>(form, "device");
                Edit(device);
                Gui.Click(form, "newToolStripMenuItem_Click");
                Assert.Equal(0ul, device.transmitters[1].radiocode);
                // Identifications are removed, not just blanked.
                Assert.Empty(device.identifications);
                // Row 0's radio code cell is empty, so the grid was refilled from the reset
                // device.
                Assert.Equal("", Gui.Get<DataGridView>(form, "dataGridViewTransmitters").Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void DefaultConfigurationSetByTheUserIsUsedFromTheNextStart()
        {
            string path = TmpFile("mydefault.Trex2g");
            File.Delete(path);
            using (MainForm form = Gui.Open())
            {
                Gui.Get<TREX2G>(form, "device").batteryWarningInterval = 99;
                Gui.Call(form, "doSave", path);
            }
            // Saved and reloaded so that the next Open reads the path as a fresh start of the
            // program would.
            Settings.Default.DefaultConfig = path;
            Settings.Default.Save();
            try
            {
                Settings.Default.Reload();
                using (MainForm form = Gui.Open())
                    Assert.Equal(99u, Gui.Get<TREX2G>(form, "device").batteryWarningInterval);
            }
            finally
            {
                // Clearing the path keeps later tests starting from the built-in default.
                Settings.Default.DefaultConfig = "";
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Builds a 600-byte TREX 1G file. Multi-byte values are high byte first: bytes 458 and
        /// 459, 0x01 and 0xE0, give 480, where the equipment texts are placed. Each text block
        /// begins with a head whose first byte is the text's length, e.g. 7 for "Pendant".
        /// </summary>
        static byte[] Trex1G()
        {
            byte[] b = new byte[600];
            b[1] = 0x34; b[0] = 0x12;              // transmitter 1: radio code 0x1234
            b[3] = 0x42;                           // transmitter 2: personnel card 0x0042
            b[129] = 7;                            // user number of 1
            b[256] = 1;                            // text of 1
            b[384] = 0; b[385] = 255;              // equipment 1 for 1; 2 is a position
            b[342] = 2;                            // CONFIG_TYPE
            b[355] = 1;                            // 869.4 MHz
            b[458] = 0x01; b[459] = 0xE0;          // equipment texts at 480
            b[456] = 0x01; b[457] = 0xF4;          // alarm type texts at 500
            b[460] = 0x02; b[461] = 0x08;          // texts at 520
            Put(b, 480, new byte[] { 7, 1 }, "Pendant");
            Put(b, 500, new byte[] { 4, 3, 2 }, "Fire");
            Put(b, 520, new byte[] { 6 }, "Unit A");
            // "Unit A" at 520 takes one head byte and six characters, so the next text starts at
            // 527.
            Put(b, 527, new byte[] { 6 }, "Room 1");
            return b;
        }

        /// <summary>
        /// Writes the head bytes, then each character as a single byte, with no terminator after
        /// the text.
        /// </summary>
        static void Put(byte[] b, int at, byte[] head, string text)
        {
            head.CopyTo(b, at);
            for (int i = 0; i < text.Length; i++)
                b[at + head.Length + i] = (byte)text[i];
        }

        [Fact]
        public void Trex1GFileIsImportedOverTheDefault()
        {
            string path = TmpFile("old.Trex");
            File.WriteAllBytes(path, Trex1G());
            using (MainForm form = Gui.Open())
            {
                // as File > Open does for the second filter
                ConfigurationReader reader = Gui.Get<ConfigurationReader>(form, "reader");
                TREX2G device = Gui.Get<TREX2G>(form, "device");
                // The steps below follow File > Open: reset, clear the fields, read the default 2G
                // file, start the import, read the 1G file over it and fill the fields.
                Assert.True(reader.isTREX1GConfigValid(path));
                device.newConfiguration(false);
                Gui.Call(form, "clearFields");
                reader.readTREX2GConfig(Gui.Get<string>(form, "defaultConfig"));
                device.newConfiguration(true);
                reader.readTREX1GConfig(path);
                Gui.Call(form, "fillFields");

                // Radio code 0x1234 is shown as ten hex digits.
                Assert.Equal("0000001234", Gui.Get<DataGridView>(form, "dataGridViewTransmitters").Rows[0].Cells[1].Value);
                Assert.Equal("Pendant", device.equipmenttexts[device.transmitters[1].equipment]);
                // Transmitter 2's card 0x0042 arrives as position 1, because byte 385, its
                // equipment byte, is 255.
                Assert.Equal(0x42u, device.positions[1].positioncode);
                Assert.Equal(3u, device.alarmtypes[1].id);
                Assert.Equal("Unit A", device.unitName);
                Assert.Equal("Room 1", device.identifications[1]);
                // The 1G frequency byte 1 becomes band 4 in the 2G numbering.
                Assert.Equal(4u, device.frequencyBand);
                // The battery interval has no place in the 1G file, so the default's value stays.
                Assert.Equal(60u, device.batteryWarningInterval); // from the default
            }
        }

        [Fact]
        public void ValidityChecksLookAtProductNumberAndConfigType()
        {
            string path = TmpFile("check.bin");
            ConfigurationReader reader = new ConfigurationReader(new TREX2G());
            byte[] b = new byte[6000];
            File.WriteAllBytes(path, b);
            // An all-zero file passes the 2G check and fails the 1G check.
            Assert.True(reader.isTREX2GConfigValid(path));  // 0: not yet read from a unit
            Assert.False(reader.isTREX1GConfigValid(path));
            b[2564 * 2 + 1] = 32;
            File.WriteAllBytes(path, b);
            Assert.True(reader.isTREX2GConfigValid(path));
            b[2564 * 2 + 1] = 8;   // a TREX 2G rack
            // 171 * 2 is 342, the CONFIG_TYPE byte of Trex1G; with 2 there and 8 at 5129, the file
            // counts as 1G and not 2G.
            b[171 * 2] = 2;
            File.WriteAllBytes(path, b);
            Assert.False(reader.isTREX2GConfigValid(path));
            Assert.True(reader.isTREX1GConfigValid(path));
        }

        [Fact]
        public void LanguageChoiceRelabelsAndIsRemembered()
        {
            // A copy of English.lang with three entries replaced, written beside the exe, is
            // enough for the language menu to list a second language.
            string other = Path.Combine(Gui.ExeDir, "Svenska.lang");
            File.WriteAllText(other, File.ReadAllText("English.lang")
                .Replace("LANGUAGE_CODE: 1033", "LANGUAGE_CODE: 1053").Replace("MENU-FILE: &File", "MENU-FILE: &Arkiv")
                .Replace("TRANSMITTERS: Transmitters", "TRANSMITTERS: Sändare"));
            // Every one of the 255 equipment and alarm type rows is used, with acoustic values
            // cycling through 1 to 3 (i % 3 + 1).
            string full = TmpFile("full.Trex2g");   // every equipment and alarm type row in use
            using (MainForm form = Gui.Open())
            {
                TREX2G d = Gui.Get<TREX2G>(form, "device");
                for (uint i = 1; i <= 255; i++)
                {
                    d.equipmenttexts[i] = "E" + i;
                    d.equipments[i] = new Equipment(i % 3 + 1, i);
                    d.alarmtypetexts[i] = "A" + i;
                    d.alarmtypes[i] = new AlarmType(i - 1, 1, 1, i);
                }
                Gui.Call(form, "doSave", full);
            }
            try
            {
                using (MainForm form = Gui.Open(full))
                {
                    Gui.Get<TabControl>(form, "tabControlMain").SelectedTab = Gui.Get<TabPage>(form, "tabPageEquipments");
                    Gui.Select(Gui.Get<DataGridView>(form, "dataGridViewEquipments"), 0);
                    // The value is read before switching, so the check after the switch shows that
                    // the selected equipment's own value stays shown.
                    Assert.Equal(1, Gui.Get<ComboBox>(form, "comboBoxEquipmentAcoustic").SelectedIndex);
                    ToolStripMenuItem menu = Gui.Get<ToolStripMenuItem>(form, "languageToolStripMenuItem");
                    Assert.Equal(new[] { "&English", "&Svenska" }, new[] { menu.DropDownItems[0].Text, menu.DropDownItems[1].Text });
                    // langItem_Click takes the clicked menu item as its sender.
                    Gui.Call(form, "langItem_Click", menu.DropDownItems[1], EventArgs.Empty);
                    Assert.Equal(1, Gui.Get<ComboBox>(form, "comboBoxEquipmentAcoustic").SelectedIndex);   // the equipment's own acoustic type
                    Assert.Equal("&Arkiv", Gui.Get<ToolStripMenuItem>(form, "fileToolStripMenuItem").Text);
                    Assert.Equal("Sändare", Gui.Get<TabControl>(form, "tabControlMain").TabPages[0].Text);
                    Assert.True(((ToolStripMenuItem)menu.DropDownItems[1]).Checked);
                    // Reloading from disk proves the choice was saved, not just kept in memory.
                    Settings.Default.Reload();
                    Assert.Equal("Svenska", Settings.Default.Language);
                    Gui.Call(form, "langItem_Click", menu.DropDownItems[0], EventArgs.Empty);
                }
            }
            finally
            {
                // Resets the shared tag table and the saved language, so later tests get English
                // labels.
                TagContainer.Tags.setLanguage("English");
                Settings.Default.Language = "";
                Settings.Default.Save();
                File.Delete(other);
            }
        }

        [Fact]
        public void SavingDropsOnlyTheUnusedEquipmentTextsAtTheEnd()
        {
            using (MainForm form = Gui.Open())
            {
                TREX2G device = Gui.Get<TREX2G>(form, "device");
                device.equipmenttexts[1] = "Pendant";
                device.equipmenttexts[2] = "Door";     // no equipment uses it
                device.equipmenttexts[3] = "Bed";
                device.equipmenttexts[4] = "Spare";    // nor this one, the last
                device.equipments[1] = new Equipment(1, 1);
                device.equipments[2] = new Equipment(2, 3);
                // Equipment 2 uses text 3. "Door" is unused but comes before a used text, so it
                // stays; only the unused "Spare" at the end is dropped.
                TREX2G saved = Gui.Saved(form);
                Assert.Equal(new[] { "Pendant", "Door", "Bed" }, saved.equipmenttexts.Values);
                // The kept texts keep their numbers, so text 3 is still "Bed".
                Assert.Equal("Bed", saved.equipmenttexts[saved.equipments[2].textnbr]);
                Assert.Equal(4, device.equipmenttexts.Count);   // the configuration being edited keeps them all
            }
        }

        [Fact]
        public void LanguageFileRules()
        {
            // A leading % makes a comment line, and a % later on the line starts a trailing
            // comment. The blank line is skipped.
            File.WriteAllText(Path.Combine(Gui.ExeDir, "Rules.lang"),
                "% a comment line\nKEY_A: one: two   % a trailing comment\n\nKEY_B: first ~ second\n");
            try
            {
                var table = Language.getLanguageTable("Rules");
                Assert.Equal(2, table.Count);
                // Only the first ": " splits the key from the value, and the spaces before the
                // trailing comment are trimmed.
                Assert.Equal("one: two", table["KEY_A"]);
                // ~ becomes a CRLF, with the spaces around it dropped.
                Assert.Equal("first\r\nsecond", table["KEY_B"]);
            }
            finally
            {
                File.Delete(Path.Combine(Gui.ExeDir, "Rules.lang"));
            }
        }

        [Fact]
        public void ExitClosesAndDeletesTheWorkFiles()
        {
            MainForm form = Gui.Open();
            // These five fields hold the form's work file paths; each file is created so that Exit
            // has something to delete.
            string[] work = { "tmpBin", "tmpConfig", "tmpOut", "tmpConfigLow", "tmpConfigHigh" };
            foreach (string f in work)
                File.WriteAllText(Gui.Get<string>(form, f), "x");
            Gui.Click(form, "exitToolStripMenuItem_Click");
            // Exit disposes the form, and the path fields can still be read by reflection
            // afterwards.
            Assert.True(form.IsDisposed);
            foreach (string f in work)
                Assert.False(File.Exists(Gui.Get<string>(form, f)), f);
        }

        [Fact]
        public void AboutShowsVersionAndContact()
        {
            using (MainForm form = Gui.Open())
            using (AboutBox box = new AboutBox(TagContainer.Tags["ABOUT-CONTACT"]))
            {
                // The box is shown with the form as its owner before its controls' texts are
                // collected.
                box.Show(form);
                string texts = "";
                foreach (Control c in box.Controls)
                    texts += c.Text + "|";
                // The assembly version must appear in one of the box's controls, along with the
                // contact text from the ABOUT-CONTACT tag.
                Assert.Contains(typeof(MainForm).Assembly.GetName().Version.ToString(), texts);
                Assert.Contains("Example Devices Ltd.", texts);
            }
        }
    }
}
