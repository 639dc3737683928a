/*
 * Holds the numeric layout of the unit's parameter memory and its related codes. Most entries are
 * offsets relative to PARAMETERS_BASE_ADDR (0x2000), and the others are codes stored in those
 * parameters, table size limits, scratch file names, the external flash window and a separate
 * TREX1G_* address table. getParamAddr is the class's only method: it turns an offset into an
 * absolute unit address. These numbers line up with Programming: its READONLY1_START 0x3400 and
 * READONLY2_START 0x3470 are getParamAddr(PARAMETERS_READONLY_START) and
 * getParamAddr(PARAMETERS_READONLY2_START). If either side changes, the other has to change with
 * it.
 */
using System;

namespace TREX_2G_Programmer.Core
{
    class Constants
    {
        /// <summary>
        /// Three consecutive product codes, 32 to 34, one per product variant named here.
        /// </summary>
        public const UInt32 PRODUCT_TREX2G = 32;
        public const UInt32 PRODUCT_HOME2G = 33;
        public const UInt32 PRODUCT_DTREX2G = 34;
        /// <summary>
        /// A single number, 2, for the highest compatibility version named as supported. The TREX1G
        /// table below has its own, much larger version value, 342.
        /// </summary>
        public const UInt32 TREX2G_HIGHEST_COMPATIBILITY_SUPPORTED = 2;
        

        /// <summary>
        /// These are bare file names with no directory, so callers must combine them with a folder.
        /// Programming uses its own literal scratch names under workDir, and its "tmp.bin" is the
        /// same string as TMP_BIN.
        /// </summary>
        public const string TMP_CONFIG = "tmpcfg.bin";
        public const string TMP_BIN = "tmp.bin";
        public const string TMP_OUT = "out.bin";
        public const string DEFAULT_CFG = "default.Trex2g";

        public const string TMP_CONFIG_LOW = "tmpcfg_low.bin";
        public const string TMP_CONFIG_HIGH = "tmpcfg_high.bin";

        /// <summary>
        /// Each limit is 255, the largest value one byte can hold. MIN_NBR_IDENTIFICATION_ROWS is
        /// defined from MAX_NBR_TRANSMITTERS, so raising that limit also raises the minimum row
        /// count.
        /// </summary>
        public const UInt32 MAX_NBR_TRANSMITTERS = 255;
        public const UInt32 MAX_NBR_POSITIONS = 255;
        public const UInt32 MAX_NBR_EQUIPMENTS = 255;
        public const UInt32 MAX_NBR_ALARMTYPES = 255;
       
        // Minimum number of id rows to keep in id list section
        public const UInt32 MIN_NBR_IDENTIFICATION_ROWS = MAX_NBR_TRANSMITTERS;

        // Parameters base address and proper id parameter
        public const UInt32 PARAMETERS_BASE_ADDR = 0x00002000;
        /// <summary>
        /// 64512 is 0xFC00, written in decimal unlike the hex offsets around it. With
        /// PARAMETERS_END_ADDR 65535 (0xFFFF), the high section covers the last 1024 offsets of the
        /// 64 KiB range.
        /// </summary>
        public const UInt32 PARAMETERS_HIGH_SECTION_BASE_ADDR = 64512;
        public const UInt32 PARAMETERS_END_ADDR = 65535;

        /// <summary>
        /// These are inclusive ranges of 16 offsets each: 0x1400..0x140F and 0x1470..0x147F.
        /// getParamAddr maps them to 0x3400 and 0x3470. The first range contains every offset from
        /// PARAM_PROGRAM_TYPE through PARAM_AALRP_PRODUCT_TYPE.
        /// </summary>
        public const UInt32 PARAMETERS_READONLY_START       = 0x00001400;
        public const UInt32 PARAMETERS_READONLY_END         = 0x0000140F;
        public const UInt32 PARAMETERS_READONLY2_START      = 0x00001470;
        public const UInt32 PARAMETERS_READONLY2_END        = 0x0000147F;

