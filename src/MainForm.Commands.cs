/*
 * Menu and button handlers for the main form, covering three jobs: moving configuration data
 * between the connected unit and the in-memory device model through Communication, syncing the
 * unit's clock, and editing the transmitter, position, equipment and alarm type tables. Device
 * commands share one sequence: connect (a non-zero result means failure), check the product
 * number, show a busy status, transfer through temp files, disconnect and report. Grid row index i
 * always maps to dictionary key i + 1, so every table slot is 1-based. Edit handlers change the
 * device model first and then rebuild the affected grid rows through fmt. Update handlers refuse
 * to fill a slot past an empty one, and remove handlers shift later entries up, so used slots stay
 * packed from slot 1.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using TREX_2G_Programmer.IO;
using TREX_2G_Programmer.Datatypes;
using TREX_2G_Programmer.Texts;
using TREX_2G_Programmer.Core;

namespace TREX_2G_Programmer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reads the unit's parameter area into the device model and fills the form from it. The
        /// parameter area is read in two sections, merged into a single image file, and that file
        /// is parsed by reader.
        /// </summary>
        private void readFromTREX2GToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                if (Communication.connect() != 0) {
                    MessageBox.Show(TagContainer.Tags["ERROR-COULD_NOT_CONNECT"], TagContainer.Tags["ERROR-COMMUNICATION"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A single parameter read is enough to identify the attached product. A product
                // other than the expected one is named from product_names, or shown as "?" when
                // its number is unknown, and the handler disconnects before anything else is read.
                uint tmp_prod = Communication.readParamFromTrex2G(tmpBin, Constants.getParamAddr(Constants.PARAM_PRODUCT_NUMBER), 1);
                if (tmp_prod != Constants.PRODUCT_TREX2G) {
                    string product;
                    if (product_names.ContainsKey(tmp_prod)) {
                        product = product_names[tmp_prod];
                    }
                    else {
                        product = "?";
                    }
                    MessageBox.Show(TagContainer.Tags["FIRMWARE-ATTACHED_PRODUCT"].Trim() + " " + product, TagContainer.Tags["FIRMWARE-PRODUCT_ERROR"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Communication.disconnect();
                    return;
                }

                // From here on, every exit path resets the cursor and calls close_busybox; the
                // earlier returns happen before the busy status is shown.
                Cursor = Cursors.WaitCursor;
                set_status(TagContainer.Tags["INFO-READING_CONFIG"], true);

                // The low section's length comes from the unit itself, while the high section is
                // always requested as 1023 bytes.
                uint paramAreaSize = Communication.getParamAreaSizeFromTrex2G(tmpBin);
                int transferStatus = Communication.readFromTrex2G(tmpConfigLow, Constants.PARAMETERS_BASE_ADDR, paramAreaSize);
                // The two statuses are added, so a non-zero total aborts before the temp files are
                // used.
                transferStatus += Communication.readFromTrex2G(tmpConfigHigh, Constants.PARAMETERS_HIGH_SECTION_BASE_ADDR, 1023);
                if (transferStatus != 0) {
                    Communication.disconnect();
                    MessageBox.Show(TagContainer.Tags["ERROR-READ_PROBLEM"], TagContainer.Tags["ERROR-COMMUNICATION"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    set_status(TagContainer.Tags["ERROR-READ"], false);
                    Cursor = Cursors.Default;
                    close_busybox();
                    return;
                }

                byte[] bytesLow = File.ReadAllBytes(tmpConfigLow);
                byte[] bytesHigh = File.ReadAllBytes(tmpConfigHigh);
                // Builds one image with the low section at offset 0 and the high section at offset
                // 0xdc00 (56320); a 1023-byte high section ends exactly at the buffer length,
                // since 56320 + 1023 = 57343.
                byte[] bytesAll = new byte[57343];

                for (int i = 0; i != bytesLow.Length; i++) {
                    bytesAll[i] = bytesLow[i];
                }
                for (int i = 0; i != bytesHigh.Length; i++) {
                    bytesAll[0xdc00 + i] = bytesHigh[i];
                }
                // Gaps between the two sections stay zero in the merged file, because a new byte
                // array starts zeroed.
                File.WriteAllBytes(tmpConfig, bytesAll);

                // Resets the model and clears the fields first, so fillFields shows only what
                // readTREX2GConfig parsed from the merged image. Writing is enabled only once a
                // read has succeeded.
                device.newConfiguration(false);
                clearFields();
                reader.readTREX2GConfig(tmpConfig);
                writeToTREX2GToolStripMenuItem.Enabled = true;
                fillFields();

                // The external memory version is two consecutive bytes, each cut to its low 8 bits
                // and joined with a dot, e.g. bytes 2 and 5 give "2.5".
                string str = ((byte)Communication.readParamFromTrex2G(tmpBin, Constants.EXTFLASH_BASE_ADDR + Constants.EXTFLASH_VERSION, 1)).ToString() + ".";
                str += ((byte)Communication.readParamFromTrex2G(tmpBin, (Constants.EXTFLASH_BASE_ADDR + Constants.EXTFLASH_VERSION) + 1, 1)).ToString();
                textBoxTechnicalExtmemVersion.Text = str;

                // AALRP devices show their code as 10 hex digits and others as 4, e.g. a radio
                // code of 0x1F becomes "001F".
                string codeString = "";
                if (device.transmissionProtocol == Constants.RADIO_PROTOCOL_AALRP) {
                    codeString = device.getAalrpCode().ToString("X10");
                }
                else {
                    codeString = device.getRadioCode().ToString("X4");
                }
                // The code is copied only into the alarm code boxes whose automatic radio code
                // checkbox is ticked; the other boxes keep their values.
                if (checkBoxFunctionsAssistanceAutoRadioCode.Checked) {
                    unsignedTextboxFunctionsAssistanceRadiocode.Text = codeString;
                }
                if (checkBoxFunctionsResetAutoRadioCode.Checked) {
                    unsignedTextboxFunctionsResetAlarmcode.Text = codeString;
                }
                if (checkBoxFunctionsRetransmitAutoRadioCode.Checked) {
                    unsignedTextboxFunctionsRetransmissionAlarmcode.Text = codeString;
                }

                Communication.disconnect();

                Cursor = Cursors.Default;
                set_status(TagContainer.Tags["INFO-READ_COMPLETE"], false);
                close_busybox();
            } catch (DllNotFoundException ex) {
                Util.handleDllNotFoundException(ex);
            }
        }

        /// <summary>
        /// Writes the form's configuration to the connected unit, after the same connection and
        /// product checks the read handler makes.
        /// </summary>
        private void writeToTREX2GToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                if (Communication.connect() != 0) {
                    MessageBox.Show(TagContainer.Tags["ERROR-COULD_NOT_CONNECT"], TagContainer.Tags["ERROR-COMMUNICATION"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                uint tmp_prod = Communication.readParamFromTrex2G(tmpBin, Constants.getParamAddr(Constants.PARAM_PRODUCT_NUMBER), 1);
                if (tmp_prod != Constants.PRODUCT_TREX2G) {
                    string product;
                    if (product_names.ContainsKey(tmp_prod)) {
                        product = product_names[tmp_prod];
                    }
                    else {
                        product = "?";
                    }
                    MessageBox.Show(TagContainer.Tags["FIRMWARE-ATTACHED_PRODUCT"].Trim() + " " + product, TagContainer.Tags["FIRMWARE-PRODUCT_ERROR"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Communication.disconnect();
                    return;
                }

                // Deactivate the focused control in order to be sure that all
                // input values are committed!!
                var focused_control = ActiveControl;
                Select();
                focused_control.Select();

                Cursor = Cursors.WaitCursor;
                set_status(TagContainer.Tags["INFO-WRITING_CONFIG"], true);

                // Both read-only ranges are copied byte by byte from the unit into the device
                // buffers, indexed from 0 at each range's start. This happens right before the
                // writer runs, so the buffers hold the unit's current values at that point.
                for (uint i = Constants.PARAMETERS_READONLY_START; i <= Constants.PARAMETERS_READONLY_END; i++) {
                    device.readonly_area[i - Constants.PARAMETERS_READONLY_START] = (byte)Communication.readParamFromTrex2G(tmpBin, Constants.getParamAddr(i), 1);
                }
                for (uint i = Constants.PARAMETERS_READONLY2_START; i <= Constants.PARAMETERS_READONLY2_END; i++) {
                    device.readonly_area2[i - Constants.PARAMETERS_READONLY2_START] = (byte)Communication.readParamFromTrex2G(tmpBin, Constants.getParamAddr(i), 1);
                }

                // The output temp file is deleted right after the transfer, whether or not the
                // transfer succeeded.
                writer.writeTREX2GConfig(tmpOut);
                int transferStatus = Communication.writeToTrex2G(tmpOut, Constants.PARAMETERS_BASE_ADDR);
                File.Delete(tmpOut);

                if (transferStatus != 0) {
                    Communication.disconnect();
                    MessageBox.Show(TagContainer.Tags["ERROR-WRITE_PROBLEM"], TagContainer.Tags["ERROR-COMMUNICATION"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    set_status(TagContainer.Tags["ERROR-WRITE"], false);
                    Cursor = Cursors.Default;
                    close_busybox();
                    return;
                }

                // Only after a successful write is the unit asked to refresh its parameters, and
                // then the connection is closed.
                Communication.refreshParameters();
                Communication.disconnect();

                Cursor = Cursors.Default;
                set_status(TagContainer.Tags["INFO-WRITE_COMPLETE"], false);
                close_busybox();
            } catch (DllNotFoundException ex) {
                Util.handleDllNotFoundException(ex);
            }
        }

        /// <summary>
        /// Sets the unit's clock from the PC clock. Any positive result from setTimeFromWindows is
        /// reported as an error, and the connection is already closed by the time the message
        /// appears.
        /// </summary>
        private void syncTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                if (Communication.connect() != 0) {
                    MessageBox.Show(TagContainer.Tags["ERROR-COULD_NOT_CONNECT"], TagContainer.Tags["ERROR-COMMUNICATION"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else {
                    int i = Communication.setTimeFromWindows();

                    Communication.disconnect();

                    if (i > 0) {
                        MessageBox.Show(TagContainer.Tags["ERROR-CLOCK_SYNC_PROBLEM"], TagContainer.Tags["ERROR-COMMUNICATION"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            } catch (DllNotFoundException ex) {
                Util.handleDllNotFoundException(ex);
            }
        }

        /// <summary>
        /// Disables the main form while the upgrade dialog is open and re-enables it when
        /// ShowDialog returns.
        /// </summary>
        private void firmwareUpgradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Enabled = false;
            UpgradeForm frm = new UpgradeForm(workDir);
            frm.ShowDialog();
            Enabled = true;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox box = new AboutBox(TagContainer.Tags["ABOUT-CONTACT"]);
            box.ShowDialog();
        }

        /// <summary>
        /// Asks the unit for the ID of a transmitter it can catch and puts that ID in the radio ID
        /// box. The compatibility version and sub-version decide which ID call is used.
        /// </summary>
        private void buttonTransmitterReceive_Click(object sender, EventArgs e)
        {
            try {
                if (Communication.connect() != 0) {
                    MessageBox.Show(TagContainer.Tags["ERROR-COULD_NOT_CONNECT"], TagContainer.Tags["ERROR-COMMUNICATION"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Cursor = Cursors.WaitCursor;
                set_status(TagContainer.Tags["INFO-ACTIVATE_TRANSMITTER"], true);

                uint compatibilityVersion = Communication.readParamFromTrex2G(tmpBin, Constants.getParamAddr(Constants.PARAM_PROG_COMPATIBILITY_VERSION), 1);
                uint subVersion = Communication.readParamFromTrex2G(tmpBin, Constants.getParamAddr(Constants.PARAM_PROG_SUB_VERSION), 1);

                ulong radioid = 0;
                // Units without AALRP support return a shorter ID, which is widened to ulong so
                // both cases share one display path.
                if (!Util.supportsAalrp(compatibilityVersion, subVersion)) {
                    radioid = (ulong)Communication.catchRadioIDFromTrex2G();
                }
                else {
                    radioid = Communication.CatchLongRadioIDFromTrex2G();
                }

                Communication.disconnect();

                // A result of 0 means no transmitter was found; it is still written into the box
                // as ten zeros.
                unsignedTextboxTransmitterRadioID.Text = radioid.ToString("X10");
                close_busybox();

                if (radioid != 0) {
                    set_status(TagContainer.Tags["INFO-FOUND_RADIO_CODE"].Trim() + " " + radioid.ToString("X10"), false);
                }
                else {
                    set_status(TagContainer.Tags["INFO-NO_TRANSMITTER_FOUND"], false);
                }

                Cursor = Cursors.Default;
            } catch (DllNotFoundException ex) {
                Util.handleDllNotFoundException(ex);
            }
        }

        /// <summary>
        /// Stores the edited transmitter fields into the selected slot and redraws that row. Each
        /// check that fails returns before any field of the slot is changed.
        /// </summary>
        private void buttonTransmitterUpdate_Click(object sender, EventArgs e)
        {
            uint item = (uint)(dataGridViewTransmitters.SelectedRows[0].Index+1);

            ulong radioCode;
            if (!Util.parseHex(unsignedTextboxTransmitterRadioID.Text, out radioCode)) {
                return;
            }
            // Rejects 0, 0xffff and anything at or above 0xffffffffff, so a valid code needs at
            // most 40 bits.
            if (radioCode == 0 || radioCode == 0xffff || radioCode >= 0xffffffffff) {
                MessageBox.Show(TagContainer.Tags["ERROR-ILLEGAL_RADIO_CODE"], TagContainer.Tags["ERROR-ILLEGAL_VALUE"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A code already used elsewhere is refused, unless the selected slot already holds
            // that same code, so saving a slot again with its code unchanged passes. For example,
            // if slot 3 holds 0xABC and the user types 0xABC into slot 5, the update is refused.
            foreach (var tr in device.transmitters.Values) {
                if (tr.radiocode == radioCode && device.transmitters[item].radiocode != radioCode) {
                    MessageBox.Show(TagContainer.Tags["ERROR-DUPLICATE_RADIOCODE"], TagContainer.Tags["ERROR-COULD_NOT_UPDATE"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // An empty number box stores 0 as the user number.
            ulong userNbr = 0;
            if (unsignedTextboxTransmitterNumber.Text.Length > 0) {
                if (!Util.parseDec(unsignedTextboxTransmitterNumber.Text, out userNbr)) {
                    return;
                }
            }

            // Every slot from item - 1 down to 1 must already be used; for item 1 the loop body
            // never runs. This keeps used slots packed from the top.
            bool emptyRows = false;
            for (uint i = item - 1; i > 0; i--) {
                if (device.transmitters[i].radiocode == 0) {
                    emptyRows = true;
                }
            }
            if (emptyRows) {
                MessageBox.Show(TagContainer.Tags["ERROR-EMPTY_ROWS"], TagContainer.Tags["ERROR-COULD_NOT_UPDATE"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            device.transmitters[item].radiocode = radioCode;
            // Combo indexes are 0-based while the stored numbers are 1-based, so index 0 becomes 1
            // and no selection (-1) becomes 0.
            device.transmitters[item].equipment = (uint)(comboBoxTransmitterEquipment.SelectedIndex + 1);
            device.transmitters[item].textnbr = (uint)(comboBoxTransmitterIdentification.SelectedIndex + 1);
            device.transmitters[item].usernbr = (uint)userNbr;

            var row = fmt.generateTransmitterRow(item);
            dataGridViewTransmitters.SelectedRows[0].SetValues(row);
        }

        /// <summary>
        /// Removing a slot moves every later entry up by one, so all rows are rebuilt, not just the
        /// selected one.
        /// </summary>
        private void buttonTransmitterRemove_Click(object sender, EventArgs e) {
            uint item = (uint)dataGridViewTransmitters.SelectedRows[0].Index+1;
            removeTransmitter(item);
            for (uint i = 0; i < Constants.MAX_NBR_TRANSMITTERS; i++) {
                var row = fmt.generateTransmitterRow(i + 1);
                dataGridViewTransmitters.Rows[(int)i].SetValues(row);
            }
            updateFieldsTransmitter();
        }

        /// <summary>
        /// Up and Down are enabled only when the neighbouring slot exists, so switchTransmitters
        /// never swaps with a slot that is out of range.
        /// </summary>
        private void buttonTransmitterUp_Click(object sender, EventArgs e)
        {
            switchTransmitters((uint)(dataGridViewTransmitters.SelectedRows[0].Index+1), -1);
        }

        private void buttonTransmitterDown_Click(object sender, EventArgs e)
        {
            switchTransmitters((uint)(dataGridViewTransmitters.SelectedRows[0].Index+1), 1);
        }

        /// <summary>
        /// Same flow as the transmitter update, but only 0 and 0xffff are rejected as codes and no
        /// duplicate search is done.
        /// </summary>
        private void buttonPositionUpdate_Click(object sender, EventArgs e)
        {
            uint item = (uint)(dataGridViewPositions.SelectedRows[0].Index+1);

            ulong positionCode;
            if (!Util.parseHex(unsignedTextboxPositionID.Text, out positionCode)) {
                return;
            }
            if (positionCode == 0 || positionCode == 0xffff) {
                MessageBox.Show(TagContainer.Tags["ERROR-ILLEGAL_POSITION_CODE"], TagContainer.Tags["ERROR-ILLEGAL_VALUE"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ulong userNbr = 0;
            if (unsignedTextboxPositionNumber.Text.Length > 0) {
                if (!Util.parseDec(unsignedTextboxPositionNumber.Text, out userNbr)) {
                    return;
                }
            }

            bool emptyRows = false;
            for (uint i = item - 1; i > 0; i--) {
                if (device.positions[i].positioncode == 0) {
                    emptyRows = true;
                }
            }
            if (emptyRows) {
                MessageBox.Show(TagContainer.Tags["ERROR-EMPTY_ROWS"], TagContainer.Tags["ERROR-COULD_NOT_UPDATE"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            device.positions[item].positioncode = (uint)positionCode;
            device.positions[item].usernbr = (uint)userNbr;
            device.positions[item].textnbr = (uint)(comboBoxPositionIdentification.SelectedIndex + 1);

            var row = fmt.generatePositionRow(item);
            dataGridViewPositions.SelectedRows[0].SetValues(row);
        }

        private void buttonPositionRemove_Click(object sender, EventArgs e)
        {
            uint item = (uint)dataGridViewPositions.SelectedRows[0].Index+1;
            removePosition(item);

            for (int i = 0; i < Constants.MAX_NBR_POSITIONS; i++) {
                var row = fmt.generatePositionRow((uint)(i + 1));
                dataGridViewPositions.Rows[i].SetValues(row);
            }
            updateFieldsPosition();
        }

        private void buttonPositionUp_Click(object sender, EventArgs e)
        {
            switchPositions((uint)(dataGridViewPositions.SelectedRows[0].Index+1), -1);
        }

        private void buttonPositionDown_Click(object sender, EventArgs e)
        {
            switchPositions((uint)(dataGridViewPositions.SelectedRows[0].Index+1), 1);
        }

        /// <summary>
        /// Saves the equipment text and acoustic setting for the selected slot. Texts live in their
        /// own dictionary, and a slot points into it through textnbr.
        /// </summary>
        private void buttonEquipmentUpdate_Click(object sender, EventArgs e)
        {
            if (textBoxEquipmentText.Text.Length == 0) {
                MessageBox.Show(TagContainer.Tags["ERROR-EMPTY_EQUIPMENT_TEXT"], TagContainer.Tags["ERROR-COULD_NOT_UPDATE"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            uint item = (uint)(dataGridViewEquipments.SelectedRows[0].Index+1);

            // Change texts first!
            // Update text to item, or append and update at end.
            if (device.equipments[item].textnbr == 0) {
                // A slot with no text yet can only get one if it is at most one past the number of
                // texts stored. Otherwise it would leave a gap in the list.
                if (item > (device.equipmenttexts.Count + 1)) {
                    MessageBox.Show(TagContainer.Tags["ERROR-EMPTY_ROWS"], TagContainer.Tags["ERROR-COULD_NOT_UPDATE"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else {
                    // The new text is added one key above Util.dictMaxKey, and then the slot is
                    // linked to the key dictMaxKey gives after the Add. With texts under keys 1 to
                    // 3, for example, the text goes in at 4 and textnbr becomes 4.
                    device.equipmenttexts.Add(Util.dictMaxKey(device.equipmenttexts)+1, textBoxEquipmentText.Text);
                    device.equipments[item].textnbr = Util.dictMaxKey(device.equipmenttexts);
                    // Equipment stores the acoustic combo index plus 1, while alarm types below
                    // store the index as it is.
                    device.equipments[item].acousticalind = (uint) comboBoxEquipmentAcoustic.SelectedIndex + 1;
                }
            }
            else {
                device.equipmenttexts[device.equipments[item].textnbr] = textBoxEquipmentText.Text;
                device.equipments[item].acousticalind = (uint) comboBoxEquipmentAcoustic.SelectedIndex + 1;
            }

            var row = fmt.generateEquipmentRow(item);
            dataGridViewEquipments.SelectedRows[0].SetValues(row);

            // refreshStrings runs after the text change so that anything built from the equipment
            // texts picks up the new value.
            updateFieldsEquipment();
            refreshStrings();
        }

        /// <summary>
        /// Removes an equipment only when its slot has a text and no transmitter's equipment number
        /// equals this slot number. The whole equipment grid is rebuilt because later entries
        /// shift.
        /// </summary>
        private void buttonEquipmentRemove_Click(object sender, EventArgs e)
        {
            uint item = (uint)dataGridViewEquipments.SelectedRows[0].Index+1;

            if (device.equipments[item].textnbr > 0 ) {
                bool safe = true;
                foreach (var transmitter in device.transmitters.Values) {
                    if (transmitter.equipment == item) {
                        safe = false;
                    }
                }

                if (safe) {
                    removeEquipment(item);

                    for (int i = 0; i < Constants.MAX_NBR_EQUIPMENTS; i++) {
                        var row = fmt.generateEquipmentRow((uint)(i + 1));
                        dataGridViewEquipments.Rows[i].SetValues(row);
                    }
                    updateFieldsEquipment();
                    refreshStrings();
                }
                else {
                    MessageBox.Show(TagContainer.Tags["ERROR-EQUIPMENT_IN_USE_DETAILS"], TagContainer.Tags["ERROR-EQUIPMENT_IN_USE"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Saves the selected alarm type: text, decimal ID, acoustic index and mode. The ID must be
        /// unique among alarm types that are not switched off.
        /// </summary>
        private void buttonAlarmtypeUpdate_Click(object sender, EventArgs e)
        {
            if (textBoxAlarmtypeText.Text.Length == 0) {
                MessageBox.Show(TagContainer.Tags["ERROR-EMPTY_ALARMTYPE_TEXT"], TagContainer.Tags["ERROR-COULD_NOT_UPDATE"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            uint item = (uint)(dataGridViewAlarmtypes.SelectedRows[0].Index+1);

            ulong id;
            if (!Util.parseDec(unsignedTextboxAlarmtypeID.Text, out id)) {
                return;
            }

            // ID Allocated?
            bool idAllocated = false;
            // The search runs only when the ID changes or the slot is currently off. For example,
            // saving slot 2 again with its own active ID 5 skips the search, but entering 7 while
            // slot 4 is active with ID 7 is refused.
            if (device.alarmtypes[item].id != id || device.alarmtypes[item].mode == Constants.ALARMTYPE_OFF) {
                foreach (var alarmType in device.alarmtypes.Values) {
                    if (alarmType.id == id && alarmType.mode != Constants.ALARMTYPE_OFF) {
                        idAllocated = true;
                    }
                }
            }
            if (idAllocated) {
                MessageBox.Show(TagContainer.Tags["ERROR-DUPLICATE_ALARMTYPE_ID"], TagContainer.Tags["ERROR-COULD_NOT_UPDATE"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Change texts first!
            // Update text to item, or append and update at end.
            if (device.alarmtypes[item].textnbr == 0) {
                // Same rule as for equipment texts: append one key above Util.dictMaxKey and link
                // the slot to it, or overwrite the text the slot already points to.
                device.alarmtypetexts.Add(Util.dictMaxKey(device.alarmtypetexts)+1, textBoxAlarmtypeText.Text);
                device.alarmtypes[item].textnbr = Util.dictMaxKey(device.alarmtypetexts);
            }
            else {
                device.alarmtypetexts[device.alarmtypes[item].textnbr] = textBoxAlarmtypeText.Text;
            }

            device.alarmtypes[item].id = (uint)id;
            device.alarmtypes[item].acousticalind = (uint)comboBoxAlarmtypeAcoustic.SelectedIndex;
            // Saving always switches the slot on, either as retransmit or as a plain on, depending
            // on the checkbox.
            if (checkBoxAlarmtypeRetransmit.Checked) {
                device.alarmtypes[item].mode = Constants.ALARMTYPE_RETRANSMIT;
            }
            else {
                device.alarmtypes[item].mode = Constants.ALARMTYPE_ON;
            }

            var row = fmt.generateAlarmtypeRow(item);
            dataGridViewAlarmtypes.SelectedRows[0].SetValues(row);
            // Forces a repaint so that CellPainting can check again whether the row's column 4 is
            // hidden.
            dataGridViewAlarmtypes.InvalidateRow(dataGridViewAlarmtypes.CurrentCell.RowIndex);

            updateFieldsAlarmtypes();
        }

        /// <summary>
        /// Removes the selected alarm type together with its text. The later texts and alarm types
        /// are then moved down so that both lists stay packed.
        /// </summary>
        private void buttonAlarmtypeRemove_Click(object sender, EventArgs e)
        {
            uint item = (uint)dataGridViewAlarmtypes.SelectedRows[0].Index+1;
            uint textnbr = device.alarmtypes[item].textnbr;

            // Texts are treated as keyed 1..Count without gaps. For example, with keys 1 to 4 and
            // textnbr 2, entry 2 takes 3, entry 3 takes 4, and key 4 is then removed.
            for (uint i = textnbr; i < device.alarmtypetexts.Count; i++) {
                device.alarmtypetexts[i] = device.alarmtypetexts[i + 1];
            }
            device.alarmtypetexts.Remove((uint)device.alarmtypetexts.Count);

            // Every reference at or above the removed number drops by one, and that includes the
            // removed slot's own textnbr.
            foreach (var at in device.alarmtypes.Values) {
                if (at.textnbr >= textnbr) {
                    at.textnbr -= 1;
                }
            }

            uint i_item = item;
            // Moves each following active alarm type up one slot and redraws its row, stopping at
            // the first slot whose mode is off.
            while (device.alarmtypes[i_item + 1].mode != Constants.ALARMTYPE_OFF) {
                device.alarmtypes[i_item] = device.alarmtypes[i_item + 1];
                dataGridViewAlarmtypes.Rows[(int)i_item - 1].SetValues(fmt.generateAlarmtypeRow(i_item));
                i_item += 1;
            }
            // The last slot that was moved gets a new empty object, so it no longer shares one
            // instance with the slot above it.
            device.alarmtypes[i_item] = new AlarmType(0, 0, 0, 0);
            dataGridViewAlarmtypes.Rows[(int)i_item - 1].SetValues(fmt.generateAlarmtypeRow(i_item));
            dataGridViewAlarmtypes.InvalidateRow((int)i_item - 1);

            updateFieldsAlarmtypes();
        }

        /// <summary>
        /// Hides column 4 of any alarm type row whose column 2 text is empty by painting only the
        /// background. RowIndex -1 is the header row, which is left alone.
        /// </summary>
        private void dataGridViewAlarmtypes_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int item = e.RowIndex;
            int column = e.ColumnIndex;

            if (item >= 0 && column == 4 && ((string)dataGridViewAlarmtypes.Rows[e.RowIndex].Cells[2].Value).Length == 0)
            {
                e.PaintBackground(e.ClipBounds, true);
                e.Handled = true;
            }
        }

        private void dataGridViewTransmitters_SelectionChanged(object sender, EventArgs e)
        {
            updateFieldsTransmitter();
        }

        /// <summary>
        /// Copies the selected transmitter slot into the edit fields and sets which buttons are
        /// enabled. For an empty slot the combos and the number box keep whatever they showed
        /// before.
        /// </summary>
        private void updateFieldsTransmitter() {
            if (dataGridViewTransmitters.SelectedRows.Count > 0) {
                uint row = (uint)(dataGridViewTransmitters.SelectedRows[0].Index+1);
                textBoxTransmitterItem.Text = row.ToString();
                unsignedTextboxTransmitterRadioID.Text = device.transmitters[row].radiocode.ToString("X10");
                if (device.transmitters[row].radiocode != 0) {
                    if (device.transmitters[row].textnbr == 0) {
                        // Math.Min(0, Count - 1) selects the first item, or -1 (no selection) when
                        // the combo has no items.
                        comboBoxTransmitterIdentification.SelectedIndex = Math.Min(0, comboBoxTransmitterIdentification.Items.Count - 1);
                    }
                    else {
                        // A stored number past the end of the combo list leaves the current
                        // selection unchanged instead of going out of range.
                        if (comboBoxTransmitterIdentification.Items.Count > device.transmitters[row].textnbr - 1) {
                            comboBoxTransmitterIdentification.SelectedIndex = (int)device.transmitters[row].textnbr - 1;
                        }
                    }
                    if (device.transmitters[row].equipment == 0) {
                        comboBoxTransmitterEquipment.SelectedIndex = Math.Min(0, comboBoxTransmitterEquipment.Items.Count - 1);
                    }
                    else {
                        if (comboBoxTransmitterEquipment.Items.Count > device.transmitters[row].equipment - 1) {
                            comboBoxTransmitterEquipment.SelectedIndex = (int)device.transmitters[row].equipment - 1;
                        }
                    }
                    unsignedTextboxTransmitterNumber.Text = device.transmitters[row].usernbr.ToString();
                }

                bool empty = (device.transmitters[row].radiocode == 0);
                buttonTransmitterUpdate.Enabled = true;
                buttonTransmitterRemove.Enabled = !empty;
                buttonTransmitterUp.Enabled = !empty && row > 1;
                // The row + 1 limit is checked first, so the following slot is looked up only when
                // it exists; Down also needs that slot to be in use.
                buttonTransmitterDown.Enabled = !empty && row + 1 <= Constants.MAX_NBR_TRANSMITTERS && device.transmitters[row + 1].radiocode != 0;
            }
        }

        /// <summary>
        /// Swaps the entries at item and item + offset, redraws both rows, and marks the target row
        /// as selected so the selection moves with the entry. offset is -1 or +1, as the Up and
        /// Down buttons pass it.
        /// </summary>
        private void switchTransmitters(uint item, int offset) {
            int i_item = (int)item - 1;

            var tmp = device.transmitters[(uint)(item + offset)];
            device.transmitters[(uint)(item + offset)] = device.transmitters[item];
            device.transmitters[item] = tmp;

            dataGridViewTransmitters.Rows[i_item + offset].SetValues(fmt.generateTransmitterRow((uint)(item + offset)));
            dataGridViewTransmitters.Rows[i_item].SetValues(fmt.generateTransmitterRow(item));
            dataGridViewTransmitters.Rows[i_item + offset].Selected = true;
        }

        /// <summary>
        /// Shifts the slots after pos up by one. The last slot then gets a new empty Transmitter,
        /// so it does not share one object with the slot before it.
        /// </summary>
        private void removeTransmitter(uint pos) {
            for (uint i = pos; i < Constants.MAX_NBR_TRANSMITTERS; i++) {
                device.transmitters[i] = device.transmitters[i + 1];
            }
            device.transmitters[Constants.MAX_NBR_TRANSMITTERS] = new Transmitter(0, 0, 0, 0);
        }

        private void dataGridViewPositions_SelectionChanged(object sender, EventArgs e)
        {
            updateFieldsPosition();
        }

        /// <summary>
        /// Position version of updateFieldsTransmitter, with the same combo rules and button rules.
        /// </summary>
        private void updateFieldsPosition() {
            if (dataGridViewPositions.SelectedRows.Count > 0) {
                uint row = (uint)(dataGridViewPositions.SelectedRows[0].Index+1);
                textBoxPositionItem.Text = row.ToString();
                unsignedTextboxPositionID.Text = device.positions[row].positioncode.ToString("X10");
                if (device.positions[row].positioncode != 0) {
                    if (device.positions[row].textnbr == 0) {
                        comboBoxPositionIdentification.SelectedIndex = Math.Min(0, comboBoxPositionIdentification.Items.Count - 1);
                    }
                    else {
                        if (comboBoxPositionIdentification.Items.Count > device.positions[row].textnbr - 1) {
                            comboBoxPositionIdentification.SelectedIndex = (int)device.positions[row].textnbr - 1;
                        }
                    }
                    unsignedTextboxPositionNumber.Text = device.positions[row].usernbr.ToString();
                }

                bool empty = (device.positions[row].positioncode == 0);
                buttonPositionUpdate.Enabled = true;
                buttonPositionRemove.Enabled = !empty;
                buttonPositionUp.Enabled = !empty && row > 1;
                buttonPositionDown.Enabled = !empty && row + 1 <= Constants.MAX_NBR_POSITIONS && device.positions[row + 1].positioncode != 0;
            }
        }

        /// <summary>
        /// Position version of switchTransmitters; its callers pass the selected slot and -1 or +1.
        /// </summary>
        private void switchPositions(uint item, int offset) {
            int i_item = (int)item - 1;

            var tmp = device.positions[(uint)(item + offset)];
            device.positions[(uint)(item + offset)] = device.positions[item];
            device.positions[item] = tmp;

            dataGridViewPositions.Rows[i_item + offset].SetValues(fmt.generatePositionRow((uint)(item + offset)));
            dataGridViewPositions.Rows[i_item].SetValues(fmt.generatePositionRow(item));
            dataGridViewPositions.Rows[i_item + offset].Selected = true;
        }

        /// <summary>
        /// Shifts the positions after pos up one slot and puts a new empty Position in the last
        /// slot, so no two slots share an object.
        /// </summary>
        private void removePosition(uint pos) {
            for (uint i = pos; i < Constants.MAX_NBR_POSITIONS; i++) {
                device.positions[i] = device.positions[i + 1];
            }
            device.positions[Constants.MAX_NBR_POSITIONS] = new Position(0, 0, 0);
        }

        private void dataGridViewIdentifications_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The tooltip appears only for the first row (RowIndex 0). It is placed relative to
            // the grid's absolute location, moved right by the equipment grid's width minus 40 and
            // down by 15.
            if (dataGridViewIdentifications.SelectedCells.Count > 0 && dataGridViewIdentifications.SelectedCells[0].RowIndex + 1 == 1) {
                int x, y;
                Util.getAbsoluteLocation(dataGridViewIdentifications, out x, out y);
                x += dataGridViewEquipments.Width-40;
                y += 15;

                // A duration of int.MaxValue keeps the tooltip up until CellLeave hides it.
                toolTip.Show(TagContainer.Tags["INFO-ITEM_1_HIDDEN"], this, x, y, int.MaxValue);
            }
        }

        private void dataGridViewIdentifications_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            toolTip.Hide(this);
        }

        private void dataGridViewIdentifications_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Saves column 1 of the row being edited in currIdentification, a field shared with
            // the rest of the form.
            int item = dataGridViewIdentifications.SelectedCells[0].RowIndex;
            currIdentification = dataGridViewIdentifications.Rows[item].Cells[1];
        }
    }
}
