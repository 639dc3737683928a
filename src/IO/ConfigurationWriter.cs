/*
 * Serialises the TREX2G device model into a 2G configuration file. writeTREX2GConfig writes the
 * fixed tables (transmitters, positions, equipments, alarm types), the scalar settings and the
 * read-only blocks. It then copies a byte range from a cached or default configuration file up to
 * a fixed end offset. Finally it lays out four text areas back to back through writeTextArea,
 * giving each pointer field the address where its area starts. Some writes seek to explicit
 * offsets while others rely on where the previous write left the stream, so the order of steps
 * matters.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

using TREX_2G_Programmer.Core;
using TREX_2G_Programmer.Datatypes;

namespace TREX_2G_Programmer.IO
{
    internal class ConfigurationWriter
    {
        private TREX2G device; // The device object containing the configuration
        private string tmpConfig; // Full path to temporary cache file
        private string defaultConfig; // Full path to default configuration file

        private string workDir; // Full path to the programmers work directory

        public ConfigurationWriter(TREX2G device, String workDir, String defaultConfig)
        {
            this.device = device;
            this.workDir = workDir;
            // The cache path is the work directory joined to TMP_CONFIG with a backslash
            // separator.
            this.tmpConfig = workDir + "\\" + Constants.TMP_CONFIG;
            this.defaultConfig = defaultConfig;
        }

        /// <summary>
        /// Writes a TREX 2G configuration file. Used by TREX 2G device and TREX 2G rack.
        /// </summary>
        /// <param name="path">Full path to TREX 2G configuration file.</param>
        public void writeTREX2GConfig(string path)
        {
            // File.Create creates the target or truncates an existing file, so the whole file is
            // rebuilt from the model and the copied block.
            FileStream fs = File.Create(path);

            // Zero bytes at indices 0, 1, 4 and 9 of the read-only block are replaced with fixed
            // non-zero values. This changes the device's own array, not only the file.
            if (device.readonly_area[0] == 0)
            {
                device.readonly_area[0] = 1;
            }
            if (device.readonly_area[1] == 0)
            {
                device.readonly_area[1] = 2;
            }
            if (device.readonly_area[4] == 0)
            {
                device.readonly_area[4] = 1;
            }
            if (device.readonly_area[9] == 0)
            {
                device.readonly_area[9] = 0x20;
            }


            // Transmitters are looked up by 1-based keys and written as the same 7-byte records
            // and 3-byte continuations that the reader expects.
            for (uint i = 0; i < Constants.MAX_NBR_TRANSMITTERS; ++i)
            {
                Transmitter tx = device.transmitters[i + 1];

                fs.Seek(i * 7, SeekOrigin.Begin);

                // Splits the code the same way the reader joins it: the low 16 bits go into the
                // record and bits 16 to 39 go into the continuation. For example, 0x561234 is
                // written as 0x1234 and 0x000056.
                FileIO.writeNumber(fs, (uint)(tx.radiocode & 0xFFFF), 2);
                FileIO.writeNumber(fs, tx.usernbr, 2);
                FileIO.writeNumber(fs, tx.textnbr, 2);
                FileIO.writeNumber(fs, tx.equipment, 1);

                fs.Seek(Constants.PARAM_ID_CONTINUATION + i * 3, SeekOrigin.Begin);
                FileIO.writeNumber(fs, (uint)((tx.radiocode >> 16) & 0xFFFFFF), 3);

            }

            // Write positions
            fs.Seek(Constants.PARAM_POS, SeekOrigin.Begin);

            // Positions and equipments are written as consecutive records keyed from 1, mirroring
            // the reader's sequential reads.
            for (uint i = 0; i < Constants.MAX_NBR_POSITIONS; ++i)
            {
                Position pos = device.positions[i + 1];

                FileIO.writeNumber(fs, pos.positioncode, 2);
                FileIO.writeNumber(fs, pos.usernbr, 2);
                FileIO.writeNumber(fs, pos.textnbr, 2);
            }

            //Write equipments
            fs.Seek(Constants.PARAM_EQ, SeekOrigin.Begin);

            for (uint i = 0; i < Constants.MAX_NBR_EQUIPMENTS; ++i)
            {
                Equipment equip = device.equipments[i + 1];

                FileIO.writeNumber(fs, equip.acousticalind, 1);
                FileIO.writeNumber(fs, equip.textnbr, 2);
            }

            // Write settings and user texts to device config file // /

            // Seek end of equipments
            fs.Seek(3, SeekOrigin.Current);


            // Write AlarmTypes
            for (int i = 0; i < Constants.MAX_NBR_ALARMTYPES; ++i)
            {
                // Each alarm type slot i is filled from the first model entry whose id equals i.
                // If no entry matches, zeros are written, so ids rather than dictionary keys
                // decide the file order.
                AlarmType alarmtype = new AlarmType(0, 0, 0, 0);

                foreach (KeyValuePair<uint, AlarmType> pair in device.alarmtypes)
                {
                    if (pair.Value.id == (uint)i)
                    {
                        alarmtype = pair.Value;
                        break;
                    }
                }

                FileIO.writeNumber(fs, alarmtype.mode, 1);
                FileIO.writeNumber(fs, alarmtype.acousticalind, 1);
                FileIO.writeNumber(fs, alarmtype.textnbr, 2);
            }

            // The read-only block is written wherever this skip leaves the stream. The reader
            // fetches it from PARAMETERS_READONLY_START, so changing any earlier table size shifts
            // this block.
            fs.Seek(4, SeekOrigin.Current);

            // Write general

            for (int i = 0; i < device.readonly_area.Length; ++i)
            {
                FileIO.writeNumber(fs, device.readonly_area[i], 1);
            }

            // From here on, the offset overload writes each scalar at its named offset.
            FileIO.writeNumber(fs, Constants.PARAM_BATTERY_LOW_THRESHOLD, device.batteryLowThreshold, 2);
            FileIO.writeNumber(fs, Constants.PARAM_SHUT_OFF_THRESHOLD, device.batteryShutOffThreshold, 2);
            FileIO.writeNumber(fs, Constants.PARAM_EMPTY_THRESHOLD, device.batteryEmptyThreshold, 2);

            FileIO.writeNumber(fs, Constants.PARAM_LCD_CONTRAST, device.lcdContrast, 1);

            FileIO.writeNumber(fs, Constants.PARAM_FREQUENCY_BAND, device.frequencyBand, 1);
            FileIO.writeNumber(fs, Constants.PARAM_RECEIVE_ALL_MODE, device.receiveAllMode, 1);
            FileIO.writeNumber(fs, Constants.PARAM_ACKNOWLEDGE_RADIO_CODES, device.ackRadioCodes, 1);
            FileIO.writeNumber(fs, Constants.PARAM_NO_OF_SHORT_TRANSMISSIONS, device.nbrShortTx, 1);
            FileIO.writeNumber(fs, Constants.PARAM_NO_OF_LONG_TRANSMISSIONS, device.nbrLongTx, 1);
            FileIO.writeNumber(fs, Constants.PARAM_TIME_TO_IGNORE_SAME_CODE, device.inhibitTime, 1);
            FileIO.writeNumber(fs, Constants.PARAM_RADIO_RECEPTION_PROTOCOL, device.receptionProtocol, 1);
            FileIO.writeNumber(fs, Constants.PARAM_RADIO_TRANSMISSION_PROTOCOL, device.transmissionProtocol, 1);

            FileIO.writeNumber(fs, Constants.PARAM_DATE_FORMAT, device.dateFormat, 1);
            FileIO.writeNumber(fs, Constants.PARAM_PASSWORD, device.password, 2);
            FileIO.writeNumber(fs, Constants.PARAM_LOG_MODE, device.logMode, 1);
            FileIO.writeNumber(fs, Constants.PARAM_ASSISTANCE_BUTTON_DELAY, device.assistanceButtonDelay, 1);

            FileIO.writeNumber(fs, Constants.PARAM_ASSISTANCE_MENU_ENABLED, device.assistanceMenuEnabled, 1);

            FileIO.writeNumber(fs, Constants.PARAM_RESET_ALARM_SEND, device.sendResetAlarms, 1);
            FileIO.writeNumber(fs, Constants.PARAM_RESET_ALARM_SAME_CODE, device.resetAlarmMode, 1);
            FileIO.writeNumber(fs, Constants.PARAM_RESET_ALARM_RECEIVE, device.receiveResetAlarms, 1);
            FileIO.writeNumber(fs, Constants.PARAM_RETRANSMISSION_ON, device.sendRetransmissions, 1);
            FileIO.writeNumber(fs, Constants.PARAM_RETRANSMISSION_TIME, device.retransmissionDelay, 2);
            FileIO.writeNumber(fs, Constants.PARAM_RETRANSMISSION_SAME_CODE, device.retransmissionMode, 1);
            FileIO.writeNumber(fs, Constants.PARAM_MENU_SECONDARY_OK_DELAY, device.okButtonDelay, 1);
            FileIO.writeNumber(fs, Constants.PARAM_ARROW_HOLD_REPEAT_INITIAL, device.arrowHoldTime, 1);
            FileIO.writeNumber(fs, Constants.PARAM_ARROW_HOLD_REPEAT_PERIOD, device.arrowRepeatInterval, 1);

            // Write generic codes
            for (int i = 0; i < 8; ++i)
            {
                // Generic codes use the same split layout as transmitters, with a 3-byte stride in
                // both tables.
                fs.Seek(Constants.PARAM_ASSISTANCE_RADIO_CODE + i * 3, SeekOrigin.Begin);
                FileIO.writeNumber(fs, (uint)(device.genericRadioCodes[i] & 0xFFFF), 2);
                FileIO.writeNumber(fs, device.genericAlarmTypes[i], 1);

                fs.Seek(Constants.PARAM_ASSISTANCE_RADIO_CODE_CONT + i * 3, SeekOrigin.Begin);
                FileIO.writeNumber(fs, (uint)((device.genericRadioCodes[i] >> 16) & 0xFFFFFF), 3);
            }

            // The second read-only block is written back byte for byte at its fixed start.
            fs.Seek(Constants.PARAMETERS_READONLY2_START, SeekOrigin.Begin);
            for (int i = 0; i < device.readonly_area2.Length; ++i)
            {
                FileIO.writeNumber(fs, device.readonly_area2[i], 1);
            }

            // Write RFID
            FileIO.writeNumber(fs, Constants.PARAM_RFID_RX_ENABLED, device.rfidRxEnabled, 1);
            FileIO.writeNumber(fs, Constants.PARAM_RFID_RX_WAIT_TIME, device.rfidInactivityPeriod, 1);
            FileIO.writeNumber(fs, Constants.PARAM_RFID_RX_RADIO_INACTIVITY_AFTER_TRANSMIT, device.rfidRadioInactivityPeriod, 1);
            FileIO.writeNumber(fs, Constants.PARAM_RFID_RX_EXTENDED_POS, device.rfidExtendedMessages, 1);
            FileIO.writeNumber(fs, Constants.PARAM_RFID_RX_IGNORE_PERSONNEL_POSITIONS, device.rfidIgnorePersonnelPositions, 1);

            fs.Seek(Constants.PARAM_RFID_RX_DOOR_TABLE, SeekOrigin.Begin);
            for (int i = 0; i < Constants.NBR_RFID_DPOS_CODES; ++i)
            {
                FileIO.writeNumber(fs, device.rfidCodes[i], 2);
            }

            FileIO.writeNumber(fs, Constants.PARAM_RFID_RX_ALARMZONES, device.rfidZones, 2);

            // Set name of the device
            fs.Seek(Constants.PARAM_UNIT_NAME, SeekOrigin.Begin);
            // The unit name is written at its fixed offset.
            FileIO.writeString(fs, device.unitName);

            // Write common settings 2 //

            FileIO.writeNumber(fs, Constants.PARAM_VIBRATION, device.vibrationEnabled, 1);
            FileIO.writeNumber(fs, Constants.PARAM_LIGHT_MODE, device.lightMode, 1);
            FileIO.writeNumber(fs, Constants.PARAM_LED_ACTIVE_DURATION, device.autoLightDuration, 1);

            FileIO.writeNumber(fs, Constants.PARAM_SOUND_LEVEL, device.globalSoundLevel, 1);
            FileIO.writeNumber(fs, Constants.PARAM_BATTERY_WARNING_INTERVAL, device.batteryWarningInterval, 1);
            FileIO.writeNumber(fs, Constants.PARAM_TOTAL_LED_FLASH_TIME, device.ledFlashTotal, 2);

            FileIO.writeNumber(fs, Constants.PARAM_LED_FLASH_DURATION, device.ledFlashDuration, 1);
            FileIO.writeNumber(fs, Constants.PARAM_LED_FLASH_INTERVAL, device.ledFlashInterval, 1);
            FileIO.writeNumber(fs, Constants.PARAM_VIBRATION_ON_DURATION, device.vibrationDuration, 1);
            FileIO.writeNumber(fs, Constants.PARAM_VIBRATION_INTERVAL, device.vibrationInterval, 1);
            FileIO.writeNumber(fs, Constants.PARAM_NBR_VIBRATIONS, device.vibrationCount, 1);

            // Writes the three signal-type records as seven consecutive one-byte fields each,
            // matching the reader's order.
            fs.Seek(Constants.PARAM_SIGNALTYPE1_START, SeekOrigin.Begin);

            for (int i = 0; i < 3; i++)
            {
                FileIO.writeNumber(fs, device.signalTypes[i].level, 1);
                FileIO.writeNumber(fs, device.signalTypes[i].type, 1);
                FileIO.writeNumber(fs, device.signalTypes[i].primaryInterval, 1);
                FileIO.writeNumber(fs, device.signalTypes[i].secondaryInterval, 1);
                FileIO.writeNumber(fs, device.signalTypes[i].primaryCount, 1);
                FileIO.writeNumber(fs, device.signalTypes[i].secondaryCount, 1);
                FileIO.writeNumber(fs, device.signalTypes[i].overrideSilent, 1);
            }

            // Write assistance menu and unit texts //

            long p1 = fs.Position;
            // p1 is where the signal types ended and p2 is a fixed end offset. The bytes in
            // between are not generated from the model.
            long p2 = 2815 * 2 + 1;


            // NOTE: Fix for when assistance menu is disabled in settings. Crashes the device (due to empty file?).

            // Read tmp cfg or default cfg
            FileStream tmp_cfg;

            // The cached configuration is preferred as the source of those bytes, and the default
            // configuration is used only when no cache file exists.
            if (File.Exists(tmpConfig))
            {
                tmp_cfg = File.OpenRead(tmpConfig);
            }

            else
            {
                tmp_cfg = File.OpenRead(defaultConfig);
            }

            tmp_cfg.Seek(p1, SeekOrigin.Begin);

            byte[] tmp_data = new byte[p2 - p1 + 1];

            // Copies p2 - p1 bytes at the same positions, so the region the text areas do not
            // overwrite keeps its existing contents.
            tmp_cfg.Read(tmp_data, 0, (int)(p2 - p1));
            fs.Write(tmp_data, 0, (int)(p2 - p1));

            tmp_cfg.Close();


            // Text areas start at a fixed address and follow one another. Each pointer field
            // receives the address returned by the previous writeTextArea.
            uint adrp = Constants.PARAM_ID_TEXTS_POINTER_VALUE; // Offset for writable text entries

            fs.Seek(Constants.PARAM_ID_TEXTS_POINTER, SeekOrigin.Begin);
            FileIO.writeNumber(fs, adrp, 2);

            adrp = writeTextArea(fs, adrp, device.identifications);

            // Calculate transmitters using equipment types and ignore the equipment types without transmitters at the end
            // (only there, so that the ids stay 1..Count); the configuration being edited keeps them all
            Dictionary<uint, String> equipmenttexts = new Dictionary<uint, String>(device.equipmenttexts);
            // Visits the equipment text keys from highest to lowest, so only unreferenced texts at
            // the end are trimmed from a copy.
            List<uint> keys = new List<uint>();
            foreach (uint key in device.equipmenttexts.Keys)
            {
                keys.Add(key);
            }
            keys.Sort();
            keys.Reverse();

            foreach (uint id in keys)
            {
                bool foundTransmitter = false;

                foreach (Equipment eq in device.equipments.Values)
                {
                    if (eq.textnbr == id)
                    {
                        foundTransmitter = true;
                        break;
                    }
                }

                // Stops at the first text that some equipment refers to. For example, with texts 1
                // to 5 and equipments using 2 and 3, texts 5 and 4 are dropped while text 1 is
                // kept.
                if (!foundTransmitter)
                {
                    equipmenttexts.Remove(id);
                }
                else
                {
                    break;
                }
            }

            fs.Seek(Constants.PARAM_EQUIPMENT_TEXTS_POINTER, SeekOrigin.Begin);
            FileIO.writeNumber(fs, adrp, 2);

            // The trimmed copy is written, while device.equipmenttexts itself keeps every entry.
            adrp = writeTextArea(fs, adrp, equipmenttexts);


            fs.Seek(Constants.PARAM_ALARMTYPE_TEXTS_POINTER, SeekOrigin.Begin);
            FileIO.writeNumber(fs, adrp, 2);

            adrp = writeTextArea(fs, adrp, device.alarmtypetexts);

            fs.Seek(Constants.PARAM_ASSISTANCE_MENU_TEXTS_POINTER, SeekOrigin.Begin);
            FileIO.writeNumber(fs, adrp, 2);

            // The last returned address is assigned but not used afterwards.
            adrp = writeTextArea(fs, adrp, device.assistancemenutexts);


            fs.Close();
        }

        /// <summary>
        /// Writes a count, a table of offsets relative to areaptr, then each string as a length
        /// byte followed by writeString output. It returns the stream position after the last
        /// string, which is where the next area begins. Keys must run 1..Count, because the
        /// Dictionary indexer throws for a missing key.
        /// </summary>
        private uint writeTextArea(FileStream fs, uint areaptr, Dictionary<uint, String> src)
        {
            fs.Seek(areaptr, SeekOrigin.Begin);
            FileIO.writeNumber(fs, (uint)src.Count, 2);

            if (src.Count > 0)
            {
                uint[] locs = new uint[src.Count];

                // The first string follows the 2-byte count and the 2-byte-per-entry offset table.
                // For example, with areaptr 100 and two entries, it starts at 106 and offset 6 is
                // stored.
                locs[0] = (uint)(areaptr + 2 + src.Count * 2);
                FileIO.writeNumber(fs, locs[0] - areaptr, 2);

                for (uint i = 1; i < src.Count; ++i)
                {
                    // Each later string starts after the previous one's length byte plus twice its
                    // character count. For example, if entry 1 is "AB" at 106, entry 2 starts at
                    // 111 and offset 11 is stored.
                    locs[i] = (uint)(locs[i - 1] + 1 + src[i].Length * 2);
                    FileIO.writeNumber(fs, locs[i] - areaptr, 2);
                }

                for (uint i = 1; i <= src.Count; ++i)
                {
                    FileIO.writeNumber(fs, (uint)src[i].Length, 1);
                    FileIO.writeString(fs, src[i]);
                }
            }

            // With an empty dictionary only the count is written, so the returned address is
            // areaptr + 2.
            return (uint)(fs.Position);
        }

    }
}
