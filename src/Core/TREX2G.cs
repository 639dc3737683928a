/*
 * Keeps a TREX-2G unit's whole configuration in public fields that callers read and write
 * directly. Transmitters, positions, equipments and alarm types sit in dictionaries keyed by
 * private counters, so items should be added through the add methods rather than inserted by hand.
 * The constructor allocates every collection and then calls newConfiguration, which clears the
 * dictionaries and sets each counter to 1. Radio and AALRP codes are derived on demand from
 * serialNbr and the product fields. The set methods take ulong values, and all of them except
 * setResetAlarmcode and setRetransmissionAlarmcode cast the value down to uint.
 */
using System;
using System.Collections.Generic;
using TREX_2G_Programmer.Datatypes;

namespace TREX_2G_Programmer.Core
{
	/* Class containing all configuration parameters for the TREX-2G.
	 * Loaded from .Trex2g files or configured directly through the UI
	 */ 
	class TREX2G
	{
		// The dictionaries for transmitters, equipments, alarmtypes and positions
		public Dictionary<UInt32, Transmitter> transmitters;
		public Dictionary<UInt32, Position> positions;
		public Dictionary<UInt32, Equipment> equipments;
		public Dictionary<UInt32, AlarmType> alarmtypes;

		// Global parameters
		public UInt32  firmwareType, compatibilityVersion, subVersion; // 3x2 bytes
		public Int32   radioCalibration;
		public UInt32  radioPowerSaveMode;
		public UInt32  serialNbr, productNbr, manufacturerAndYear, siteAndWeek, aalrpProductType; // 4 bytes
		public UInt32  batteryLowThreshold, batteryShutOffThreshold, batteryEmptyThreshold, lcdContrast, frequencyBand, receiveAllMode, ackRadioCodes; // 7 bytes
		public UInt32  nbrShortTx, nbrLongTx, inhibitTime; // 3 bytes
		public UInt32  transmissionProtocol, receptionProtocol; // 2 bytes
		public string  unitName; // 17 bytes
		public UInt32  dateFormat, password, logMode;
		public UInt32  assistanceButtonDelay;
		public UInt32  sendResetAlarms, resetAlarmMode, receiveResetAlarms, sendRetransmissions, retransmissionDelay, retransmissionMode;
		public UInt32  okButtonDelay, arrowHoldTime, arrowRepeatInterval;
		public UInt32  assistanceMenuEnabled;
		/// <summary>
		/// Eight entries; setResetAlarmcode writes index 1 and setRetransmissionAlarmcode writes
		/// index 2, keeping the full 64-bit value.
		/// </summary>
		public UInt64[]   genericRadioCodes;
		public UInt32[]   genericAlarmTypes;
		public UInt32  rfidRxEnabled, rfidInactivityPeriod, rfidRadioInactivityPeriod, rfidExtendedMessages, rfidIgnorePersonnelPositions, rfidZones;
		/// <summary>
		/// Eight entries filled by setRFIDDposCode1 to setRFIDDposCode8, where the number in the
		/// method name minus one is the index.
		/// </summary>
		public UInt32[]   rfidCodes;
		public UInt32  vibrationEnabled, lightMode, autoLightDuration, globalSoundLevel, batteryWarningInterval;
		public UInt32  ledFlashTotal, ledFlashDuration, ledFlashInterval;
		public UInt32  vibrationDuration, vibrationInterval, vibrationCount;
		/// <summary>
		/// Exactly three entries are created by the constructor, and the signal type setters
		/// address indices 0 to 2, so the array must not be replaced with a shorter one.
		/// </summary>
		public SignalType[] signalTypes; // of size 3

		// Relevant texts
		public Dictionary<UInt32, string> identifications;
		public Dictionary<UInt32, string> equipmenttexts;
		public Dictionary<UInt32, string> alarmtypetexts;
		public Dictionary<UInt32, string> assistancemenutexts;

		// Read-only areas
		public byte[] readonly_area;
		public byte[] readonly_area2;

		// Counters
		private UInt32 latestTransmitter;
		/// <summary>
		/// Next key for each add method, used and then post-incremented, so after a reset the first
		/// item gets key 1 and the next gets key 2.
		/// </summary>
		private UInt32 latestPosition;
		private UInt32 latestEquipment;
		private UInt32 latestAlarmtype;

