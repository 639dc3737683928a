/*
 * Turns the records held by a TREX2G into arrays of strings, one array per table row, for the
 * transmitter, position, equipment and alarm-type lists. Each method looks up the record at the
 * given position, resolves text numbers through the device's text dictionaries, and formats codes
 * as fixed-width hexadecimal. A record with no code or no known text becomes a row that holds only
 * its position number, with the other cells empty. The acoustic-type labels are read once from
 * TagContainer in the constructor, so TagContainer must already be created by then.
 */
using System;
using TREX_2G_Programmer.Core;
using TREX_2G_Programmer.Datatypes;

namespace TREX_2G_Programmer.Texts
{
    class Formatter
    {
        TREX2G device;
        /// <summary>
        /// Labels for acoustic indicators 1 to 3, stored at index indicator-1; indicator 0 means
        /// none or the equipment default.
        /// </summary>
        String[] acoustic_types;

        public Formatter(TREX2G device)
        {
            this.device = device;
            acoustic_types = new String[] { 
                TagContainer.Tags["CHOICE-ACOUSTIC_TYPE_1"], 
                TagContainer.Tags["CHOICE-ACOUSTIC_TYPE_2"], 
                TagContainer.Tags["CHOICE-ACOUSTIC_TYPE_3"] 
            };
        }

        public string[] generateTransmitterRow(uint pos)
        {
            Transmitter tx = device.transmitters[pos];
            string[] row = new string[5];

            // A radio code of 0 marks an unused slot.
            if (0 == tx.radiocode)
            {
                for (int i = 0; i < row.Length; i++)
                    row[i] = "";

                row[0] = pos.ToString();
            }
            else
            {
                string ident;
                // Falls back to the raw text number when no identification text exists for it.
                if (Util.dictHasKey(device.identifications, tx.textnbr))
                    ident = device.identifications[tx.textnbr];
                else
                    ident = tx.textnbr.ToString();

                string equipment;
                if (Util.dictHasKey(device.equipmenttexts, tx.equipment))
                    equipment = device.equipmenttexts[tx.equipment];
                else
                    equipment = tx.equipment.ToString();

                string usernbr;
                // A user number of 0 is shown as an empty cell.
                if (tx.usernbr > 0)
                    usernbr = tx.usernbr.ToString();
                else
                    usernbr = "";

                row[0] = pos.ToString();
                // Ten hex digits, zero-padded: radio code 0x1A2B becomes "0000001A2B".
                row[1] = tx.radiocode.ToString("X10");
                row[2] = equipment;
                row[3] = ident;
                row[4] = usernbr;
            }

            return row;
        }

        public string[] generatePositionRow(uint pos)
        {
            Position position = device.positions[pos];
            string[] row = new string[4];

            if (0 == position.positioncode)
            {
                for (int i = 0; i < row.Length; i++)
                    row[i] = "";

                row[0] = pos.ToString();
            }
            else
            {
                string ident;
                if (Util.dictHasKey(device.identifications, position.textnbr))
                    ident = device.identifications[position.textnbr];
                else
                    ident = position.textnbr.ToString();

                string usernbr;
                if (position.usernbr > 0)
                    usernbr = position.usernbr.ToString();
                else
                    usernbr = "";

                row[0] = pos.ToString();
                // Four hex digits, zero-padded: 0xAB becomes "00AB".
                row[1] = position.positioncode.ToString("X4");
                row[2] = ident;
                row[3] = usernbr;
            }

            return row;
        }

        public string[] generateEquipmentRow(uint pos)
        {
            Equipment equipment = device.equipments[pos];
            string[] row = new string[3];

            string equipmentText;
            // Unlike the other rows, an unknown equipment text blanks the whole row except the
            // position.
            if (Util.dictHasKey(device.equipmenttexts, equipment.textnbr))
                equipmentText = device.equipmenttexts[equipment.textnbr];
            else
            {
                for (int i = 0; i < row.Length; i++)
                    row[i] = "";

                row[0] = pos.ToString();
                return row;
            }

            string acoustictype;
            if (0 == equipment.acousticalind)
                acoustictype = "";
            else
                acoustictype = acoustic_types[equipment.acousticalind - 1];

            row[0] = pos.ToString();
            row[1] = equipmentText;
            row[2] = acoustictype;

            return row;
        }

        public string[] generateAlarmtypeRow(uint pos)
        {
            AlarmType type = device.alarmtypes[pos];
            string[] row = new string[5];

            string typeText;
            if (Util.dictHasKey(device.alarmtypetexts, type.textnbr))
                typeText = device.alarmtypetexts[type.textnbr];
            else
                typeText = "";

            String id;
            // When the alarm type is switched off, its id and acoustic cells stay empty, but the
            // text and latchable cells are still filled.
            if (Constants.ALARMTYPE_OFF == type.mode)
                id = "";
            else
                id = type.id.ToString();

            String acoustic;
            if (Constants.ALARMTYPE_OFF == type.mode)
                acoustic = "";
            else if (0 == type.acousticalind)
                acoustic = TagContainer.Tags["CHOICE-ACOUSTIC_TYPE_EQUIPMENT"];
            else
                acoustic = acoustic_types[type.acousticalind - 1];

            String latchable;
            // Only the retransmit mode counts as latchable; every other mode, including off, gives
            // "false".
            if (Constants.ALARMTYPE_RETRANSMIT == type.mode)
                latchable = "true";
            else
                latchable = "false";

            row[0] = pos.ToString();
            row[1] = id;
            row[2] = typeText;
            row[3] = acoustic;
            row[4] = latchable;

            return row;
        }
    }
}
