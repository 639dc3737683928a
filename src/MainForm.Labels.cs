/*
 * Fills the captions of the main window's menus and tab pages with text looked up by string key in
 * TREX_2G_Programmer.Texts.TagContainer.Tags, so the interface shows whatever wording that table
 * holds when the method runs. One method walks the menu bar, then each tab page in turn, setting
 * tab titles, grid column headers, group box titles, labels, check boxes and buttons. Tab pages
 * and grid columns are reached by position, not by name, so the captions depend on the order in
 * which those pages and columns are laid out. The last step numbers two label collections: codes
 * in decimal from one, zones in hexadecimal from zero.
 */
namespace TREX_2G_Programmer
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only assigns Text and HeaderText properties and keeps no state besides a local counter,
        /// so running it again replaces every caption it touches with the table's current contents.
        /// Every control it names, including the rfidCodeLabels and rfidZoneLabels collections,
        /// must already exist, because each one is dereferenced with no null check.
        /// </summary>
        private void setLabels()
        {
            // The menu keys follow the menu path: the MENU- prefix, then the top-level menu, then
            // the item. Each menu item has its own key, and none is shared with the tab pages.
            fileToolStripMenuItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MENU-FILE"];
            newToolStripMenuItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MENU-FILE-NEW"];
            openToolStripMenuItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MENU-FILE-OPEN"];
            saveToolStripMenuItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MENU-FILE-SAVE"];
            saveAsToolStripMenuItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MENU-FILE-SAVE_AS"];
            languageToolStripMenuItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MENU-FILE-LANGUAGE"];
            changeDefaultConfigToolStripMenuItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MENU-FILE-SET_DEFAULT_CONFIG"];
            exitToolStripMenuItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MENU-FILE-EXIT"];
            communicationToolStripMenuItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MENU-COMMUNICATION"];
            readFromTREX2GToolStripMenuItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MENU-COMMUNICATION-READ"];
            writeToTREX2GToolStripMenuItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MENU-COMMUNICATION-WRITE"];
            syncTimeToolStripMenuItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MENU-COMMUNICATION-SYNC"];
            firmwareUpgradeToolStripMenuItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MENU-COMMUNICATION-FW-UPGRADE"];
            helpToolStripMenuItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MENU-HELP"];
            aboutToolStripMenuItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MENU-HELP-ABOUT"];

            // Transmitter Tab
            tabControlMain.TabPages[0].Text = TREX_2G_Programmer.Texts.TagContainer.Tags["TRANSMITTERS"];
            // Column indices follow the grid's column order: 0 item, 1 radio code, 2 equipment, 3
            // identification, 4 number. If a column is inserted or the columns are reordered
            // without changing these indices, headers end up over the wrong data. An index past
            // the last column fails at run time.
            dataGridViewTransmitters.Columns[0].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["ITEM"];
            dataGridViewTransmitters.Columns[1].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["RADIO_CODE"];
            dataGridViewTransmitters.Columns[2].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["EQUIPMENT"];
            dataGridViewTransmitters.Columns[3].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["IDENTIFICATION"];
            dataGridViewTransmitters.Columns[4].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["NUMBER"];
            // The edit group uses a tab-specific -EDIT key, while its field labels reuse the
            // grid's header keys, so a column and its edit field always show the same wording.
            groupBoxEditTransmitter.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["TRANSMITTERS-EDIT"];
            labelTransmitterItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["ITEM"];
            labelTransmitterRadioID.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RADIO_CODE"];
            buttonTransmitterReceive.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["TRANSMITTERS-RECEIVE"];
            labelTransmitterEquipment.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["EQUIPMENT"];
            labelTransmitterIdentification.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["IDENTIFICATION"];
            labelTransmitterNumber.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["NUMBER"];
            // UPDATE and REMOVE are also used on the positions, equipments and alarm type tabs,
            // and MOVE_UP and MOVE_DOWN on the positions tab, so one table entry renames the
            // matching button on every one of those tabs.
            buttonTransmitterUpdate.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["UPDATE"];
            buttonTransmitterRemove.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["REMOVE"];
            buttonTransmitterUp.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MOVE_UP"];
            buttonTransmitterDown.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MOVE_DOWN"];

            // Position Tab
            tabControlMain.TabPages[1].Text = TREX_2G_Programmer.Texts.TagContainer.Tags["POSITIONS"];
            // Uses the same positional scheme as the transmitter grid, but with four columns. The
            // position code sits at index 1, where the transmitter grid has the radio code, and
            // there is no equipment column, so identification and number move down to 2 and 3.
            dataGridViewPositions.Columns[0].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["ITEM"];
            dataGridViewPositions.Columns[1].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["POSITION_CODE"];
            dataGridViewPositions.Columns[2].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["IDENTIFICATION"];
            dataGridViewPositions.Columns[3].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["NUMBER"];
            // The edit labels again mirror the grid headers key for key, and the four buttons
            // reuse the shared keys set on the transmitter tab.
            groupBoxEditPosition.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["POSITIONS-EDIT"];
            labelPositionItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["ITEM"];
            labelPositionID.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["POSITION_CODE"];
            labelPositionIdentification.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["IDENTIFICATION"];
            labelPositionNumber.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["NUMBER"];
            buttonPositionUpdate.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["UPDATE"];
            buttonPositionRemove.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["REMOVE"];
            buttonPositionUp.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MOVE_UP"];
            buttonPositionDown.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["MOVE_DOWN"];

            // Identification Tab
            tabControlMain.TabPages[2].Text = TREX_2G_Programmer.Texts.TagContainer.Tags["IDENTIFICATIONS"];
            // This grid has only two columns, item at index 0 and text at index 1.
            dataGridViewIdentifications.Columns[0].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["ITEM"];
            dataGridViewIdentifications.Columns[1].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["TEXT"];
            // The edit group is captioned with UNIT_INFO and holds only the unit name label. The
            // transmitters, positions, equipments and alarm types edit groups use an -EDIT key
            // instead.
            groupBoxEditIdentification.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["UNIT_INFO"];
            labelIdentificationName.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["UNIT_NAME"];

            // Equipments Tab
            tabControlMain.TabPages[3].Text = TREX_2G_Programmer.Texts.TagContainer.Tags["EQUIPMENTS"];
            // Columns are item, text and acoustic indication. ACOUSTIC_INDICATION appears at index
            // 2 here but at index 3 in the alarm type grid, so the two grids must be indexed
            // separately.
            dataGridViewEquipments.Columns[0].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["ITEM"];
            dataGridViewEquipments.Columns[1].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["TEXT"];
            dataGridViewEquipments.Columns[2].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["ACOUSTIC_INDICATION"];
            groupBoxEditEquipment.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["EQUIPMENTS-EDIT"];
            labelEquipmentItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["ITEM"];
            labelEquipmentText.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["TEXT"];
            labelEquipmentAcoustic.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["ACOUSTIC_INDICATION"];
            buttonEquipmentUpdate.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["UPDATE"];
            buttonEquipmentRemove.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["REMOVE"];

            // Alarm Type Tab
            tabControlMain.TabPages[4].Text = TREX_2G_Programmer.Texts.TagContainer.Tags["ALARM_TYPES"];
            // Five columns in order: item, ID, text, acoustic indication and retransmit. The ID
            // column at index 1 shifts the text and acoustic columns one place right compared with
            // the equipments grid.
            dataGridViewAlarmtypes.Columns[0].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["ITEM"];
            dataGridViewAlarmtypes.Columns[1].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["ID"];
            dataGridViewAlarmtypes.Columns[2].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["TEXT"];
            dataGridViewAlarmtypes.Columns[3].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["ACOUSTIC_INDICATION"];
            // The retransmit header and the edit label further down share ALARM_TYPES-RETRANSMIT,
            // so both always match.
            dataGridViewAlarmtypes.Columns[4].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["ALARM_TYPES-RETRANSMIT"];
            groupBoxEditAlarmtype.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["ALARM_TYPES-EDIT"];
            labelAlarmtypeItem.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["ITEM"];
            labelAlarmtypeID.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["ID"];
            labelAlarmtypeText.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["TEXT"];
            labelAlarmtypeAcoustic.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["ACOUSTIC_INDICATION"];
            labelAlarmtypeRetransmit.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["ALARM_TYPES-RETRANSMIT"];
            buttonAlarmtypeUpdate.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["UPDATE"];
            buttonAlarmtypeRemove.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["REMOVE"];

            // Indications Tab
            tabControlMain.TabPages[5].Text = TREX_2G_Programmer.Texts.TagContainer.Tags["INDICATIONS"];
            // The indications tab has no grid. Apart from the tab page itself, nothing here is
            // addressed by index, so these lines only depend on the named controls existing.
            groupBoxSignaltypes.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["SIGNAL_TYPES"];
            // The three signal type labels each take their own numbered key, so each type can
            // carry a different caption.
            labelSignaltypesType1.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["SIGNAL_TYPES-TYPE_1"];
            labelSignaltypesType2.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["SIGNAL_TYPES-TYPE_2"];
            labelSignaltypesType3.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["SIGNAL_TYPES-TYPE_3"];
            labelSignaltypesAlarmLevel.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["SIGNAL_TYPES-ALARM_LEVEL"];
            labelSignaltypesAlarmType.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["SIGNAL_TYPES-ALARM_TYPE"];
            // Interval and count labels come in primary and secondary pairs, each with its own
            // key, so reworded primary text does not change the secondary labels.
            labelSignaltypesBetweenPrimary.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["SIGNAL_TYPES-PRIMARY_INTERVAL"];
            labelSignaltypesNbrPrimary.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["SIGNAL_TYPES-PRIMARY_COUNT"];
            labelSignaltypesBetweenSecondary.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["SIGNAL_TYPES-SECONDARY_INTERVAL"];
            labelSignaltypesNbrSecondary.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["SIGNAL_TYPES-SECONDARY_COUNT"];
            labelSignaltypesOverride.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["SIGNAL_TYPES-OVERRIDE_SILENT"];
            // User control captions: vibrator, backlight, LED flash, global sound and battery
            // warning interval labels each map to one INDICATIONS- key.
            groupBoxIndications.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["INDICATIONS-USER_CONTROLS"];
            labelIndicationsVibrator.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["INDICATIONS-VIBRATOR"];
            labelIndicationsVibratorProfile.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["INDICATIONS-VIBRATOR_PROFILE"];
            labelIndicationsBacklight.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["INDICATIONS-BACKLIGHT"];
            labelIndicationsBacklightDuration.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["INDICATIONS-BACKLIGHT_ON_DURATION"];
            labelIndicationsLEDFlash.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["INDICATIONS-BACKLIGHT_FLASH"];
            labelIndicationsGlobalSoundlevel.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["INDICATIONS-GLOBAL_SOUND"];
            labelIndicationBatteryWarningInterval.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["INDICATIONS-BATTERY_WARNING_INTERVAL"];

            // Functions Tab
            tabControlMain.TabPages[6].Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FUNCTIONS"];
            // The functions tab is split into four group boxes: general, assistance, reset and
            // retransmission. Each group's title and labels use keys under its own FUNCTIONS-
            // prefix, except for the shared field keys.
            groupBoxFunctionsGeneral.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FUNCTIONS-GENERAL"];
            labelFunctionsDateformat.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FUNCTIONS-GENERAL-DATE_FORMAT"];
            labelFunctionsPassword.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FUNCTIONS-GENERAL-PASSWORD"];
            labelFunctionsAlarmdisplay.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FUNCTIONS-GENERAL-ALARM_DISPLAY_MODE"];
            groupBoxFunctionsAssistancealarm.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FUNCTIONS-ASSISTANCE"];
            labelFunctionsAssistanceButtonDelay.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FUNCTIONS-ASSISTANCE-BUTTON_DELAY"];
            labelFunctionsAssistanceRadiocode.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RADIO_CODE"];
            // The assistance, reset and retransmission groups each have an AUTOMATIC check box and
            // a RADIO_CODE label. These share one key each, so the radio code field reads the same
            // in all three groups.
            checkBoxFunctionsAssistanceAutoRadioCode.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["AUTOMATIC"];
            // ALARM_TYPE, singular, is a separate key from ALARM_TYPES, which titles the alarm
            // type tab.
            labelFunctionsAssistanceAlarmtype.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["ALARM_TYPE"];
            labelFunctionsAssistanceMenuEnabled.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FUNCTIONS-ASSISTANCE-MENU_ENABLED"];
            // The assistance menu grid has four columns: auto, radio code, alarm type and text.
            // Its first header uses the AUTO key, which is a separate entry from the AUTOMATIC key
            // used on the check boxes.
            dataGridViewFunctionsAssistanceMenuItems.Columns[0].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["AUTO"];
            dataGridViewFunctionsAssistanceMenuItems.Columns[1].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["RADIO_CODE"];
            dataGridViewFunctionsAssistanceMenuItems.Columns[2].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["ALARM_TYPE"];
            dataGridViewFunctionsAssistanceMenuItems.Columns[3].HeaderText = TREX_2G_Programmer.Texts.TagContainer.Tags["TEXT"];

            // Reset group captions. The radio code label and the automatic check box reuse the
            // shared keys described above for the assistance group.
            groupBoxFunctionsResetalarm.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FUNCTIONS-RESET"];
            labelFunctionsSendResetalarm.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FUNCTIONS-RESET-SEND"];
            labelFunctionsResetCodeToSend.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FUNCTIONS-RESET-CODE_TO_SEND"];
            labelFunctionsResetAlarmcode.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RADIO_CODE"];
            checkBoxFunctionsResetAutoRadioCode.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["AUTOMATIC"];
            labelFunctionsEraseAlarmAfterReset.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FUNCTIONS-RESET-RECEIVE"];
            // Retransmission group captions. The radio code, automatic and alarm type captions
            // reuse the shared keys, while the send, delay and code-to-send labels have their own
            // FUNCTIONS-RETRANSMISSION- keys.
            groupBoxFunctionsRetransmission.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FUNCTIONS-RETRANSMISSION"];
            labelFunctionsSendRetransmissions.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FUNCTIONS-RETRANSMISSION-SEND"];
            labelFunctionsRetransmissionDelay.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FUNCTIONS-RETRANSMISSION-DELAY"];
            labelFunctionsRetransmissionCodeToSend.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["FUNCTIONS-RETRANSMISSION-CODE_TO_SEND"];
            labelFunctionsRetransmissionAlarmcode.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RADIO_CODE"];
            checkBoxFunctionsRetransmitAutoRadioCode.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["AUTOMATIC"];
            labelFunctionsRetransmissionAlarmtype.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["ALARM_TYPE"];

            // Radio & Technical Info Tab
            tabControlMain.TabPages[7].Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RADIO"];
            // The radio parameters group and the technical info group further down both live on
            // tab page index 7, whose title comes from the RADIO key.
            groupBoxRadioParameters.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RADIO_PARAMETERS"];
            labelRadioFrequencyBand.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RADIO_PARAMETERS-FREQUENCY_BAND_RECEIVE"];
            labelRadioReceiveMode.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RADIO_PARAMETERS-RECEIVE_MODE"];
            labelRadioConfiguration.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RADIO_PARAMETERS-CONFIGURATION"];
            labelRadioShortTransmissions.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RADIO_PARAMETERS-SHORT_TRANSMISSIONS"];
            labelRadioLongTransmissions.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RADIO_PARAMETERS-LONG_TRANSMISSIONS"];
            labelRadioInhibitTime.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RADIO_PARAMETERS-TIME_TO_IGNORE_SAME_CODE"];
            // Each protocol label is looked up under the exact key string written here. A table
            // entry spelled any other way will not match.
            labelRadioTransmissionProtocol.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RADIO_PARAMTERS-TRANSMISSION_PROTOCOL"];
            labelRadioReceptionProtocol.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RADIO_PARAMETERS-RECEPTION_PROTOCOL"];

            // Only the field captions of the technical info group are set here: firmware version,
            // flash version, serial number, radio calibration and the radio code label.
            groupBoxTechnicalInfo.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["TECHNICAL_INFO"];
            labelTechnicalFirmwareVersion.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["TECHNICAL_INFO-FIRMWARE_VERSION"];
            labelTechnicalExtmemVersion.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["TECHNICAL_INFO-FLASH_VERSION"];
            labelTechnicalSerialNbr.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["TECHNICAL_INFO-SERIAL_NUMBER"];
            labelTechnicalRadioCalibration.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["TECHNICAL_INFO-RADIO_CALIBRATION"];
            labelTechnicalAalrpCode.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["TECHNICAL_INFO-AALRP-RADIO-CODE"];

            // RFID Tab
            tabControlMain.TabPages[8].Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RFID"];
            // The RFID group box reuses the RFID key that titles its tab page, so both always show
            // the same word.
            groupBoxRFIDGeneral.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RFID"];
            labelRFIDEnabled.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RFID-ENABLED"];
            labelRFIDInactivityAfterRx.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RFID-INACTIVITY_PERIOD"];
            labelRFIDRadioInactivityAfterTx.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RFID-RADIO_INACTIVITY_PERIOD"];
            labelRFIDTxExtended.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RFID-TRANSMIT_EXTENDED"];
            labelRFIDIgnorePersonnelPositions.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RFID-IGNORE_PERSONNEL_POSITIONS"];
            // The codes group title is set first, then the labels inside it are numbered by the
            // loop below.
            groupBoxRFIDCodes.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RFID-DPOS_CODES"];
            // One uint counter serves both loops. It starts at 1 here, so the code labels are
            // numbered 1, 2, 3 and so on, in the order rfidCodeLabels yields them.
            uint i = 1;
            // A label's number depends only on where it sits in rfidCodeLabels, not on its name or
            // its place on screen.
            foreach (System.Windows.Forms.Label label in rfidCodeLabels)
            {
                // Trim strips leading and trailing whitespace from the tag text, so exactly one
                // space separates the word from the number. i++ yields the current value before
                // incrementing, so with tag text Code the first label reads Code 1 and the second
                // Code 2.
                label.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["CODE"].Trim() + " " + i++;
            }
            groupBoxRFIDZones.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["RFID-DPOS_ZONES"];
            // Reset to 0, because zones are numbered from zero, unlike codes.
            i = 0;
            // Numbering again follows the enumeration order of rfidZoneLabels.
            foreach (System.Windows.Forms.Label label in rfidZoneLabels)
            {
                // ToString("X") formats the counter as uppercase hexadecimal with no padding.
                // Labels run 0 to 9, then A to F. With tag text Zone, the eleventh label (i = 10)
                // reads Zone A, and a seventeenth label (i = 16) would read Zone 10.
                label.Text = TREX_2G_Programmer.Texts.TagContainer.Tags["ZONE"].Trim() + " " + (i++).ToString("X");
            }
        }
    }
}