        /// <summary>
        /// The ID section starts at offset 0, the very start of the parameter block. Its
        /// continuation area at 0xDD00 lies below the high section start 0xFC00.
        /// </summary>
        public const UInt32 PARAM_ID = 0x0000;
        public const UInt32 PARAM_ID_CONTINUATION = 0xDD00;

        /// <summary>
        /// Section starts for positions, equipments and alarm types. The gap between consecutive
        /// starts is the room each section has before the next one begins: IDs 0x700, positions
        /// 0x600, equipments 0x300, and alarm types 0x400 up to the read-only block at 0x1400.
        /// </summary>
        public const UInt32 PARAM_POS                             = 0x0700;
        public const UInt32 PARAM_EQ                              = 0x0D00;
        public const UInt32 PARAM_ALARMTYPE                       = 0x1000;
        /// <summary>
        /// Three alarm type states, numbered 0 to 2.
        /// </summary>
        public const UInt32 ALARMTYPE_OFF                         = 0;
        public const UInt32 ALARMTYPE_ON                          = 1;
        public const UInt32 ALARMTYPE_RETRANSMIT                  = 2;

        /// <summary>
        /// These offsets lie inside the first read-only block. The gap to the next offset is the
        /// room a value has. For example, PARAM_SERIAL_NUMBER 0x1406 to PARAM_PRODUCT_NUMBER 0x1409
        /// is three bytes, the same three that Programming.writeSerialNbr patches at position 6 of
        /// its readonly-1 copy (0x3400 + 6 = 0x3406).
        /// </summary>
        public const UInt32 PARAM_PROGRAM_TYPE                    = 0x1400;
        public const UInt32 PARAM_PROG_COMPATIBILITY_VERSION      = 0x1401;
        public const UInt32 PARAM_PROG_SUB_VERSION                = 0x1402;
        public const UInt32 PARAM_RADIO_CALIBRATION               = 0x1403;
        public const UInt32 PARAM_RADIO_POWER_SAVE_MODE           = 0x1404;
        public const UInt32 PARAM_SERIAL_NUMBER                   = 0x1406;
        public const UInt32 PARAM_PRODUCT_NUMBER                  = 0x1409;
        public const UInt32 PARAM_MANUFACTURER_AND_YEAR           = 0x140B;
        public const UInt32 PARAM_SITE_AND_WEEK                   = 0x140C;
        public const UInt32 PARAM_AALRP_PRODUCT_TYPE              = 0x140D;

        /// <summary>
        /// Band codes run 0 to 19 in order of definition, not of frequency. Two-channel bands such
        /// as 869_2_869_4 (6) get a code of their own. The TREX1G table numbers the same 869 bands
        /// 0, 1 and 2, so a code cannot be copied between the two layouts unchanged.
        /// </summary>
        public const UInt32 FREQUENCY_426                         = 0;
        public const UInt32 FREQUENCY_433                         = 1;
        public const UInt32 FREQUENCY_868_7                       = 2;
        public const UInt32 FREQUENCY_869_2                       = 3;
        public const UInt32 FREQUENCY_869_4                       = 4;
        public const UInt32 FREQUENCY_906_2                       = 5;
        public const UInt32 FREQUENCY_869_2_869_4                 = 6;
        public const UInt32 FREQUENCY_869_0                       = 7;
        public const UInt32 FREQUENCY_868_2                       = 8;
        public const UInt32 FREQUENCY_916_2                       = 9;
        public const UInt32 FREQUENCY_868_4                       = 10;
        public const UInt32 FREQUENCY_868_2_868_4                 = 11;
        public const UInt32 FREQUENCY_906_4                       = 12;
        public const UInt32 FREQUENCY_906_2_906_4                 = 13;
        public const UInt32 FREQUENCY_866_2                       = 14;
        public const UInt32 FREQUENCY_866_4                       = 15;
        public const UInt32 FREQUENCY_866_2_866_4                 = 16;
        public const UInt32 FREQUENCY_921_2                       = 17;
        public const UInt32 FREQUENCY_921_4                       = 18;
        public const UInt32 FREQUENCY_921_2_921_4                 = 19;

        
        /// <summary>
        /// Protocol codes are 0, 2 and 3; no constant is defined for 1.
        /// </summary>
        public const UInt32 RADIO_PROTOCOL_NRTP                   = 0;
        public const UInt32 RADIO_PROTOCOL_AALRP                  = 2;
        public const UInt32 RADIO_PROTOCOL_NRTP_AALRP             = 3;
        

