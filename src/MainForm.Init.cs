/*
 * Sets up the main window: it migrates stored settings, picks the language, builds the controls
 * and a per-user work folder, and then opens either a configuration file given at startup or a new
 * configuration. One device object is created and handed to the reader, writer and formatter, so
 * they all share the same configuration state. The fields below are that shared state: the device,
 * the file paths, the choice-text arrays and arrays of related controls. The constructor's steps
 * must run in order, because each later step uses what an earlier one built. Closing the window
 * deletes the temporary files whose paths the constructor built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using TREX_2G_Programmer.IO;
using TREX_2G_Programmer.Texts;
using TREX_2G_Programmer.Core;
using TREX_2G_Programmer.Properties;
using System.Resources;

namespace TREX_2G_Programmer
{
    public partial class MainForm : Form
    {

        #region Members

        /// <summary>
        /// The one device object passed to the reader, writer and formatter in the constructor, so
        /// a file loaded by the reader is what the writer and formatter work on.
        /// </summary>
        private TREX2G device;
        /// <summary>
        /// Built on the shared device; it checks configuration files with isTREX2GConfigValid and
        /// loads them into the device with readTREX2GConfig.
        /// </summary>
        private ConfigurationReader reader;
        /// <summary>
        /// Built with the shared device, the work folder and the default configuration path as they
        /// were when the constructor ran.
        /// </summary>
        private ConfigurationWriter writer;
        /// <summary>
        /// Formatter built on the same device object as the reader and writer.
        /// </summary>
        private Formatter fmt;

        /// <summary>
        /// Per-user folder that holds the temporary files; the constructor creates it if it does
        /// not exist, before any temporary path is built from it.
        /// </summary>
        private string workDir;
        /// <summary>
        /// Full paths of temporary files inside workDir. Each is a file name constant added to
        /// workDir, and each is deleted when the window closes.
        /// </summary>
        private string tmpBin;
        private string tmpConfig;
        private string tmpOut;
        private string defaultConfig;

        /// <summary>
        /// Two more temporary files in workDir, handled the same way as the three above: their
        /// paths are built at startup and the files are deleted on close.
        /// </summary>
        private string tmpConfigLow;
        private string tmpConfigHigh;

        /// <summary>
        /// Path of the configuration file now open, or null when the configuration is new and not
        /// yet tied to a file.
        /// </summary>
        private string openFilepath;

        private DataGridViewCell currIdentification;
        /// <summary>
        /// True only while the constructor runs; it is set before InitializeComponent and cleared
        /// near the end, so code that reads it can tell construction apart from later user actions.
        /// </summary>
        private Boolean languageColdStart;

        private const string formTitle = "TREX 2G Programmer";

        #region ChoicesTexts

        /// <summary>
        /// Arrays of display texts, one array for each kind of choice the form offers in its
        /// selectors.
        /// </summary>
        private string[] acoustic_types;
        private string[] signal_levels;
        private string[] signal_types;
        private string[] binary_choice;
        private string[] vibrator_profiles;
        private string[] backlight_mode;
        private string[] backlight_durations;
        private string[] date_formats;
        private string[] display_modes;
        private string[] static_alarmtypes;
        private string[] radiocode_modes;
        private string[] frequency_bands;
        private string[] receive_modes;
        private string[] radio_configurations;
        private string[] transmission_protocols;
        private string[] reception_protocols;

        #endregion

        // Box arrays for easier indexing
        private ComboBox[] signalLevelBoxes;
        /// <summary>
        /// Each array holds the controls for signal types 1, 2 and 3 in that order, so index 0 is
        /// type 1 and one index selects a matching row across all seven arrays.
        /// </summary>
        private ComboBox[] signalTypeBoxes;
        private UnsignedTextbox[] signalPrimaryIntervalBoxes;
        private UnsignedTextbox[] signalSecondaryIntervalBoxes;
        private UnsignedTextbox[] signalNbrPrimaryBoxes;
        private UnsignedTextbox[] signalNbrSecondaryBoxes;
        private ComboBox[] signalOverrideBoxes;
        private UnsignedTextbox[] rfidCodeBoxes;
        /// <summary>
        /// Sixteen zone check boxes ordered 0 to 9 and then A to F, so the index equals the zone's
        /// hex digit; for example, zone B is index 11. The zone labels follow the same order, and
        /// the eight code boxes and labels hold codes 1 to 8 at indexes 0 to 7.
        /// </summary>
        private CheckBox[] rfidZoneBoxes;
        private Label[] rfidCodeLabels;
        private Label[] rfidZoneLabels;

        // Busy form
        private BusyForm bf;

        // Product names
        private Dictionary<UInt32, String> product_names;

        // Current language
        private String currentLanguage;

        #endregion

        #region Controls

        /// <summary>
        /// Container for the form's non-visual components, in the usual Windows Forms pattern.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The control fields stay null until InitializeComponent assigns them. The constructor
        /// calls it before it reads any of them.
        /// </summary>
        private TabControl tabControlMain;
        private TabPage tabPageTransmitters;
        private TabPage tabPagePositions;
        private TabPage tabPageIdentifications;
        private TabPage tabPageEquipments;
        private TabPage tabPageAlarmtypes;
        private TabPage tabPageIndications;
        private TabPage tabPageFunctions;
        private TabPage tabPageRadio;
        private TabPage tabPageRFID;
        private DataGridView dataGridViewTransmitters;
        private SplitContainer splitContainerMain;
        private MenuStrip menuStripMain;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem communicationToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private GroupBox groupBoxEditTransmitter;
        private Label labelTransmitterIdentification;
        private Label labelTransmitterEquipment;
        private Label labelTransmitterRadioID;
        private TextBox textBoxTransmitterItem;
        private Label labelTransmitterItem;
        private ComboBox comboBoxTransmitterIdentification;
        private ComboBox comboBoxTransmitterEquipment;
        private Button buttonTransmitterReceive;
        private Label labelTransmitterNumber;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem changeDefaultConfigToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem readFromTREX2GToolStripMenuItem;
        private ToolStripMenuItem writeToTREX2GToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private DataGridView dataGridViewIdentifications;
        private GroupBox groupBoxEditIdentification;
        private TextBox textBoxIdentificationsName;
        private Label labelIdentificationName;
        private DataGridView dataGridViewPositions;
        private GroupBox groupBoxEditPosition;
        private TextBox textBoxPositionItem;
        private Label labelPositionItem;
        private ComboBox comboBoxPositionIdentification;
        private Label labelPositionNumber;
        private Label labelPositionIdentification;
        private Label labelPositionID;
        private DataGridView dataGridViewEquipments;
        private GroupBox groupBoxEditEquipment;
        private ComboBox comboBoxEquipmentAcoustic;
        private Label labelEquipmentAcoustic;
        private TextBox textBoxEquipmentText;
        private Label labelEquipmentText;
        private TextBox textBoxEquipmentItem;
        private Label labelEquipmentItem;
        private GroupBox groupBoxEditAlarmtype;
        private Label labelAlarmtypeID;
        private TextBox textBoxAlarmtypeItem;
        private Label labelAlarmtypeItem;
        private DataGridView dataGridViewAlarmtypes;
        private Label labelAlarmtypeText;
        private TextBox textBoxAlarmtypeText;
        private Label labelAlarmtypeAcoustic;
        private ComboBox comboBoxAlarmtypeAcoustic;
        private DataGridViewTextBoxColumn EquipmentsColumnItem;
        private DataGridViewTextBoxColumn EquipmentsColumnText;
        private DataGridViewTextBoxColumn EquipmentsColumnAcoustic;
        private Label labelTransmitterSeparator;
        private Button buttonTransmitterRemove;
        private Button buttonTransmitterDown;
        private Button buttonTransmitterUp;
        private Button buttonTransmitterUpdate;
        private Button buttonPositionRemove;
        private Button buttonPositionDown;
        private Button buttonPositionUp;
        private Button buttonPositionUpdate;
        private Label labelPositionSeparator;
        private Label labelAlarmtypeRetransmit;
        private CheckBox checkBoxAlarmtypeRetransmit;
        private Button buttonEquipmentRemove;
        private Button buttonEquipmentUpdate;
        private Label labelEquipmentSeparator;
        private Button buttonAlarmtypeRemove;
        private Button buttonAlarmtypeUpdate;
        private Label labelAlarmtypeSeparator;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem syncTimeToolStripMenuItem;
        private StatusStrip statusStripBottom;
        private ToolStripStatusLabel toolStripStatusLabelBottom;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolTip toolTip;
        private SplitContainer splitContainerIndications;
        private GroupBox groupBoxSignaltypes;
        private GroupBox groupBoxIndications;
        private ComboBox comboBoxSignaltypesSignalType1;
        private ComboBox comboBoxSignaltypesLevelType3;
        private ComboBox comboBoxSignaltypesLevelType2;
        private Label labelSignaltypesAlarmLevel;
        private ComboBox comboBoxSignaltypesLevelType1;
        private Label labelSignaltypesType3;
        private Label labelSignaltypesType2;
        private Label labelSignaltypesType1;
        private Label labelSignaltypesAlarmType;
        private ComboBox comboBoxSignaltypesSignalType2;
        private ComboBox comboBoxSignaltypesSignalType3;
        private Label labelSignaltypesNbrSecondary;
        private Label labelSignaltypesBetweenSecondary;
        private Label labelSignaltypesNbrPrimary;
        private Label labelSignaltypesBetweenPrimary;
        private Label labelIndicationsBacklight;
        private Label labelIndicationsVibrator;
        private ComboBox comboBoxIndicationsBacklight;
        private ComboBox comboBoxIndicationsVibrator;
        private Label labelIndicationsBacklightDuration;
        private ComboBox comboBoxIndicationsBacklightDuration;
        private ComboBox comboBoxSignaltypesOverrideType3;
        private ComboBox comboBoxSignaltypesOverrideType2;
        private ComboBox comboBoxSignaltypesOverrideType1;
        private Label labelSignaltypesOverride;
        private SplitContainer splitContainerFunctionsVertical;
        private SplitContainer splitContainerFunctionsHorizontal1;
        private GroupBox groupBoxFunctionsGeneral;
        private GroupBox groupBoxFunctionsAssistancealarm;
        private SplitContainer splitContainerFunctionsHorizontal2;
        private GroupBox groupBoxFunctionsResetalarm;
        private GroupBox groupBoxFunctionsRetransmission;
        private ComboBox comboBoxFunctionsDateformat;
        private Label labelFunctionsDateformat;
        private ComboBox comboBoxFunctionsAlarmdisplay;
        private Label labelFunctionsAlarmdisplay;
        private Label labelFunctionsPassword;
        private ComboBox comboBoxFunctionsSendResetalarm;
        private Label labelFunctionsSendResetalarm;
        private ComboBox comboBoxFunctionsResetCodeToSend;
        private Label labelFunctionsResetCodeToSend;
        private Label labelFunctionsEraseAlarmAfterReset;
        private Label labelFunctionsResetAlarmcode;
        private ComboBox comboBoxFunctionsEraseAlarmAfterReset;
        private Label labelFunctionsSendRetransmissions;
        private ComboBox comboBoxFunctionsSendRetransmissions;
        private ComboBox comboBoxFunctionsRetransmissionCodeToSend;
        private Label labelFunctionsRetransmissionCodeToSend;
        private Label labelFunctionsRetransmissionDelay;
        private Label labelFunctionsRetransmissionAlarmtype;
        private Label labelFunctionsRetransmissionAlarmcode;
        private ComboBox comboBoxFunctionsRetransmissionAlarmtype;
        private SplitContainer splitContainerRadio;
        private GroupBox groupBoxRadioParameters;
        private GroupBox groupBoxTechnicalInfo;
        private ComboBox comboBoxRadioFrequencyBand;
        private Label labelRadioInhibitTime;
        private Label labelRadioLongTransmissions;
        private Label labelRadioShortTransmissions;
        private Label labelRadioConfiguration;
        private Label labelRadioReceiveMode;
        private Label labelRadioFrequencyBand;
        private ComboBox comboBoxRadioReceiveMode;
        private ComboBox comboBoxRadioConfiguration;
        private Label labelTechnicalFirmwareVersion;
        private TextBox textBoxTechnicalRadioCalibration;
        private TextBox textBoxTechnicalExtmemVersion;
        private TextBox textBoxTechnicalFirmwareVersion;
        private Label labelTechnicalRadioCalibration;
        private Label labelTechnicalExtmemVersion;
        private Label labelIndicationsVibratorProfile;
        private Label labelIndicationsLEDFlash;
        private Label labelIndicationBatteryWarningInterval;
        private ComboBox comboBoxIndicationsGlobalSoundlevel;
        private Label labelIndicationsGlobalSoundlevel;
        private SplitContainer splitContainerAssistanceAlarm;
        private ComboBox comboBoxFunctionsAssistanceAlarmtype;
        private Label labelFunctionsAssistanceAlarmtype;
        private Label labelFunctionsAssistanceRadiocode;
        private MaskedTextBox maskedTextBoxFunctionsAssistanceButtonDelay;
        private Label labelFunctionsAssistanceButtonDelay;
        private CheckBox checkBoxFunctionsAssistanceMenuEnabled;
        private Label labelFunctionsAssistanceMenuEnabled;
        private DataGridView dataGridViewFunctionsAssistanceMenuItems;
        private SplitContainer splitContainerRFIDVertical;
        private SplitContainer splitContainerRFIDHorizontal;
        private GroupBox groupBoxRFIDGeneral;
        private TextBox textBoxTechnicalSerialNbr;
        private Label labelTechnicalSerialNbr;
        private GroupBox groupBoxRFIDCodes;
        private GroupBox groupBoxRFIDZones;
        private Label labelRFIDInactivityAfterRx;
        private CheckBox checkBoxRFIDEnabled;
        private Label labelRFIDEnabled;
        private CheckBox checkBoxRFIDTxExtended;
        private Label labelRFIDTxExtended;
        private Label labelRFIDRadioInactivityAfterTx;
        private Label labelRFIDCode4;
        private Label labelRFIDCode3;
        private Label labelRFIDCode2;
        private Label labelRFIDCode1;
        private Label labelRFIDCode8;
        private Label labelRFIDCode7;
        private Label labelRFIDCode6;
        private Label labelRFIDCode5;
        private Label labelRFIDZone0;
        private CheckBox checkBoxRFIDZone0;
        private Label labelRFIDZone7;
        private Label labelRFIDZone6;
        private Label labelRFIDZone5;
        private Label labelRFIDZone4;
        private Label labelRFIDZone3;
        private Label labelRFIDZone2;
        private Label labelRFIDZone1;
        private CheckBox checkBoxRFIDZone7;
        private CheckBox checkBoxRFIDZone6;
        private CheckBox checkBoxRFIDZone5;
        private CheckBox checkBoxRFIDZone4;
        private CheckBox checkBoxRFIDZone3;
        private CheckBox checkBoxRFIDZone2;
        private CheckBox checkBoxRFIDZone1;
        private CheckBox checkBoxRFIDZoneF;
        private CheckBox checkBoxRFIDZoneE;
        private CheckBox checkBoxRFIDZoneD;
        private CheckBox checkBoxRFIDZoneC;
        private CheckBox checkBoxRFIDZoneB;
        private CheckBox checkBoxRFIDZoneA;
        private CheckBox checkBoxRFIDZone9;
        private CheckBox checkBoxRFIDZone8;
        private Label labelRFIDZoneF;
        private Label labelRFIDZoneE;
        private Label labelRFIDZoneD;
        private Label labelRFIDZoneC;
        private Label labelRFIDZoneB;
        private Label labelRFIDZoneA;
        private Label labelRFIDZone9;
        private Label labelRFIDZone8;
        private ComboBox comboBoxIndicationsVibratorProfile;
        private CheckBox checkBoxFunctionsAssistanceAutoRadioCode;
        private ComboBox comboBoxIndicationsLEDFlash;
        private DataGridViewTextBoxColumn AlarmTypesColumnItem;
        private DataGridViewTextBoxColumn AlarmTypesColumnID;
        private DataGridViewTextBoxColumn AlarmTypesColumnText;
        private DataGridViewTextBoxColumn AlarmTypesColumnAcoustic;
        private DataGridViewCheckBoxColumn AlarmTypesColumnRetransmit;
        private UnsignedTextbox unsignedTextboxSignaltypesBetweenPrimaryType1;
        private UnsignedTextbox unsignedTextboxSignaltypesBetweenPrimaryType3;
        private UnsignedTextbox unsignedTextboxSignaltypesBetweenPrimaryType2;
        private UnsignedTextbox unsignedTextboxSignaltypesNbrPrimaryType3;
        private UnsignedTextbox unsignedTextboxSignaltypesNbrPrimaryType2;
        private UnsignedTextbox unsignedTextboxSignaltypesNbrPrimaryType1;
        private UnsignedTextbox unsignedTextboxSignaltypesNbrSecondaryType3;
        private UnsignedTextbox unsignedTextboxSignaltypesNbrSecondaryType2;
        private UnsignedTextbox unsignedTextboxSignaltypesNbrSecondaryType1;
        private UnsignedTextbox unsignedTextboxSignaltypesBetweenSecondaryType3;
        private UnsignedTextbox unsignedTextboxSignaltypesBetweenSecondaryType2;
        private UnsignedTextbox unsignedTextboxSignaltypesBetweenSecondaryType1;
        private UnsignedTextbox unsignedTextboxIndicationBatteryWarningInterval;
        private UnsignedTextbox unsignedTextboxFunctionsPassword;
        private UnsignedTextbox unsignedTextboxFunctionsAssistanceRadiocode;
        private UnsignedTextbox unsignedTextboxFunctionsResetAlarmcode;
        private UnsignedTextbox unsignedTextboxFunctionsRetransmissionDelay;
        private UnsignedTextbox unsignedTextboxFunctionsRetransmissionAlarmcode;
        private CheckBox checkBoxFunctionsResetAutoRadioCode;
        private CheckBox checkBoxFunctionsRetransmitAutoRadioCode;
        private UnsignedTextbox unsignedTextboxRadioShortTransmissions;
        private UnsignedTextbox unsignedTextboxRadioLongTransmissions;
        private UnsignedTextbox unsignedTextboxRadioInhibitTime;
        private UnsignedTextbox unsignedTextboxRFIDInactivityAfterRx;
        private UnsignedTextbox unsignedTextboxRFIDRadioInactivityAfterTx;
        private UnsignedTextbox unsignedTextboxRFIDCode8;
        private UnsignedTextbox unsignedTextboxRFIDCode7;
        private UnsignedTextbox unsignedTextboxRFIDCode6;
        private UnsignedTextbox unsignedTextboxRFIDCode5;
        private UnsignedTextbox unsignedTextboxRFIDCode4;
        private UnsignedTextbox unsignedTextboxRFIDCode3;
        private UnsignedTextbox unsignedTextboxRFIDCode2;
        private UnsignedTextbox unsignedTextboxRFIDCode1;
        private DataGridViewTextBoxColumn TransmittersColumnItem;
        private DataGridViewTextBoxColumn TransmittersColumnRadioID;
        private DataGridViewTextBoxColumn TransmittersColumnEquipment;
        private DataGridViewTextBoxColumn TransmittersColumnIdentification;
        private DataGridViewTextBoxColumn TransmittersColumnNumber;
        private DataGridViewTextBoxColumn PositionsColumnItem;
        private DataGridViewTextBoxColumn PositionsColumnPositionID;
        private DataGridViewTextBoxColumn PositionsColumnIdentification;
        private DataGridViewTextBoxColumn PositionsColumnNumber;
        private UnsignedTextbox unsignedTextboxAlarmtypeID;
        private ToolStripMenuItem languageToolStripMenuItem;
        private CheckBox checkBoxRFIDIgnorePersonnelPositions;
        private Label labelRFIDIgnorePersonnelPositions;
        private ToolStripMenuItem firmwareUpgradeToolStripMenuItem;
        private UnsignedTextbox unsignedTextboxTransmitterRadioID;
        private UnsignedTextbox unsignedTextboxTransmitterNumber;
        private UnsignedTextbox unsignedTextboxPositionID;
        private UnsignedTextbox unsignedTextboxPositionNumber;
        private DataGridViewTextBoxColumn IdentificationsColumnItem;
        private DataGridViewTextBoxColumn IdentificationsColumnText;
        private Label labelRadioReceptionProtocol;
        private Label labelRadioTransmissionProtocol;
        private ComboBox comboBoxReceptionProtocol;
        private ComboBox comboBoxTransmissionProtocol;
        private DataGridViewCheckBoxColumn AssistanceMenuColumnsAuto;
        private DataGridViewTextBoxColumn AssistanceMenuColumnsAlarmcode;
        private DataGridViewComboBoxColumn AssistanceMenuColumnsAlarmtype;
        private DataGridViewTextBoxColumn AssistanceMenuColumnsText;
        private Label labelTechnicalAalrpCode;
        private TextBox textBoxTechnicalAalrpCode;

        #endregion

        #region Init functions

        /// <summary>
        /// Builds the form and loads the starting configuration. startupConfig may be null; any
        /// other path is opened only if its extension matches and the reader accepts its contents,
        /// and in every other case a new configuration is created. Settings are upgraded before the
        /// language is read, so the language check sees the migrated values. The language menu is
        /// filled only after InitializeComponent has created the menu. The device objects are
        /// created before any configuration is read into them.
        /// </summary>
        public MainForm(String startupConfig)
        {

            // Do we have old settings stored in user.config, this we want to upgrade

            upgradeUserSettings();

            // Check for users global settings for language

            currentLanguage = checkStartupLanguage();

            // Create the tag container, do this first or passed
            // language users will get a NPE

            TagContainer.createTagContainer(currentLanguage);

            // Set init flag
            languageColdStart = true;

            // Initialize the form
            InitializeComponent();

            // Populate menu with languages
            populateLanguageMenu();

            // Create work and default directory if not present
            workDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            int i = workDir.LastIndexOf('\\');
            workDir = workDir.Substring(0, i) + "\\Northwind\\TREX 2G Programmer";
            // CreateDirectory also creates any missing parent folders, so the whole subfolder path
            // exists after this step.
            if (!Directory.Exists(workDir))
            {
                Directory.CreateDirectory(workDir);
            }
                        
            // Null here keeps the write-to-device menu item's state tied to an opened file: it is
            // enabled below only when a startup file is loaded.
            openFilepath = null;	// No file open

            // Work directory and default config
            tmpBin = workDir + "\\" + Constants.TMP_BIN;
            // All temporary paths are built with a plain backslash join, so each one is workDir,
            // then "\", then the constant's file name.
            tmpConfig = workDir + "\\" + Constants.TMP_CONFIG;
            tmpOut = workDir + "\\" + Constants.TMP_OUT;
            tmpConfigLow = workDir + "\\" + Constants.TMP_CONFIG_LOW;
            tmpConfigHigh = workDir + "\\" + Constants.TMP_CONFIG_HIGH;

            // Check if use default config path is set otherwise map it to the common documents folder
            if (Settings.Default.DefaultConfig.Length == 0)
            {
                // An empty DefaultConfig setting means no custom location has been chosen, so the
                // default file is taken from a fixed subfolder of the shared documents folder.
                defaultConfig = Util.GetCommonDocumentsFolder() + "\\" + @"Northwind\TREX 2G Config\default.Trex2g";
            }
            else
            {
                // A non-empty setting is used exactly as stored; its existence is not checked
                // here.
                defaultConfig = Settings.Default.DefaultConfig;
            }

            // Init device classes
            device = new TREX2G();
            // Created after defaultConfig is set, because the writer receives the path at
            // construction.
            reader = new ConfigurationReader(device);
            // The writer receives workDir and defaultConfig as they stand now.
            writer = new ConfigurationWriter(device, workDir, defaultConfig);
            fmt = new Formatter(device);

            // Default to first tab
            tabControlMain.TabPages[0].Select();

            // Create reference arrays

            signalLevelBoxes = new ComboBox[] { comboBoxSignaltypesLevelType1, comboBoxSignaltypesLevelType2, comboBoxSignaltypesLevelType3 };
            // The arrays are built after InitializeComponent, so they hold the real controls
            // rather than nulls. They are also built before a configuration is loaded or created,
            // so they exist when those calls run.
            signalTypeBoxes = new ComboBox[] { comboBoxSignaltypesSignalType1, comboBoxSignaltypesSignalType2, comboBoxSignaltypesSignalType3 };
            signalPrimaryIntervalBoxes = new UnsignedTextbox[] { unsignedTextboxSignaltypesBetweenPrimaryType1, unsignedTextboxSignaltypesBetweenPrimaryType2, unsignedTextboxSignaltypesBetweenPrimaryType3 };
            signalSecondaryIntervalBoxes = new UnsignedTextbox[] { unsignedTextboxSignaltypesBetweenSecondaryType1, unsignedTextboxSignaltypesBetweenSecondaryType2, unsignedTextboxSignaltypesBetweenSecondaryType3 };
            signalNbrPrimaryBoxes = new UnsignedTextbox[] { unsignedTextboxSignaltypesNbrPrimaryType1, unsignedTextboxSignaltypesNbrPrimaryType2, unsignedTextboxSignaltypesNbrPrimaryType3 };
            signalNbrSecondaryBoxes = new UnsignedTextbox[] { unsignedTextboxSignaltypesNbrSecondaryType1, unsignedTextboxSignaltypesNbrSecondaryType2, unsignedTextboxSignaltypesNbrSecondaryType3 };
            signalOverrideBoxes = new ComboBox[] { comboBoxSignaltypesOverrideType1, comboBoxSignaltypesOverrideType2, comboBoxSignaltypesOverrideType3 };
            // Code boxes 1 to 8 map to indexes 0 to 7, one below the number in each name.
            rfidCodeBoxes = new UnsignedTextbox[] { unsignedTextboxRFIDCode1, unsignedTextboxRFIDCode2, unsignedTextboxRFIDCode3,
                                                    unsignedTextboxRFIDCode4, unsignedTextboxRFIDCode5, unsignedTextboxRFIDCode6,
                                                    unsignedTextboxRFIDCode7, unsignedTextboxRFIDCode8 };
            // Zone check boxes in hex digit order; the array index is the zone number from 0 to
            // 15.
            rfidZoneBoxes = new CheckBox[] { checkBoxRFIDZone0, checkBoxRFIDZone1, checkBoxRFIDZone2, checkBoxRFIDZone3,
                                             checkBoxRFIDZone4, checkBoxRFIDZone5, checkBoxRFIDZone6, checkBoxRFIDZone7,
                                             checkBoxRFIDZone8, checkBoxRFIDZone9, checkBoxRFIDZoneA, checkBoxRFIDZoneB,
                                             checkBoxRFIDZoneC, checkBoxRFIDZoneD, checkBoxRFIDZoneE, checkBoxRFIDZoneF };
            rfidCodeLabels = new Label[] { labelRFIDCode1, labelRFIDCode2, labelRFIDCode3,
                                           labelRFIDCode4, labelRFIDCode5, labelRFIDCode6,
                                           labelRFIDCode7, labelRFIDCode8 };
            rfidZoneLabels = new Label[] { labelRFIDZone0, labelRFIDZone1, labelRFIDZone2, labelRFIDZone3,
                                           labelRFIDZone4, labelRFIDZone5, labelRFIDZone6, labelRFIDZone7,
                                           labelRFIDZone8, labelRFIDZone9, labelRFIDZoneA, labelRFIDZoneB,
                                           labelRFIDZoneC, labelRFIDZoneD, labelRFIDZoneE, labelRFIDZoneF };
            
            // Init the custom tweaked controls
            initCustomControls();

            // Force areas to be named for easier navigation
            nameThings();

            // Check if shortcut to a config
            if (startupConfig != null)
            {
                // The extension check ignores case, so "site.TREX2G" is accepted as well as
                // "site.Trex2g". Any other extension falls through to a new configuration without
                // a message.
                if (Path.GetExtension(startupConfig).Equals(".Trex2g", StringComparison.OrdinalIgnoreCase))
                {
                    // The file's contents are checked before anything is read into the device, so
                    // a file that fails the check never reaches the shared device object.
                    if (!reader.isTREX2GConfigValid(startupConfig))
                    {
                        // Config file is corrupt, create new config
                        MessageBox.Show(TagContainer.Tags["INFO-CONFIG_FILE"].Trim() + ": ?", TagContainer.Tags["ERROR"],MessageBoxButtons.OK,MessageBoxIcon.Error);
                        // After the error message, the form starts from a new configuration, and
                        // openFilepath stays null.
                        createNewConfiguration();
                    }
                    else
                    {
                        // The device is loaded first, then the path is recorded, then the title
                        // and menu are updated, and then the controls are filled from the loaded
                        // device.
                        reader.readTREX2GConfig(startupConfig);
                        openFilepath = startupConfig;
                        // Only the last backslash-separated part is kept; for "C:\cfg\site.Trex2g"
                        // the title becomes "site.Trex2g" followed by the program title.
                        String[] parts = openFilepath.Split('\\');
                        this.Text = parts[parts.Length - 1] + " - TREX 2G Programmer";
                        // Writing to the device is enabled here, on the branch that loaded a file.
                        writeToTREX2GToolStripMenuItem.Enabled = true;

                        fillFields();
                    }
                }
                else
                {
                    // A startup path with another extension is ignored and a new configuration is
                    // created, just as when no path is given.
                    createNewConfiguration();
                }
            }
            else
            {
                createNewConfiguration();
            }
            
            // No busy form running initially
            bf = null;

            // Reset language flag
            languageColdStart = false;

            // Init the product names dictionary
            product_names = new Dictionary<uint, string>();
            // The dictionary is filled last, so anything run earlier in the constructor sees it as
            // null. Add throws on a repeated key, so the three product constants must have
            // different values.
            product_names.Add(Constants.PRODUCT_TREX2G, "TREX 2G");
            product_names.Add(Constants.PRODUCT_HOME2G, "HOME 2G");
            product_names.Add(Constants.PRODUCT_DTREX2G, "D-TREX 2G");
        }

        #endregion

        #region respond to window closing

        // Delete working bin when exiting
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs as the window closes. File.Delete does not throw when a file is missing, so
            // paths whose files were never created pass through. The folder itself was created by
            // the constructor, so these paths stay valid.
            System.IO.File.Delete(tmpBin);
            System.IO.File.Delete(tmpConfig);
            System.IO.File.Delete(tmpOut);
            System.IO.File.Delete(tmpConfigLow);
            System.IO.File.Delete(tmpConfigHigh);
        }

        #endregion

    }
}
