/*
 * Loads a configuration file from disk into the shared TREX2G device object, in either the 2G or
 * the 1G layout. The 2G path reads fixed-offset tables and scalar fields straight into the device,
 * then pulls four offset-indexed text areas through readTextArea. The 1G path reads parallel
 * per-slot tables and zero-terminated text lists and maps them onto the same 2G-shaped model,
 * padding tables with null or empty entries. The two validity checks each peek at one byte so a
 * caller can choose the matching read method. The read methods add to the device's collections
 * rather than replacing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

using TREX_2G_Programmer.Core;
using TREX_2G_Programmer.Datatypes;

namespace TREX_2G_Programmer.IO
{
    internal class ConfigurationReader
    {
        /// <summary>
        /// Every read method fills this object in place; it is set once by the constructor.
        /// </summary>
        private TREX2G device;

        public ConfigurationReader(TREX2G device)
        {
            this.device = device;
        }

        /// <summary>
        /// Runs a simple check to see if the TREX 2G device configuration file looks valid by looking a the Number of product field.
        /// </summary>
        /// <remarks>
        /// NOTE: The Number of Product field in TREX 2G Rack is 8. In TREX 2G Device its 32.
        /// </remarks>
        /// <param name="path">Full path to a 2G configuration file.</param>
        /// <returns>Is the file probably a 2G configuration file.</returns>
        public bool isTREX2GConfigValid(string path)
        {
            FileStream fs = File.OpenRead(path);

            // Reads one byte at the product-number offset. The stream is only closed on the next
            // line, so an exception thrown here leaves it open.
            uint number_of_product = FileIO.readNumber(fs, Constants.PARAM_PRODUCT_NUMBER, 1);

            fs.Close();

            // A product field of zero also passes the check, so a file with that field unset still
            // counts as a 2G file.
            return number_of_product == Constants.PRODUCT_TREX2G || number_of_product == 0;
        }

        /// <summary>
        /// Reads TREX 2G device configuration file.
        /// </summary>
        /// <param name="path">Full path to a 2G configuration file.</param>
        public void readTREX2GConfig(string path)
        {
            using FileStream fs = File.OpenRead(path);

            System.Diagnostics.Debug.WriteLine("Reading configuration from file " + path + "..");

            //Transmitters
            for (int i = 0; i < Constants.MAX_NBR_TRANSMITTERS; i++)
            {
                // Transmitter records are 7 bytes each at the start of the file: a 2-byte radio
                // code low part, 2-byte user number, 2-byte text number and 1-byte equipment id.
                // The stream is re-seeked on every pass because the continuation read below moves
                // the position elsewhere.
                fs.Seek(i * 7, SeekOrigin.Begin);
                UInt64 radioCode = FileIO.readNumber(fs, 2);
                UInt32 userNumber = FileIO.readNumber(fs, 2);
                UInt32 textNumber = FileIO.readNumber(fs, 2);
                UInt32 equipmentId = FileIO.readNumber(fs, 1);

                // The upper part of each radio code lives in a separate continuation table with a
                // 3-byte stride.
                fs.Seek(Constants.PARAM_ID_CONTINUATION + i * 3, SeekOrigin.Begin);
                UInt64 radioCodeUpper = FileIO.readNumber(fs, 3);

                // Builds a 40-bit code from two parts: the low 16 bits come from the record and
                // the 24-bit continuation is shifted above them. For example, low 0x1234 with
                // upper 0x000056 gives 0x561234.
                radioCode |= (radioCodeUpper << 16) & 0x00FFFFFF0000;

                // A zero combined code marks an empty slot. A null is still added, so every
                // transmitter slot gets exactly one entry in file order.
                if (radioCode != 0)
                {
                    device.addTransmitter(new Transmitter(radioCode, userNumber, textNumber, equipmentId));
                }
                else
                {
                    device.addTransmitter(null);
                }
            }

            //Positions
            fs.Seek(Constants.PARAM_POS, SeekOrigin.Begin);

            // Positions are consecutive 6-byte records (code, user number, text number), read
            // without re-seeking. A zero code becomes a null entry.
            for (int i = 0; i < Constants.MAX_NBR_POSITIONS; i++)
            {
                UInt32 positionCode = FileIO.readNumber(fs, 2);
                UInt32 userNumber = FileIO.readNumber(fs, 2);
                UInt32 textNumber = FileIO.readNumber(fs, 2);

                if (positionCode != 0)
                {
                    device.addPosition(new Position(positionCode, userNumber, textNumber));
                }
                else
                {
                    device.addPosition(null);
                }
            }

            //Equipments
            fs.Seek(Constants.PARAM_EQ, SeekOrigin.Begin);

            // Equipment records are 3 bytes (acoustic indicator, text number). Every slot is
            // added, including all-zero ones.
            for (int i = 0; i < Constants.MAX_NBR_EQUIPMENTS; i++)
            {
                UInt32 acousticalIndicator = FileIO.readNumber(fs, 1);
                UInt32 textNumber = FileIO.readNumber(fs, 2);

                device.addEquipment(new Equipment(acousticalIndicator, textNumber));
            }

            //Alarm types
            fs.Seek(Constants.PARAM_ALARMTYPE, SeekOrigin.Begin);

            // Counts only alarm types whose mode is non-zero, so the fill loop below knows how
            // many entries are still missing.
            uint numberOfAlarmTypesAdded = 0;

            for (uint i = 0; i < Constants.MAX_NBR_ALARMTYPES; i++)
            {
                uint alarmMode = FileIO.readNumber(fs, 1);

                uint acousticalIndicator = FileIO.readNumber(fs, 1);
                uint textNumber = FileIO.readNumber(fs, 2);

                // The loop index is used as the alarm type id, so each added entry keeps the slot
                // number it had in the file.
                if (alarmMode != 0)
                {
                    device.addAlarmtype(new AlarmType(i, alarmMode, acousticalIndicator, textNumber));
                    ++numberOfAlarmTypesAdded;
                }
            }

            // Fill the rest of the alarm types
            for (uint i = numberOfAlarmTypesAdded; i < Constants.MAX_NBR_ALARMTYPES; ++i)
            {
                // Filler entries have mode 0. Their ids count up from the number already added, so
                // in total exactly MAX_NBR_ALARMTYPES entries are added.
                device.addAlarmtype(new AlarmType(i, 0, 0, 0));
                ++numberOfAlarmTypesAdded;
            }


            // From here on, each scalar read names its own file offset. These reads therefore do
            // not depend on where earlier reads left the stream.
            device.firmwareType = FileIO.readNumber(fs, Constants.PARAM_PROGRAM_TYPE, 1);
            device.compatibilityVersion = FileIO.readNumber(fs, Constants.PARAM_PROG_COMPATIBILITY_VERSION, 1);
            device.subVersion = FileIO.readNumber(fs, Constants.PARAM_PROG_SUB_VERSION, 1);
            device.radioCalibration = (int)FileIO.readNumber(fs, Constants.PARAM_RADIO_CALIBRATION, 1);
            device.radioPowerSaveMode = FileIO.readNumber(fs, Constants.PARAM_RADIO_POWER_SAVE_MODE, 1);

            // The serial number is the only 3-byte scalar in this group.
            device.serialNbr = FileIO.readNumber(fs, Constants.PARAM_SERIAL_NUMBER, 3);

            device.productNbr = FileIO.readNumber(fs, Constants.PARAM_PRODUCT_NUMBER, 1);
            device.manufacturerAndYear = FileIO.readNumber(fs, Constants.PARAM_MANUFACTURER_AND_YEAR, 1);
            device.siteAndWeek = FileIO.readNumber(fs, Constants.PARAM_SITE_AND_WEEK, 1);
            device.aalrpProductType = FileIO.readNumber(fs, Constants.PARAM_AALRP_PRODUCT_TYPE, 1);

            // Both read-only blocks are copied byte for byte. The array length sets how many bytes
            // are read, and the writer writes the same arrays back.
            fs.Seek(Constants.PARAMETERS_READONLY_START, SeekOrigin.Begin);
            for (int i = 0; i < device.readonly_area.Length; i++)
            {
                device.readonly_area[i] = (byte)FileIO.readNumber(fs, 1);
            }

            fs.Seek(Constants.PARAMETERS_READONLY2_START, SeekOrigin.Begin);
            for (int i = 0; i < device.readonly_area2.Length; i++)
            {
                device.readonly_area2[i] = (byte)FileIO.readNumber(fs, 1);
            }

            device.batteryLowThreshold = FileIO.readNumber(fs, Constants.PARAM_BATTERY_LOW_THRESHOLD, 2);
            device.batteryShutOffThreshold = FileIO.readNumber(fs, Constants.PARAM_SHUT_OFF_THRESHOLD, 2);
            device.batteryEmptyThreshold = FileIO.readNumber(fs, Constants.PARAM_EMPTY_THRESHOLD, 2);

            device.lcdContrast = FileIO.readNumber(fs, Constants.PARAM_LCD_CONTRAST, 1);

            device.frequencyBand = FileIO.readNumber(fs, Constants.PARAM_FREQUENCY_BAND, 1);
            device.receiveAllMode = FileIO.readNumber(fs, Constants.PARAM_RECEIVE_ALL_MODE, 1);
            device.ackRadioCodes = FileIO.readNumber(fs, Constants.PARAM_ACKNOWLEDGE_RADIO_CODES, 1);
            device.nbrShortTx = FileIO.readNumber(fs, Constants.PARAM_NO_OF_SHORT_TRANSMISSIONS, 1);
            device.nbrLongTx = FileIO.readNumber(fs, Constants.PARAM_NO_OF_LONG_TRANSMISSIONS, 1);
            device.inhibitTime = FileIO.readNumber(fs, Constants.PARAM_TIME_TO_IGNORE_SAME_CODE, 1);
            device.receptionProtocol = FileIO.readNumber(fs, Constants.PARAM_RADIO_RECEPTION_PROTOCOL, 1);
            device.transmissionProtocol = FileIO.readNumber(fs, Constants.PARAM_RADIO_TRANSMISSION_PROTOCOL, 1);

            fs.Seek(Constants.PARAM_UNIT_NAME, SeekOrigin.Begin);
            // The unit name is a string field at a fixed offset, limited to UNIT_NAME_MAXLEN.
            device.unitName = FileIO.readString(fs, Constants.UNIT_NAME_MAXLEN);
            System.Diagnostics.Debug.WriteLine("unitName: " + device.unitName);

            device.dateFormat = FileIO.readNumber(fs, Constants.PARAM_DATE_FORMAT, 1);
            device.password = FileIO.readNumber(fs, Constants.PARAM_PASSWORD, 2);
            device.logMode = FileIO.readNumber(fs, Constants.PARAM_LOG_MODE, 1);
            device.assistanceButtonDelay = FileIO.readNumber(fs, Constants.PARAM_ASSISTANCE_BUTTON_DELAY, 1);

            device.sendResetAlarms = FileIO.readNumber(fs, Constants.PARAM_RESET_ALARM_SEND, 1);
            device.resetAlarmMode = FileIO.readNumber(fs, Constants.PARAM_RESET_ALARM_SAME_CODE, 1);
            device.receiveResetAlarms = FileIO.readNumber(fs, Constants.PARAM_RESET_ALARM_RECEIVE, 1);
            device.sendRetransmissions = FileIO.readNumber(fs, Constants.PARAM_RETRANSMISSION_ON, 1);
            device.retransmissionDelay = FileIO.readNumber(fs, Constants.PARAM_RETRANSMISSION_TIME, 2);

            // A stored delay of zero is replaced by 1, so after a 2G read the model never holds a
            // zero retransmission delay.
            if (device.retransmissionDelay == 0)
            {
                device.retransmissionDelay = 1;
            }

            device.retransmissionMode = FileIO.readNumber(fs, Constants.PARAM_RETRANSMISSION_SAME_CODE, 1);
            device.okButtonDelay = FileIO.readNumber(fs, Constants.PARAM_MENU_SECONDARY_OK_DELAY, 1);
            device.arrowHoldTime = FileIO.readNumber(fs, Constants.PARAM_ARROW_HOLD_REPEAT_INITIAL, 1);
            device.arrowRepeatInterval = FileIO.readNumber(fs, Constants.PARAM_ARROW_HOLD_REPEAT_PERIOD, 1);

            device.assistanceMenuEnabled = FileIO.readNumber(fs, Constants.PARAM_ASSISTANCE_MENU_ENABLED, 1);

            // Reads eight generic codes. Each has 2 bytes of low code plus 1 byte of alarm type in
            // one table, and a 3-byte upper part in a continuation table. Both tables use a 3-byte
            // stride.
            for (int i = 0; i < 8; ++i)
            {
                fs.Seek(Constants.PARAM_ASSISTANCE_RADIO_CODE + i * 3, SeekOrigin.Begin);
                device.genericRadioCodes[i] = FileIO.readNumber(fs, 2);
                device.genericAlarmTypes[i] = FileIO.readNumber(fs, 1);

                fs.Seek(Constants.PARAM_ASSISTANCE_RADIO_CODE_CONT + i * 3, SeekOrigin.Begin);

                // The upper part is cast to UInt64 before shifting, so its top byte survives. For
                // example, 0xABCDEF << 16 is 0xABCDEF0000, which needs more than 32 bits.
                device.genericRadioCodes[i] |= ((UInt64)FileIO.readNumber(fs, 3) << 16) & 0x00FFFFFF0000;
            }

            device.rfidRxEnabled = FileIO.readNumber(fs, Constants.PARAM_RFID_RX_ENABLED, 1);
            device.rfidInactivityPeriod = FileIO.readNumber(fs, Constants.PARAM_RFID_RX_WAIT_TIME, 1);
            device.rfidRadioInactivityPeriod = FileIO.readNumber(fs, Constants.PARAM_RFID_RX_RADIO_INACTIVITY_AFTER_TRANSMIT, 1);
            device.rfidExtendedMessages = FileIO.readNumber(fs, Constants.PARAM_RFID_RX_EXTENDED_POS, 1);
            device.rfidIgnorePersonnelPositions = FileIO.readNumber(fs, Constants.PARAM_RFID_RX_IGNORE_PERSONNEL_POSITIONS, 1);

            // The RFID door table holds NBR_RFID_DPOS_CODES contiguous 2-byte values.
            fs.Seek(Constants.PARAM_RFID_RX_DOOR_TABLE, SeekOrigin.Begin);
            for (int i = 0; i < Constants.NBR_RFID_DPOS_CODES; i++)
            {
                device.rfidCodes[i] = FileIO.readNumber(fs, 2);
            }

            device.rfidZones = FileIO.readNumber(fs, Constants.PARAM_RFID_RX_ALARMZONES, 2);

            device.vibrationEnabled = FileIO.readNumber(fs, Constants.PARAM_VIBRATION, 1);

            device.lightMode = FileIO.readNumber(fs, Constants.PARAM_LIGHT_MODE, 1);
            device.autoLightDuration = FileIO.readNumber(fs, Constants.PARAM_LED_ACTIVE_DURATION, 1);

            device.globalSoundLevel = FileIO.readNumber(fs, Constants.PARAM_SOUND_LEVEL, 1);

            device.batteryWarningInterval = FileIO.readNumber(fs, Constants.PARAM_BATTERY_WARNING_INTERVAL, 1);

            device.ledFlashTotal = FileIO.readNumber(fs, Constants.PARAM_TOTAL_LED_FLASH_TIME, 2);
            device.ledFlashDuration = FileIO.readNumber(fs, Constants.PARAM_LED_FLASH_DURATION, 1);
            device.ledFlashInterval = FileIO.readNumber(fs, Constants.PARAM_LED_FLASH_INTERVAL, 1);
            device.vibrationDuration = FileIO.readNumber(fs, Constants.PARAM_VIBRATION_ON_DURATION, 1);
            device.vibrationInterval = FileIO.readNumber(fs, Constants.PARAM_VIBRATION_INTERVAL, 1);
            device.vibrationCount = FileIO.readNumber(fs, Constants.PARAM_NBR_VIBRATIONS, 1);

            fs.Seek(Constants.PARAM_SIGNALTYPE1_START, SeekOrigin.Begin);

            // Reads three signal-type records, each made of seven consecutive one-byte fields in
            // the order shown.
            for (int i = 0; i < 3; i++)
            {
                device.signalTypes[i].level = FileIO.readNumber(fs, 1);
                device.signalTypes[i].type = FileIO.readNumber(fs, 1);
                device.signalTypes[i].primaryInterval = FileIO.readNumber(fs, 1);
                device.signalTypes[i].secondaryInterval = FileIO.readNumber(fs, 1);
                device.signalTypes[i].primaryCount = FileIO.readNumber(fs, 1);
                device.signalTypes[i].secondaryCount = FileIO.readNumber(fs, 1);
                device.signalTypes[i].overrideSilent = FileIO.readNumber(fs, 1);
            }

            // Each text area fills a dictionary keyed from 1 upward. These calls must run before
            // the equipment check below, which looks up equipmenttexts.
            readTextArea(fs, Constants.PARAM_ID_TEXTS_POINTER, device.identifications);
            readTextArea(fs, Constants.PARAM_EQUIPMENT_TEXTS_POINTER, device.equipmenttexts);
            readTextArea(fs, Constants.PARAM_ALARMTYPE_TEXTS_POINTER, device.alarmtypetexts);
            readTextArea(fs, Constants.PARAM_ASSISTANCE_MENU_TEXTS_POINTER, device.assistancemenutexts);

            // Equipments are keyed 1..MAX_NBR_EQUIPMENTS. An equipment whose text number has no
            // loaded text has both its text number and its acoustic indicator cleared to 0.
            for (uint i = 1; i <= Constants.MAX_NBR_EQUIPMENTS; ++i)
            {
                if (!device.equipmenttexts.ContainsKey(device.equipments[i].textnbr))
                {
                    device.equipments[i].textnbr = 0;
                    device.equipments[i].acousticalind = 0;
                }
            }

        }

        /// <summary>
        /// Runs a simple check to see if the TREX 1G device configuration file looks valid by looking a the CONFIG_TYPE field.
        /// </summary>
        /// <param name="path">Full path to a 1G configuration file.</param>
        /// <returns>Is the file probably a 1G configuration file.</returns>
        public bool isTREX1GConfigValid(string path)
        {
            FileStream fs = File.OpenRead(path);

            // Reads a single byte at a fixed offset in the 1G layout.
            uint config_type = FileIO.readNumber(fs, 171 * 2, 1);

            fs.Close();

            // The file counts as 1G only when that byte equals 2.
            return config_type == 2;
        }

        /// <summary>
        /// Reads TREX 1G device.
        /// </summary>
        /// <remarks>
        /// This implementation is mostly converted python code from AL/PR project.
        /// </remarks>
        /// <param name="path">Full path to a 1G configuration file.</param>
        public void readTREX1GConfig(string path)
        {
            using FileStream fs = File.OpenRead(path);

            // In the 1G layout each transmitter field sits in its own table, so the fields are
            // gathered into parallel arrays indexed by slot and combined afterwards.
            UInt64[] radioCodes = new UInt64[Constants.TREX1G_MAX_NBR_TRANSMITTERS];
            UInt32[] userNumbers = new UInt32[Constants.TREX1G_MAX_NBR_TRANSMITTERS];
            UInt32[] userTextNumbers = new UInt32[Constants.TREX1G_MAX_NBR_TRANSMITTERS];
            UInt32[] userEquipmentNumbers = new UInt32[Constants.TREX1G_MAX_NBR_TRANSMITTERS];

            // Reads the transmitter ids.
            fs.Seek(Constants.TREX1G_UNIT_RADIO_IDS, SeekOrigin.Begin);
            // 1G radio codes are only 2 bytes wide, so codes read here never exceed 0xFFFF.
            for (int i = 0; i < Constants.TREX1G_MAX_NBR_TRANSMITTERS; i++)
            {
                radioCodes[i] = FileIO.readNumber(fs, 2);
            }

            // Reads the transmitter user numbers.
            fs.Seek(Constants.TREX1G_UNIT_USER_NBRS, SeekOrigin.Begin);
            for (int i = 0; i < Constants.TREX1G_MAX_NBR_TRANSMITTERS; i++)
            {
                userNumbers[i] = FileIO.readNumber(fs, 2);
            }

            // Reads the transmitter text numbers.
            fs.Seek(Constants.TREX1G_UNIT_TEXT_NBRS, SeekOrigin.Begin);
            for (int i = 0; i < Constants.TREX1G_MAX_NBR_TRANSMITTERS; i++)
            {
                userTextNumbers[i] = FileIO.readNumber(fs, 1);
            }

            // Reads the transmitter equipment numbers.
            fs.Seek(Constants.TREX1G_UNIT_EQUIPMENT_NBRS, SeekOrigin.Begin);
            for (int i = 0; i < Constants.TREX1G_MAX_NBR_TRANSMITTERS; i++)
            {
                userEquipmentNumbers[i] = FileIO.readNumber(fs, 1);
            }

            int numberOfTxAdded = 0;
            int numberOfPosAdded = 0;

            //Tmp for positions
            List<Position> positions = new List<Position>();

            for (int i = 0; i < Constants.TREX1G_MAX_NBR_TRANSMITTERS; ++i)
            {
                if (radioCodes[i] != 0) // User exists
                {
                    // An equipment number equal to TREX1G_EQUIPMENTTYPE_POS marks a personnel
                    // card, which is stored as a position. Any other value marks a transmitter.
                    // Empty slots are skipped, so entries are packed without gaps.
                    if (userEquipmentNumbers[i] != Constants.TREX1G_EQUIPMENTTYPE_POS) // Is regular transmitter
                    {
                        // The equipment number is shifted by one. 1G equipment 0 therefore becomes
                        // equipment 1, matching the equipments created below, whose numbering
                        // starts at 1.
                        device.addTransmitter(new Transmitter(radioCodes[i], userNumbers[i], userTextNumbers[i], userEquipmentNumbers[i] + 1));
                        ++numberOfTxAdded;
                    }
                    else // Is personnel card i.e. position
                    {
                        // The 2-byte radio code is narrowed to uint to serve as the position code.
                        positions.Add(new Position((uint)radioCodes[i], userNumbers[i], userTextNumbers[i]));
                        ++numberOfPosAdded;
                    }
                }
            }

            //Add in revert order (needed for personnel cards)
            positions.Reverse();
            // Adds the positions in reversed file order. If the cards appeared as A, B, C, they
            // are added as C, B, A.
            for (int i = 0; i < numberOfPosAdded; ++i)
            {
                device.addPosition(positions[i]);
            }

            //Add empty transmiters
            for (int i = numberOfTxAdded; i < Constants.MAX_NBR_TRANSMITTERS; ++i)
            {
                // Pads up to the 2G transmitter maximum. If more transmitters were added than that
                // maximum, no padding is added.
                device.addTransmitter(null);
            }

            //Add empty positions
            for (int i = numberOfPosAdded; i < Constants.MAX_NBR_POSITIONS; ++i)
            {
                device.addPosition(null);
            }


            // Equipments //

            fs.Seek(Constants.TREX1G_EQUIPMENTTEXTS_PTR, SeekOrigin.Begin);
            // A 2-byte pointer gives the file offset where the equipment text list starts.
            UInt32 ptr_equipment = FileIO.readNumber(fs, 2);

            fs.Seek(ptr_equipment, SeekOrigin.Begin);

            uint i1 = 0;
            // Each record is a length byte, an acoustic indicator byte, then that many one-byte
            // characters. The list ends at the first zero length byte.
            while (true) // Reads all equipments until zero length string is encountered
            {
                string text = "";
                uint textLength = FileIO.readNumber(fs, 1);

                if (textLength == 0) // If zero length string, exit the loop
                {
                    break;
                }

                uint acousticalIndicator = FileIO.readNumber(fs, 1);

                for (int i = 0; i < textLength; ++i)
                {
                    text += ((char)FileIO.readNumber(fs, 1)).ToString();
                }

                // The text key and the equipment's text number are both i1 + 1, so the k-th
                // equipment refers to text k. Dictionary.Add throws if that key already exists.
                device.equipmenttexts.Add(i1 + 1, text);
                device.addEquipment(new Equipment(acousticalIndicator, i1 + 1));
                ++i1;
            }

            // Fill the rest of the equipments
            for (uint i = i1; i < Constants.MAX_NBR_EQUIPMENTS; ++i)
            {
                device.addEquipment(null);
            }

            // Alarmtypes //

            uint alarmTypeMode;

            // The retransmission-send flag selects one mode that is shared by every alarm type
            // read below.
            if (FileIO.readNumber(fs, Constants.TREX1G_RETRANSMISSION_SEND, 1) != 0)
            {
                alarmTypeMode = Constants.ALARMTYPE_RETRANSMIT;
            }
            else
            {
                alarmTypeMode = Constants.ALARMTYPE_ON;
            }


            fs.Seek(Constants.TREX1G_ALARMTYPETEXTS_PTR, SeekOrigin.Begin);
            UInt32 ptr_alarmtype = FileIO.readNumber(fs, 2);

            fs.Seek(ptr_alarmtype, SeekOrigin.Begin);

            i1 = 0;
            while (true) // Reads all alarmtypes until zero length string is encountered
            {
                string text = "";
                uint textLength = FileIO.readNumber(fs, 1);

                if (textLength == 0) // If zero length string, exit the loop
                {
                    break;
                }

                // Alarm type records carry an id byte between the length and the acoustic
                // indicator. The id comes from the file, not from the record's position in the
                // list.
                uint id = FileIO.readNumber(fs, 1);
                uint acousticalIndicator = FileIO.readNumber(fs, 1);

                for (int i = 0; i < textLength; ++i)
                {
                    text += ((char)FileIO.readNumber(fs, 1)).ToString();
                }

                device.alarmtypetexts.Add(i1 + 1, text);
                // As with equipments, each alarm type gets text number i1 + 1, pointing at the
                // text added on the line above.
                device.addAlarmtype(new AlarmType(id, alarmTypeMode, acousticalIndicator, i1 + 1));
                ++i1;
            }

            // Fill the rest of the alarmtypes
            for (uint i = i1; i < Constants.MAX_NBR_ALARMTYPES; ++i)
            {
                // Pads the alarm types with nulls up to the 2G maximum.
                device.addAlarmtype(null);
            }

            // Common settings

            uint frequencyPlan = FileIO.readNumber(fs, Constants.TREX1G_FREQUENCYBAND, 1);
            // A value matching none of the three cases leaves frequencyBand as it was.
            switch (frequencyPlan)
            {
                case Constants.TREX1G_FREQUENCY_869_2:
                    device.frequencyBand = Constants.FREQUENCY_869_2;
                    break;
                case Constants.TREX1G_FREQUENCY_869_4:
                    device.frequencyBand = Constants.FREQUENCY_869_4;
                    break;
                case Constants.TREX1G_FREQUENCY_869_2_869_4:
                    device.frequencyBand = Constants.FREQUENCY_869_2_869_4;
                    break;
            }

            device.receiveAllMode = FileIO.readNumber(fs, Constants.TREX1G_RECEIVEMODE, 1);
            device.ackRadioCodes = FileIO.readNumber(fs, Constants.TREX1G_ACKNOWLEDGE_RADIO_CODES, 1);
            device.nbrShortTx = FileIO.readNumber(fs, Constants.TREX1G_NBR_SHORT, 1);
            device.nbrLongTx = FileIO.readNumber(fs, Constants.TREX1G_NBR_LONG, 1);
            device.inhibitTime = FileIO.readNumber(fs, Constants.TREX1G_INHIBIT_TIME, 1);
            // Both protocols are set to NRTP, because no protocol field is read from the 1G file.
            device.transmissionProtocol = Constants.RADIO_PROTOCOL_NRTP;
            device.receptionProtocol = Constants.RADIO_PROTOCOL_NRTP;

            device.dateFormat = FileIO.readNumber(fs, Constants.TREX1G_DATEFORMAT, 1);
            device.password = FileIO.readNumber(fs, Constants.TREX1G_PASSWORD, 2);
            device.logMode = FileIO.readNumber(fs, Constants.TREX1G_LOGMODE, 1);
            device.assistanceButtonDelay = FileIO.readNumber(fs, Constants.TREX1G_ASSISTANCE_DELAY, 1);

            device.sendResetAlarms = FileIO.readNumber(fs, Constants.TREX1G_RESETALARM_SEND, 1);
            device.resetAlarmMode = FileIO.readNumber(fs, Constants.TREX1G_RESETALARM_IDTOSEND, 1);
            device.receiveResetAlarms = FileIO.readNumber(fs, Constants.TREX1G_RESETALARM_RECEIVE, 1);
            device.sendRetransmissions = FileIO.readNumber(fs, Constants.TREX1G_RETRANSMISSION_SEND, 1);
            device.retransmissionDelay = FileIO.readNumber(fs, Constants.TREX1G_RETRANSMISSION_DELAY, 1);
            device.retransmissionMode = FileIO.readNumber(fs, Constants.TREX1G_RETRANSMISSION_IDTOSEND, 1);

            // Generic codes

            device.genericRadioCodes[0] = FileIO.readNumber(fs, Constants.TREX1G_ASSISTANCE_RADIOCODE, 2);
            // Only generic entries 0 to 2 are set. Entry 1 gets no alarm type, and the higher
            // entries keep whatever they held before.
            device.genericAlarmTypes[0] = FileIO.readNumber(fs, Constants.TREX1G_ASSISTANCE_ALARMTYPE, 1);
            device.genericRadioCodes[1] = FileIO.readNumber(fs, Constants.TREX1G_RESETALARM_RADIOCODE, 2);
            device.genericRadioCodes[2] = FileIO.readNumber(fs, Constants.TREX1G_RETRANSMISSION_RADIOCODE, 2);
            device.genericAlarmTypes[2] = FileIO.readNumber(fs, Constants.TREX1G_RETRANSMISSION_ALARMTYPE, 1);

            // Common settings 2 //

            device.vibrationEnabled = FileIO.readNumber(fs, Constants.TREX1G_VIBRATION, 1);

            uint soundLevel = FileIO.readNumber(fs, Constants.TREX1G_ALARM_LEVEL_TYPE1, 1);


            // A stored level of 1 is turned into 3, and any other value is kept. For example, 1
            // becomes 3 and 2 stays 2.
            if (soundLevel == 1)
            {
                soundLevel = 3;
            }

            device.signalTypes[0].level = soundLevel;

            soundLevel = FileIO.readNumber(fs, Constants.TREX1G_ALARM_LEVEL_TYPE2, 1);
            if (soundLevel == 1)
            {
                soundLevel = 3;
            }
            device.signalTypes[1].level = soundLevel;

            soundLevel = FileIO.readNumber(fs, Constants.TREX1G_ALARM_LEVEL_TYPE3, 1);
            if (soundLevel == 1)
            {
                soundLevel = 3;
            }
            device.signalTypes[2].level = soundLevel;

            device.signalTypes[0].primaryInterval = FileIO.readNumber(fs, Constants.TREX1G_BETWEEN_PRIMARY_TYPE1, 1);
            device.signalTypes[1].primaryInterval = FileIO.readNumber(fs, Constants.TREX1G_BETWEEN_PRIMARY_TYPE2, 1);
            device.signalTypes[2].primaryInterval = FileIO.readNumber(fs, Constants.TREX1G_BETWEEN_PRIMARY_TYPE3, 1);

            // TREX3000 firmware stores count differently than TREX2000 firmware.
            // Loading and storing was added to try to keep TREX2000 firmware compatible (device).

            uint primaryCount1 = FileIO.readNumber(fs, Constants.TREX1G_NBR_PRIMARY_TYPE1, 1);
            uint primaryCount2 = FileIO.readNumber(fs, Constants.TREX1G_NBR_PRIMARY_TYPE2, 1);
            uint primaryCount3 = FileIO.readNumber(fs, Constants.TREX1G_NBR_PRIMARY_TYPE3, 1);

            device.signalTypes[0].primaryCount = primaryCount1;
            device.signalTypes[1].primaryCount = primaryCount2;
            device.signalTypes[2].primaryCount = primaryCount3;

            device.signalTypes[0].secondaryInterval = FileIO.readNumber(fs, Constants.TREX1G_BETWEEN_SECONDARY_TYPE1, 1);
            device.signalTypes[1].secondaryInterval = FileIO.readNumber(fs, Constants.TREX1G_BETWEEN_SECONDARY_TYPE2, 1);
            device.signalTypes[2].secondaryInterval = FileIO.readNumber(fs, Constants.TREX1G_BETWEEN_SECONDARY_TYPE3, 1);

            uint totalCount1 = FileIO.readNumber(fs, Constants.TREX1G_NBR_TOTAL_TYPE1, 1);
            uint totalCount2 = FileIO.readNumber(fs, Constants.TREX1G_NBR_TOTAL_TYPE2, 1);
            uint totalCount3 = FileIO.readNumber(fs, Constants.TREX1G_NBR_TOTAL_TYPE3, 1);

            // The 1G file stores a total count, and the secondary count is what remains after the
            // primary ones. For example, a total of 5 with a primary of 2 gives a secondary count
            // of 3.
            device.signalTypes[0].secondaryCount = totalCount1 - primaryCount1;
            device.signalTypes[1].secondaryCount = totalCount2 - primaryCount2;
            device.signalTypes[2].secondaryCount = totalCount3 - primaryCount3;


            // Texts from memory

            fs.Seek(Constants.TREX1G_IDTEXTS_PTR, SeekOrigin.Begin);

            // A 2-byte pointer leads to the identification text list, which uses length-prefixed
            // records with one byte per character.
            UInt32 ptr_text = FileIO.readNumber(fs, 2);
            fs.Seek(ptr_text, SeekOrigin.Begin);

            i1 = 0;
            while (true) // Reads all texts until zero length string is encountered
            {
                string text = "";
                uint textLength = FileIO.readNumber(fs, 1);

                if (textLength == 0) // If zero length string, exit loop
                {
                    break;
                }

                for (int i = 0; i < textLength; ++i)
                {
                    text += ((char)FileIO.readNumber(fs, 1)).ToString();
                }

                // The first text becomes the unit name, and the rest become identifications keyed
                // from 1. For example, a list "Ward", "A", "B" sets the unit name to "Ward", with
                // "A" under key 1 and "B" under key 2.
                if (i1 == 0)
                {
                    device.unitName = text;
                }
                else
                {
                    device.identifications.Add(i1, text);
                }

                ++i1;
            }

        }

        /// <summary>
        /// A text area is reached through a 2-byte pointer stored at areaptr. The pointer leads to
        /// a 2-byte count, then count 2-byte offsets relative to the pointer target, and each
        /// offset leads to a length-prefixed string.
        /// </summary>
        private static void readTextArea(FileStream fs, uint areaptr, Dictionary<uint, String> dest)
        {
            fs.Seek(areaptr, SeekOrigin.Begin);
            UInt32 tptr = FileIO.readNumber(fs, 2);

            // A pointer at or before its own field is treated as "no area". In that case dest is
            // left unchanged.
            if (tptr <= areaptr)
            {
                return;
            }

            fs.Seek(tptr, SeekOrigin.Begin);
            UInt32 tvalues = FileIO.readNumber(fs, 2);

            UInt32[] values = new UInt32[tvalues];

            for (UInt32 i = 0; i < tvalues; ++i)
            {
                // Turns each relative offset into an absolute file position. For example, with
                // tptr 500 and a stored offset 6, the string is read at 506.
                values[i] = FileIO.readNumber(fs, 2) + tptr;
            }

            for (UInt32 i = 0; i < tvalues; ++i)
            {
                fs.Seek(values[i], SeekOrigin.Begin);
                UInt32 slen = FileIO.readNumber(fs, 1);

                string str = FileIO.readString(fs, slen);
                // Entries are keyed 1..count in table order. Add throws if dest already holds one
                // of those keys.
                dest.Add(i + 1, str);
            }

        }

    }
}
