/*
 * Event handlers for the form's configuration tabs copy each control's value into the shared
 * device object and keep dependent controls enabled, filled or mirrored. Many handlers translate a
 * dropdown index into a device code along the way. Numbered tables (identifications, equipments,
 * alarm types, assistance menu texts) use 1-based keys, so grid row r maps to key r+1. Those
 * tables are kept packed from key 1: removing an entry shifts the later ones down, and a new entry
 * is allowed only after the previous one. The assistance radio code appears both in a text box and
 * in row 0 of the assistance menu grid, and setting one from code raises the other's handler. For
 * that reason, the order in which Checked, Text and the stored codes are written decides what ends
 * up stored.
 */
using System;
using System.Windows.Forms;
using TREX_2G_Programmer.Core;
using TREX_2G_Programmer.Datatypes;
using TREX_2G_Programmer.Texts;

namespace TREX_2G_Programmer
{
    public partial class MainForm : Form
    {
        #region tab identifications
        /// <summary>
        /// Runs after a cell of the identifications grid is edited and works on currIdentification,
        /// not on the event arguments. Clearing a cell removes that identification and closes the
        /// gap, while typing text either updates an existing key or appends under the next free
        /// key.
        /// </summary>
        void dataGridViewIdentifications_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Grid rows are 0-based and identification keys are 1-based, so grid row 2 edits key
			// 3.
			uint row = (uint)currIdentification.RowIndex + 1;
			string text = (string)currIdentification.Value;
			// An empty or null value starts the removal path; any other text falls through to the
			// update or fill path further down.
			if(text==null || text.Length==0)
			{
				//empty text has arrived:
				if (currIdentification.RowIndex == this.dataGridViewIdentifications.Rows.Count-1)
				{
					//last row is empty, skip
					return;
				}
				//identification text is now empty
				if(!Util.dictHasKey(device.identifications,row))
				{
					//empty ID is not in dict, nothing to remove
					return;
				}
				//remove id from display and shift all following
				//check if in use:
				bool id_used = true;
				//check if id is in use:
				//check if in use:
				foreach (Transmitter t in device.transmitters.Values)
				{
					// id_used starts true and is cleared when a transmitter refers to this
					// identification number.
					if (t.textnbr == row)
					{
						id_used = false;
					}
				}
				//check if in use:
				foreach (Position p in device.positions.Values)
				{
					// Positions are checked the same way, so any reference from either collection
					// keeps the entry.
					if (p.textnbr == row)
					{
						id_used = false;
					}
				}
				// The entry is removed only when id_used is still true, meaning no transmitter or
				// position refers to it.
				if (id_used == true)
				{
					// Each later entry moves down by one key. For example, with {1:A, 2:B, 3:C},
					// clearing row 2 sets key 2 to C, and the grid cell is updated to match.
					for (uint i = row; i < device.identifications.Count; i++)
					{
						device.identifications[i] = device.identifications[i + 1];
						dataGridViewIdentifications.Rows[(int)i - 1].Cells[1].Value = device.identifications[i];
					}
					
					// After shifting, the highest key holds a duplicate of the entry below it, so
					// removing key Count leaves keys 1..Count-1. This relies on the keys being
					// contiguous from 1.
					device.identifications.Remove((uint)device.identifications.Count);
					// References above the removed number are decremented so they still point at
					// the same text after the shift.
					foreach (Transmitter t in device.transmitters.Values)
						if (t.textnbr > row) t.textnbr--;
					foreach (Position p in device.positions.Values)
						if (p.textnbr > row) p.textnbr--;
					//clear last textbox if other box is removed
					dataGridViewIdentifications.Rows[device.identifications.Count].Cells[1].Value = "";
					// Lets other controls that show identification texts pick up the new
					// numbering.
					refreshStrings();
					return;
				}
				else
				{
					//reset value, inform user that Id is in use
					currIdentification.Value = device.identifications[row];
					// Before the message is shown, the cell has already been restored from the
					// stored text, so the grid and the device stay in step.
					MessageBox.Show(TagContainer.Tags["ERROR-IDENTIFICATION_IN_USE_DETAILS"], TagContainer.Tags["ERROR-IDENTIFICATION_IN_USE"], MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				return;
			}
			//update or fill
			if(Util.dictHasKey(device.identifications,(uint)currIdentification.RowIndex + 1))
			{
				// An existing key is overwritten in place, and the numbering does not change.
				device.identifications[(uint)currIdentification.RowIndex + 1]=text;
				refreshStrings();
			}
			else
			{
				// New text always goes under the key dictMaxKey returns plus one, even if the user
				// typed into a lower empty row.
				device.identifications.Add(Util.dictMaxKey(device.identifications)+1, text);
				// When the user typed into a row other than the new key's row, the text is moved
				// to that row and the edited cell is cleared, so no gaps show in the grid.
				if(currIdentification.RowIndex + 1 != Util.dictMaxKey(device.identifications))
				{
					dataGridViewIdentifications.Rows[(int)Util.dictMaxKey(device.identifications)-1].Cells[1].Value = text;
					currIdentification.Value = "";
				}
				// Keeps one blank row at the bottom for the next entry, labelled with the number
				// that entry would get.
				if (device.identifications.Count >= dataGridViewIdentifications.Rows.Count)
				{
					dataGridViewIdentifications.Rows.Add((Util.dictMaxKey(device.identifications)+1).ToString(), "");
				}
				refreshStrings();
			}
		}
		/// <summary>
		/// Copies the unit name on every keystroke, with no trimming or length check here.
		/// </summary>
		void textBoxIdentificationsName_TextChanged(object sender, EventArgs e)
		{
			device.unitName = textBoxIdentificationsName.Text;
		}
		/// <summary>
		/// Deleting a grid row is always cancelled. Instead, the row's text cell is cleared through
		/// an edit, so the removal, shifting and in-use checks in the cell end edit handler run.
		/// </summary>
		void dataGridViewIdentifications_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
		{
			// With one identification or none, nothing is cleared, and the row just stays.
			if(device.identifications.Count>1)
			{
				// Despite its name, col holds the current row index. The current cell is moved to
				// column 1, the text column.
				int col = dataGridViewIdentifications.CurrentCell.RowIndex;
				dataGridViewIdentifications.CurrentCell = dataGridViewIdentifications.Rows[col].Cells[1];
				dataGridViewIdentifications.BeginEdit(true);
				dataGridViewIdentifications.CurrentCell.Value = "";
				dataGridViewIdentifications.EndEdit();
			}
			e.Cancel = true;
		}
		#endregion
		#region tab equipment
		/// <summary>
		/// Redraws the detail fields whenever the selected equipment row changes.
		/// </summary>
		void dataGridViewEquipments_SelectionChanged(object sender, EventArgs e)
		{
			updateFieldsEquipment();
		}
		/// <summary>
		/// Fills the equipment detail fields from the selected row and enables Update and Remove so
		/// that entries can only be filled in order from item 1.
		/// </summary>
		void updateFieldsEquipment()
		{
			if (dataGridViewEquipments.SelectedRows.Count > 0)
			{
				// Grid row 0 is equipment key 1.
				uint row = (uint)dataGridViewEquipments.SelectedRows[0].Index + 1;
				// equipment
				textBoxEquipmentItem.Text = row.ToString();
				// A textnbr of 0 means the item has no text. Otherwise textnbr is a key into
				// equipmenttexts.
				if (device.equipments[row].textnbr > 0)
				{
					textBoxEquipmentText.Text = device.equipmenttexts[device.equipments[row].textnbr];
					// The acoustic dropdown is 0-based while acousticalind starts at 1, so
					// acousticalind 1 selects the first entry.
					comboBoxEquipmentAcoustic.SelectedIndex = (int)device.equipments[row].acousticalind - 1;
				}
				else
				{
					textBoxEquipmentText.Text = "";
				}
				// Update is allowed on item 1, on an item that already has text, or on the item
				// right after a filled one. For example, with items 1 and 2 set, item 3 may be
				// updated but item 4 may not.
				buttonEquipmentUpdate.Enabled = row == 1 || device.equipments[row].textnbr > 0 || device.equipments[row-1].textnbr != 0;
				// Item 1 can never be removed, and empty items have nothing to remove.
				buttonEquipmentRemove.Enabled = row > 1 && device.equipments[row].textnbr != 0;
			}
		}
		/// <summary>
		/// Shows an info tooltip while a cell of item 1 is entered.
		/// </summary>
		void dataGridViewEquipments_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (dataGridViewEquipments.SelectedCells.Count > 0 && dataGridViewEquipments.SelectedCells[0].RowIndex + 1 == 1)
			{
				int x = 0;
				int y = 0;
				Util.getAbsoluteLocation(dataGridViewEquipments, out x, out y);
				// The tooltip is placed 40 pixels in from the grid's right edge and 15 pixels
				// below its top. Int32.MaxValue keeps it visible until the cell leave handler
				// hides it.
				x = x + dataGridViewEquipments.Width - 40;
				y += 15;
				toolTip.Show(TagContainer.Tags["INFO-ITEM_1_HIDDEN"], this, x, y, Int32.MaxValue);
			}
		}
		void dataGridViewEquipments_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			toolTip.Hide(this);
		}
		/// <summary>
		/// Removes equipment at key pos by shifting texts, equipment slots and transmitter
		/// references down by one.
		/// </summary>
		void removeEquipment(uint pos)
		{
			//shift txts
			for (uint i = pos; i < device.equipmenttexts.Count; i++)
			{
				// Each text above pos moves down one key. The last key, now a duplicate, is
				// removed next.
				device.equipmenttexts[i] = device.equipmenttexts[i + 1];
			}
			device.equipmenttexts.Remove((uint)device.equipmenttexts.Count);
			// The equipment slots are a fixed table of MAX_NBR_EQUIPMENTS entries, and every slot
			// from pos upward takes the one above it.
			for (uint i = pos; i < Constants.MAX_NBR_EQUIPMENTS; i++)
			{
				device.equipments[i] = device.equipments[i + 1];

				// Each shifted item that has text gets its textnbr lowered by one to follow the
				// text shift above.
				if (device.equipments[i].textnbr > 0)
				{
					device.equipments[i].textnbr--;
				}
			}
			// The top slot is refilled with an empty equipment, so the table keeps its fixed size.
			device.equipments[Constants.MAX_NBR_EQUIPMENTS] = new Equipment(0, 0);


			// Transmitters whose equipment number is pos or higher are decremented. For example,
			// one on item 5 moves to 4 after removing item 3.
			foreach (Transmitter tr in device.transmitters.Values)
			{
				if (tr.equipment >= pos)
				{
					tr.equipment--;
				}
			}
		}
		#endregion
		#region tab alarmtypes
		/// <summary>
		/// Redraws the alarm type detail fields whenever the selection changes.
		/// </summary>
		void dataGridViewAlarmtypes_SelectionChanged(object sender, EventArgs e)
		{
			updateFieldsAlarmtypes();
		}
		/// <summary>
		/// Fills the alarm type detail fields from the selected row. An alarm type whose mode is
		/// ALARMTYPE_OFF counts as empty and shows blank fields.
		/// </summary>
		void updateFieldsAlarmtypes()
		{
			if (dataGridViewAlarmtypes.SelectedRows.Count > 0)
			{
				uint row = (uint)dataGridViewAlarmtypes.SelectedRows[0].Index + 1;
				AlarmType at = device.alarmtypes[row];
				textBoxAlarmtypeItem.Text = row.ToString();

				if (at.mode != Constants.ALARMTYPE_OFF)
				{
					unsignedTextboxAlarmtypeID.Text = at.id.ToString();
					textBoxAlarmtypeText.Text = device.alarmtypetexts[at.textnbr];
					// Unlike the equipment tab, acousticalind is used directly as the dropdown
					// index, with no offset.
					comboBoxAlarmtypeAcoustic.SelectedIndex = (int)at.acousticalind;
					checkBoxAlarmtypeRetransmit.Checked = at.mode == Constants.ALARMTYPE_RETRANSMIT;
				}
				else
				{
					unsignedTextboxAlarmtypeID.Text = "";
					textBoxAlarmtypeText.Text = "";
					comboBoxAlarmtypeAcoustic.SelectedIndex = 0;
					checkBoxAlarmtypeRetransmit.Checked = false;
				}
				// set marks a filled alarm type, and only a filled one can be removed.
				bool set = at.mode != Constants.ALARMTYPE_OFF;

				// Same fill-in-order rule as for equipment: row 1 may always be updated, and any
				// other row only after the row before it is no longer off.
				buttonAlarmtypeUpdate.Enabled = row == 1 || device.alarmtypes[row-1].mode != Constants.ALARMTYPE_OFF;
				buttonAlarmtypeRemove.Enabled = set ;
			}
		}
		#endregion
		#region tab signaltypes
		/// <summary>
		/// The three signal type slots are indices 0 to 2 of device.signalTypes, one slot for each
		/// set of dropdowns.
		/// </summary>
		void comboBoxSignaltypesLevelType1_SelectedIndexChanged(object sender, EventArgs e)
		{
			device.signalTypes[0].level = (uint)comboBoxSignaltypesLevelType1.SelectedIndex;
		}
		void comboBoxSignaltypesLevelType2_SelectedIndexChanged(object sender, EventArgs e)
		{
			device.signalTypes[1].level = (uint)comboBoxSignaltypesLevelType2.SelectedIndex;
		}
		void comboBoxSignaltypesLevelType3_SelectedIndexChanged(object sender, EventArgs e)
		{
			device.signalTypes[2].level = (uint)comboBoxSignaltypesLevelType3.SelectedIndex;
		}
		void comboBoxSignaltypesSignalType1_SelectedIndexChanged(object sender, EventArgs e)
		{
			setSignalTypeFromDropdown(0, comboBoxSignaltypesSignalType1.SelectedIndex);
		}
		void comboBoxSignaltypesSignalType2_SelectedIndexChanged(object sender, EventArgs e)
		{
			setSignalTypeFromDropdown(1, comboBoxSignaltypesSignalType2.SelectedIndex);
		}
		void comboBoxSignaltypesSignalType3_SelectedIndexChanged(object sender, EventArgs e)
		{
			setSignalTypeFromDropdown(2, comboBoxSignaltypesSignalType3.SelectedIndex);
		}
		/// <summary>
		/// Maps a dropdown index to a signal type value: index 0 gives 1, index 1 gives 2 and index
		/// 2 gives 4.
		/// </summary>
		void setSignalTypeFromDropdown(uint nbr, int idx)
		{
			// Any other index, including -1 when nothing is selected, leaves the stored type
			// unchanged.
			switch (idx)
			{
				case 0:	device.signalTypes[(int)nbr].type = 1;break;
				case 1:	device.signalTypes[(int)nbr].type = 2;break;
				case 2:	device.signalTypes[(int)nbr].type = 4;break;
			}
		}
		void comboBoxSignaltypesOverrideType1_SelectedIndexChanged(object sender, EventArgs e)
		{
			device.signalTypes[0].overrideSilent = (uint)comboBoxSignaltypesOverrideType1.SelectedIndex;
		}
		void comboBoxSignaltypesOverrideType2_SelectedIndexChanged(object sender, EventArgs e)
		{
			device.signalTypes[1].overrideSilent = (uint)comboBoxSignaltypesOverrideType2.SelectedIndex;
		}
		void comboBoxSignaltypesOverrideType3_SelectedIndexChanged(object sender, EventArgs e)
		{
			device.signalTypes[2].overrideSilent = (uint)comboBoxSignaltypesOverrideType3.SelectedIndex;
		}
		#endregion
		#region tab indications
		/// <summary>
		/// The dropdown index is stored directly as the device value.
		/// </summary>
		void comboBoxIndicationsVibrator_SelectedIndexChanged(object sender, EventArgs e)
		{
			device.vibrationEnabled = (uint)comboBoxIndicationsVibrator.SelectedIndex;
		}
		/// <summary>
		/// One dropdown selects a profile by index into three parallel constant arrays, so every
		/// profile needs an entry in each array.
		/// </summary>
		void comboBoxIndicationsVibratorProfile_SelectedIndexChanged(object sender, EventArgs e)
		{
			int i = comboBoxIndicationsVibratorProfile.SelectedIndex;
			device.vibrationDuration = Constants.VIBRATION_DURATIONS[i];
			device.vibrationInterval = Constants.VIBRATION_INTERVALS[i];
			device.vibrationCount = Constants.VIBRATION_COUNTS[i];
		}
		void comboBoxIndicationsBacklight_SelectedIndexChanged(object sender, EventArgs e)
		{
			// lightMode starts at 1, so the first dropdown entry stores 1.
			device.lightMode = (uint)comboBoxIndicationsBacklight.SelectedIndex + 1;
		}
		void comboBoxIndicationsBacklightDuration_SelectedIndexChanged(object sender, EventArgs e)
		{
			uint i = (uint)comboBoxIndicationsBacklightDuration.SelectedIndex;
			// The duration steps by 5: index 0 stores 5 and index 3 stores 20.
			device.autoLightDuration = (i + 1) * 5;
		}
		void comboBoxIndicationsLEDFlash_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The first entry stores 0, and every other entry stores 60.
			if (this.comboBoxIndicationsLEDFlash.SelectedIndex == 0)
			{
				device.ledFlashTotal = 0;
			}
			else
			{
				device.ledFlashTotal = 60;
			}
		}
		void comboBoxIndicationsGlobalSoundlevel_SelectedIndexChanged(object sender, EventArgs e)
		{
			device.globalSoundLevel = (uint)this.comboBoxIndicationsGlobalSoundlevel.SelectedIndex;
		}
		#endregion
        #region tab functions
		/// <summary>
		/// Maps a dropdown index to a date format code, skipping one code after every three
		/// entries. Indices 0-2 give 0-2, indices 3-5 give 4-6, indices 6-8 give 8-10, and index 9
		/// onward gives 12 onward, so codes 3, 7 and 11 are never produced.
		/// </summary>
		void comboBoxFunctionsDateformat_SelectedIndexChanged(object sender, EventArgs e)
		{
			uint i = (uint)comboBoxFunctionsDateformat.SelectedIndex;

			if (i < 3){ device.dateFormat = i; }
			else if (i < 6){ device.dateFormat = i+1; }
			else if (i < 9){ device.dateFormat = i+2; }
			else{ device.dateFormat = i+3; }
		}
		void comboBoxFunctionsAlarmdisplay_SelectedIndexChanged(object sender, EventArgs e)
		{
			device.logMode = (uint)comboBoxFunctionsAlarmdisplay.SelectedIndex; 
		}
		/// <summary>
		/// The delay is stored in tenths, so "1.5" becomes 15 after rounding. Empty or unparsable
		/// text leaves the stored value untouched, and parsing follows the current culture.
		/// </summary>
		void maskedTextBoxFunctionsAssistanceButtonDelay_TextChanged(object sender, EventArgs e)
		{
			float f;
			if (maskedTextBoxFunctionsAssistanceButtonDelay.Text.Length == 0) return;
			if (!float.TryParse(maskedTextBoxFunctionsAssistanceButtonDelay.Text, out f)) return;
			device.assistanceButtonDelay = (uint)Math.Round(f * 10);
		}
		void maskedTextBoxFunctionsAssistanceButtonDelay_Leave(object sender, EventArgs e)
		{
			// On leaving, the stored tenths are written back with one decimal, so 15 shows as
			// "1.5" and the box reflects what was actually kept.
			maskedTextBoxFunctionsAssistanceButtonDelay.Text = ((float)device.assistanceButtonDelay / 10).ToString("F1");
		}
		/// <summary>
		/// With automatic mode checked, the assistance radio code is derived from the device and
		/// shown in both the text box and grid row 0. With it unchecked, the stored code is shown
		/// for manual entry.
		/// </summary>
		void checkBoxFunctionsAssistanceAutoRadioCode_CheckedChanged(object sender, EventArgs e)
		{
			string rc;

			if (checkBoxFunctionsAssistanceAutoRadioCode.Checked)
			{
				// A serial number of 0 gives no derivable code, so the shown code is empty.
				if (device.serialNbr != 0)
				{
					// With the AALRP protocol, the derived code is shown as 10 hex digits;
					// otherwise it is shown as 4.
					if (device.transmissionProtocol == Constants.RADIO_PROTOCOL_AALRP)
					{
						rc = device.getAalrpCode().ToString("X10");
					}
					else
					{
						rc = device.getRadioCode().ToString("X4");
					}
				}
				else
				{
					rc = "";
				}
				dataGridViewFunctionsAssistanceMenuItems.Rows[0].Cells[1].Value = rc;
				unsignedTextboxFunctionsAssistanceRadiocode.Text = rc;
				unsignedTextboxFunctionsAssistanceRadiocode.Enabled = false;
				dataGridViewFunctionsAssistanceMenuItems.Rows[0].Cells[0].Value = true;
				dataGridViewFunctionsAssistanceMenuItems.Rows[0].Cells[1].Value = rc;
				// In automatic mode the stored code for slot 0 is zeroed. Setting the text box
				// just above does not overwrite it, because its change handler returns while the
				// box is checked.
				device.genericRadioCodes[0] = 0;
			}
			else
			{
				// When switching to manual, the stored code is shown only if the box is empty, and
				// writing it raises the text box handler, which stores the parsed value back into
				// slot 0.
				rc = device.genericRadioCodes[0].ToString("X10");
				if (unsignedTextboxFunctionsAssistanceRadiocode.Text.Length == 0)
				{
					unsignedTextboxFunctionsAssistanceRadiocode.Text = rc;
					dataGridViewFunctionsAssistanceMenuItems.Rows[0].Cells[1].Value = rc;
				}
				unsignedTextboxFunctionsAssistanceRadiocode.Enabled = true;
				dataGridViewFunctionsAssistanceMenuItems.Rows[0].Cells[0].Value = false;
			}
		}
		/// <summary>
		/// Stores a manually typed assistance code into slot 0 and mirrors it into grid row 0 as 10
		/// hex digits.
		/// </summary>
		void unsignedTextboxFunctionsAssistanceRadiocode_TextChanged(object sender, EventArgs e)
		{
			// Ignores changes while automatic mode is on, including changes made by the checkbox
			// handler itself.
			if (checkBoxFunctionsAssistanceAutoRadioCode.Checked) return;
			ulong hex;
			Util.parseHex(unsignedTextboxFunctionsAssistanceRadiocode.Text, out hex);
			device.genericRadioCodes[0] = hex;
			dataGridViewFunctionsAssistanceMenuItems.Rows[0].Cells[1].Value = hex.ToString("X10");
		}
		/// <summary>
		/// Keeps the standalone assistance alarm type dropdown and the combo cell in grid row 0 in
		/// step, and stores the index in slot 0.
		/// </summary>
		void comboBoxFunctionsAssistanceAlarmtype_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dataGridViewFunctionsAssistanceMenuItems.Rows.Count > 0)
			{
				(dataGridViewFunctionsAssistanceMenuItems.Rows[0].Cells[2] as DataGridViewComboBoxCell).Value = comboBoxFunctionsAssistanceAlarmtype.SelectedItem;
			}
			device.genericAlarmTypes[0] = (uint)comboBoxFunctionsAssistanceAlarmtype.SelectedIndex;
		}
		/// <summary>
		/// Shows and enables the assistance menu grid only while the menu is enabled, and stores
		/// the flag as 1 or 0.
		/// </summary>
		void checkBoxFunctionsAssistanceMenuEnabled_CheckedChanged(object sender, EventArgs e)
		{
			dataGridViewFunctionsAssistanceMenuItems.Enabled = checkBoxFunctionsAssistanceMenuEnabled.Checked;
			dataGridViewFunctionsAssistanceMenuItems.Visible = checkBoxFunctionsAssistanceMenuEnabled.Checked;
			if (checkBoxFunctionsAssistanceMenuEnabled.Checked)
			{
				// Clears the current cell so that showing the grid does not leave a cell selected.
				dataGridViewFunctionsAssistanceMenuItems.CurrentCell = null;
			}
			device.assistanceMenuEnabled = checkBoxFunctionsAssistanceMenuEnabled.Checked?1u:0u;
		}
		/// <summary>
		/// Commits checkbox and combo box edits at the moment they are clicked, so the cell end
		/// edit handler runs at once instead of when the user leaves the cell.
		/// </summary>
		void dataGridViewFunctionsAssistanceMenuItems_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
			int col = dataGridViewFunctionsAssistanceMenuItems.CurrentCell.ColumnIndex;
            int row = dataGridViewFunctionsAssistanceMenuItems.CurrentCell.RowIndex;
            if (col == 0 || col == 2)//checkbox c: auto r: combobox clicked
            {
                dataGridViewFunctionsAssistanceMenuItems.EndEdit();
            }

            // Column 0 holds the automatic flag and is read as a bool.
            bool auto_selected = (bool)dataGridViewFunctionsAssistanceMenuItems.Rows[row].Cells[0].Value;
            // Unticking automatic mode selects the code cell of the same row and starts editing
            // there.
            if (col == 0 && !auto_selected)
            {
                dataGridViewFunctionsAssistanceMenuItems.Rows[row].Cells[1].Selected = true;
                dataGridViewFunctionsAssistanceMenuItems.BeginEdit(true);
            }
		}
		/// <summary>
		/// Hooks the selection handler onto the grid's combo box editor for column 2. The handler
		/// is removed before it is added, so a reused editing control never ends up with two
		/// subscriptions.
		/// </summary>
		void dataGridViewFunctionsAssistanceMenuItems_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
			if (dataGridViewFunctionsAssistanceMenuItems.CurrentCell.ColumnIndex == 2)
            {
                (e.Control as ComboBox).SelectedIndexChanged -= new EventHandler(tmpComboBox_SelectedIndexChanged);
                (e.Control as ComboBox).SelectedIndexChanged += new EventHandler(tmpComboBox_SelectedIndexChanged);
            }
		}
		/// <summary>
		/// Stores the alarm type picked in the grid's combo column for the current row.
		/// </summary>
		void tmpComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
			int item = (sender as ComboBox).SelectedIndex;
			int row = dataGridViewFunctionsAssistanceMenuItems.CurrentCell.RowIndex;

			// Grid row 0 uses slot 0 and grid row r > 0 uses slot r+2, so rows 1-5 use slots 3-7.
			// Slots 1 and 2 hold the reset and retransmission settings.
			int menuRow = row > 0 ? row + 2 : 0;
			device.genericAlarmTypes[menuRow] = (uint)item;

			// Row 0 also drives the standalone dropdown, whose handler writes the same value into
			// the combo cell and slot 0.
			if (row == 0)
            {
				comboBoxFunctionsAssistanceAlarmtype.SelectedIndex = item;
			}
		}
		/// <summary>
		/// Applies an edit of the assistance menu grid. Column 0 is the automatic flag, column 1
		/// the hex radio code and column 3 the menu text, and menu rows map to slots the same way
		/// as in the combo handler.
		/// </summary>
		void dataGridViewFunctionsAssistanceMenuItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
			int row = e.RowIndex;
			int col = e.ColumnIndex;
			//wants to enter radiocode and empty

			int menuRow = row > 0 ? row + 2 : 0;

			// A change to the automatic flag updates the code cell, its read-only state and, for
			// row 0, the standalone checkbox.
			if (col == 0)
			{
				bool auto_selected = (bool)dataGridViewFunctionsAssistanceMenuItems.Rows[row].Cells[0].Value;
				// In automatic mode the code cell shows the device-derived code, 10 or 4 hex
				// digits or empty without a serial number, and the stored slot code is zeroed.
				if (auto_selected)
				{
					//set own number
					string rc;
					if (device.serialNbr > 0)
					{
						if (device.transmissionProtocol == Constants.RADIO_PROTOCOL_AALRP)
						{
							rc = device.getAalrpCode().ToString("X10");
						}
						else
						{
							rc = device.getRadioCode().ToString("X4");
						}
					}
					else
					{
						rc = "";
					}
					dataGridViewFunctionsAssistanceMenuItems.Rows[row].Cells[1].Value = rc;

					device.genericRadioCodes[menuRow] = 0;
				}
				// A code cell that is filled automatically cannot be typed into.
				dataGridViewFunctionsAssistanceMenuItems.Rows[row].Cells[1].ReadOnly = auto_selected;
				// Setting the checkbox raises its own handler, which rewrites the text box and
				// grid row 0 the same way.
				if (row == 0)
				{
					checkBoxFunctionsAssistanceAutoRadioCode.Checked = auto_selected;
				}
				// When switching to manual, a code cell without a value is given "0000", and an
				// empty string is replaced by the stored code as 10 hex digits.
				if (!auto_selected)
				{
					//empty, set to 0000
					string rc = device.genericRadioCodes[menuRow].ToString("X10");
					if (dataGridViewFunctionsAssistanceMenuItems.Rows[row].Cells[1].Value == null)
					{
						dataGridViewFunctionsAssistanceMenuItems.Rows[row].Cells[1].Value = "0000";
					}
					else if (((string)dataGridViewFunctionsAssistanceMenuItems.Rows[row].Cells[1].Value).Length == 0)
					{
						dataGridViewFunctionsAssistanceMenuItems.Rows[row].Cells[1].Value = rc;
					}
				}
			}

			// Validates a typed hex code and stores it for this row's slot.
			if (col == 1)
			{
				string val = (string)dataGridViewFunctionsAssistanceMenuItems.Rows[row].Cells[1].Value;
				ulong i;
				// Unparsable text is replaced by the stored code, and nothing else changes.
				if(!Util.parseHex(val, out i))
				{
					dataGridViewFunctionsAssistanceMenuItems.Rows[row].Cells[1].Value = device.genericRadioCodes[menuRow].ToString("X10");
					return;
				}
				// Codes above FFFFFFFFFF, which is 10 hex digits, are refused with an error and
				// the stored value is shown again.
				if (Util.isHexLessEqualFFFFFFFFFF(val))
				{
					device.genericRadioCodes[menuRow] = i;
					// Accepted codes are padded to 10 digits, so "1A" becomes "000000001A".
					val = (i).ToString("X10");
					if (row == 0)
                    {
						// For row 0 the text box is updated as well, and its handler stores the
						// same value into slot 0.
						unsignedTextboxFunctionsAssistanceRadiocode.Text = i.ToString("X10");
					}
				}
                else
				{
					val = device.genericRadioCodes[menuRow].ToString("X10");
					MessageBox.Show(TagContainer.Tags["ERROR-ILLEGAL_AALRP_CODE"], TagContainer.Tags["ERROR-ILLEGAL_VALUE"], MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				dataGridViewFunctionsAssistanceMenuItems.Rows[row].Cells[1].Value = val;
			}

			// Stores the menu text of grid row r under key r+1.
			if (col == 3)
			{
				// Row 0 is always accepted; any other row only when the row before it already has
				// text (key r), which keeps the texts packed from key 1.
				if (row == 0 || device.assistancemenutexts.ContainsKey((uint)row))
				{
					string val = (string)dataGridViewFunctionsAssistanceMenuItems.Rows[row].Cells[3].Value;
					// A null cell removes that key, if present, instead of storing an empty text.
					if (val == null)
					{
						if (device.assistancemenutexts.ContainsKey((uint)row + 1))
						{
							device.assistancemenutexts.Remove((uint)row + 1);
						}
					}
					else
					{
						device.assistancemenutexts[(uint)row + 1] = (string)dataGridViewFunctionsAssistanceMenuItems.Rows[row].Cells[3].Value;
					}
				}
				else
				{
					// A text typed after an empty row is cleared again, and the user is told that
					// empty rows are not allowed.
					dataGridViewFunctionsAssistanceMenuItems.Rows[row].Cells[3].Value = "";
					MessageBox.Show(TagContainer.Tags["ERROR-EMPTY_ROWS"]);
				}
			}
		}
		/// <summary>
		/// Index 1 turns sending reset alarms on and enables that section. Any other index disables
		/// every reset control.
		/// </summary>
		void comboBoxFunctionsSendResetalarm_SelectedIndexChanged(object sender, EventArgs e)
		{
			device.sendResetAlarms=(uint)((ComboBox)sender).SelectedIndex;
			if(device.sendResetAlarms == 1)
			{
				comboBoxFunctionsResetCodeToSend.Enabled = true;
				checkBoxFunctionsResetAutoRadioCode.Enabled = true;
				comboBoxFunctionsEraseAlarmAfterReset.Enabled = true;

				// The manual reset code box is enabled only when the automatic checkbox is off.
				if (checkBoxFunctionsResetAutoRadioCode.Checked == false)
				{
					unsignedTextboxFunctionsResetAlarmcode.Enabled = true;
				}
			}
			else//disable reset UI section
			{
				comboBoxFunctionsResetCodeToSend.Enabled = false;
				checkBoxFunctionsResetAutoRadioCode.Enabled = false;
				unsignedTextboxFunctionsResetAlarmcode.Enabled = false;
				comboBoxFunctionsEraseAlarmAfterReset.Enabled = false;
			}
		}
		void comboBoxFunctionsResetCodeToSend_SelectedIndexChanged(object sender, EventArgs e)
		{
			device.resetAlarmMode = (uint)((ComboBox)sender).SelectedIndex;
		}
		/// <summary>
		/// Handles the reset alarm code the same way as the assistance code, but in slot 1 and with
		/// only the text box to update.
		/// </summary>
		void checkBoxFunctionsResetAutoRadioCode_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxFunctionsResetAutoRadioCode.Checked)
			{
				string rc;
				if (device.serialNbr > 0)
				{
					if (device.transmissionProtocol == Constants.RADIO_PROTOCOL_AALRP)
					{
						rc = device.getAalrpCode().ToString("X10");
					}
					else
					{
						rc = device.getRadioCode().ToString("X4");
					}
				}
				else
				{
					rc = "";
				}
				unsignedTextboxFunctionsResetAlarmcode.Text = rc;
				unsignedTextboxFunctionsResetAlarmcode.Enabled = false;
				// Automatic mode zeroes the stored reset code.
				device.genericRadioCodes[1] = 0;
			}
			else
			{
				// When switching to manual, the stored code fills the box only if it is empty, and
				// focus moves there for typing.
				string rc = device.genericRadioCodes[1].ToString("X10");
				if (unsignedTextboxFunctionsResetAlarmcode.Text.Length == 0)
				{
					unsignedTextboxFunctionsResetAlarmcode.Text = rc;
				}
				unsignedTextboxFunctionsResetAlarmcode.Enabled = true;
				unsignedTextboxFunctionsResetAlarmcode.Focus();
			}
		}
		void comboBoxFunctionsEraseAlarmAfterReset_SelectedIndexChanged(object sender, EventArgs e)
		{
			device.receiveResetAlarms = (uint)((ComboBox)sender).SelectedIndex;
		}
		/// <summary>
		/// Index 1 enables the retransmission section, with the manual code box enabled only when
		/// automatic mode is off. Any other index disables the whole section.
		/// </summary>
		void comboBoxFunctionsSendRetransmissions_SelectedIndexChanged(object sender, EventArgs e)
		{
			device.sendRetransmissions = (uint)((ComboBox)sender).SelectedIndex;
			if(device.sendRetransmissions == 1)
			{
				unsignedTextboxFunctionsRetransmissionDelay.Enabled = true;
				comboBoxFunctionsRetransmissionCodeToSend.Enabled = true;
				checkBoxFunctionsRetransmitAutoRadioCode.Enabled = true;
				comboBoxFunctionsRetransmissionAlarmtype.Enabled = true;
				if (checkBoxFunctionsRetransmitAutoRadioCode.Checked == false)
				{
					unsignedTextboxFunctionsRetransmissionAlarmcode.Enabled = true;
				}
			}
			else//disable retransmission UI section
			{
				unsignedTextboxFunctionsRetransmissionDelay.Enabled = false;
				comboBoxFunctionsRetransmissionCodeToSend.Enabled = false;
				checkBoxFunctionsRetransmitAutoRadioCode.Enabled = false;
				unsignedTextboxFunctionsRetransmissionAlarmcode.Enabled = false;
				comboBoxFunctionsRetransmissionAlarmtype.Enabled = false;
			}
		}
		/// <summary>
		/// Mode 0 forces the retransmission alarm type to its first entry and locks it. When the
		/// index changes, that dropdown's handler stores 0 in slot 2.
		/// </summary>
		void comboBoxFunctionsRetransmissionCodeToSend_SelectedIndexChanged(object sender, EventArgs e)
		{
			device.retransmissionMode = (uint)((ComboBox)sender).SelectedIndex;
			if (device.retransmissionMode == 0)
			{
				comboBoxFunctionsRetransmissionAlarmtype.SelectedIndex = 0;
				comboBoxFunctionsRetransmissionAlarmtype.Enabled = false;
			}
			else
			{
				comboBoxFunctionsRetransmissionAlarmtype.Enabled = true;
			}
		}
		/// <summary>
		/// Handles the retransmission code like the reset code, but in slot 2.
		/// </summary>
		void checkBoxFunctionsRetransmitAutoRadioCode_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxFunctionsRetransmitAutoRadioCode.Checked)
			{
				string rc;
				if (device.serialNbr > 0)
				{
					if (device.transmissionProtocol == Constants.RADIO_PROTOCOL_AALRP)
					{
						rc = device.getAalrpCode().ToString("X10");
					}
					else
					{
						rc = device.getRadioCode().ToString("X4");
					}
				}
				else
				{
					rc = "";
				}
				unsignedTextboxFunctionsRetransmissionAlarmcode.Text = rc;
				unsignedTextboxFunctionsRetransmissionAlarmcode.Enabled = false;
				device.genericRadioCodes[2] = 0;
			}
			else
			{
				string rc = device.genericRadioCodes[2].ToString("X10");
				if (unsignedTextboxFunctionsRetransmissionAlarmcode.Text.Length == 0)
				{
					unsignedTextboxFunctionsRetransmissionAlarmcode.Text = rc;
				}
				unsignedTextboxFunctionsRetransmissionAlarmcode.Enabled = true;
				unsignedTextboxFunctionsRetransmissionAlarmcode.Focus();
			}
		}
		/// <summary>
		/// Slot 2 is shared with the retransmission radio code, which lives in
		/// genericRadioCodes[2].
		/// </summary>
		void comboBoxFunctionsRetransmissionAlarmtype_SelectedIndexChanged(object sender, EventArgs e)
		{
			device.genericAlarmTypes[2] = (uint)((ComboBox)sender).SelectedIndex;
		}
		#endregion
        #region tab radio
		/// <summary>
		/// Maps a dropdown index 0-16 to a frequency band constant. An index outside that range
		/// leaves the stored band unchanged.
		/// </summary>
		void comboBoxRadioFrequencyBand_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (((ComboBox)sender).SelectedIndex)
			{
				case 0: device.frequencyBand = Constants.FREQUENCY_866_2;break;
				case 1: device.frequencyBand = Constants.FREQUENCY_866_4;break;
				case 2: device.frequencyBand = Constants.FREQUENCY_866_2_866_4;break;
				case 3: device.frequencyBand = Constants.FREQUENCY_868_2;break;
				case 4: device.frequencyBand = Constants.FREQUENCY_868_4;break;
				case 5: device.frequencyBand = Constants.FREQUENCY_868_2_868_4;break;
				case 6: device.frequencyBand = Constants.FREQUENCY_868_7;break;
				case 7: device.frequencyBand = Constants.FREQUENCY_869_2;break;
				case 8: device.frequencyBand = Constants.FREQUENCY_869_4;break;
				case 9: device.frequencyBand = Constants.FREQUENCY_869_2_869_4;break;
				case 10: device.frequencyBand = Constants.FREQUENCY_906_2;break;
				case 11: device.frequencyBand = Constants.FREQUENCY_906_4;break;
				case 12: device.frequencyBand = Constants.FREQUENCY_906_2_906_4;break;
				case 13: device.frequencyBand = Constants.FREQUENCY_916_2;break;
				case 14: device.frequencyBand = Constants.FREQUENCY_921_2;break;
				case 15: device.frequencyBand = Constants.FREQUENCY_921_4;break;
				case 16: device.frequencyBand = Constants.FREQUENCY_921_2_921_4;break;
			}
		}
		void comboBoxRadioReceiveMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			device.receiveAllMode = (uint)((ComboBox)sender).SelectedIndex;
		}
		void comboBoxRadioConfiguration_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The stored value is inverted from the index: entry 0 stores 1 and entry 1 stores 0.
			device.ackRadioCodes = (uint)(1-((ComboBox)sender).SelectedIndex);
		}
        #endregion
		/// <summary>
		/// Refreshes every automatically derived radio code after the device's protocol or serial
		/// number changes, so the codes take the new format.
		/// </summary>
		void updateAutoRadioCodesForNewProtocol()
        {
			string rc = "";
			if (device.serialNbr != 0)
			{
				if (device.transmissionProtocol == Constants.RADIO_PROTOCOL_AALRP)
				{
					rc = device.getAalrpCode().ToString("X10");
				}
				else
				{
					rc = device.getRadioCode().ToString("X4");
				}
			}
			if (checkBoxFunctionsAssistanceAutoRadioCode.Checked)
            {
				// Toggling the checkbox off and on runs its handler twice. The second run rebuilds
				// the text box, grid row 0 and slot 0 from the new protocol.
				checkBoxFunctionsAssistanceAutoRadioCode.Checked = false;
				checkBoxFunctionsAssistanceAutoRadioCode.Checked = true;
            }
			// The reset and retransmission boxes are rewritten directly, and their stored slots
			// stay at the zero set when automatic mode was chosen.
			if (checkBoxFunctionsResetAutoRadioCode.Checked)
			{
				unsignedTextboxFunctionsResetAlarmcode.Text = rc;
			}
			if (checkBoxFunctionsRetransmitAutoRadioCode.Checked)
			{
				unsignedTextboxFunctionsRetransmissionAlarmcode.Text = rc;
			}
			// Walks all six assistance menu rows. Rows with automatic mode ticked get the code
			// computed above, but only when a serial number is set.
			for (int i = 0; i != 6; i++)
            {
                if ((bool)dataGridViewFunctionsAssistanceMenuItems.Rows[i].Cells[0].Value)
                {
                    // Either protocol writes the same rc string, which already carries the
                    // 10-digit or 4-digit format.
                    if (device.serialNbr != 0)
                    {
						if (device.transmissionProtocol == Constants.RADIO_PROTOCOL_AALRP)
                        {
							dataGridViewFunctionsAssistanceMenuItems.Rows[i].Cells[1].Value = rc;
						}
						else
						{
							dataGridViewFunctionsAssistanceMenuItems.Rows[i].Cells[1].Value = rc;
						}
					}
                }
            }
        }
	}
}
