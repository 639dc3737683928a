/*
 * Tests that drive MainForm the way a user would and check what reaches the device data. Each test
 * opens a new form with Gui.Open inside a using block, finds private controls and the TREX2G
 * "device" field by name through C, sets their values, and invokes the form's own handlers by
 * name. Gui.Answering wraps each action and returns a list of strings, which the asserts compare
 * with message texts: an empty list means the action passed without a message. At the end most
 * tests take Gui.Saved(form) and check its fields, where grid row n is entry n + 1 of the saved
 * tables, so row 0 is transmitters[1].
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TREX_2G_Programmer.Core;
using TREX_2G_Programmer.Datatypes;
using Xunit;

namespace TREX_2G_Programmer.Tests
{
    /// <summary>The editing jobs of the tabs, through MainForm's own handlers, checked in the saved file.</summary>
    public class EditJobsTests
    {
        /// <summary>
        /// Fetches a named member of the form as type T through Gui.Get. Every control name in this
        /// file goes through here, so a renamed control or field breaks only the test that uses it.
        /// </summary>
        static T C<T>(MainForm form, string name) { return Gui.Get<T>(form, name); }

        /// <summary>
        /// Puts three identifications and two equipment texts straight into the device, then has
        /// the form run refreshStrings so the combo boxes list them. Equipment 1 is given text 1
        /// with acoustic 1, and equipment 2 text 2 with acoustic 2, so combo index 1 stands for
        /// "Door".
        /// </summary>
        static void WithTexts(MainForm form)
        {
            TREX2G device = C<TREX2G>(form, "device");
            device.identifications[1] = "Room 1";
            device.identifications[2] = "Room 2";
            device.identifications[3] = "Room 3";
            device.equipmenttexts[1] = "Pendant";
            device.equipmenttexts[2] = "Door";
            device.equipments[1].textnbr = 1;
            device.equipments[1].acousticalind = 1;
            device.equipments[2].textnbr = 2;
            device.equipments[2].acousticalind = 2;
            Gui.Call(form, "refreshStrings");
        }

        /// <summary>
        /// Fills the transmitter editor for one grid row and presses Update, returning the list
        /// Gui.Answering gives for that action. A combo index of -1 leaves the box with no
        /// selection, and an empty number leaves the user number at 0, as the saved checks below
        /// show.
        /// </summary>
        static List<string> UpdateTransmitter(MainForm form, int row, string code, int equipment, int identification, string number)
        {
            return Gui.Answering(() =>
            {
                // The row is selected first; the fields are set after it and the Update handler
                // reads them.
                Gui.Select(C<DataGridView>(form, "dataGridViewTransmitters"), row);
                C<UnsignedTextbox>(form, "unsignedTextboxTransmitterRadioID").Text = code;
                C<ComboBox>(form, "comboBoxTransmitterEquipment").SelectedIndex = equipment;
                C<ComboBox>(form, "comboBoxTransmitterIdentification").SelectedIndex = identification;
                C<UnsignedTextbox>(form, "unsignedTextboxTransmitterNumber").Text = number;
                Gui.Click(form, "buttonTransmitterUpdate_Click");
            });
        }

        [Fact]
        public void TransmittersAreUpdatedMovedAndRemoved()
        {
            using (MainForm form = Gui.Open())
            {
                WithTexts(form);
                DataGridView grid = C<DataGridView>(form, "dataGridViewTransmitters");
                // Three rows are filled in order: A1 with equipment and identification index 0, a
                // ten-digit code with index 1, and C3 with identification index 2 and no number.
                Assert.Empty(UpdateTransmitter(form, 0, "A1", 0, 0, "11"));
                Assert.Empty(UpdateTransmitter(form, 1, "1234567890", 1, 1, "12"));
                Assert.Empty(UpdateTransmitter(form, 2, "C3", 0, 2, ""));
                // Equipment index 1 is the second equipment, whose text WithTexts set to "Door".
                Assert.Equal("Door", grid.Rows[1].Cells[2].Value);
                Gui.Select(grid, 0);
                // Moving and removing act on the selected row, so each click is preceded by a
                // select; the trailing notes give the order of the original rows 1 to 3 after each
                // click.
                Gui.Click(form, "buttonTransmitterDown_Click");   // 2 1 3
                Gui.Select(grid, 2);
                Gui.Click(form, "buttonTransmitterUp_Click");     // 2 3 1
                Gui.Select(grid, 0);
                Gui.Click(form, "buttonTransmitterRemove_Click"); // 3 1
                // The code column shows radio codes as ten hexadecimal digits, so C3 is padded to
                // "00000000C3".
                Assert.Equal("00000000C3", grid.Rows[0].Cells[1].Value);

                // After removing a row the list closes up: C3 is entry 1, A1 entry 2, and entry 3
                // is empty with radio code 0.
                TREX2G saved = Gui.Saved(form);
                Assert.Equal(0xC3ul, saved.transmitters[1].radiocode);
                // C3 was given identification index 2, which is saved as text number 3; its empty
                // number is saved as 0.
                Assert.Equal(3u, saved.transmitters[1].textnbr);
                Assert.Equal(0u, saved.transmitters[1].usernbr);
                Assert.Equal(0xA1ul, saved.transmitters[2].radiocode);
                Assert.Equal(1u, saved.transmitters[2].equipment);
                Assert.Equal(11u, saved.transmitters[2].usernbr);
                Assert.Equal(0ul, saved.transmitters[3].radiocode);
            }
        }

        [Fact]
        public void TransmitterUpdateRefusesBadCodesAndGaps()
        {
            // No texts are set, so every combo index is -1 here.
            using (MainForm form = Gui.Open())   // no identifications nor equipments yet
            {
                Assert.Empty(UpdateTransmitter(form, 0, "A1", -1, -1, ""));
                // Row 1 may not reuse a code that row 0 holds.
                Assert.Equal(new[] { "A transmitter with this radio code already exists." }, UpdateTransmitter(form, 1, "A1", -1, -1, ""));
                Assert.Equal(new[] { "Illegal radio code." }, UpdateTransmitter(form, 1, "FFFF", -1, -1, ""));
                // Row 1 is still empty, so row 2 is refused until the rows before it are filled.
                Assert.Equal(new[] { "Empty rows are not allowed before this item. Use the first empty row." }, UpdateTransmitter(form, 2, "B2", -1, -1, ""));
                // Updating row 0 with its own code is not a duplicate, and the new number 5
                // replaces the old.
                Assert.Empty(UpdateTransmitter(form, 0, "A1", -1, -1, "5")); // its own code again
                TREX2G saved = Gui.Saved(form);
                Assert.Equal(5u, saved.transmitters[1].usernbr);
                Assert.Equal(0ul, saved.transmitters[2].radiocode);
                Assert.Equal(0ul, saved.transmitters[3].radiocode);
            }
        }

        /// <summary>
        /// Same pattern as UpdateTransmitter for the positions grid, without an equipment box.
        /// </summary>
        static List<string> UpdatePosition(MainForm form, int row, string code, int identification, string number)
        {
            return Gui.Answering(() =>
            {
                Gui.Select(C<DataGridView>(form, "dataGridViewPositions"), row);
                C<UnsignedTextbox>(form, "unsignedTextboxPositionID").Text = code;
                C<ComboBox>(form, "comboBoxPositionIdentification").SelectedIndex = identification;
                C<UnsignedTextbox>(form, "unsignedTextboxPositionNumber").Text = number;
                Gui.Click(form, "buttonPositionUpdate_Click");
            });
        }

        [Fact]
        public void PositionsAreUpdatedMovedAndRemoved()
        {
            using (MainForm form = Gui.Open())
            {
                WithTexts(form);
                DataGridView grid = C<DataGridView>(form, "dataGridViewPositions");
                // Position codes are typed in hexadecimal, "0101" being saved below as 0x0101.
                Assert.Empty(UpdatePosition(form, 0, "0101", 0, "1"));
                Assert.Empty(UpdatePosition(form, 1, "0202", 1, "2"));
                // Row 2 is still empty, so row 3 is refused with the gap message.
                Assert.Equal(new[] { "Empty rows are not allowed before this item. Use the first empty row." }, UpdatePosition(form, 3, "0404", 0, ""));
                // "0" is refused as a position code even though row 2 is the first free row.
                Assert.Equal(new[] { "Illegal position code." }, UpdatePosition(form, 2, "0", 0, ""));
                Assert.Empty(UpdatePosition(form, 2, "0303", 2, ""));
                Gui.Select(grid, 2);
                // The notes give the order of the original rows 1 to 3 after each click.
                Gui.Click(form, "buttonPositionUp_Click");     // 1 3 2
                Gui.Select(grid, 0);
                Gui.Click(form, "buttonPositionDown_Click");   // 3 1 2
                Gui.Select(grid, 2);
                Gui.Click(form, "buttonPositionRemove_Click"); // 3 1
                // Column 2 shows the identification text, and the first row now holds position
                // 0303, given identification index 2, that is "Room 3".
                Assert.Equal("Room 3", grid.Rows[0].Cells[2].Value);

                TREX2G saved = Gui.Saved(form);
                Assert.Equal(0x0303u, saved.positions[1].positioncode);
                // Identification index 2 is saved as text number 3.
                Assert.Equal(3u, saved.positions[1].textnbr);
                Assert.Equal(0x0101u, saved.positions[2].positioncode);
                Assert.Equal(1u, saved.positions[2].usernbr);
                Assert.Equal(0u, saved.positions[3].positioncode);
            }
        }

        /// <summary>
        /// Edits column 1 of the identifications grid, the text column; an empty text asks to
        /// remove the identification.
        /// </summary>
        static List<string> EditIdentification(MainForm form, int row, string text)
        {
            return Edit(C<DataGridView>(form, "dataGridViewIdentifications"), row, 1, text);
        }

        [Fact]
        public void IdentificationsAreAddedChangedAndRemovedWhenUnused()
        {
            using (MainForm form = Gui.Open())
            {
                TREX2G device = C<TREX2G>(form, "device");
                DataGridView grid = C<DataGridView>(form, "dataGridViewIdentifications");
                Assert.Empty(EditIdentification(form, 0, "Room 1"));
                // Row 5 is beyond the first free row, and the text is placed in row 1 instead, so
                // "Room 2" is later renamed there.
                Assert.Empty(EditIdentification(form, 5, "Room 2")); // lands in the first free row
                Assert.Empty(EditIdentification(form, 2, "Room 3"));
                Assert.Empty(EditIdentification(form, 1, "Room 2b"));
                Assert.Equal("Room 2b", grid.Rows[1].Cells[1].Value);
                // Identification index 2 is "Room 3", so that text is now in use.
                UpdateTransmitter(form, 0, "A1", -1, 2, "");          // uses Room 3
                // Emptying a text still used by a transmitter is refused and the grid shows the
                // old text again.
                Assert.Equal(new[] { "The identification is used by a transmitter or a position and can not be removed." },
                    EditIdentification(form, 2, ""));
                Assert.Equal("Room 3", grid.Rows[2].Cells[1].Value);
                // Removing the unused first text renumbers the rest, yet the transmitter row keeps
                // showing "Room 3", so its reference follows the text.
                Assert.Empty(EditIdentification(form, 0, ""));        // Room 1 is free
                Assert.Equal("Room 3", C<DataGridView>(form, "dataGridViewTransmitters").Rows[0].Cells[3].Value);
                // Typing the unit name on this tab goes to unitName; the assert below only checks
                // its start.
                Gui.Type(C<TextBox>(form, "textBoxIdentificationsName"), "Ward 7");

                TREX2G saved = Gui.Saved(form);
                // Only the two kept texts are saved, in grid order, and the transmitter's text
                // number picks "Room 3" among them.
                Assert.Equal(new[] { "Room 2b", "Room 3" }, new List<string>(saved.identifications.Values));
                Assert.Equal("Room 3", saved.identifications[saved.transmitters[1].textnbr]);
                Assert.StartsWith("Ward 7", saved.unitName);
            }
        }

        /// <summary>
        /// Selects an equipment row, sets its text and acoustic choice and presses Update.
        /// </summary>
        static List<string> UpdateEquipment(MainForm form, int row, string text, int acoustic)
        {
            return Gui.Answering(() =>
            {
                Gui.Select(C<DataGridView>(form, "dataGridViewEquipments"), row);
                C<TextBox>(form, "textBoxEquipmentText").Text = text;
                C<ComboBox>(form, "comboBoxEquipmentAcoustic").SelectedIndex = acoustic;
                Gui.Click(form, "buttonEquipmentUpdate_Click");
            });
        }

        [Fact]
        public void EquipmentsAreUpdatedAndRemovedWhenUnused()
        {
            using (MainForm form = Gui.Open())
            {
                DataGridView grid = C<DataGridView>(form, "dataGridViewEquipments");
                Assert.Empty(UpdateEquipment(form, 0, "Pendant", 0));
                // Combo index 1 chooses the second acoustic setting; the saved file later shows
                // index 2 as acousticalind 3.
                Assert.Empty(UpdateEquipment(form, 1, "Door", 1));
                Assert.Empty(UpdateEquipment(form, 2, "Bed", 2));
                // An empty text is refused rather than taken as a removal.
                Assert.Equal(new[] { "The equipment text must not be empty." }, UpdateEquipment(form, 3, "", 0));
                Assert.Empty(UpdateEquipment(form, 1, "Front door", 1));
                // Equipment index 2 is "Bed", so it becomes used.
                UpdateTransmitter(form, 0, "A1", 2, -1, "");            // uses Bed
                Gui.Select(grid, 2);
                // Remove is refused while a transmitter uses the selected equipment.
                Assert.Equal(new[] { "The equipment is used by a transmitter and can not be removed." },
                    Gui.Answering(() => Gui.Click(form, "buttonEquipmentRemove_Click")));
                Gui.Select(grid, 1);
                // The unused "Front door" goes, and "Bed" moves up to row 1.
                Assert.Empty(Gui.Answering(() => Gui.Click(form, "buttonEquipmentRemove_Click")));
                Assert.Equal("Bed", grid.Rows[1].Cells[1].Value);

                TREX2G saved = Gui.Saved(form);
                // The saved transmitter's equipment number follows "Bed" to its new place.
                Assert.Equal(new[] { "Pendant", "Bed" }, new List<string>(saved.equipmenttexts.Values));
                Assert.Equal(3u, saved.equipments[2].acousticalind);
                Assert.Equal("Bed", saved.equipmenttexts[saved.transmitters[1].equipment]);
            }
        }

        /// <summary>
        /// Selects an alarm type row and sets id, text, acoustic choice and the retransmit flag
        /// before pressing Update.
        /// </summary>
        static List<string> UpdateAlarmtype(MainForm form, int row, string id, string text, int acoustic, bool retransmit)
        {
            return Gui.Answering(() =>
            {
                Gui.Select(C<DataGridView>(form, "dataGridViewAlarmtypes"), row);
                C<UnsignedTextbox>(form, "unsignedTextboxAlarmtypeID").Text = id;
                C<TextBox>(form, "textBoxAlarmtypeText").Text = text;
                C<ComboBox>(form, "comboBoxAlarmtypeAcoustic").SelectedIndex = acoustic;
                C<CheckBox>(form, "checkBoxAlarmtypeRetransmit").Checked = retransmit;
                Gui.Click(form, "buttonAlarmtypeUpdate_Click");
            });
        }

        [Fact]
        public void AlarmTypesAreUpdatedWithoutDuplicateIdsAndRemoved()
        {
            using (MainForm form = Gui.Open())
            {
                Assert.Empty(UpdateAlarmtype(form, 0, "5", "Fire", 0, false));
                Assert.Empty(UpdateAlarmtype(form, 1, "9", "Fall", 2, true));
                // Row 2 may not take id 9, which row 1 holds.
                Assert.Equal(new[] { "An alarm type with this ID already exists." }, UpdateAlarmtype(form, 2, "9", "Door", 1, false));
                // an unused row holds its own number as id: 5 on the sixth row
                Assert.Equal(new[] { "An alarm type with this ID already exists." }, UpdateAlarmtype(form, 5, "5", "Bed", 1, false));
                // the file holds the ids 0..254
                Assert.Equal(new[] { "The value must be between 0 and 254." }, UpdateAlarmtype(form, 3, "255", "Bed", 0, false));
                Assert.Equal(new[] { "The alarm type text must not be empty." }, UpdateAlarmtype(form, 2, "7", "", 1, false));
                // no id: nothing is stored
                Assert.Empty(UpdateAlarmtype(form, 2, "", "Door", 1, false));
                // Row 2 is entry 3 of the device's alarm types; mode 0 marks it as unused here.
                Assert.Equal(0u, C<TREX2G>(form, "device").alarmtypes[3].mode);
                // Row 3 has only the message about 255, yet the saved file below holds "Bed" with
                // id 254, so the row is stored with the value clamped to 254.
                Assert.Empty(UpdateAlarmtype(form, 2, "7", "Door", 1, false));
                Gui.Select(C<DataGridView>(form, "dataGridViewAlarmtypes"), 0);
                // Removes "Fire", the id 5 row, so the file keeps three alarm types and entry 4
                // has mode 0.
                Gui.Click(form, "buttonAlarmtypeRemove_Click");

                TREX2G saved = Gui.Saved(form);
                Assert.Equal(0u, saved.alarmtypes[4].mode);
                AlarmType door = saved.alarmtypes[1], fall = saved.alarmtypes[2], bed = saved.alarmtypes[3];   // in the file by id
                Assert.Equal(new object[] { 254u, "Bed" }, new object[] { bed.id, saved.alarmtypetexts[bed.textnbr] });
                // Door was given retransmit off and is saved with mode 1, while Fall, with
                // retransmit on, has mode 2; each text is looked up through the saved text number.
                Assert.Equal(new object[] { 7u, 1u, 1u, "Door" }, new object[] { door.id, door.mode, door.acousticalind, saved.alarmtypetexts[door.textnbr] });
                Assert.Equal(new object[] { 9u, 2u, 2u, "Fall" }, new object[] { fall.id, fall.mode, fall.acousticalind, saved.alarmtypetexts[fall.textnbr] });
            }
        }
    
        /// <summary>
        /// Selects a tab page by its control name, before that page's controls are used.
        /// </summary>
        static void Tab(MainForm form, string page)
        {
            C<TabControl>(form, "tabControlMain").SelectedTab = C<TabPage>(form, page);
        }

        [Fact]
        public void IndicationsReachTheSavedFile()
        {
            using (MainForm form = Gui.Open())
            {
                Tab(form, "tabPageIndications");
                // On signal type 2, level index 3 is saved as 3 and signal type index 2 as 4, as
                // the first assert below shows.
                C<ComboBox>(form, "comboBoxSignaltypesLevelType2").SelectedIndex = 3;
                C<ComboBox>(form, "comboBoxSignaltypesSignalType2").SelectedIndex = 2;
                Gui.Type(C<UnsignedTextbox>(form, "unsignedTextboxSignaltypesBetweenPrimaryType2"), "7");
                Gui.Type(C<UnsignedTextbox>(form, "unsignedTextboxSignaltypesNbrPrimaryType2"), "4");
                Gui.Type(C<UnsignedTextbox>(form, "unsignedTextboxSignaltypesBetweenSecondaryType2"), "20");
                Gui.Type(C<UnsignedTextbox>(form, "unsignedTextboxSignaltypesNbrSecondaryType2"), "9");
                C<ComboBox>(form, "comboBoxSignaltypesOverrideType2").SelectedIndex = 1;
                // Vibrator index 0 saves vibrationEnabled 0, and vibrator profile index 2 saves
                // duration 40, interval 50 and count 4 together.
                C<ComboBox>(form, "comboBoxIndicationsVibrator").SelectedIndex = 0;
                C<ComboBox>(form, "comboBoxIndicationsVibratorProfile").SelectedIndex = 2;
                // Backlight index 0 saves lightMode 1, and duration index 3 saves 20.
                C<ComboBox>(form, "comboBoxIndicationsBacklight").SelectedIndex = 0;
                C<ComboBox>(form, "comboBoxIndicationsBacklightDuration").SelectedIndex = 3;
                C<ComboBox>(form, "comboBoxIndicationsLEDFlash").SelectedIndex = 1;
                C<ComboBox>(form, "comboBoxIndicationsGlobalSoundlevel").SelectedIndex = 1;
                UnsignedTextbox battery = C<UnsignedTextbox>(form, "unsignedTextboxIndicationBatteryWarningInterval");
                Gui.Type(battery, "30");
                // Moving focus away makes the box check its value, so 30 is taken before the next
                // step.
                C<ComboBox>(form, "comboBoxIndicationsLEDFlash").Focus();
                // an emptied box shows its value again, and keeps it
                Assert.Equal(new[] { "The field must not be empty." }, Gui.Answering(() => { Gui.Type(battery, ""); C<ComboBox>(form, "comboBoxIndicationsLEDFlash").Focus(); }));

                // The battery interval is saved as 30, the value kept after the box was emptied.
                TREX2G saved = Gui.Saved(form);
                SignalType st = saved.signalTypes[1];
                Assert.Equal(new uint[] { 3, 4, 7, 4, 20, 9, 1 }, new[] { st.level, st.type, st.primaryInterval, st.primaryCount, st.secondaryInterval, st.secondaryCount, st.overrideSilent });
                Assert.Equal(new uint[] { 0, 40, 50, 4, 1, 20, 60, 1, 30 }, new[] { saved.vibrationEnabled, saved.vibrationDuration, saved.vibrationInterval, saved.vibrationCount,
                    saved.lightMode, saved.autoLightDuration, saved.ledFlashTotal, saved.globalSoundLevel, saved.batteryWarningInterval });
            }
        }

        [Fact]
        public void NumberBoxChecksItsMinimumWhenLeft()
        {
            using (MainForm form = Gui.Open())
            {
                Tab(form, "tabPageIndications");
                TREX2G device = C<TREX2G>(form, "device");
                UnsignedTextbox box = C<UnsignedTextbox>(form, "unsignedTextboxIndicationBatteryWarningInterval");
                ComboBox next = C<ComboBox>(form, "comboBoxIndicationsLEDFlash");
                // The range is changed for this test only, so a single digit is below the minimum.
                box.setRange(10, 255);   // a minimum of two digits
                // typed a digit at a time, 15 passes through 1
                Assert.Empty(Gui.Answering(() => { Gui.Type(box, "1"); Gui.Type(box, "15"); next.Focus(); }));
                // No message came while typing, and 15 reached the device.
                Assert.Equal(15u, device.batteryWarningInterval);
                // left below it, the box takes the minimum
                Assert.Equal(new[] { "The value must be between 10 and 255." }, Gui.Answering(() => { Gui.Type(box, "3"); next.Focus(); }));
                // The box and the device both hold the minimum 10 after the refused 3.
                Assert.Equal(new object[] { "10", 10u }, new object[] { box.Text, device.batteryWarningInterval });
                // a digit key with Shift types a symbol, which the box refuses; the digit itself passes
                foreach (Keys key in new[] { Keys.Shift | Keys.D1, Keys.D1 })
                {
                    // With Shift held, the KeyPress carries '!' instead of '1'.
                    KeyPressEventArgs press = new KeyPressEventArgs(key == Keys.D1 ? '1' : '!');
                    // KeyDown is raised before KeyPress, as in a real key press, so the box sees
                    // the modifier first.
                    Gui.Call(box, "UnsignedTextbox_KeyDown", box, new KeyEventArgs(key));
                    Gui.Call(box, "UnsignedTextbox_KeyPress", box, press);
                    // The symbol is marked handled, which stops it from being typed; the plain
                    // digit is not.
                    Assert.Equal(key != Keys.D1, press.Handled);
                }
            }
        }
    
        /// <summary>
        /// Edits one grid cell through the grid's own editing control, so the grid's end-of-edit
        /// checks run as they would for a user.
        /// </summary>
        static List<string> Edit(DataGridView grid, int row, int column, string value)
        {
            return Gui.Answering(() =>
            {
                grid.CurrentCell = grid.Rows[row].Cells[column];
                grid.BeginEdit(true);
                grid.EditingControl.Text = value;
                grid.EndEdit();
            });
        }

        [Fact]
        public void FunctionsReachTheSavedFile()
        {
            using (MainForm form = Gui.Open())
            {
                Tab(form, "tabPageFunctions");
                // Date format index 4 is saved as 5, following the table in
                // DateFormatAndFrequencyBandMappings.
                C<ComboBox>(form, "comboBoxFunctionsDateformat").SelectedIndex = 4;
                Gui.Type(C<UnsignedTextbox>(form, "unsignedTextboxFunctionsPassword"), "4321");
                C<ComboBox>(form, "comboBoxFunctionsAlarmdisplay").SelectedIndex = 1;
                // "3.5" is saved as 35, the delay kept in tenths.
                Gui.Type(C<MaskedTextBox>(form, "maskedTextBoxFunctionsAssistanceButtonDelay"), "3.5");
                // Clearing the auto radio code box lets the typed code be saved; "ABCDE" is read
                // as hexadecimal and saved as 0xABCDE.
                C<CheckBox>(form, "checkBoxFunctionsAssistanceAutoRadioCode").Checked = false;
                Gui.Type(C<UnsignedTextbox>(form, "unsignedTextboxFunctionsAssistanceRadiocode"), "ABCDE");
                C<ComboBox>(form, "comboBoxFunctionsAssistanceAlarmtype").SelectedIndex = 2;
                C<CheckBox>(form, "checkBoxFunctionsAssistanceMenuEnabled").Checked = true;
                DataGridView menu = C<DataGridView>(form, "dataGridViewFunctionsAssistanceMenuItems");
                // Column 3 holds the menu text; row 2 is refused while row 1 is still empty, and
                // row 1 is accepted after it.
                Assert.Empty(Edit(menu, 0, 3, "Help"));
                Assert.Equal(new[] { "Empty rows are not allowed before this item. Use the first empty row." }, Edit(menu, 2, 3, "Nurse"));
                Assert.Empty(Edit(menu, 1, 3, "Nurse"));

                // Reset code index 2 is saved as resetAlarmMode 2, and erase-after-reset index 1
                // as receiveResetAlarms 1.
                C<ComboBox>(form, "comboBoxFunctionsSendResetalarm").SelectedIndex = 1;
                C<ComboBox>(form, "comboBoxFunctionsResetCodeToSend").SelectedIndex = 2;
                C<CheckBox>(form, "checkBoxFunctionsResetAutoRadioCode").Checked = false;
                Gui.Type(C<UnsignedTextbox>(form, "unsignedTextboxFunctionsResetAlarmcode"), "1234");
                C<ComboBox>(form, "comboBoxFunctionsEraseAlarmAfterReset").SelectedIndex = 1;

                C<ComboBox>(form, "comboBoxFunctionsSendRetransmissions").SelectedIndex = 1;
                UnsignedTextbox delay = C<UnsignedTextbox>(form, "unsignedTextboxFunctionsRetransmissionDelay");
                Gui.Type(delay, "15");
                // a value out of range is set to the nearest limit, which the box shows and keeps
                Assert.Equal(new[] { "The value must be between 0 and 720." }, Gui.Answering(() => Gui.Type(delay, "999")));
                C<ComboBox>(form, "comboBoxFunctionsRetransmissionCodeToSend").SelectedIndex = 1;
                C<ComboBox>(form, "comboBoxFunctionsRetransmissionAlarmtype").SelectedIndex = 3;
                C<CheckBox>(form, "checkBoxFunctionsRetransmitAutoRadioCode").Checked = false;
                Gui.Type(C<UnsignedTextbox>(form, "unsignedTextboxFunctionsRetransmissionAlarmcode"), "BEEF");

                TREX2G s = Gui.Saved(form);
                // Alarm display index 1 is saved as logMode 1, and the assistance alarm type index
                // 2 as genericAlarmTypes[0] 2.
                Assert.Equal(new uint[] { 5, 4321, 1, 35, 2, 1 }, new[] { s.dateFormat, s.password, s.logMode, s.assistanceButtonDelay, s.genericAlarmTypes[0], s.assistanceMenuEnabled });
                Assert.Equal(new ulong[] { 0xABCDE, 0x1234, 0xBEEF }, new[] { s.genericRadioCodes[0], s.genericRadioCodes[1], s.genericRadioCodes[2] });
                Assert.Equal(new[] { "Help", "Nurse" }, new List<string>(s.assistancemenutexts.Values));
                // The retransmission alarm type, index 3, is saved as genericAlarmTypes[2] 3.
                Assert.Equal(new uint[] { 1, 2, 1, 1, 43200, 1, 3 }, new[] { s.sendResetAlarms, s.resetAlarmMode, s.receiveResetAlarms,
                    s.sendRetransmissions, s.retransmissionDelay, s.retransmissionMode, s.genericAlarmTypes[2] });
            }
        }

        [Fact]
        public void RadioSettingsReachTheSavedFile()
        {
            using (MainForm form = Gui.Open())
            {
                Tab(form, "tabPageRadio");
                // All radio settings are changed inside one Gui.Answering, so the empty result
                // shows that none of them raised a message.
                List<string> shown = Gui.Answering(() =>
                {
                    C<ComboBox>(form, "comboBoxRadioFrequencyBand").SelectedIndex = 13;
                    C<ComboBox>(form, "comboBoxRadioReceiveMode").SelectedIndex = 1;
                    C<ComboBox>(form, "comboBoxRadioConfiguration").SelectedIndex = 0;
                    Gui.Type(C<UnsignedTextbox>(form, "unsignedTextboxRadioShortTransmissions"), "5");
                    Gui.Type(C<UnsignedTextbox>(form, "unsignedTextboxRadioLongTransmissions"), "2");
                    Gui.Type(C<UnsignedTextbox>(form, "unsignedTextboxRadioInhibitTime"), "30");
                    C<ComboBox>(form, "comboBoxTransmissionProtocol").SelectedIndex = 1;
                    C<ComboBox>(form, "comboBoxReceptionProtocol").SelectedIndex = 2;
                });
                Assert.Empty(shown);
                TREX2G s = Gui.Saved(form);
                // Band index 13 is FREQUENCY_916_2; receive mode index 1 and configuration index 0
                // both save 1.
                Assert.Equal(new uint[] { Constants.FREQUENCY_916_2, 1, 1, 5, 2, 30, Constants.RADIO_PROTOCOL_AALRP, Constants.RADIO_PROTOCOL_NRTP_AALRP },
                    new[] { s.frequencyBand, s.receiveAllMode, s.ackRadioCodes, s.nbrShortTx, s.nbrLongTx, s.inhibitTime, s.transmissionProtocol, s.receptionProtocol });
            }
        }

        [Fact]
        public void ProtocolRulesOfTheRadioTab()
        {
            using (MainForm form = Gui.Open())
            {
                TREX2G device = C<TREX2G>(form, "device");
                ComboBox tx = C<ComboBox>(form, "comboBoxTransmissionProtocol"), rx = C<ComboBox>(form, "comboBoxReceptionProtocol");
                // With transmission still at index 0, reception index 1 is refused and the box and
                // device stay at 0.
                Assert.Equal(new[] { "The transmission protocol is not received with this reception protocol." }, Gui.Answering(() => rx.SelectedIndex = 1));
                Assert.Equal(new object[] { 0, 0u }, new object[] { rx.SelectedIndex, device.receptionProtocol });

                // Setting transmission first makes the same reception choice allowed.
                Assert.Empty(Gui.Answering(() => { tx.SelectedIndex = 1; rx.SelectedIndex = 1; }));
                // Switching transmission back to index 0 is accepted, and reception is put back to
                // index 0 with it.
                Assert.Equal(new[] { "NRTP reception is kept on while NRTP is the transmission protocol." }, Gui.Answering(() => tx.SelectedIndex = 0));
                Assert.Equal(new object[] { 0, 0u, 0u }, new object[] { rx.SelectedIndex, device.receptionProtocol, device.transmissionProtocol });

                // These three fields are set on the device directly; the next protocol change is
                // checked against them.
                device.serialNbr = 1234;       // a unit whose firmware 3.10 lacks AALRP
                device.compatibilityVersion = 3;
                device.subVersion = 10;
                Assert.Equal(new[] { "The firmware of this TREX 2G does not support AALRP." }, Gui.Answering(() => tx.SelectedIndex = 1));
                // The refused choice is undone in both the box and the device.
                Assert.Equal(new object[] { 0, 0u }, new object[] { tx.SelectedIndex, device.transmissionProtocol });
            }
        }

        [Fact]
        public void RfidSettingsReachTheSavedFile()
        {
            using (MainForm form = Gui.Open())
            {
                Tab(form, "tabPageRFID");
                C<CheckBox>(form, "checkBoxRFIDEnabled").Checked = true;
                Gui.Type(C<UnsignedTextbox>(form, "unsignedTextboxRFIDInactivityAfterRx"), "12");
                Gui.Type(C<UnsignedTextbox>(form, "unsignedTextboxRFIDRadioInactivityAfterTx"), "34");
                C<CheckBox>(form, "checkBoxRFIDTxExtended").Checked = true;
                C<CheckBox>(form, "checkBoxRFIDIgnorePersonnelPositions").Checked = true;
                // RFID codes are typed in hexadecimal; code 2 is left untouched and is saved as 0.
                Gui.Type(C<UnsignedTextbox>(form, "unsignedTextboxRFIDCode1"), "1A2B");
                Gui.Type(C<UnsignedTextbox>(form, "unsignedTextboxRFIDCode8"), "FFFE");
                // Zones 0, 5 and F set bits 0, 5 and 15, so the saved mask is 0x0001 + 0x0020 +
                // 0x8000 = 0x8021.
                C<CheckBox>(form, "checkBoxRFIDZone0").Checked = true;
                C<CheckBox>(form, "checkBoxRFIDZone5").Checked = true;
                C<CheckBox>(form, "checkBoxRFIDZoneF").Checked = true;

                TREX2G s = Gui.Saved(form);
                Assert.Equal(new uint[] { 1, 12, 34, 1, 1, 0x1A2B, 0, 0xFFFE, 0x8021 }, new[] { s.rfidRxEnabled, s.rfidInactivityPeriod, s.rfidRadioInactivityPeriod,
                    s.rfidExtendedMessages, s.rfidIgnorePersonnelPositions, s.rfidCodes[0], s.rfidCodes[1], s.rfidCodes[7], s.rfidZones });
                // Unchecking zone 5 clears bit 5 in the device at once, leaving 0x8001, without
                // another save.
                C<CheckBox>(form, "checkBoxRFIDZone5").Checked = false;
                Assert.Equal(0x8001u, C<TREX2G>(form, "device").rfidZones);
            }
        }

        /// <summary>Each choice sets the unit's number for it, and reading that number back selects the same choice.</summary>
        static void RoundTrip(MainForm form, ComboBox box, Func<uint> read, Action<uint> write, uint[] numbers)
        {
            // For each choice i: selects it, reads the number the device got, then selects another
            // choice before writing the number back, so that fillFields must set the box itself.
            for (int i = 0; i < box.Items.Count; i++)
            {
                box.SelectedIndex = i;
                uint number = read();
                Assert.Equal(numbers[i], number);
                // The next index wraps to 0 after the last; with a single item the box would
                // already show the index being checked.
                box.SelectedIndex = (i + 1) % box.Items.Count;
                write(number);
                // Clearing first makes the selection checked below come only from fillFields
                // reading the written number.
                Gui.Call(form, "clearFields");
                Gui.Call(form, "fillFields");
                Assert.Equal(i, box.SelectedIndex);
            }
        }

        [Fact]
        public void DateFormatAndFrequencyBandMappings()
        {
            using (MainForm form = Gui.Open())
            {
                TREX2G d = C<TREX2G>(form, "device");
                ComboBox bands = C<ComboBox>(form, "comboBoxRadioFrequencyBand");
                List<uint> byName = new List<uint>();
                // The expected band numbers come from Constants by name, so a band whose name has
                // no constant makes GetField return null and the test fail.
                foreach (string band in bands.Items)   // "868.2/868.4 MHz" is FREQUENCY_868_2_868_4
                    byName.Add((uint)typeof(Constants).GetField("FREQUENCY_" + band.Replace(" MHz", "").Replace('.', '_').Replace('/', '_')).GetValue(null));
                RoundTrip(form, bands, () => d.frequencyBand, v => d.frequencyBand = v, byName.ToArray());
                // the unit numbers the formats four to a separator style, the fourth unused
                RoundTrip(form, C<ComboBox>(form, "comboBoxFunctionsDateformat"), () => d.dateFormat, v => d.dateFormat = v,
                    new uint[] { 0, 1, 2, 4, 5, 6, 8, 9, 10, 12, 13, 14 });
            }
        }
    }
}
