/*
 * Builds the main window's tabbed configuration editor, menus and status bar, and wires control
 * events to handlers.
 */
namespace TREX_2G_Programmer
{
    partial class MainForm
    {
        /// <summary>
        /// Layout stays suspended until every control is added, then resumes once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageTransmitters = new System.Windows.Forms.TabPage();
            this.groupBoxEditTransmitter = new System.Windows.Forms.GroupBox();
            this.buttonTransmitterRemove = new System.Windows.Forms.Button();
            this.buttonTransmitterDown = new System.Windows.Forms.Button();
            this.buttonTransmitterUp = new System.Windows.Forms.Button();
            this.buttonTransmitterUpdate = new System.Windows.Forms.Button();
            this.labelTransmitterSeparator = new System.Windows.Forms.Label();
            this.comboBoxTransmitterIdentification = new System.Windows.Forms.ComboBox();
            this.comboBoxTransmitterEquipment = new System.Windows.Forms.ComboBox();
            this.buttonTransmitterReceive = new System.Windows.Forms.Button();
            this.labelTransmitterNumber = new System.Windows.Forms.Label();
            this.labelTransmitterIdentification = new System.Windows.Forms.Label();
            this.labelTransmitterEquipment = new System.Windows.Forms.Label();
            this.labelTransmitterRadioID = new System.Windows.Forms.Label();
            this.textBoxTransmitterItem = new System.Windows.Forms.TextBox();
            this.labelTransmitterItem = new System.Windows.Forms.Label();
            this.dataGridViewTransmitters = new System.Windows.Forms.DataGridView();
            this.TransmittersColumnItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransmittersColumnRadioID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransmittersColumnEquipment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransmittersColumnIdentification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransmittersColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPagePositions = new System.Windows.Forms.TabPage();
            this.groupBoxEditPosition = new System.Windows.Forms.GroupBox();
            this.buttonPositionRemove = new System.Windows.Forms.Button();
            this.buttonPositionDown = new System.Windows.Forms.Button();
            this.buttonPositionUp = new System.Windows.Forms.Button();
            this.buttonPositionUpdate = new System.Windows.Forms.Button();
            this.labelPositionSeparator = new System.Windows.Forms.Label();
            this.comboBoxPositionIdentification = new System.Windows.Forms.ComboBox();
            this.labelPositionNumber = new System.Windows.Forms.Label();
            this.labelPositionIdentification = new System.Windows.Forms.Label();
            this.labelPositionID = new System.Windows.Forms.Label();
            this.textBoxPositionItem = new System.Windows.Forms.TextBox();
            this.labelPositionItem = new System.Windows.Forms.Label();
            this.dataGridViewPositions = new System.Windows.Forms.DataGridView();
            this.PositionsColumnItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PositionsColumnPositionID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PositionsColumnIdentification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PositionsColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageIdentifications = new System.Windows.Forms.TabPage();
            this.groupBoxEditIdentification = new System.Windows.Forms.GroupBox();
            this.textBoxIdentificationsName = new System.Windows.Forms.TextBox();
            this.labelIdentificationName = new System.Windows.Forms.Label();
            this.dataGridViewIdentifications = new System.Windows.Forms.DataGridView();
            this.IdentificationsColumnItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdentificationsColumnText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageEquipments = new System.Windows.Forms.TabPage();
            this.groupBoxEditEquipment = new System.Windows.Forms.GroupBox();
            this.buttonEquipmentRemove = new System.Windows.Forms.Button();
            this.buttonEquipmentUpdate = new System.Windows.Forms.Button();
            this.labelEquipmentSeparator = new System.Windows.Forms.Label();
            this.comboBoxEquipmentAcoustic = new System.Windows.Forms.ComboBox();
            this.labelEquipmentAcoustic = new System.Windows.Forms.Label();
            this.textBoxEquipmentText = new System.Windows.Forms.TextBox();
            this.labelEquipmentText = new System.Windows.Forms.Label();
            this.textBoxEquipmentItem = new System.Windows.Forms.TextBox();
            this.labelEquipmentItem = new System.Windows.Forms.Label();
            this.dataGridViewEquipments = new System.Windows.Forms.DataGridView();
            this.EquipmentsColumnItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EquipmentsColumnText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EquipmentsColumnAcoustic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageAlarmtypes = new System.Windows.Forms.TabPage();
            this.groupBoxEditAlarmtype = new System.Windows.Forms.GroupBox();
            this.buttonAlarmtypeRemove = new System.Windows.Forms.Button();
            this.buttonAlarmtypeUpdate = new System.Windows.Forms.Button();
            this.labelAlarmtypeSeparator = new System.Windows.Forms.Label();
            this.checkBoxAlarmtypeRetransmit = new System.Windows.Forms.CheckBox();
            this.labelAlarmtypeRetransmit = new System.Windows.Forms.Label();
            this.comboBoxAlarmtypeAcoustic = new System.Windows.Forms.ComboBox();
            this.labelAlarmtypeAcoustic = new System.Windows.Forms.Label();
            this.textBoxAlarmtypeText = new System.Windows.Forms.TextBox();
            this.labelAlarmtypeText = new System.Windows.Forms.Label();
            this.labelAlarmtypeID = new System.Windows.Forms.Label();
            this.textBoxAlarmtypeItem = new System.Windows.Forms.TextBox();
            this.labelAlarmtypeItem = new System.Windows.Forms.Label();
            this.dataGridViewAlarmtypes = new System.Windows.Forms.DataGridView();
            this.AlarmTypesColumnItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmTypesColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmTypesColumnText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmTypesColumnAcoustic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmTypesColumnRetransmit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPageIndications = new System.Windows.Forms.TabPage();
            this.splitContainerIndications = new System.Windows.Forms.SplitContainer();
            this.groupBoxSignaltypes = new System.Windows.Forms.GroupBox();
            this.comboBoxSignaltypesOverrideType3 = new System.Windows.Forms.ComboBox();
            this.comboBoxSignaltypesOverrideType2 = new System.Windows.Forms.ComboBox();
            this.comboBoxSignaltypesOverrideType1 = new System.Windows.Forms.ComboBox();
            this.labelSignaltypesOverride = new System.Windows.Forms.Label();
            this.labelSignaltypesNbrSecondary = new System.Windows.Forms.Label();
            this.labelSignaltypesBetweenSecondary = new System.Windows.Forms.Label();
            this.labelSignaltypesNbrPrimary = new System.Windows.Forms.Label();
            this.labelSignaltypesBetweenPrimary = new System.Windows.Forms.Label();
            this.comboBoxSignaltypesSignalType3 = new System.Windows.Forms.ComboBox();
            this.comboBoxSignaltypesSignalType2 = new System.Windows.Forms.ComboBox();
            this.labelSignaltypesAlarmType = new System.Windows.Forms.Label();
            this.comboBoxSignaltypesSignalType1 = new System.Windows.Forms.ComboBox();
            this.comboBoxSignaltypesLevelType3 = new System.Windows.Forms.ComboBox();
            this.comboBoxSignaltypesLevelType2 = new System.Windows.Forms.ComboBox();
            this.labelSignaltypesAlarmLevel = new System.Windows.Forms.Label();
            this.comboBoxSignaltypesLevelType1 = new System.Windows.Forms.ComboBox();
            this.labelSignaltypesType3 = new System.Windows.Forms.Label();
            this.labelSignaltypesType2 = new System.Windows.Forms.Label();
            this.labelSignaltypesType1 = new System.Windows.Forms.Label();
            this.groupBoxIndications = new System.Windows.Forms.GroupBox();
            this.comboBoxIndicationsLEDFlash = new System.Windows.Forms.ComboBox();
            this.comboBoxIndicationsVibratorProfile = new System.Windows.Forms.ComboBox();
            this.comboBoxIndicationsGlobalSoundlevel = new System.Windows.Forms.ComboBox();
            this.labelIndicationsGlobalSoundlevel = new System.Windows.Forms.Label();
            this.labelIndicationBatteryWarningInterval = new System.Windows.Forms.Label();
            this.labelIndicationsVibratorProfile = new System.Windows.Forms.Label();
            this.labelIndicationsLEDFlash = new System.Windows.Forms.Label();
            this.comboBoxIndicationsBacklightDuration = new System.Windows.Forms.ComboBox();
            this.comboBoxIndicationsBacklight = new System.Windows.Forms.ComboBox();
            this.comboBoxIndicationsVibrator = new System.Windows.Forms.ComboBox();
            this.labelIndicationsBacklightDuration = new System.Windows.Forms.Label();
            this.labelIndicationsBacklight = new System.Windows.Forms.Label();
            this.labelIndicationsVibrator = new System.Windows.Forms.Label();
            this.tabPageFunctions = new System.Windows.Forms.TabPage();
            this.splitContainerFunctionsVertical = new System.Windows.Forms.SplitContainer();
            this.splitContainerFunctionsHorizontal1 = new System.Windows.Forms.SplitContainer();
            this.groupBoxFunctionsGeneral = new System.Windows.Forms.GroupBox();
            this.comboBoxFunctionsAlarmdisplay = new System.Windows.Forms.ComboBox();
            this.labelFunctionsAlarmdisplay = new System.Windows.Forms.Label();
            this.labelFunctionsPassword = new System.Windows.Forms.Label();
            this.comboBoxFunctionsDateformat = new System.Windows.Forms.ComboBox();
            this.labelFunctionsDateformat = new System.Windows.Forms.Label();
            this.groupBoxFunctionsAssistancealarm = new System.Windows.Forms.GroupBox();
            this.splitContainerAssistanceAlarm = new System.Windows.Forms.SplitContainer();
            this.checkBoxFunctionsAssistanceAutoRadioCode = new System.Windows.Forms.CheckBox();
            this.checkBoxFunctionsAssistanceMenuEnabled = new System.Windows.Forms.CheckBox();
            this.comboBoxFunctionsAssistanceAlarmtype = new System.Windows.Forms.ComboBox();
            this.labelFunctionsAssistanceMenuEnabled = new System.Windows.Forms.Label();
            this.labelFunctionsAssistanceAlarmtype = new System.Windows.Forms.Label();
            this.labelFunctionsAssistanceRadiocode = new System.Windows.Forms.Label();
            this.maskedTextBoxFunctionsAssistanceButtonDelay = new System.Windows.Forms.MaskedTextBox();
            this.labelFunctionsAssistanceButtonDelay = new System.Windows.Forms.Label();
            this.dataGridViewFunctionsAssistanceMenuItems = new System.Windows.Forms.DataGridView();
            this.splitContainerFunctionsHorizontal2 = new System.Windows.Forms.SplitContainer();
            this.groupBoxFunctionsResetalarm = new System.Windows.Forms.GroupBox();
            this.checkBoxFunctionsResetAutoRadioCode = new System.Windows.Forms.CheckBox();
            this.comboBoxFunctionsEraseAlarmAfterReset = new System.Windows.Forms.ComboBox();
            this.labelFunctionsEraseAlarmAfterReset = new System.Windows.Forms.Label();
            this.labelFunctionsResetAlarmcode = new System.Windows.Forms.Label();
            this.comboBoxFunctionsResetCodeToSend = new System.Windows.Forms.ComboBox();
            this.labelFunctionsResetCodeToSend = new System.Windows.Forms.Label();
            this.comboBoxFunctionsSendResetalarm = new System.Windows.Forms.ComboBox();
            this.labelFunctionsSendResetalarm = new System.Windows.Forms.Label();
            this.groupBoxFunctionsRetransmission = new System.Windows.Forms.GroupBox();
            this.checkBoxFunctionsRetransmitAutoRadioCode = new System.Windows.Forms.CheckBox();
            this.comboBoxFunctionsRetransmissionAlarmtype = new System.Windows.Forms.ComboBox();
            this.labelFunctionsRetransmissionAlarmtype = new System.Windows.Forms.Label();
            this.labelFunctionsRetransmissionAlarmcode = new System.Windows.Forms.Label();
            this.comboBoxFunctionsRetransmissionCodeToSend = new System.Windows.Forms.ComboBox();
            this.labelFunctionsRetransmissionCodeToSend = new System.Windows.Forms.Label();
            this.labelFunctionsRetransmissionDelay = new System.Windows.Forms.Label();
            this.comboBoxFunctionsSendRetransmissions = new System.Windows.Forms.ComboBox();
            this.labelFunctionsSendRetransmissions = new System.Windows.Forms.Label();
            this.tabPageRadio = new System.Windows.Forms.TabPage();
            this.splitContainerRadio = new System.Windows.Forms.SplitContainer();
            this.groupBoxRadioParameters = new System.Windows.Forms.GroupBox();
            this.comboBoxReceptionProtocol = new System.Windows.Forms.ComboBox();
            this.comboBoxTransmissionProtocol = new System.Windows.Forms.ComboBox();
            this.labelRadioReceptionProtocol = new System.Windows.Forms.Label();
            this.labelRadioTransmissionProtocol = new System.Windows.Forms.Label();
            this.comboBoxRadioConfiguration = new System.Windows.Forms.ComboBox();
            this.comboBoxRadioReceiveMode = new System.Windows.Forms.ComboBox();
            this.comboBoxRadioFrequencyBand = new System.Windows.Forms.ComboBox();
            this.labelRadioInhibitTime = new System.Windows.Forms.Label();
            this.labelRadioLongTransmissions = new System.Windows.Forms.Label();
            this.labelRadioShortTransmissions = new System.Windows.Forms.Label();
            this.labelRadioConfiguration = new System.Windows.Forms.Label();
            this.labelRadioReceiveMode = new System.Windows.Forms.Label();
            this.labelRadioFrequencyBand = new System.Windows.Forms.Label();
            this.groupBoxTechnicalInfo = new System.Windows.Forms.GroupBox();
            this.textBoxTechnicalSerialNbr = new System.Windows.Forms.TextBox();
            this.labelTechnicalSerialNbr = new System.Windows.Forms.Label();
            this.textBoxTechnicalRadioCalibration = new System.Windows.Forms.TextBox();
            this.textBoxTechnicalExtmemVersion = new System.Windows.Forms.TextBox();
            this.textBoxTechnicalFirmwareVersion = new System.Windows.Forms.TextBox();
            this.labelTechnicalRadioCalibration = new System.Windows.Forms.Label();
            this.labelTechnicalExtmemVersion = new System.Windows.Forms.Label();
            this.labelTechnicalFirmwareVersion = new System.Windows.Forms.Label();
            this.tabPageRFID = new System.Windows.Forms.TabPage();
            this.splitContainerRFIDVertical = new System.Windows.Forms.SplitContainer();
            this.splitContainerRFIDHorizontal = new System.Windows.Forms.SplitContainer();
            this.groupBoxRFIDGeneral = new System.Windows.Forms.GroupBox();
            this.checkBoxRFIDIgnorePersonnelPositions = new System.Windows.Forms.CheckBox();
            this.labelRFIDIgnorePersonnelPositions = new System.Windows.Forms.Label();
            this.checkBoxRFIDTxExtended = new System.Windows.Forms.CheckBox();
            this.labelRFIDTxExtended = new System.Windows.Forms.Label();
            this.labelRFIDRadioInactivityAfterTx = new System.Windows.Forms.Label();
            this.labelRFIDInactivityAfterRx = new System.Windows.Forms.Label();
            this.checkBoxRFIDEnabled = new System.Windows.Forms.CheckBox();
            this.labelRFIDEnabled = new System.Windows.Forms.Label();
            this.groupBoxRFIDCodes = new System.Windows.Forms.GroupBox();
            this.labelRFIDCode8 = new System.Windows.Forms.Label();
            this.labelRFIDCode7 = new System.Windows.Forms.Label();
            this.labelRFIDCode6 = new System.Windows.Forms.Label();
            this.labelRFIDCode5 = new System.Windows.Forms.Label();
            this.labelRFIDCode4 = new System.Windows.Forms.Label();
            this.labelRFIDCode3 = new System.Windows.Forms.Label();
            this.labelRFIDCode2 = new System.Windows.Forms.Label();
            this.labelRFIDCode1 = new System.Windows.Forms.Label();
            this.groupBoxRFIDZones = new System.Windows.Forms.GroupBox();
            this.checkBoxRFIDZoneF = new System.Windows.Forms.CheckBox();
            this.checkBoxRFIDZoneE = new System.Windows.Forms.CheckBox();
            this.checkBoxRFIDZoneD = new System.Windows.Forms.CheckBox();
            this.checkBoxRFIDZoneC = new System.Windows.Forms.CheckBox();
            this.checkBoxRFIDZoneB = new System.Windows.Forms.CheckBox();
            this.checkBoxRFIDZoneA = new System.Windows.Forms.CheckBox();
            this.checkBoxRFIDZone9 = new System.Windows.Forms.CheckBox();
            this.checkBoxRFIDZone8 = new System.Windows.Forms.CheckBox();
            this.labelRFIDZoneF = new System.Windows.Forms.Label();
            this.labelRFIDZoneE = new System.Windows.Forms.Label();
            this.labelRFIDZoneD = new System.Windows.Forms.Label();
            this.labelRFIDZoneC = new System.Windows.Forms.Label();
            this.labelRFIDZoneB = new System.Windows.Forms.Label();
            this.labelRFIDZoneA = new System.Windows.Forms.Label();
            this.labelRFIDZone9 = new System.Windows.Forms.Label();
            this.labelRFIDZone8 = new System.Windows.Forms.Label();
            this.checkBoxRFIDZone7 = new System.Windows.Forms.CheckBox();
            this.checkBoxRFIDZone6 = new System.Windows.Forms.CheckBox();
            this.checkBoxRFIDZone5 = new System.Windows.Forms.CheckBox();
            this.checkBoxRFIDZone4 = new System.Windows.Forms.CheckBox();
            this.checkBoxRFIDZone3 = new System.Windows.Forms.CheckBox();
            this.checkBoxRFIDZone2 = new System.Windows.Forms.CheckBox();
            this.checkBoxRFIDZone1 = new System.Windows.Forms.CheckBox();
            this.checkBoxRFIDZone0 = new System.Windows.Forms.CheckBox();
            this.labelRFIDZone7 = new System.Windows.Forms.Label();
            this.labelRFIDZone6 = new System.Windows.Forms.Label();
            this.labelRFIDZone5 = new System.Windows.Forms.Label();
            this.labelRFIDZone4 = new System.Windows.Forms.Label();
            this.labelRFIDZone3 = new System.Windows.Forms.Label();
            this.labelRFIDZone2 = new System.Windows.Forms.Label();
            this.labelRFIDZone1 = new System.Windows.Forms.Label();
            this.labelRFIDZone0 = new System.Windows.Forms.Label();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeDefaultConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readFromTREX2GToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeToTREX2GToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.syncTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareUpgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripBottom = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelBottom = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.AssistanceMenuColumnsAuto = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AssistanceMenuColumnsAlarmcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AssistanceMenuColumnsAlarmtype = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.AssistanceMenuColumnsText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unsignedTextboxTransmitterNumber = new UnsignedTextbox();
            this.unsignedTextboxTransmitterRadioID = new UnsignedTextbox();
            this.unsignedTextboxPositionNumber = new UnsignedTextbox();
            this.unsignedTextboxPositionID = new UnsignedTextbox();
            this.unsignedTextboxAlarmtypeID = new UnsignedTextbox();
            this.unsignedTextboxSignaltypesNbrSecondaryType3 = new UnsignedTextbox();
            this.unsignedTextboxSignaltypesNbrSecondaryType2 = new UnsignedTextbox();
            this.unsignedTextboxSignaltypesNbrSecondaryType1 = new UnsignedTextbox();
            this.unsignedTextboxSignaltypesBetweenSecondaryType3 = new UnsignedTextbox();
            this.unsignedTextboxSignaltypesBetweenSecondaryType2 = new UnsignedTextbox();
            this.unsignedTextboxSignaltypesBetweenSecondaryType1 = new UnsignedTextbox();
            this.unsignedTextboxSignaltypesNbrPrimaryType3 = new UnsignedTextbox();
            this.unsignedTextboxSignaltypesNbrPrimaryType2 = new UnsignedTextbox();
            this.unsignedTextboxSignaltypesNbrPrimaryType1 = new UnsignedTextbox();
            this.unsignedTextboxSignaltypesBetweenPrimaryType3 = new UnsignedTextbox();
            this.unsignedTextboxSignaltypesBetweenPrimaryType2 = new UnsignedTextbox();
            this.unsignedTextboxSignaltypesBetweenPrimaryType1 = new UnsignedTextbox();
            this.unsignedTextboxIndicationBatteryWarningInterval = new UnsignedTextbox();
            this.unsignedTextboxFunctionsPassword = new UnsignedTextbox();
            this.unsignedTextboxFunctionsAssistanceRadiocode = new UnsignedTextbox();
            this.unsignedTextboxFunctionsResetAlarmcode = new UnsignedTextbox();
            this.unsignedTextboxFunctionsRetransmissionAlarmcode = new UnsignedTextbox();
            this.unsignedTextboxFunctionsRetransmissionDelay = new UnsignedTextbox();
            this.unsignedTextboxRadioInhibitTime = new UnsignedTextbox();
            this.unsignedTextboxRadioLongTransmissions = new UnsignedTextbox();
            this.unsignedTextboxRadioShortTransmissions = new UnsignedTextbox();
            this.unsignedTextboxRFIDRadioInactivityAfterTx = new UnsignedTextbox();
            this.unsignedTextboxRFIDInactivityAfterRx = new UnsignedTextbox();
            this.unsignedTextboxRFIDCode8 = new UnsignedTextbox();
            this.unsignedTextboxRFIDCode7 = new UnsignedTextbox();
            this.unsignedTextboxRFIDCode6 = new UnsignedTextbox();
            this.unsignedTextboxRFIDCode5 = new UnsignedTextbox();
            this.unsignedTextboxRFIDCode4 = new UnsignedTextbox();
            this.unsignedTextboxRFIDCode3 = new UnsignedTextbox();
            this.unsignedTextboxRFIDCode2 = new UnsignedTextbox();
            this.unsignedTextboxRFIDCode1 = new UnsignedTextbox();
            this.textBoxTechnicalAalrpCode = new System.Windows.Forms.TextBox();
            this.labelTechnicalAalrpCode = new System.Windows.Forms.Label();
            this.tabControlMain.SuspendLayout();
            this.tabPageTransmitters.SuspendLayout();
            this.groupBoxEditTransmitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransmitters)).BeginInit();
            this.tabPagePositions.SuspendLayout();
            this.groupBoxEditPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPositions)).BeginInit();
            this.tabPageIdentifications.SuspendLayout();
            this.groupBoxEditIdentification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIdentifications)).BeginInit();
            this.tabPageEquipments.SuspendLayout();
            this.groupBoxEditEquipment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEquipments)).BeginInit();
            this.tabPageAlarmtypes.SuspendLayout();
            this.groupBoxEditAlarmtype.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlarmtypes)).BeginInit();
            this.tabPageIndications.SuspendLayout();
            this.splitContainerIndications.Panel1.SuspendLayout();
            this.splitContainerIndications.Panel2.SuspendLayout();
            this.splitContainerIndications.SuspendLayout();
            this.groupBoxSignaltypes.SuspendLayout();
            this.groupBoxIndications.SuspendLayout();
            this.tabPageFunctions.SuspendLayout();
            this.splitContainerFunctionsVertical.Panel1.SuspendLayout();
            this.splitContainerFunctionsVertical.Panel2.SuspendLayout();
            this.splitContainerFunctionsVertical.SuspendLayout();
            this.splitContainerFunctionsHorizontal1.Panel1.SuspendLayout();
            this.splitContainerFunctionsHorizontal1.Panel2.SuspendLayout();
            this.splitContainerFunctionsHorizontal1.SuspendLayout();
            this.groupBoxFunctionsGeneral.SuspendLayout();
            this.groupBoxFunctionsAssistancealarm.SuspendLayout();
            this.splitContainerAssistanceAlarm.Panel1.SuspendLayout();
            this.splitContainerAssistanceAlarm.Panel2.SuspendLayout();
            this.splitContainerAssistanceAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFunctionsAssistanceMenuItems)).BeginInit();
            this.splitContainerFunctionsHorizontal2.Panel1.SuspendLayout();
            this.splitContainerFunctionsHorizontal2.Panel2.SuspendLayout();
            this.splitContainerFunctionsHorizontal2.SuspendLayout();
            this.groupBoxFunctionsResetalarm.SuspendLayout();
            this.groupBoxFunctionsRetransmission.SuspendLayout();
            this.tabPageRadio.SuspendLayout();
            this.splitContainerRadio.Panel1.SuspendLayout();
            this.splitContainerRadio.Panel2.SuspendLayout();
            this.splitContainerRadio.SuspendLayout();
            this.groupBoxRadioParameters.SuspendLayout();
            this.groupBoxTechnicalInfo.SuspendLayout();
            this.tabPageRFID.SuspendLayout();
            this.splitContainerRFIDVertical.Panel1.SuspendLayout();
            this.splitContainerRFIDVertical.Panel2.SuspendLayout();
            this.splitContainerRFIDVertical.SuspendLayout();
            this.splitContainerRFIDHorizontal.Panel1.SuspendLayout();
            this.splitContainerRFIDHorizontal.Panel2.SuspendLayout();
            this.splitContainerRFIDHorizontal.SuspendLayout();
            this.groupBoxRFIDGeneral.SuspendLayout();
            this.groupBoxRFIDCodes.SuspendLayout();
            this.groupBoxRFIDZones.SuspendLayout();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.statusStripBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageTransmitters);
            this.tabControlMain.Controls.Add(this.tabPagePositions);
            this.tabControlMain.Controls.Add(this.tabPageIdentifications);
            this.tabControlMain.Controls.Add(this.tabPageEquipments);
            this.tabControlMain.Controls.Add(this.tabPageAlarmtypes);
            this.tabControlMain.Controls.Add(this.tabPageIndications);
            this.tabControlMain.Controls.Add(this.tabPageFunctions);
            this.tabControlMain.Controls.Add(this.tabPageRadio);
            this.tabControlMain.Controls.Add(this.tabPageRFID);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(5, 5);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(862, 527);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.TabStop = false;
            // 
            // tabPageTransmitters
            // 
            this.tabPageTransmitters.Controls.Add(this.groupBoxEditTransmitter);
            this.tabPageTransmitters.Controls.Add(this.dataGridViewTransmitters);
            this.tabPageTransmitters.Location = new System.Drawing.Point(4, 22);
            this.tabPageTransmitters.Name = "tabPageTransmitters";
            this.tabPageTransmitters.Padding = new System.Windows.Forms.Padding(5);
            this.tabPageTransmitters.Size = new System.Drawing.Size(854, 501);
            this.tabPageTransmitters.TabIndex = 0;
            this.tabPageTransmitters.Text = "Transmitters";
            this.tabPageTransmitters.UseVisualStyleBackColor = true;
            // 
            // groupBoxEditTransmitter
            // 
            this.groupBoxEditTransmitter.Controls.Add(this.unsignedTextboxTransmitterNumber);
            this.groupBoxEditTransmitter.Controls.Add(this.unsignedTextboxTransmitterRadioID);
            this.groupBoxEditTransmitter.Controls.Add(this.buttonTransmitterRemove);
            this.groupBoxEditTransmitter.Controls.Add(this.buttonTransmitterDown);
            this.groupBoxEditTransmitter.Controls.Add(this.buttonTransmitterUp);
            this.groupBoxEditTransmitter.Controls.Add(this.buttonTransmitterUpdate);
            this.groupBoxEditTransmitter.Controls.Add(this.labelTransmitterSeparator);
            this.groupBoxEditTransmitter.Controls.Add(this.comboBoxTransmitterIdentification);
            this.groupBoxEditTransmitter.Controls.Add(this.comboBoxTransmitterEquipment);
            this.groupBoxEditTransmitter.Controls.Add(this.buttonTransmitterReceive);
            this.groupBoxEditTransmitter.Controls.Add(this.labelTransmitterNumber);
            this.groupBoxEditTransmitter.Controls.Add(this.labelTransmitterIdentification);
            this.groupBoxEditTransmitter.Controls.Add(this.labelTransmitterEquipment);
            this.groupBoxEditTransmitter.Controls.Add(this.labelTransmitterRadioID);
            this.groupBoxEditTransmitter.Controls.Add(this.textBoxTransmitterItem);
            this.groupBoxEditTransmitter.Controls.Add(this.labelTransmitterItem);
            this.groupBoxEditTransmitter.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxEditTransmitter.Location = new System.Drawing.Point(541, 5);
            this.groupBoxEditTransmitter.Name = "groupBoxEditTransmitter";
            this.groupBoxEditTransmitter.Size = new System.Drawing.Size(308, 491);
            this.groupBoxEditTransmitter.TabIndex = 1;
            this.groupBoxEditTransmitter.TabStop = false;
            this.groupBoxEditTransmitter.Text = "Edit transmitter";
            // 
            // buttonTransmitterRemove
            // 
            this.buttonTransmitterRemove.Enabled = false;
            this.buttonTransmitterRemove.Location = new System.Drawing.Point(9, 272);
            this.buttonTransmitterRemove.Name = "buttonTransmitterRemove";
            this.buttonTransmitterRemove.Size = new System.Drawing.Size(100, 23);
            this.buttonTransmitterRemove.TabIndex = 8;
            this.buttonTransmitterRemove.Text = "Remove";
            this.buttonTransmitterRemove.UseVisualStyleBackColor = true;
            this.buttonTransmitterRemove.Click += new System.EventHandler(this.buttonTransmitterRemove_Click);
            // 
            // buttonTransmitterDown
            // 
            this.buttonTransmitterDown.Enabled = false;
            this.buttonTransmitterDown.Location = new System.Drawing.Point(185, 272);
            this.buttonTransmitterDown.Name = "buttonTransmitterDown";
            this.buttonTransmitterDown.Size = new System.Drawing.Size(100, 23);
            this.buttonTransmitterDown.TabIndex = 10;
            this.buttonTransmitterDown.Text = "Move down";
            this.buttonTransmitterDown.UseVisualStyleBackColor = true;
            this.buttonTransmitterDown.Click += new System.EventHandler(this.buttonTransmitterDown_Click);
            // 
            // buttonTransmitterUp
            // 
            this.buttonTransmitterUp.Enabled = false;
            this.buttonTransmitterUp.Location = new System.Drawing.Point(185, 243);
            this.buttonTransmitterUp.Name = "buttonTransmitterUp";
            this.buttonTransmitterUp.Size = new System.Drawing.Size(100, 23);
            this.buttonTransmitterUp.TabIndex = 7;
            this.buttonTransmitterUp.Text = "Move up";
            this.buttonTransmitterUp.UseVisualStyleBackColor = true;
            this.buttonTransmitterUp.Click += new System.EventHandler(this.buttonTransmitterUp_Click);
            // 
            // buttonTransmitterUpdate
            // 
            this.buttonTransmitterUpdate.Enabled = false;
            this.buttonTransmitterUpdate.Location = new System.Drawing.Point(9, 243);
            this.buttonTransmitterUpdate.Name = "buttonTransmitterUpdate";
            this.buttonTransmitterUpdate.Size = new System.Drawing.Size(100, 23);
            this.buttonTransmitterUpdate.TabIndex = 6;
            this.buttonTransmitterUpdate.Text = "<< Update";
            this.buttonTransmitterUpdate.UseVisualStyleBackColor = true;
            this.buttonTransmitterUpdate.Click += new System.EventHandler(this.buttonTransmitterUpdate_Click);
            // 
            // labelTransmitterSeparator
            // 
            this.labelTransmitterSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelTransmitterSeparator.Location = new System.Drawing.Point(9, 223);
            this.labelTransmitterSeparator.Name = "labelTransmitterSeparator";
            this.labelTransmitterSeparator.Size = new System.Drawing.Size(276, 2);
            this.labelTransmitterSeparator.TabIndex = 9;
            this.labelTransmitterSeparator.Text = "label1";
            // 
            // comboBoxTransmitterIdentification
            // 
            this.comboBoxTransmitterIdentification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTransmitterIdentification.FormattingEnabled = true;
            this.comboBoxTransmitterIdentification.Location = new System.Drawing.Point(145, 157);
            this.comboBoxTransmitterIdentification.Name = "comboBoxTransmitterIdentification";
            this.comboBoxTransmitterIdentification.Size = new System.Drawing.Size(140, 21);
            this.comboBoxTransmitterIdentification.TabIndex = 4;
            // 
            // comboBoxTransmitterEquipment
            // 
            this.comboBoxTransmitterEquipment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTransmitterEquipment.FormattingEnabled = true;
            this.comboBoxTransmitterEquipment.Location = new System.Drawing.Point(145, 127);
            this.comboBoxTransmitterEquipment.Name = "comboBoxTransmitterEquipment";
            this.comboBoxTransmitterEquipment.Size = new System.Drawing.Size(140, 21);
            this.comboBoxTransmitterEquipment.TabIndex = 3;
            // 
            // buttonTransmitterReceive
            // 
            this.buttonTransmitterReceive.Location = new System.Drawing.Point(145, 90);
            this.buttonTransmitterReceive.Name = "buttonTransmitterReceive";
            this.buttonTransmitterReceive.Size = new System.Drawing.Size(75, 23);
            this.buttonTransmitterReceive.TabIndex = 2;
            this.buttonTransmitterReceive.Text = "Receive...";
            this.buttonTransmitterReceive.UseVisualStyleBackColor = true;
            this.buttonTransmitterReceive.Click += new System.EventHandler(this.buttonTransmitterReceive_Click);
            // 
            // labelTransmitterNumber
            // 
            this.labelTransmitterNumber.AutoSize = true;
            this.labelTransmitterNumber.Location = new System.Drawing.Point(6, 190);
            this.labelTransmitterNumber.Name = "labelTransmitterNumber";
            this.labelTransmitterNumber.Size = new System.Drawing.Size(44, 13);
            this.labelTransmitterNumber.TabIndex = 3;
            this.labelTransmitterNumber.Text = "Number";
            // 
            // labelTransmitterIdentification
            // 
            this.labelTransmitterIdentification.AutoSize = true;
            this.labelTransmitterIdentification.Location = new System.Drawing.Point(6, 160);
            this.labelTransmitterIdentification.Name = "labelTransmitterIdentification";
            this.labelTransmitterIdentification.Size = new System.Drawing.Size(67, 13);
            this.labelTransmitterIdentification.TabIndex = 3;
            this.labelTransmitterIdentification.Text = "Identification";
            // 
            // labelTransmitterEquipment
            // 
            this.labelTransmitterEquipment.AutoSize = true;
            this.labelTransmitterEquipment.Location = new System.Drawing.Point(6, 130);
            this.labelTransmitterEquipment.Name = "labelTransmitterEquipment";
            this.labelTransmitterEquipment.Size = new System.Drawing.Size(57, 13);
            this.labelTransmitterEquipment.TabIndex = 3;
            this.labelTransmitterEquipment.Text = "Equipment";
            // 
            // labelTransmitterRadioID
            // 
            this.labelTransmitterRadioID.AutoSize = true;
            this.labelTransmitterRadioID.Location = new System.Drawing.Point(6, 67);
            this.labelTransmitterRadioID.Name = "labelTransmitterRadioID";
            this.labelTransmitterRadioID.Size = new System.Drawing.Size(62, 13);
            this.labelTransmitterRadioID.TabIndex = 2;
            this.labelTransmitterRadioID.Text = "Radio code";
            // 
            // textBoxTransmitterItem
            // 
            this.textBoxTransmitterItem.Location = new System.Drawing.Point(145, 34);
            this.textBoxTransmitterItem.Name = "textBoxTransmitterItem";
            this.textBoxTransmitterItem.ReadOnly = true;
            this.textBoxTransmitterItem.Size = new System.Drawing.Size(79, 20);
            this.textBoxTransmitterItem.TabIndex = 0;
            // 
            // labelTransmitterItem
            // 
            this.labelTransmitterItem.AutoSize = true;
            this.labelTransmitterItem.Location = new System.Drawing.Point(6, 37);
            this.labelTransmitterItem.Name = "labelTransmitterItem";
            this.labelTransmitterItem.Size = new System.Drawing.Size(27, 13);
            this.labelTransmitterItem.TabIndex = 0;
            this.labelTransmitterItem.Text = "Item";
            // 
            // dataGridViewTransmitters
            // 
            this.dataGridViewTransmitters.AllowUserToAddRows = false;
            this.dataGridViewTransmitters.AllowUserToDeleteRows = false;
            this.dataGridViewTransmitters.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewTransmitters.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTransmitters.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewTransmitters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTransmitters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TransmittersColumnItem,
            this.TransmittersColumnRadioID,
            this.TransmittersColumnEquipment,
            this.TransmittersColumnIdentification,
            this.TransmittersColumnNumber});
            this.dataGridViewTransmitters.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridViewTransmitters.Location = new System.Drawing.Point(5, 5);
            this.dataGridViewTransmitters.MultiSelect = false;
            this.dataGridViewTransmitters.Name = "dataGridViewTransmitters";
            this.dataGridViewTransmitters.RowHeadersVisible = false;
            this.dataGridViewTransmitters.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewTransmitters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTransmitters.Size = new System.Drawing.Size(530, 491);
            this.dataGridViewTransmitters.TabIndex = 1;
            this.dataGridViewTransmitters.TabStop = false;
            this.dataGridViewTransmitters.SelectionChanged += new System.EventHandler(this.dataGridViewTransmitters_SelectionChanged);
            // 
            // TransmittersColumnItem
            // 
            this.TransmittersColumnItem.HeaderText = "Item";
            this.TransmittersColumnItem.Name = "TransmittersColumnItem";
            this.TransmittersColumnItem.ReadOnly = true;
            this.TransmittersColumnItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TransmittersColumnRadioID
            // 
            this.TransmittersColumnRadioID.HeaderText = "Radio code";
            this.TransmittersColumnRadioID.Name = "TransmittersColumnRadioID";
            this.TransmittersColumnRadioID.ReadOnly = true;
            this.TransmittersColumnRadioID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TransmittersColumnEquipment
            // 
            this.TransmittersColumnEquipment.HeaderText = "Equipment";
            this.TransmittersColumnEquipment.Name = "TransmittersColumnEquipment";
            this.TransmittersColumnEquipment.ReadOnly = true;
            this.TransmittersColumnEquipment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TransmittersColumnIdentification
            // 
            this.TransmittersColumnIdentification.HeaderText = "Identification";
            this.TransmittersColumnIdentification.Name = "TransmittersColumnIdentification";
            this.TransmittersColumnIdentification.ReadOnly = true;
            this.TransmittersColumnIdentification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TransmittersColumnNumber
            // 
            this.TransmittersColumnNumber.HeaderText = "Number";
            this.TransmittersColumnNumber.Name = "TransmittersColumnNumber";
            this.TransmittersColumnNumber.ReadOnly = true;
            this.TransmittersColumnNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPagePositions
            // 
            this.tabPagePositions.Controls.Add(this.groupBoxEditPosition);
            this.tabPagePositions.Controls.Add(this.dataGridViewPositions);
            this.tabPagePositions.Location = new System.Drawing.Point(4, 22);
            this.tabPagePositions.Name = "tabPagePositions";
            this.tabPagePositions.Padding = new System.Windows.Forms.Padding(5);
            this.tabPagePositions.Size = new System.Drawing.Size(854, 501);
            this.tabPagePositions.TabIndex = 1;
            this.tabPagePositions.Text = "Positions";
            this.tabPagePositions.UseVisualStyleBackColor = true;
            // 
            // groupBoxEditPosition
            // 
            this.groupBoxEditPosition.Controls.Add(this.unsignedTextboxPositionNumber);
            this.groupBoxEditPosition.Controls.Add(this.unsignedTextboxPositionID);
            this.groupBoxEditPosition.Controls.Add(this.buttonPositionRemove);
            this.groupBoxEditPosition.Controls.Add(this.buttonPositionDown);
            this.groupBoxEditPosition.Controls.Add(this.buttonPositionUp);
            this.groupBoxEditPosition.Controls.Add(this.buttonPositionUpdate);
            this.groupBoxEditPosition.Controls.Add(this.labelPositionSeparator);
            this.groupBoxEditPosition.Controls.Add(this.comboBoxPositionIdentification);
            this.groupBoxEditPosition.Controls.Add(this.labelPositionNumber);
            this.groupBoxEditPosition.Controls.Add(this.labelPositionIdentification);
            this.groupBoxEditPosition.Controls.Add(this.labelPositionID);
            this.groupBoxEditPosition.Controls.Add(this.textBoxPositionItem);
            this.groupBoxEditPosition.Controls.Add(this.labelPositionItem);
            this.groupBoxEditPosition.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxEditPosition.Location = new System.Drawing.Point(541, 5);
            this.groupBoxEditPosition.Name = "groupBoxEditPosition";
            this.groupBoxEditPosition.Size = new System.Drawing.Size(308, 491);
            this.groupBoxEditPosition.TabIndex = 2;
            this.groupBoxEditPosition.TabStop = false;
            this.groupBoxEditPosition.Text = "Edit position";
            // 
            // buttonPositionRemove
            // 
            this.buttonPositionRemove.Enabled = false;
            this.buttonPositionRemove.Location = new System.Drawing.Point(9, 208);
            this.buttonPositionRemove.Name = "buttonPositionRemove";
            this.buttonPositionRemove.Size = new System.Drawing.Size(100, 23);
            this.buttonPositionRemove.TabIndex = 6;
            this.buttonPositionRemove.Text = "Remove";
            this.buttonPositionRemove.UseVisualStyleBackColor = true;
            this.buttonPositionRemove.Click += new System.EventHandler(this.buttonPositionRemove_Click);
            // 
            // buttonPositionDown
            // 
            this.buttonPositionDown.Enabled = false;
            this.buttonPositionDown.Location = new System.Drawing.Point(185, 208);
            this.buttonPositionDown.Name = "buttonPositionDown";
            this.buttonPositionDown.Size = new System.Drawing.Size(100, 23);
            this.buttonPositionDown.TabIndex = 8;
            this.buttonPositionDown.Text = "Move down";
            this.buttonPositionDown.UseVisualStyleBackColor = true;
            this.buttonPositionDown.Click += new System.EventHandler(this.buttonPositionDown_Click);
            // 
            // buttonPositionUp
            // 
            this.buttonPositionUp.Enabled = false;
            this.buttonPositionUp.Location = new System.Drawing.Point(185, 179);
            this.buttonPositionUp.Name = "buttonPositionUp";
            this.buttonPositionUp.Size = new System.Drawing.Size(100, 23);
            this.buttonPositionUp.TabIndex = 5;
            this.buttonPositionUp.Text = "Move up";
            this.buttonPositionUp.UseVisualStyleBackColor = true;
            this.buttonPositionUp.Click += new System.EventHandler(this.buttonPositionUp_Click);
            // 
            // buttonPositionUpdate
            // 
            this.buttonPositionUpdate.Enabled = false;
            this.buttonPositionUpdate.Location = new System.Drawing.Point(9, 179);
            this.buttonPositionUpdate.Name = "buttonPositionUpdate";
            this.buttonPositionUpdate.Size = new System.Drawing.Size(100, 23);
            this.buttonPositionUpdate.TabIndex = 4;
            this.buttonPositionUpdate.Text = "<< Update";
            this.buttonPositionUpdate.UseVisualStyleBackColor = true;
            this.buttonPositionUpdate.Click += new System.EventHandler(this.buttonPositionUpdate_Click);
            // 
            // labelPositionSeparator
            // 
            this.labelPositionSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelPositionSeparator.Location = new System.Drawing.Point(9, 159);
            this.labelPositionSeparator.Name = "labelPositionSeparator";
            this.labelPositionSeparator.Size = new System.Drawing.Size(276, 2);
            this.labelPositionSeparator.TabIndex = 14;
            this.labelPositionSeparator.Text = "label1";
            // 
            // comboBoxPositionIdentification
            // 
            this.comboBoxPositionIdentification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPositionIdentification.FormattingEnabled = true;
            this.comboBoxPositionIdentification.Location = new System.Drawing.Point(145, 94);
            this.comboBoxPositionIdentification.Name = "comboBoxPositionIdentification";
            this.comboBoxPositionIdentification.Size = new System.Drawing.Size(140, 21);
            this.comboBoxPositionIdentification.TabIndex = 2;
            // 
            // labelPositionNumber
            // 
            this.labelPositionNumber.AutoSize = true;
            this.labelPositionNumber.Location = new System.Drawing.Point(6, 127);
            this.labelPositionNumber.Name = "labelPositionNumber";
            this.labelPositionNumber.Size = new System.Drawing.Size(44, 13);
            this.labelPositionNumber.TabIndex = 9;
            this.labelPositionNumber.Text = "Number";
            // 
            // labelPositionIdentification
            // 
            this.labelPositionIdentification.AutoSize = true;
            this.labelPositionIdentification.Location = new System.Drawing.Point(6, 97);
            this.labelPositionIdentification.Name = "labelPositionIdentification";
            this.labelPositionIdentification.Size = new System.Drawing.Size(67, 13);
            this.labelPositionIdentification.TabIndex = 10;
            this.labelPositionIdentification.Text = "Identification";
            // 
            // labelPositionID
            // 
            this.labelPositionID.AutoSize = true;
            this.labelPositionID.Location = new System.Drawing.Point(6, 67);
            this.labelPositionID.Name = "labelPositionID";
            this.labelPositionID.Size = new System.Drawing.Size(71, 13);
            this.labelPositionID.TabIndex = 5;
            this.labelPositionID.Text = "Position code";
            // 
            // textBoxPositionItem
            // 
            this.textBoxPositionItem.Location = new System.Drawing.Point(145, 34);
            this.textBoxPositionItem.Name = "textBoxPositionItem";
            this.textBoxPositionItem.ReadOnly = true;
            this.textBoxPositionItem.Size = new System.Drawing.Size(79, 20);
            this.textBoxPositionItem.TabIndex = 0;
            // 
            // labelPositionItem
            // 
            this.labelPositionItem.AutoSize = true;
            this.labelPositionItem.Location = new System.Drawing.Point(6, 37);
            this.labelPositionItem.Name = "labelPositionItem";
            this.labelPositionItem.Size = new System.Drawing.Size(27, 13);
            this.labelPositionItem.TabIndex = 2;
            this.labelPositionItem.Text = "Item";
            // 
            // dataGridViewPositions
            // 
            this.dataGridViewPositions.AllowUserToAddRows = false;
            this.dataGridViewPositions.AllowUserToDeleteRows = false;
            this.dataGridViewPositions.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewPositions.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewPositions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPositions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPositions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PositionsColumnItem,
            this.PositionsColumnPositionID,
            this.PositionsColumnIdentification,
            this.PositionsColumnNumber});
            this.dataGridViewPositions.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridViewPositions.Location = new System.Drawing.Point(5, 5);
            this.dataGridViewPositions.MultiSelect = false;
            this.dataGridViewPositions.Name = "dataGridViewPositions";
            this.dataGridViewPositions.RowHeadersVisible = false;
            this.dataGridViewPositions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewPositions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPositions.Size = new System.Drawing.Size(530, 491);
            this.dataGridViewPositions.TabIndex = 1;
            this.dataGridViewPositions.TabStop = false;
            this.dataGridViewPositions.SelectionChanged += new System.EventHandler(this.dataGridViewPositions_SelectionChanged);
            // 
            // PositionsColumnItem
            // 
            this.PositionsColumnItem.HeaderText = "Item";
            this.PositionsColumnItem.Name = "PositionsColumnItem";
            this.PositionsColumnItem.ReadOnly = true;
            this.PositionsColumnItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PositionsColumnPositionID
            // 
            this.PositionsColumnPositionID.HeaderText = "Position code";
            this.PositionsColumnPositionID.Name = "PositionsColumnPositionID";
            this.PositionsColumnPositionID.ReadOnly = true;
            this.PositionsColumnPositionID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PositionsColumnIdentification
            // 
            this.PositionsColumnIdentification.HeaderText = "Identification";
            this.PositionsColumnIdentification.Name = "PositionsColumnIdentification";
            this.PositionsColumnIdentification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PositionsColumnNumber
            // 
            this.PositionsColumnNumber.HeaderText = "Number";
            this.PositionsColumnNumber.Name = "PositionsColumnNumber";
            this.PositionsColumnNumber.ReadOnly = true;
            this.PositionsColumnNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageIdentifications
            // 
            this.tabPageIdentifications.Controls.Add(this.groupBoxEditIdentification);
            this.tabPageIdentifications.Controls.Add(this.dataGridViewIdentifications);
            this.tabPageIdentifications.Location = new System.Drawing.Point(4, 22);
            this.tabPageIdentifications.Name = "tabPageIdentifications";
            this.tabPageIdentifications.Padding = new System.Windows.Forms.Padding(5);
            this.tabPageIdentifications.Size = new System.Drawing.Size(854, 501);
            this.tabPageIdentifications.TabIndex = 2;
            this.tabPageIdentifications.Text = "Identifications";
            this.tabPageIdentifications.UseVisualStyleBackColor = true;
            // 
            // groupBoxEditIdentification
            // 
            this.groupBoxEditIdentification.Controls.Add(this.textBoxIdentificationsName);
            this.groupBoxEditIdentification.Controls.Add(this.labelIdentificationName);
            this.groupBoxEditIdentification.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxEditIdentification.Location = new System.Drawing.Point(541, 5);
            this.groupBoxEditIdentification.Name = "groupBoxEditIdentification";
            this.groupBoxEditIdentification.Size = new System.Drawing.Size(308, 491);
            this.groupBoxEditIdentification.TabIndex = 2;
            this.groupBoxEditIdentification.TabStop = false;
            this.groupBoxEditIdentification.Text = "Unit info";
            // 
            // textBoxIdentificationsName
            // 
            this.textBoxIdentificationsName.Location = new System.Drawing.Point(145, 34);
            this.textBoxIdentificationsName.MaxLength = 16;
            this.textBoxIdentificationsName.Name = "textBoxIdentificationsName";
            this.textBoxIdentificationsName.Size = new System.Drawing.Size(100, 20);
            this.textBoxIdentificationsName.TabIndex = 0;
            this.textBoxIdentificationsName.TextChanged += new System.EventHandler(this.textBoxIdentificationsName_TextChanged);
            // 
            // labelIdentificationName
            // 
            this.labelIdentificationName.AutoSize = true;
            this.labelIdentificationName.Location = new System.Drawing.Point(6, 37);
            this.labelIdentificationName.Name = "labelIdentificationName";
            this.labelIdentificationName.Size = new System.Drawing.Size(55, 13);
            this.labelIdentificationName.TabIndex = 0;
            this.labelIdentificationName.Text = "Unit name";
            // 
            // dataGridViewIdentifications
            // 
            this.dataGridViewIdentifications.AllowUserToAddRows = false;
            this.dataGridViewIdentifications.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewIdentifications.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewIdentifications.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewIdentifications.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewIdentifications.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdentificationsColumnItem,
            this.IdentificationsColumnText});
            this.dataGridViewIdentifications.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridViewIdentifications.Location = new System.Drawing.Point(5, 5);
            this.dataGridViewIdentifications.MultiSelect = false;
            this.dataGridViewIdentifications.Name = "dataGridViewIdentifications";
            this.dataGridViewIdentifications.RowHeadersVisible = false;
            this.dataGridViewIdentifications.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewIdentifications.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewIdentifications.Size = new System.Drawing.Size(530, 491);
            this.dataGridViewIdentifications.TabIndex = 1;
            this.dataGridViewIdentifications.TabStop = false;
            this.dataGridViewIdentifications.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewIdentifications_CellBeginEdit);
            this.dataGridViewIdentifications.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewIdentifications_CellEndEdit);
            this.dataGridViewIdentifications.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewIdentifications_CellEnter);
            this.dataGridViewIdentifications.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewIdentifications_CellLeave);
            this.dataGridViewIdentifications.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewIdentifications_UserDeletingRow);
            // 
            // IdentificationsColumnItem
            // 
            this.IdentificationsColumnItem.FillWeight = 25.38071F;
            this.IdentificationsColumnItem.HeaderText = "Item";
            this.IdentificationsColumnItem.Name = "IdentificationsColumnItem";
            this.IdentificationsColumnItem.ReadOnly = true;
            this.IdentificationsColumnItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // IdentificationsColumnText
            // 
            this.IdentificationsColumnText.FillWeight = 174.6193F;
            this.IdentificationsColumnText.HeaderText = "Text";
            this.IdentificationsColumnText.MaxInputLength = 25;
            this.IdentificationsColumnText.Name = "IdentificationsColumnText";
            this.IdentificationsColumnText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageEquipments
            // 
            this.tabPageEquipments.Controls.Add(this.groupBoxEditEquipment);
            this.tabPageEquipments.Controls.Add(this.dataGridViewEquipments);
            this.tabPageEquipments.Location = new System.Drawing.Point(4, 22);
            this.tabPageEquipments.Name = "tabPageEquipments";
            this.tabPageEquipments.Padding = new System.Windows.Forms.Padding(5);
            this.tabPageEquipments.Size = new System.Drawing.Size(854, 501);
            this.tabPageEquipments.TabIndex = 3;
            this.tabPageEquipments.Text = "Equipments";
            this.tabPageEquipments.UseVisualStyleBackColor = true;
            // 
            // groupBoxEditEquipment
            // 
            this.groupBoxEditEquipment.Controls.Add(this.buttonEquipmentRemove);
            this.groupBoxEditEquipment.Controls.Add(this.buttonEquipmentUpdate);
            this.groupBoxEditEquipment.Controls.Add(this.labelEquipmentSeparator);
            this.groupBoxEditEquipment.Controls.Add(this.comboBoxEquipmentAcoustic);
            this.groupBoxEditEquipment.Controls.Add(this.labelEquipmentAcoustic);
            this.groupBoxEditEquipment.Controls.Add(this.textBoxEquipmentText);
            this.groupBoxEditEquipment.Controls.Add(this.labelEquipmentText);
            this.groupBoxEditEquipment.Controls.Add(this.textBoxEquipmentItem);
            this.groupBoxEditEquipment.Controls.Add(this.labelEquipmentItem);
            this.groupBoxEditEquipment.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxEditEquipment.Location = new System.Drawing.Point(541, 5);
            this.groupBoxEditEquipment.Name = "groupBoxEditEquipment";
            this.groupBoxEditEquipment.Size = new System.Drawing.Size(308, 491);
            this.groupBoxEditEquipment.TabIndex = 3;
            this.groupBoxEditEquipment.TabStop = false;
            this.groupBoxEditEquipment.Text = "Edit equipment";
            // 
            // buttonEquipmentRemove
            // 
            this.buttonEquipmentRemove.Enabled = false;
            this.buttonEquipmentRemove.Location = new System.Drawing.Point(9, 183);
            this.buttonEquipmentRemove.Name = "buttonEquipmentRemove";
            this.buttonEquipmentRemove.Size = new System.Drawing.Size(100, 23);
            this.buttonEquipmentRemove.TabIndex = 4;
            this.buttonEquipmentRemove.Text = "Remove";
            this.buttonEquipmentRemove.UseVisualStyleBackColor = true;
            this.buttonEquipmentRemove.Click += new System.EventHandler(this.buttonEquipmentRemove_Click);
            // 
            // buttonEquipmentUpdate
            // 
            this.buttonEquipmentUpdate.Enabled = false;
            this.buttonEquipmentUpdate.Location = new System.Drawing.Point(9, 154);
            this.buttonEquipmentUpdate.Name = "buttonEquipmentUpdate";
            this.buttonEquipmentUpdate.Size = new System.Drawing.Size(100, 23);
            this.buttonEquipmentUpdate.TabIndex = 3;
            this.buttonEquipmentUpdate.Text = "<< Update";
            this.buttonEquipmentUpdate.UseVisualStyleBackColor = true;
            this.buttonEquipmentUpdate.Click += new System.EventHandler(this.buttonEquipmentUpdate_Click);
            // 
            // labelEquipmentSeparator
            // 
            this.labelEquipmentSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEquipmentSeparator.Location = new System.Drawing.Point(9, 134);
            this.labelEquipmentSeparator.Name = "labelEquipmentSeparator";
            this.labelEquipmentSeparator.Size = new System.Drawing.Size(276, 2);
            this.labelEquipmentSeparator.TabIndex = 19;
            this.labelEquipmentSeparator.Text = "label1";
            // 
            // comboBoxEquipmentAcoustic
            // 
            this.comboBoxEquipmentAcoustic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEquipmentAcoustic.FormattingEnabled = true;
            this.comboBoxEquipmentAcoustic.Location = new System.Drawing.Point(145, 94);
            this.comboBoxEquipmentAcoustic.Name = "comboBoxEquipmentAcoustic";
            this.comboBoxEquipmentAcoustic.Size = new System.Drawing.Size(140, 21);
            this.comboBoxEquipmentAcoustic.TabIndex = 2;
            // 
            // labelEquipmentAcoustic
            // 
            this.labelEquipmentAcoustic.AutoSize = true;
            this.labelEquipmentAcoustic.Location = new System.Drawing.Point(6, 97);
            this.labelEquipmentAcoustic.Name = "labelEquipmentAcoustic";
            this.labelEquipmentAcoustic.Size = new System.Drawing.Size(96, 13);
            this.labelEquipmentAcoustic.TabIndex = 10;
            this.labelEquipmentAcoustic.Text = "Acoustic indication";
            // 
            // textBoxEquipmentText
            // 
            this.textBoxEquipmentText.Location = new System.Drawing.Point(145, 64);
            this.textBoxEquipmentText.MaxLength = 25;
            this.textBoxEquipmentText.Name = "textBoxEquipmentText";
            this.textBoxEquipmentText.Size = new System.Drawing.Size(79, 20);
            this.textBoxEquipmentText.TabIndex = 1;
            // 
            // labelEquipmentText
            // 
            this.labelEquipmentText.AutoSize = true;
            this.labelEquipmentText.Location = new System.Drawing.Point(6, 67);
            this.labelEquipmentText.Name = "labelEquipmentText";
            this.labelEquipmentText.Size = new System.Drawing.Size(28, 13);
            this.labelEquipmentText.TabIndex = 4;
            this.labelEquipmentText.Text = "Text";
            // 
            // textBoxEquipmentItem
            // 
            this.textBoxEquipmentItem.Location = new System.Drawing.Point(145, 34);
            this.textBoxEquipmentItem.Name = "textBoxEquipmentItem";
            this.textBoxEquipmentItem.ReadOnly = true;
            this.textBoxEquipmentItem.Size = new System.Drawing.Size(79, 20);
            this.textBoxEquipmentItem.TabIndex = 0;
            // 
            // labelEquipmentItem
            // 
            this.labelEquipmentItem.AutoSize = true;
            this.labelEquipmentItem.Location = new System.Drawing.Point(6, 37);
            this.labelEquipmentItem.Name = "labelEquipmentItem";
            this.labelEquipmentItem.Size = new System.Drawing.Size(27, 13);
            this.labelEquipmentItem.TabIndex = 2;
            this.labelEquipmentItem.Text = "Item";
            // 
            // dataGridViewEquipments
            // 
            this.dataGridViewEquipments.AllowUserToAddRows = false;
            this.dataGridViewEquipments.AllowUserToDeleteRows = false;
            this.dataGridViewEquipments.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewEquipments.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewEquipments.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewEquipments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEquipments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EquipmentsColumnItem,
            this.EquipmentsColumnText,
            this.EquipmentsColumnAcoustic});
            this.dataGridViewEquipments.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridViewEquipments.Location = new System.Drawing.Point(5, 5);
            this.dataGridViewEquipments.MultiSelect = false;
            this.dataGridViewEquipments.Name = "dataGridViewEquipments";
            this.dataGridViewEquipments.RowHeadersVisible = false;
            this.dataGridViewEquipments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewEquipments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEquipments.Size = new System.Drawing.Size(530, 491);
            this.dataGridViewEquipments.TabIndex = 1;
            this.dataGridViewEquipments.TabStop = false;
            this.dataGridViewEquipments.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEquipments_CellEnter);
            this.dataGridViewEquipments.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEquipments_CellLeave);
            this.dataGridViewEquipments.SelectionChanged += new System.EventHandler(this.dataGridViewEquipments_SelectionChanged);
            // 
            // EquipmentsColumnItem
            // 
            this.EquipmentsColumnItem.HeaderText = "Item";
            this.EquipmentsColumnItem.Name = "EquipmentsColumnItem";
            this.EquipmentsColumnItem.ReadOnly = true;
            this.EquipmentsColumnItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EquipmentsColumnText
            // 
            this.EquipmentsColumnText.HeaderText = "Text";
            this.EquipmentsColumnText.Name = "EquipmentsColumnText";
            this.EquipmentsColumnText.ReadOnly = true;
            this.EquipmentsColumnText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EquipmentsColumnAcoustic
            // 
            this.EquipmentsColumnAcoustic.HeaderText = "Acoustic indication";
            this.EquipmentsColumnAcoustic.Name = "EquipmentsColumnAcoustic";
            this.EquipmentsColumnAcoustic.ReadOnly = true;
            this.EquipmentsColumnAcoustic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageAlarmtypes
            // 
            this.tabPageAlarmtypes.Controls.Add(this.groupBoxEditAlarmtype);
            this.tabPageAlarmtypes.Controls.Add(this.dataGridViewAlarmtypes);
            this.tabPageAlarmtypes.Location = new System.Drawing.Point(4, 22);
            this.tabPageAlarmtypes.Name = "tabPageAlarmtypes";
            this.tabPageAlarmtypes.Padding = new System.Windows.Forms.Padding(5);
            this.tabPageAlarmtypes.Size = new System.Drawing.Size(854, 501);
            this.tabPageAlarmtypes.TabIndex = 4;
            this.tabPageAlarmtypes.Text = "Alarm types";
            this.tabPageAlarmtypes.UseVisualStyleBackColor = true;
            // 
            // groupBoxEditAlarmtype
            // 
            this.groupBoxEditAlarmtype.Controls.Add(this.unsignedTextboxAlarmtypeID);
            this.groupBoxEditAlarmtype.Controls.Add(this.buttonAlarmtypeRemove);
            this.groupBoxEditAlarmtype.Controls.Add(this.buttonAlarmtypeUpdate);
            this.groupBoxEditAlarmtype.Controls.Add(this.labelAlarmtypeSeparator);
            this.groupBoxEditAlarmtype.Controls.Add(this.checkBoxAlarmtypeRetransmit);
            this.groupBoxEditAlarmtype.Controls.Add(this.labelAlarmtypeRetransmit);
            this.groupBoxEditAlarmtype.Controls.Add(this.comboBoxAlarmtypeAcoustic);
            this.groupBoxEditAlarmtype.Controls.Add(this.labelAlarmtypeAcoustic);
            this.groupBoxEditAlarmtype.Controls.Add(this.textBoxAlarmtypeText);
            this.groupBoxEditAlarmtype.Controls.Add(this.labelAlarmtypeText);
            this.groupBoxEditAlarmtype.Controls.Add(this.labelAlarmtypeID);
            this.groupBoxEditAlarmtype.Controls.Add(this.textBoxAlarmtypeItem);
            this.groupBoxEditAlarmtype.Controls.Add(this.labelAlarmtypeItem);
            this.groupBoxEditAlarmtype.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxEditAlarmtype.Location = new System.Drawing.Point(541, 5);
            this.groupBoxEditAlarmtype.Name = "groupBoxEditAlarmtype";
            this.groupBoxEditAlarmtype.Size = new System.Drawing.Size(308, 491);
            this.groupBoxEditAlarmtype.TabIndex = 4;
            this.groupBoxEditAlarmtype.TabStop = false;
            this.groupBoxEditAlarmtype.Text = "Edit alarm type";
            // 
            // buttonAlarmtypeRemove
            // 
            this.buttonAlarmtypeRemove.Enabled = false;
            this.buttonAlarmtypeRemove.Location = new System.Drawing.Point(9, 239);
            this.buttonAlarmtypeRemove.Name = "buttonAlarmtypeRemove";
            this.buttonAlarmtypeRemove.Size = new System.Drawing.Size(100, 23);
            this.buttonAlarmtypeRemove.TabIndex = 6;
            this.buttonAlarmtypeRemove.Text = "Remove";
            this.buttonAlarmtypeRemove.UseVisualStyleBackColor = true;
            this.buttonAlarmtypeRemove.Click += new System.EventHandler(this.buttonAlarmtypeRemove_Click);
            // 
            // buttonAlarmtypeUpdate
            // 
            this.buttonAlarmtypeUpdate.Enabled = false;
            this.buttonAlarmtypeUpdate.Location = new System.Drawing.Point(9, 210);
            this.buttonAlarmtypeUpdate.Name = "buttonAlarmtypeUpdate";
            this.buttonAlarmtypeUpdate.Size = new System.Drawing.Size(100, 23);
            this.buttonAlarmtypeUpdate.TabIndex = 5;
            this.buttonAlarmtypeUpdate.Text = "<< Update";
            this.buttonAlarmtypeUpdate.UseVisualStyleBackColor = true;
            this.buttonAlarmtypeUpdate.Click += new System.EventHandler(this.buttonAlarmtypeUpdate_Click);
            // 
            // labelAlarmtypeSeparator
            // 
            this.labelAlarmtypeSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAlarmtypeSeparator.Location = new System.Drawing.Point(9, 190);
            this.labelAlarmtypeSeparator.Name = "labelAlarmtypeSeparator";
            this.labelAlarmtypeSeparator.Size = new System.Drawing.Size(276, 2);
            this.labelAlarmtypeSeparator.TabIndex = 19;
            this.labelAlarmtypeSeparator.Text = "label1";
            // 
            // checkBoxAlarmtypeRetransmit
            // 
            this.checkBoxAlarmtypeRetransmit.AutoSize = true;
            this.checkBoxAlarmtypeRetransmit.Location = new System.Drawing.Point(145, 157);
            this.checkBoxAlarmtypeRetransmit.Name = "checkBoxAlarmtypeRetransmit";
            this.checkBoxAlarmtypeRetransmit.Size = new System.Drawing.Size(15, 14);
            this.checkBoxAlarmtypeRetransmit.TabIndex = 4;
            this.checkBoxAlarmtypeRetransmit.UseVisualStyleBackColor = true;
            // 
            // labelAlarmtypeRetransmit
            // 
            this.labelAlarmtypeRetransmit.AutoSize = true;
            this.labelAlarmtypeRetransmit.Location = new System.Drawing.Point(6, 157);
            this.labelAlarmtypeRetransmit.Name = "labelAlarmtypeRetransmit";
            this.labelAlarmtypeRetransmit.Size = new System.Drawing.Size(57, 13);
            this.labelAlarmtypeRetransmit.TabIndex = 13;
            this.labelAlarmtypeRetransmit.Text = "Retransmit";
            // 
            // comboBoxAlarmtypeAcoustic
            // 
            this.comboBoxAlarmtypeAcoustic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmtypeAcoustic.FormattingEnabled = true;
            this.comboBoxAlarmtypeAcoustic.Location = new System.Drawing.Point(145, 124);
            this.comboBoxAlarmtypeAcoustic.Name = "comboBoxAlarmtypeAcoustic";
            this.comboBoxAlarmtypeAcoustic.Size = new System.Drawing.Size(140, 21);
            this.comboBoxAlarmtypeAcoustic.TabIndex = 3;
            // 
            // labelAlarmtypeAcoustic
            // 
            this.labelAlarmtypeAcoustic.AutoSize = true;
            this.labelAlarmtypeAcoustic.Location = new System.Drawing.Point(6, 127);
            this.labelAlarmtypeAcoustic.Name = "labelAlarmtypeAcoustic";
            this.labelAlarmtypeAcoustic.Size = new System.Drawing.Size(96, 13);
            this.labelAlarmtypeAcoustic.TabIndex = 11;
            this.labelAlarmtypeAcoustic.Text = "Acoustic indication";
            // 
            // textBoxAlarmtypeText
            // 
            this.textBoxAlarmtypeText.Location = new System.Drawing.Point(145, 94);
            this.textBoxAlarmtypeText.MaxLength = 25;
            this.textBoxAlarmtypeText.Name = "textBoxAlarmtypeText";
            this.textBoxAlarmtypeText.Size = new System.Drawing.Size(140, 20);
            this.textBoxAlarmtypeText.TabIndex = 2;
            // 
            // labelAlarmtypeText
            // 
            this.labelAlarmtypeText.AutoSize = true;
            this.labelAlarmtypeText.Location = new System.Drawing.Point(6, 97);
            this.labelAlarmtypeText.Name = "labelAlarmtypeText";
            this.labelAlarmtypeText.Size = new System.Drawing.Size(28, 13);
            this.labelAlarmtypeText.TabIndex = 5;
            this.labelAlarmtypeText.Text = "Text";
            // 
            // labelAlarmtypeID
            // 
            this.labelAlarmtypeID.AutoSize = true;
            this.labelAlarmtypeID.Location = new System.Drawing.Point(6, 67);
            this.labelAlarmtypeID.Name = "labelAlarmtypeID";
            this.labelAlarmtypeID.Size = new System.Drawing.Size(18, 13);
            this.labelAlarmtypeID.TabIndex = 4;
            this.labelAlarmtypeID.Text = "ID";
            // 
            // textBoxAlarmtypeItem
            // 
            this.textBoxAlarmtypeItem.Location = new System.Drawing.Point(145, 34);
            this.textBoxAlarmtypeItem.Name = "textBoxAlarmtypeItem";
            this.textBoxAlarmtypeItem.ReadOnly = true;
            this.textBoxAlarmtypeItem.Size = new System.Drawing.Size(79, 20);
            this.textBoxAlarmtypeItem.TabIndex = 0;
            // 
            // labelAlarmtypeItem
            // 
            this.labelAlarmtypeItem.AutoSize = true;
            this.labelAlarmtypeItem.Location = new System.Drawing.Point(6, 37);
            this.labelAlarmtypeItem.Name = "labelAlarmtypeItem";
            this.labelAlarmtypeItem.Size = new System.Drawing.Size(27, 13);
            this.labelAlarmtypeItem.TabIndex = 2;
            this.labelAlarmtypeItem.Text = "Item";
            // 
            // dataGridViewAlarmtypes
            // 
            this.dataGridViewAlarmtypes.AllowUserToAddRows = false;
            this.dataGridViewAlarmtypes.AllowUserToDeleteRows = false;
            this.dataGridViewAlarmtypes.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewAlarmtypes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewAlarmtypes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAlarmtypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAlarmtypes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AlarmTypesColumnItem,
            this.AlarmTypesColumnID,
            this.AlarmTypesColumnText,
            this.AlarmTypesColumnAcoustic,
            this.AlarmTypesColumnRetransmit});
            this.dataGridViewAlarmtypes.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridViewAlarmtypes.Location = new System.Drawing.Point(5, 5);
            this.dataGridViewAlarmtypes.MultiSelect = false;
            this.dataGridViewAlarmtypes.Name = "dataGridViewAlarmtypes";
            this.dataGridViewAlarmtypes.RowHeadersVisible = false;
            this.dataGridViewAlarmtypes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewAlarmtypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAlarmtypes.Size = new System.Drawing.Size(530, 491);
            this.dataGridViewAlarmtypes.TabIndex = 0;
            this.dataGridViewAlarmtypes.TabStop = false;
            this.dataGridViewAlarmtypes.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewAlarmtypes_CellPainting);
            this.dataGridViewAlarmtypes.SelectionChanged += new System.EventHandler(this.dataGridViewAlarmtypes_SelectionChanged);
            // 
            // AlarmTypesColumnItem
            // 
            this.AlarmTypesColumnItem.FillWeight = 109.1371F;
            this.AlarmTypesColumnItem.HeaderText = "Item";
            this.AlarmTypesColumnItem.Name = "AlarmTypesColumnItem";
            this.AlarmTypesColumnItem.ReadOnly = true;
            this.AlarmTypesColumnItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AlarmTypesColumnID
            // 
            this.AlarmTypesColumnID.FillWeight = 109.1371F;
            this.AlarmTypesColumnID.HeaderText = "ID";
            this.AlarmTypesColumnID.Name = "AlarmTypesColumnID";
            this.AlarmTypesColumnID.ReadOnly = true;
            this.AlarmTypesColumnID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AlarmTypesColumnText
            // 
            this.AlarmTypesColumnText.FillWeight = 109.1371F;
            this.AlarmTypesColumnText.HeaderText = "Text";
            this.AlarmTypesColumnText.Name = "AlarmTypesColumnText";
            this.AlarmTypesColumnText.ReadOnly = true;
            this.AlarmTypesColumnText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AlarmTypesColumnAcoustic
            // 
            this.AlarmTypesColumnAcoustic.FillWeight = 109.1371F;
            this.AlarmTypesColumnAcoustic.HeaderText = "Acoustic indication";
            this.AlarmTypesColumnAcoustic.Name = "AlarmTypesColumnAcoustic";
            this.AlarmTypesColumnAcoustic.ReadOnly = true;
            this.AlarmTypesColumnAcoustic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AlarmTypesColumnRetransmit
            // 
            this.AlarmTypesColumnRetransmit.FillWeight = 63.45178F;
            this.AlarmTypesColumnRetransmit.HeaderText = "Retransmit";
            this.AlarmTypesColumnRetransmit.Name = "AlarmTypesColumnRetransmit";
            this.AlarmTypesColumnRetransmit.ReadOnly = true;
            // 
            // tabPageIndications
            // 
            this.tabPageIndications.Controls.Add(this.splitContainerIndications);
            this.tabPageIndications.Location = new System.Drawing.Point(4, 22);
            this.tabPageIndications.Name = "tabPageIndications";
            this.tabPageIndications.Size = new System.Drawing.Size(854, 501);
            this.tabPageIndications.TabIndex = 5;
            this.tabPageIndications.Text = "Indications";
            this.tabPageIndications.UseVisualStyleBackColor = true;
            // 
            // splitContainerIndications
            // 
            this.splitContainerIndications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerIndications.IsSplitterFixed = true;
            this.splitContainerIndications.Location = new System.Drawing.Point(0, 0);
            this.splitContainerIndications.Name = "splitContainerIndications";
            this.splitContainerIndications.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerIndications.Panel1
            // 
            this.splitContainerIndications.Panel1.Controls.Add(this.groupBoxSignaltypes);
            this.splitContainerIndications.Panel1.Padding = new System.Windows.Forms.Padding(5);
            // 
            // splitContainerIndications.Panel2
            // 
            this.splitContainerIndications.Panel2.Controls.Add(this.groupBoxIndications);
            this.splitContainerIndications.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainerIndications.Size = new System.Drawing.Size(854, 501);
            this.splitContainerIndications.SplitterDistance = 283;
            this.splitContainerIndications.TabIndex = 0;
            // 
            // groupBoxSignaltypes
            // 
            this.groupBoxSignaltypes.Controls.Add(this.unsignedTextboxSignaltypesNbrSecondaryType3);
            this.groupBoxSignaltypes.Controls.Add(this.unsignedTextboxSignaltypesNbrSecondaryType2);
            this.groupBoxSignaltypes.Controls.Add(this.unsignedTextboxSignaltypesNbrSecondaryType1);
            this.groupBoxSignaltypes.Controls.Add(this.unsignedTextboxSignaltypesBetweenSecondaryType3);
            this.groupBoxSignaltypes.Controls.Add(this.unsignedTextboxSignaltypesBetweenSecondaryType2);
            this.groupBoxSignaltypes.Controls.Add(this.unsignedTextboxSignaltypesBetweenSecondaryType1);
            this.groupBoxSignaltypes.Controls.Add(this.unsignedTextboxSignaltypesNbrPrimaryType3);
            this.groupBoxSignaltypes.Controls.Add(this.unsignedTextboxSignaltypesNbrPrimaryType2);
            this.groupBoxSignaltypes.Controls.Add(this.unsignedTextboxSignaltypesNbrPrimaryType1);
            this.groupBoxSignaltypes.Controls.Add(this.unsignedTextboxSignaltypesBetweenPrimaryType3);
            this.groupBoxSignaltypes.Controls.Add(this.unsignedTextboxSignaltypesBetweenPrimaryType2);
            this.groupBoxSignaltypes.Controls.Add(this.unsignedTextboxSignaltypesBetweenPrimaryType1);
            this.groupBoxSignaltypes.Controls.Add(this.comboBoxSignaltypesOverrideType3);
            this.groupBoxSignaltypes.Controls.Add(this.comboBoxSignaltypesOverrideType2);
            this.groupBoxSignaltypes.Controls.Add(this.comboBoxSignaltypesOverrideType1);
            this.groupBoxSignaltypes.Controls.Add(this.labelSignaltypesOverride);
            this.groupBoxSignaltypes.Controls.Add(this.labelSignaltypesNbrSecondary);
            this.groupBoxSignaltypes.Controls.Add(this.labelSignaltypesBetweenSecondary);
            this.groupBoxSignaltypes.Controls.Add(this.labelSignaltypesNbrPrimary);
            this.groupBoxSignaltypes.Controls.Add(this.labelSignaltypesBetweenPrimary);
            this.groupBoxSignaltypes.Controls.Add(this.comboBoxSignaltypesSignalType3);
            this.groupBoxSignaltypes.Controls.Add(this.comboBoxSignaltypesSignalType2);
            this.groupBoxSignaltypes.Controls.Add(this.labelSignaltypesAlarmType);
            this.groupBoxSignaltypes.Controls.Add(this.comboBoxSignaltypesSignalType1);
            this.groupBoxSignaltypes.Controls.Add(this.comboBoxSignaltypesLevelType3);
            this.groupBoxSignaltypes.Controls.Add(this.comboBoxSignaltypesLevelType2);
            this.groupBoxSignaltypes.Controls.Add(this.labelSignaltypesAlarmLevel);
            this.groupBoxSignaltypes.Controls.Add(this.comboBoxSignaltypesLevelType1);
            this.groupBoxSignaltypes.Controls.Add(this.labelSignaltypesType3);
            this.groupBoxSignaltypes.Controls.Add(this.labelSignaltypesType2);
            this.groupBoxSignaltypes.Controls.Add(this.labelSignaltypesType1);
            this.groupBoxSignaltypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSignaltypes.Location = new System.Drawing.Point(5, 5);
            this.groupBoxSignaltypes.Name = "groupBoxSignaltypes";
            this.groupBoxSignaltypes.Padding = new System.Windows.Forms.Padding(10);
            this.groupBoxSignaltypes.Size = new System.Drawing.Size(844, 273);
            this.groupBoxSignaltypes.TabIndex = 0;
            this.groupBoxSignaltypes.TabStop = false;
            this.groupBoxSignaltypes.Text = "Signal types";
            // 
            // comboBoxSignaltypesOverrideType3
            // 
            this.comboBoxSignaltypesOverrideType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignaltypesOverrideType3.FormattingEnabled = true;
            this.comboBoxSignaltypesOverrideType3.Location = new System.Drawing.Point(670, 221);
            this.comboBoxSignaltypesOverrideType3.Name = "comboBoxSignaltypesOverrideType3";
            this.comboBoxSignaltypesOverrideType3.Size = new System.Drawing.Size(140, 21);
            this.comboBoxSignaltypesOverrideType3.TabIndex = 20;
            this.comboBoxSignaltypesOverrideType3.SelectedIndexChanged += new System.EventHandler(this.comboBoxSignaltypesOverrideType3_SelectedIndexChanged);
            // 
            // comboBoxSignaltypesOverrideType2
            // 
            this.comboBoxSignaltypesOverrideType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignaltypesOverrideType2.FormattingEnabled = true;
            this.comboBoxSignaltypesOverrideType2.Location = new System.Drawing.Point(470, 221);
            this.comboBoxSignaltypesOverrideType2.Name = "comboBoxSignaltypesOverrideType2";
            this.comboBoxSignaltypesOverrideType2.Size = new System.Drawing.Size(140, 21);
            this.comboBoxSignaltypesOverrideType2.TabIndex = 19;
            this.comboBoxSignaltypesOverrideType2.SelectedIndexChanged += new System.EventHandler(this.comboBoxSignaltypesOverrideType2_SelectedIndexChanged);
            // 
            // comboBoxSignaltypesOverrideType1
            // 
            this.comboBoxSignaltypesOverrideType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignaltypesOverrideType1.FormattingEnabled = true;
            this.comboBoxSignaltypesOverrideType1.Location = new System.Drawing.Point(270, 221);
            this.comboBoxSignaltypesOverrideType1.Name = "comboBoxSignaltypesOverrideType1";
            this.comboBoxSignaltypesOverrideType1.Size = new System.Drawing.Size(140, 21);
            this.comboBoxSignaltypesOverrideType1.TabIndex = 18;
            this.comboBoxSignaltypesOverrideType1.SelectedIndexChanged += new System.EventHandler(this.comboBoxSignaltypesOverrideType1_SelectedIndexChanged);
            // 
            // labelSignaltypesOverride
            // 
            this.labelSignaltypesOverride.AutoSize = true;
            this.labelSignaltypesOverride.Location = new System.Drawing.Point(13, 224);
            this.labelSignaltypesOverride.Name = "labelSignaltypesOverride";
            this.labelSignaltypesOverride.Size = new System.Drawing.Size(103, 13);
            this.labelSignaltypesOverride.TabIndex = 33;
            this.labelSignaltypesOverride.Text = "Override silent mode";
            // 
            // labelSignaltypesNbrSecondary
            // 
            this.labelSignaltypesNbrSecondary.AutoSize = true;
            this.labelSignaltypesNbrSecondary.Location = new System.Drawing.Point(13, 194);
            this.labelSignaltypesNbrSecondary.Name = "labelSignaltypesNbrSecondary";
            this.labelSignaltypesNbrSecondary.Size = new System.Drawing.Size(148, 13);
            this.labelSignaltypesNbrSecondary.TabIndex = 18;
            this.labelSignaltypesNbrSecondary.Text = "No of secondary alarm signals";
            // 
            // labelSignaltypesBetweenSecondary
            // 
            this.labelSignaltypesBetweenSecondary.AutoSize = true;
            this.labelSignaltypesBetweenSecondary.Location = new System.Drawing.Point(13, 164);
            this.labelSignaltypesBetweenSecondary.Name = "labelSignaltypesBetweenSecondary";
            this.labelSignaltypesBetweenSecondary.Size = new System.Drawing.Size(203, 13);
            this.labelSignaltypesBetweenSecondary.TabIndex = 17;
            this.labelSignaltypesBetweenSecondary.Text = "Time between secondary alarm signals (s)";
            // 
            // labelSignaltypesNbrPrimary
            // 
            this.labelSignaltypesNbrPrimary.AutoSize = true;
            this.labelSignaltypesNbrPrimary.Location = new System.Drawing.Point(13, 134);
            this.labelSignaltypesNbrPrimary.Name = "labelSignaltypesNbrPrimary";
            this.labelSignaltypesNbrPrimary.Size = new System.Drawing.Size(132, 13);
            this.labelSignaltypesNbrPrimary.TabIndex = 16;
            this.labelSignaltypesNbrPrimary.Text = "No of primary alarm signals";
            // 
            // labelSignaltypesBetweenPrimary
            // 
            this.labelSignaltypesBetweenPrimary.AutoSize = true;
            this.labelSignaltypesBetweenPrimary.Location = new System.Drawing.Point(13, 104);
            this.labelSignaltypesBetweenPrimary.Name = "labelSignaltypesBetweenPrimary";
            this.labelSignaltypesBetweenPrimary.Size = new System.Drawing.Size(187, 13);
            this.labelSignaltypesBetweenPrimary.TabIndex = 15;
            this.labelSignaltypesBetweenPrimary.Text = "Time between primary alarm signals (s)";
            // 
            // comboBoxSignaltypesSignalType3
            // 
            this.comboBoxSignaltypesSignalType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignaltypesSignalType3.FormattingEnabled = true;
            this.comboBoxSignaltypesSignalType3.Location = new System.Drawing.Point(670, 71);
            this.comboBoxSignaltypesSignalType3.Name = "comboBoxSignaltypesSignalType3";
            this.comboBoxSignaltypesSignalType3.Size = new System.Drawing.Size(140, 21);
            this.comboBoxSignaltypesSignalType3.TabIndex = 5;
            this.comboBoxSignaltypesSignalType3.SelectedIndexChanged += new System.EventHandler(this.comboBoxSignaltypesSignalType3_SelectedIndexChanged);
            // 
            // comboBoxSignaltypesSignalType2
            // 
            this.comboBoxSignaltypesSignalType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignaltypesSignalType2.FormattingEnabled = true;
            this.comboBoxSignaltypesSignalType2.Location = new System.Drawing.Point(470, 71);
            this.comboBoxSignaltypesSignalType2.Name = "comboBoxSignaltypesSignalType2";
            this.comboBoxSignaltypesSignalType2.Size = new System.Drawing.Size(140, 21);
            this.comboBoxSignaltypesSignalType2.TabIndex = 4;
            this.comboBoxSignaltypesSignalType2.SelectedIndexChanged += new System.EventHandler(this.comboBoxSignaltypesSignalType2_SelectedIndexChanged);
            // 
            // labelSignaltypesAlarmType
            // 
            this.labelSignaltypesAlarmType.AutoSize = true;
            this.labelSignaltypesAlarmType.Location = new System.Drawing.Point(13, 74);
            this.labelSignaltypesAlarmType.Name = "labelSignaltypesAlarmType";
            this.labelSignaltypesAlarmType.Size = new System.Drawing.Size(101, 13);
            this.labelSignaltypesAlarmType.TabIndex = 12;
            this.labelSignaltypesAlarmType.Text = "Type of alarm signal";
            // 
            // comboBoxSignaltypesSignalType1
            // 
            this.comboBoxSignaltypesSignalType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignaltypesSignalType1.FormattingEnabled = true;
            this.comboBoxSignaltypesSignalType1.Location = new System.Drawing.Point(270, 71);
            this.comboBoxSignaltypesSignalType1.Name = "comboBoxSignaltypesSignalType1";
            this.comboBoxSignaltypesSignalType1.Size = new System.Drawing.Size(140, 21);
            this.comboBoxSignaltypesSignalType1.TabIndex = 3;
            this.comboBoxSignaltypesSignalType1.SelectedIndexChanged += new System.EventHandler(this.comboBoxSignaltypesSignalType1_SelectedIndexChanged);
            // 
            // comboBoxSignaltypesLevelType3
            // 
            this.comboBoxSignaltypesLevelType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignaltypesLevelType3.FormattingEnabled = true;
            this.comboBoxSignaltypesLevelType3.Location = new System.Drawing.Point(670, 41);
            this.comboBoxSignaltypesLevelType3.Name = "comboBoxSignaltypesLevelType3";
            this.comboBoxSignaltypesLevelType3.Size = new System.Drawing.Size(140, 21);
            this.comboBoxSignaltypesLevelType3.TabIndex = 2;
            this.comboBoxSignaltypesLevelType3.SelectedIndexChanged += new System.EventHandler(this.comboBoxSignaltypesLevelType3_SelectedIndexChanged);
            // 
            // comboBoxSignaltypesLevelType2
            // 
            this.comboBoxSignaltypesLevelType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignaltypesLevelType2.FormattingEnabled = true;
            this.comboBoxSignaltypesLevelType2.Location = new System.Drawing.Point(470, 41);
            this.comboBoxSignaltypesLevelType2.Name = "comboBoxSignaltypesLevelType2";
            this.comboBoxSignaltypesLevelType2.Size = new System.Drawing.Size(140, 21);
            this.comboBoxSignaltypesLevelType2.TabIndex = 1;
            this.comboBoxSignaltypesLevelType2.SelectedIndexChanged += new System.EventHandler(this.comboBoxSignaltypesLevelType2_SelectedIndexChanged);
            // 
            // labelSignaltypesAlarmLevel
            // 
            this.labelSignaltypesAlarmLevel.AutoSize = true;
            this.labelSignaltypesAlarmLevel.Location = new System.Drawing.Point(13, 44);
            this.labelSignaltypesAlarmLevel.Name = "labelSignaltypesAlarmLevel";
            this.labelSignaltypesAlarmLevel.Size = new System.Drawing.Size(88, 13);
            this.labelSignaltypesAlarmLevel.TabIndex = 8;
            this.labelSignaltypesAlarmLevel.Text = "Alarm signal level";
            // 
            // comboBoxSignaltypesLevelType1
            // 
            this.comboBoxSignaltypesLevelType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignaltypesLevelType1.FormattingEnabled = true;
            this.comboBoxSignaltypesLevelType1.Location = new System.Drawing.Point(270, 41);
            this.comboBoxSignaltypesLevelType1.Name = "comboBoxSignaltypesLevelType1";
            this.comboBoxSignaltypesLevelType1.Size = new System.Drawing.Size(140, 21);
            this.comboBoxSignaltypesLevelType1.TabIndex = 0;
            this.comboBoxSignaltypesLevelType1.SelectedIndexChanged += new System.EventHandler(this.comboBoxSignaltypesLevelType1_SelectedIndexChanged);
            // 
            // labelSignaltypesType3
            // 
            this.labelSignaltypesType3.AutoSize = true;
            this.labelSignaltypesType3.Location = new System.Drawing.Point(667, 16);
            this.labelSignaltypesType3.Name = "labelSignaltypesType3";
            this.labelSignaltypesType3.Size = new System.Drawing.Size(40, 13);
            this.labelSignaltypesType3.TabIndex = 2;
            this.labelSignaltypesType3.Text = "Type 3";
            // 
            // labelSignaltypesType2
            // 
            this.labelSignaltypesType2.AutoSize = true;
            this.labelSignaltypesType2.Location = new System.Drawing.Point(467, 16);
            this.labelSignaltypesType2.Name = "labelSignaltypesType2";
            this.labelSignaltypesType2.Size = new System.Drawing.Size(40, 13);
            this.labelSignaltypesType2.TabIndex = 1;
            this.labelSignaltypesType2.Text = "Type 2";
            // 
            // labelSignaltypesType1
            // 
            this.labelSignaltypesType1.AutoSize = true;
            this.labelSignaltypesType1.Location = new System.Drawing.Point(267, 16);
            this.labelSignaltypesType1.Name = "labelSignaltypesType1";
            this.labelSignaltypesType1.Size = new System.Drawing.Size(40, 13);
            this.labelSignaltypesType1.TabIndex = 0;
            this.labelSignaltypesType1.Text = "Type 1";
            // 
            // groupBoxIndications
            // 
            this.groupBoxIndications.Controls.Add(this.unsignedTextboxIndicationBatteryWarningInterval);
            this.groupBoxIndications.Controls.Add(this.comboBoxIndicationsLEDFlash);
            this.groupBoxIndications.Controls.Add(this.comboBoxIndicationsVibratorProfile);
            this.groupBoxIndications.Controls.Add(this.comboBoxIndicationsGlobalSoundlevel);
            this.groupBoxIndications.Controls.Add(this.labelIndicationsGlobalSoundlevel);
            this.groupBoxIndications.Controls.Add(this.labelIndicationBatteryWarningInterval);
            this.groupBoxIndications.Controls.Add(this.labelIndicationsVibratorProfile);
            this.groupBoxIndications.Controls.Add(this.labelIndicationsLEDFlash);
            this.groupBoxIndications.Controls.Add(this.comboBoxIndicationsBacklightDuration);
            this.groupBoxIndications.Controls.Add(this.comboBoxIndicationsBacklight);
            this.groupBoxIndications.Controls.Add(this.comboBoxIndicationsVibrator);
            this.groupBoxIndications.Controls.Add(this.labelIndicationsBacklightDuration);
            this.groupBoxIndications.Controls.Add(this.labelIndicationsBacklight);
            this.groupBoxIndications.Controls.Add(this.labelIndicationsVibrator);
            this.groupBoxIndications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxIndications.Location = new System.Drawing.Point(5, 5);
            this.groupBoxIndications.Margin = new System.Windows.Forms.Padding(3, 3, 8, 3);
            this.groupBoxIndications.Name = "groupBoxIndications";
            this.groupBoxIndications.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.groupBoxIndications.Size = new System.Drawing.Size(844, 204);
            this.groupBoxIndications.TabIndex = 0;
            this.groupBoxIndications.TabStop = false;
            this.groupBoxIndications.Text = "Indications and user controls";
            // 
            // comboBoxIndicationsLEDFlash
            // 
            this.comboBoxIndicationsLEDFlash.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndicationsLEDFlash.FormattingEnabled = true;
            this.comboBoxIndicationsLEDFlash.Location = new System.Drawing.Point(270, 150);
            this.comboBoxIndicationsLEDFlash.Name = "comboBoxIndicationsLEDFlash";
            this.comboBoxIndicationsLEDFlash.Size = new System.Drawing.Size(140, 21);
            this.comboBoxIndicationsLEDFlash.TabIndex = 4;
            this.comboBoxIndicationsLEDFlash.SelectedIndexChanged += new System.EventHandler(this.comboBoxIndicationsLEDFlash_SelectedIndexChanged);
            // 
            // comboBoxIndicationsVibratorProfile
            // 
            this.comboBoxIndicationsVibratorProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndicationsVibratorProfile.FormattingEnabled = true;
            this.comboBoxIndicationsVibratorProfile.Location = new System.Drawing.Point(270, 60);
            this.comboBoxIndicationsVibratorProfile.Name = "comboBoxIndicationsVibratorProfile";
            this.comboBoxIndicationsVibratorProfile.Size = new System.Drawing.Size(140, 21);
            this.comboBoxIndicationsVibratorProfile.TabIndex = 1;
            this.comboBoxIndicationsVibratorProfile.SelectedIndexChanged += new System.EventHandler(this.comboBoxIndicationsVibratorProfile_SelectedIndexChanged);
            // 
            // comboBoxIndicationsGlobalSoundlevel
            // 
            this.comboBoxIndicationsGlobalSoundlevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndicationsGlobalSoundlevel.FormattingEnabled = true;
            this.comboBoxIndicationsGlobalSoundlevel.Location = new System.Drawing.Point(670, 30);
            this.comboBoxIndicationsGlobalSoundlevel.Name = "comboBoxIndicationsGlobalSoundlevel";
            this.comboBoxIndicationsGlobalSoundlevel.Size = new System.Drawing.Size(140, 21);
            this.comboBoxIndicationsGlobalSoundlevel.TabIndex = 5;
            this.comboBoxIndicationsGlobalSoundlevel.SelectedIndexChanged += new System.EventHandler(this.comboBoxIndicationsGlobalSoundlevel_SelectedIndexChanged);
            // 
            // labelIndicationsGlobalSoundlevel
            // 
            this.labelIndicationsGlobalSoundlevel.AutoSize = true;
            this.labelIndicationsGlobalSoundlevel.Location = new System.Drawing.Point(467, 33);
            this.labelIndicationsGlobalSoundlevel.Name = "labelIndicationsGlobalSoundlevel";
            this.labelIndicationsGlobalSoundlevel.Size = new System.Drawing.Size(94, 13);
            this.labelIndicationsGlobalSoundlevel.TabIndex = 56;
            this.labelIndicationsGlobalSoundlevel.Text = "Global sound level";
            // 
            // labelIndicationBatteryWarningInterval
            // 
            this.labelIndicationBatteryWarningInterval.AutoSize = true;
            this.labelIndicationBatteryWarningInterval.Location = new System.Drawing.Point(467, 63);
            this.labelIndicationBatteryWarningInterval.Name = "labelIndicationBatteryWarningInterval";
            this.labelIndicationBatteryWarningInterval.Size = new System.Drawing.Size(162, 13);
            this.labelIndicationBatteryWarningInterval.TabIndex = 48;
            this.labelIndicationBatteryWarningInterval.Text = "Battery warning interval (minutes)";
            // 
            // labelIndicationsVibratorProfile
            // 
            this.labelIndicationsVibratorProfile.AutoSize = true;
            this.labelIndicationsVibratorProfile.Location = new System.Drawing.Point(13, 63);
            this.labelIndicationsVibratorProfile.Name = "labelIndicationsVibratorProfile";
            this.labelIndicationsVibratorProfile.Size = new System.Drawing.Size(74, 13);
            this.labelIndicationsVibratorProfile.TabIndex = 44;
            this.labelIndicationsVibratorProfile.Text = "Vibrator profile";
            // 
            // labelIndicationsLEDFlash
            // 
            this.labelIndicationsLEDFlash.AutoSize = true;
            this.labelIndicationsLEDFlash.Location = new System.Drawing.Point(13, 153);
            this.labelIndicationsLEDFlash.Name = "labelIndicationsLEDFlash";
            this.labelIndicationsLEDFlash.Size = new System.Drawing.Size(147, 13);
            this.labelIndicationsLEDFlash.TabIndex = 42;
            this.labelIndicationsLEDFlash.Text = "Backlight flash on new alarms";
            // 
            // comboBoxIndicationsBacklightDuration
            // 
            this.comboBoxIndicationsBacklightDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndicationsBacklightDuration.FormattingEnabled = true;
            this.comboBoxIndicationsBacklightDuration.Location = new System.Drawing.Point(270, 120);
            this.comboBoxIndicationsBacklightDuration.Name = "comboBoxIndicationsBacklightDuration";
            this.comboBoxIndicationsBacklightDuration.Size = new System.Drawing.Size(140, 21);
            this.comboBoxIndicationsBacklightDuration.TabIndex = 3;
            this.comboBoxIndicationsBacklightDuration.SelectedIndexChanged += new System.EventHandler(this.comboBoxIndicationsBacklightDuration_SelectedIndexChanged);
            // 
            // comboBoxIndicationsBacklight
            // 
            this.comboBoxIndicationsBacklight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndicationsBacklight.FormattingEnabled = true;
            this.comboBoxIndicationsBacklight.Location = new System.Drawing.Point(270, 90);
            this.comboBoxIndicationsBacklight.Name = "comboBoxIndicationsBacklight";
            this.comboBoxIndicationsBacklight.Size = new System.Drawing.Size(140, 21);
            this.comboBoxIndicationsBacklight.TabIndex = 2;
            this.comboBoxIndicationsBacklight.SelectedIndexChanged += new System.EventHandler(this.comboBoxIndicationsBacklight_SelectedIndexChanged);
            // 
            // comboBoxIndicationsVibrator
            // 
            this.comboBoxIndicationsVibrator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndicationsVibrator.FormattingEnabled = true;
            this.comboBoxIndicationsVibrator.Location = new System.Drawing.Point(270, 30);
            this.comboBoxIndicationsVibrator.Name = "comboBoxIndicationsVibrator";
            this.comboBoxIndicationsVibrator.Size = new System.Drawing.Size(140, 21);
            this.comboBoxIndicationsVibrator.TabIndex = 0;
            this.comboBoxIndicationsVibrator.SelectedIndexChanged += new System.EventHandler(this.comboBoxIndicationsVibrator_SelectedIndexChanged);
            // 
            // labelIndicationsBacklightDuration
            // 
            this.labelIndicationsBacklightDuration.AutoSize = true;
            this.labelIndicationsBacklightDuration.Location = new System.Drawing.Point(13, 123);
            this.labelIndicationsBacklightDuration.Name = "labelIndicationsBacklightDuration";
            this.labelIndicationsBacklightDuration.Size = new System.Drawing.Size(185, 13);
            this.labelIndicationsBacklightDuration.TabIndex = 11;
            this.labelIndicationsBacklightDuration.Text = "Backlight on duration in auto mode (s)";
            // 
            // labelIndicationsBacklight
            // 
            this.labelIndicationsBacklight.AutoSize = true;
            this.labelIndicationsBacklight.Location = new System.Drawing.Point(13, 93);
            this.labelIndicationsBacklight.Name = "labelIndicationsBacklight";
            this.labelIndicationsBacklight.Size = new System.Drawing.Size(51, 13);
            this.labelIndicationsBacklight.TabIndex = 10;
            this.labelIndicationsBacklight.Text = "Backlight";
            // 
            // labelIndicationsVibrator
            // 
            this.labelIndicationsVibrator.AutoSize = true;
            this.labelIndicationsVibrator.Location = new System.Drawing.Point(13, 33);
            this.labelIndicationsVibrator.Name = "labelIndicationsVibrator";
            this.labelIndicationsVibrator.Size = new System.Drawing.Size(43, 13);
            this.labelIndicationsVibrator.TabIndex = 9;
            this.labelIndicationsVibrator.Text = "Vibrator";
            // 
            // tabPageFunctions
            // 
            this.tabPageFunctions.Controls.Add(this.splitContainerFunctionsVertical);
            this.tabPageFunctions.Location = new System.Drawing.Point(4, 22);
            this.tabPageFunctions.Name = "tabPageFunctions";
            this.tabPageFunctions.Size = new System.Drawing.Size(854, 501);
            this.tabPageFunctions.TabIndex = 6;
            this.tabPageFunctions.Text = "Functions";
            this.tabPageFunctions.UseVisualStyleBackColor = true;
            // 
            // splitContainerFunctionsVertical
            // 
            this.splitContainerFunctionsVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerFunctionsVertical.IsSplitterFixed = true;
            this.splitContainerFunctionsVertical.Location = new System.Drawing.Point(0, 0);
            this.splitContainerFunctionsVertical.Name = "splitContainerFunctionsVertical";
            // 
            // splitContainerFunctionsVertical.Panel1
            // 
            this.splitContainerFunctionsVertical.Panel1.Controls.Add(this.splitContainerFunctionsHorizontal1);
            this.splitContainerFunctionsVertical.Panel1.Padding = new System.Windows.Forms.Padding(0, 0, 5, 5);
            // 
            // splitContainerFunctionsVertical.Panel2
            // 
            this.splitContainerFunctionsVertical.Panel2.Controls.Add(this.splitContainerFunctionsHorizontal2);
            this.splitContainerFunctionsVertical.Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.splitContainerFunctionsVertical.Size = new System.Drawing.Size(854, 501);
            this.splitContainerFunctionsVertical.SplitterDistance = 429;
            this.splitContainerFunctionsVertical.TabIndex = 0;
            // 
            // splitContainerFunctionsHorizontal1
            // 
            this.splitContainerFunctionsHorizontal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerFunctionsHorizontal1.IsSplitterFixed = true;
            this.splitContainerFunctionsHorizontal1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerFunctionsHorizontal1.Name = "splitContainerFunctionsHorizontal1";
            this.splitContainerFunctionsHorizontal1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerFunctionsHorizontal1.Panel1
            // 
            this.splitContainerFunctionsHorizontal1.Panel1.Controls.Add(this.groupBoxFunctionsGeneral);
            this.splitContainerFunctionsHorizontal1.Panel1.Padding = new System.Windows.Forms.Padding(5);
            // 
            // splitContainerFunctionsHorizontal1.Panel2
            // 
            this.splitContainerFunctionsHorizontal1.Panel2.Controls.Add(this.groupBoxFunctionsAssistancealarm);
            this.splitContainerFunctionsHorizontal1.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.splitContainerFunctionsHorizontal1.Size = new System.Drawing.Size(424, 496);
            this.splitContainerFunctionsHorizontal1.SplitterDistance = 135;
            this.splitContainerFunctionsHorizontal1.TabIndex = 0;
            // 
            // groupBoxFunctionsGeneral
            // 
            this.groupBoxFunctionsGeneral.Controls.Add(this.unsignedTextboxFunctionsPassword);
            this.groupBoxFunctionsGeneral.Controls.Add(this.comboBoxFunctionsAlarmdisplay);
            this.groupBoxFunctionsGeneral.Controls.Add(this.labelFunctionsAlarmdisplay);
            this.groupBoxFunctionsGeneral.Controls.Add(this.labelFunctionsPassword);
            this.groupBoxFunctionsGeneral.Controls.Add(this.comboBoxFunctionsDateformat);
            this.groupBoxFunctionsGeneral.Controls.Add(this.labelFunctionsDateformat);
            this.groupBoxFunctionsGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFunctionsGeneral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxFunctionsGeneral.Location = new System.Drawing.Point(5, 5);
            this.groupBoxFunctionsGeneral.Name = "groupBoxFunctionsGeneral";
            this.groupBoxFunctionsGeneral.Padding = new System.Windows.Forms.Padding(10, 20, 20, 15);
            this.groupBoxFunctionsGeneral.Size = new System.Drawing.Size(414, 125);
            this.groupBoxFunctionsGeneral.TabIndex = 0;
            this.groupBoxFunctionsGeneral.TabStop = false;
            this.groupBoxFunctionsGeneral.Text = "General";
            // 
            // comboBoxFunctionsAlarmdisplay
            // 
            this.comboBoxFunctionsAlarmdisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFunctionsAlarmdisplay.FormattingEnabled = true;
            this.comboBoxFunctionsAlarmdisplay.Location = new System.Drawing.Point(246, 90);
            this.comboBoxFunctionsAlarmdisplay.Name = "comboBoxFunctionsAlarmdisplay";
            this.comboBoxFunctionsAlarmdisplay.Size = new System.Drawing.Size(140, 21);
            this.comboBoxFunctionsAlarmdisplay.TabIndex = 2;
            this.comboBoxFunctionsAlarmdisplay.SelectedIndexChanged += new System.EventHandler(this.comboBoxFunctionsAlarmdisplay_SelectedIndexChanged);
            // 
            // labelFunctionsAlarmdisplay
            // 
            this.labelFunctionsAlarmdisplay.AutoSize = true;
            this.labelFunctionsAlarmdisplay.Location = new System.Drawing.Point(13, 93);
            this.labelFunctionsAlarmdisplay.Name = "labelFunctionsAlarmdisplay";
            this.labelFunctionsAlarmdisplay.Size = new System.Drawing.Size(97, 13);
            this.labelFunctionsAlarmdisplay.TabIndex = 23;
            this.labelFunctionsAlarmdisplay.Text = "Alarm display mode";
            // 
            // labelFunctionsPassword
            // 
            this.labelFunctionsPassword.AutoSize = true;
            this.labelFunctionsPassword.Location = new System.Drawing.Point(13, 63);
            this.labelFunctionsPassword.Name = "labelFunctionsPassword";
            this.labelFunctionsPassword.Size = new System.Drawing.Size(110, 13);
            this.labelFunctionsPassword.TabIndex = 8;
            this.labelFunctionsPassword.Text = "Password (0000 = off)";
            // 
            // comboBoxFunctionsDateformat
            // 
            this.comboBoxFunctionsDateformat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFunctionsDateformat.FormattingEnabled = true;
            this.comboBoxFunctionsDateformat.Location = new System.Drawing.Point(246, 30);
            this.comboBoxFunctionsDateformat.Name = "comboBoxFunctionsDateformat";
            this.comboBoxFunctionsDateformat.Size = new System.Drawing.Size(140, 21);
            this.comboBoxFunctionsDateformat.TabIndex = 0;
            this.comboBoxFunctionsDateformat.SelectedIndexChanged += new System.EventHandler(this.comboBoxFunctionsDateformat_SelectedIndexChanged);
            // 
            // labelFunctionsDateformat
            // 
            this.labelFunctionsDateformat.AutoSize = true;
            this.labelFunctionsDateformat.Location = new System.Drawing.Point(13, 33);
            this.labelFunctionsDateformat.Name = "labelFunctionsDateformat";
            this.labelFunctionsDateformat.Size = new System.Drawing.Size(62, 13);
            this.labelFunctionsDateformat.TabIndex = 0;
            this.labelFunctionsDateformat.Text = "Date format";
            // 
            // groupBoxFunctionsAssistancealarm
            // 
            this.groupBoxFunctionsAssistancealarm.Controls.Add(this.splitContainerAssistanceAlarm);
            this.groupBoxFunctionsAssistancealarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFunctionsAssistancealarm.Location = new System.Drawing.Point(0, 5);
            this.groupBoxFunctionsAssistancealarm.Name = "groupBoxFunctionsAssistancealarm";
            this.groupBoxFunctionsAssistancealarm.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxFunctionsAssistancealarm.Size = new System.Drawing.Size(419, 352);
            this.groupBoxFunctionsAssistancealarm.TabIndex = 0;
            this.groupBoxFunctionsAssistancealarm.TabStop = false;
            this.groupBoxFunctionsAssistancealarm.Text = "Assistance alarm";
            // 
            // splitContainerAssistanceAlarm
            // 
            this.splitContainerAssistanceAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerAssistanceAlarm.IsSplitterFixed = true;
            this.splitContainerAssistanceAlarm.Location = new System.Drawing.Point(0, 13);
            this.splitContainerAssistanceAlarm.Name = "splitContainerAssistanceAlarm";
            this.splitContainerAssistanceAlarm.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerAssistanceAlarm.Panel1
            // 
            this.splitContainerAssistanceAlarm.Panel1.Controls.Add(this.unsignedTextboxFunctionsAssistanceRadiocode);
            this.splitContainerAssistanceAlarm.Panel1.Controls.Add(this.checkBoxFunctionsAssistanceAutoRadioCode);
            this.splitContainerAssistanceAlarm.Panel1.Controls.Add(this.checkBoxFunctionsAssistanceMenuEnabled);
            this.splitContainerAssistanceAlarm.Panel1.Controls.Add(this.comboBoxFunctionsAssistanceAlarmtype);
            this.splitContainerAssistanceAlarm.Panel1.Controls.Add(this.labelFunctionsAssistanceMenuEnabled);
            this.splitContainerAssistanceAlarm.Panel1.Controls.Add(this.labelFunctionsAssistanceAlarmtype);
            this.splitContainerAssistanceAlarm.Panel1.Controls.Add(this.labelFunctionsAssistanceRadiocode);
            this.splitContainerAssistanceAlarm.Panel1.Controls.Add(this.maskedTextBoxFunctionsAssistanceButtonDelay);
            this.splitContainerAssistanceAlarm.Panel1.Controls.Add(this.labelFunctionsAssistanceButtonDelay);
            this.splitContainerAssistanceAlarm.Panel1.Padding = new System.Windows.Forms.Padding(10, 20, 20, 15);
            // 
            // splitContainerAssistanceAlarm.Panel2
            // 
            this.splitContainerAssistanceAlarm.Panel2.Controls.Add(this.dataGridViewFunctionsAssistanceMenuItems);
            this.splitContainerAssistanceAlarm.Panel2.Padding = new System.Windows.Forms.Padding(10, 0, 20, 15);
            this.splitContainerAssistanceAlarm.Size = new System.Drawing.Size(419, 339);
            this.splitContainerAssistanceAlarm.SplitterDistance = 165;
            this.splitContainerAssistanceAlarm.TabIndex = 36;
            // 
            // checkBoxFunctionsAssistanceAutoRadioCode
            // 
            this.checkBoxFunctionsAssistanceAutoRadioCode.AutoSize = true;
            this.checkBoxFunctionsAssistanceAutoRadioCode.Checked = true;
            this.checkBoxFunctionsAssistanceAutoRadioCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFunctionsAssistanceAutoRadioCode.Location = new System.Drawing.Point(251, 49);
            this.checkBoxFunctionsAssistanceAutoRadioCode.Name = "checkBoxFunctionsAssistanceAutoRadioCode";
            this.checkBoxFunctionsAssistanceAutoRadioCode.Size = new System.Drawing.Size(73, 17);
            this.checkBoxFunctionsAssistanceAutoRadioCode.TabIndex = 1;
            this.checkBoxFunctionsAssistanceAutoRadioCode.Text = "Automatic";
            this.checkBoxFunctionsAssistanceAutoRadioCode.UseVisualStyleBackColor = true;
            this.checkBoxFunctionsAssistanceAutoRadioCode.CheckedChanged += new System.EventHandler(this.checkBoxFunctionsAssistanceAutoRadioCode_CheckedChanged);
            // 
            // checkBoxFunctionsAssistanceMenuEnabled
            // 
            this.checkBoxFunctionsAssistanceMenuEnabled.AutoSize = true;
            this.checkBoxFunctionsAssistanceMenuEnabled.Location = new System.Drawing.Point(251, 131);
            this.checkBoxFunctionsAssistanceMenuEnabled.Name = "checkBoxFunctionsAssistanceMenuEnabled";
            this.checkBoxFunctionsAssistanceMenuEnabled.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFunctionsAssistanceMenuEnabled.TabIndex = 4;
            this.checkBoxFunctionsAssistanceMenuEnabled.UseVisualStyleBackColor = true;
            this.checkBoxFunctionsAssistanceMenuEnabled.CheckedChanged += new System.EventHandler(this.checkBoxFunctionsAssistanceMenuEnabled_CheckedChanged);
            // 
            // comboBoxFunctionsAssistanceAlarmtype
            // 
            this.comboBoxFunctionsAssistanceAlarmtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFunctionsAssistanceAlarmtype.FormattingEnabled = true;
            this.comboBoxFunctionsAssistanceAlarmtype.Location = new System.Drawing.Point(251, 99);
            this.comboBoxFunctionsAssistanceAlarmtype.Name = "comboBoxFunctionsAssistanceAlarmtype";
            this.comboBoxFunctionsAssistanceAlarmtype.Size = new System.Drawing.Size(140, 21);
            this.comboBoxFunctionsAssistanceAlarmtype.TabIndex = 3;
            this.comboBoxFunctionsAssistanceAlarmtype.SelectedIndexChanged += new System.EventHandler(this.comboBoxFunctionsAssistanceAlarmtype_SelectedIndexChanged);
            // 
            // labelFunctionsAssistanceMenuEnabled
            // 
            this.labelFunctionsAssistanceMenuEnabled.AutoSize = true;
            this.labelFunctionsAssistanceMenuEnabled.Location = new System.Drawing.Point(13, 131);
            this.labelFunctionsAssistanceMenuEnabled.Name = "labelFunctionsAssistanceMenuEnabled";
            this.labelFunctionsAssistanceMenuEnabled.Size = new System.Drawing.Size(128, 13);
            this.labelFunctionsAssistanceMenuEnabled.TabIndex = 42;
            this.labelFunctionsAssistanceMenuEnabled.Text = "Assistance menu enabled";
            // 
            // labelFunctionsAssistanceAlarmtype
            // 
            this.labelFunctionsAssistanceAlarmtype.AutoSize = true;
            this.labelFunctionsAssistanceAlarmtype.Location = new System.Drawing.Point(13, 102);
            this.labelFunctionsAssistanceAlarmtype.Name = "labelFunctionsAssistanceAlarmtype";
            this.labelFunctionsAssistanceAlarmtype.Size = new System.Drawing.Size(56, 13);
            this.labelFunctionsAssistanceAlarmtype.TabIndex = 40;
            this.labelFunctionsAssistanceAlarmtype.Text = "Alarm type";
            // 
            // labelFunctionsAssistanceRadiocode
            // 
            this.labelFunctionsAssistanceRadiocode.AutoSize = true;
            this.labelFunctionsAssistanceRadiocode.Location = new System.Drawing.Point(13, 50);
            this.labelFunctionsAssistanceRadiocode.Name = "labelFunctionsAssistanceRadiocode";
            this.labelFunctionsAssistanceRadiocode.Size = new System.Drawing.Size(62, 13);
            this.labelFunctionsAssistanceRadiocode.TabIndex = 38;
            this.labelFunctionsAssistanceRadiocode.Text = "Radio code";
            // 
            // maskedTextBoxFunctionsAssistanceButtonDelay
            // 
            this.maskedTextBoxFunctionsAssistanceButtonDelay.Location = new System.Drawing.Point(251, 17);
            this.maskedTextBoxFunctionsAssistanceButtonDelay.Mask = "0.0";
            this.maskedTextBoxFunctionsAssistanceButtonDelay.Name = "maskedTextBoxFunctionsAssistanceButtonDelay";
            this.maskedTextBoxFunctionsAssistanceButtonDelay.Size = new System.Drawing.Size(100, 20);
            this.maskedTextBoxFunctionsAssistanceButtonDelay.TabIndex = 0;
            this.maskedTextBoxFunctionsAssistanceButtonDelay.TextChanged += new System.EventHandler(this.maskedTextBoxFunctionsAssistanceButtonDelay_TextChanged);
            this.maskedTextBoxFunctionsAssistanceButtonDelay.Leave += new System.EventHandler(this.maskedTextBoxFunctionsAssistanceButtonDelay_Leave);
            // 
            // labelFunctionsAssistanceButtonDelay
            // 
            this.labelFunctionsAssistanceButtonDelay.AutoSize = true;
            this.labelFunctionsAssistanceButtonDelay.Location = new System.Drawing.Point(13, 20);
            this.labelFunctionsAssistanceButtonDelay.Name = "labelFunctionsAssistanceButtonDelay";
            this.labelFunctionsAssistanceButtonDelay.Size = new System.Drawing.Size(156, 13);
            this.labelFunctionsAssistanceButtonDelay.TabIndex = 36;
            this.labelFunctionsAssistanceButtonDelay.Text = "Button delay, before sending (s)";
            // 
            // dataGridViewFunctionsAssistanceMenuItems
            // 
            this.dataGridViewFunctionsAssistanceMenuItems.AllowUserToAddRows = false;
            this.dataGridViewFunctionsAssistanceMenuItems.AllowUserToDeleteRows = false;
            this.dataGridViewFunctionsAssistanceMenuItems.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewFunctionsAssistanceMenuItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewFunctionsAssistanceMenuItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewFunctionsAssistanceMenuItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewFunctionsAssistanceMenuItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AssistanceMenuColumnsAuto,
            this.AssistanceMenuColumnsAlarmcode,
            this.AssistanceMenuColumnsAlarmtype,
            this.AssistanceMenuColumnsText});
            this.dataGridViewFunctionsAssistanceMenuItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewFunctionsAssistanceMenuItems.Location = new System.Drawing.Point(10, 0);
            this.dataGridViewFunctionsAssistanceMenuItems.MultiSelect = false;
            this.dataGridViewFunctionsAssistanceMenuItems.Name = "dataGridViewFunctionsAssistanceMenuItems";
            this.dataGridViewFunctionsAssistanceMenuItems.RowHeadersVisible = false;
            this.dataGridViewFunctionsAssistanceMenuItems.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridViewFunctionsAssistanceMenuItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewFunctionsAssistanceMenuItems.Size = new System.Drawing.Size(389, 155);
            this.dataGridViewFunctionsAssistanceMenuItems.TabIndex = 0;
            this.dataGridViewFunctionsAssistanceMenuItems.TabStop = false;
            this.dataGridViewFunctionsAssistanceMenuItems.Visible = false;
            this.dataGridViewFunctionsAssistanceMenuItems.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewFunctionsAssistanceMenuItems_CellEndEdit);
            this.dataGridViewFunctionsAssistanceMenuItems.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewFunctionsAssistanceMenuItems_CurrentCellDirtyStateChanged);
            this.dataGridViewFunctionsAssistanceMenuItems.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewFunctionsAssistanceMenuItems_EditingControlShowing);
            // 
            // splitContainerFunctionsHorizontal2
            // 
            this.splitContainerFunctionsHorizontal2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerFunctionsHorizontal2.IsSplitterFixed = true;
            this.splitContainerFunctionsHorizontal2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerFunctionsHorizontal2.Name = "splitContainerFunctionsHorizontal2";
            this.splitContainerFunctionsHorizontal2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerFunctionsHorizontal2.Panel1
            // 
            this.splitContainerFunctionsHorizontal2.Panel1.Controls.Add(this.groupBoxFunctionsResetalarm);
            this.splitContainerFunctionsHorizontal2.Panel1.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            // 
            // splitContainerFunctionsHorizontal2.Panel2
            // 
            this.splitContainerFunctionsHorizontal2.Panel2.Controls.Add(this.groupBoxFunctionsRetransmission);
            this.splitContainerFunctionsHorizontal2.Panel2.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.splitContainerFunctionsHorizontal2.Size = new System.Drawing.Size(416, 496);
            this.splitContainerFunctionsHorizontal2.SplitterDistance = 247;
            this.splitContainerFunctionsHorizontal2.TabIndex = 0;
            // 
            // groupBoxFunctionsResetalarm
            // 
            this.groupBoxFunctionsResetalarm.Controls.Add(this.checkBoxFunctionsResetAutoRadioCode);
            this.groupBoxFunctionsResetalarm.Controls.Add(this.unsignedTextboxFunctionsResetAlarmcode);
            this.groupBoxFunctionsResetalarm.Controls.Add(this.comboBoxFunctionsEraseAlarmAfterReset);
            this.groupBoxFunctionsResetalarm.Controls.Add(this.labelFunctionsEraseAlarmAfterReset);
            this.groupBoxFunctionsResetalarm.Controls.Add(this.labelFunctionsResetAlarmcode);
            this.groupBoxFunctionsResetalarm.Controls.Add(this.comboBoxFunctionsResetCodeToSend);
            this.groupBoxFunctionsResetalarm.Controls.Add(this.labelFunctionsResetCodeToSend);
            this.groupBoxFunctionsResetalarm.Controls.Add(this.comboBoxFunctionsSendResetalarm);
            this.groupBoxFunctionsResetalarm.Controls.Add(this.labelFunctionsSendResetalarm);
            this.groupBoxFunctionsResetalarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFunctionsResetalarm.Location = new System.Drawing.Point(5, 5);
            this.groupBoxFunctionsResetalarm.Name = "groupBoxFunctionsResetalarm";
            this.groupBoxFunctionsResetalarm.Padding = new System.Windows.Forms.Padding(10, 20, 20, 15);
            this.groupBoxFunctionsResetalarm.Size = new System.Drawing.Size(411, 237);
            this.groupBoxFunctionsResetalarm.TabIndex = 0;
            this.groupBoxFunctionsResetalarm.TabStop = false;
            this.groupBoxFunctionsResetalarm.Text = "Reset alarm";
            // 
            // checkBoxFunctionsResetAutoRadioCode
            // 
            this.checkBoxFunctionsResetAutoRadioCode.AutoSize = true;
            this.checkBoxFunctionsResetAutoRadioCode.Checked = true;
            this.checkBoxFunctionsResetAutoRadioCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFunctionsResetAutoRadioCode.Location = new System.Drawing.Point(248, 92);
            this.checkBoxFunctionsResetAutoRadioCode.Name = "checkBoxFunctionsResetAutoRadioCode";
            this.checkBoxFunctionsResetAutoRadioCode.Size = new System.Drawing.Size(73, 17);
            this.checkBoxFunctionsResetAutoRadioCode.TabIndex = 2;
            this.checkBoxFunctionsResetAutoRadioCode.Text = "Automatic";
            this.checkBoxFunctionsResetAutoRadioCode.UseVisualStyleBackColor = true;
            this.checkBoxFunctionsResetAutoRadioCode.CheckedChanged += new System.EventHandler(this.checkBoxFunctionsResetAutoRadioCode_CheckedChanged);
            // 
            // comboBoxFunctionsEraseAlarmAfterReset
            // 
            this.comboBoxFunctionsEraseAlarmAfterReset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFunctionsEraseAlarmAfterReset.FormattingEnabled = true;
            this.comboBoxFunctionsEraseAlarmAfterReset.Location = new System.Drawing.Point(248, 139);
            this.comboBoxFunctionsEraseAlarmAfterReset.Name = "comboBoxFunctionsEraseAlarmAfterReset";
            this.comboBoxFunctionsEraseAlarmAfterReset.Size = new System.Drawing.Size(140, 21);
            this.comboBoxFunctionsEraseAlarmAfterReset.TabIndex = 4;
            this.comboBoxFunctionsEraseAlarmAfterReset.SelectedIndexChanged += new System.EventHandler(this.comboBoxFunctionsEraseAlarmAfterReset_SelectedIndexChanged);
            // 
            // labelFunctionsEraseAlarmAfterReset
            // 
            this.labelFunctionsEraseAlarmAfterReset.AutoSize = true;
            this.labelFunctionsEraseAlarmAfterReset.Location = new System.Drawing.Point(13, 142);
            this.labelFunctionsEraseAlarmAfterReset.Name = "labelFunctionsEraseAlarmAfterReset";
            this.labelFunctionsEraseAlarmAfterReset.Size = new System.Drawing.Size(184, 13);
            this.labelFunctionsEraseAlarmAfterReset.TabIndex = 33;
            this.labelFunctionsEraseAlarmAfterReset.Text = "Erase alarm after received reset alarm";
            // 
            // labelFunctionsResetAlarmcode
            // 
            this.labelFunctionsResetAlarmcode.AutoSize = true;
            this.labelFunctionsResetAlarmcode.Location = new System.Drawing.Point(13, 93);
            this.labelFunctionsResetAlarmcode.Name = "labelFunctionsResetAlarmcode";
            this.labelFunctionsResetAlarmcode.Size = new System.Drawing.Size(62, 13);
            this.labelFunctionsResetAlarmcode.TabIndex = 11;
            this.labelFunctionsResetAlarmcode.Text = "Radio code";
            // 
            // comboBoxFunctionsResetCodeToSend
            // 
            this.comboBoxFunctionsResetCodeToSend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFunctionsResetCodeToSend.FormattingEnabled = true;
            this.comboBoxFunctionsResetCodeToSend.Location = new System.Drawing.Point(248, 60);
            this.comboBoxFunctionsResetCodeToSend.Name = "comboBoxFunctionsResetCodeToSend";
            this.comboBoxFunctionsResetCodeToSend.Size = new System.Drawing.Size(140, 21);
            this.comboBoxFunctionsResetCodeToSend.TabIndex = 1;
            this.comboBoxFunctionsResetCodeToSend.SelectedIndexChanged += new System.EventHandler(this.comboBoxFunctionsResetCodeToSend_SelectedIndexChanged);
            // 
            // labelFunctionsResetCodeToSend
            // 
            this.labelFunctionsResetCodeToSend.AutoSize = true;
            this.labelFunctionsResetCodeToSend.Location = new System.Drawing.Point(13, 63);
            this.labelFunctionsResetCodeToSend.Name = "labelFunctionsResetCodeToSend";
            this.labelFunctionsResetCodeToSend.Size = new System.Drawing.Size(100, 13);
            this.labelFunctionsResetCodeToSend.TabIndex = 9;
            this.labelFunctionsResetCodeToSend.Text = "Radio code to send";
            // 
            // comboBoxFunctionsSendResetalarm
            // 
            this.comboBoxFunctionsSendResetalarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFunctionsSendResetalarm.FormattingEnabled = true;
            this.comboBoxFunctionsSendResetalarm.Location = new System.Drawing.Point(248, 30);
            this.comboBoxFunctionsSendResetalarm.Name = "comboBoxFunctionsSendResetalarm";
            this.comboBoxFunctionsSendResetalarm.Size = new System.Drawing.Size(140, 21);
            this.comboBoxFunctionsSendResetalarm.TabIndex = 0;
            this.comboBoxFunctionsSendResetalarm.SelectedIndexChanged += new System.EventHandler(this.comboBoxFunctionsSendResetalarm_SelectedIndexChanged);
            // 
            // labelFunctionsSendResetalarm
            // 
            this.labelFunctionsSendResetalarm.AutoSize = true;
            this.labelFunctionsSendResetalarm.Location = new System.Drawing.Point(13, 33);
            this.labelFunctionsSendResetalarm.Name = "labelFunctionsSendResetalarm";
            this.labelFunctionsSendResetalarm.Size = new System.Drawing.Size(86, 13);
            this.labelFunctionsSendResetalarm.TabIndex = 1;
            this.labelFunctionsSendResetalarm.Text = "Send reset alarm";
            // 
            // groupBoxFunctionsRetransmission
            // 
            this.groupBoxFunctionsRetransmission.Controls.Add(this.checkBoxFunctionsRetransmitAutoRadioCode);
            this.groupBoxFunctionsRetransmission.Controls.Add(this.unsignedTextboxFunctionsRetransmissionAlarmcode);
            this.groupBoxFunctionsRetransmission.Controls.Add(this.unsignedTextboxFunctionsRetransmissionDelay);
            this.groupBoxFunctionsRetransmission.Controls.Add(this.comboBoxFunctionsRetransmissionAlarmtype);
            this.groupBoxFunctionsRetransmission.Controls.Add(this.labelFunctionsRetransmissionAlarmtype);
            this.groupBoxFunctionsRetransmission.Controls.Add(this.labelFunctionsRetransmissionAlarmcode);
            this.groupBoxFunctionsRetransmission.Controls.Add(this.comboBoxFunctionsRetransmissionCodeToSend);
            this.groupBoxFunctionsRetransmission.Controls.Add(this.labelFunctionsRetransmissionCodeToSend);
            this.groupBoxFunctionsRetransmission.Controls.Add(this.labelFunctionsRetransmissionDelay);
            this.groupBoxFunctionsRetransmission.Controls.Add(this.comboBoxFunctionsSendRetransmissions);
            this.groupBoxFunctionsRetransmission.Controls.Add(this.labelFunctionsSendRetransmissions);
            this.groupBoxFunctionsRetransmission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFunctionsRetransmission.Location = new System.Drawing.Point(5, 5);
            this.groupBoxFunctionsRetransmission.Name = "groupBoxFunctionsRetransmission";
            this.groupBoxFunctionsRetransmission.Padding = new System.Windows.Forms.Padding(10, 20, 20, 15);
            this.groupBoxFunctionsRetransmission.Size = new System.Drawing.Size(411, 240);
            this.groupBoxFunctionsRetransmission.TabIndex = 0;
            this.groupBoxFunctionsRetransmission.TabStop = false;
            this.groupBoxFunctionsRetransmission.Text = "Retransmission";
            // 
            // checkBoxFunctionsRetransmitAutoRadioCode
            // 
            this.checkBoxFunctionsRetransmitAutoRadioCode.AutoSize = true;
            this.checkBoxFunctionsRetransmitAutoRadioCode.Checked = true;
            this.checkBoxFunctionsRetransmitAutoRadioCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFunctionsRetransmitAutoRadioCode.Location = new System.Drawing.Point(248, 122);
            this.checkBoxFunctionsRetransmitAutoRadioCode.Name = "checkBoxFunctionsRetransmitAutoRadioCode";
            this.checkBoxFunctionsRetransmitAutoRadioCode.Size = new System.Drawing.Size(73, 17);
            this.checkBoxFunctionsRetransmitAutoRadioCode.TabIndex = 3;
            this.checkBoxFunctionsRetransmitAutoRadioCode.Text = "Automatic";
            this.checkBoxFunctionsRetransmitAutoRadioCode.UseVisualStyleBackColor = true;
            this.checkBoxFunctionsRetransmitAutoRadioCode.CheckedChanged += new System.EventHandler(this.checkBoxFunctionsRetransmitAutoRadioCode_CheckedChanged);
            // 
            // comboBoxFunctionsRetransmissionAlarmtype
            // 
            this.comboBoxFunctionsRetransmissionAlarmtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFunctionsRetransmissionAlarmtype.FormattingEnabled = true;
            this.comboBoxFunctionsRetransmissionAlarmtype.Location = new System.Drawing.Point(248, 171);
            this.comboBoxFunctionsRetransmissionAlarmtype.Name = "comboBoxFunctionsRetransmissionAlarmtype";
            this.comboBoxFunctionsRetransmissionAlarmtype.Size = new System.Drawing.Size(140, 21);
            this.comboBoxFunctionsRetransmissionAlarmtype.TabIndex = 5;
            this.comboBoxFunctionsRetransmissionAlarmtype.SelectedIndexChanged += new System.EventHandler(this.comboBoxFunctionsRetransmissionAlarmtype_SelectedIndexChanged);
            // 
            // labelFunctionsRetransmissionAlarmtype
            // 
            this.labelFunctionsRetransmissionAlarmtype.AutoSize = true;
            this.labelFunctionsRetransmissionAlarmtype.Location = new System.Drawing.Point(13, 174);
            this.labelFunctionsRetransmissionAlarmtype.Name = "labelFunctionsRetransmissionAlarmtype";
            this.labelFunctionsRetransmissionAlarmtype.Size = new System.Drawing.Size(56, 13);
            this.labelFunctionsRetransmissionAlarmtype.TabIndex = 37;
            this.labelFunctionsRetransmissionAlarmtype.Text = "Alarm type";
            // 
            // labelFunctionsRetransmissionAlarmcode
            // 
            this.labelFunctionsRetransmissionAlarmcode.AutoSize = true;
            this.labelFunctionsRetransmissionAlarmcode.Location = new System.Drawing.Point(13, 123);
            this.labelFunctionsRetransmissionAlarmcode.Name = "labelFunctionsRetransmissionAlarmcode";
            this.labelFunctionsRetransmissionAlarmcode.Size = new System.Drawing.Size(62, 13);
            this.labelFunctionsRetransmissionAlarmcode.TabIndex = 35;
            this.labelFunctionsRetransmissionAlarmcode.Text = "Radio code";
            // 
            // comboBoxFunctionsRetransmissionCodeToSend
            // 
            this.comboBoxFunctionsRetransmissionCodeToSend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFunctionsRetransmissionCodeToSend.FormattingEnabled = true;
            this.comboBoxFunctionsRetransmissionCodeToSend.Location = new System.Drawing.Point(248, 90);
            this.comboBoxFunctionsRetransmissionCodeToSend.Name = "comboBoxFunctionsRetransmissionCodeToSend";
            this.comboBoxFunctionsRetransmissionCodeToSend.Size = new System.Drawing.Size(140, 21);
            this.comboBoxFunctionsRetransmissionCodeToSend.TabIndex = 2;
            this.comboBoxFunctionsRetransmissionCodeToSend.SelectedIndexChanged += new System.EventHandler(this.comboBoxFunctionsRetransmissionCodeToSend_SelectedIndexChanged);
            // 
            // labelFunctionsRetransmissionCodeToSend
            // 
            this.labelFunctionsRetransmissionCodeToSend.AutoSize = true;
            this.labelFunctionsRetransmissionCodeToSend.Location = new System.Drawing.Point(13, 93);
            this.labelFunctionsRetransmissionCodeToSend.Name = "labelFunctionsRetransmissionCodeToSend";
            this.labelFunctionsRetransmissionCodeToSend.Size = new System.Drawing.Size(100, 13);
            this.labelFunctionsRetransmissionCodeToSend.TabIndex = 33;
            this.labelFunctionsRetransmissionCodeToSend.Text = "Radio code to send";
            // 
            // labelFunctionsRetransmissionDelay
            // 
            this.labelFunctionsRetransmissionDelay.AutoSize = true;
            this.labelFunctionsRetransmissionDelay.Location = new System.Drawing.Point(13, 63);
            this.labelFunctionsRetransmissionDelay.Name = "labelFunctionsRetransmissionDelay";
            this.labelFunctionsRetransmissionDelay.Size = new System.Drawing.Size(177, 13);
            this.labelFunctionsRetransmissionDelay.TabIndex = 10;
            this.labelFunctionsRetransmissionDelay.Text = "Time before retransmission (minutes)";
            // 
            // comboBoxFunctionsSendRetransmissions
            // 
            this.comboBoxFunctionsSendRetransmissions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFunctionsSendRetransmissions.FormattingEnabled = true;
            this.comboBoxFunctionsSendRetransmissions.Location = new System.Drawing.Point(248, 30);
            this.comboBoxFunctionsSendRetransmissions.Name = "comboBoxFunctionsSendRetransmissions";
            this.comboBoxFunctionsSendRetransmissions.Size = new System.Drawing.Size(140, 21);
            this.comboBoxFunctionsSendRetransmissions.TabIndex = 0;
            this.comboBoxFunctionsSendRetransmissions.SelectedIndexChanged += new System.EventHandler(this.comboBoxFunctionsSendRetransmissions_SelectedIndexChanged);
            // 
            // labelFunctionsSendRetransmissions
            // 
            this.labelFunctionsSendRetransmissions.AutoSize = true;
            this.labelFunctionsSendRetransmissions.Location = new System.Drawing.Point(13, 33);
            this.labelFunctionsSendRetransmissions.Name = "labelFunctionsSendRetransmissions";
            this.labelFunctionsSendRetransmissions.Size = new System.Drawing.Size(106, 13);
            this.labelFunctionsSendRetransmissions.TabIndex = 2;
            this.labelFunctionsSendRetransmissions.Text = "Send retransmissions";
            // 
            // tabPageRadio
            // 
            this.tabPageRadio.Controls.Add(this.splitContainerRadio);
            this.tabPageRadio.Location = new System.Drawing.Point(4, 22);
            this.tabPageRadio.Name = "tabPageRadio";
            this.tabPageRadio.Padding = new System.Windows.Forms.Padding(5);
            this.tabPageRadio.Size = new System.Drawing.Size(854, 501);
            this.tabPageRadio.TabIndex = 7;
            this.tabPageRadio.Text = "Radio";
            this.tabPageRadio.UseVisualStyleBackColor = true;
            // 
            // splitContainerRadio
            // 
            this.splitContainerRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerRadio.IsSplitterFixed = true;
            this.splitContainerRadio.Location = new System.Drawing.Point(5, 5);
            this.splitContainerRadio.Name = "splitContainerRadio";
            // 
            // splitContainerRadio.Panel1
            // 
            this.splitContainerRadio.Panel1.Controls.Add(this.groupBoxRadioParameters);
            this.splitContainerRadio.Panel1.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            // 
            // splitContainerRadio.Panel2
            // 
            this.splitContainerRadio.Panel2.Controls.Add(this.groupBoxTechnicalInfo);
            this.splitContainerRadio.Panel2.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.splitContainerRadio.Size = new System.Drawing.Size(844, 491);
            this.splitContainerRadio.SplitterDistance = 422;
            this.splitContainerRadio.TabIndex = 0;
            // 
            // groupBoxRadioParameters
            // 
            this.groupBoxRadioParameters.Controls.Add(this.comboBoxReceptionProtocol);
            this.groupBoxRadioParameters.Controls.Add(this.comboBoxTransmissionProtocol);
            this.groupBoxRadioParameters.Controls.Add(this.labelRadioReceptionProtocol);
            this.groupBoxRadioParameters.Controls.Add(this.labelRadioTransmissionProtocol);
            this.groupBoxRadioParameters.Controls.Add(this.unsignedTextboxRadioInhibitTime);
            this.groupBoxRadioParameters.Controls.Add(this.unsignedTextboxRadioLongTransmissions);
            this.groupBoxRadioParameters.Controls.Add(this.unsignedTextboxRadioShortTransmissions);
            this.groupBoxRadioParameters.Controls.Add(this.comboBoxRadioConfiguration);
            this.groupBoxRadioParameters.Controls.Add(this.comboBoxRadioReceiveMode);
            this.groupBoxRadioParameters.Controls.Add(this.comboBoxRadioFrequencyBand);
            this.groupBoxRadioParameters.Controls.Add(this.labelRadioInhibitTime);
            this.groupBoxRadioParameters.Controls.Add(this.labelRadioLongTransmissions);
            this.groupBoxRadioParameters.Controls.Add(this.labelRadioShortTransmissions);
            this.groupBoxRadioParameters.Controls.Add(this.labelRadioConfiguration);
            this.groupBoxRadioParameters.Controls.Add(this.labelRadioReceiveMode);
            this.groupBoxRadioParameters.Controls.Add(this.labelRadioFrequencyBand);
            this.groupBoxRadioParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxRadioParameters.Location = new System.Drawing.Point(0, 0);
            this.groupBoxRadioParameters.Name = "groupBoxRadioParameters";
            this.groupBoxRadioParameters.Padding = new System.Windows.Forms.Padding(10, 20, 20, 15);
            this.groupBoxRadioParameters.Size = new System.Drawing.Size(414, 491);
            this.groupBoxRadioParameters.TabIndex = 0;
            this.groupBoxRadioParameters.TabStop = false;
            this.groupBoxRadioParameters.Text = "Radio parameters";
            // 
            // comboBoxReceptionProtocol
            // 
            this.comboBoxReceptionProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReceptionProtocol.FormattingEnabled = true;
            this.comboBoxReceptionProtocol.Location = new System.Drawing.Point(246, 233);
            this.comboBoxReceptionProtocol.Name = "comboBoxReceptionProtocol";
            this.comboBoxReceptionProtocol.Size = new System.Drawing.Size(140, 21);
            this.comboBoxReceptionProtocol.TabIndex = 9;
            this.comboBoxReceptionProtocol.SelectedIndexChanged += new System.EventHandler(this.comboBoxReceptionProtocol_SelectedIndexChanged);
            // 
            // comboBoxTransmissionProtocol
            // 
            this.comboBoxTransmissionProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTransmissionProtocol.FormattingEnabled = true;
            this.comboBoxTransmissionProtocol.Location = new System.Drawing.Point(246, 206);
            this.comboBoxTransmissionProtocol.Name = "comboBoxTransmissionProtocol";
            this.comboBoxTransmissionProtocol.Size = new System.Drawing.Size(140, 21);
            this.comboBoxTransmissionProtocol.TabIndex = 8;
            this.comboBoxTransmissionProtocol.SelectedIndexChanged += new System.EventHandler(this.comboBoxTransmissionProtocol_SelectedIndexChanged);
            // 
            // labelRadioReceptionProtocol
            // 
            this.labelRadioReceptionProtocol.AutoSize = true;
            this.labelRadioReceptionProtocol.Location = new System.Drawing.Point(13, 236);
            this.labelRadioReceptionProtocol.Name = "labelRadioReceptionProtocol";
            this.labelRadioReceptionProtocol.Size = new System.Drawing.Size(97, 13);
            this.labelRadioReceptionProtocol.TabIndex = 7;
            this.labelRadioReceptionProtocol.Text = "Reception protocol";
            // 
            // labelRadioTransmissionProtocol
            // 
            this.labelRadioTransmissionProtocol.AutoSize = true;
            this.labelRadioTransmissionProtocol.Location = new System.Drawing.Point(13, 209);
            this.labelRadioTransmissionProtocol.Name = "labelRadioTransmissionProtocol";
            this.labelRadioTransmissionProtocol.Size = new System.Drawing.Size(109, 13);
            this.labelRadioTransmissionProtocol.TabIndex = 6;
            this.labelRadioTransmissionProtocol.Text = "Transmission protocol";
            // 
            // comboBoxRadioConfiguration
            // 
            this.comboBoxRadioConfiguration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRadioConfiguration.FormattingEnabled = true;
            this.comboBoxRadioConfiguration.Location = new System.Drawing.Point(246, 90);
            this.comboBoxRadioConfiguration.Name = "comboBoxRadioConfiguration";
            this.comboBoxRadioConfiguration.Size = new System.Drawing.Size(140, 21);
            this.comboBoxRadioConfiguration.TabIndex = 2;
            this.comboBoxRadioConfiguration.SelectedIndexChanged += new System.EventHandler(this.comboBoxRadioConfiguration_SelectedIndexChanged);
            // 
            // comboBoxRadioReceiveMode
            // 
            this.comboBoxRadioReceiveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRadioReceiveMode.FormattingEnabled = true;
            this.comboBoxRadioReceiveMode.Location = new System.Drawing.Point(246, 60);
            this.comboBoxRadioReceiveMode.Name = "comboBoxRadioReceiveMode";
            this.comboBoxRadioReceiveMode.Size = new System.Drawing.Size(140, 21);
            this.comboBoxRadioReceiveMode.TabIndex = 1;
            this.comboBoxRadioReceiveMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxRadioReceiveMode_SelectedIndexChanged);
            // 
            // comboBoxRadioFrequencyBand
            // 
            this.comboBoxRadioFrequencyBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRadioFrequencyBand.FormattingEnabled = true;
            this.comboBoxRadioFrequencyBand.Location = new System.Drawing.Point(246, 30);
            this.comboBoxRadioFrequencyBand.Name = "comboBoxRadioFrequencyBand";
            this.comboBoxRadioFrequencyBand.Size = new System.Drawing.Size(140, 21);
            this.comboBoxRadioFrequencyBand.TabIndex = 0;
            this.comboBoxRadioFrequencyBand.SelectedIndexChanged += new System.EventHandler(this.comboBoxRadioFrequencyBand_SelectedIndexChanged);
            // 
            // labelRadioInhibitTime
            // 
            this.labelRadioInhibitTime.AutoSize = true;
            this.labelRadioInhibitTime.Location = new System.Drawing.Point(13, 183);
            this.labelRadioInhibitTime.Name = "labelRadioInhibitTime";
            this.labelRadioInhibitTime.Size = new System.Drawing.Size(183, 13);
            this.labelRadioInhibitTime.TabIndex = 5;
            this.labelRadioInhibitTime.Text = "Time to ignore same radio ID code (s)";
            // 
            // labelRadioLongTransmissions
            // 
            this.labelRadioLongTransmissions.AutoSize = true;
            this.labelRadioLongTransmissions.Location = new System.Drawing.Point(13, 153);
            this.labelRadioLongTransmissions.Name = "labelRadioLongTransmissions";
            this.labelRadioLongTransmissions.Size = new System.Drawing.Size(121, 13);
            this.labelRadioLongTransmissions.TabIndex = 4;
            this.labelRadioLongTransmissions.Text = "No of long transmissions";
            // 
            // labelRadioShortTransmissions
            // 
            this.labelRadioShortTransmissions.AutoSize = true;
            this.labelRadioShortTransmissions.Location = new System.Drawing.Point(13, 123);
            this.labelRadioShortTransmissions.Name = "labelRadioShortTransmissions";
            this.labelRadioShortTransmissions.Size = new System.Drawing.Size(124, 13);
            this.labelRadioShortTransmissions.TabIndex = 3;
            this.labelRadioShortTransmissions.Text = "No of short transmissions";
            // 
            // labelRadioConfiguration
            // 
            this.labelRadioConfiguration.AutoSize = true;
            this.labelRadioConfiguration.Location = new System.Drawing.Point(13, 93);
            this.labelRadioConfiguration.Name = "labelRadioConfiguration";
            this.labelRadioConfiguration.Size = new System.Drawing.Size(69, 13);
            this.labelRadioConfiguration.TabIndex = 2;
            this.labelRadioConfiguration.Text = "Configuration";
            // 
            // labelRadioReceiveMode
            // 
            this.labelRadioReceiveMode.AutoSize = true;
            this.labelRadioReceiveMode.Location = new System.Drawing.Point(13, 63);
            this.labelRadioReceiveMode.Name = "labelRadioReceiveMode";
            this.labelRadioReceiveMode.Size = new System.Drawing.Size(76, 13);
            this.labelRadioReceiveMode.TabIndex = 1;
            this.labelRadioReceiveMode.Text = "Receive mode";
            // 
            // labelRadioFrequencyBand
            // 
            this.labelRadioFrequencyBand.AutoSize = true;
            this.labelRadioFrequencyBand.Location = new System.Drawing.Point(13, 33);
            this.labelRadioFrequencyBand.Name = "labelRadioFrequencyBand";
            this.labelRadioFrequencyBand.Size = new System.Drawing.Size(158, 13);
            this.labelRadioFrequencyBand.TabIndex = 0;
            this.labelRadioFrequencyBand.Text = "Frequency band, receive alarms";
            // 
            // groupBoxTechnicalInfo
            // 
            this.groupBoxTechnicalInfo.Controls.Add(this.labelTechnicalAalrpCode);
            this.groupBoxTechnicalInfo.Controls.Add(this.textBoxTechnicalAalrpCode);
            this.groupBoxTechnicalInfo.Controls.Add(this.textBoxTechnicalSerialNbr);
            this.groupBoxTechnicalInfo.Controls.Add(this.labelTechnicalSerialNbr);
            this.groupBoxTechnicalInfo.Controls.Add(this.textBoxTechnicalRadioCalibration);
            this.groupBoxTechnicalInfo.Controls.Add(this.textBoxTechnicalExtmemVersion);
            this.groupBoxTechnicalInfo.Controls.Add(this.textBoxTechnicalFirmwareVersion);
            this.groupBoxTechnicalInfo.Controls.Add(this.labelTechnicalRadioCalibration);
            this.groupBoxTechnicalInfo.Controls.Add(this.labelTechnicalExtmemVersion);
            this.groupBoxTechnicalInfo.Controls.Add(this.labelTechnicalFirmwareVersion);
            this.groupBoxTechnicalInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxTechnicalInfo.Location = new System.Drawing.Point(7, 0);
            this.groupBoxTechnicalInfo.Name = "groupBoxTechnicalInfo";
            this.groupBoxTechnicalInfo.Padding = new System.Windows.Forms.Padding(10, 20, 20, 15);
            this.groupBoxTechnicalInfo.Size = new System.Drawing.Size(411, 491);
            this.groupBoxTechnicalInfo.TabIndex = 0;
            this.groupBoxTechnicalInfo.TabStop = false;
            this.groupBoxTechnicalInfo.Text = "Technical info";
            // 
            // textBoxTechnicalSerialNbr
            // 
            this.textBoxTechnicalSerialNbr.Location = new System.Drawing.Point(288, 90);
            this.textBoxTechnicalSerialNbr.Name = "textBoxTechnicalSerialNbr";
            this.textBoxTechnicalSerialNbr.ReadOnly = true;
            this.textBoxTechnicalSerialNbr.Size = new System.Drawing.Size(100, 20);
            this.textBoxTechnicalSerialNbr.TabIndex = 2;
            // 
            // labelTechnicalSerialNbr
            // 
            this.labelTechnicalSerialNbr.AutoSize = true;
            this.labelTechnicalSerialNbr.Location = new System.Drawing.Point(14, 93);
            this.labelTechnicalSerialNbr.Name = "labelTechnicalSerialNbr";
            this.labelTechnicalSerialNbr.Size = new System.Drawing.Size(71, 13);
            this.labelTechnicalSerialNbr.TabIndex = 6;
            this.labelTechnicalSerialNbr.Text = "Serial number";
            // 
            // textBoxTechnicalRadioCalibration
            // 
            this.textBoxTechnicalRadioCalibration.Location = new System.Drawing.Point(288, 120);
            this.textBoxTechnicalRadioCalibration.Name = "textBoxTechnicalRadioCalibration";
            this.textBoxTechnicalRadioCalibration.ReadOnly = true;
            this.textBoxTechnicalRadioCalibration.Size = new System.Drawing.Size(100, 20);
            this.textBoxTechnicalRadioCalibration.TabIndex = 3;
            // 
            // textBoxTechnicalExtmemVersion
            // 
            this.textBoxTechnicalExtmemVersion.Location = new System.Drawing.Point(288, 60);
            this.textBoxTechnicalExtmemVersion.Name = "textBoxTechnicalExtmemVersion";
            this.textBoxTechnicalExtmemVersion.ReadOnly = true;
            this.textBoxTechnicalExtmemVersion.Size = new System.Drawing.Size(100, 20);
            this.textBoxTechnicalExtmemVersion.TabIndex = 1;
            // 
            // textBoxTechnicalFirmwareVersion
            // 
            this.textBoxTechnicalFirmwareVersion.Location = new System.Drawing.Point(288, 30);
            this.textBoxTechnicalFirmwareVersion.Name = "textBoxTechnicalFirmwareVersion";
            this.textBoxTechnicalFirmwareVersion.ReadOnly = true;
            this.textBoxTechnicalFirmwareVersion.Size = new System.Drawing.Size(100, 20);
            this.textBoxTechnicalFirmwareVersion.TabIndex = 0;
            // 
            // labelTechnicalRadioCalibration
            // 
            this.labelTechnicalRadioCalibration.AutoSize = true;
            this.labelTechnicalRadioCalibration.Location = new System.Drawing.Point(14, 123);
            this.labelTechnicalRadioCalibration.Name = "labelTechnicalRadioCalibration";
            this.labelTechnicalRadioCalibration.Size = new System.Drawing.Size(86, 13);
            this.labelTechnicalRadioCalibration.TabIndex = 2;
            this.labelTechnicalRadioCalibration.Text = "Radio calibration";
            // 
            // labelTechnicalExtmemVersion
            // 
            this.labelTechnicalExtmemVersion.AutoSize = true;
            this.labelTechnicalExtmemVersion.Location = new System.Drawing.Point(14, 63);
            this.labelTechnicalExtmemVersion.Name = "labelTechnicalExtmemVersion";
            this.labelTechnicalExtmemVersion.Size = new System.Drawing.Size(69, 13);
            this.labelTechnicalExtmemVersion.TabIndex = 1;
            this.labelTechnicalExtmemVersion.Text = "Flash version";
            // 
            // labelTechnicalFirmwareVersion
            // 
            this.labelTechnicalFirmwareVersion.AutoSize = true;
            this.labelTechnicalFirmwareVersion.Location = new System.Drawing.Point(14, 33);
            this.labelTechnicalFirmwareVersion.Name = "labelTechnicalFirmwareVersion";
            this.labelTechnicalFirmwareVersion.Size = new System.Drawing.Size(86, 13);
            this.labelTechnicalFirmwareVersion.TabIndex = 0;
            this.labelTechnicalFirmwareVersion.Text = "Firmware version";
            // 
            // tabPageRFID
            // 
            this.tabPageRFID.Controls.Add(this.splitContainerRFIDVertical);
            this.tabPageRFID.Location = new System.Drawing.Point(4, 22);
            this.tabPageRFID.Name = "tabPageRFID";
            this.tabPageRFID.Size = new System.Drawing.Size(854, 501);
            this.tabPageRFID.TabIndex = 8;
            this.tabPageRFID.Text = "RFID";
            this.tabPageRFID.UseVisualStyleBackColor = true;
            // 
            // splitContainerRFIDVertical
            // 
            this.splitContainerRFIDVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerRFIDVertical.Location = new System.Drawing.Point(0, 0);
            this.splitContainerRFIDVertical.Name = "splitContainerRFIDVertical";
            this.splitContainerRFIDVertical.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerRFIDVertical.Panel1
            // 
            this.splitContainerRFIDVertical.Panel1.Controls.Add(this.splitContainerRFIDHorizontal);
            // 
            // splitContainerRFIDVertical.Panel2
            // 
            this.splitContainerRFIDVertical.Panel2.Controls.Add(this.groupBoxRFIDZones);
            this.splitContainerRFIDVertical.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainerRFIDVertical.Size = new System.Drawing.Size(854, 501);
            this.splitContainerRFIDVertical.SplitterDistance = 304;
            this.splitContainerRFIDVertical.TabIndex = 0;
            this.splitContainerRFIDVertical.TabStop = false;
            // 
            // splitContainerRFIDHorizontal
            // 
            this.splitContainerRFIDHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerRFIDHorizontal.IsSplitterFixed = true;
            this.splitContainerRFIDHorizontal.Location = new System.Drawing.Point(0, 0);
            this.splitContainerRFIDHorizontal.Name = "splitContainerRFIDHorizontal";
            // 
            // splitContainerRFIDHorizontal.Panel1
            // 
            this.splitContainerRFIDHorizontal.Panel1.Controls.Add(this.groupBoxRFIDGeneral);
            this.splitContainerRFIDHorizontal.Panel1.Padding = new System.Windows.Forms.Padding(5);
            // 
            // splitContainerRFIDHorizontal.Panel2
            // 
            this.splitContainerRFIDHorizontal.Panel2.Controls.Add(this.groupBoxRFIDCodes);
            this.splitContainerRFIDHorizontal.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainerRFIDHorizontal.Size = new System.Drawing.Size(854, 304);
            this.splitContainerRFIDHorizontal.SplitterDistance = 427;
            this.splitContainerRFIDHorizontal.TabIndex = 0;
            this.splitContainerRFIDHorizontal.TabStop = false;
            // 
            // groupBoxRFIDGeneral
            // 
            this.groupBoxRFIDGeneral.Controls.Add(this.checkBoxRFIDIgnorePersonnelPositions);
            this.groupBoxRFIDGeneral.Controls.Add(this.labelRFIDIgnorePersonnelPositions);
            this.groupBoxRFIDGeneral.Controls.Add(this.unsignedTextboxRFIDRadioInactivityAfterTx);
            this.groupBoxRFIDGeneral.Controls.Add(this.unsignedTextboxRFIDInactivityAfterRx);
            this.groupBoxRFIDGeneral.Controls.Add(this.checkBoxRFIDTxExtended);
            this.groupBoxRFIDGeneral.Controls.Add(this.labelRFIDTxExtended);
            this.groupBoxRFIDGeneral.Controls.Add(this.labelRFIDRadioInactivityAfterTx);
            this.groupBoxRFIDGeneral.Controls.Add(this.labelRFIDInactivityAfterRx);
            this.groupBoxRFIDGeneral.Controls.Add(this.checkBoxRFIDEnabled);
            this.groupBoxRFIDGeneral.Controls.Add(this.labelRFIDEnabled);
            this.groupBoxRFIDGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxRFIDGeneral.Location = new System.Drawing.Point(5, 5);
            this.groupBoxRFIDGeneral.Name = "groupBoxRFIDGeneral";
            this.groupBoxRFIDGeneral.Padding = new System.Windows.Forms.Padding(10, 20, 20, 15);
            this.groupBoxRFIDGeneral.Size = new System.Drawing.Size(417, 294);
            this.groupBoxRFIDGeneral.TabIndex = 0;
            this.groupBoxRFIDGeneral.TabStop = false;
            this.groupBoxRFIDGeneral.Text = "RFID";
            // 
            // checkBoxRFIDIgnorePersonnelPositions
            // 
            this.checkBoxRFIDIgnorePersonnelPositions.AutoSize = true;
            this.checkBoxRFIDIgnorePersonnelPositions.Location = new System.Drawing.Point(294, 193);
            this.checkBoxRFIDIgnorePersonnelPositions.Name = "checkBoxRFIDIgnorePersonnelPositions";
            this.checkBoxRFIDIgnorePersonnelPositions.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDIgnorePersonnelPositions.TabIndex = 4;
            this.checkBoxRFIDIgnorePersonnelPositions.UseVisualStyleBackColor = true;
            this.checkBoxRFIDIgnorePersonnelPositions.CheckedChanged += new System.EventHandler(this.checkBoxRFIDIgnorePersonnelPositions_CheckedChanged);
            // 
            // labelRFIDIgnorePersonnelPositions
            // 
            this.labelRFIDIgnorePersonnelPositions.AutoSize = true;
            this.labelRFIDIgnorePersonnelPositions.Location = new System.Drawing.Point(13, 193);
            this.labelRFIDIgnorePersonnelPositions.Name = "labelRFIDIgnorePersonnelPositions";
            this.labelRFIDIgnorePersonnelPositions.Size = new System.Drawing.Size(221, 13);
            this.labelRFIDIgnorePersonnelPositions.TabIndex = 5;
            this.labelRFIDIgnorePersonnelPositions.Text = "Ignore position alarms from personnel devices";
            // 
            // checkBoxRFIDTxExtended
            // 
            this.checkBoxRFIDTxExtended.AutoSize = true;
            this.checkBoxRFIDTxExtended.Checked = true;
            this.checkBoxRFIDTxExtended.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRFIDTxExtended.Enabled = false;
            this.checkBoxRFIDTxExtended.Location = new System.Drawing.Point(294, 153);
            this.checkBoxRFIDTxExtended.Name = "checkBoxRFIDTxExtended";
            this.checkBoxRFIDTxExtended.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDTxExtended.TabIndex = 3;
            this.checkBoxRFIDTxExtended.UseVisualStyleBackColor = true;
            this.checkBoxRFIDTxExtended.CheckedChanged += new System.EventHandler(this.checkBoxRFIDTxExtended_CheckedChanged);
            // 
            // labelRFIDTxExtended
            // 
            this.labelRFIDTxExtended.AutoSize = true;
            this.labelRFIDTxExtended.Location = new System.Drawing.Point(13, 153);
            this.labelRFIDTxExtended.Name = "labelRFIDTxExtended";
            this.labelRFIDTxExtended.Size = new System.Drawing.Size(144, 13);
            this.labelRFIDTxExtended.TabIndex = 4;
            this.labelRFIDTxExtended.Text = "Transmit extended messages";
            // 
            // labelRFIDRadioInactivityAfterTx
            // 
            this.labelRFIDRadioInactivityAfterTx.AutoSize = true;
            this.labelRFIDRadioInactivityAfterTx.Location = new System.Drawing.Point(13, 113);
            this.labelRFIDRadioInactivityAfterTx.Name = "labelRFIDRadioInactivityAfterTx";
            this.labelRFIDRadioInactivityAfterTx.Size = new System.Drawing.Size(188, 13);
            this.labelRFIDRadioInactivityAfterTx.TabIndex = 3;
            this.labelRFIDRadioInactivityAfterTx.Text = "Radio inactivity period after transmit (s)";
            // 
            // labelRFIDInactivityAfterRx
            // 
            this.labelRFIDInactivityAfterRx.AutoSize = true;
            this.labelRFIDInactivityAfterRx.Location = new System.Drawing.Point(13, 73);
            this.labelRFIDInactivityAfterRx.Name = "labelRFIDInactivityAfterRx";
            this.labelRFIDInactivityAfterRx.Size = new System.Drawing.Size(184, 13);
            this.labelRFIDInactivityAfterRx.TabIndex = 2;
            this.labelRFIDInactivityAfterRx.Text = "RFID inactivity period after receive (s)";
            // 
            // checkBoxRFIDEnabled
            // 
            this.checkBoxRFIDEnabled.AutoSize = true;
            this.checkBoxRFIDEnabled.Location = new System.Drawing.Point(294, 33);
            this.checkBoxRFIDEnabled.Name = "checkBoxRFIDEnabled";
            this.checkBoxRFIDEnabled.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDEnabled.TabIndex = 0;
            this.checkBoxRFIDEnabled.UseVisualStyleBackColor = true;
            this.checkBoxRFIDEnabled.CheckedChanged += new System.EventHandler(this.checkBoxRFIDEnabled_CheckedChanged);
            // 
            // labelRFIDEnabled
            // 
            this.labelRFIDEnabled.AutoSize = true;
            this.labelRFIDEnabled.Location = new System.Drawing.Point(13, 33);
            this.labelRFIDEnabled.Name = "labelRFIDEnabled";
            this.labelRFIDEnabled.Size = new System.Drawing.Size(73, 13);
            this.labelRFIDEnabled.TabIndex = 0;
            this.labelRFIDEnabled.Text = "RFID enabled";
            // 
            // groupBoxRFIDCodes
            // 
            this.groupBoxRFIDCodes.Controls.Add(this.unsignedTextboxRFIDCode8);
            this.groupBoxRFIDCodes.Controls.Add(this.unsignedTextboxRFIDCode7);
            this.groupBoxRFIDCodes.Controls.Add(this.unsignedTextboxRFIDCode6);
            this.groupBoxRFIDCodes.Controls.Add(this.unsignedTextboxRFIDCode5);
            this.groupBoxRFIDCodes.Controls.Add(this.unsignedTextboxRFIDCode4);
            this.groupBoxRFIDCodes.Controls.Add(this.unsignedTextboxRFIDCode3);
            this.groupBoxRFIDCodes.Controls.Add(this.unsignedTextboxRFIDCode2);
            this.groupBoxRFIDCodes.Controls.Add(this.unsignedTextboxRFIDCode1);
            this.groupBoxRFIDCodes.Controls.Add(this.labelRFIDCode8);
            this.groupBoxRFIDCodes.Controls.Add(this.labelRFIDCode7);
            this.groupBoxRFIDCodes.Controls.Add(this.labelRFIDCode6);
            this.groupBoxRFIDCodes.Controls.Add(this.labelRFIDCode5);
            this.groupBoxRFIDCodes.Controls.Add(this.labelRFIDCode4);
            this.groupBoxRFIDCodes.Controls.Add(this.labelRFIDCode3);
            this.groupBoxRFIDCodes.Controls.Add(this.labelRFIDCode2);
            this.groupBoxRFIDCodes.Controls.Add(this.labelRFIDCode1);
            this.groupBoxRFIDCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxRFIDCodes.Location = new System.Drawing.Point(5, 5);
            this.groupBoxRFIDCodes.Name = "groupBoxRFIDCodes";
            this.groupBoxRFIDCodes.Padding = new System.Windows.Forms.Padding(10, 20, 20, 15);
            this.groupBoxRFIDCodes.Size = new System.Drawing.Size(413, 294);
            this.groupBoxRFIDCodes.TabIndex = 0;
            this.groupBoxRFIDCodes.TabStop = false;
            this.groupBoxRFIDCodes.Text = "D-POS position codes that will generate a transmission";
            // 
            // labelRFIDCode8
            // 
            this.labelRFIDCode8.AutoSize = true;
            this.labelRFIDCode8.Location = new System.Drawing.Point(313, 114);
            this.labelRFIDCode8.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
            this.labelRFIDCode8.Name = "labelRFIDCode8";
            this.labelRFIDCode8.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDCode8.TabIndex = 12;
            this.labelRFIDCode8.Text = "Code 8";
            // 
            // labelRFIDCode7
            // 
            this.labelRFIDCode7.AutoSize = true;
            this.labelRFIDCode7.Location = new System.Drawing.Point(213, 114);
            this.labelRFIDCode7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
            this.labelRFIDCode7.Name = "labelRFIDCode7";
            this.labelRFIDCode7.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDCode7.TabIndex = 11;
            this.labelRFIDCode7.Text = "Code 7";
            // 
            // labelRFIDCode6
            // 
            this.labelRFIDCode6.AutoSize = true;
            this.labelRFIDCode6.Location = new System.Drawing.Point(113, 114);
            this.labelRFIDCode6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
            this.labelRFIDCode6.Name = "labelRFIDCode6";
            this.labelRFIDCode6.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDCode6.TabIndex = 10;
            this.labelRFIDCode6.Text = "Code 6";
            // 
            // labelRFIDCode5
            // 
            this.labelRFIDCode5.AutoSize = true;
            this.labelRFIDCode5.Location = new System.Drawing.Point(13, 114);
            this.labelRFIDCode5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
            this.labelRFIDCode5.Name = "labelRFIDCode5";
            this.labelRFIDCode5.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDCode5.TabIndex = 9;
            this.labelRFIDCode5.Text = "Code 5";
            // 
            // labelRFIDCode4
            // 
            this.labelRFIDCode4.AutoSize = true;
            this.labelRFIDCode4.Location = new System.Drawing.Point(313, 34);
            this.labelRFIDCode4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
            this.labelRFIDCode4.Name = "labelRFIDCode4";
            this.labelRFIDCode4.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDCode4.TabIndex = 3;
            this.labelRFIDCode4.Text = "Code 4";
            // 
            // labelRFIDCode3
            // 
            this.labelRFIDCode3.AutoSize = true;
            this.labelRFIDCode3.Location = new System.Drawing.Point(213, 34);
            this.labelRFIDCode3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
            this.labelRFIDCode3.Name = "labelRFIDCode3";
            this.labelRFIDCode3.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDCode3.TabIndex = 2;
            this.labelRFIDCode3.Text = "Code 3";
            // 
            // labelRFIDCode2
            // 
            this.labelRFIDCode2.AutoSize = true;
            this.labelRFIDCode2.Location = new System.Drawing.Point(113, 34);
            this.labelRFIDCode2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
            this.labelRFIDCode2.Name = "labelRFIDCode2";
            this.labelRFIDCode2.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDCode2.TabIndex = 1;
            this.labelRFIDCode2.Text = "Code 2";
            // 
            // labelRFIDCode1
            // 
            this.labelRFIDCode1.AutoSize = true;
            this.labelRFIDCode1.Location = new System.Drawing.Point(13, 34);
            this.labelRFIDCode1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
            this.labelRFIDCode1.Name = "labelRFIDCode1";
            this.labelRFIDCode1.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDCode1.TabIndex = 0;
            this.labelRFIDCode1.Text = "Code 1";
            // 
            // groupBoxRFIDZones
            // 
            this.groupBoxRFIDZones.Controls.Add(this.checkBoxRFIDZoneF);
            this.groupBoxRFIDZones.Controls.Add(this.checkBoxRFIDZoneE);
            this.groupBoxRFIDZones.Controls.Add(this.checkBoxRFIDZoneD);
            this.groupBoxRFIDZones.Controls.Add(this.checkBoxRFIDZoneC);
            this.groupBoxRFIDZones.Controls.Add(this.checkBoxRFIDZoneB);
            this.groupBoxRFIDZones.Controls.Add(this.checkBoxRFIDZoneA);
            this.groupBoxRFIDZones.Controls.Add(this.checkBoxRFIDZone9);
            this.groupBoxRFIDZones.Controls.Add(this.checkBoxRFIDZone8);
            this.groupBoxRFIDZones.Controls.Add(this.labelRFIDZoneF);
            this.groupBoxRFIDZones.Controls.Add(this.labelRFIDZoneE);
            this.groupBoxRFIDZones.Controls.Add(this.labelRFIDZoneD);
            this.groupBoxRFIDZones.Controls.Add(this.labelRFIDZoneC);
            this.groupBoxRFIDZones.Controls.Add(this.labelRFIDZoneB);
            this.groupBoxRFIDZones.Controls.Add(this.labelRFIDZoneA);
            this.groupBoxRFIDZones.Controls.Add(this.labelRFIDZone9);
            this.groupBoxRFIDZones.Controls.Add(this.labelRFIDZone8);
            this.groupBoxRFIDZones.Controls.Add(this.checkBoxRFIDZone7);
            this.groupBoxRFIDZones.Controls.Add(this.checkBoxRFIDZone6);
            this.groupBoxRFIDZones.Controls.Add(this.checkBoxRFIDZone5);
            this.groupBoxRFIDZones.Controls.Add(this.checkBoxRFIDZone4);
            this.groupBoxRFIDZones.Controls.Add(this.checkBoxRFIDZone3);
            this.groupBoxRFIDZones.Controls.Add(this.checkBoxRFIDZone2);
            this.groupBoxRFIDZones.Controls.Add(this.checkBoxRFIDZone1);
            this.groupBoxRFIDZones.Controls.Add(this.checkBoxRFIDZone0);
            this.groupBoxRFIDZones.Controls.Add(this.labelRFIDZone7);
            this.groupBoxRFIDZones.Controls.Add(this.labelRFIDZone6);
            this.groupBoxRFIDZones.Controls.Add(this.labelRFIDZone5);
            this.groupBoxRFIDZones.Controls.Add(this.labelRFIDZone4);
            this.groupBoxRFIDZones.Controls.Add(this.labelRFIDZone3);
            this.groupBoxRFIDZones.Controls.Add(this.labelRFIDZone2);
            this.groupBoxRFIDZones.Controls.Add(this.labelRFIDZone1);
            this.groupBoxRFIDZones.Controls.Add(this.labelRFIDZone0);
            this.groupBoxRFIDZones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxRFIDZones.Location = new System.Drawing.Point(5, 5);
            this.groupBoxRFIDZones.Name = "groupBoxRFIDZones";
            this.groupBoxRFIDZones.Padding = new System.Windows.Forms.Padding(10, 20, 20, 15);
            this.groupBoxRFIDZones.Size = new System.Drawing.Size(844, 183);
            this.groupBoxRFIDZones.TabIndex = 2;
            this.groupBoxRFIDZones.TabStop = false;
            this.groupBoxRFIDZones.Text = "D-POS zones that will generate a transmission";
            // 
            // checkBoxRFIDZoneF
            // 
            this.checkBoxRFIDZoneF.AutoSize = true;
            this.checkBoxRFIDZoneF.Enabled = false;
            this.checkBoxRFIDZoneF.Location = new System.Drawing.Point(579, 125);
            this.checkBoxRFIDZoneF.Name = "checkBoxRFIDZoneF";
            this.checkBoxRFIDZoneF.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDZoneF.TabIndex = 16;
            this.checkBoxRFIDZoneF.UseVisualStyleBackColor = true;
            this.checkBoxRFIDZoneF.CheckedChanged += new System.EventHandler(this.checkBoxRFIDZone_CheckedChanged);
            // 
            // checkBoxRFIDZoneE
            // 
            this.checkBoxRFIDZoneE.AutoSize = true;
            this.checkBoxRFIDZoneE.Enabled = false;
            this.checkBoxRFIDZoneE.Location = new System.Drawing.Point(500, 125);
            this.checkBoxRFIDZoneE.Name = "checkBoxRFIDZoneE";
            this.checkBoxRFIDZoneE.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDZoneE.TabIndex = 14;
            this.checkBoxRFIDZoneE.UseVisualStyleBackColor = true;
            this.checkBoxRFIDZoneE.CheckedChanged += new System.EventHandler(this.checkBoxRFIDZone_CheckedChanged);
            // 
            // checkBoxRFIDZoneD
            // 
            this.checkBoxRFIDZoneD.AutoSize = true;
            this.checkBoxRFIDZoneD.Enabled = false;
            this.checkBoxRFIDZoneD.Location = new System.Drawing.Point(421, 125);
            this.checkBoxRFIDZoneD.Name = "checkBoxRFIDZoneD";
            this.checkBoxRFIDZoneD.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDZoneD.TabIndex = 13;
            this.checkBoxRFIDZoneD.UseVisualStyleBackColor = true;
            this.checkBoxRFIDZoneD.CheckedChanged += new System.EventHandler(this.checkBoxRFIDZone_CheckedChanged);
            // 
            // checkBoxRFIDZoneC
            // 
            this.checkBoxRFIDZoneC.AutoSize = true;
            this.checkBoxRFIDZoneC.Enabled = false;
            this.checkBoxRFIDZoneC.Location = new System.Drawing.Point(342, 125);
            this.checkBoxRFIDZoneC.Name = "checkBoxRFIDZoneC";
            this.checkBoxRFIDZoneC.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDZoneC.TabIndex = 12;
            this.checkBoxRFIDZoneC.UseVisualStyleBackColor = true;
            this.checkBoxRFIDZoneC.CheckedChanged += new System.EventHandler(this.checkBoxRFIDZone_CheckedChanged);
            // 
            // checkBoxRFIDZoneB
            // 
            this.checkBoxRFIDZoneB.AutoSize = true;
            this.checkBoxRFIDZoneB.Enabled = false;
            this.checkBoxRFIDZoneB.Location = new System.Drawing.Point(263, 125);
            this.checkBoxRFIDZoneB.Name = "checkBoxRFIDZoneB";
            this.checkBoxRFIDZoneB.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDZoneB.TabIndex = 11;
            this.checkBoxRFIDZoneB.UseVisualStyleBackColor = true;
            this.checkBoxRFIDZoneB.CheckedChanged += new System.EventHandler(this.checkBoxRFIDZone_CheckedChanged);
            // 
            // checkBoxRFIDZoneA
            // 
            this.checkBoxRFIDZoneA.AutoSize = true;
            this.checkBoxRFIDZoneA.Enabled = false;
            this.checkBoxRFIDZoneA.Location = new System.Drawing.Point(184, 125);
            this.checkBoxRFIDZoneA.Name = "checkBoxRFIDZoneA";
            this.checkBoxRFIDZoneA.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDZoneA.TabIndex = 10;
            this.checkBoxRFIDZoneA.UseVisualStyleBackColor = true;
            this.checkBoxRFIDZoneA.CheckedChanged += new System.EventHandler(this.checkBoxRFIDZone_CheckedChanged);
            // 
            // checkBoxRFIDZone9
            // 
            this.checkBoxRFIDZone9.AutoSize = true;
            this.checkBoxRFIDZone9.Enabled = false;
            this.checkBoxRFIDZone9.Location = new System.Drawing.Point(105, 125);
            this.checkBoxRFIDZone9.Name = "checkBoxRFIDZone9";
            this.checkBoxRFIDZone9.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDZone9.TabIndex = 9;
            this.checkBoxRFIDZone9.UseVisualStyleBackColor = true;
            this.checkBoxRFIDZone9.CheckedChanged += new System.EventHandler(this.checkBoxRFIDZone_CheckedChanged);
            // 
            // checkBoxRFIDZone8
            // 
            this.checkBoxRFIDZone8.AutoSize = true;
            this.checkBoxRFIDZone8.Enabled = false;
            this.checkBoxRFIDZone8.Location = new System.Drawing.Point(26, 125);
            this.checkBoxRFIDZone8.Name = "checkBoxRFIDZone8";
            this.checkBoxRFIDZone8.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDZone8.TabIndex = 8;
            this.checkBoxRFIDZone8.UseVisualStyleBackColor = true;
            this.checkBoxRFIDZone8.CheckedChanged += new System.EventHandler(this.checkBoxRFIDZone_CheckedChanged);
            // 
            // labelRFIDZoneF
            // 
            this.labelRFIDZoneF.AutoSize = true;
            this.labelRFIDZoneF.Location = new System.Drawing.Point(566, 101);
            this.labelRFIDZoneF.Margin = new System.Windows.Forms.Padding(3, 0, 35, 8);
            this.labelRFIDZoneF.Name = "labelRFIDZoneF";
            this.labelRFIDZoneF.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDZoneF.TabIndex = 24;
            this.labelRFIDZoneF.Text = "Zone F";
            // 
            // labelRFIDZoneE
            // 
            this.labelRFIDZoneE.AutoSize = true;
            this.labelRFIDZoneE.Location = new System.Drawing.Point(487, 101);
            this.labelRFIDZoneE.Margin = new System.Windows.Forms.Padding(3, 0, 35, 8);
            this.labelRFIDZoneE.Name = "labelRFIDZoneE";
            this.labelRFIDZoneE.Size = new System.Drawing.Size(42, 13);
            this.labelRFIDZoneE.TabIndex = 23;
            this.labelRFIDZoneE.Text = "Zone E";
            // 
            // labelRFIDZoneD
            // 
            this.labelRFIDZoneD.AutoSize = true;
            this.labelRFIDZoneD.Location = new System.Drawing.Point(408, 101);
            this.labelRFIDZoneD.Margin = new System.Windows.Forms.Padding(3, 0, 35, 8);
            this.labelRFIDZoneD.Name = "labelRFIDZoneD";
            this.labelRFIDZoneD.Size = new System.Drawing.Size(43, 13);
            this.labelRFIDZoneD.TabIndex = 22;
            this.labelRFIDZoneD.Text = "Zone D";
            // 
            // labelRFIDZoneC
            // 
            this.labelRFIDZoneC.AutoSize = true;
            this.labelRFIDZoneC.Location = new System.Drawing.Point(329, 101);
            this.labelRFIDZoneC.Margin = new System.Windows.Forms.Padding(3, 0, 35, 8);
            this.labelRFIDZoneC.Name = "labelRFIDZoneC";
            this.labelRFIDZoneC.Size = new System.Drawing.Size(42, 13);
            this.labelRFIDZoneC.TabIndex = 21;
            this.labelRFIDZoneC.Text = "Zone C";
            // 
            // labelRFIDZoneB
            // 
            this.labelRFIDZoneB.AutoSize = true;
            this.labelRFIDZoneB.Location = new System.Drawing.Point(250, 101);
            this.labelRFIDZoneB.Margin = new System.Windows.Forms.Padding(3, 0, 35, 8);
            this.labelRFIDZoneB.Name = "labelRFIDZoneB";
            this.labelRFIDZoneB.Size = new System.Drawing.Size(42, 13);
            this.labelRFIDZoneB.TabIndex = 20;
            this.labelRFIDZoneB.Text = "Zone B";
            // 
            // labelRFIDZoneA
            // 
            this.labelRFIDZoneA.AutoSize = true;
            this.labelRFIDZoneA.Location = new System.Drawing.Point(171, 101);
            this.labelRFIDZoneA.Margin = new System.Windows.Forms.Padding(3, 0, 35, 8);
            this.labelRFIDZoneA.Name = "labelRFIDZoneA";
            this.labelRFIDZoneA.Size = new System.Drawing.Size(42, 13);
            this.labelRFIDZoneA.TabIndex = 19;
            this.labelRFIDZoneA.Text = "Zone A";
            // 
            // labelRFIDZone9
            // 
            this.labelRFIDZone9.AutoSize = true;
            this.labelRFIDZone9.Location = new System.Drawing.Point(92, 101);
            this.labelRFIDZone9.Margin = new System.Windows.Forms.Padding(3, 0, 35, 8);
            this.labelRFIDZone9.Name = "labelRFIDZone9";
            this.labelRFIDZone9.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDZone9.TabIndex = 18;
            this.labelRFIDZone9.Text = "Zone 9";
            // 
            // labelRFIDZone8
            // 
            this.labelRFIDZone8.AutoSize = true;
            this.labelRFIDZone8.Location = new System.Drawing.Point(13, 101);
            this.labelRFIDZone8.Margin = new System.Windows.Forms.Padding(3, 0, 35, 8);
            this.labelRFIDZone8.Name = "labelRFIDZone8";
            this.labelRFIDZone8.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDZone8.TabIndex = 17;
            this.labelRFIDZone8.Text = "Zone 8";
            // 
            // checkBoxRFIDZone7
            // 
            this.checkBoxRFIDZone7.AutoSize = true;
            this.checkBoxRFIDZone7.Enabled = false;
            this.checkBoxRFIDZone7.Location = new System.Drawing.Point(579, 57);
            this.checkBoxRFIDZone7.Name = "checkBoxRFIDZone7";
            this.checkBoxRFIDZone7.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDZone7.TabIndex = 7;
            this.checkBoxRFIDZone7.UseVisualStyleBackColor = true;
            this.checkBoxRFIDZone7.CheckedChanged += new System.EventHandler(this.checkBoxRFIDZone_CheckedChanged);
            // 
            // checkBoxRFIDZone6
            // 
            this.checkBoxRFIDZone6.AutoSize = true;
            this.checkBoxRFIDZone6.Enabled = false;
            this.checkBoxRFIDZone6.Location = new System.Drawing.Point(500, 57);
            this.checkBoxRFIDZone6.Name = "checkBoxRFIDZone6";
            this.checkBoxRFIDZone6.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDZone6.TabIndex = 6;
            this.checkBoxRFIDZone6.UseVisualStyleBackColor = true;
            this.checkBoxRFIDZone6.CheckedChanged += new System.EventHandler(this.checkBoxRFIDZone_CheckedChanged);
            // 
            // checkBoxRFIDZone5
            // 
            this.checkBoxRFIDZone5.AutoSize = true;
            this.checkBoxRFIDZone5.Enabled = false;
            this.checkBoxRFIDZone5.Location = new System.Drawing.Point(421, 57);
            this.checkBoxRFIDZone5.Name = "checkBoxRFIDZone5";
            this.checkBoxRFIDZone5.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDZone5.TabIndex = 5;
            this.checkBoxRFIDZone5.UseVisualStyleBackColor = true;
            this.checkBoxRFIDZone5.CheckedChanged += new System.EventHandler(this.checkBoxRFIDZone_CheckedChanged);
            // 
            // checkBoxRFIDZone4
            // 
            this.checkBoxRFIDZone4.AutoSize = true;
            this.checkBoxRFIDZone4.Enabled = false;
            this.checkBoxRFIDZone4.Location = new System.Drawing.Point(342, 57);
            this.checkBoxRFIDZone4.Name = "checkBoxRFIDZone4";
            this.checkBoxRFIDZone4.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDZone4.TabIndex = 4;
            this.checkBoxRFIDZone4.UseVisualStyleBackColor = true;
            this.checkBoxRFIDZone4.CheckedChanged += new System.EventHandler(this.checkBoxRFIDZone_CheckedChanged);
            // 
            // checkBoxRFIDZone3
            // 
            this.checkBoxRFIDZone3.AutoSize = true;
            this.checkBoxRFIDZone3.Enabled = false;
            this.checkBoxRFIDZone3.Location = new System.Drawing.Point(263, 57);
            this.checkBoxRFIDZone3.Name = "checkBoxRFIDZone3";
            this.checkBoxRFIDZone3.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDZone3.TabIndex = 3;
            this.checkBoxRFIDZone3.UseVisualStyleBackColor = true;
            this.checkBoxRFIDZone3.CheckedChanged += new System.EventHandler(this.checkBoxRFIDZone_CheckedChanged);
            // 
            // checkBoxRFIDZone2
            // 
            this.checkBoxRFIDZone2.AutoSize = true;
            this.checkBoxRFIDZone2.Enabled = false;
            this.checkBoxRFIDZone2.Location = new System.Drawing.Point(184, 57);
            this.checkBoxRFIDZone2.Name = "checkBoxRFIDZone2";
            this.checkBoxRFIDZone2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDZone2.TabIndex = 2;
            this.checkBoxRFIDZone2.UseVisualStyleBackColor = true;
            this.checkBoxRFIDZone2.CheckedChanged += new System.EventHandler(this.checkBoxRFIDZone_CheckedChanged);
            // 
            // checkBoxRFIDZone1
            // 
            this.checkBoxRFIDZone1.AutoSize = true;
            this.checkBoxRFIDZone1.Enabled = false;
            this.checkBoxRFIDZone1.Location = new System.Drawing.Point(105, 57);
            this.checkBoxRFIDZone1.Name = "checkBoxRFIDZone1";
            this.checkBoxRFIDZone1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDZone1.TabIndex = 1;
            this.checkBoxRFIDZone1.UseVisualStyleBackColor = true;
            this.checkBoxRFIDZone1.CheckedChanged += new System.EventHandler(this.checkBoxRFIDZone_CheckedChanged);
            // 
            // checkBoxRFIDZone0
            // 
            this.checkBoxRFIDZone0.AutoSize = true;
            this.checkBoxRFIDZone0.Enabled = false;
            this.checkBoxRFIDZone0.Location = new System.Drawing.Point(26, 57);
            this.checkBoxRFIDZone0.Name = "checkBoxRFIDZone0";
            this.checkBoxRFIDZone0.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRFIDZone0.TabIndex = 0;
            this.checkBoxRFIDZone0.UseVisualStyleBackColor = true;
            this.checkBoxRFIDZone0.CheckedChanged += new System.EventHandler(this.checkBoxRFIDZone_CheckedChanged);
            // 
            // labelRFIDZone7
            // 
            this.labelRFIDZone7.AutoSize = true;
            this.labelRFIDZone7.Location = new System.Drawing.Point(566, 33);
            this.labelRFIDZone7.Margin = new System.Windows.Forms.Padding(3, 0, 35, 8);
            this.labelRFIDZone7.Name = "labelRFIDZone7";
            this.labelRFIDZone7.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDZone7.TabIndex = 8;
            this.labelRFIDZone7.Text = "Zone 7";
            // 
            // labelRFIDZone6
            // 
            this.labelRFIDZone6.AutoSize = true;
            this.labelRFIDZone6.Location = new System.Drawing.Point(487, 33);
            this.labelRFIDZone6.Margin = new System.Windows.Forms.Padding(3, 0, 35, 8);
            this.labelRFIDZone6.Name = "labelRFIDZone6";
            this.labelRFIDZone6.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDZone6.TabIndex = 7;
            this.labelRFIDZone6.Text = "Zone 6";
            // 
            // labelRFIDZone5
            // 
            this.labelRFIDZone5.AutoSize = true;
            this.labelRFIDZone5.Location = new System.Drawing.Point(408, 33);
            this.labelRFIDZone5.Margin = new System.Windows.Forms.Padding(3, 0, 35, 8);
            this.labelRFIDZone5.Name = "labelRFIDZone5";
            this.labelRFIDZone5.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDZone5.TabIndex = 6;
            this.labelRFIDZone5.Text = "Zone 5";
            // 
            // labelRFIDZone4
            // 
            this.labelRFIDZone4.AutoSize = true;
            this.labelRFIDZone4.Location = new System.Drawing.Point(329, 33);
            this.labelRFIDZone4.Margin = new System.Windows.Forms.Padding(3, 0, 35, 8);
            this.labelRFIDZone4.Name = "labelRFIDZone4";
            this.labelRFIDZone4.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDZone4.TabIndex = 5;
            this.labelRFIDZone4.Text = "Zone 4";
            // 
            // labelRFIDZone3
            // 
            this.labelRFIDZone3.AutoSize = true;
            this.labelRFIDZone3.Location = new System.Drawing.Point(250, 33);
            this.labelRFIDZone3.Margin = new System.Windows.Forms.Padding(3, 0, 35, 8);
            this.labelRFIDZone3.Name = "labelRFIDZone3";
            this.labelRFIDZone3.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDZone3.TabIndex = 4;
            this.labelRFIDZone3.Text = "Zone 3";
            // 
            // labelRFIDZone2
            // 
            this.labelRFIDZone2.AutoSize = true;
            this.labelRFIDZone2.Location = new System.Drawing.Point(171, 33);
            this.labelRFIDZone2.Margin = new System.Windows.Forms.Padding(3, 0, 35, 8);
            this.labelRFIDZone2.Name = "labelRFIDZone2";
            this.labelRFIDZone2.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDZone2.TabIndex = 3;
            this.labelRFIDZone2.Text = "Zone 2";
            // 
            // labelRFIDZone1
            // 
            this.labelRFIDZone1.AutoSize = true;
            this.labelRFIDZone1.Location = new System.Drawing.Point(92, 33);
            this.labelRFIDZone1.Margin = new System.Windows.Forms.Padding(3, 0, 35, 8);
            this.labelRFIDZone1.Name = "labelRFIDZone1";
            this.labelRFIDZone1.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDZone1.TabIndex = 2;
            this.labelRFIDZone1.Text = "Zone 1";
            // 
            // labelRFIDZone0
            // 
            this.labelRFIDZone0.AutoSize = true;
            this.labelRFIDZone0.Location = new System.Drawing.Point(13, 33);
            this.labelRFIDZone0.Margin = new System.Windows.Forms.Padding(3, 0, 35, 8);
            this.labelRFIDZone0.Name = "labelRFIDZone0";
            this.labelRFIDZone0.Size = new System.Drawing.Size(41, 13);
            this.labelRFIDZone0.TabIndex = 1;
            this.labelRFIDZone0.Text = "Zone 0";
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.IsSplitterFixed = true;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.menuStripMain);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.tabControlMain);
            this.splitContainerMain.Panel2.Padding = new System.Windows.Forms.Padding(5, 5, 5, 20);
            this.splitContainerMain.Size = new System.Drawing.Size(872, 584);
            this.splitContainerMain.SplitterDistance = 28;
            this.splitContainerMain.TabIndex = 1;
            this.splitContainerMain.TabStop = false;
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.communicationToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(872, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.languageToolStripMenuItem,
            this.changeDefaultConfigToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.S)));
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // changeDefaultConfigToolStripMenuItem
            // 
            this.changeDefaultConfigToolStripMenuItem.Name = "changeDefaultConfigToolStripMenuItem";
            this.changeDefaultConfigToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.changeDefaultConfigToolStripMenuItem.Text = "&Change default config...";
            this.changeDefaultConfigToolStripMenuItem.Click += new System.EventHandler(this.changeDefaultConfigToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // communicationToolStripMenuItem
            // 
            this.communicationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readFromTREX2GToolStripMenuItem,
            this.writeToTREX2GToolStripMenuItem,
            this.toolStripSeparator3,
            this.syncTimeToolStripMenuItem,
            this.firmwareUpgradeToolStripMenuItem});
            this.communicationToolStripMenuItem.Name = "communicationToolStripMenuItem";
            this.communicationToolStripMenuItem.Size = new System.Drawing.Size(106, 20);
            this.communicationToolStripMenuItem.Text = "&Communication";
            // 
            // readFromTREX2GToolStripMenuItem
            // 
            this.readFromTREX2GToolStripMenuItem.Name = "readFromTREX2GToolStripMenuItem";
            this.readFromTREX2GToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.readFromTREX2GToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.readFromTREX2GToolStripMenuItem.Text = "&Read from TREX 2G";
            this.readFromTREX2GToolStripMenuItem.Click += new System.EventHandler(this.readFromTREX2GToolStripMenuItem_Click);
            // 
            // writeToTREX2GToolStripMenuItem
            // 
            this.writeToTREX2GToolStripMenuItem.Enabled = false;
            this.writeToTREX2GToolStripMenuItem.Name = "writeToTREX2GToolStripMenuItem";
            this.writeToTREX2GToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.writeToTREX2GToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.writeToTREX2GToolStripMenuItem.Text = "&Write to TREX 2G";
            this.writeToTREX2GToolStripMenuItem.Click += new System.EventHandler(this.writeToTREX2GToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(218, 6);
            // 
            // syncTimeToolStripMenuItem
            // 
            this.syncTimeToolStripMenuItem.Name = "syncTimeToolStripMenuItem";
            this.syncTimeToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.syncTimeToolStripMenuItem.Text = "Synchronize TREX 2G clock";
            this.syncTimeToolStripMenuItem.Click += new System.EventHandler(this.syncTimeToolStripMenuItem_Click);
            // 
            // firmwareUpgradeToolStripMenuItem
            // 
            this.firmwareUpgradeToolStripMenuItem.Name = "firmwareUpgradeToolStripMenuItem";
            this.firmwareUpgradeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.firmwareUpgradeToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.firmwareUpgradeToolStripMenuItem.Text = "Firmware upgrade...";
            this.firmwareUpgradeToolStripMenuItem.Click += new System.EventHandler(this.firmwareUpgradeToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStripBottom
            // 
            this.statusStripBottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelBottom,
            this.toolStripStatusLabel1});
            this.statusStripBottom.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStripBottom.Location = new System.Drawing.Point(0, 562);
            this.statusStripBottom.Name = "statusStripBottom";
            this.statusStripBottom.Size = new System.Drawing.Size(872, 22);
            this.statusStripBottom.SizingGrip = false;
            this.statusStripBottom.TabIndex = 2;
            // 
            // toolStripStatusLabelBottom
            // 
            this.toolStripStatusLabelBottom.Name = "toolStripStatusLabelBottom";
            this.toolStripStatusLabelBottom.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            this.toolTip.ShowAlways = true;
            // 
            // AssistanceMenuColumnsAuto
            // 
            this.AssistanceMenuColumnsAuto.FillWeight = 45F;
            this.AssistanceMenuColumnsAuto.HeaderText = "Auto";
            this.AssistanceMenuColumnsAuto.Name = "AssistanceMenuColumnsAuto";
            // 
            // AssistanceMenuColumnsAlarmcode
            // 
            this.AssistanceMenuColumnsAlarmcode.FillWeight = 90F;
            this.AssistanceMenuColumnsAlarmcode.HeaderText = "Radio code";
            this.AssistanceMenuColumnsAlarmcode.MaxInputLength = 10;
            this.AssistanceMenuColumnsAlarmcode.Name = "AssistanceMenuColumnsAlarmcode";
            this.AssistanceMenuColumnsAlarmcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AssistanceMenuColumnsAlarmtype
            // 
            this.AssistanceMenuColumnsAlarmtype.FillWeight = 127.7228F;
            this.AssistanceMenuColumnsAlarmtype.HeaderText = "Alarm type";
            this.AssistanceMenuColumnsAlarmtype.Name = "AssistanceMenuColumnsAlarmtype";
            // 
            // AssistanceMenuColumnsText
            // 
            this.AssistanceMenuColumnsText.FillWeight = 127.7228F;
            this.AssistanceMenuColumnsText.HeaderText = "Text";
            this.AssistanceMenuColumnsText.MaxInputLength = 25;
            this.AssistanceMenuColumnsText.Name = "AssistanceMenuColumnsText";
            this.AssistanceMenuColumnsText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // unsignedTextboxTransmitterNumber
            // 
            this.unsignedTextboxTransmitterNumber.Location = new System.Drawing.Point(145, 187);
            this.unsignedTextboxTransmitterNumber.MaxLength = 4;
            this.unsignedTextboxTransmitterNumber.Name = "unsignedTextboxTransmitterNumber";
            this.unsignedTextboxTransmitterNumber.Size = new System.Drawing.Size(79, 20);
            this.unsignedTextboxTransmitterNumber.TabIndex = 5;
            // 
            // unsignedTextboxTransmitterRadioID
            // 
            this.unsignedTextboxTransmitterRadioID.Location = new System.Drawing.Point(145, 64);
            this.unsignedTextboxTransmitterRadioID.MaxLength = 10;
            this.unsignedTextboxTransmitterRadioID.Name = "unsignedTextboxTransmitterRadioID";
            this.unsignedTextboxTransmitterRadioID.Size = new System.Drawing.Size(140, 20);
            this.unsignedTextboxTransmitterRadioID.TabIndex = 1;
            // 
            // unsignedTextboxPositionNumber
            // 
            this.unsignedTextboxPositionNumber.Location = new System.Drawing.Point(145, 124);
            this.unsignedTextboxPositionNumber.MaxLength = 4;
            this.unsignedTextboxPositionNumber.Name = "unsignedTextboxPositionNumber";
            this.unsignedTextboxPositionNumber.Size = new System.Drawing.Size(79, 20);
            this.unsignedTextboxPositionNumber.TabIndex = 3;
            // 
            // unsignedTextboxPositionID
            // 
            this.unsignedTextboxPositionID.Location = new System.Drawing.Point(145, 64);
            this.unsignedTextboxPositionID.MaxLength = 4;
            this.unsignedTextboxPositionID.Name = "unsignedTextboxPositionID";
            this.unsignedTextboxPositionID.Size = new System.Drawing.Size(79, 20);
            this.unsignedTextboxPositionID.TabIndex = 1;
            // 
            // unsignedTextboxAlarmtypeID
            // 
            this.unsignedTextboxAlarmtypeID.Location = new System.Drawing.Point(145, 64);
            this.unsignedTextboxAlarmtypeID.MaxLength = 3;
            this.unsignedTextboxAlarmtypeID.Name = "unsignedTextboxAlarmtypeID";
            this.unsignedTextboxAlarmtypeID.Size = new System.Drawing.Size(79, 20);
            this.unsignedTextboxAlarmtypeID.TabIndex = 1;
            // 
            // unsignedTextboxSignaltypesNbrSecondaryType3
            // 
            this.unsignedTextboxSignaltypesNbrSecondaryType3.Location = new System.Drawing.Point(670, 191);
            this.unsignedTextboxSignaltypesNbrSecondaryType3.MaxLength = 3;
            this.unsignedTextboxSignaltypesNbrSecondaryType3.Name = "unsignedTextboxSignaltypesNbrSecondaryType3";
            this.unsignedTextboxSignaltypesNbrSecondaryType3.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxSignaltypesNbrSecondaryType3.TabIndex = 17;
            // 
            // unsignedTextboxSignaltypesNbrSecondaryType2
            // 
            this.unsignedTextboxSignaltypesNbrSecondaryType2.Location = new System.Drawing.Point(470, 191);
            this.unsignedTextboxSignaltypesNbrSecondaryType2.MaxLength = 3;
            this.unsignedTextboxSignaltypesNbrSecondaryType2.Name = "unsignedTextboxSignaltypesNbrSecondaryType2";
            this.unsignedTextboxSignaltypesNbrSecondaryType2.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxSignaltypesNbrSecondaryType2.TabIndex = 16;
            // 
            // unsignedTextboxSignaltypesNbrSecondaryType1
            // 
            this.unsignedTextboxSignaltypesNbrSecondaryType1.Location = new System.Drawing.Point(270, 191);
            this.unsignedTextboxSignaltypesNbrSecondaryType1.MaxLength = 3;
            this.unsignedTextboxSignaltypesNbrSecondaryType1.Name = "unsignedTextboxSignaltypesNbrSecondaryType1";
            this.unsignedTextboxSignaltypesNbrSecondaryType1.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxSignaltypesNbrSecondaryType1.TabIndex = 15;
            // 
            // unsignedTextboxSignaltypesBetweenSecondaryType3
            // 
            this.unsignedTextboxSignaltypesBetweenSecondaryType3.Location = new System.Drawing.Point(670, 161);
            this.unsignedTextboxSignaltypesBetweenSecondaryType3.MaxLength = 3;
            this.unsignedTextboxSignaltypesBetweenSecondaryType3.Name = "unsignedTextboxSignaltypesBetweenSecondaryType3";
            this.unsignedTextboxSignaltypesBetweenSecondaryType3.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxSignaltypesBetweenSecondaryType3.TabIndex = 14;
            // 
            // unsignedTextboxSignaltypesBetweenSecondaryType2
            // 
            this.unsignedTextboxSignaltypesBetweenSecondaryType2.Location = new System.Drawing.Point(470, 161);
            this.unsignedTextboxSignaltypesBetweenSecondaryType2.MaxLength = 3;
            this.unsignedTextboxSignaltypesBetweenSecondaryType2.Name = "unsignedTextboxSignaltypesBetweenSecondaryType2";
            this.unsignedTextboxSignaltypesBetweenSecondaryType2.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxSignaltypesBetweenSecondaryType2.TabIndex = 13;
            // 
            // unsignedTextboxSignaltypesBetweenSecondaryType1
            // 
            this.unsignedTextboxSignaltypesBetweenSecondaryType1.Location = new System.Drawing.Point(270, 161);
            this.unsignedTextboxSignaltypesBetweenSecondaryType1.MaxLength = 3;
            this.unsignedTextboxSignaltypesBetweenSecondaryType1.Name = "unsignedTextboxSignaltypesBetweenSecondaryType1";
            this.unsignedTextboxSignaltypesBetweenSecondaryType1.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxSignaltypesBetweenSecondaryType1.TabIndex = 12;
            // 
            // unsignedTextboxSignaltypesNbrPrimaryType3
            // 
            this.unsignedTextboxSignaltypesNbrPrimaryType3.Location = new System.Drawing.Point(670, 131);
            this.unsignedTextboxSignaltypesNbrPrimaryType3.MaxLength = 3;
            this.unsignedTextboxSignaltypesNbrPrimaryType3.Name = "unsignedTextboxSignaltypesNbrPrimaryType3";
            this.unsignedTextboxSignaltypesNbrPrimaryType3.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxSignaltypesNbrPrimaryType3.TabIndex = 11;
            // 
            // unsignedTextboxSignaltypesNbrPrimaryType2
            // 
            this.unsignedTextboxSignaltypesNbrPrimaryType2.Location = new System.Drawing.Point(470, 131);
            this.unsignedTextboxSignaltypesNbrPrimaryType2.MaxLength = 3;
            this.unsignedTextboxSignaltypesNbrPrimaryType2.Name = "unsignedTextboxSignaltypesNbrPrimaryType2";
            this.unsignedTextboxSignaltypesNbrPrimaryType2.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxSignaltypesNbrPrimaryType2.TabIndex = 10;
            // 
            // unsignedTextboxSignaltypesNbrPrimaryType1
            // 
            this.unsignedTextboxSignaltypesNbrPrimaryType1.Location = new System.Drawing.Point(270, 131);
            this.unsignedTextboxSignaltypesNbrPrimaryType1.MaxLength = 3;
            this.unsignedTextboxSignaltypesNbrPrimaryType1.Name = "unsignedTextboxSignaltypesNbrPrimaryType1";
            this.unsignedTextboxSignaltypesNbrPrimaryType1.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxSignaltypesNbrPrimaryType1.TabIndex = 9;
            // 
            // unsignedTextboxSignaltypesBetweenPrimaryType3
            // 
            this.unsignedTextboxSignaltypesBetweenPrimaryType3.Location = new System.Drawing.Point(670, 101);
            this.unsignedTextboxSignaltypesBetweenPrimaryType3.MaxLength = 3;
            this.unsignedTextboxSignaltypesBetweenPrimaryType3.Name = "unsignedTextboxSignaltypesBetweenPrimaryType3";
            this.unsignedTextboxSignaltypesBetweenPrimaryType3.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxSignaltypesBetweenPrimaryType3.TabIndex = 8;
            // 
            // unsignedTextboxSignaltypesBetweenPrimaryType2
            // 
            this.unsignedTextboxSignaltypesBetweenPrimaryType2.Location = new System.Drawing.Point(470, 101);
            this.unsignedTextboxSignaltypesBetweenPrimaryType2.MaxLength = 3;
            this.unsignedTextboxSignaltypesBetweenPrimaryType2.Name = "unsignedTextboxSignaltypesBetweenPrimaryType2";
            this.unsignedTextboxSignaltypesBetweenPrimaryType2.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxSignaltypesBetweenPrimaryType2.TabIndex = 7;
            // 
            // unsignedTextboxSignaltypesBetweenPrimaryType1
            // 
            this.unsignedTextboxSignaltypesBetweenPrimaryType1.Location = new System.Drawing.Point(270, 101);
            this.unsignedTextboxSignaltypesBetweenPrimaryType1.MaxLength = 3;
            this.unsignedTextboxSignaltypesBetweenPrimaryType1.Name = "unsignedTextboxSignaltypesBetweenPrimaryType1";
            this.unsignedTextboxSignaltypesBetweenPrimaryType1.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxSignaltypesBetweenPrimaryType1.TabIndex = 6;
            // 
            // unsignedTextboxIndicationBatteryWarningInterval
            // 
            this.unsignedTextboxIndicationBatteryWarningInterval.Location = new System.Drawing.Point(670, 60);
            this.unsignedTextboxIndicationBatteryWarningInterval.MaxLength = 3;
            this.unsignedTextboxIndicationBatteryWarningInterval.Name = "unsignedTextboxIndicationBatteryWarningInterval";
            this.unsignedTextboxIndicationBatteryWarningInterval.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxIndicationBatteryWarningInterval.TabIndex = 6;
            // 
            // unsignedTextboxFunctionsPassword
            // 
            this.unsignedTextboxFunctionsPassword.Location = new System.Drawing.Point(246, 60);
            this.unsignedTextboxFunctionsPassword.MaxLength = 4;
            this.unsignedTextboxFunctionsPassword.Name = "unsignedTextboxFunctionsPassword";
            this.unsignedTextboxFunctionsPassword.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxFunctionsPassword.TabIndex = 1;
            // 
            // unsignedTextboxFunctionsAssistanceRadiocode
            // 
            this.unsignedTextboxFunctionsAssistanceRadiocode.Enabled = false;
            this.unsignedTextboxFunctionsAssistanceRadiocode.Location = new System.Drawing.Point(251, 72);
            this.unsignedTextboxFunctionsAssistanceRadiocode.MaxLength = 10;
            this.unsignedTextboxFunctionsAssistanceRadiocode.Name = "unsignedTextboxFunctionsAssistanceRadiocode";
            this.unsignedTextboxFunctionsAssistanceRadiocode.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxFunctionsAssistanceRadiocode.TabIndex = 2;
            this.unsignedTextboxFunctionsAssistanceRadiocode.TextChanged += new System.EventHandler(this.unsignedTextboxFunctionsAssistanceRadiocode_TextChanged);
            // 
            // unsignedTextboxFunctionsResetAlarmcode
            // 
            this.unsignedTextboxFunctionsResetAlarmcode.Enabled = false;
            this.unsignedTextboxFunctionsResetAlarmcode.Location = new System.Drawing.Point(248, 113);
            this.unsignedTextboxFunctionsResetAlarmcode.MaxLength = 10;
            this.unsignedTextboxFunctionsResetAlarmcode.Name = "unsignedTextboxFunctionsResetAlarmcode";
            this.unsignedTextboxFunctionsResetAlarmcode.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxFunctionsResetAlarmcode.TabIndex = 3;
            // 
            // unsignedTextboxFunctionsRetransmissionAlarmcode
            // 
            this.unsignedTextboxFunctionsRetransmissionAlarmcode.Enabled = false;
            this.unsignedTextboxFunctionsRetransmissionAlarmcode.Location = new System.Drawing.Point(248, 145);
            this.unsignedTextboxFunctionsRetransmissionAlarmcode.MaxLength = 10;
            this.unsignedTextboxFunctionsRetransmissionAlarmcode.Name = "unsignedTextboxFunctionsRetransmissionAlarmcode";
            this.unsignedTextboxFunctionsRetransmissionAlarmcode.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxFunctionsRetransmissionAlarmcode.TabIndex = 4;
            // 
            // unsignedTextboxFunctionsRetransmissionDelay
            // 
            this.unsignedTextboxFunctionsRetransmissionDelay.Location = new System.Drawing.Point(248, 60);
            this.unsignedTextboxFunctionsRetransmissionDelay.MaxLength = 3;
            this.unsignedTextboxFunctionsRetransmissionDelay.Name = "unsignedTextboxFunctionsRetransmissionDelay";
            this.unsignedTextboxFunctionsRetransmissionDelay.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxFunctionsRetransmissionDelay.TabIndex = 1;
            // 
            // unsignedTextboxRadioInhibitTime
            // 
            this.unsignedTextboxRadioInhibitTime.Location = new System.Drawing.Point(246, 180);
            this.unsignedTextboxRadioInhibitTime.MaxLength = 3;
            this.unsignedTextboxRadioInhibitTime.Name = "unsignedTextboxRadioInhibitTime";
            this.unsignedTextboxRadioInhibitTime.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxRadioInhibitTime.TabIndex = 5;
            // 
            // unsignedTextboxRadioLongTransmissions
            // 
            this.unsignedTextboxRadioLongTransmissions.Location = new System.Drawing.Point(246, 150);
            this.unsignedTextboxRadioLongTransmissions.MaxLength = 3;
            this.unsignedTextboxRadioLongTransmissions.Name = "unsignedTextboxRadioLongTransmissions";
            this.unsignedTextboxRadioLongTransmissions.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxRadioLongTransmissions.TabIndex = 4;
            // 
            // unsignedTextboxRadioShortTransmissions
            // 
            this.unsignedTextboxRadioShortTransmissions.Location = new System.Drawing.Point(246, 120);
            this.unsignedTextboxRadioShortTransmissions.MaxLength = 3;
            this.unsignedTextboxRadioShortTransmissions.Name = "unsignedTextboxRadioShortTransmissions";
            this.unsignedTextboxRadioShortTransmissions.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxRadioShortTransmissions.TabIndex = 3;
            // 
            // unsignedTextboxRFIDRadioInactivityAfterTx
            // 
            this.unsignedTextboxRFIDRadioInactivityAfterTx.Enabled = false;
            this.unsignedTextboxRFIDRadioInactivityAfterTx.Location = new System.Drawing.Point(294, 110);
            this.unsignedTextboxRFIDRadioInactivityAfterTx.MaxLength = 3;
            this.unsignedTextboxRFIDRadioInactivityAfterTx.Name = "unsignedTextboxRFIDRadioInactivityAfterTx";
            this.unsignedTextboxRFIDRadioInactivityAfterTx.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxRFIDRadioInactivityAfterTx.TabIndex = 2;
            // 
            // unsignedTextboxRFIDInactivityAfterRx
            // 
            this.unsignedTextboxRFIDInactivityAfterRx.Enabled = false;
            this.unsignedTextboxRFIDInactivityAfterRx.Location = new System.Drawing.Point(294, 70);
            this.unsignedTextboxRFIDInactivityAfterRx.MaxLength = 3;
            this.unsignedTextboxRFIDInactivityAfterRx.Name = "unsignedTextboxRFIDInactivityAfterRx";
            this.unsignedTextboxRFIDInactivityAfterRx.Size = new System.Drawing.Size(100, 20);
            this.unsignedTextboxRFIDInactivityAfterRx.TabIndex = 1;
            // 
            // unsignedTextboxRFIDCode8
            // 
            this.unsignedTextboxRFIDCode8.Enabled = false;
            this.unsignedTextboxRFIDCode8.Location = new System.Drawing.Point(316, 138);
            this.unsignedTextboxRFIDCode8.MaxLength = 4;
            this.unsignedTextboxRFIDCode8.Name = "unsignedTextboxRFIDCode8";
            this.unsignedTextboxRFIDCode8.Size = new System.Drawing.Size(54, 20);
            this.unsignedTextboxRFIDCode8.TabIndex = 7;
            // 
            // unsignedTextboxRFIDCode7
            // 
            this.unsignedTextboxRFIDCode7.Enabled = false;
            this.unsignedTextboxRFIDCode7.Location = new System.Drawing.Point(216, 138);
            this.unsignedTextboxRFIDCode7.MaxLength = 4;
            this.unsignedTextboxRFIDCode7.Name = "unsignedTextboxRFIDCode7";
            this.unsignedTextboxRFIDCode7.Size = new System.Drawing.Size(54, 20);
            this.unsignedTextboxRFIDCode7.TabIndex = 6;
            // 
            // unsignedTextboxRFIDCode6
            // 
            this.unsignedTextboxRFIDCode6.Enabled = false;
            this.unsignedTextboxRFIDCode6.Location = new System.Drawing.Point(116, 138);
            this.unsignedTextboxRFIDCode6.MaxLength = 4;
            this.unsignedTextboxRFIDCode6.Name = "unsignedTextboxRFIDCode6";
            this.unsignedTextboxRFIDCode6.Size = new System.Drawing.Size(54, 20);
            this.unsignedTextboxRFIDCode6.TabIndex = 5;
            // 
            // unsignedTextboxRFIDCode5
            // 
            this.unsignedTextboxRFIDCode5.Enabled = false;
            this.unsignedTextboxRFIDCode5.Location = new System.Drawing.Point(16, 138);
            this.unsignedTextboxRFIDCode5.MaxLength = 4;
            this.unsignedTextboxRFIDCode5.Name = "unsignedTextboxRFIDCode5";
            this.unsignedTextboxRFIDCode5.Size = new System.Drawing.Size(54, 20);
            this.unsignedTextboxRFIDCode5.TabIndex = 4;
            // 
            // unsignedTextboxRFIDCode4
            // 
            this.unsignedTextboxRFIDCode4.Enabled = false;
            this.unsignedTextboxRFIDCode4.Location = new System.Drawing.Point(316, 58);
            this.unsignedTextboxRFIDCode4.MaxLength = 4;
            this.unsignedTextboxRFIDCode4.Name = "unsignedTextboxRFIDCode4";
            this.unsignedTextboxRFIDCode4.Size = new System.Drawing.Size(54, 20);
            this.unsignedTextboxRFIDCode4.TabIndex = 3;
            // 
            // unsignedTextboxRFIDCode3
            // 
            this.unsignedTextboxRFIDCode3.Enabled = false;
            this.unsignedTextboxRFIDCode3.Location = new System.Drawing.Point(216, 58);
            this.unsignedTextboxRFIDCode3.MaxLength = 4;
            this.unsignedTextboxRFIDCode3.Name = "unsignedTextboxRFIDCode3";
            this.unsignedTextboxRFIDCode3.Size = new System.Drawing.Size(54, 20);
            this.unsignedTextboxRFIDCode3.TabIndex = 2;
            // 
            // unsignedTextboxRFIDCode2
            // 
            this.unsignedTextboxRFIDCode2.Enabled = false;
            this.unsignedTextboxRFIDCode2.Location = new System.Drawing.Point(116, 58);
            this.unsignedTextboxRFIDCode2.MaxLength = 4;
            this.unsignedTextboxRFIDCode2.Name = "unsignedTextboxRFIDCode2";
            this.unsignedTextboxRFIDCode2.Size = new System.Drawing.Size(54, 20);
            this.unsignedTextboxRFIDCode2.TabIndex = 1;
            // 
            // unsignedTextboxRFIDCode1
            // 
            this.unsignedTextboxRFIDCode1.Enabled = false;
            this.unsignedTextboxRFIDCode1.Location = new System.Drawing.Point(13, 58);
            this.unsignedTextboxRFIDCode1.MaxLength = 4;
            this.unsignedTextboxRFIDCode1.Name = "unsignedTextboxRFIDCode1";
            this.unsignedTextboxRFIDCode1.Size = new System.Drawing.Size(54, 20);
            this.unsignedTextboxRFIDCode1.TabIndex = 0;
            // 
            // textBoxTechnicalAalrpCode
            // 
            this.textBoxTechnicalAalrpCode.Location = new System.Drawing.Point(288, 150);
            this.textBoxTechnicalAalrpCode.Name = "textBoxTechnicalAalrpCode";
            this.textBoxTechnicalAalrpCode.ReadOnly = true;
            this.textBoxTechnicalAalrpCode.Size = new System.Drawing.Size(100, 20);
            this.textBoxTechnicalAalrpCode.TabIndex = 4;
            // 
            // labelTechnicalAalrpCode
            // 
            this.labelTechnicalAalrpCode.AutoSize = true;
            this.labelTechnicalAalrpCode.Location = new System.Drawing.Point(14, 153);
            this.labelTechnicalAalrpCode.Name = "labelTechnicalAalrpCode";
            this.labelTechnicalAalrpCode.Size = new System.Drawing.Size(95, 13);
            this.labelTechnicalAalrpCode.TabIndex = 8;
            this.labelTechnicalAalrpCode.Text = "AALRP radio code";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 584);
            this.Controls.Add(this.statusStripBottom);
            this.Controls.Add(this.splitContainerMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = formTitle;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageTransmitters.ResumeLayout(false);
            this.groupBoxEditTransmitter.ResumeLayout(false);
            this.groupBoxEditTransmitter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransmitters)).EndInit();
            this.tabPagePositions.ResumeLayout(false);
            this.groupBoxEditPosition.ResumeLayout(false);
            this.groupBoxEditPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPositions)).EndInit();
            this.tabPageIdentifications.ResumeLayout(false);
            this.groupBoxEditIdentification.ResumeLayout(false);
            this.groupBoxEditIdentification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIdentifications)).EndInit();
            this.tabPageEquipments.ResumeLayout(false);
            this.groupBoxEditEquipment.ResumeLayout(false);
            this.groupBoxEditEquipment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEquipments)).EndInit();
            this.tabPageAlarmtypes.ResumeLayout(false);
            this.groupBoxEditAlarmtype.ResumeLayout(false);
            this.groupBoxEditAlarmtype.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlarmtypes)).EndInit();
            this.tabPageIndications.ResumeLayout(false);
            this.splitContainerIndications.Panel1.ResumeLayout(false);
            this.splitContainerIndications.Panel2.ResumeLayout(false);
            this.splitContainerIndications.ResumeLayout(false);
            this.groupBoxSignaltypes.ResumeLayout(false);
            this.groupBoxSignaltypes.PerformLayout();
            this.groupBoxIndications.ResumeLayout(false);
            this.groupBoxIndications.PerformLayout();
            this.tabPageFunctions.ResumeLayout(false);
            this.splitContainerFunctionsVertical.Panel1.ResumeLayout(false);
            this.splitContainerFunctionsVertical.Panel2.ResumeLayout(false);
            this.splitContainerFunctionsVertical.ResumeLayout(false);
            this.splitContainerFunctionsHorizontal1.Panel1.ResumeLayout(false);
            this.splitContainerFunctionsHorizontal1.Panel2.ResumeLayout(false);
            this.splitContainerFunctionsHorizontal1.ResumeLayout(false);
            this.groupBoxFunctionsGeneral.ResumeLayout(false);
            this.groupBoxFunctionsGeneral.PerformLayout();
            this.groupBoxFunctionsAssistancealarm.ResumeLayout(false);
            this.splitContainerAssistanceAlarm.Panel1.ResumeLayout(false);
            this.splitContainerAssistanceAlarm.Panel1.PerformLayout();
            this.splitContainerAssistanceAlarm.Panel2.ResumeLayout(false);
            this.splitContainerAssistanceAlarm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFunctionsAssistanceMenuItems)).EndInit();
            this.splitContainerFunctionsHorizontal2.Panel1.ResumeLayout(false);
            this.splitContainerFunctionsHorizontal2.Panel2.ResumeLayout(false);
            this.splitContainerFunctionsHorizontal2.ResumeLayout(false);
            this.groupBoxFunctionsResetalarm.ResumeLayout(false);
            this.groupBoxFunctionsResetalarm.PerformLayout();
            this.groupBoxFunctionsRetransmission.ResumeLayout(false);
            this.groupBoxFunctionsRetransmission.PerformLayout();
            this.tabPageRadio.ResumeLayout(false);
            this.splitContainerRadio.Panel1.ResumeLayout(false);
            this.splitContainerRadio.Panel2.ResumeLayout(false);
            this.splitContainerRadio.ResumeLayout(false);
            this.groupBoxRadioParameters.ResumeLayout(false);
            this.groupBoxRadioParameters.PerformLayout();
            this.groupBoxTechnicalInfo.ResumeLayout(false);
            this.groupBoxTechnicalInfo.PerformLayout();
            this.tabPageRFID.ResumeLayout(false);
            this.splitContainerRFIDVertical.Panel1.ResumeLayout(false);
            this.splitContainerRFIDVertical.Panel2.ResumeLayout(false);
            this.splitContainerRFIDVertical.ResumeLayout(false);
            this.splitContainerRFIDHorizontal.Panel1.ResumeLayout(false);
            this.splitContainerRFIDHorizontal.Panel2.ResumeLayout(false);
            this.splitContainerRFIDHorizontal.ResumeLayout(false);
            this.groupBoxRFIDGeneral.ResumeLayout(false);
            this.groupBoxRFIDGeneral.PerformLayout();
            this.groupBoxRFIDCodes.ResumeLayout(false);
            this.groupBoxRFIDCodes.PerformLayout();
            this.groupBoxRFIDZones.ResumeLayout(false);
            this.groupBoxRFIDZones.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel1.PerformLayout();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.statusStripBottom.ResumeLayout(false);
            this.statusStripBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
