/*
 * Fills and refreshes the configuration form from the loaded device model, and runs the File menu
 * for it. setMultipleChoices builds the translated choice lists and reloads the choice comboboxes
 * while keeping each selected index. That works because every array is ordered to match the
 * numeric device value that fillFields later writes as a SelectedIndex. fillFields copies the
 * device model into grids, comboboxes and text boxes using Rows.Add, so clearFields must empty the
 * grids first. The menu handlers open .Trex2g or .Trex files through the reader, save through the
 * writer, switch language and pick the default configuration, keeping the open path, window title
 * and persisted settings in step.
 */
using System;
using System.ComponentModel;
using System.Timers;
using System.Windows.Forms;
using TREX_2G_Programmer.Core;
using TREX_2G_Programmer.Texts;
using TREX_2G_Programmer.Properties;

namespace TREX_2G_Programmer
{
    /// <summary>
    /// GUI Main form of TREX2G programmer application
    /// <para>Handles all GUI interaction. 
    /// Actual reading and writing is done by other classes,
    /// see <see cref="Communications.Reader"/> and <see cref="Communications.Writer"/>, where this class only calls their methods
    /// </para>
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    public partial class MainForm : Form
    {
        #region Support methods

        /// <summary>
        /// Sets static arrays containing multiple choice tags and update GUI accordingly
        /// </summary>
        private void setMultipleChoices()
        {
            /*General section*/
            this.acoustic_types = new string[] {
                TagContainer.Tags["CHOICE-ACOUSTIC_TYPE_EQUIPMENT"],
                TagContainer.Tags["CHOICE-ACOUSTIC_TYPE_1"],
                TagContainer.Tags["CHOICE-ACOUSTIC_TYPE_2"],
                TagContainer.Tags["CHOICE-ACOUSTIC_TYPE_3"]
            };

            // Order matters: fillFields selects entries by casting a device level straight to an
            // index, so entry n must stand for level n. Removing the last entry elsewhere leaves
            // the first four levels in place.
            this.signal_levels = new string[] {
                TagContainer.Tags["CHOICE-SIGNAL_OFF"],
                TagContainer.Tags["CHOICE-SIGNAL_LOW"],
                TagContainer.Tags["CHOICE-SIGNAL_NORMAL"],
                TagContainer.Tags["CHOICE-SIGNAL_HIGH"],
                TagContainer.Tags["CHOICE-SIGNAL_FROM_MENU"]
            };

            // Three entries matching the three signal type codes that fillFields translates in its
            // switch (1, 2 and 4 become indices 0, 1 and 2).
            this.signal_types = new string[] {
                TagContainer.Tags["CHOICE-SIGNAL_TYPE1"],
                TagContainer.Tags["CHOICE-SIGNAL_TYPE2"],
                TagContainer.Tags["CHOICE-SIGNAL_TYPE3"]
            };

            // NO comes first so that a device flag of 0 selects NO and 1 selects YES when cast to
            // an index.
            this.binary_choice = new string[] {
                TagContainer.Tags["NO"],
                TagContainer.Tags["YES"]
            };

            // Index 1, the middle profile, is the fallback fillFields picks when the stored
            // vibration duration matches none of the three known durations.
            this.vibrator_profiles = new string[] {
                TagContainer.Tags["CHOICE-VIBRATOR_DISCRETE"],
                TagContainer.Tags["CHOICE-VIBRATOR_NORMAL"],
                TagContainer.Tags["CHOICE-VIBRATOR_AGGRESSIVE"]
            };

            // fillFields subtracts one from the device light mode, so mode 1 selects the first
            // entry here and mode 2 the second.
            this.backlight_mode = new string[] {
                TagContainer.Tags["CHOICE-BACKLIGHT_ALWAYS_ON"],
                TagContainer.Tags["CHOICE-BACKLIGHT_AUTO"]
            };

            // These are seconds in steps of five. fillFields turns a stored duration d into the
            // index max(0, d - 5) / 5, so 15 gives index 2, which shows "15".
            this.backlight_durations = new string[] { "5", "10", "15", "20" };
            // Twelve display patterns. fillFields maps the device date format code onto these
            // positions with offsets of 0 to 3, not one to one.
            this.date_formats = new string[] {
                "YYYY.MM.DD", "DD.MM.YYYY", "MM.DD.YYYY", "YYYY-MM-DD",
                "DD/MM YYYY", "MM/DD/YYYY", "YY.MM.DD", "DD.MM.YY",
                "MM.DD.YY", "YY-MM-DD", "DD/MM YY", "MM/DD/YY"
            };

            // Indexed directly by the device log mode in fillFields.
            this.display_modes = new string[] {
                TagContainer.Tags["CHOICE-ALARM_DISPLAY_NORMAL"],
                TagContainer.Tags["CHOICE-ALARM_DISPLAY_LOG"]
            };

            // Alarm type texts are indexed by alarm type number 0 to 37. fillFields and the
            // assistance grid look entries up by that number, so the array position is the alarm
            // type value.
            this.static_alarmtypes = new string[38];
            for (int i = 0; i < 38; ++i)
            {
                // Builds keys ALARM_TYPE_0 up to ALARM_TYPE_37 and reads the translated text for
                // each.
                this.static_alarmtypes[i] = TagContainer.Tags["ALARM_TYPE_" + i];
            }

            // The last entry, both codes, is kept for the reset alarm box and removed from the
            // retransmission box further down.
            this.radiocode_modes = new string[] {
                TagContainer.Tags["CHOICE-RADIO_CODE_DEDICATED"],
                TagContainer.Tags["CHOICE-RADIO_CODE_SAME"],
                TagContainer.Tags["CHOICE-RADIO_CODE_BOTH"]
            };

            /* RF section software should present the band as presented in the table*/
            this.frequency_bands = new string[] {
                "866.2 MHz", "866.4 MHz", "866.2/866.4 MHz", "868.2 MHz",
                "868.4 MHz", "868.2/868.4 MHz", "868.7 MHz", "869.2 MHz",
                "869.4 MHz", "869.2/869.4 MHz", "906.2 MHz", "906.4 MHz",
                "906.2/906.4 MHz", "916.2 MHz", "921.2 MHz", "921.4 MHz",
                "921.2/921.4 MHz"
            };

            // Indexed directly by the device receive-all flag in fillFields.
            this.receive_modes = new string[] {
                TagContainer.Tags["CHOICE-RECEIVE_PROGRAMMED"],
                TagContainer.Tags["CHOICE-RECEIVE_ALL"]
            };

            // fillFields selects 1 minus the acknowledge flag, so a flag of 1 picks the
            // single-unit entry and 0 the multi-unit entry.
            this.radio_configurations = new string[] {
                TagContainer.Tags["CHOICE-CONFIGURATION_ONE_TREX"],
                TagContainer.Tags["CHOICE-CONFIGURATION_MANY_TREX"]
            };

            // The position order matches the switch over the transmission protocol constant in
            // fillFields: NRTP is 0 and AALRP is 1.
            this.transmission_protocols = new string[] { "NRTP", "AALRP" };

            // The position order matches the reception protocol switch in fillFields, with the
            // combined protocol at index 2.
            this.reception_protocols = new string[] { "NRTP", "AALRP", "NRTP & AALRP" };

            //General tab
            int acousticIdx = this.comboBoxEquipmentAcoustic.SelectedIndex; // an index of the list without the extra entry
            // After this call the box briefly holds all four acoustic texts, so the stored index
            // would point one entry too early. Removing the equipment entry and restoring
            // acousticIdx afterwards selects the intended item from the three-entry list.
            updateComboboxTexts(this.comboBoxEquipmentAcoustic, this.acoustic_types);
            // Removes by text, which takes out the first matching item, the equipment entry at
            // position 0. The equipment box offers only the three concrete acoustic types.
            this.comboBoxEquipmentAcoustic.Items.Remove(TagContainer.Tags["CHOICE-ACOUSTIC_TYPE_EQUIPMENT"]);
            // Restored after the removal so the index refers to the shortened list. An index of -1
            // simply leaves the box empty.
            this.comboBoxEquipmentAcoustic.SelectedIndex = acousticIdx;

            // The alarm type acoustic box keeps all four entries, including the equipment entry.
            updateComboboxTexts(this.comboBoxAlarmtypeAcoustic, this.acoustic_types);

            // Each of the three signal types has its own level, signal and override box. All of
            // them share the same choice arrays, so a language switch retranslates them in place.
            updateComboboxTexts(this.comboBoxSignaltypesLevelType1, this.signal_levels);
            updateComboboxTexts(this.comboBoxSignaltypesLevelType2, this.signal_levels);
            updateComboboxTexts(this.comboBoxSignaltypesLevelType3, this.signal_levels);
            updateComboboxTexts(this.comboBoxSignaltypesSignalType1, this.signal_types);
            updateComboboxTexts(this.comboBoxSignaltypesSignalType2, this.signal_types);
            updateComboboxTexts(this.comboBoxSignaltypesSignalType3, this.signal_types);
            updateComboboxTexts(this.comboBoxSignaltypesOverrideType1, this.binary_choice);
            updateComboboxTexts(this.comboBoxSignaltypesOverrideType2, this.binary_choice);
            updateComboboxTexts(this.comboBoxSignaltypesOverrideType3, this.binary_choice);

            // Vibrator, LED flash and several function boxes reuse the NO/YES array, so a stored 0
            // or 1 maps directly to the index.
            updateComboboxTexts(this.comboBoxIndicationsVibrator, this.binary_choice);
            updateComboboxTexts(this.comboBoxIndicationsVibratorProfile, this.vibrator_profiles);
            updateComboboxTexts(this.comboBoxIndicationsBacklight, this.backlight_mode);
            updateComboboxTexts(this.comboBoxIndicationsBacklightDuration, this.backlight_durations);
            updateComboboxTexts(this.comboBoxIndicationsLEDFlash, this.binary_choice);
            // Global sound level starts from the same level list as the signal types.
            updateComboboxTexts(this.comboBoxIndicationsGlobalSoundlevel, this.signal_levels);
            // Drops the last signal level, the menu-controlled choice, so the global sound level
            // offers only the four fixed levels and a stored value of 0 to 3 maps straight to an
            // index.
            this.comboBoxIndicationsGlobalSoundlevel.Items.Remove(TagContainer.Tags["CHOICE-SIGNAL_FROM_MENU"]);

            updateComboboxTexts(this.comboBoxFunctionsDateformat, this.date_formats);
            updateComboboxTexts(this.comboBoxFunctionsAlarmdisplay, this.display_modes);
            if (languageColdStart) // Avoid wiping selected alarmtype from hardcoded number list in applySettingsForSelectedLanguage(), instead remove setting if user changed language after launch
            {
                // Add translated texts alarmtype boxes
                updateComboboxTexts(this.comboBoxFunctionsAssistanceAlarmtype, this.static_alarmtypes);
                // On the first start the grid column is only filled with item texts. fillFields
                // sets the cell values later using the same array.
                this.AssistanceMenuColumnsAlarmtype.Items.AddRange(this.static_alarmtypes);
            }
            else
            {
                // Remember selection in combobox
                this.comboBoxFunctionsAssistanceAlarmtype.Items.Clear();
                // Copies the previous-language texts so that each grid cell's current text can be
                // turned back into its alarm type number.
                var oldAlarmtypes = new System.Collections.Generic.List<string>();
                foreach (string alarmtype in this.AssistanceMenuColumnsAlarmtype.Items)
                {
                    oldAlarmtypes.Add(alarmtype);
                }

                // Remember selections in datagrid column
                var selectedIndices = new System.Collections.Generic.List<int>();
                // The assistance menu grid has six rows, matching the six rows fillFields adds.
                for (int i = 0; i < 6; ++i)
                {
                    // Column 2 of each row holds the alarm type as its translated text, not as a
                    // number.
                    DataGridViewComboBoxCell cb = this.dataGridViewFunctionsAssistanceMenuItems.Rows[i].Cells[2] as DataGridViewComboBoxCell;
                    string val = (string)cb.Value;
                    // The position of the old text in the old list is the alarm type number. For
                    // example, a cell showing the old text at position 5 records 5.
                    selectedIndices.Add(oldAlarmtypes.FindIndex(s => s.Equals(val)));
                }

                // Cell values must be members of the column's item list, so the column is refilled
                // with the new texts before the cells are rewritten.
                this.AssistanceMenuColumnsAlarmtype.Items.Clear();
                // Same order as before, so each recorded position now points at the translated
                // text of the same alarm type.
                this.AssistanceMenuColumnsAlarmtype.Items.AddRange(this.static_alarmtypes);
                for (int i = 0; i < 6; ++i)
                {
                    (this.dataGridViewFunctionsAssistanceMenuItems.Rows[i].Cells[2] as DataGridViewComboBoxCell).Value = this.static_alarmtypes[selectedIndices[i]];
                }

                // Add translated texts alarmtype boxes
                this.comboBoxFunctionsAssistanceAlarmtype.Items.AddRange(this.static_alarmtypes);
                // The standalone assistance combobox mirrors row 0 of the grid, as fillFields does
                // when it copies row 0 into these controls.
                this.comboBoxFunctionsAssistanceAlarmtype.SelectedIndex = selectedIndices[0];
            }

            // Reset and retransmission settings reuse the NO/YES and radio code mode arrays.
            updateComboboxTexts(this.comboBoxFunctionsSendResetalarm, this.binary_choice);
            updateComboboxTexts(this.comboBoxFunctionsResetCodeToSend, this.radiocode_modes);
            updateComboboxTexts(this.comboBoxFunctionsEraseAlarmAfterReset, this.binary_choice);
            updateComboboxTexts(this.comboBoxFunctionsSendRetransmissions, this.binary_choice);
            updateComboboxTexts(this.comboBoxFunctionsRetransmissionCodeToSend, this.radiocode_modes);
            // Removes the final radio code mode, both codes, so retransmissions can only use the
            // dedicated or the same code.
            this.comboBoxFunctionsRetransmissionCodeToSend.Items.RemoveAt(this.comboBoxFunctionsRetransmissionCodeToSend.Items.Count - 1);
            // Retransmission alarm type is indexed by alarm type number, as fillFields does with
            // generic alarm type slot 2.
            updateComboboxTexts(this.comboBoxFunctionsRetransmissionAlarmtype, this.static_alarmtypes);

            // The radio tab lists are not translated, except receive mode and configuration. They
            // are still reloaded here so every box is rebuilt the same way.
            updateComboboxTexts(this.comboBoxRadioFrequencyBand, this.frequency_bands);
            updateComboboxTexts(this.comboBoxRadioReceiveMode, this.receive_modes);
            updateComboboxTexts(this.comboBoxRadioConfiguration, this.radio_configurations);
            updateComboboxTexts(this.comboBoxTransmissionProtocol, this.transmission_protocols);
            updateComboboxTexts(this.comboBoxReceptionProtocol, this.reception_protocols);
        }

        /// <summary>
        /// Replaces the items of a box with a new language's texts and keeps the numeric selection.
        /// This is correct only because each new array lists its choices in the same order as the
        /// old one.
        /// </summary>
        private void updateComboboxTexts(ComboBox box, string[] newItems)
        {
            // Read before Clear, because clearing the items resets the selection.
            int idx = box.SelectedIndex;
            box.Items.Clear();
            box.Items.AddRange(newItems);
            // Puts the old position back. A box with nothing selected keeps -1, which leaves it
            // blank.
            box.SelectedIndex = idx;
        }

        /// <summary>
        /// Rebuilds the equipment and alarm type grids from the device model through the formatter,
        /// so their language-dependent text follows the newly selected language.
        /// </summary>
        private void refreshLanguageSpecificTables()
        {
            // On the first start the grids have not been filled yet, so there is nothing to
            // rebuild.
            if (this.languageColdStart) { return; }
            // Remake the tables that are locked in
            for (int i = 0; i < this.dataGridViewEquipments.Rows.Count && this.dataGridViewEquipments.Rows[i].Cells[1].Value.ToString().Length > 0; ++i)
            {
                // Grid row i shows equipment number i + 1, since the formatter is addressed from
                // 1. The loop stops at the first row whose second cell is empty.
                this.dataGridViewEquipments.Rows[i].SetValues(this.fmt.generateEquipmentRow((uint)i + 1));
            }
            for (int i = 0; i < this.dataGridViewAlarmtypes.Rows.Count && this.dataGridViewAlarmtypes.Rows[i].Cells[1].Value.ToString().Length > 0; ++i)
            {
                // Same walk for alarm types: row 0 is alarm type 1, and rows stop at the first
                // empty second cell.
                this.dataGridViewAlarmtypes.Rows[i].SetValues(this.fmt.generateAlarmtypeRow((uint)i + 1));
            }
        }

        /// <summary>
        /// Removes content in datagrids and surrounding comboboxes
        /// See: <see cref="MainForm.clearTechnicalInfoFields"/>
        /// </summary>
        private void clearFields()
        {
            // Rows are removed entirely because fillFields appends with Rows.Add. Filling without
            // clearing would stack a second copy below the first.
            this.dataGridViewTransmitters.Rows.Clear();
            this.dataGridViewPositions.Rows.Clear();
            this.dataGridViewIdentifications.Rows.Clear();
            this.dataGridViewEquipments.Rows.Clear();
            this.dataGridViewAlarmtypes.Rows.Clear();
            this.dataGridViewFunctionsAssistanceMenuItems.Rows.Clear();

            // These comboboxes are refilled from the identification and equipment texts in
            // fillFields, so they are emptied together with the grids.
            this.comboBoxTransmitterIdentification.Items.Clear();
            this.comboBoxTransmitterEquipment.Items.Clear();
            this.comboBoxPositionIdentification.Items.Clear();

            // Technical fields are emptied here because fillFields writes them only when the
            // device has a nonzero serial number. Without this, values from the previous
            // configuration would stay on screen.
            this.textBoxTechnicalFirmwareVersion.Text = "";
            this.textBoxTechnicalExtmemVersion.Text = "";
            this.textBoxTechnicalSerialNbr.Text = "";
            this.textBoxTechnicalRadioCalibration.Text = "";
            this.textBoxTechnicalAalrpCode.Text = "";
        }

        /// <summary>
        /// Removes content in technical info textfields
        /// See: <see cref="MainForm.clearFields"/>
        /// </summary>
        private void clearTechnicalInfoFields()
        {
            // Empties only the technical information boxes and leaves the grids and comboboxes
            // alone.
            this.textBoxTechnicalFirmwareVersion.Text = "";
            this.textBoxTechnicalExtmemVersion.Text = "";
            this.textBoxTechnicalSerialNbr.Text = "";
            this.textBoxTechnicalRadioCalibration.Text = "";
            this.textBoxTechnicalAalrpCode.Text = "";
        }

        /// <summary>
        /// Resets all settings in the GUI to the configuration read from TREX file.
        /// </summary>
        private void fillFields()
        {
            // TRANSMITTERS TAB
            for (uint i = 0; i < this.device.transmitters.Count; ++i)
            {
                // The formatter takes 1-based transmitter numbers, so grid row 0 shows transmitter
                // 1.
                this.dataGridViewTransmitters.Rows.Add(this.fmt.generateTransmitterRow(i + 1));
            }
            // Layout is refreshed once after all rows are added.
            this.dataGridViewTransmitters.PerformLayout();

            // POSITIONS TAB
            for (uint i = 0; i < this.device.positions.Count; ++i)
            {
                this.dataGridViewPositions.Rows.Add(this.fmt.generatePositionRow(i + 1));
            }
            this.dataGridViewPositions.PerformLayout();

            // IDENTIFICATION TAB
            for (uint i = 1; i <= this.device.identifications.Count; ++i)
            {
                // Identifications are looked up by key 1 up to Count, and the first column shows
                // that number.
                string[] row = { i.ToString(), this.device.identifications[i] };
                this.dataGridViewIdentifications.Rows.Add(row);
                // Both comboboxes receive the texts in identification order, so combobox index n
                // corresponds to identification n + 1.
                this.comboBoxTransmitterIdentification.Items.Add(this.device.identifications[i]);
                this.comboBoxPositionIdentification.Items.Add(this.device.identifications[i]);
            }

            // A first entry is selected only when one exists, because index 0 on an empty box is
            // not allowed.
            if (this.device.identifications.Count > 0)
            {
                this.comboBoxTransmitterIdentification.SelectedIndex = 0;
                this.comboBoxPositionIdentification.SelectedIndex = 0;
            }

            // Remaining rows are empty
            for (int i = this.device.identifications.Count + 1; i <= Constants.MIN_NBR_IDENTIFICATION_ROWS; ++i)
            {
                // Pads the grid with blank numbered rows. With three identifications loaded, rows
                // 4 up to MIN_NBR_IDENTIFICATION_ROWS are added empty.
                this.dataGridViewIdentifications.Rows.Add(new string[] { i.ToString(), "" });
            }
            // The unit name sits next to the identifications grid.
            this.textBoxIdentificationsName.Text = this.device.unitName;
            this.dataGridViewIdentifications.PerformLayout();


            // EQUIPMENT: freetext and tables are preset. Just change the values of the freetext we are using.
            for (uint i = 1; i <= this.device.equipmenttexts.Count; ++i)
            {
                // Equipment texts are also keyed from 1, and they are added to the transmitter's
                // equipment box in that order.
                this.comboBoxTransmitterEquipment.Items.Add(this.device.equipmenttexts[i]);
            }

            if (this.device.equipmenttexts.Count > 0)
            {
                // Selected only when at least one equipment text exists.
                this.comboBoxTransmitterEquipment.SelectedIndex = 0;
            }
            // Called after both identification boxes and the equipment box are filled and have a
            // selection.
            this.updateFieldsTransmitter();
            this.updateFieldsPosition();


            // Row i shows equipment i + 1, built by the same formatter method that
            // refreshLanguageSpecificTables uses.
            for (uint i = 0; i < this.device.equipments.Count; ++i)
            {
                // These rows are later regenerated in place on a language change, and that only
                // works while their second cell is non-empty.
                this.dataGridViewEquipments.Rows.Add(this.fmt.generateEquipmentRow(i + 1));
            }
            this.updateFieldsEquipment();
            this.dataGridViewEquipments.PerformLayout();


            for (uint i = 0; i < this.device.alarmtypes.Count; ++i)// Ignore alarmtype 0 which is "other"
            {
                // Row i shows alarm type i + 1, so the grid starts at alarm type 1.
                this.dataGridViewAlarmtypes.Rows.Add(this.fmt.generateAlarmtypeRow(i + 1));
            }
            this.updateFieldsAlarmtypes();
            this.dataGridViewAlarmtypes.PerformLayout();

            //GENERAL TAB
            //--SIGNALTYPES--
            for (uint i = 0; i < 3; ++i)
            {
                // The three signal types are stored in the device at positions 0 to 2 and are
                // shown in the matching entries of the per-signal control arrays.
                TREX_2G_Programmer.Datatypes.SignalType signal = this.device.signalTypes[(int)i];
                // The stored level is used directly as the index into the five-entry level list.
                this.signalLevelBoxes[i].SelectedIndex = (int)signal.level;

                // Signal type codes 1, 2 and 4 become indices 0, 1 and 2. Any other code falls
                // back to index 1, the second signal type.
                switch (signal.type)
                {
                    case 1:
                        this.signalTypeBoxes[i].SelectedIndex = 0;
                        break;
                    case 2:
                        this.signalTypeBoxes[i].SelectedIndex = 1;
                        break;
                    case 4:
                        this.signalTypeBoxes[i].SelectedIndex = 2;
                        break;
                    default:
                        this.signalTypeBoxes[i].SelectedIndex = 1;
                        break;
                }

                // Intervals and counts are shown as plain decimal numbers.
                this.signalPrimaryIntervalBoxes[i].Text = signal.primaryInterval.ToString();
                this.signalSecondaryIntervalBoxes[i].Text = signal.secondaryInterval.ToString();
                this.signalNbrPrimaryBoxes[i].Text = signal.primaryCount.ToString();
                this.signalNbrSecondaryBoxes[i].Text = signal.secondaryCount.ToString();
                // overrideSilent 0 selects NO and 1 selects YES.
                this.signalOverrideBoxes[i].SelectedIndex = (int)signal.overrideSilent;
            }

            // The vibration flag 0 or 1 picks NO or YES.
            this.comboBoxIndicationsVibrator.SelectedIndex = (int)this.device.vibrationEnabled;
            // -1 marks that no known duration has matched yet.
            int vibIndex = -1;
            for (int i = 0; i < 3; i++)
            {
                // Looks for the stored duration among the three durations in
                // Constants.VIBRATION_DURATIONS. The position of the match is the profile index.
                if (this.device.vibrationDuration == Constants.VIBRATION_DURATIONS[i])
                {
                    vibIndex = i;
                    break;
                }
            }

            if (vibIndex == -1) // Normal
            {
                // An unrecognised duration shows the middle profile.
                vibIndex = 1;
            }
            // The resulting index ranges from 0 to 2 in the three-profile list.
            this.comboBoxIndicationsVibratorProfile.SelectedIndex = vibIndex;

            // Light mode 1 selects always on (index 0) and 2 selects automatic (index 1).
            this.comboBoxIndicationsBacklight.SelectedIndex = (int)this.device.lightMode - 1;
            // For example, a stored 20 gives (20 - 5) / 5 = 3, which is "20". Any value of 5 or
            // below gives index 0.
            this.comboBoxIndicationsBacklightDuration.SelectedIndex = Math.Max(0, (int)this.device.autoLightDuration - 5) / 5;
            // Any nonzero flash total shows YES.
            this.comboBoxIndicationsLEDFlash.SelectedIndex = (this.device.ledFlashTotal == 0) ? 0 : 1;

            // The value is used as an index into the four-level list that remains after the
            // menu-controlled choice was removed.
            this.comboBoxIndicationsGlobalSoundlevel.SelectedIndex = (int)this.device.globalSoundLevel;
            // The battery warning interval is shown unchanged as a decimal number.
            this.unsignedTextboxIndicationBatteryWarningInterval.Text = this.device.batteryWarningInterval.ToString();

            //--DATE FORMATS--
            if (this.device.dateFormat < 4)
            {
                // Codes 0 to 3 map one to one onto the first four patterns.
                this.comboBoxFunctionsDateformat.SelectedIndex = (int)this.device.dateFormat;
            }
            else if (this.device.dateFormat < 8)
            {
                // Codes 4 to 7 shift down by one, so code 5 selects index 4, "DD/MM YYYY".
                this.comboBoxFunctionsDateformat.SelectedIndex = (int)this.device.dateFormat - 1;
            }
            else if (this.device.dateFormat < 12)
            {
                // Codes 8 to 11 shift down by two, so code 9 selects index 7, "DD.MM.YY".
                this.comboBoxFunctionsDateformat.SelectedIndex = (int)this.device.dateFormat - 2;
            }
            else
            {
                // Codes 12 and above shift down by three, so code 13 selects index 10, "DD/MM YY".
                this.comboBoxFunctionsDateformat.SelectedIndex = (int)this.device.dateFormat - 3;
            }

            //--PASSWORD--
            this.unsignedTextboxFunctionsPassword.Text = this.device.password.ToString("D4");

            //--LOG--
            this.comboBoxFunctionsAlarmdisplay.SelectedIndex = (int)this.device.logMode;

            //ASSISTANCE BUTTON--
            this.maskedTextBoxFunctionsAssistanceButtonDelay.Text = ((float)this.device.assistanceButtonDelay / 10.0f).ToString("F1");

            // Six assistance menu rows are filled from the generic radio code and alarm type
            // slots.
            for (int i = 0; i < 6; ++i)
            {
                // Row 0 uses slot 0 and rows 1 to 5 use slots 3 to 7. Slots 1 and 2 hold the reset
                // and retransmission codes read further down.
                int j = (i > 0) ? i + 2 : 0;
                // A stored code of 0 means the code is derived automatically rather than
                // configured.
                ulong radiocode = this.device.genericRadioCodes[j];
                this.dataGridViewFunctionsAssistanceMenuItems.Rows.Add();
                // Column 0 is the automatic-code tick, set when no code is stored.
                this.dataGridViewFunctionsAssistanceMenuItems.Rows[i].Cells[0].Value = (radiocode == 0);
                // The code cell is locked while the code is automatic, so only configured codes
                // can be edited in the grid.
                this.dataGridViewFunctionsAssistanceMenuItems.Rows[i].Cells[1].ReadOnly = (radiocode == 0);

                // Always use configured radiocode if it is set.
                // However, if transmitter is an emulator, the stored radiocode is 0: use the serial number to emulate instead. 
                if (radiocode == 0)
                {
                    // If defaulted and transmitter is emulator, determine from serial number and modeselect 
                    if (device.serialNbr != 0)
                    {
                        // The derived code follows the transmission protocol. AALRP uses the
                        // device's AALRP code, and any other protocol uses its radio code.
                        if (this.device.transmissionProtocol == Constants.RADIO_PROTOCOL_AALRP)
                        {
                            // AALRP codes are shown as ten hexadecimal digits.
                            this.dataGridViewFunctionsAssistanceMenuItems.Rows[i].Cells[1].Value = this.device.getAalrpCode().ToString("X10");
                        }
                        else
                        {
                            // The other radio code is shown as four hexadecimal digits.
                            this.dataGridViewFunctionsAssistanceMenuItems.Rows[i].Cells[1].Value = this.device.getRadioCode().ToString("X4");
                        }
                    }
                }
                else
                {
                    // Configured codes are always shown as ten hexadecimal digits, whichever
                    // protocol is active.
                    this.dataGridViewFunctionsAssistanceMenuItems.Rows[i].Cells[1].Value = radiocode.ToString("X10");
                }
                // The stored alarm type number picks its translated text, which must be one of the
                // column's items.
                this.dataGridViewFunctionsAssistanceMenuItems.Rows[i].Cells[2].Value = this.static_alarmtypes[this.device.genericAlarmTypes[j]];

                // Menu texts are keyed 1 to 6. A row without a text keeps an empty label cell.
                if (this.device.assistancemenutexts.ContainsKey((uint)i + 1))
                {
                    this.dataGridViewFunctionsAssistanceMenuItems.Rows[i].Cells[3].Value = this.device.assistancemenutexts[(uint)i + 1];
                }
            }
            // Layout is refreshed once after the six rows are added.
            this.dataGridViewFunctionsAssistanceMenuItems.PerformLayout();

            // The standalone assistance controls show row 0 of the grid, the assistance button
            // itself.
            this.checkBoxFunctionsAssistanceAutoRadioCode.Checked = (bool)this.dataGridViewFunctionsAssistanceMenuItems.Rows[0].Cells[0].Value;
            // Row 0's code cell can hold no value when the code is automatic and the serial number
            // is 0, so the text box then shows nothing.
            this.unsignedTextboxFunctionsAssistanceRadiocode.Text = (string)this.dataGridViewFunctionsAssistanceMenuItems.Rows[0].Cells[1].Value;
            // Selected by item text. This relies on the combobox and the grid column holding the
            // same alarm type texts.
            this.comboBoxFunctionsAssistanceAlarmtype.SelectedItem = this.dataGridViewFunctionsAssistanceMenuItems.Rows[0].Cells[2].Value;
            // Any nonzero flag enables the menu.
            this.checkBoxFunctionsAssistanceMenuEnabled.Checked = this.device.assistanceMenuEnabled != 0;

            //--RESET--
            this.comboBoxFunctionsSendResetalarm.SelectedIndex = (int)this.device.sendResetAlarms;
            // Reset code mode indexes the full three-entry radio code list.
            this.comboBoxFunctionsResetCodeToSend.SelectedIndex = (int)this.device.resetAlarmMode;

            // Generic slot 1 holds the reset alarm code. A stored 0 means automatic, shown as
            // ticked with an empty text box.
            this.checkBoxFunctionsResetAutoRadioCode.Checked = (this.device.genericRadioCodes[1] == 0);
            if (this.device.genericRadioCodes[1] != 0)
            {
                // A configured reset code is shown as ten hexadecimal digits.
                this.unsignedTextboxFunctionsResetAlarmcode.Text = this.device.genericRadioCodes[1].ToString("X10");
            }
            else
            {
                this.unsignedTextboxFunctionsResetAlarmcode.Text = "";
            }

            // The flag 0 or 1 picks NO or YES for erasing alarms after a reset.
            this.comboBoxFunctionsEraseAlarmAfterReset.SelectedIndex = (int)this.device.receiveResetAlarms;

            //--RETRANSMIT--
            this.comboBoxFunctionsSendRetransmissions.SelectedIndex = (int)this.device.sendRetransmissions;
            // The stored delay is divided by 60 for display, so a stored 120 shows as 2.
            this.unsignedTextboxFunctionsRetransmissionDelay.Text = (this.device.retransmissionDelay / 60).ToString();
            // Indexes the two-entry list left after the both-codes choice was removed.
            this.comboBoxFunctionsRetransmissionCodeToSend.SelectedIndex = (int)this.device.retransmissionMode;

            // Generic slot 2 holds the retransmission code and follows the same
            // automatic-when-zero rule as the reset code.
            this.checkBoxFunctionsRetransmitAutoRadioCode.Checked = (this.device.genericRadioCodes[2] == 0);
            if (this.device.genericRadioCodes[2] != 0)
            {
                // A configured retransmission code is shown as ten hexadecimal digits.
                this.unsignedTextboxFunctionsRetransmissionAlarmcode.Text = this.device.genericRadioCodes[2].ToString("X10");
            }
            else
            {
                this.unsignedTextboxFunctionsRetransmissionAlarmcode.Text = "";
            }

            // Generic alarm type slot 2 belongs to retransmissions and indexes the 38 alarm type
            // texts.
            this.comboBoxFunctionsRetransmissionAlarmtype.SelectedIndex = (int)this.device.genericAlarmTypes[2];


            //RADIO TAB
            int index = 0;
            // Translates the stored band constant into its position in the frequency band list,
            // which is in the same order. A value matching no case keeps index 0.
            switch (this.device.frequencyBand)
            {
                case Constants.FREQUENCY_866_2:
                    index = 0;
                    break;
                case Constants.FREQUENCY_866_4:
                    index = 1;
                    break;
                case Constants.FREQUENCY_866_2_866_4:
                    index = 2;
                    break;
                case Constants.FREQUENCY_868_2:
                    index = 3;
                    break;
                case Constants.FREQUENCY_868_4:
                    index = 4;
                    break;
                case Constants.FREQUENCY_868_2_868_4:
                    index = 5;
                    break;
                case Constants.FREQUENCY_868_7:
                    index = 6;
                    break;
                case Constants.FREQUENCY_869_2:
                    index = 7;
                    break;
                case Constants.FREQUENCY_869_4:
                    index = 8;
                    break;
                case Constants.FREQUENCY_869_2_869_4:
                    index = 9;
                    break;
                case Constants.FREQUENCY_906_2:
                    index = 10;
                    break;
                case Constants.FREQUENCY_906_4:
                    index = 11;
                    break;
                case Constants.FREQUENCY_906_2_906_4:
                    index = 12;
                    break;
                case Constants.FREQUENCY_916_2:
                    index = 13;
                    break;
                case Constants.FREQUENCY_921_2:
                    index = 14;
                    break;
                case Constants.FREQUENCY_921_4:
                    index = 15;
                    break;
                case Constants.FREQUENCY_921_2_921_4:
                    index = 16;
                    break;
            }
            // The band position found above becomes the selection.
            this.comboBoxRadioFrequencyBand.SelectedIndex = index;
            // The receive-all flag indexes the two receive modes directly.
            this.comboBoxRadioReceiveMode.SelectedIndex = (int)this.device.receiveAllMode;
            // The acknowledge flag is inverted: 1 selects the single-unit configuration (index 0)
            // and 0 the multi-unit one (index 1).
            this.comboBoxRadioConfiguration.SelectedIndex = 1 - (int)this.device.ackRadioCodes;
            // Transmission counts and inhibit time are shown as plain decimal numbers.
            this.unsignedTextboxRadioShortTransmissions.Text = this.device.nbrShortTx.ToString();
            this.unsignedTextboxRadioLongTransmissions.Text = this.device.nbrLongTx.ToString();
            this.unsignedTextboxRadioInhibitTime.Text = this.device.inhibitTime.ToString();

            // PROTOCOLS
            index = 0;
            // Reception protocol constants map to 0, 1 or 2. An unknown value keeps 0, NRTP.
            switch (this.device.receptionProtocol)
            {
                case Constants.RADIO_PROTOCOL_NRTP:
                    index = 0;
                    break;
                case Constants.RADIO_PROTOCOL_AALRP:
                    index = 1;
                    break;
                case Constants.RADIO_PROTOCOL_NRTP_AALRP:
                    index = 2;
                    break;
            }
            // The protocol position found above becomes the selection.
            this.comboBoxReceptionProtocol.SelectedIndex = index;

            // Reset so that a transmission protocol matching neither case selects NRTP.
            index = 0;
            // Transmission offers only NRTP and AALRP, so the combined constant has no case here.
            switch (this.device.transmissionProtocol)
            {
                case Constants.RADIO_PROTOCOL_NRTP:
                    index = 0;
                    break;
                case Constants.RADIO_PROTOCOL_AALRP:
                    index = 1;
                    break;
            }
            // The protocol position found above becomes the selection.
            this.comboBoxTransmissionProtocol.SelectedIndex = index;

            //TECHNICAL
            if (this.device.serialNbr != 0)
            {
                // Shown as compatibility version and sub-version joined by a dot, so 3 and 12
                // appear as "3.12".
                string firmversion = this.device.compatibilityVersion.ToString() + "." + this.device.subVersion.ToString();
                // The technical fields are written only for a device with a nonzero serial number.
                // Otherwise they keep what clearFields left.
                this.textBoxTechnicalFirmwareVersion.Text = firmversion;
                // Serial number and radio calibration are shown as decimal numbers.
                this.textBoxTechnicalSerialNbr.Text = this.device.serialNbr.ToString();
                this.textBoxTechnicalRadioCalibration.Text = this.device.radioCalibration.ToString();
                // The AALRP code box is filled only when the firmware version supports AALRP, and
                // it is blanked otherwise.
                if (Util.supportsAalrp(this.device.compatibilityVersion, this.device.subVersion))
                {
                    // Shown as ten hexadecimal digits, as in the assistance grid.
                    textBoxTechnicalAalrpCode.Text = this.device.getAalrpCode().ToString("X10");
                }
                else
                {
                    textBoxTechnicalAalrpCode.Text = "";
                }
            }

            //RFID
            this.checkBoxRFIDEnabled.Checked = (this.device.rfidRxEnabled != 0);
            // RFID inactivity periods are shown as decimal numbers.
            this.unsignedTextboxRFIDInactivityAfterRx.Text = this.device.rfidInactivityPeriod.ToString();
            this.unsignedTextboxRFIDRadioInactivityAfterTx.Text = this.device.rfidRadioInactivityPeriod.ToString();
            // Nonzero flags tick the extended message and ignore-personnel-position boxes.
            this.checkBoxRFIDTxExtended.Checked = (this.device.rfidExtendedMessages != 0);
            this.checkBoxRFIDIgnorePersonnelPositions.Checked = (this.device.rfidIgnorePersonnelPositions != 0);
            // One text box per RFID position code, in the order the codes are stored.
            for (int i = 0; i < Constants.NBR_RFID_DPOS_CODES; ++i)
            {
                // Zero codes show blank. Others are shown as four hexadecimal digits.
                this.rfidCodeBoxes[i].Text = (this.device.rfidCodes[i] == 0) ? "" : this.device.rfidCodes[i].ToString("X4");
            }

            // A copy is taken because the loop shifts it.
            uint zone = this.device.rfidZones;
            for (int i = 0; i < Constants.NBR_RFID_ALARMZONES; ++i)
            {
                // Bit i of the zone mask ticks zone box i. A mask of 0b101 ticks boxes 0 and 2.
                this.rfidZoneBoxes[i].Checked = ((zone & 0x01) == 0x01);
                // Shifts the next zone bit into the lowest position.
                zone >>= 1;
            }
        }

        #endregion

        #region Toolstrip Handlers

        /// <summary>
        /// Handles the Click event of the newToolStripMenuItem control.
        /// Resets GUI to default settings.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without an open path, a later Save shows the save dialog instead of overwriting the
            // previous file.
            this.openFilepath = null;
            // The focused control is kept so focus can be given back after the form takes it.
            var previousControl = this.ActiveControl;
            this.Select();             // Removes cursor from the selected input to avoid 
            previousControl.Select();  // non induced textvalidation when closing/opening config.

            // Builds the new configuration after focus has been moved, so pending input is not
            // validated against the reset values.
            createNewConfiguration();
            // Clears the status line.
            set_status("", false);
        }