		/* Constructor
		 */
		public TREX2G()
		{
			transmitters   = new Dictionary<uint, Transmitter>();
			positions      = new Dictionary<uint, Position>();
			equipments     = new Dictionary<uint, Equipment>();
			alarmtypes     = new Dictionary<uint, AlarmType>();

			identifications     = new Dictionary<uint, string>();
			equipmenttexts      = new Dictionary<uint, string>();
			alarmtypetexts      = new Dictionary<uint, string>();
			assistancemenutexts = new Dictionary<uint, string>();

			genericRadioCodes   = new UInt64[8];
			genericAlarmTypes   = new UInt32[8];
			rfidCodes           = new UInt32[8];

			signalTypes    = new SignalType[3];
			signalTypes[0] = new SignalType();
			signalTypes[1] = new SignalType();
			signalTypes[2] = new SignalType();

			// Both read-only areas are 16 bytes.
			readonly_area  = new byte[0x10];
			readonly_area2 = new byte[0x10];

			// Must come after the allocations above, because newConfiguration calls Clear on the
			// dictionaries.
			newConfiguration(false);
		}

		/* Resets all values to default. Preserves S/N if peripheralsOnly is true
		 */
		public void newConfiguration(Boolean peripheralsOnly)
		{
			transmitters.Clear();
			positions.Clear();
			equipments.Clear();
			alarmtypes.Clear();

			// The counters are reset together with the Clear calls; otherwise later adds would
			// start at stale keys, leaving gaps in the numbering.
			latestTransmitter = 1;
			latestPosition = 1;
			latestEquipment = 1;
			latestAlarmtype = 1;

			identifications.Clear();
			equipmenttexts.Clear();
			alarmtypetexts.Clear();
			assistancemenutexts.Clear();

			// Among the scalar fields, only serialNbr is written here; every other global
			// parameter keeps its current value in both modes.
			if (peripheralsOnly)
				return;

			serialNbr = 0x00;
		}

		/// <summary>
		/// A null argument is replaced by an all-zero Transmitter. Dictionary.Add throws if the
		/// counter's key is already present, which can only happen if a caller inserted into the
		/// public dictionary directly.
		/// </summary>
		public void addTransmitter(Transmitter t)
		{
			if (t == null)
				t = new Transmitter(0, 0, 0, 0);

			transmitters.Add(latestTransmitter++, t);
		}

		public void addPosition(Position p)
		{
			if (p == null) 
				p = new Position(0, 0, 0);

			positions.Add(latestPosition++, p);
		}

		public void addEquipment(Equipment e)
		{
			if (e == null)
				e = new Equipment(0, 0);

			equipments.Add(latestEquipment++, e);
		}

		public void addAlarmtype(AlarmType at)
		{
			if (at == null) 
				at = new AlarmType(0, 0, 0, 0);

			alarmtypes.Add(latestAlarmtype++, at);
		}

		/// <summary>
		/// Packs the lowest four decimal digits of serialNbr into one nibble each. For example,
		/// 12345 gives digits 5, 4, 3 and 2, so the result is 0x2345.
		/// </summary>
		public UInt32 getRadioCode()
		{
			UInt32 sval = serialNbr;
			
			UInt32 code = (sval % 10); sval /= 10;
			code |= (sval % 10) << 4; sval /= 10;
			code |= (sval % 10) << 8; sval /= 10;
			code |= (sval % 10) << 12;

			// Reached when the last four digits are all zero, such as serialNbr 0 or 10000.
			if (code == 0)
				code =  0xA000; // Same as 0xD000

			return code;
		}

		/// <summary>
		/// Places aalrpProductType from bit 32 up, manufacturerAndYear at bit 24 and siteAndWeek at
		/// bit 16. The two serialNbr terms together equal serialNbr &amp; 0xFFFF. With product 1,
		/// manufacturer 2, site 3 and serial 0x1234, the result is 0x102031234. The upper fields
		/// are not masked, so values above 0xFF overlap the field above them.
		/// </summary>
		public UInt64 getAalrpCode()
		{
			return ( 0x00000000
				| ((UInt64)aalrpProductType << 32)
				| ((UInt64)manufacturerAndYear << 24)
				| ((UInt64)siteAndWeek << 16)
				| (((UInt64)serialNbr >> 8) & 0xFF) << 8
				| ((UInt64)serialNbr & 0xFF)
			);
		}