        /// <summary>
        /// The writable settings start at 0x1410, right after PARAMETERS_READONLY_END 0x140F. Most
        /// neighbouring offsets differ by one, and some differ by two.
        /// </summary>
        public const UInt32 PARAM_BATTERY_LOW_THRESHOLD           = 0x1410;
        public const UInt32 PARAM_SHUT_OFF_THRESHOLD              = 0x1412;
        public const UInt32 PARAM_EMPTY_THRESHOLD                 = 0x1414;
        public const UInt32 PARAM_LCD_CONTRAST                    = 0x1416;
        public const UInt32 PARAM_FREQUENCY_BAND                  = 0x1420;
        public const UInt32 PARAM_RECEIVE_ALL_MODE                = 0x1421;
        public const UInt32 PARAM_ACKNOWLEDGE_RADIO_CODES         = 0x1422;
        public const UInt32 PARAM_NO_OF_SHORT_TRANSMISSIONS       = 0x1423;
        public const UInt32 PARAM_NO_OF_LONG_TRANSMISSIONS        = 0x1424;
        public const UInt32 PARAM_TIME_TO_IGNORE_SAME_CODE        = 0x1425;
        public const UInt32 PARAM_RADIO_RECEPTION_PROTOCOL        = 0x1427;
        public const UInt32 PARAM_RADIO_TRANSMISSION_PROTOCOL     = 0x1428;
        public const UInt32 PARAM_DATE_FORMAT                     = 0x1430;
        public const UInt32 PARAM_PASSWORD                        = 0x1431;
        public const UInt32 PARAM_LOG_MODE                        = 0x1433;
        public const UInt32 PARAM_ASSISTANCE_BUTTON_DELAY         = 0x1434;
        public const UInt32 PARAM_RESET_ALARM_SEND                = 0x1435;
        public const UInt32 PARAM_RESET_ALARM_SAME_CODE           = 0x1436;
        public const UInt32 PARAM_RESET_ALARM_RECEIVE             = 0x1437;
        public const UInt32 PARAM_RETRANSMISSION_ON               = 0x1438;
        public const UInt32 PARAM_RETRANSMISSION_TIME             = 0x1439;
        public const UInt32 PARAM_RETRANSMISSION_SAME_CODE        = 0x143B;
        public const UInt32 PARAM_MENU_SECONDARY_OK_DELAY         = 0x143C;
        public const UInt32 PARAM_ARROW_HOLD_REPEAT_INITIAL       = 0x143D;
        public const UInt32 PARAM_ARROW_HOLD_REPEAT_PERIOD        = 0x143E;
        public const UInt32 PARAM_ASSISTANCE_MENU_ENABLED         = 0x143F;
        /// <summary>
        /// The assistance, reset-alarm and retransmission radio code entries lie between 0x1450 and
        /// 0x1459, below the second read-only block at 0x1470.
        /// </summary>
        public const UInt32 PARAM_ASSISTANCE_RADIO_CODE           = 0x1450;
        public const UInt32 PARAM_ASSISTANCE_ALARM_TYPE           = 0x1452;
        public const UInt32 PARAM_RESET_ALARM_RADIO_CODE          = 0x1453;
        public const UInt32 PARAM_RETRANSMISSION_RADIO_CODE       = 0x1456;
        public const UInt32 PARAM_RETRANSMISSION_ALARM_TYPE       = 0x1458;
        public const UInt32 PARAM_RADIOCODE_4                     = 0x1459;
        /// <summary>
        /// Unlike its neighbours, this offset sits in the upper part of the map, 0x18 (24) bytes
        /// below PARAM_ID_CONTINUATION at 0xDD00.
        /// </summary>
        public const UInt32 PARAM_ASSISTANCE_RADIO_CODE_CONT      = 0xDCE8;

