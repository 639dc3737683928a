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
            this.tmpConfig = workDir + "\\tmpcfg.bin";
            this.defaultConfig = defaultConfig;
        }

        /// <summary>
        /// Writes a TREX 2G configuration file. Used by TREX 2G device and TREX 2G rack.
        /// </summary>
        /// <param name="path">Full path to TREX 2G configuration file.</param>
        public void writeTREX2GConfig(string path)
        {
            FileStream fs = File.Create(path);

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


            for (uint i = 0; i < 255; ++i)
            {
                Transmitter tx = device.transmitters[i + 1];

                fs.Seek(i * 7, SeekOrigin.Begin);

                FileIO.writeNumber(fs, (uint)(tx.radiocode & 0xFFFF), 2);
                FileIO.writeNumber(fs, tx.usernbr, 2);
                FileIO.writeNumber(fs, tx.textnbr, 2);
                FileIO.writeNumber(fs, tx.equipment, 1);

                fs.Seek(28288 * 2 + i * 3, SeekOrigin.Begin);
                FileIO.writeNumber(fs, (uint)((tx.radiocode >> 16) & 0xFFFFFF), 3);

            }

            // Write positions
            fs.Seek(896 * 2, SeekOrigin.Begin);

            for (uint i = 0; i < 255; ++i)
            {
                Position pos = device.positions[i + 1];

                FileIO.writeNumber(fs, pos.positioncode, 2);
                FileIO.writeNumber(fs, pos.usernbr, 2);
                FileIO.writeNumber(fs, pos.textnbr, 2);
            }

            //Write equipments
            fs.Seek(1664 * 2, SeekOrigin.Begin);

            for (uint i = 0; i < 255; ++i)
            {
                Equipment equip = device.equipments[i + 1];

                FileIO.writeNumber(fs, equip.acousticalind, 1);
                FileIO.writeNumber(fs, equip.textnbr, 2);
            }

            // Write settings and user texts to device config file // /

            // Seek end of equipments
            fs.Seek(3, SeekOrigin.Current);


            // Write AlarmTypes
            for (int i = 0; i < 255; ++i)
            {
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

            fs.Seek(4, SeekOrigin.Current);

            // Write general

            for (int i = 0; i < device.readonly_area.Length; ++i)
            {
                FileIO.writeNumber(fs, device.readonly_area[i], 1);
            }

            FileIO.writeNumber(fs, 2568 * 2, device.batteryLowThreshold, 2);
            FileIO.writeNumber(fs, 2569 * 2, device.batteryShutOffThreshold, 2);
            FileIO.writeNumber(fs, 2570 * 2, device.batteryEmptyThreshold, 2);

            FileIO.writeNumber(fs, 2571 * 2, device.lcdContrast, 1);

            FileIO.writeNumber(fs, 2576 * 2, device.frequencyBand, 1);
            FileIO.writeNumber(fs, 2576 * 2 + 1, device.receiveAllMode, 1);
            FileIO.writeNumber(fs, 2577 * 2, device.ackRadioCodes, 1);
            FileIO.writeNumber(fs, 2577 * 2 + 1, device.nbrShortTx, 1);
            FileIO.writeNumber(fs, 2578 * 2, device.nbrLongTx, 1);
            FileIO.writeNumber(fs, 2578 * 2 + 1, device.inhibitTime, 1);
            FileIO.writeNumber(fs, 2579 * 2 + 1, device.receptionProtocol, 1);
            FileIO.writeNumber(fs, 2580 * 2, device.transmissionProtocol, 1);

            FileIO.writeNumber(fs, 2584 * 2, device.dateFormat, 1);
            FileIO.writeNumber(fs, 2584 * 2 + 1, device.password, 2);
            FileIO.writeNumber(fs, 2585 * 2 + 1, device.logMode, 1);
            FileIO.writeNumber(fs, 2586 * 2, device.assistanceButtonDelay, 1);

            FileIO.writeNumber(fs, 2591 * 2 + 1, device.assistanceMenuEnabled, 1);

            FileIO.writeNumber(fs, 2586 * 2 + 1, device.sendResetAlarms, 1);
            FileIO.writeNumber(fs, 2587 * 2, device.resetAlarmMode, 1);
            FileIO.writeNumber(fs, 2587 * 2 + 1, device.receiveResetAlarms, 1);
            FileIO.writeNumber(fs, 2588 * 2, device.sendRetransmissions, 1);
            FileIO.writeNumber(fs, 2588 * 2 + 1, device.retransmissionDelay, 2);
            FileIO.writeNumber(fs, 2589 * 2 + 1, device.retransmissionMode, 1);
            FileIO.writeNumber(fs, 2590 * 2, device.okButtonDelay, 1);
            FileIO.writeNumber(fs, 2590 * 2 + 1, device.arrowHoldTime, 1);
            FileIO.writeNumber(fs, 2591 * 2, device.arrowRepeatInterval, 1);

            // Write generic codes
            for (int i = 0; i < 8; ++i)
            {
                fs.Seek(2600 * 2 + i * 3, SeekOrigin.Begin);
                FileIO.writeNumber(fs, (uint)(device.genericRadioCodes[i] & 0xFFFF), 2);
                FileIO.writeNumber(fs, device.genericAlarmTypes[i], 1);

                fs.Seek(28276 * 2 + i * 3, SeekOrigin.Begin);
                FileIO.writeNumber(fs, (uint)((device.genericRadioCodes[i] >> 16) & 0xFFFFFF), 3);
            }

            fs.Seek(2616 * 2, SeekOrigin.Begin);
            for (int i = 0; i < device.readonly_area2.Length; ++i)
            {
                FileIO.writeNumber(fs, device.readonly_area2[i], 1);
            }

            // Write RFID
            FileIO.writeNumber(fs, 2624 * 2, device.rfidRxEnabled, 1);
            FileIO.writeNumber(fs, 2624 * 2 + 1, device.rfidInactivityPeriod, 1);
            FileIO.writeNumber(fs, 2625 * 2, device.rfidRadioInactivityPeriod, 1);
            FileIO.writeNumber(fs, 2625 * 2 + 1, device.rfidExtendedMessages, 1);
            FileIO.writeNumber(fs, 2626 * 2, device.rfidIgnorePersonnelPositions, 1);

            fs.Seek(2632 * 2, SeekOrigin.Begin);
            for (int i = 0; i < 8; ++i)
            {
                FileIO.writeNumber(fs, device.rfidCodes[i], 2);
            }

            FileIO.writeNumber(fs, 2626 * 2 + 1, device.rfidZones, 2);

            // Set name of the device
            fs.Seek(2640 * 2, SeekOrigin.Begin);
            FileIO.writeString(fs, device.unitName);

            // Write common settings 2 //

            FileIO.writeNumber(fs, 2688 * 2 + 1, device.vibrationEnabled, 1);
            FileIO.writeNumber(fs, 2689 * 2, device.lightMode, 1);
            FileIO.writeNumber(fs, 2689 * 2 + 1, device.autoLightDuration, 1);

            FileIO.writeNumber(fs, 2690 * 2 + 1, device.globalSoundLevel, 1);
            FileIO.writeNumber(fs, 2691 * 2, device.batteryWarningInterval, 1);
            FileIO.writeNumber(fs, 2691 * 2 + 1, device.ledFlashTotal, 2);

            FileIO.writeNumber(fs, 2692 * 2 + 1, device.ledFlashDuration, 1);
            FileIO.writeNumber(fs, 2693 * 2, device.ledFlashInterval, 1);
            FileIO.writeNumber(fs, 2693 * 2 + 1, device.vibrationDuration, 1);
            FileIO.writeNumber(fs, 2694 * 2, device.vibrationInterval, 1);
            FileIO.writeNumber(fs, 2694 * 2 + 1, device.vibrationCount, 1);

            fs.Seek(2696 * 2, SeekOrigin.Begin);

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
            long p2 = 2815 * 2 + 1;


            // NOTE: Fix for when assistance menu is disabled in settings. Crashes the device (due to empty file?).

            // Read tmp cfg or default cfg
            FileStream tmp_cfg;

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

            tmp_cfg.Read(tmp_data, 0, (int)(p2 - p1));
            fs.Write(tmp_data, 0, (int)(p2 - p1));

            tmp_cfg.Close();


            uint adrp = 5760; // Offset for writable text entries

            fs.Seek(2816 * 2, SeekOrigin.Begin);
            FileIO.writeNumber(fs, adrp, 2);

            adrp = writeTextArea(fs, adrp, device.identifications);

            // Calculate transmitters using equipment types and ignore the equipment types without transmitters at the end
            // (only there, so that the ids stay 1..Count); the configuration being edited keeps them all
            Dictionary<uint, String> equipmenttexts = new Dictionary<uint, String>(device.equipmenttexts);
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

                if (!foundTransmitter)
                {
                    equipmenttexts.Remove(id);
                }
                else
                {
                    break;
                }
            }

            fs.Seek(2817 * 2, SeekOrigin.Begin);
            FileIO.writeNumber(fs, adrp, 2);

            adrp = writeTextArea(fs, adrp, equipmenttexts);


            fs.Seek(2818 * 2, SeekOrigin.Begin);
            FileIO.writeNumber(fs, adrp, 2);

            adrp = writeTextArea(fs, adrp, device.alarmtypetexts);

            fs.Seek(2819 * 2, SeekOrigin.Begin);
            FileIO.writeNumber(fs, adrp, 2);

            adrp = writeTextArea(fs, adrp, device.assistancemenutexts);


            fs.Close();
        }

        private uint writeTextArea(FileStream fs, uint areaptr, Dictionary<uint, String> src)
        {
            fs.Seek(areaptr, SeekOrigin.Begin);
            FileIO.writeNumber(fs, (uint)src.Count, 2);

            if (src.Count > 0)
            {
                uint[] locs = new uint[src.Count];

                locs[0] = (uint)(areaptr + 2 + src.Count * 2);
                FileIO.writeNumber(fs, locs[0] - areaptr, 2);

                for (uint i = 1; i < src.Count; ++i)
                {
                    locs[i] = (uint)(locs[i - 1] + 1 + src[i].Length * 2);
                    FileIO.writeNumber(fs, locs[i] - areaptr, 2);
                }

                for (uint i = 1; i <= src.Count; ++i)
                {
                    FileIO.writeNumber(fs, (uint)src[i].Length, 1);
                    FileIO.writeString(fs, src[i]);
                }
            }

            return (uint)(fs.Position);
        }

    }
}