        /// <summary>
        /// Handles the Click event of the OpenToolStripMenuItem control.
        /// Opens either a TREX 2g config or a normal TREX config and populates the GUI accordingly.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens .Trex2g files directly and imports older .Trex files on top of the default
            // configuration.
            OpenFileDialog openFileDialog = new OpenFileDialog();

            // Suggests the current file name, and the last used folder below, as the dialog's
            // starting point.
            if (this.openFilepath != null)
            {
                openFileDialog.FileName = System.IO.Path.GetFileName(this.openFilepath);
            }

            if (Settings.Default.LastConfigDir.Length > 0)
            {
                openFileDialog.InitialDirectory = Settings.Default.LastConfigDir;
            }
            // FilterIndex is 1-based, so 1 is the .Trex2g filter and 2 the .Trex filter.
            openFileDialog.Filter = "TREX 2G Config (*.Trex2g)|*.Trex2g|TREX Config (*.Trex)|*.Trex";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Which filter the user chose, not the file extension, decides how the file is
                // read.
                if (openFileDialog.FilterIndex == 1)
                {
                    // The file is checked before the current configuration is touched, so a
                    // rejected file leaves everything on screen as it was.
                    if (!this.reader.isTREX2GConfigValid(openFileDialog.FileName))
                    {
                        // Shows the translated configuration-file label followed by ": ?" as an
                        // error.
                        MessageBox.Show(TagContainer.Tags["INFO-CONFIG_FILE"].Trim() + ": ?", TagContainer.Tags["ERROR"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The title is reset before loading and replaced with the file name once
                    // reading is done.
                    this.Text = formTitle;
                    // The device model is reset and the grids emptied before reading, because
                    // fillFields appends rows.
                    this.device.newConfiguration(false);
                    clearFields();

                    // Loads the selected file into the device model. The form is updated
                    // afterwards by fillFields.
                    this.reader.readTREX2GConfig(openFileDialog.FileName);
                    // Stored so a later Save writes back to this file.
                    this.openFilepath = openFileDialog.FileName;
                    // The last backslash-separated part is the file name shown in the title.
                    string[] temp = this.openFilepath.Split('\\');
                    this.Text = temp[temp.Length - 1] + " - TREX 2G Programmer";
                    // Writing to a device becomes available once a configuration is loaded.
                    this.writeToTREX2GToolStripMenuItem.Enabled = true;
                }
                else if (openFileDialog.FilterIndex == 2)
                {
                    // The older format has its own validity check.
                    if (!this.reader.isTREX1GConfigValid(openFileDialog.FileName))
                    {
                        // The same error message is used as for the newer format.
                        MessageBox.Show(TagContainer.Tags["INFO-CONFIG_FILE"].Trim() + ": ?", TagContainer.Tags["ERROR"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    //Sets default values for unsupported T1G features
                    this.Text = formTitle;
                    // Reset and clear as in the .Trex2g branch, before the default file fills in
                    // settings.
                    this.device.newConfiguration(false);
                    clearFields();

                    try
                    {
                        // The default .Trex2g file is read first so settings the older format does
                        // not carry have values.
                        this.reader.readTREX2GConfig(this.defaultConfig);
                    }
                    catch (System.IO.FileNotFoundException ex)
                    {
                        // If the default file is missing, the import stops before fillFields,
                        // leaving the grids cleared.
                        MessageBox.Show(ex.Message, TagContainer.Tags["ERROR"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    catch (System.IO.IOException ex)
                    {
                        // Other read errors on the default file also end the import after a
                        // message.
                        MessageBox.Show(ex.Message, TagContainer.Tags["ERROR"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Called with true this time, between reading the default file and reading the
                    // older file.
                    this.device.newConfiguration(true);
                    // The older file is read on top of the model prepared above.
                    this.reader.readTREX1GConfig(openFileDialog.FileName);
                    // Writing to a device becomes available after the import.
                    this.writeToTREX2GToolStripMenuItem.Enabled = true;
                }

                // Both branches end here, so the form always reflects the model that was just
                // read.
                this.fillFields();
                // The folder is remembered and saved for the next open or save dialog.
                Settings.Default.LastConfigDir = System.IO.Path.GetDirectoryName(openFileDialog.FileName);
                Settings.Default.Save();
            }
            // Clears the status line whether or not a file was opened.
            set_status("", false);
        }

        /// <summary>
        /// Handles the Click event of the saveAsToolStripMenuItem control.
        /// Opens a file dialog and saves configuration to a new file
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Always asks for a file name, even when a file is already open.
            promptSaveDialog();
        }

        /// <summary>
        /// Handles the Click event of the saveToolStripMenuItem control.
        /// Saves configuration to open file unless no file is open, in which case it opens a save dialog
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without an open path there is no file to overwrite, so the user is asked for one.
            if (this.openFilepath == null)
            {
                promptSaveDialog();
            }
            else
            {
                // Overwrites the open file without a dialog.
                doSave(this.openFilepath);
            }
        }

        /// <summary>
        /// Prompts the save dialog.
        /// </summary>
        private void promptSaveDialog()
        {
            // Only the .Trex2g format can be saved, even after importing a .Trex file.
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            // Suggests the current file name, and the last used folder below.
            if (this.openFilepath != null)
            {
                saveFileDialog.FileName = System.IO.Path.GetFileName(this.openFilepath);
            }

            if (Settings.Default.LastConfigDir.Length > 0)
            {
                saveFileDialog.InitialDirectory = Settings.Default.LastConfigDir;
            }
            saveFileDialog.Filter = "TREX 2G Config (*.Trex2g)|*.Trex2g";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Set before saving so that later Save clicks write to the new file.
                this.openFilepath = saveFileDialog.FileName;
                doSave(this.openFilepath);
                // The title shows the file name after the last backslash.
                string[] temp = this.openFilepath.Split('\\');
                this.Text = temp[temp.Length - 1] + " - TREX 2G Programmer";
                // The chosen folder is remembered for the next dialog.
                Settings.Default.LastConfigDir = System.IO.Path.GetDirectoryName(saveFileDialog.FileName);
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Does the actual write to output file.
        /// </summary>
        private void doSave(String path)
        {
            // The writer serialises the device model to the given path.
            this.writer.writeTREX2GConfig(path);

            // Reports the saved path in the status line using the translated labels.
            set_status(TagContainer.Tags["INFO-CONFIG_FILE"].Trim() + " '" + path + "' " + TagContainer.Tags["INFO-SAVED"], false);
        }

        /// <summary>
        /// Handles file>language>language click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void langItem_Click(object sender, EventArgs e)
        {
            // Menu item texts can contain "&" as a keyboard mnemonic marker, so it is removed to
            // get the language name.
            String langName = ((ToolStripMenuItem)sender).Text.Replace("&", "");

            // Choosing the current language again skips the reload but still fixes the menu ticks
            // below.
            if (this.currentLanguage != langName)
            {
                this.currentLanguage = langName;
                // Switches the tag table first so that every lookup afterwards returns the new
                // language.
                TagContainer.Tags.setLanguage(langName);
                // The choice is persisted so the next start uses this language.
                Settings.Default.Language = langName;
                Settings.Default.Save();

                // A new formatter is created for the new language before nameThings relabels the
                // form.
                this.fmt = new Formatter(this.device);
                nameThings();
            }

            // Clears all ticks so that only the clicked language stays checked.
            foreach (ToolStripMenuItem item in this.languageToolStripMenuItem.DropDownItems)
            {
                item.Checked = false;
            }
            ((ToolStripMenuItem)sender).Checked = true;
        }



        /// <summary>
        /// Handles the Click event of the changeDefaultConfigToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void changeDefaultConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts at the current default configuration file and folder.
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.FileName = System.IO.Path.GetFileName(this.defaultConfig);
            openFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(this.defaultConfig);
            // Only a .Trex2g file can be the default, since it is read with the .Trex2g reader
            // when importing .Trex files.
            openFileDialog.Filter = "TREX 2G Config (*.Trex2g)|*.Trex2g";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The new default is persisted and also used immediately for the next .Trex
                // import.
                Settings.Default.DefaultConfig = openFileDialog.FileName;
                Settings.Default.Save();
                this.defaultConfig = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Handles the Click event of the exitToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the form the same way as the window's close button.
            this.Close();
        }

        #endregion
    }
}
