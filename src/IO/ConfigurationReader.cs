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

            uint number_of_product = FileIO.readNumber(fs, (uint)2564 * 2 + 1, 1);

            fs.Close();

            return number_of_product == 32 || number_of_product == 0;
        }

        /// <summary>
        /// Reads TREX 2G device configuration file.
        /// </summary>
        /// <param name="path">Full path to a 2G configuration file.</param>
        public void readTREX2GConfig(string path)
        {
            FileStream fs = File.OpenRead(path);

            System.Diagnostics.Debug.WriteLine("Reading configuration from file " + path + "..");

            //Transmitters
            for (int i = 0; i < 255; i++)
            {
                fs.Seek(i * 7, SeekOrigin.Begin);
                UInt64 radioCode = FileIO.readNumber(fs, 2);
                UInt32 userNumber = FileIO.readNumber(fs, 2);
                UInt32 textNumber = FileIO.readNumber(fs, 2);
                UInt32 equipmentId = FileIO.readNumber(fs, 1);

                fs.Seek((uint)(28288 * 2 + i * 3), SeekOrigin.Begin);
                UInt64 radioCodeUpper = FileIO.readNumber(fs, 3);

                radioCode |= (radioCodeUpper << 16) & 0x00FFFFFF0000;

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
            fs.Seek(896 * 2, SeekOrigin.Begin);

            for (int i = 0; i < 255; i++)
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
            fs.Seek(1664 * 2, SeekOrigin.Begin);

            for (int i = 0; i < 255; i++)
            {
                UInt32 acousticalIndicator = FileIO.readNumber(fs, 1);
                UInt32 textNumber = FileIO.readNumber(fs, 2);

                device.addEquipment(new Equipment(acousticalIndicator, textNumber));
            }

            //Alarm types
            fs.Seek(2048 * 2, SeekOrigin.Begin);

            uint numberOfAlarmTypesAdded = 0;

            for (uint i = 0; i < 255; i++)
            {
                uint alarmMode = FileIO.readNumber(fs, 1);

                uint acousticalIndicator = FileIO.readNumber(fs, 1);
                uint textNumber = FileIO.readNumber(fs, 2);

                if (alarmMode != 0)
                {
                    device.addAlarmtype(new AlarmType(i, alarmMode, acousticalIndicator, textNumber));
                    ++numberOfAlarmTypesAdded;
                }
            }

            // Fill the rest of the alarm types
            for (uint i = numberOfAlarmTypesAdded; i < 255; ++i)
            {
                device.addAlarmtype(new AlarmType(i, 0, 0, 0));
                ++numberOfAlarmTypesAdded;
            }


            device.firmwareType = FileIO.readNumber(fs, 2560 * 2, 1);
            device.compatibilityVersion = FileIO.readNumber(fs, 2560 * 2 + 1, 1);
            device.subVersion = FileIO.readNumber(fs, 2561 * 2, 1);
            device.radioCalibration = (int)FileIO.readNumber(fs, 2561 * 2 + 1, 1);
            device.radioPowerSaveMode = FileIO.readNumber(fs, 2562 * 2, 1);

            device.serialNbr = FileIO.readNumber(fs, 2563 * 2, 3);

            device.productNbr = FileIO.readNumber(fs, 2564 * 2 + 1, 1);
            device.manufacturerAndYear = FileIO.readNumber(fs, 2565 * 2 + 1, 1);
            device.siteAndWeek = FileIO.readNumber(fs, 2566 * 2, 1);
            device.aalrpProductType = FileIO.readNumber(fs, 2566 * 2 + 1, 1);

            fs.Seek(2560 * 2, SeekOrigin.Begin);
            for (int i = 0; i < device.readonly_area.Length; i++)
            {
                device.readonly_area[i] = (byte)FileIO.readNumber(fs, 1);
            }

            fs.Seek(2616 * 2, SeekOrigin.Begin);
            for (int i = 0; i < device.readonly_area2.Length; i++)
            {
                device.readonly_area2[i] = (byte)FileIO.readNumber(fs, 1);
            }

            device.batteryLowThreshold = FileIO.readNumber(fs, 2568 * 2, 2);
            device.batteryShutOffThreshold = FileIO.readNumber(fs, 2569 * 2, 2);
            device.batteryEmptyThreshold = FileIO.readNumber(fs, 2570 * 2, 2);

            device.lcdContrast = FileIO.readNumber(fs, 2571 * 2, 1);

            device.frequencyBand = FileIO.readNumber(fs, 2576 * 2, 1);
            device.receiveAllMode = FileIO.readNumber(fs, 2576 * 2 + 1, 1);
            device.ackRadioCodes = FileIO.readNumber(fs, 2577 * 2, 1);
            device.nbrShortTx = FileIO.readNumber(fs, 2577 * 2 + 1, 1);
            device.nbrLongTx = FileIO.readNumber(fs, 2578 * 2, 1);
            device.inhibitTime = FileIO.readNumber(fs, 2578 * 2 + 1, 1);
            device.receptionProtocol = FileIO.readNumber(fs, 2579 * 2 + 1, 1);
            device.transmissionProtocol = FileIO.readNumber(fs, 2580 * 2, 1);

            fs.Seek(2640 * 2, SeekOrigin.Begin);
            device.unitName = FileIO.readString(fs, 16);
            System.Diagnostics.Debug.WriteLine("unitName: " + device.unitName);

            device.dateFormat = FileIO.readNumber(fs, 2584 * 2, 1);
            device.password = FileIO.readNumber(fs, 2584 * 2 + 1, 2);
            device.logMode = FileIO.readNumber(fs, 2585 * 2 + 1, 1);
            device.assistanceButtonDelay = FileIO.readNumber(fs, 2586 * 2, 1);

            device.sendResetAlarms = FileIO.readNumber(fs, 2586 * 2 + 1, 1);
            device.resetAlarmMode = FileIO.readNumber(fs, 2587 * 2, 1);
            device.receiveResetAlarms = FileIO.readNumber(fs, 2587 * 2 + 1, 1);
            device.sendRetransmissions = FileIO.readNumber(fs, 2588 * 2, 1);
            device.retransmissionDelay = FileIO.readNumber(fs, 2588 * 2 + 1, 2);

            if (device.retransmissionDelay == 0)
            {
                device.retransmissionDelay = 1;
            }

            device.retransmissionMode = FileIO.readNumber(fs, 2589 * 2 + 1, 1);
            device.okButtonDelay = FileIO.readNumber(fs, 2590 * 2, 1);
            device.arrowHoldTime = FileIO.readNumber(fs, 2590 * 2 + 1, 1);
            device.arrowRepeatInterval = FileIO.readNumber(fs, 2591 * 2, 1);

            device.assistanceMenuEnabled = FileIO.readNumber(fs, 2591 * 2 + 1, 1);

            for (int i = 0; i < 8; ++i)
            {
                fs.Seek(2600 * 2 + i * 3, SeekOrigin.Begin);
                device.genericRadioCodes[i] = FileIO.readNumber(fs, 2);
                device.genericAlarmTypes[i] = FileIO.readNumber(fs, 1);

                fs.Seek((uint)(28276 * 2 + i * 3), SeekOrigin.Begin);

                device.genericRadioCodes[i] |= ((UInt64)FileIO.readNumber(fs, 3) << 16) & 0x00FFFFFF0000;
            }

            device.rfidRxEnabled = FileIO.readNumber(fs, 2624 * 2, 1);
            device.rfidInactivityPeriod = FileIO.readNumber(fs, 2624 * 2 + 1, 1);
            device.rfidRadioInactivityPeriod = FileIO.readNumber(fs, 2625 * 2, 1);
            device.rfidExtendedMessages = FileIO.readNumber(fs, 2625 * 2 + 1, 1);
            device.rfidIgnorePersonnelPositions = FileIO.readNumber(fs, 2626 * 2, 1);

            fs.Seek(2632 * 2, SeekOrigin.Begin);
            for (int i = 0; i < 8; i++)
            {
                device.rfidCodes[i] = FileIO.readNumber(fs, 2);
            }

            device.rfidZones = FileIO.readNumber(fs, 2626 * 2 + 1, 2);

            device.vibrationEnabled = FileIO.readNumber(fs, 2688 * 2 + 1, 1);

            device.lightMode = FileIO.readNumber(fs, 2689 * 2, 1);
            device.autoLightDuration = FileIO.readNumber(fs, 2689 * 2 + 1, 1);

            device.globalSoundLevel = FileIO.readNumber(fs, 2690 * 2 + 1, 1);

            device.batteryWarningInterval = FileIO.readNumber(fs, 2691 * 2, 1);

            device.ledFlashTotal = FileIO.readNumber(fs, 2691 * 2 + 1, 2);
            device.ledFlashDuration = FileIO.readNumber(fs, 2692 * 2 + 1, 1);
            device.ledFlashInterval = FileIO.readNumber(fs, 2693 * 2, 1);
            device.vibrationDuration = FileIO.readNumber(fs, 2693 * 2 + 1, 1);
            device.vibrationInterval = FileIO.readNumber(fs, 2694 * 2, 1);
            device.vibrationCount = FileIO.readNumber(fs, 2694 * 2 + 1, 1);

            fs.Seek(2696 * 2, SeekOrigin.Begin);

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

            readTextArea(fs, 2816 * 2, device.identifications);
            readTextArea(fs, 2817 * 2, device.equipmenttexts);
            readTextArea(fs, 2818 * 2, device.alarmtypetexts);
            readTextArea(fs, 2819 * 2, device.assistancemenutexts);

            for (uint i = 1; i <= 255; ++i)
            {
                if (!device.equipmenttexts.ContainsKey(device.equipments[i].textnbr))
                {
                    device.equipments[i].textnbr = 0;
                    device.equipments[i].acousticalind = 0;
                }
            }
            fs.Close();

        }

        /// <summary>
        /// Runs a simple check to see if the TREX 1G device configuration file looks valid by looking a the CONFIG_TYPE field.
        /// </summary>
        /// <param name="path">Full path to a 1G configuration file.</param>
        /// <returns>Is the file probably a 1G configuration file.</returns>
        public bool isTREX1GConfigValid(string path)
        {
            FileStream fs = File.OpenRead(path);

            uint config_type = FileIO.readNumber(fs, (uint)171 * 2, 1);

            fs.Close();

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
            FileStream fs = File.OpenRead(path);

            UInt64[] radioCodes = new UInt64[64];
            UInt32[] userNumbers = new UInt32[64];
            UInt32[] userTextNumbers = new UInt32[64];
            UInt32[] userEquipmentNumbers = new UInt32[64];

            // Reads the transmitter ids.
            fs.Seek(0 * 2, SeekOrigin.Begin);
            for (int i = 0; i < 64; i++)
            {
                radioCodes[i] = FileIO.readNumber(fs, 2);
            }

            // Reads the transmitter user numbers.
            fs.Seek(64 * 2, SeekOrigin.Begin);
            for (int i = 0; i < 64; i++)
            {
                userNumbers[i] = FileIO.readNumber(fs, 2);
            }

            // Reads the transmitter text numbers.
            fs.Seek(128 * 2, SeekOrigin.Begin);
            for (int i = 0; i < 64; i++)
            {
                userTextNumbers[i] = FileIO.readNumber(fs, 1);
            }

            // Reads the transmitter equipment numbers.
            fs.Seek(192 * 2, SeekOrigin.Begin);
            for (int i = 0; i < 64; i++)
            {
                userEquipmentNumbers[i] = FileIO.readNumber(fs, 1);
            }

            int numberOfTxAdded = 0;
            int numberOfPosAdded = 0;

            //Tmp for positions
            List<Position> positions = new List<Position>();

            for (int i = 0; i < 64; ++i)
            {
                if (radioCodes[i] != 0) // User exists
                {
                    if (userEquipmentNumbers[i] != 255) // Is regular transmitter
                    {
                        device.addTransmitter(new Transmitter(radioCodes[i], userNumbers[i], userTextNumbers[i], userEquipmentNumbers[i] + 1));
                        ++numberOfTxAdded;
                    }
                    else // Is personnel card i.e. position
                    {
                        positions.Add(new Position((uint)radioCodes[i], userNumbers[i], userTextNumbers[i]));
                        ++numberOfPosAdded;
                    }
                }
            }

            //Add in revert order (needed for personnel cards)
            positions.Reverse();
            for (int i = 0; i < numberOfPosAdded; ++i)
            {
                device.addPosition(positions[i]);
            }

            //Add empty transmiters
            for (int i = numberOfTxAdded; i < 255; ++i)
            {
                device.addTransmitter(null);
            }

            //Add empty positions
            for (int i = numberOfPosAdded; i < 255; ++i)
            {
                device.addPosition(null);
            }


            // Equipments //

            fs.Seek(458, SeekOrigin.Begin);
            UInt32 ptr_equipment = FileIO.readNumber(fs, 2);

            fs.Seek(ptr_equipment, SeekOrigin.Begin);

            uint i1 = 0;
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

                device.equipmenttexts.Add(i1 + 1, text);
                device.addEquipment(new Equipment(acousticalIndicator, i1 + 1));
                ++i1;
            }

            // Fill the rest of the equipments
            for (uint i = i1; i < 255; ++i)
            {
                device.addEquipment(null);
            }

            // Alarmtypes //

            uint alarmTypeMode;

            if (FileIO.readNumber(fs, 371, 1) != 0)
            {
                alarmTypeMode = 2;
            }
            else
            {
                alarmTypeMode = 1;
            }


            fs.Seek(456, SeekOrigin.Begin);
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

                uint id = FileIO.readNumber(fs, 1);
                uint acousticalIndicator = FileIO.readNumber(fs, 1);

                for (int i = 0; i < textLength; ++i)
                {
                    text += ((char)FileIO.readNumber(fs, 1)).ToString();
                }

                device.alarmtypetexts.Add(i1 + 1, text);
                device.addAlarmtype(new AlarmType(id, alarmTypeMode, acousticalIndicator, i1 + 1));
                ++i1;
            }

            // Fill the rest of the alarmtypes
            for (uint i = i1; i < 255; ++i)
            {
                device.addAlarmtype(null);
            }

            // Common settings

            uint frequencyPlan = FileIO.readNumber(fs, 355, 1);
            switch (frequencyPlan)
            {
                case 0:
                    device.frequencyBand = 3;
                    break;
                case 1:
                    device.frequencyBand = 4;
                    break;
                case 2:
                    device.frequencyBand = 6;
                    break;
            }

            device.receiveAllMode = FileIO.readNumber(fs, 337, 1);
            device.ackRadioCodes = FileIO.readNumber(fs, 339, 1);
            device.nbrShortTx = FileIO.readNumber(fs, 379, 1);
            device.nbrLongTx = FileIO.readNumber(fs, 380, 1);
            device.inhibitTime = FileIO.readNumber(fs, 345, 1);
            device.transmissionProtocol = 0;
            device.receptionProtocol = 0;

            device.dateFormat = FileIO.readNumber(fs, 338, 1);
            device.password = FileIO.readNumber(fs, 350, 2);
            device.logMode = FileIO.readNumber(fs, 330, 1);
            device.assistanceButtonDelay = FileIO.readNumber(fs, 349, 1);

            device.sendResetAlarms = FileIO.readNumber(fs, 368, 1);
            device.resetAlarmMode = FileIO.readNumber(fs, 369, 1);
            device.receiveResetAlarms = FileIO.readNumber(fs, 370, 1);
            device.sendRetransmissions = FileIO.readNumber(fs, 371, 1);
            device.retransmissionDelay = FileIO.readNumber(fs, 372, 1);
            device.retransmissionMode = FileIO.readNumber(fs, 373, 1);

            // Generic codes

            device.genericRadioCodes[0] = FileIO.readNumber(fs, 340, 2);
            device.genericAlarmTypes[0] = FileIO.readNumber(fs, 331, 1);
            device.genericRadioCodes[1] = FileIO.readNumber(fs, 377, 2);
            device.genericRadioCodes[2] = FileIO.readNumber(fs, 375, 2);
            device.genericAlarmTypes[2] = FileIO.readNumber(fs, 374, 1);

            // Common settings 2 //

            device.vibrationEnabled = FileIO.readNumber(fs, 327, 1);

            uint soundLevel = FileIO.readNumber(fs, 320, 1);


            if (soundLevel == 1)
            {
                soundLevel = 3;
            }

            device.signalTypes[0].level = soundLevel;

            soundLevel = FileIO.readNumber(fs, 356, 1);
            if (soundLevel == 1)
            {
                soundLevel = 3;
            }
            device.signalTypes[1].level = soundLevel;

            soundLevel = FileIO.readNumber(fs, 362, 1);
            if (soundLevel == 1)
            {
                soundLevel = 3;
            }
            device.signalTypes[2].level = soundLevel;

            device.signalTypes[0].primaryInterval = FileIO.readNumber(fs, 322, 1);
            device.signalTypes[1].primaryInterval = FileIO.readNumber(fs, 358, 1);
            device.signalTypes[2].primaryInterval = FileIO.readNumber(fs, 364, 1);

            // TREX3000 firmware stores count differently than TREX2000 firmware.
            // Loading and storing was added to try to keep TREX2000 firmware compatible (device).

            uint primaryCount1 = FileIO.readNumber(fs, 323, 1);
            uint primaryCount2 = FileIO.readNumber(fs, 359, 1);
            uint primaryCount3 = FileIO.readNumber(fs, 365, 1);

            device.signalTypes[0].primaryCount = primaryCount1;
            device.signalTypes[1].primaryCount = primaryCount2;
            device.signalTypes[2].primaryCount = primaryCount3;

            device.signalTypes[0].secondaryInterval = FileIO.readNumber(fs, 324, 1);
            device.signalTypes[1].secondaryInterval = FileIO.readNumber(fs, 360, 1);
            device.signalTypes[2].secondaryInterval = FileIO.readNumber(fs, 366, 1);

            uint totalCount1 = FileIO.readNumber(fs, 325, 1);
            uint totalCount2 = FileIO.readNumber(fs, 361, 1);
            uint totalCount3 = FileIO.readNumber(fs, 367, 1);

            device.signalTypes[0].secondaryCount = totalCount1 - primaryCount1;
            device.signalTypes[1].secondaryCount = totalCount2 - primaryCount2;
            device.signalTypes[2].secondaryCount = totalCount3 - primaryCount3;


            // Texts from memory

            fs.Seek(460, SeekOrigin.Begin);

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
            fs.Close();

        }

        private static void readTextArea(FileStream fs, uint areaptr, Dictionary<uint, String> dest)
        {
            fs.Seek(areaptr, SeekOrigin.Begin);
            UInt32 tptr = FileIO.readNumber(fs, 2);

            if (tptr <= areaptr)
            {
                return;
            }

            fs.Seek(tptr, SeekOrigin.Begin);
            UInt32 tvalues = FileIO.readNumber(fs, 2);

            UInt32[] values = new UInt32[tvalues];

            for (UInt32 i = 0; i < tvalues; ++i)
            {
                values[i] = FileIO.readNumber(fs, 2) + tptr;
            }

            for (UInt32 i = 0; i < tvalues; ++i)
            {
                fs.Seek(values[i], SeekOrigin.Begin);
                UInt32 slen = FileIO.readNumber(fs, 1);

                string str = FileIO.readString(fs, slen);
                dest.Add(i + 1, str);
            }

        }

    }
}