        /// <summary>
        /// RFID receiver settings begin at 0x1480, directly after PARAMETERS_READONLY2_END 0x147F.
        /// </summary>
        public const UInt32 PARAM_RFID_RX_ENABLED                 = 0x1480;
        public const UInt32 PARAM_RFID_RX_WAIT_TIME               = 0x1481;
        public const UInt32 PARAM_RFID_RX_RADIO_INACTIVITY_AFTER_TRANSMIT = 0x1482;
        public const UInt32 PARAM_RFID_RX_EXTENDED_POS            = 0x1483;
        public const UInt32 PARAM_RFID_RX_IGNORE_PERSONNEL_POSITIONS = 0x1484;
        public const UInt32 PARAM_RFID_RX_ALARMZONES              = 0x1485;
        /// <summary>
        /// NBR_RFID_ALARMZONES and NBR_RFID_DPOS_CODES are entry counts, not offsets. Each belongs
        /// to the offset defined on the line before it.
        /// </summary>
        public const UInt32 NBR_RFID_ALARMZONES                   = 16;
        public const UInt32 PARAM_RFID_RX_DOOR_TABLE              = 0x1490;
        public const UInt32 NBR_RFID_DPOS_CODES                   = 8;

        public const UInt32 PARAM_UNIT_NAME                       = 0x14A0;
        /// <summary>
        /// This is a count of characters, 16, not an offset.
        /// </summary>
        public const UInt32 UNIT_NAME_MAXLEN                      = 16;

        public const UInt32 PARAM_VIBRATION                       = 0x1501;
        public const UInt32 PARAM_LIGHT_MODE                      = 0x1502;
        public const UInt32 PARAM_LED_ACTIVE_DURATION             = 0x1503;
        public const UInt32 PARAM_SOUND_LEVEL                     = 0x1505;
        public const UInt32 PARAM_BATTERY_WARNING_INTERVAL        = 0x1506;
        public const UInt32 PARAM_TOTAL_LED_FLASH_TIME            = 0x1507;
        public const UInt32 PARAM_LED_FLASH_DURATION              = 0x1509;
        public const UInt32 PARAM_LED_FLASH_INTERVAL              = 0x150A;
        public const UInt32 PARAM_VIBRATION_ON_DURATION           = 0x150B;
        public const UInt32 PARAM_VIBRATION_INTERVAL              = 0x150C;
        public const UInt32 PARAM_NBR_VIBRATIONS                  = 0x150D;

        /// <summary>
        /// There are three signal type records, 7 apart: 0x1510, 0x1517 and 0x151E. Adding one of
        /// the seven SIGNALTYPE_*_IDX values 0..6 to a start gives one field. For example, the type
        /// 2 primary interval is 0x1517 + 2 = 0x1519, or absolute 0x3519 through getParamAddr.
        /// SignalType has one field per index, in the same order.
        /// </summary>
        public const UInt32 PARAM_SIGNALTYPE1_START               = 0x1510;
        public const UInt32 PARAM_SIGNALTYPE2_START               = 0x1517;
        public const UInt32 PARAM_SIGNALTYPE3_START               = 0x151E;

        /// <summary>
        /// These are parallel arrays read with one shared index: index 1 gives duration 10,
        /// interval 20 and count 8. They are static arrays, not constants, so their contents can be
        /// changed at run time.
        /// </summary>
        public static UInt32[] VIBRATION_DURATIONS = { 5, 10, 40 };
        public static UInt32[] VIBRATION_INTERVALS = { 40, 20, 50 };
        public static UInt32[] VIBRATION_COUNTS = { 4, 8, 4 }; 

        public const UInt32 SIGNALTYPE_LEVEL_IDX                  = 0;
        public const UInt32 SIGNALTYPE_TYPE_IDX                   = 1;
        public const UInt32 SIGNALTYPE_PRIMARY_INTERVAL_IDX       = 2;
        public const UInt32 SIGNALTYPE_SECONDARY_INTERVAL_IDX     = 3;
        public const UInt32 SIGNALTYPE_NBR_PRIMARY_IDX            = 4;
        public const UInt32 SIGNALTYPE_NBR_SECONDARY_IDX          = 5;
        public const UInt32 SIGNALTYPE_OVERRIDE_SILENT_IDX        = 6;

