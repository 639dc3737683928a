/*
 * Event handlers on the main form copy the radio protocol, RFID options and zone choices from
 * controls into the shared device object, and refreshString rebuilds grid rows and combo lists
 * from it. The protocol handlers keep reception compatible with transmission. NRTP transmission
 * forces NRTP reception. AALRP choices fall back to NRTP with a warning when the device lacks
 * AALRP support or transmission is NRTP. A fallback sets the combo's SelectedIndex from inside its
 * own handler, which re-enters the handler with index 0 and stores NRTP again.
 */
using System;
using System.Windows.Forms;
using TREX_2G_Programmer.Core;

namespace TREX_2G_Programmer
{
    public partial class MainForm : System.Windows.Forms.Form
    {
		private void comboBoxTransmissionProtocol_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 selects NRTP and index 1 selects AALRP; any other index changes nothing.
			switch (((ComboBox)sender).SelectedIndex)
			{
				case 0:
					device.transmissionProtocol = Constants.RADIO_PROTOCOL_NRTP;

					// NRTP transmission cannot pair with AALRP or combined reception, so reception
					// is reset to NRTP before the user is told.
					if (device.receptionProtocol != Constants.RADIO_PROTOCOL_NRTP)
					{
						comboBoxReceptionProtocol.SelectedIndex = 0;
						device.receptionProtocol = Constants.RADIO_PROTOCOL_NRTP;
						MessageBox.Show(Texts.TagContainer.Tags["RADIO-FORCE-NRTP-RECEPTION"].Trim(), Texts.TagContainer.Tags["FIRMWARE-WARNING-CAPTION"],MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

					updateAutoRadioCodesForNewProtocol();
					break;
				case 1:
					if (device.aalrpSupported())
					{
						device.transmissionProtocol = Constants.RADIO_PROTOCOL_AALRP;
					}
					else
					{
						device.transmissionProtocol = Constants.RADIO_PROTOCOL_NRTP;
						// Moving from index 1 to 0 re-enters this handler through case 0, which
						// runs the reception check and the code update. After that returns, the
						// update on the following lines runs a second time.
						comboBoxTransmissionProtocol.SelectedIndex = 0;
						MessageBox.Show(Texts.TagContainer.Tags["RADIO-NO-AALRP-SUPPORT"].Trim(), Texts.TagContainer.Tags["FIRMWARE-WARNING-CAPTION"], MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

					updateAutoRadioCodesForNewProtocol();
					break;
			}
		}

		private void comboBoxReceptionProtocol_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (((ComboBox)sender).SelectedIndex)
			{
				case 0:
					device.receptionProtocol = Constants.RADIO_PROTOCOL_NRTP;
					break;
				case 1:
					if (device.transmissionProtocol != Constants.RADIO_PROTOCOL_NRTP) // AALRP reception needs AALRP transmission
					{
						if (device.aalrpSupported())
						{
							device.receptionProtocol = Constants.RADIO_PROTOCOL_AALRP;
						}
						else // AALRP not supported
						{
							comboBoxReceptionProtocol.SelectedIndex = 0;
							device.receptionProtocol = Constants.RADIO_PROTOCOL_NRTP;
							MessageBox.Show(Texts.TagContainer.Tags["RADIO-NO-AALRP-SUPPORT"].Trim(), Texts.TagContainer.Tags["FIRMWARE-WARNING-CAPTION"], MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
					else // NRTP transmission with AALRP reception
					{
						comboBoxReceptionProtocol.SelectedIndex = 0;
						device.receptionProtocol = Constants.RADIO_PROTOCOL_NRTP;
						MessageBox.Show(Texts.TagContainer.Tags["RADIO-INCOMPATIBLE-TRANSMISSION-PROTOCOL"].Trim(), Texts.TagContainer.Tags["FIRMWARE-WARNING-CAPTION"], MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					break;
				// Index 2 stores combined NRTP and AALRP reception, under the same two conditions
				// as index 1.
				case 2:
					if (device.transmissionProtocol != Constants.RADIO_PROTOCOL_NRTP) // AALRP reception needs AALRP transmission
					{
						if (device.aalrpSupported())
						{
							device.receptionProtocol = Constants.RADIO_PROTOCOL_NRTP_AALRP;
						}
						else // AALRP not supported
						{
							comboBoxReceptionProtocol.SelectedIndex = 0;
							device.receptionProtocol = Constants.RADIO_PROTOCOL_NRTP;
							MessageBox.Show(Texts.TagContainer.Tags["RADIO-NO-AALRP-SUPPORT"].Trim(), Texts.TagContainer.Tags["FIRMWARE-WARNING-CAPTION"], MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
					else
					{
						comboBoxReceptionProtocol.SelectedIndex = 0;
						device.receptionProtocol = Constants.RADIO_PROTOCOL_NRTP;
						MessageBox.Show(Texts.TagContainer.Tags["RADIO-INCOMPATIBLE-TRANSMISSION-PROTOCOL"].Trim(), Texts.TagContainer.Tags["FIRMWARE-WARNING-CAPTION"], MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					break;
			}
		}

		private void checkBoxRFIDEnabled_CheckedChanged(object sender, EventArgs e)
		{
			// When RFID is off, every code box, zone box, timeout box and the extended-message
			// option is disabled together.
			foreach (UnsignedTextbox bx in rfidCodeBoxes)
			{
				bx.Enabled = checkBoxRFIDEnabled.Checked;
			}

			foreach (CheckBox bx in rfidZoneBoxes)
			{
				bx.Enabled = checkBoxRFIDEnabled.Checked;
			}

			unsignedTextboxRFIDInactivityAfterRx.Enabled = checkBoxRFIDEnabled.Checked;
			unsignedTextboxRFIDRadioInactivityAfterTx.Enabled = checkBoxRFIDEnabled.Checked;
			checkBoxRFIDTxExtended.Enabled = checkBoxRFIDEnabled.Checked;

			// The device stores flags as 1 or 0 rather than as booleans.
			device.rfidRxEnabled = (uint)(checkBoxRFIDEnabled.Checked ? 1 : 0);
		}

		private void checkBoxRFIDTxExtended_CheckedChanged(object sender, EventArgs e)
		{
			device.rfidExtendedMessages = (uint)(checkBoxRFIDTxExtended.Checked ? 1 : 0);
		}

		private void checkBoxRFIDIgnorePersonnelPositions_CheckedChanged(object sender, System.EventArgs e)
		{
			device.rfidIgnorePersonnelPositions = (uint)(checkBoxRFIDIgnorePersonnelPositions.Checked ? 1 : 0);
		}
		
		private void checkBoxRFIDZone_CheckedChanged(object sender, EventArgs e)
		{
			// Each box shifts the mask right one bit and then sets bit 15 if checked, so the first
			// box ends highest-shifted. With 16 boxes, box k (from 0) lands on bit k. With 4
			// boxes, the first lands on bit 12 and the last on bit 15. Bits above 15 are never
			// set.
			uint zones = 0;

			foreach (CheckBox bx in rfidZoneBoxes)
			{
				zones >>= 1;

				zones |= (uint)(bx.Checked ? (1 << 15) : 0);
			}

			device.rfidZones = zones;
		}

		private void refreshStrings()
		{
			int i;
			string[] strings;

			// Grid rows are indexed from 0, but the row generators take numbers from 1. Each grid
			// must already hold at least the maximum number of rows.
			for (uint j = 0; j < Constants.MAX_NBR_TRANSMITTERS; j++)
			{
				dataGridViewTransmitters.Rows[(int)j].SetValues(fmt.generateTransmitterRow(j + 1));
			}

			for (uint j = 0; j < Constants.MAX_NBR_POSITIONS; j++)
			{
				dataGridViewPositions.Rows[(int)j].SetValues(fmt.generatePositionRow(j + 1));
			}

			// The selection is read before Clear because clearing the items drops it. Math.Min
			// keeps it inside the new list: a missing selection (-1) stays -1, and an empty list
			// gives -1.
			i = comboBoxTransmitterIdentification.SelectedIndex;
			comboBoxTransmitterIdentification.Items.Clear();
			strings = new string[device.identifications.Count];
			device.identifications.Values.CopyTo(strings, 0);
			comboBoxTransmitterIdentification.Items.AddRange(strings);
			comboBoxTransmitterIdentification.SelectedIndex = Math.Min(i, comboBoxTransmitterIdentification.Items.Count - 1);

			i = comboBoxTransmitterEquipment.SelectedIndex;
			comboBoxTransmitterEquipment.Items.Clear();
			strings = new string[device.equipmenttexts.Count];
			device.equipmenttexts.Values.CopyTo(strings, 0);
			comboBoxTransmitterEquipment.Items.AddRange(strings);
			comboBoxTransmitterEquipment.SelectedIndex = Math.Min(i, comboBoxTransmitterEquipment.Items.Count - 1);

			// The position combo is filled from the same identification texts as the transmitter
			// combo, so the two lists hold the same entries.
			i = comboBoxPositionIdentification.SelectedIndex;
			comboBoxPositionIdentification.Items.Clear();
			strings = new string[device.identifications.Count];
			device.identifications.Values.CopyTo(strings, 0);
			comboBoxPositionIdentification.Items.AddRange(strings);
			comboBoxPositionIdentification.SelectedIndex = Math.Min(i, comboBoxPositionIdentification.Items.Count - 1);
		}

		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit dispose. The base form is
			// disposed in both cases.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