		/// <summary>
		/// A serial number of zero is always accepted; any other serial number depends on
		/// Util.supportsAalrp for the stored versions.
		/// </summary>
		public Boolean aalrpSupported()
		{
			Boolean supported = true;

			// If the compatibilityVersion and subVersion doesn't support AALRP, sns not allowed except for 0.
			if (serialNbr != 0x00 && !Util.supportsAalrp(compatibilityVersion, subVersion))
				supported = false;

			return supported;
		}

		// Set properties for signal types
		public void setSignaltype1PrimaryInterval(ulong val)   { signalTypes[0].primaryInterval = (uint)val; }
		/// <summary>
		/// The cast keeps only the low 32 bits of val.
		/// </summary>
		public void setSignaltype2PrimaryInterval(ulong val)   { signalTypes[1].primaryInterval = (uint)val; }
		public void setSignaltype3PrimaryInterval(ulong val)   { signalTypes[2].primaryInterval = (uint)val; }
		public void setSignaltype1PrimaryCount(ulong val)      { signalTypes[0].primaryCount = (uint)val; }
		public void setSignaltype2PrimaryCount(ulong val)      { signalTypes[1].primaryCount = (uint)val; }
		public void setSignaltype3PrimaryCount(ulong val)      { signalTypes[2].primaryCount = (uint)val; }
		public void setSignaltype1SecondaryInterval(ulong val) { signalTypes[0].secondaryInterval = (uint)val; }
		public void setSignaltype2SecondaryInterval(ulong val) { signalTypes[1].secondaryInterval = (uint)val; }
		public void setSignaltype3SecondaryInterval(ulong val) { signalTypes[2].secondaryInterval = (uint)val; }
		public void setSignaltype1SecondaryCount(ulong val)    { signalTypes[0].secondaryCount = (uint)val; }
		public void setSignaltype2SecondaryCount(ulong val)    { signalTypes[1].secondaryCount = (uint)val; }
		public void setSignaltype3SecondaryCount(ulong val)    { signalTypes[2].secondaryCount = (uint)val; }

		// Set properties for general parameters
		public void setBatteryWarningInterval(ulong val)      { batteryWarningInterval = (uint)val; }
		public void setPassword(ulong val)                    { password = (uint)val; }
		public void setResetAlarmcode(ulong val)              { genericRadioCodes[1] = val; }
		/// <summary>
		/// Converts minutes to seconds, so 5 becomes 300.
		/// </summary>
		public void setRetransmissionDelay(ulong val)
		{
			retransmissionDelay = (uint)val * 60; // router supplied an 18-bit word representing minutes since TREX uses Seconds
			// TREX requires a minimum retransmission delay of 1s so fix it to that if the user is setting it to 0
			if (val == 0)
				retransmissionDelay = 1;
		}
		public void setRetransmissionAlarmcode(ulong val)     { genericRadioCodes[2] = val; }
		public void setNbrShortTransmissions(ulong val)       { nbrShortTx = (uint)val; }
		public void setNbrLongTransmissions(ulong val)        { nbrLongTx = (uint)val; }
		public void setInhibitTime(ulong val)                 { inhibitTime = (uint)val; }
		public void setRFIDInactivity(ulong val)              { rfidInactivityPeriod = (uint)val; }
		public void setRFIDRadioInactivity(ulong val)         { rfidRadioInactivityPeriod = (uint)val; }
		public void setRFIDDposCode1(ulong val)               { rfidCodes[0] = (uint)val; }
		public void setRFIDDposCode2(ulong val)               { rfidCodes[1] = (uint)val; }
		public void setRFIDDposCode3(ulong val)               { rfidCodes[2] = (uint)val; }
		public void setRFIDDposCode4(ulong val)               { rfidCodes[3] = (uint)val; }
		public void setRFIDDposCode5(ulong val)               { rfidCodes[4] = (uint)val; }
		public void setRFIDDposCode6(ulong val)               { rfidCodes[5] = (uint)val; }
		public void setRFIDDposCode7(ulong val)               { rfidCodes[6] = (uint)val; }
		public void setRFIDDposCode8(ulong val)               { rfidCodes[7] = (uint)val; }
	}
}