        /// <summary>
        /// Four ordered alarm levels, 0 (off) to 3 (high).
        /// </summary>
        public const UInt32 ALARM_LEVEL_OFF                       = 0;
        public const UInt32 ALARM_LEVEL_LOW                       = 1;
        public const UInt32 ALARM_LEVEL_NORMAL                    = 2;
        public const UInt32 ALARM_LEVEL_HIGH                      = 3;

        /// <summary>
        /// Four pointer slots, two apart, from 0x1600 to 0x1606. PARAM_ID_TEXTS_POINTER_VALUE
        /// 0x1680 is a separate constant that lies above these slots.
        /// </summary>
        public const UInt32 PARAM_ID_TEXTS_POINTER                = 0x1600;
        public const UInt32 PARAM_EQUIPMENT_TEXTS_POINTER         = 0x1602;
        public const UInt32 PARAM_ALARMTYPE_TEXTS_POINTER         = 0x1604;
        public const UInt32 PARAM_ASSISTANCE_MENU_TEXTS_POINTER   = 0x1606;

        public const UInt32 PARAM_ID_TEXTS_POINTER_VALUE          = 0x1680;

        /// <summary>
        /// The external flash window starts at 0x30000000, the same value as
        /// Programming.EXTFLASH_BASEADDR where programExtflash writes. It is 0x00100000 = 1,048,576
        /// bytes long, so its last address is 0x300FFFFF.
        /// </summary>
        public const UInt32 EXTFLASH_BASE_ADDR                    = 0x30000000;
        public const UInt32 EXTFLASH_SIZE                         = 0x00100000;
        public const UInt32 EXTFLASH_VERSION                      = 0;

        /// <summary>
        /// Adds PARAMETERS_BASE_ADDR to an offset to get the address the unit uses. For example,
        /// PARAM_UNIT_NAME 0x14A0 becomes 0x34A0, and PARAMETERS_READONLY_START 0x1400 becomes
        /// 0x3400.
        /// </summary>
        public static UInt32 getParamAddr(UInt32 param)
        {
            return PARAMETERS_BASE_ADDR + param;
        }


        // T-Rex 1G addresses

        // values set/read in old Posman software.
        public const UInt32 TREX1G_MAX_NBR_TRANSMITTERS           = 64;
        public const UInt32 TREX1G_EQUIPMENTTYPE_POS              = 0xFF;

        public const UInt32 TREX1G_COMPATIBILITY_VERSION          = 342;  // VERPOS5

        /// <summary>
        /// These per-unit blocks are 128 apart (0, 128, 256, 384). With TREX1G_MAX_NBR_TRANSMITTERS
        /// = 64, that is two bytes per transmitter in each block.
        /// </summary>
        public const UInt32 TREX1G_UNIT_RADIO_IDS                 = 0;
        public const UInt32 TREX1G_UNIT_USER_NBRS                 = 128;
        public const UInt32 TREX1G_UNIT_TEXT_NBRS                 = 256;
        public const UInt32 TREX1G_UNIT_EQUIPMENT_NBRS            = 384;


        /// <summary>
        /// Each of the three TREX1G alarm types has six settings in one fixed order: level, signal,
        /// primary interval, primary count, secondary interval, total count. Type 1 uses 320..325,
        /// type 2 uses 356..361 and type 3 uses 362..367, so the type 2 and type 3 blocks are
        /// adjacent.
        /// </summary>
        public const UInt32 TREX1G_ALARM_LEVEL_TYPE1              = 320;
        public const UInt32 TREX1G_ALARM_LEVEL_TYPE2              = 356;
        public const UInt32 TREX1G_ALARM_LEVEL_TYPE3              = 362;

        public const UInt32 TREX1G_ALARM_SIGNAL_TYPE1             = 321;
        public const UInt32 TREX1G_ALARM_SIGNAL_TYPE2             = 357;
        public const UInt32 TREX1G_ALARM_SIGNAL_TYPE3             = 363;

        public const UInt32 TREX1G_BETWEEN_PRIMARY_TYPE1          = 322;
        public const UInt32 TREX1G_BETWEEN_PRIMARY_TYPE2          = 358;
        public const UInt32 TREX1G_BETWEEN_PRIMARY_TYPE3          = 364;

        public const UInt32 TREX1G_BETWEEN_SECONDARY_TYPE1        = 324;
        public const UInt32 TREX1G_BETWEEN_SECONDARY_TYPE2        = 360;
        public const UInt32 TREX1G_BETWEEN_SECONDARY_TYPE3        = 366;

        public const UInt32 TREX1G_NBR_PRIMARY_TYPE1              = 323;
        public const UInt32 TREX1G_NBR_PRIMARY_TYPE2              = 359;
        public const UInt32 TREX1G_NBR_PRIMARY_TYPE3              = 365;

        public const UInt32 TREX1G_NBR_TOTAL_TYPE1                = 325;
        public const UInt32 TREX1G_NBR_TOTAL_TYPE2                = 361;
        public const UInt32 TREX1G_NBR_TOTAL_TYPE3                = 367;

        /// <summary>
        /// The remaining TREX1G settings are single addresses, not blocks, and they are not defined
        /// in address order. For example, log mode 330 is defined after date format 338.
        /// </summary>
        public const UInt32 TREX1G_VIBRATION                      = 327;
        public const UInt32 TREX1G_LIGHTMODE                      = 328;
        public const UInt32 TREX1G_LIGHT_AUTO_DURATION            = 329;

        public const UInt32 TREX1G_DATEFORMAT                     = 338;
        public const UInt32 TREX1G_PASSWORD                       = 350;
        public const UInt32 TREX1G_LOGMODE                        = 330;

        public const UInt32 TREX1G_ASSISTANCE_DELAY               = 349;
        public const UInt32 TREX1G_ASSISTANCE_RADIOCODE           = 340;
        public const UInt32 TREX1G_ASSISTANCE_ALARMTYPE           = 331;

        public const UInt32 TREX1G_RESETALARM_SEND                = 368;
        public const UInt32 TREX1G_RESETALARM_IDTOSEND            = 369;
        public const UInt32 TREX1G_RESETALARM_RADIOCODE           = 377;
        public const UInt32 TREX1G_RESETALARM_RECEIVE             = 370;

        public const UInt32 TREX1G_RETRANSMISSION_SEND            = 371;
        public const UInt32 TREX1G_RETRANSMISSION_DELAY           = 372;
        public const UInt32 TREX1G_RETRANSMISSION_IDTOSEND        = 373;
        public const UInt32 TREX1G_RETRANSMISSION_ALARMTYPE       = 374;
        public const UInt32 TREX1G_RETRANSMISSION_RADIOCODE       = 375;

        /// <summary>
        /// The 2G codes for these same bands are FREQUENCY_869_2 = 3, FREQUENCY_869_4 = 4 and
        /// FREQUENCY_869_2_869_4 = 6.
        /// </summary>
        public const UInt32 TREX1G_FREQUENCY_869_2                = 0;
        public const UInt32 TREX1G_FREQUENCY_869_4                = 1;
        public const UInt32 TREX1G_FREQUENCY_869_2_869_4          = 2;

        public const UInt32 TREX1G_FREQUENCYBAND                  = 355;
        public const UInt32 TREX1G_RECEIVEMODE                    = 337;
        public const UInt32 TREX1G_ACKNOWLEDGE_RADIO_CODES        = 339;
        public const UInt32 TREX1G_NBR_SHORT                      = 379;
        public const UInt32 TREX1G_NBR_LONG                       = 380;
        public const UInt32 TREX1G_INHIBIT_TIME                   = 345;

        /// <summary>
        /// These text pointer addresses are two apart, in the order alarm type, equipment, ID. That
        /// is the reverse of the 2G pointer order starting at 0x1600.
        /// </summary>
        public const UInt32 TREX1G_ALARMTYPETEXTS_PTR             = 456;
        public const UInt32 TREX1G_EQUIPMENTTEXTS_PTR             = 458;
        public const UInt32 TREX1G_IDTEXTS_PTR                    = 460;

    }
}
