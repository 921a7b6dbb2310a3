namespace TS400
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    public partial class MainForm : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label82 = new System.Windows.Forms.Label();
            this.ConnectIDBox = new System.Windows.Forms.NumericUpDown();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.PortLabel = new System.Windows.Forms.Label();
            this.PortComboBox = new System.Windows.Forms.ComboBox();
            this.LogoBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.fGSLastStateTxT = new System.Windows.Forms.Label();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageGenerally = new System.Windows.Forms.TabPage();
            this.buttonDisableSrv = new System.Windows.Forms.Button();
            this.NewIdBox = new System.Windows.Forms.NumericUpDown();
            this.label83 = new System.Windows.Forms.Label();
            this.buttonServSet = new System.Windows.Forms.Button();
            this.buttonGenStet = new System.Windows.Forms.Button();
            this.NextService = new System.Windows.Forms.TextBox();
            this.LastService = new System.Windows.Forms.TextBox();
            this.labelNextService = new System.Windows.Forms.Label();
            this.labelLastService = new System.Windows.Forms.Label();
            this.SerialNoTextBox = new System.Windows.Forms.MaskedTextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.ProdDatelabel = new System.Windows.Forms.Label();
            this.SerialNolabel = new System.Windows.Forms.Label();
            this.HardwaretextBox = new System.Windows.Forms.TextBox();
            this.Hardwarerevlabel = new System.Windows.Forms.Label();
            this.FirmwaretextBox = new System.Windows.Forms.TextBox();
            this.Firmwarelabel = new System.Windows.Forms.Label();
            this.AlisNametextBox = new System.Windows.Forms.TextBox();
            this.AliasNamelabel = new System.Windows.Forms.Label();
            this.tabPageGasSettings = new System.Windows.Forms.TabPage();
            this.CALallow6 = new System.Windows.Forms.CheckBox();
            this.BTallow6 = new System.Windows.Forms.CheckBox();
            this.CALallow5 = new System.Windows.Forms.CheckBox();
            this.BTallow5 = new System.Windows.Forms.CheckBox();
            this.CALallow4 = new System.Windows.Forms.CheckBox();
            this.BTallow4 = new System.Windows.Forms.CheckBox();
            this.CALallow3 = new System.Windows.Forms.CheckBox();
            this.BTallow3 = new System.Windows.Forms.CheckBox();
            this.CALallow2 = new System.Windows.Forms.CheckBox();
            this.BTallow2 = new System.Windows.Forms.CheckBox();
            this.CALallow1 = new System.Windows.Forms.CheckBox();
            this.BTallow1 = new System.Windows.Forms.CheckBox();
            this.GasBtlPreSwitch = new System.Windows.Forms.CheckBox();
            this.buttonGasSet = new System.Windows.Forms.Button();
            this.buttonClearGas = new System.Windows.Forms.Button();
            this.GasValueBox6 = new System.Windows.Forms.TextBox();
            this.GasValueBox5 = new System.Windows.Forms.TextBox();
            this.GasValueBox4 = new System.Windows.Forms.TextBox();
            this.GasValueBox3 = new System.Windows.Forms.TextBox();
            this.GasValueBox2 = new System.Windows.Forms.TextBox();
            this.GasValueBox1 = new System.Windows.Forms.TextBox();
            this.value6label = new System.Windows.Forms.Label();
            this.value5label = new System.Windows.Forms.Label();
            this.value4label = new System.Windows.Forms.Label();
            this.value3label = new System.Windows.Forms.Label();
            this.valu2label = new System.Windows.Forms.Label();
            this.value1label = new System.Windows.Forms.Label();
            this.Unitbox6 = new System.Windows.Forms.ComboBox();
            this.Unitbox5 = new System.Windows.Forms.ComboBox();
            this.Unitbox4 = new System.Windows.Forms.ComboBox();
            this.Unitbox3 = new System.Windows.Forms.ComboBox();
            this.Unitbox2 = new System.Windows.Forms.ComboBox();
            this.Unitbox1 = new System.Windows.Forms.ComboBox();
            this.unit6label = new System.Windows.Forms.Label();
            this.unit5label = new System.Windows.Forms.Label();
            this.unit4label = new System.Windows.Forms.Label();
            this.unit3label = new System.Windows.Forms.Label();
            this.unit2label = new System.Windows.Forms.Label();
            this.unit1label = new System.Windows.Forms.Label();
            this.Gasbox6 = new System.Windows.Forms.ComboBox();
            this.Gasbox5 = new System.Windows.Forms.ComboBox();
            this.Gasbox4 = new System.Windows.Forms.ComboBox();
            this.Gasbox3 = new System.Windows.Forms.ComboBox();
            this.Gasbox2 = new System.Windows.Forms.ComboBox();
            this.gas6label = new System.Windows.Forms.Label();
            this.gas5label = new System.Windows.Forms.Label();
            this.gas4label = new System.Windows.Forms.Label();
            this.gas3label = new System.Windows.Forms.Label();
            this.gas2label = new System.Windows.Forms.Label();
            this.GasHoseLength = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.GasBottleBox = new System.Windows.Forms.TextBox();
            this.labelGasBottle = new System.Windows.Forms.Label();
            this.gas1label = new System.Windows.Forms.Label();
            this.Gasbox1 = new System.Windows.Forms.ComboBox();
            this.tabPageGasSettings2 = new System.Windows.Forms.TabPage();
            this.CALallow6_2 = new System.Windows.Forms.CheckBox();
            this.BTallow6_2 = new System.Windows.Forms.CheckBox();
            this.CALallow5_2 = new System.Windows.Forms.CheckBox();
            this.BTallow5_2 = new System.Windows.Forms.CheckBox();
            this.CALallow4_2 = new System.Windows.Forms.CheckBox();
            this.BTallow4_2 = new System.Windows.Forms.CheckBox();
            this.CALallow3_2 = new System.Windows.Forms.CheckBox();
            this.BTallow3_2 = new System.Windows.Forms.CheckBox();
            this.CALallow2_2 = new System.Windows.Forms.CheckBox();
            this.BTallow2_2 = new System.Windows.Forms.CheckBox();
            this.CALallow1_2 = new System.Windows.Forms.CheckBox();
            this.BTallow1_2 = new System.Windows.Forms.CheckBox();
            this.GasBtlPreSwitch2 = new System.Windows.Forms.CheckBox();
            this.buttonGasSet2 = new System.Windows.Forms.Button();
            this.buttonClearGas2 = new System.Windows.Forms.Button();
            this.GasValueBox6_2 = new System.Windows.Forms.TextBox();
            this.GasValueBox5_2 = new System.Windows.Forms.TextBox();
            this.GasValueBox4_2 = new System.Windows.Forms.TextBox();
            this.GasValueBox3_2 = new System.Windows.Forms.TextBox();
            this.GasValueBox2_2 = new System.Windows.Forms.TextBox();
            this.GasValueBox1_2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.Unitbox6_2 = new System.Windows.Forms.ComboBox();
            this.Unitbox5_2 = new System.Windows.Forms.ComboBox();
            this.Unitbox4_2 = new System.Windows.Forms.ComboBox();
            this.Unitbox3_2 = new System.Windows.Forms.ComboBox();
            this.Unitbox2_2 = new System.Windows.Forms.ComboBox();
            this.Unitbox1_2 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.Gasbox6_2 = new System.Windows.Forms.ComboBox();
            this.Gasbox5_2 = new System.Windows.Forms.ComboBox();
            this.Gasbox4_2 = new System.Windows.Forms.ComboBox();
            this.Gasbox3_2 = new System.Windows.Forms.ComboBox();
            this.Gasbox2_2 = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.GasHoseLength2 = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.GasBottleBox2 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.Gasbox1_2 = new System.Windows.Forms.ComboBox();
            this.tabPageGasSettings3 = new System.Windows.Forms.TabPage();
            this.CALallow6_3 = new System.Windows.Forms.CheckBox();
            this.BTallow6_3 = new System.Windows.Forms.CheckBox();
            this.CALallow5_3 = new System.Windows.Forms.CheckBox();
            this.BTallow5_3 = new System.Windows.Forms.CheckBox();
            this.CALallow4_3 = new System.Windows.Forms.CheckBox();
            this.BTallow4_3 = new System.Windows.Forms.CheckBox();
            this.CALallow3_3 = new System.Windows.Forms.CheckBox();
            this.BTallow3_3 = new System.Windows.Forms.CheckBox();
            this.CALallow2_3 = new System.Windows.Forms.CheckBox();
            this.BTallow2_3 = new System.Windows.Forms.CheckBox();
            this.CALallow1_3 = new System.Windows.Forms.CheckBox();
            this.BTallow1_3 = new System.Windows.Forms.CheckBox();
            this.GasBtlPreSwitch3 = new System.Windows.Forms.CheckBox();
            this.buttonGasSet3 = new System.Windows.Forms.Button();
            this.buttonClearGas3 = new System.Windows.Forms.Button();
            this.GasValueBox6_3 = new System.Windows.Forms.TextBox();
            this.GasValueBox5_3 = new System.Windows.Forms.TextBox();
            this.GasValueBox4_3 = new System.Windows.Forms.TextBox();
            this.GasValueBox3_3 = new System.Windows.Forms.TextBox();
            this.GasValueBox2_3 = new System.Windows.Forms.TextBox();
            this.GasValueBox1_3 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.Unitbox6_3 = new System.Windows.Forms.ComboBox();
            this.Unitbox5_3 = new System.Windows.Forms.ComboBox();
            this.Unitbox4_3 = new System.Windows.Forms.ComboBox();
            this.Unitbox3_3 = new System.Windows.Forms.ComboBox();
            this.Unitbox2_3 = new System.Windows.Forms.ComboBox();
            this.Unitbox1_3 = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.Gasbox6_3 = new System.Windows.Forms.ComboBox();
            this.Gasbox5_3 = new System.Windows.Forms.ComboBox();
            this.Gasbox4_3 = new System.Windows.Forms.ComboBox();
            this.Gasbox3_3 = new System.Windows.Forms.ComboBox();
            this.Gasbox2_3 = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.GasHoseLength3 = new System.Windows.Forms.NumericUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.GasBottleBox3 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.Gasbox1_3 = new System.Windows.Forms.ComboBox();
            this.tabPageGasSettings4 = new System.Windows.Forms.TabPage();
            this.CALallow6_4 = new System.Windows.Forms.CheckBox();
            this.BTallow6_4 = new System.Windows.Forms.CheckBox();
            this.CALallow5_4 = new System.Windows.Forms.CheckBox();
            this.BTallow5_4 = new System.Windows.Forms.CheckBox();
            this.CALallow4_4 = new System.Windows.Forms.CheckBox();
            this.BTallow4_4 = new System.Windows.Forms.CheckBox();
            this.CALallow3_4 = new System.Windows.Forms.CheckBox();
            this.BTallow3_4 = new System.Windows.Forms.CheckBox();
            this.CALallow2_4 = new System.Windows.Forms.CheckBox();
            this.BTallow2_4 = new System.Windows.Forms.CheckBox();
            this.CALallow1_4 = new System.Windows.Forms.CheckBox();
            this.BTallow1_4 = new System.Windows.Forms.CheckBox();
            this.GasBtlPreSwitch4 = new System.Windows.Forms.CheckBox();
            this.buttonGasSet4 = new System.Windows.Forms.Button();
            this.buttonClearGas4 = new System.Windows.Forms.Button();
            this.GasValueBox6_4 = new System.Windows.Forms.TextBox();
            this.GasValueBox5_4 = new System.Windows.Forms.TextBox();
            this.GasValueBox4_4 = new System.Windows.Forms.TextBox();
            this.GasValueBox3_4 = new System.Windows.Forms.TextBox();
            this.GasValueBox2_4 = new System.Windows.Forms.TextBox();
            this.GasValueBox1_4 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.Unitbox6_4 = new System.Windows.Forms.ComboBox();
            this.Unitbox5_4 = new System.Windows.Forms.ComboBox();
            this.Unitbox4_4 = new System.Windows.Forms.ComboBox();
            this.Unitbox3_4 = new System.Windows.Forms.ComboBox();
            this.Unitbox2_4 = new System.Windows.Forms.ComboBox();
            this.Unitbox1_4 = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.Gasbox6_4 = new System.Windows.Forms.ComboBox();
            this.Gasbox5_4 = new System.Windows.Forms.ComboBox();
            this.Gasbox4_4 = new System.Windows.Forms.ComboBox();
            this.Gasbox3_4 = new System.Windows.Forms.ComboBox();
            this.Gasbox2_4 = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.GasHoseLength4 = new System.Windows.Forms.NumericUpDown();
            this.label71 = new System.Windows.Forms.Label();
            this.GasBottleBox4 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.Gasbox1_4 = new System.Windows.Forms.ComboBox();
            this.tabPageAirFilter = new System.Windows.Forms.TabPage();
            this.AirfilterSetBtn = new System.Windows.Forms.Button();
            this.AirHoseLenBox = new System.Windows.Forms.NumericUpDown();
            this.AirFlowActBox = new System.Windows.Forms.NumericUpDown();
            this.AirFlowWarnigBox = new System.Windows.Forms.NumericUpDown();
            this.MaxAirFlowBox = new System.Windows.Forms.NumericUpDown();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.AirfilterEnd = new System.Windows.Forms.RadioButton();
            this.AirfilterInUse = new System.Windows.Forms.RadioButton();
            this.AirfilterNew = new System.Windows.Forms.RadioButton();
            this.AirfilterNo = new System.Windows.Forms.RadioButton();
            this.tabPageTimeDate = new System.Windows.Forms.TabPage();
            this.ButtonTimeSet = new System.Windows.Forms.Button();
            this.labelTS400Time = new System.Windows.Forms.Label();
            this.labelPCTime = new System.Windows.Forms.Label();
            this.TS400Time = new System.Windows.Forms.TextBox();
            this.PCTime = new System.Windows.Forms.TextBox();
            this.tabPageTimimg = new System.Windows.Forms.TabPage();
            this.RinsingCALBox = new System.Windows.Forms.NumericUpDown();
            this.label77 = new System.Windows.Forms.Label();
            this.PreparCALBox = new System.Windows.Forms.NumericUpDown();
            this.label76 = new System.Windows.Forms.Label();
            this.PreparZPBox = new System.Windows.Forms.NumericUpDown();
            this.label75 = new System.Windows.Forms.Label();
            this.RinsingBumpBox = new System.Windows.Forms.NumericUpDown();
            this.label74 = new System.Windows.Forms.Label();
            this.TimingSetButton = new System.Windows.Forms.Button();
            this.T90Check = new System.Windows.Forms.RadioButton();
            this.T50Check = new System.Windows.Forms.RadioButton();
            this.NoTimeCheck = new System.Windows.Forms.RadioButton();
            this.labelBumptestTime = new System.Windows.Forms.Label();
            this.BumptestTimeBox = new System.Windows.Forms.NumericUpDown();
            this.tabPageOptions = new System.Windows.Forms.TabPage();
            this.DeviceOffBox = new System.Windows.Forms.CheckBox();
            this.OptionSetBox = new System.Windows.Forms.Button();
            this.NoSDBox = new System.Windows.Forms.CheckBox();
            this.TimeToDeviceBox = new System.Windows.Forms.CheckBox();
            this.DisCalBumpBox = new System.Windows.Forms.CheckBox();
            this.SetCalBumpBox = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CALAlmDayBox = new System.Windows.Forms.NumericUpDown();
            this.BUMPAlmDayBox = new System.Windows.Forms.NumericUpDown();
            this.tabPageFlow = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.ErrorCntBox = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.DeltaPWMBox = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.FlowTimerBox = new System.Windows.Forms.NumericUpDown();
            this.FlowSetButton = new System.Windows.Forms.Button();
            this.StartPWMBox = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.TargetValueBox = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.MaxPWMBox = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageDebug = new System.Windows.Forms.TabPage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.DBValveOffBtn = new System.Windows.Forms.ToolStripButton();
            this.DBValveOnBtn = new System.Windows.Forms.ToolStripButton();
            this.DBLoaderOnBtn = new System.Windows.Forms.ToolStripButton();
            this.DBLoaderOffBtn = new System.Windows.Forms.ToolStripButton();
            this.DBLEDGreenONBtn = new System.Windows.Forms.ToolStripButton();
            this.DBLEDGreenOffBtn = new System.Windows.Forms.ToolStripButton();
            this.DBLEDRedONBtn = new System.Windows.Forms.ToolStripButton();
            this.DBLEDRedOFFBtn = new System.Windows.Forms.ToolStripButton();
            this.DBFlowAdjustBtn = new System.Windows.Forms.ToolStripButton();
            this.DBHornTestBtn = new System.Windows.Forms.ToolStripButton();
            this.DBGSValveOffBtn = new System.Windows.Forms.ToolStripButton();
            this.DBGSValve1ONBtn = new System.Windows.Forms.ToolStripButton();
            this.DBGSValve2ONBtn = new System.Windows.Forms.ToolStripButton();
            this.DBGSValve3ONBtn = new System.Windows.Forms.ToolStripButton();
            this.DBGSValve4ONBtn = new System.Windows.Forms.ToolStripButton();
            this.StartDebugBtn = new System.Windows.Forms.Button();
            this.fResetLastState = new System.Windows.Forms.Label();
            this.FGSLastStateIMG = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.FlowInfoGroup = new System.Windows.Forms.GroupBox();
            this.PWM_DBBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.FlowNpBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.FlowIstBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.FlowStateBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SDFAT16_DBBox = new System.Windows.Forms.Label();
            this.SDFAT32_DBBox = new System.Windows.Forms.Label();
            this.SDCRC7_DBBox = new System.Windows.Forms.Label();
            this.SD_WrtPrtDBBox = new System.Windows.Forms.Label();
            this.SDReady_DBBox = new System.Windows.Forms.Label();
            this.SDSize_DBBox = new System.Windows.Forms.Label();
            this.IngroupBox = new System.Windows.Forms.GroupBox();
            this.Opticsen_DBBox = new System.Windows.Forms.Label();
            this.Power_DBBox = new System.Windows.Forms.Label();
            this.Flow_DBBox = new System.Windows.Forms.Label();
            this.Acustic_DBBox = new System.Windows.Forms.Label();
            this.OutgroupBox = new System.Windows.Forms.GroupBox();
            this.Valve_DBBox = new System.Windows.Forms.Label();
            this.Pump_DBBox = new System.Windows.Forms.Label();
            this.Charger_DBBox = new System.Windows.Forms.Label();
            this.LEDGreen_DBBox = new System.Windows.Forms.Label();
            this.LEDRed_DBBOX = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConnectIDBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox1)).BeginInit();
            this.TabControl1.SuspendLayout();
            this.tabPageGenerally.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewIdBox)).BeginInit();
            this.tabPageGasSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GasHoseLength)).BeginInit();
            this.tabPageGasSettings2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GasHoseLength2)).BeginInit();
            this.tabPageGasSettings3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GasHoseLength3)).BeginInit();
            this.tabPageGasSettings4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GasHoseLength4)).BeginInit();
            this.tabPageAirFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AirHoseLenBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AirFlowActBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AirFlowWarnigBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxAirFlowBox)).BeginInit();
            this.tabPageTimeDate.SuspendLayout();
            this.tabPageTimimg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RinsingCALBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreparCALBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreparZPBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RinsingBumpBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BumptestTimeBox)).BeginInit();
            this.tabPageOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CALAlmDayBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BUMPAlmDayBox)).BeginInit();
            this.tabPageFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorCntBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeltaPWMBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlowTimerBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartPWMBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TargetValueBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPWMBox)).BeginInit();
            this.tabPageDebug.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.FlowInfoGroup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.IngroupBox.SuspendLayout();
            this.OutgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.label82);
            this.panel1.Controls.Add(this.ConnectIDBox);
            this.panel1.Controls.Add(this.ConnectButton);
            this.panel1.Controls.Add(this.PortLabel);
            this.panel1.Controls.Add(this.PortComboBox);
            this.panel1.Controls.Add(this.LogoBox1);
            this.panel1.Name = "panel1";
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // ConnectIDBox
            // 
            resources.ApplyResources(this.ConnectIDBox, "ConnectIDBox");
            this.ConnectIDBox.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.ConnectIDBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ConnectIDBox.Name = "ConnectIDBox";
            this.ConnectIDBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ConnectButton
            // 
            resources.ApplyResources(this.ConnectButton, "ConnectButton");
            this.ConnectButton.Name = "ConnectButton";
            this.toolTip1.SetToolTip(this.ConnectButton, resources.GetString("ConnectButton.ToolTip"));
            this.ConnectButton.UseVisualStyleBackColor = true;
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            // 
            // PortLabel
            // 
            resources.ApplyResources(this.PortLabel, "PortLabel");
            this.PortLabel.Name = "PortLabel";
            // 
            // PortComboBox
            // 
            this.PortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PortComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.PortComboBox, "PortComboBox");
            this.PortComboBox.Name = "PortComboBox";
            this.toolTip1.SetToolTip(this.PortComboBox, resources.GetString("PortComboBox.ToolTip"));
            // 
            // LogoBox1
            // 
            resources.ApplyResources(this.LogoBox1, "LogoBox1");
            this.LogoBox1.Name = "LogoBox1";
            this.LogoBox1.TabStop = false;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.toolTip1.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // fGSLastStateTxT
            // 
            resources.ApplyResources(this.fGSLastStateTxT, "fGSLastStateTxT");
            this.fGSLastStateTxT.Name = "fGSLastStateTxT";
            this.toolTip1.SetToolTip(this.fGSLastStateTxT, resources.GetString("fGSLastStateTxT.ToolTip"));
            // 
            // TabControl1
            // 
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Controls.Add(this.tabPageGenerally);
            this.TabControl1.Controls.Add(this.tabPageGasSettings);
            this.TabControl1.Controls.Add(this.tabPageGasSettings2);
            this.TabControl1.Controls.Add(this.tabPageGasSettings3);
            this.TabControl1.Controls.Add(this.tabPageGasSettings4);
            this.TabControl1.Controls.Add(this.tabPageAirFilter);
            this.TabControl1.Controls.Add(this.tabPageTimeDate);
            this.TabControl1.Controls.Add(this.tabPageTimimg);
            this.TabControl1.Controls.Add(this.tabPageOptions);
            this.TabControl1.Controls.Add(this.tabPageFlow);
            this.TabControl1.Controls.Add(this.tabPageDebug);
            this.TabControl1.Multiline = true;
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.toolTip1.SetToolTip(this.TabControl1, resources.GetString("TabControl1.ToolTip"));
            this.TabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TabControl1_Selecting);
            this.TabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.TabControl1_Selected);
            this.TabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TabControl1_Deselecting);
            // 
            // tabPageGenerally
            // 
            this.tabPageGenerally.CausesValidation = false;
            this.tabPageGenerally.Controls.Add(this.buttonDisableSrv);
            this.tabPageGenerally.Controls.Add(this.NewIdBox);
            this.tabPageGenerally.Controls.Add(this.label83);
            this.tabPageGenerally.Controls.Add(this.buttonServSet);
            this.tabPageGenerally.Controls.Add(this.buttonGenStet);
            this.tabPageGenerally.Controls.Add(this.NextService);
            this.tabPageGenerally.Controls.Add(this.LastService);
            this.tabPageGenerally.Controls.Add(this.labelNextService);
            this.tabPageGenerally.Controls.Add(this.labelLastService);
            this.tabPageGenerally.Controls.Add(this.SerialNoTextBox);
            this.tabPageGenerally.Controls.Add(this.dateTimePicker1);
            this.tabPageGenerally.Controls.Add(this.ProdDatelabel);
            this.tabPageGenerally.Controls.Add(this.SerialNolabel);
            this.tabPageGenerally.Controls.Add(this.HardwaretextBox);
            this.tabPageGenerally.Controls.Add(this.Hardwarerevlabel);
            this.tabPageGenerally.Controls.Add(this.FirmwaretextBox);
            this.tabPageGenerally.Controls.Add(this.Firmwarelabel);
            this.tabPageGenerally.Controls.Add(this.AlisNametextBox);
            this.tabPageGenerally.Controls.Add(this.AliasNamelabel);
            resources.ApplyResources(this.tabPageGenerally, "tabPageGenerally");
            this.tabPageGenerally.Name = "tabPageGenerally";
            this.tabPageGenerally.UseVisualStyleBackColor = true;
            // 
            // buttonDisableSrv
            // 
            resources.ApplyResources(this.buttonDisableSrv, "buttonDisableSrv");
            this.buttonDisableSrv.Name = "buttonDisableSrv";
            this.toolTip1.SetToolTip(this.buttonDisableSrv, resources.GetString("buttonDisableSrv.ToolTip"));
            this.buttonDisableSrv.UseVisualStyleBackColor = true;
            this.buttonDisableSrv.Click += new System.EventHandler(this.buttonDisableSrv_Click);
            // 
            // NewIdBox
            // 
            resources.ApplyResources(this.NewIdBox, "NewIdBox");
            this.NewIdBox.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.NewIdBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NewIdBox.Name = "NewIdBox";
            this.NewIdBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // 
            // buttonServSet
            // 
            resources.ApplyResources(this.buttonServSet, "buttonServSet");
            this.buttonServSet.Name = "buttonServSet";
            this.toolTip1.SetToolTip(this.buttonServSet, resources.GetString("buttonServSet.ToolTip"));
            this.buttonServSet.UseVisualStyleBackColor = true;
            this.buttonServSet.Click += new System.EventHandler(this.buttonServSet_Click);
            // 
            // buttonGenStet
            // 
            resources.ApplyResources(this.buttonGenStet, "buttonGenStet");
            this.buttonGenStet.Name = "buttonGenStet";
            this.toolTip1.SetToolTip(this.buttonGenStet, resources.GetString("buttonGenStet.ToolTip"));
            this.buttonGenStet.UseVisualStyleBackColor = true;
            this.buttonGenStet.Click += new System.EventHandler(this.buttonGenStet_Click);
            // 
            // NextService
            // 
            resources.ApplyResources(this.NextService, "NextService");
            this.NextService.Name = "NextService";
            this.NextService.ReadOnly = true;
            this.toolTip1.SetToolTip(this.NextService, resources.GetString("NextService.ToolTip"));
            // 
            // LastService
            // 
            resources.ApplyResources(this.LastService, "LastService");
            this.LastService.Name = "LastService";
            this.LastService.ReadOnly = true;
            this.toolTip1.SetToolTip(this.LastService, resources.GetString("LastService.ToolTip"));
            // 
            // labelNextService
            // 
            resources.ApplyResources(this.labelNextService, "labelNextService");
            this.labelNextService.Name = "labelNextService";
            // 
            // labelLastService
            // 
            resources.ApplyResources(this.labelLastService, "labelLastService");
            this.labelLastService.Name = "labelLastService";
            // 
            // SerialNoTextBox
            // 
            resources.ApplyResources(this.SerialNoTextBox, "SerialNoTextBox");
            this.SerialNoTextBox.Name = "SerialNoTextBox";
            this.SerialNoTextBox.ReadOnly = true;
            this.toolTip1.SetToolTip(this.SerialNoTextBox, resources.GetString("SerialNoTextBox.ToolTip"));
            // 
            // dateTimePicker1
            // 
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.toolTip1.SetToolTip(this.dateTimePicker1, resources.GetString("dateTimePicker1.ToolTip"));
            // 
            // ProdDatelabel
            // 
            resources.ApplyResources(this.ProdDatelabel, "ProdDatelabel");
            this.ProdDatelabel.Name = "ProdDatelabel";
            // 
            // SerialNolabel
            // 
            resources.ApplyResources(this.SerialNolabel, "SerialNolabel");
            this.SerialNolabel.Name = "SerialNolabel";
            // 
            // HardwaretextBox
            // 
            resources.ApplyResources(this.HardwaretextBox, "HardwaretextBox");
            this.HardwaretextBox.Name = "HardwaretextBox";
            this.HardwaretextBox.ReadOnly = true;
            this.toolTip1.SetToolTip(this.HardwaretextBox, resources.GetString("HardwaretextBox.ToolTip"));
            // 
            // Hardwarerevlabel
            // 
            resources.ApplyResources(this.Hardwarerevlabel, "Hardwarerevlabel");
            this.Hardwarerevlabel.Name = "Hardwarerevlabel";
            // 
            // FirmwaretextBox
            // 
            resources.ApplyResources(this.FirmwaretextBox, "FirmwaretextBox");
            this.FirmwaretextBox.Name = "FirmwaretextBox";
            this.FirmwaretextBox.ReadOnly = true;
            this.toolTip1.SetToolTip(this.FirmwaretextBox, resources.GetString("FirmwaretextBox.ToolTip"));
            // 
            // Firmwarelabel
            // 
            resources.ApplyResources(this.Firmwarelabel, "Firmwarelabel");
            this.Firmwarelabel.Name = "Firmwarelabel";
            // 
            // AlisNametextBox
            // 
            resources.ApplyResources(this.AlisNametextBox, "AlisNametextBox");
            this.AlisNametextBox.Name = "AlisNametextBox";
            this.toolTip1.SetToolTip(this.AlisNametextBox, resources.GetString("AlisNametextBox.ToolTip"));
            // 
            // AliasNamelabel
            // 
            resources.ApplyResources(this.AliasNamelabel, "AliasNamelabel");
            this.AliasNamelabel.Name = "AliasNamelabel";
            // 
            // tabPageGasSettings
            // 
            this.tabPageGasSettings.Controls.Add(this.CALallow6);
            this.tabPageGasSettings.Controls.Add(this.BTallow6);
            this.tabPageGasSettings.Controls.Add(this.CALallow5);
            this.tabPageGasSettings.Controls.Add(this.BTallow5);
            this.tabPageGasSettings.Controls.Add(this.CALallow4);
            this.tabPageGasSettings.Controls.Add(this.BTallow4);
            this.tabPageGasSettings.Controls.Add(this.CALallow3);
            this.tabPageGasSettings.Controls.Add(this.BTallow3);
            this.tabPageGasSettings.Controls.Add(this.CALallow2);
            this.tabPageGasSettings.Controls.Add(this.BTallow2);
            this.tabPageGasSettings.Controls.Add(this.CALallow1);
            this.tabPageGasSettings.Controls.Add(this.BTallow1);
            this.tabPageGasSettings.Controls.Add(this.GasBtlPreSwitch);
            this.tabPageGasSettings.Controls.Add(this.buttonGasSet);
            this.tabPageGasSettings.Controls.Add(this.buttonClearGas);
            this.tabPageGasSettings.Controls.Add(this.GasValueBox6);
            this.tabPageGasSettings.Controls.Add(this.GasValueBox5);
            this.tabPageGasSettings.Controls.Add(this.GasValueBox4);
            this.tabPageGasSettings.Controls.Add(this.GasValueBox3);
            this.tabPageGasSettings.Controls.Add(this.GasValueBox2);
            this.tabPageGasSettings.Controls.Add(this.GasValueBox1);
            this.tabPageGasSettings.Controls.Add(this.value6label);
            this.tabPageGasSettings.Controls.Add(this.value5label);
            this.tabPageGasSettings.Controls.Add(this.value4label);
            this.tabPageGasSettings.Controls.Add(this.value3label);
            this.tabPageGasSettings.Controls.Add(this.valu2label);
            this.tabPageGasSettings.Controls.Add(this.value1label);
            this.tabPageGasSettings.Controls.Add(this.Unitbox6);
            this.tabPageGasSettings.Controls.Add(this.Unitbox5);
            this.tabPageGasSettings.Controls.Add(this.Unitbox4);
            this.tabPageGasSettings.Controls.Add(this.Unitbox3);
            this.tabPageGasSettings.Controls.Add(this.Unitbox2);
            this.tabPageGasSettings.Controls.Add(this.Unitbox1);
            this.tabPageGasSettings.Controls.Add(this.unit6label);
            this.tabPageGasSettings.Controls.Add(this.unit5label);
            this.tabPageGasSettings.Controls.Add(this.unit4label);
            this.tabPageGasSettings.Controls.Add(this.unit3label);
            this.tabPageGasSettings.Controls.Add(this.unit2label);
            this.tabPageGasSettings.Controls.Add(this.unit1label);
            this.tabPageGasSettings.Controls.Add(this.Gasbox6);
            this.tabPageGasSettings.Controls.Add(this.Gasbox5);
            this.tabPageGasSettings.Controls.Add(this.Gasbox4);
            this.tabPageGasSettings.Controls.Add(this.Gasbox3);
            this.tabPageGasSettings.Controls.Add(this.Gasbox2);
            this.tabPageGasSettings.Controls.Add(this.gas6label);
            this.tabPageGasSettings.Controls.Add(this.gas5label);
            this.tabPageGasSettings.Controls.Add(this.gas4label);
            this.tabPageGasSettings.Controls.Add(this.gas3label);
            this.tabPageGasSettings.Controls.Add(this.gas2label);
            this.tabPageGasSettings.Controls.Add(this.GasHoseLength);
            this.tabPageGasSettings.Controls.Add(this.label2);
            this.tabPageGasSettings.Controls.Add(this.GasBottleBox);
            this.tabPageGasSettings.Controls.Add(this.labelGasBottle);
            this.tabPageGasSettings.Controls.Add(this.gas1label);
            this.tabPageGasSettings.Controls.Add(this.Gasbox1);
            resources.ApplyResources(this.tabPageGasSettings, "tabPageGasSettings");
            this.tabPageGasSettings.Name = "tabPageGasSettings";
            this.tabPageGasSettings.UseVisualStyleBackColor = true;
            // 
            // CALallow6
            // 
            resources.ApplyResources(this.CALallow6, "CALallow6");
            this.CALallow6.Name = "CALallow6";
            this.CALallow6.UseVisualStyleBackColor = true;
            // 
            // BTallow6
            // 
            resources.ApplyResources(this.BTallow6, "BTallow6");
            this.BTallow6.Name = "BTallow6";
            this.BTallow6.UseVisualStyleBackColor = true;
            // 
            // CALallow5
            // 
            resources.ApplyResources(this.CALallow5, "CALallow5");
            this.CALallow5.Name = "CALallow5";
            this.CALallow5.UseVisualStyleBackColor = true;
            // 
            // BTallow5
            // 
            resources.ApplyResources(this.BTallow5, "BTallow5");
            this.BTallow5.Name = "BTallow5";
            this.BTallow5.UseVisualStyleBackColor = true;
            // 
            // CALallow4
            // 
            resources.ApplyResources(this.CALallow4, "CALallow4");
            this.CALallow4.Name = "CALallow4";
            this.CALallow4.UseVisualStyleBackColor = true;
            // 
            // BTallow4
            // 
            resources.ApplyResources(this.BTallow4, "BTallow4");
            this.BTallow4.Name = "BTallow4";
            this.BTallow4.UseVisualStyleBackColor = true;
            // 
            // CALallow3
            // 
            resources.ApplyResources(this.CALallow3, "CALallow3");
            this.CALallow3.Name = "CALallow3";
            this.CALallow3.UseVisualStyleBackColor = true;
            // 
            // BTallow3
            // 
            resources.ApplyResources(this.BTallow3, "BTallow3");
            this.BTallow3.Name = "BTallow3";
            this.BTallow3.UseVisualStyleBackColor = true;
            // 
            // CALallow2
            // 
            resources.ApplyResources(this.CALallow2, "CALallow2");
            this.CALallow2.Name = "CALallow2";
            this.CALallow2.UseVisualStyleBackColor = true;
            // 
            // BTallow2
            // 
            resources.ApplyResources(this.BTallow2, "BTallow2");
            this.BTallow2.Name = "BTallow2";
            this.BTallow2.UseVisualStyleBackColor = true;
            // 
            // CALallow1
            // 
            resources.ApplyResources(this.CALallow1, "CALallow1");
            this.CALallow1.Name = "CALallow1";
            this.CALallow1.UseVisualStyleBackColor = true;
            // 
            // BTallow1
            // 
            resources.ApplyResources(this.BTallow1, "BTallow1");
            this.BTallow1.Name = "BTallow1";
            this.BTallow1.UseVisualStyleBackColor = true;
            // 
            // GasBtlPreSwitch
            // 
            resources.ApplyResources(this.GasBtlPreSwitch, "GasBtlPreSwitch");
            this.GasBtlPreSwitch.Name = "GasBtlPreSwitch";
            this.GasBtlPreSwitch.UseVisualStyleBackColor = true;
            // 
            // buttonGasSet
            // 
            resources.ApplyResources(this.buttonGasSet, "buttonGasSet");
            this.buttonGasSet.Name = "buttonGasSet";
            this.buttonGasSet.UseVisualStyleBackColor = true;
            this.buttonGasSet.Click += new System.EventHandler(this.buttonGasSet_Click);
            // 
            // buttonClearGas
            // 
            resources.ApplyResources(this.buttonClearGas, "buttonClearGas");
            this.buttonClearGas.Name = "buttonClearGas";
            this.buttonClearGas.UseVisualStyleBackColor = true;
            this.buttonClearGas.Click += new System.EventHandler(this.buttonClearGas_Click);
            // 
            // GasValueBox6
            // 
            resources.ApplyResources(this.GasValueBox6, "GasValueBox6");
            this.GasValueBox6.Name = "GasValueBox6";
            // 
            // GasValueBox5
            // 
            resources.ApplyResources(this.GasValueBox5, "GasValueBox5");
            this.GasValueBox5.Name = "GasValueBox5";
            // 
            // GasValueBox4
            // 
            resources.ApplyResources(this.GasValueBox4, "GasValueBox4");
            this.GasValueBox4.Name = "GasValueBox4";
            // 
            // GasValueBox3
            // 
            resources.ApplyResources(this.GasValueBox3, "GasValueBox3");
            this.GasValueBox3.Name = "GasValueBox3";
            // 
            // GasValueBox2
            // 
            resources.ApplyResources(this.GasValueBox2, "GasValueBox2");
            this.GasValueBox2.Name = "GasValueBox2";
            // 
            // GasValueBox1
            // 
            resources.ApplyResources(this.GasValueBox1, "GasValueBox1");
            this.GasValueBox1.Name = "GasValueBox1";
            this.GasValueBox1.Validating += new System.ComponentModel.CancelEventHandler(this.GasValueBox_Validating);
            // 
            // value6label
            // 
            resources.ApplyResources(this.value6label, "value6label");
            this.value6label.Name = "value6label";
            // 
            // value5label
            // 
            resources.ApplyResources(this.value5label, "value5label");
            this.value5label.Name = "value5label";
            // 
            // value4label
            // 
            resources.ApplyResources(this.value4label, "value4label");
            this.value4label.Name = "value4label";
            // 
            // value3label
            // 
            resources.ApplyResources(this.value3label, "value3label");
            this.value3label.Name = "value3label";
            // 
            // valu2label
            // 
            resources.ApplyResources(this.valu2label, "valu2label");
            this.valu2label.Name = "valu2label";
            // 
            // value1label
            // 
            resources.ApplyResources(this.value1label, "value1label");
            this.value1label.Name = "value1label";
            // 
            // Unitbox6
            // 
            this.Unitbox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox6.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox6, "Unitbox6");
            this.Unitbox6.Name = "Unitbox6";
            // 
            // Unitbox5
            // 
            this.Unitbox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox5.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox5, "Unitbox5");
            this.Unitbox5.Name = "Unitbox5";
            // 
            // Unitbox4
            // 
            this.Unitbox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox4.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox4, "Unitbox4");
            this.Unitbox4.Name = "Unitbox4";
            // 
            // Unitbox3
            // 
            this.Unitbox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox3.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox3, "Unitbox3");
            this.Unitbox3.Name = "Unitbox3";
            // 
            // Unitbox2
            // 
            this.Unitbox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox2.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox2, "Unitbox2");
            this.Unitbox2.Name = "Unitbox2";
            // 
            // Unitbox1
            // 
            this.Unitbox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox1.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox1, "Unitbox1");
            this.Unitbox1.Name = "Unitbox1";
            // 
            // unit6label
            // 
            resources.ApplyResources(this.unit6label, "unit6label");
            this.unit6label.Name = "unit6label";
            // 
            // unit5label
            // 
            resources.ApplyResources(this.unit5label, "unit5label");
            this.unit5label.Name = "unit5label";
            // 
            // unit4label
            // 
            resources.ApplyResources(this.unit4label, "unit4label");
            this.unit4label.Name = "unit4label";
            // 
            // unit3label
            // 
            resources.ApplyResources(this.unit3label, "unit3label");
            this.unit3label.Name = "unit3label";
            // 
            // unit2label
            // 
            resources.ApplyResources(this.unit2label, "unit2label");
            this.unit2label.Name = "unit2label";
            // 
            // unit1label
            // 
            resources.ApplyResources(this.unit1label, "unit1label");
            this.unit1label.Name = "unit1label";
            // 
            // Gasbox6
            // 
            this.Gasbox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox6.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox6, "Gasbox6");
            this.Gasbox6.Name = "Gasbox6";
            // 
            // Gasbox5
            // 
            this.Gasbox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox5.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox5, "Gasbox5");
            this.Gasbox5.Name = "Gasbox5";
            // 
            // Gasbox4
            // 
            this.Gasbox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox4.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox4, "Gasbox4");
            this.Gasbox4.Name = "Gasbox4";
            // 
            // Gasbox3
            // 
            this.Gasbox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox3.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox3, "Gasbox3");
            this.Gasbox3.Name = "Gasbox3";
            // 
            // Gasbox2
            // 
            this.Gasbox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox2.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox2, "Gasbox2");
            this.Gasbox2.Name = "Gasbox2";
            // 
            // gas6label
            // 
            resources.ApplyResources(this.gas6label, "gas6label");
            this.gas6label.Name = "gas6label";
            // 
            // gas5label
            // 
            resources.ApplyResources(this.gas5label, "gas5label");
            this.gas5label.Name = "gas5label";
            // 
            // gas4label
            // 
            resources.ApplyResources(this.gas4label, "gas4label");
            this.gas4label.Name = "gas4label";
            // 
            // gas3label
            // 
            resources.ApplyResources(this.gas3label, "gas3label");
            this.gas3label.Name = "gas3label";
            // 
            // gas2label
            // 
            resources.ApplyResources(this.gas2label, "gas2label");
            this.gas2label.Name = "gas2label";
            // 
            // GasHoseLength
            // 
            resources.ApplyResources(this.GasHoseLength, "GasHoseLength");
            this.GasHoseLength.Name = "GasHoseLength";
            this.GasHoseLength.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // GasBottleBox
            // 
            resources.ApplyResources(this.GasBottleBox, "GasBottleBox");
            this.GasBottleBox.Name = "GasBottleBox";
            // 
            // labelGasBottle
            // 
            resources.ApplyResources(this.labelGasBottle, "labelGasBottle");
            this.labelGasBottle.Name = "labelGasBottle";
            // 
            // gas1label
            // 
            resources.ApplyResources(this.gas1label, "gas1label");
            this.gas1label.Name = "gas1label";
            // 
            // Gasbox1
            // 
            this.Gasbox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox1.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox1, "Gasbox1");
            this.Gasbox1.Name = "Gasbox1";
            // 
            // tabPageGasSettings2
            // 
            this.tabPageGasSettings2.Controls.Add(this.CALallow6_2);
            this.tabPageGasSettings2.Controls.Add(this.BTallow6_2);
            this.tabPageGasSettings2.Controls.Add(this.CALallow5_2);
            this.tabPageGasSettings2.Controls.Add(this.BTallow5_2);
            this.tabPageGasSettings2.Controls.Add(this.CALallow4_2);
            this.tabPageGasSettings2.Controls.Add(this.BTallow4_2);
            this.tabPageGasSettings2.Controls.Add(this.CALallow3_2);
            this.tabPageGasSettings2.Controls.Add(this.BTallow3_2);
            this.tabPageGasSettings2.Controls.Add(this.CALallow2_2);
            this.tabPageGasSettings2.Controls.Add(this.BTallow2_2);
            this.tabPageGasSettings2.Controls.Add(this.CALallow1_2);
            this.tabPageGasSettings2.Controls.Add(this.BTallow1_2);
            this.tabPageGasSettings2.Controls.Add(this.GasBtlPreSwitch2);
            this.tabPageGasSettings2.Controls.Add(this.buttonGasSet2);
            this.tabPageGasSettings2.Controls.Add(this.buttonClearGas2);
            this.tabPageGasSettings2.Controls.Add(this.GasValueBox6_2);
            this.tabPageGasSettings2.Controls.Add(this.GasValueBox5_2);
            this.tabPageGasSettings2.Controls.Add(this.GasValueBox4_2);
            this.tabPageGasSettings2.Controls.Add(this.GasValueBox3_2);
            this.tabPageGasSettings2.Controls.Add(this.GasValueBox2_2);
            this.tabPageGasSettings2.Controls.Add(this.GasValueBox1_2);
            this.tabPageGasSettings2.Controls.Add(this.label14);
            this.tabPageGasSettings2.Controls.Add(this.label15);
            this.tabPageGasSettings2.Controls.Add(this.label16);
            this.tabPageGasSettings2.Controls.Add(this.label17);
            this.tabPageGasSettings2.Controls.Add(this.label18);
            this.tabPageGasSettings2.Controls.Add(this.label19);
            this.tabPageGasSettings2.Controls.Add(this.Unitbox6_2);
            this.tabPageGasSettings2.Controls.Add(this.Unitbox5_2);
            this.tabPageGasSettings2.Controls.Add(this.Unitbox4_2);
            this.tabPageGasSettings2.Controls.Add(this.Unitbox3_2);
            this.tabPageGasSettings2.Controls.Add(this.Unitbox2_2);
            this.tabPageGasSettings2.Controls.Add(this.Unitbox1_2);
            this.tabPageGasSettings2.Controls.Add(this.label20);
            this.tabPageGasSettings2.Controls.Add(this.label21);
            this.tabPageGasSettings2.Controls.Add(this.label22);
            this.tabPageGasSettings2.Controls.Add(this.label23);
            this.tabPageGasSettings2.Controls.Add(this.label24);
            this.tabPageGasSettings2.Controls.Add(this.label25);
            this.tabPageGasSettings2.Controls.Add(this.Gasbox6_2);
            this.tabPageGasSettings2.Controls.Add(this.Gasbox5_2);
            this.tabPageGasSettings2.Controls.Add(this.Gasbox4_2);
            this.tabPageGasSettings2.Controls.Add(this.Gasbox3_2);
            this.tabPageGasSettings2.Controls.Add(this.Gasbox2_2);
            this.tabPageGasSettings2.Controls.Add(this.label26);
            this.tabPageGasSettings2.Controls.Add(this.label27);
            this.tabPageGasSettings2.Controls.Add(this.label28);
            this.tabPageGasSettings2.Controls.Add(this.label29);
            this.tabPageGasSettings2.Controls.Add(this.label30);
            this.tabPageGasSettings2.Controls.Add(this.GasHoseLength2);
            this.tabPageGasSettings2.Controls.Add(this.label31);
            this.tabPageGasSettings2.Controls.Add(this.GasBottleBox2);
            this.tabPageGasSettings2.Controls.Add(this.label32);
            this.tabPageGasSettings2.Controls.Add(this.label33);
            this.tabPageGasSettings2.Controls.Add(this.Gasbox1_2);
            resources.ApplyResources(this.tabPageGasSettings2, "tabPageGasSettings2");
            this.tabPageGasSettings2.Name = "tabPageGasSettings2";
            this.tabPageGasSettings2.UseVisualStyleBackColor = true;
            // 
            // CALallow6_2
            // 
            resources.ApplyResources(this.CALallow6_2, "CALallow6_2");
            this.CALallow6_2.Name = "CALallow6_2";
            this.CALallow6_2.UseVisualStyleBackColor = true;
            // 
            // BTallow6_2
            // 
            resources.ApplyResources(this.BTallow6_2, "BTallow6_2");
            this.BTallow6_2.Name = "BTallow6_2";
            this.BTallow6_2.UseVisualStyleBackColor = true;
            // 
            // CALallow5_2
            // 
            resources.ApplyResources(this.CALallow5_2, "CALallow5_2");
            this.CALallow5_2.Name = "CALallow5_2";
            this.CALallow5_2.UseVisualStyleBackColor = true;
            // 
            // BTallow5_2
            // 
            resources.ApplyResources(this.BTallow5_2, "BTallow5_2");
            this.BTallow5_2.Name = "BTallow5_2";
            this.BTallow5_2.UseVisualStyleBackColor = true;
            // 
            // CALallow4_2
            // 
            resources.ApplyResources(this.CALallow4_2, "CALallow4_2");
            this.CALallow4_2.Name = "CALallow4_2";
            this.CALallow4_2.UseVisualStyleBackColor = true;
            // 
            // BTallow4_2
            // 
            resources.ApplyResources(this.BTallow4_2, "BTallow4_2");
            this.BTallow4_2.Name = "BTallow4_2";
            this.BTallow4_2.UseVisualStyleBackColor = true;
            // 
            // CALallow3_2
            // 
            resources.ApplyResources(this.CALallow3_2, "CALallow3_2");
            this.CALallow3_2.Name = "CALallow3_2";
            this.CALallow3_2.UseVisualStyleBackColor = true;
            // 
            // BTallow3_2
            // 
            resources.ApplyResources(this.BTallow3_2, "BTallow3_2");
            this.BTallow3_2.Name = "BTallow3_2";
            this.BTallow3_2.UseVisualStyleBackColor = true;
            // 
            // CALallow2_2
            // 
            resources.ApplyResources(this.CALallow2_2, "CALallow2_2");
            this.CALallow2_2.Name = "CALallow2_2";
            this.CALallow2_2.UseVisualStyleBackColor = true;
            // 
            // BTallow2_2
            // 
            resources.ApplyResources(this.BTallow2_2, "BTallow2_2");
            this.BTallow2_2.Name = "BTallow2_2";
            this.BTallow2_2.UseVisualStyleBackColor = true;
            // 
            // CALallow1_2
            // 
            resources.ApplyResources(this.CALallow1_2, "CALallow1_2");
            this.CALallow1_2.Name = "CALallow1_2";
            this.CALallow1_2.UseVisualStyleBackColor = true;
            // 
            // BTallow1_2
            // 
            resources.ApplyResources(this.BTallow1_2, "BTallow1_2");
            this.BTallow1_2.Name = "BTallow1_2";
            this.BTallow1_2.UseVisualStyleBackColor = true;
            // 
            // GasBtlPreSwitch2
            // 
            resources.ApplyResources(this.GasBtlPreSwitch2, "GasBtlPreSwitch2");
            this.GasBtlPreSwitch2.Name = "GasBtlPreSwitch2";
            this.GasBtlPreSwitch2.UseVisualStyleBackColor = true;
            // 
            // buttonGasSet2
            // 
            resources.ApplyResources(this.buttonGasSet2, "buttonGasSet2");
            this.buttonGasSet2.Name = "buttonGasSet2";
            this.buttonGasSet2.UseVisualStyleBackColor = true;
            this.buttonGasSet2.Click += new System.EventHandler(this.buttonGasSet_Click);
            // 
            // buttonClearGas2
            // 
            resources.ApplyResources(this.buttonClearGas2, "buttonClearGas2");
            this.buttonClearGas2.Name = "buttonClearGas2";
            this.buttonClearGas2.UseVisualStyleBackColor = true;
            this.buttonClearGas2.Click += new System.EventHandler(this.buttonClearGas_Click);
            // 
            // GasValueBox6_2
            // 
            resources.ApplyResources(this.GasValueBox6_2, "GasValueBox6_2");
            this.GasValueBox6_2.Name = "GasValueBox6_2";
            // 
            // GasValueBox5_2
            // 
            resources.ApplyResources(this.GasValueBox5_2, "GasValueBox5_2");
            this.GasValueBox5_2.Name = "GasValueBox5_2";
            // 
            // GasValueBox4_2
            // 
            resources.ApplyResources(this.GasValueBox4_2, "GasValueBox4_2");
            this.GasValueBox4_2.Name = "GasValueBox4_2";
            // 
            // GasValueBox3_2
            // 
            resources.ApplyResources(this.GasValueBox3_2, "GasValueBox3_2");
            this.GasValueBox3_2.Name = "GasValueBox3_2";
            // 
            // GasValueBox2_2
            // 
            resources.ApplyResources(this.GasValueBox2_2, "GasValueBox2_2");
            this.GasValueBox2_2.Name = "GasValueBox2_2";
            // 
            // GasValueBox1_2
            // 
            resources.ApplyResources(this.GasValueBox1_2, "GasValueBox1_2");
            this.GasValueBox1_2.Name = "GasValueBox1_2";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // Unitbox6_2
            // 
            this.Unitbox6_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox6_2.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox6_2, "Unitbox6_2");
            this.Unitbox6_2.Name = "Unitbox6_2";
            // 
            // Unitbox5_2
            // 
            this.Unitbox5_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox5_2.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox5_2, "Unitbox5_2");
            this.Unitbox5_2.Name = "Unitbox5_2";
            // 
            // Unitbox4_2
            // 
            this.Unitbox4_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox4_2.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox4_2, "Unitbox4_2");
            this.Unitbox4_2.Name = "Unitbox4_2";
            // 
            // Unitbox3_2
            // 
            this.Unitbox3_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox3_2.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox3_2, "Unitbox3_2");
            this.Unitbox3_2.Name = "Unitbox3_2";
            // 
            // Unitbox2_2
            // 
            this.Unitbox2_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox2_2.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox2_2, "Unitbox2_2");
            this.Unitbox2_2.Name = "Unitbox2_2";
            // 
            // Unitbox1_2
            // 
            this.Unitbox1_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox1_2.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox1_2, "Unitbox1_2");
            this.Unitbox1_2.Name = "Unitbox1_2";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // Gasbox6_2
            // 
            this.Gasbox6_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox6_2.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox6_2, "Gasbox6_2");
            this.Gasbox6_2.Name = "Gasbox6_2";
            // 
            // Gasbox5_2
            // 
            this.Gasbox5_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox5_2.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox5_2, "Gasbox5_2");
            this.Gasbox5_2.Name = "Gasbox5_2";
            // 
            // Gasbox4_2
            // 
            this.Gasbox4_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox4_2.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox4_2, "Gasbox4_2");
            this.Gasbox4_2.Name = "Gasbox4_2";
            // 
            // Gasbox3_2
            // 
            this.Gasbox3_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox3_2.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox3_2, "Gasbox3_2");
            this.Gasbox3_2.Name = "Gasbox3_2";
            // 
            // Gasbox2_2
            // 
            this.Gasbox2_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox2_2.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox2_2, "Gasbox2_2");
            this.Gasbox2_2.Name = "Gasbox2_2";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // GasHoseLength2
            // 
            resources.ApplyResources(this.GasHoseLength2, "GasHoseLength2");
            this.GasHoseLength2.Name = "GasHoseLength2";
            this.GasHoseLength2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // GasBottleBox2
            // 
            resources.ApplyResources(this.GasBottleBox2, "GasBottleBox2");
            this.GasBottleBox2.Name = "GasBottleBox2";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // Gasbox1_2
            // 
            this.Gasbox1_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox1_2.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox1_2, "Gasbox1_2");
            this.Gasbox1_2.Name = "Gasbox1_2";
            // 
            // tabPageGasSettings3
            // 
            this.tabPageGasSettings3.Controls.Add(this.CALallow6_3);
            this.tabPageGasSettings3.Controls.Add(this.BTallow6_3);
            this.tabPageGasSettings3.Controls.Add(this.CALallow5_3);
            this.tabPageGasSettings3.Controls.Add(this.BTallow5_3);
            this.tabPageGasSettings3.Controls.Add(this.CALallow4_3);
            this.tabPageGasSettings3.Controls.Add(this.BTallow4_3);
            this.tabPageGasSettings3.Controls.Add(this.CALallow3_3);
            this.tabPageGasSettings3.Controls.Add(this.BTallow3_3);
            this.tabPageGasSettings3.Controls.Add(this.CALallow2_3);
            this.tabPageGasSettings3.Controls.Add(this.BTallow2_3);
            this.tabPageGasSettings3.Controls.Add(this.CALallow1_3);
            this.tabPageGasSettings3.Controls.Add(this.BTallow1_3);
            this.tabPageGasSettings3.Controls.Add(this.GasBtlPreSwitch3);
            this.tabPageGasSettings3.Controls.Add(this.buttonGasSet3);
            this.tabPageGasSettings3.Controls.Add(this.buttonClearGas3);
            this.tabPageGasSettings3.Controls.Add(this.GasValueBox6_3);
            this.tabPageGasSettings3.Controls.Add(this.GasValueBox5_3);
            this.tabPageGasSettings3.Controls.Add(this.GasValueBox4_3);
            this.tabPageGasSettings3.Controls.Add(this.GasValueBox3_3);
            this.tabPageGasSettings3.Controls.Add(this.GasValueBox2_3);
            this.tabPageGasSettings3.Controls.Add(this.GasValueBox1_3);
            this.tabPageGasSettings3.Controls.Add(this.label34);
            this.tabPageGasSettings3.Controls.Add(this.label35);
            this.tabPageGasSettings3.Controls.Add(this.label36);
            this.tabPageGasSettings3.Controls.Add(this.label37);
            this.tabPageGasSettings3.Controls.Add(this.label38);
            this.tabPageGasSettings3.Controls.Add(this.label39);
            this.tabPageGasSettings3.Controls.Add(this.Unitbox6_3);
            this.tabPageGasSettings3.Controls.Add(this.Unitbox5_3);
            this.tabPageGasSettings3.Controls.Add(this.Unitbox4_3);
            this.tabPageGasSettings3.Controls.Add(this.Unitbox3_3);
            this.tabPageGasSettings3.Controls.Add(this.Unitbox2_3);
            this.tabPageGasSettings3.Controls.Add(this.Unitbox1_3);
            this.tabPageGasSettings3.Controls.Add(this.label40);
            this.tabPageGasSettings3.Controls.Add(this.label41);
            this.tabPageGasSettings3.Controls.Add(this.label42);
            this.tabPageGasSettings3.Controls.Add(this.label43);
            this.tabPageGasSettings3.Controls.Add(this.label44);
            this.tabPageGasSettings3.Controls.Add(this.label45);
            this.tabPageGasSettings3.Controls.Add(this.Gasbox6_3);
            this.tabPageGasSettings3.Controls.Add(this.Gasbox5_3);
            this.tabPageGasSettings3.Controls.Add(this.Gasbox4_3);
            this.tabPageGasSettings3.Controls.Add(this.Gasbox3_3);
            this.tabPageGasSettings3.Controls.Add(this.Gasbox2_3);
            this.tabPageGasSettings3.Controls.Add(this.label46);
            this.tabPageGasSettings3.Controls.Add(this.label47);
            this.tabPageGasSettings3.Controls.Add(this.label48);
            this.tabPageGasSettings3.Controls.Add(this.label49);
            this.tabPageGasSettings3.Controls.Add(this.label50);
            this.tabPageGasSettings3.Controls.Add(this.GasHoseLength3);
            this.tabPageGasSettings3.Controls.Add(this.label51);
            this.tabPageGasSettings3.Controls.Add(this.GasBottleBox3);
            this.tabPageGasSettings3.Controls.Add(this.label52);
            this.tabPageGasSettings3.Controls.Add(this.label53);
            this.tabPageGasSettings3.Controls.Add(this.Gasbox1_3);
            resources.ApplyResources(this.tabPageGasSettings3, "tabPageGasSettings3");
            this.tabPageGasSettings3.Name = "tabPageGasSettings3";
            this.tabPageGasSettings3.UseVisualStyleBackColor = true;
            // 
            // CALallow6_3
            // 
            resources.ApplyResources(this.CALallow6_3, "CALallow6_3");
            this.CALallow6_3.Name = "CALallow6_3";
            this.CALallow6_3.UseVisualStyleBackColor = true;
            // 
            // BTallow6_3
            // 
            resources.ApplyResources(this.BTallow6_3, "BTallow6_3");
            this.BTallow6_3.Name = "BTallow6_3";
            this.BTallow6_3.UseVisualStyleBackColor = true;
            // 
            // CALallow5_3
            // 
            resources.ApplyResources(this.CALallow5_3, "CALallow5_3");
            this.CALallow5_3.Name = "CALallow5_3";
            this.CALallow5_3.UseVisualStyleBackColor = true;
            // 
            // BTallow5_3
            // 
            resources.ApplyResources(this.BTallow5_3, "BTallow5_3");
            this.BTallow5_3.Name = "BTallow5_3";
            this.BTallow5_3.UseVisualStyleBackColor = true;
            // 
            // CALallow4_3
            // 
            resources.ApplyResources(this.CALallow4_3, "CALallow4_3");
            this.CALallow4_3.Name = "CALallow4_3";
            this.CALallow4_3.UseVisualStyleBackColor = true;
            // 
            // BTallow4_3
            // 
            resources.ApplyResources(this.BTallow4_3, "BTallow4_3");
            this.BTallow4_3.Name = "BTallow4_3";
            this.BTallow4_3.UseVisualStyleBackColor = true;
            // 
            // CALallow3_3
            // 
            resources.ApplyResources(this.CALallow3_3, "CALallow3_3");
            this.CALallow3_3.Name = "CALallow3_3";
            this.CALallow3_3.UseVisualStyleBackColor = true;
            // 
            // BTallow3_3
            // 
            resources.ApplyResources(this.BTallow3_3, "BTallow3_3");
            this.BTallow3_3.Name = "BTallow3_3";
            this.BTallow3_3.UseVisualStyleBackColor = true;
            // 
            // CALallow2_3
            // 
            resources.ApplyResources(this.CALallow2_3, "CALallow2_3");
            this.CALallow2_3.Name = "CALallow2_3";
            this.CALallow2_3.UseVisualStyleBackColor = true;
            // 
            // BTallow2_3
            // 
            resources.ApplyResources(this.BTallow2_3, "BTallow2_3");
            this.BTallow2_3.Name = "BTallow2_3";
            this.BTallow2_3.UseVisualStyleBackColor = true;
            // 
            // CALallow1_3
            // 
            resources.ApplyResources(this.CALallow1_3, "CALallow1_3");
            this.CALallow1_3.Name = "CALallow1_3";
            this.CALallow1_3.UseVisualStyleBackColor = true;
            // 
            // BTallow1_3
            // 
            resources.ApplyResources(this.BTallow1_3, "BTallow1_3");
            this.BTallow1_3.Name = "BTallow1_3";
            this.BTallow1_3.UseVisualStyleBackColor = true;
            // 
            // GasBtlPreSwitch3
            // 
            resources.ApplyResources(this.GasBtlPreSwitch3, "GasBtlPreSwitch3");
            this.GasBtlPreSwitch3.Name = "GasBtlPreSwitch3";
            this.GasBtlPreSwitch3.UseVisualStyleBackColor = true;
            // 
            // buttonGasSet3
            // 
            resources.ApplyResources(this.buttonGasSet3, "buttonGasSet3");
            this.buttonGasSet3.Name = "buttonGasSet3";
            this.buttonGasSet3.UseVisualStyleBackColor = true;
            this.buttonGasSet3.Click += new System.EventHandler(this.buttonGasSet_Click);
            // 
            // buttonClearGas3
            // 
            resources.ApplyResources(this.buttonClearGas3, "buttonClearGas3");
            this.buttonClearGas3.Name = "buttonClearGas3";
            this.buttonClearGas3.UseVisualStyleBackColor = true;
            this.buttonClearGas3.Click += new System.EventHandler(this.buttonClearGas_Click);
            // 
            // GasValueBox6_3
            // 
            resources.ApplyResources(this.GasValueBox6_3, "GasValueBox6_3");
            this.GasValueBox6_3.Name = "GasValueBox6_3";
            // 
            // GasValueBox5_3
            // 
            resources.ApplyResources(this.GasValueBox5_3, "GasValueBox5_3");
            this.GasValueBox5_3.Name = "GasValueBox5_3";
            // 
            // GasValueBox4_3
            // 
            resources.ApplyResources(this.GasValueBox4_3, "GasValueBox4_3");
            this.GasValueBox4_3.Name = "GasValueBox4_3";
            // 
            // GasValueBox3_3
            // 
            resources.ApplyResources(this.GasValueBox3_3, "GasValueBox3_3");
            this.GasValueBox3_3.Name = "GasValueBox3_3";
            // 
            // GasValueBox2_3
            // 
            resources.ApplyResources(this.GasValueBox2_3, "GasValueBox2_3");
            this.GasValueBox2_3.Name = "GasValueBox2_3";
            // 
            // GasValueBox1_3
            // 
            resources.ApplyResources(this.GasValueBox1_3, "GasValueBox1_3");
            this.GasValueBox1_3.Name = "GasValueBox1_3";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // Unitbox6_3
            // 
            this.Unitbox6_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox6_3.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox6_3, "Unitbox6_3");
            this.Unitbox6_3.Name = "Unitbox6_3";
            // 
            // Unitbox5_3
            // 
            this.Unitbox5_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox5_3.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox5_3, "Unitbox5_3");
            this.Unitbox5_3.Name = "Unitbox5_3";
            // 
            // Unitbox4_3
            // 
            this.Unitbox4_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox4_3.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox4_3, "Unitbox4_3");
            this.Unitbox4_3.Name = "Unitbox4_3";
            // 
            // Unitbox3_3
            // 
            this.Unitbox3_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox3_3.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox3_3, "Unitbox3_3");
            this.Unitbox3_3.Name = "Unitbox3_3";
            // 
            // Unitbox2_3
            // 
            this.Unitbox2_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox2_3.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox2_3, "Unitbox2_3");
            this.Unitbox2_3.Name = "Unitbox2_3";
            // 
            // Unitbox1_3
            // 
            this.Unitbox1_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox1_3.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox1_3, "Unitbox1_3");
            this.Unitbox1_3.Name = "Unitbox1_3";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // Gasbox6_3
            // 
            this.Gasbox6_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox6_3.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox6_3, "Gasbox6_3");
            this.Gasbox6_3.Name = "Gasbox6_3";
            // 
            // Gasbox5_3
            // 
            this.Gasbox5_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox5_3.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox5_3, "Gasbox5_3");
            this.Gasbox5_3.Name = "Gasbox5_3";
            // 
            // Gasbox4_3
            // 
            this.Gasbox4_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox4_3.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox4_3, "Gasbox4_3");
            this.Gasbox4_3.Name = "Gasbox4_3";
            // 
            // Gasbox3_3
            // 
            this.Gasbox3_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox3_3.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox3_3, "Gasbox3_3");
            this.Gasbox3_3.Name = "Gasbox3_3";
            // 
            // Gasbox2_3
            // 
            this.Gasbox2_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox2_3.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox2_3, "Gasbox2_3");
            this.Gasbox2_3.Name = "Gasbox2_3";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // GasHoseLength3
            // 
            resources.ApplyResources(this.GasHoseLength3, "GasHoseLength3");
            this.GasHoseLength3.Name = "GasHoseLength3";
            this.GasHoseLength3.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // GasBottleBox3
            // 
            resources.ApplyResources(this.GasBottleBox3, "GasBottleBox3");
            this.GasBottleBox3.Name = "GasBottleBox3";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // Gasbox1_3
            // 
            this.Gasbox1_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox1_3.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox1_3, "Gasbox1_3");
            this.Gasbox1_3.Name = "Gasbox1_3";
            // 
            // tabPageGasSettings4
            // 
            this.tabPageGasSettings4.Controls.Add(this.CALallow6_4);
            this.tabPageGasSettings4.Controls.Add(this.BTallow6_4);
            this.tabPageGasSettings4.Controls.Add(this.CALallow5_4);
            this.tabPageGasSettings4.Controls.Add(this.BTallow5_4);
            this.tabPageGasSettings4.Controls.Add(this.CALallow4_4);
            this.tabPageGasSettings4.Controls.Add(this.BTallow4_4);
            this.tabPageGasSettings4.Controls.Add(this.CALallow3_4);
            this.tabPageGasSettings4.Controls.Add(this.BTallow3_4);
            this.tabPageGasSettings4.Controls.Add(this.CALallow2_4);
            this.tabPageGasSettings4.Controls.Add(this.BTallow2_4);
            this.tabPageGasSettings4.Controls.Add(this.CALallow1_4);
            this.tabPageGasSettings4.Controls.Add(this.BTallow1_4);
            this.tabPageGasSettings4.Controls.Add(this.GasBtlPreSwitch4);
            this.tabPageGasSettings4.Controls.Add(this.buttonGasSet4);
            this.tabPageGasSettings4.Controls.Add(this.buttonClearGas4);
            this.tabPageGasSettings4.Controls.Add(this.GasValueBox6_4);
            this.tabPageGasSettings4.Controls.Add(this.GasValueBox5_4);
            this.tabPageGasSettings4.Controls.Add(this.GasValueBox4_4);
            this.tabPageGasSettings4.Controls.Add(this.GasValueBox3_4);
            this.tabPageGasSettings4.Controls.Add(this.GasValueBox2_4);
            this.tabPageGasSettings4.Controls.Add(this.GasValueBox1_4);
            this.tabPageGasSettings4.Controls.Add(this.label54);
            this.tabPageGasSettings4.Controls.Add(this.label55);
            this.tabPageGasSettings4.Controls.Add(this.label56);
            this.tabPageGasSettings4.Controls.Add(this.label57);
            this.tabPageGasSettings4.Controls.Add(this.label58);
            this.tabPageGasSettings4.Controls.Add(this.label59);
            this.tabPageGasSettings4.Controls.Add(this.Unitbox6_4);
            this.tabPageGasSettings4.Controls.Add(this.Unitbox5_4);
            this.tabPageGasSettings4.Controls.Add(this.Unitbox4_4);
            this.tabPageGasSettings4.Controls.Add(this.Unitbox3_4);
            this.tabPageGasSettings4.Controls.Add(this.Unitbox2_4);
            this.tabPageGasSettings4.Controls.Add(this.Unitbox1_4);
            this.tabPageGasSettings4.Controls.Add(this.label60);
            this.tabPageGasSettings4.Controls.Add(this.label61);
            this.tabPageGasSettings4.Controls.Add(this.label62);
            this.tabPageGasSettings4.Controls.Add(this.label63);
            this.tabPageGasSettings4.Controls.Add(this.label64);
            this.tabPageGasSettings4.Controls.Add(this.label65);
            this.tabPageGasSettings4.Controls.Add(this.Gasbox6_4);
            this.tabPageGasSettings4.Controls.Add(this.Gasbox5_4);
            this.tabPageGasSettings4.Controls.Add(this.Gasbox4_4);
            this.tabPageGasSettings4.Controls.Add(this.Gasbox3_4);
            this.tabPageGasSettings4.Controls.Add(this.Gasbox2_4);
            this.tabPageGasSettings4.Controls.Add(this.label66);
            this.tabPageGasSettings4.Controls.Add(this.label67);
            this.tabPageGasSettings4.Controls.Add(this.label68);
            this.tabPageGasSettings4.Controls.Add(this.label69);
            this.tabPageGasSettings4.Controls.Add(this.label70);
            this.tabPageGasSettings4.Controls.Add(this.GasHoseLength4);
            this.tabPageGasSettings4.Controls.Add(this.label71);
            this.tabPageGasSettings4.Controls.Add(this.GasBottleBox4);
            this.tabPageGasSettings4.Controls.Add(this.label72);
            this.tabPageGasSettings4.Controls.Add(this.label73);
            this.tabPageGasSettings4.Controls.Add(this.Gasbox1_4);
            resources.ApplyResources(this.tabPageGasSettings4, "tabPageGasSettings4");
            this.tabPageGasSettings4.Name = "tabPageGasSettings4";
            this.tabPageGasSettings4.UseVisualStyleBackColor = true;
            // 
            // CALallow6_4
            // 
            resources.ApplyResources(this.CALallow6_4, "CALallow6_4");
            this.CALallow6_4.Name = "CALallow6_4";
            this.CALallow6_4.UseVisualStyleBackColor = true;
            // 
            // BTallow6_4
            // 
            resources.ApplyResources(this.BTallow6_4, "BTallow6_4");
            this.BTallow6_4.Name = "BTallow6_4";
            this.BTallow6_4.UseVisualStyleBackColor = true;
            // 
            // CALallow5_4
            // 
            resources.ApplyResources(this.CALallow5_4, "CALallow5_4");
            this.CALallow5_4.Name = "CALallow5_4";
            this.CALallow5_4.UseVisualStyleBackColor = true;
            // 
            // BTallow5_4
            // 
            resources.ApplyResources(this.BTallow5_4, "BTallow5_4");
            this.BTallow5_4.Name = "BTallow5_4";
            this.BTallow5_4.UseVisualStyleBackColor = true;
            // 
            // CALallow4_4
            // 
            resources.ApplyResources(this.CALallow4_4, "CALallow4_4");
            this.CALallow4_4.Name = "CALallow4_4";
            this.CALallow4_4.UseVisualStyleBackColor = true;
            // 
            // BTallow4_4
            // 
            resources.ApplyResources(this.BTallow4_4, "BTallow4_4");
            this.BTallow4_4.Name = "BTallow4_4";
            this.BTallow4_4.UseVisualStyleBackColor = true;
            // 
            // CALallow3_4
            // 
            resources.ApplyResources(this.CALallow3_4, "CALallow3_4");
            this.CALallow3_4.Name = "CALallow3_4";
            this.CALallow3_4.UseVisualStyleBackColor = true;
            // 
            // BTallow3_4
            // 
            resources.ApplyResources(this.BTallow3_4, "BTallow3_4");
            this.BTallow3_4.Name = "BTallow3_4";
            this.BTallow3_4.UseVisualStyleBackColor = true;
            // 
            // CALallow2_4
            // 
            resources.ApplyResources(this.CALallow2_4, "CALallow2_4");
            this.CALallow2_4.Name = "CALallow2_4";
            this.CALallow2_4.UseVisualStyleBackColor = true;
            // 
            // BTallow2_4
            // 
            resources.ApplyResources(this.BTallow2_4, "BTallow2_4");
            this.BTallow2_4.Name = "BTallow2_4";
            this.BTallow2_4.UseVisualStyleBackColor = true;
            // 
            // CALallow1_4
            // 
            resources.ApplyResources(this.CALallow1_4, "CALallow1_4");
            this.CALallow1_4.Name = "CALallow1_4";
            this.CALallow1_4.UseVisualStyleBackColor = true;
            // 
            // BTallow1_4
            // 
            resources.ApplyResources(this.BTallow1_4, "BTallow1_4");
            this.BTallow1_4.Name = "BTallow1_4";
            this.BTallow1_4.UseVisualStyleBackColor = true;
            // 
            // GasBtlPreSwitch4
            // 
            resources.ApplyResources(this.GasBtlPreSwitch4, "GasBtlPreSwitch4");
            this.GasBtlPreSwitch4.Name = "GasBtlPreSwitch4";
            this.GasBtlPreSwitch4.UseVisualStyleBackColor = true;
            // 
            // buttonGasSet4
            // 
            resources.ApplyResources(this.buttonGasSet4, "buttonGasSet4");
            this.buttonGasSet4.Name = "buttonGasSet4";
            this.buttonGasSet4.UseVisualStyleBackColor = true;
            this.buttonGasSet4.Click += new System.EventHandler(this.buttonGasSet_Click);
            // 
            // buttonClearGas4
            // 
            resources.ApplyResources(this.buttonClearGas4, "buttonClearGas4");
            this.buttonClearGas4.Name = "buttonClearGas4";
            this.buttonClearGas4.UseVisualStyleBackColor = true;
            this.buttonClearGas4.Click += new System.EventHandler(this.buttonClearGas_Click);
            // 
            // GasValueBox6_4
            // 
            resources.ApplyResources(this.GasValueBox6_4, "GasValueBox6_4");
            this.GasValueBox6_4.Name = "GasValueBox6_4";
            // 
            // GasValueBox5_4
            // 
            resources.ApplyResources(this.GasValueBox5_4, "GasValueBox5_4");
            this.GasValueBox5_4.Name = "GasValueBox5_4";
            // 
            // GasValueBox4_4
            // 
            resources.ApplyResources(this.GasValueBox4_4, "GasValueBox4_4");
            this.GasValueBox4_4.Name = "GasValueBox4_4";
            // 
            // GasValueBox3_4
            // 
            resources.ApplyResources(this.GasValueBox3_4, "GasValueBox3_4");
            this.GasValueBox3_4.Name = "GasValueBox3_4";
            // 
            // GasValueBox2_4
            // 
            resources.ApplyResources(this.GasValueBox2_4, "GasValueBox2_4");
            this.GasValueBox2_4.Name = "GasValueBox2_4";
            // 
            // GasValueBox1_4
            // 
            resources.ApplyResources(this.GasValueBox1_4, "GasValueBox1_4");
            this.GasValueBox1_4.Name = "GasValueBox1_4";
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // Unitbox6_4
            // 
            this.Unitbox6_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox6_4.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox6_4, "Unitbox6_4");
            this.Unitbox6_4.Name = "Unitbox6_4";
            // 
            // Unitbox5_4
            // 
            this.Unitbox5_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox5_4.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox5_4, "Unitbox5_4");
            this.Unitbox5_4.Name = "Unitbox5_4";
            // 
            // Unitbox4_4
            // 
            this.Unitbox4_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox4_4.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox4_4, "Unitbox4_4");
            this.Unitbox4_4.Name = "Unitbox4_4";
            // 
            // Unitbox3_4
            // 
            this.Unitbox3_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox3_4.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox3_4, "Unitbox3_4");
            this.Unitbox3_4.Name = "Unitbox3_4";
            // 
            // Unitbox2_4
            // 
            this.Unitbox2_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox2_4.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox2_4, "Unitbox2_4");
            this.Unitbox2_4.Name = "Unitbox2_4";
            // 
            // Unitbox1_4
            // 
            this.Unitbox1_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unitbox1_4.FormattingEnabled = true;
            resources.ApplyResources(this.Unitbox1_4, "Unitbox1_4");
            this.Unitbox1_4.Name = "Unitbox1_4";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // Gasbox6_4
            // 
            this.Gasbox6_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox6_4.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox6_4, "Gasbox6_4");
            this.Gasbox6_4.Name = "Gasbox6_4";
            // 
            // Gasbox5_4
            // 
            this.Gasbox5_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox5_4.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox5_4, "Gasbox5_4");
            this.Gasbox5_4.Name = "Gasbox5_4";
            // 
            // Gasbox4_4
            // 
            this.Gasbox4_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox4_4.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox4_4, "Gasbox4_4");
            this.Gasbox4_4.Name = "Gasbox4_4";
            // 
            // Gasbox3_4
            // 
            this.Gasbox3_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox3_4.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox3_4, "Gasbox3_4");
            this.Gasbox3_4.Name = "Gasbox3_4";
            // 
            // Gasbox2_4
            // 
            this.Gasbox2_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox2_4.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox2_4, "Gasbox2_4");
            this.Gasbox2_4.Name = "Gasbox2_4";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // GasHoseLength4
            // 
            resources.ApplyResources(this.GasHoseLength4, "GasHoseLength4");
            this.GasHoseLength4.Name = "GasHoseLength4";
            this.GasHoseLength4.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // 
            // GasBottleBox4
            // 
            resources.ApplyResources(this.GasBottleBox4, "GasBottleBox4");
            this.GasBottleBox4.Name = "GasBottleBox4";
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // 
            // label73
            // 
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            // 
            // Gasbox1_4
            // 
            this.Gasbox1_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gasbox1_4.FormattingEnabled = true;
            resources.ApplyResources(this.Gasbox1_4, "Gasbox1_4");
            this.Gasbox1_4.Name = "Gasbox1_4";
            // 
            // tabPageAirFilter
            // 
            this.tabPageAirFilter.Controls.Add(this.AirfilterSetBtn);
            this.tabPageAirFilter.Controls.Add(this.AirHoseLenBox);
            this.tabPageAirFilter.Controls.Add(this.AirFlowActBox);
            this.tabPageAirFilter.Controls.Add(this.AirFlowWarnigBox);
            this.tabPageAirFilter.Controls.Add(this.MaxAirFlowBox);
            this.tabPageAirFilter.Controls.Add(this.label81);
            this.tabPageAirFilter.Controls.Add(this.label80);
            this.tabPageAirFilter.Controls.Add(this.label79);
            this.tabPageAirFilter.Controls.Add(this.label78);
            this.tabPageAirFilter.Controls.Add(this.AirfilterEnd);
            this.tabPageAirFilter.Controls.Add(this.AirfilterInUse);
            this.tabPageAirFilter.Controls.Add(this.AirfilterNew);
            this.tabPageAirFilter.Controls.Add(this.AirfilterNo);
            resources.ApplyResources(this.tabPageAirFilter, "tabPageAirFilter");
            this.tabPageAirFilter.Name = "tabPageAirFilter";
            this.tabPageAirFilter.UseVisualStyleBackColor = true;
            // 
            // AirfilterSetBtn
            // 
            resources.ApplyResources(this.AirfilterSetBtn, "AirfilterSetBtn");
            this.AirfilterSetBtn.Name = "AirfilterSetBtn";
            this.AirfilterSetBtn.UseVisualStyleBackColor = true;
            this.AirfilterSetBtn.Click += new System.EventHandler(this.AirfilterSetBtn_Click);
            // 
            // AirHoseLenBox
            // 
            resources.ApplyResources(this.AirHoseLenBox, "AirHoseLenBox");
            this.AirHoseLenBox.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.AirHoseLenBox.Name = "AirHoseLenBox";
            // 
            // AirFlowActBox
            // 
            resources.ApplyResources(this.AirFlowActBox, "AirFlowActBox");
            this.AirFlowActBox.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.AirFlowActBox.Name = "AirFlowActBox";
            // 
            // AirFlowWarnigBox
            // 
            resources.ApplyResources(this.AirFlowWarnigBox, "AirFlowWarnigBox");
            this.AirFlowWarnigBox.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.AirFlowWarnigBox.Name = "AirFlowWarnigBox";
            // 
            // MaxAirFlowBox
            // 
            resources.ApplyResources(this.MaxAirFlowBox, "MaxAirFlowBox");
            this.MaxAirFlowBox.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.MaxAirFlowBox.Name = "MaxAirFlowBox";
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            // 
            // AirfilterEnd
            // 
            resources.ApplyResources(this.AirfilterEnd, "AirfilterEnd");
            this.AirfilterEnd.Name = "AirfilterEnd";
            this.AirfilterEnd.TabStop = true;
            this.AirfilterEnd.UseVisualStyleBackColor = true;
            // 
            // AirfilterInUse
            // 
            resources.ApplyResources(this.AirfilterInUse, "AirfilterInUse");
            this.AirfilterInUse.Name = "AirfilterInUse";
            this.AirfilterInUse.TabStop = true;
            this.AirfilterInUse.UseVisualStyleBackColor = true;
            // 
            // AirfilterNew
            // 
            resources.ApplyResources(this.AirfilterNew, "AirfilterNew");
            this.AirfilterNew.Name = "AirfilterNew";
            this.AirfilterNew.TabStop = true;
            this.AirfilterNew.UseVisualStyleBackColor = true;
            this.AirfilterNew.Click += new System.EventHandler(this.AirfilterNew_Click);
            // 
            // AirfilterNo
            // 
            resources.ApplyResources(this.AirfilterNo, "AirfilterNo");
            this.AirfilterNo.Name = "AirfilterNo";
            this.AirfilterNo.TabStop = true;
            this.AirfilterNo.UseVisualStyleBackColor = true;
            this.AirfilterNo.Click += new System.EventHandler(this.AirfilterNo_Click);
            // 
            // tabPageTimeDate
            // 
            this.tabPageTimeDate.Controls.Add(this.ButtonTimeSet);
            this.tabPageTimeDate.Controls.Add(this.labelTS400Time);
            this.tabPageTimeDate.Controls.Add(this.labelPCTime);
            this.tabPageTimeDate.Controls.Add(this.TS400Time);
            this.tabPageTimeDate.Controls.Add(this.PCTime);
            resources.ApplyResources(this.tabPageTimeDate, "tabPageTimeDate");
            this.tabPageTimeDate.Name = "tabPageTimeDate";
            this.tabPageTimeDate.UseVisualStyleBackColor = true;
            // 
            // ButtonTimeSet
            // 
            resources.ApplyResources(this.ButtonTimeSet, "ButtonTimeSet");
            this.ButtonTimeSet.Name = "ButtonTimeSet";
            this.ButtonTimeSet.UseVisualStyleBackColor = true;
            this.ButtonTimeSet.Click += new System.EventHandler(this.ButtonTimeSet_Click);
            // 
            // labelTS400Time
            // 
            resources.ApplyResources(this.labelTS400Time, "labelTS400Time");
            this.labelTS400Time.Name = "labelTS400Time";
            // 
            // labelPCTime
            // 
            resources.ApplyResources(this.labelPCTime, "labelPCTime");
            this.labelPCTime.Name = "labelPCTime";
            // 
            // TS400Time
            // 
            resources.ApplyResources(this.TS400Time, "TS400Time");
            this.TS400Time.Name = "TS400Time";
            this.TS400Time.ReadOnly = true;
            this.TS400Time.TabStop = false;
            // 
            // PCTime
            // 
            resources.ApplyResources(this.PCTime, "PCTime");
            this.PCTime.Name = "PCTime";
            this.PCTime.ReadOnly = true;
            this.PCTime.TabStop = false;
            // 
            // tabPageTimimg
            // 
            this.tabPageTimimg.Controls.Add(this.RinsingCALBox);
            this.tabPageTimimg.Controls.Add(this.label77);
            this.tabPageTimimg.Controls.Add(this.PreparCALBox);
            this.tabPageTimimg.Controls.Add(this.label76);
            this.tabPageTimimg.Controls.Add(this.PreparZPBox);
            this.tabPageTimimg.Controls.Add(this.label75);
            this.tabPageTimimg.Controls.Add(this.RinsingBumpBox);
            this.tabPageTimimg.Controls.Add(this.label74);
            this.tabPageTimimg.Controls.Add(this.TimingSetButton);
            this.tabPageTimimg.Controls.Add(this.T90Check);
            this.tabPageTimimg.Controls.Add(this.T50Check);
            this.tabPageTimimg.Controls.Add(this.NoTimeCheck);
            this.tabPageTimimg.Controls.Add(this.labelBumptestTime);
            this.tabPageTimimg.Controls.Add(this.BumptestTimeBox);
            resources.ApplyResources(this.tabPageTimimg, "tabPageTimimg");
            this.tabPageTimimg.Name = "tabPageTimimg";
            this.tabPageTimimg.UseVisualStyleBackColor = true;
            // 
            // RinsingCALBox
            // 
            resources.ApplyResources(this.RinsingCALBox, "RinsingCALBox");
            this.RinsingCALBox.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.RinsingCALBox.Name = "RinsingCALBox";
            // 
            // label77
            // 
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            // 
            // PreparCALBox
            // 
            resources.ApplyResources(this.PreparCALBox, "PreparCALBox");
            this.PreparCALBox.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.PreparCALBox.Name = "PreparCALBox";
            // 
            // label76
            // 
            resources.ApplyResources(this.label76, "label76");
            this.label76.Name = "label76";
            // 
            // PreparZPBox
            // 
            resources.ApplyResources(this.PreparZPBox, "PreparZPBox");
            this.PreparZPBox.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.PreparZPBox.Name = "PreparZPBox";
            // 
            // label75
            // 
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            // 
            // RinsingBumpBox
            // 
            resources.ApplyResources(this.RinsingBumpBox, "RinsingBumpBox");
            this.RinsingBumpBox.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.RinsingBumpBox.Name = "RinsingBumpBox";
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            // 
            // TimingSetButton
            // 
            resources.ApplyResources(this.TimingSetButton, "TimingSetButton");
            this.TimingSetButton.Name = "TimingSetButton";
            this.TimingSetButton.TabStop = false;
            this.TimingSetButton.UseVisualStyleBackColor = true;
            this.TimingSetButton.Click += new System.EventHandler(this.TimingSetButton_Click);
            // 
            // T90Check
            // 
            resources.ApplyResources(this.T90Check, "T90Check");
            this.T90Check.Name = "T90Check";
            this.T90Check.TabStop = true;
            this.T90Check.UseVisualStyleBackColor = true;
            // 
            // T50Check
            // 
            resources.ApplyResources(this.T50Check, "T50Check");
            this.T50Check.Name = "T50Check";
            this.T50Check.TabStop = true;
            this.T50Check.UseVisualStyleBackColor = true;
            // 
            // NoTimeCheck
            // 
            resources.ApplyResources(this.NoTimeCheck, "NoTimeCheck");
            this.NoTimeCheck.Name = "NoTimeCheck";
            this.NoTimeCheck.TabStop = true;
            this.NoTimeCheck.UseVisualStyleBackColor = true;
            // 
            // labelBumptestTime
            // 
            resources.ApplyResources(this.labelBumptestTime, "labelBumptestTime");
            this.labelBumptestTime.Name = "labelBumptestTime";
            // 
            // BumptestTimeBox
            // 
            resources.ApplyResources(this.BumptestTimeBox, "BumptestTimeBox");
            this.BumptestTimeBox.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.BumptestTimeBox.Name = "BumptestTimeBox";
            // 
            // tabPageOptions
            // 
            this.tabPageOptions.Controls.Add(this.DeviceOffBox);
            this.tabPageOptions.Controls.Add(this.OptionSetBox);
            this.tabPageOptions.Controls.Add(this.NoSDBox);
            this.tabPageOptions.Controls.Add(this.TimeToDeviceBox);
            this.tabPageOptions.Controls.Add(this.DisCalBumpBox);
            this.tabPageOptions.Controls.Add(this.SetCalBumpBox);
            this.tabPageOptions.Controls.Add(this.label3);
            this.tabPageOptions.Controls.Add(this.label1);
            this.tabPageOptions.Controls.Add(this.CALAlmDayBox);
            this.tabPageOptions.Controls.Add(this.BUMPAlmDayBox);
            resources.ApplyResources(this.tabPageOptions, "tabPageOptions");
            this.tabPageOptions.Name = "tabPageOptions";
            this.tabPageOptions.UseVisualStyleBackColor = true;
            // 
            // DeviceOffBox
            // 
            resources.ApplyResources(this.DeviceOffBox, "DeviceOffBox");
            this.DeviceOffBox.Name = "DeviceOffBox";
            this.DeviceOffBox.UseVisualStyleBackColor = true;
            // 
            // OptionSetBox
            // 
            resources.ApplyResources(this.OptionSetBox, "OptionSetBox");
            this.OptionSetBox.Name = "OptionSetBox";
            this.OptionSetBox.UseVisualStyleBackColor = true;
            this.OptionSetBox.Click += new System.EventHandler(this.OptionSetBox_Click);
            // 
            // NoSDBox
            // 
            resources.ApplyResources(this.NoSDBox, "NoSDBox");
            this.NoSDBox.Name = "NoSDBox";
            this.NoSDBox.UseVisualStyleBackColor = true;
            // 
            // TimeToDeviceBox
            // 
            resources.ApplyResources(this.TimeToDeviceBox, "TimeToDeviceBox");
            this.TimeToDeviceBox.Name = "TimeToDeviceBox";
            this.TimeToDeviceBox.UseVisualStyleBackColor = true;
            // 
            // DisCalBumpBox
            // 
            resources.ApplyResources(this.DisCalBumpBox, "DisCalBumpBox");
            this.DisCalBumpBox.Name = "DisCalBumpBox";
            this.DisCalBumpBox.UseVisualStyleBackColor = true;
            this.DisCalBumpBox.CheckedChanged += new System.EventHandler(this.DisCalBumpBox_CheckedChanged);
            // 
            // SetCalBumpBox
            // 
            resources.ApplyResources(this.SetCalBumpBox, "SetCalBumpBox");
            this.SetCalBumpBox.Name = "SetCalBumpBox";
            this.SetCalBumpBox.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // CALAlmDayBox
            // 
            resources.ApplyResources(this.CALAlmDayBox, "CALAlmDayBox");
            this.CALAlmDayBox.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.CALAlmDayBox.Name = "CALAlmDayBox";
            // 
            // BUMPAlmDayBox
            // 
            resources.ApplyResources(this.BUMPAlmDayBox, "BUMPAlmDayBox");
            this.BUMPAlmDayBox.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.BUMPAlmDayBox.Name = "BUMPAlmDayBox";
            // 
            // tabPageFlow
            // 
            this.tabPageFlow.Controls.Add(this.label10);
            this.tabPageFlow.Controls.Add(this.ErrorCntBox);
            this.tabPageFlow.Controls.Add(this.label9);
            this.tabPageFlow.Controls.Add(this.DeltaPWMBox);
            this.tabPageFlow.Controls.Add(this.label8);
            this.tabPageFlow.Controls.Add(this.FlowTimerBox);
            this.tabPageFlow.Controls.Add(this.FlowSetButton);
            this.tabPageFlow.Controls.Add(this.StartPWMBox);
            this.tabPageFlow.Controls.Add(this.label6);
            this.tabPageFlow.Controls.Add(this.TargetValueBox);
            this.tabPageFlow.Controls.Add(this.label5);
            this.tabPageFlow.Controls.Add(this.MaxPWMBox);
            this.tabPageFlow.Controls.Add(this.label4);
            resources.ApplyResources(this.tabPageFlow, "tabPageFlow");
            this.tabPageFlow.Name = "tabPageFlow";
            this.tabPageFlow.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // ErrorCntBox
            // 
            resources.ApplyResources(this.ErrorCntBox, "ErrorCntBox");
            this.ErrorCntBox.Name = "ErrorCntBox";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // DeltaPWMBox
            // 
            resources.ApplyResources(this.DeltaPWMBox, "DeltaPWMBox");
            this.DeltaPWMBox.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DeltaPWMBox.Name = "DeltaPWMBox";
            this.DeltaPWMBox.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // FlowTimerBox
            // 
            resources.ApplyResources(this.FlowTimerBox, "FlowTimerBox");
            this.FlowTimerBox.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.FlowTimerBox.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.FlowTimerBox.Name = "FlowTimerBox";
            this.FlowTimerBox.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // FlowSetButton
            // 
            resources.ApplyResources(this.FlowSetButton, "FlowSetButton");
            this.FlowSetButton.Name = "FlowSetButton";
            this.FlowSetButton.UseVisualStyleBackColor = true;
            this.FlowSetButton.Click += new System.EventHandler(this.FlowSetButton_Click);
            // 
            // StartPWMBox
            // 
            resources.ApplyResources(this.StartPWMBox, "StartPWMBox");
            this.StartPWMBox.Maximum = new decimal(new int[] {
            680,
            0,
            0,
            0});
            this.StartPWMBox.Minimum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.StartPWMBox.Name = "StartPWMBox";
            this.StartPWMBox.Value = new decimal(new int[] {
            85,
            0,
            0,
            0});
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // TargetValueBox
            // 
            resources.ApplyResources(this.TargetValueBox, "TargetValueBox");
            this.TargetValueBox.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.TargetValueBox.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TargetValueBox.Name = "TargetValueBox";
            this.TargetValueBox.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // MaxPWMBox
            // 
            resources.ApplyResources(this.MaxPWMBox, "MaxPWMBox");
            this.MaxPWMBox.Maximum = new decimal(new int[] {
            680,
            0,
            0,
            0});
            this.MaxPWMBox.Minimum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.MaxPWMBox.Name = "MaxPWMBox";
            this.MaxPWMBox.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tabPageDebug
            // 
            this.tabPageDebug.Controls.Add(this.toolStrip1);
            this.tabPageDebug.Controls.Add(this.StartDebugBtn);
            this.tabPageDebug.Controls.Add(this.fResetLastState);
            this.tabPageDebug.Controls.Add(this.fGSLastStateTxT);
            this.tabPageDebug.Controls.Add(this.FGSLastStateIMG);
            this.tabPageDebug.Controls.Add(this.FlowInfoGroup);
            this.tabPageDebug.Controls.Add(this.groupBox1);
            this.tabPageDebug.Controls.Add(this.IngroupBox);
            this.tabPageDebug.Controls.Add(this.OutgroupBox);
            resources.ApplyResources(this.tabPageDebug, "tabPageDebug");
            this.tabPageDebug.Name = "tabPageDebug";
            this.tabPageDebug.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DBValveOffBtn,
            this.DBValveOnBtn,
            this.DBLoaderOnBtn,
            this.DBLoaderOffBtn,
            this.DBLEDGreenONBtn,
            this.DBLEDGreenOffBtn,
            this.DBLEDRedONBtn,
            this.DBLEDRedOFFBtn,
            this.DBFlowAdjustBtn,
            this.DBHornTestBtn,
            this.DBGSValveOffBtn,
            this.DBGSValve1ONBtn,
            this.DBGSValve2ONBtn,
            this.DBGSValve3ONBtn,
            this.DBGSValve4ONBtn});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStrip1.Name = "toolStrip1";
            // 
            // DBValveOffBtn
            // 
            this.DBValveOffBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.DBValveOffBtn, "DBValveOffBtn");
            this.DBValveOffBtn.Name = "DBValveOffBtn";
            this.DBValveOffBtn.Click += new System.EventHandler(this.DBValveOffBtn_Click);
            // 
            // DBValveOnBtn
            // 
            this.DBValveOnBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.DBValveOnBtn, "DBValveOnBtn");
            this.DBValveOnBtn.Name = "DBValveOnBtn";
            this.DBValveOnBtn.Click += new System.EventHandler(this.DBValveOnBtn_Click);
            // 
            // DBLoaderOnBtn
            // 
            this.DBLoaderOnBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.DBLoaderOnBtn, "DBLoaderOnBtn");
            this.DBLoaderOnBtn.Name = "DBLoaderOnBtn";
            this.DBLoaderOnBtn.Click += new System.EventHandler(this.DBLoaderOnBtn_Click);
            // 
            // DBLoaderOffBtn
            // 
            this.DBLoaderOffBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.DBLoaderOffBtn, "DBLoaderOffBtn");
            this.DBLoaderOffBtn.Name = "DBLoaderOffBtn";
            this.DBLoaderOffBtn.Click += new System.EventHandler(this.DBLoaderOffBtn_Click);
            // 
            // DBLEDGreenONBtn
            // 
            this.DBLEDGreenONBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.DBLEDGreenONBtn, "DBLEDGreenONBtn");
            this.DBLEDGreenONBtn.Name = "DBLEDGreenONBtn";
            this.DBLEDGreenONBtn.Click += new System.EventHandler(this.DBLEDGreenONBtn_Click);
            // 
            // DBLEDGreenOffBtn
            // 
            this.DBLEDGreenOffBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.DBLEDGreenOffBtn, "DBLEDGreenOffBtn");
            this.DBLEDGreenOffBtn.Name = "DBLEDGreenOffBtn";
            this.DBLEDGreenOffBtn.Click += new System.EventHandler(this.DBLEDGreenOffBtn_Click);
            // 
            // DBLEDRedONBtn
            // 
            this.DBLEDRedONBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.DBLEDRedONBtn, "DBLEDRedONBtn");
            this.DBLEDRedONBtn.Name = "DBLEDRedONBtn";
            this.DBLEDRedONBtn.Click += new System.EventHandler(this.DBLEDRedONBtn_Click);
            // 
            // DBLEDRedOFFBtn
            // 
            this.DBLEDRedOFFBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.DBLEDRedOFFBtn, "DBLEDRedOFFBtn");
            this.DBLEDRedOFFBtn.Name = "DBLEDRedOFFBtn";
            this.DBLEDRedOFFBtn.Click += new System.EventHandler(this.DBLEDRedOFFBtn_Click);
            // 
            // DBFlowAdjustBtn
            // 
            this.DBFlowAdjustBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.DBFlowAdjustBtn, "DBFlowAdjustBtn");
            this.DBFlowAdjustBtn.Name = "DBFlowAdjustBtn";
            this.DBFlowAdjustBtn.Click += new System.EventHandler(this.DBFlowAdjustBtn_Click);
            // 
            // DBHornTestBtn
            // 
            this.DBHornTestBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.DBHornTestBtn, "DBHornTestBtn");
            this.DBHornTestBtn.Name = "DBHornTestBtn";
            this.DBHornTestBtn.Click += new System.EventHandler(this.DBHornTestBtn_Click);
            // 
            // DBGSValveOffBtn
            // 
            this.DBGSValveOffBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.DBGSValveOffBtn, "DBGSValveOffBtn");
            this.DBGSValveOffBtn.Name = "DBGSValveOffBtn";
            this.DBGSValveOffBtn.Click += new System.EventHandler(this.DBGSValveOffBtn_Click);
            // 
            // DBGSValve1ONBtn
            // 
            this.DBGSValve1ONBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.DBGSValve1ONBtn, "DBGSValve1ONBtn");
            this.DBGSValve1ONBtn.Name = "DBGSValve1ONBtn";
            this.DBGSValve1ONBtn.Click += new System.EventHandler(this.DBGSValve1ONBtn_Click);
            // 
            // DBGSValve2ONBtn
            // 
            this.DBGSValve2ONBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.DBGSValve2ONBtn, "DBGSValve2ONBtn");
            this.DBGSValve2ONBtn.Name = "DBGSValve2ONBtn";
            this.DBGSValve2ONBtn.Click += new System.EventHandler(this.DBGSValve2ONBtn_Click);
            // 
            // DBGSValve3ONBtn
            // 
            this.DBGSValve3ONBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.DBGSValve3ONBtn, "DBGSValve3ONBtn");
            this.DBGSValve3ONBtn.Name = "DBGSValve3ONBtn";
            this.DBGSValve3ONBtn.Click += new System.EventHandler(this.DBGSValve3ONBtn_Click);
            // 
            // DBGSValve4ONBtn
            // 
            this.DBGSValve4ONBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.DBGSValve4ONBtn, "DBGSValve4ONBtn");
            this.DBGSValve4ONBtn.Name = "DBGSValve4ONBtn";
            this.DBGSValve4ONBtn.Click += new System.EventHandler(this.DBGSValve4ONBtn_Click);
            // 
            // StartDebugBtn
            // 
            resources.ApplyResources(this.StartDebugBtn, "StartDebugBtn");
            this.StartDebugBtn.Name = "StartDebugBtn";
            this.StartDebugBtn.UseVisualStyleBackColor = true;
            this.StartDebugBtn.Click += new System.EventHandler(this.StartDebugBtn_Click);
            // 
            // fResetLastState
            // 
            resources.ApplyResources(this.fResetLastState, "fResetLastState");
            this.fResetLastState.MinimumSize = new System.Drawing.Size(46, 18);
            this.fResetLastState.Name = "fResetLastState";
            // 
            // FGSLastStateIMG
            // 
            resources.ApplyResources(this.FGSLastStateIMG, "FGSLastStateIMG");
            this.FGSLastStateIMG.ImageList = this.imageList1;
            this.FGSLastStateIMG.MinimumSize = new System.Drawing.Size(20, 18);
            this.FGSLastStateIMG.Name = "FGSLastStateIMG";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Leer.png");
            this.imageList1.Images.SetKeyName(1, "green-checkmark.png");
            this.imageList1.Images.SetKeyName(2, "LED-Red.png");
            this.imageList1.Images.SetKeyName(3, "LED-Green.png");
            // 
            // FlowInfoGroup
            // 
            this.FlowInfoGroup.Controls.Add(this.PWM_DBBox);
            this.FlowInfoGroup.Controls.Add(this.label7);
            this.FlowInfoGroup.Controls.Add(this.FlowNpBox);
            this.FlowInfoGroup.Controls.Add(this.label13);
            this.FlowInfoGroup.Controls.Add(this.FlowIstBox);
            this.FlowInfoGroup.Controls.Add(this.label12);
            this.FlowInfoGroup.Controls.Add(this.FlowStateBox);
            this.FlowInfoGroup.Controls.Add(this.label11);
            resources.ApplyResources(this.FlowInfoGroup, "FlowInfoGroup");
            this.FlowInfoGroup.Name = "FlowInfoGroup";
            this.FlowInfoGroup.TabStop = false;
            // 
            // PWM_DBBox
            // 
            resources.ApplyResources(this.PWM_DBBox, "PWM_DBBox");
            this.PWM_DBBox.Name = "PWM_DBBox";
            this.PWM_DBBox.ReadOnly = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // FlowNpBox
            // 
            resources.ApplyResources(this.FlowNpBox, "FlowNpBox");
            this.FlowNpBox.Name = "FlowNpBox";
            this.FlowNpBox.ReadOnly = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // FlowIstBox
            // 
            resources.ApplyResources(this.FlowIstBox, "FlowIstBox");
            this.FlowIstBox.Name = "FlowIstBox";
            this.FlowIstBox.ReadOnly = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // FlowStateBox
            // 
            resources.ApplyResources(this.FlowStateBox, "FlowStateBox");
            this.FlowStateBox.Name = "FlowStateBox";
            this.FlowStateBox.ReadOnly = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SDFAT16_DBBox);
            this.groupBox1.Controls.Add(this.SDFAT32_DBBox);
            this.groupBox1.Controls.Add(this.SDCRC7_DBBox);
            this.groupBox1.Controls.Add(this.SD_WrtPrtDBBox);
            this.groupBox1.Controls.Add(this.SDReady_DBBox);
            this.groupBox1.Controls.Add(this.SDSize_DBBox);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // SDFAT16_DBBox
            // 
            resources.ApplyResources(this.SDFAT16_DBBox, "SDFAT16_DBBox");
            this.SDFAT16_DBBox.ImageList = this.imageList1;
            this.SDFAT16_DBBox.Name = "SDFAT16_DBBox";
            // 
            // SDFAT32_DBBox
            // 
            resources.ApplyResources(this.SDFAT32_DBBox, "SDFAT32_DBBox");
            this.SDFAT32_DBBox.ImageList = this.imageList1;
            this.SDFAT32_DBBox.Name = "SDFAT32_DBBox";
            // 
            // SDCRC7_DBBox
            // 
            resources.ApplyResources(this.SDCRC7_DBBox, "SDCRC7_DBBox");
            this.SDCRC7_DBBox.ImageList = this.imageList1;
            this.SDCRC7_DBBox.Name = "SDCRC7_DBBox";
            // 
            // SD_WrtPrtDBBox
            // 
            resources.ApplyResources(this.SD_WrtPrtDBBox, "SD_WrtPrtDBBox");
            this.SD_WrtPrtDBBox.ImageList = this.imageList1;
            this.SD_WrtPrtDBBox.Name = "SD_WrtPrtDBBox";
            // 
            // SDReady_DBBox
            // 
            resources.ApplyResources(this.SDReady_DBBox, "SDReady_DBBox");
            this.SDReady_DBBox.ImageList = this.imageList1;
            this.SDReady_DBBox.Name = "SDReady_DBBox";
            // 
            // SDSize_DBBox
            // 
            resources.ApplyResources(this.SDSize_DBBox, "SDSize_DBBox");
            this.SDSize_DBBox.Name = "SDSize_DBBox";
            // 
            // IngroupBox
            // 
            this.IngroupBox.Controls.Add(this.Opticsen_DBBox);
            this.IngroupBox.Controls.Add(this.Power_DBBox);
            this.IngroupBox.Controls.Add(this.Flow_DBBox);
            this.IngroupBox.Controls.Add(this.Acustic_DBBox);
            resources.ApplyResources(this.IngroupBox, "IngroupBox");
            this.IngroupBox.Name = "IngroupBox";
            this.IngroupBox.TabStop = false;
            // 
            // Opticsen_DBBox
            // 
            resources.ApplyResources(this.Opticsen_DBBox, "Opticsen_DBBox");
            this.Opticsen_DBBox.ImageList = this.imageList1;
            this.Opticsen_DBBox.Name = "Opticsen_DBBox";
            // 
            // Power_DBBox
            // 
            resources.ApplyResources(this.Power_DBBox, "Power_DBBox");
            this.Power_DBBox.Name = "Power_DBBox";
            // 
            // Flow_DBBox
            // 
            resources.ApplyResources(this.Flow_DBBox, "Flow_DBBox");
            this.Flow_DBBox.Name = "Flow_DBBox";
            // 
            // Acustic_DBBox
            // 
            resources.ApplyResources(this.Acustic_DBBox, "Acustic_DBBox");
            this.Acustic_DBBox.Name = "Acustic_DBBox";
            // 
            // OutgroupBox
            // 
            this.OutgroupBox.Controls.Add(this.Valve_DBBox);
            this.OutgroupBox.Controls.Add(this.Pump_DBBox);
            this.OutgroupBox.Controls.Add(this.Charger_DBBox);
            this.OutgroupBox.Controls.Add(this.LEDGreen_DBBox);
            this.OutgroupBox.Controls.Add(this.LEDRed_DBBOX);
            resources.ApplyResources(this.OutgroupBox, "OutgroupBox");
            this.OutgroupBox.Name = "OutgroupBox";
            this.OutgroupBox.TabStop = false;
            // 
            // Valve_DBBox
            // 
            resources.ApplyResources(this.Valve_DBBox, "Valve_DBBox");
            this.Valve_DBBox.ImageList = this.imageList1;
            this.Valve_DBBox.Name = "Valve_DBBox";
            // 
            // Pump_DBBox
            // 
            resources.ApplyResources(this.Pump_DBBox, "Pump_DBBox");
            this.Pump_DBBox.ImageList = this.imageList1;
            this.Pump_DBBox.Name = "Pump_DBBox";
            // 
            // Charger_DBBox
            // 
            resources.ApplyResources(this.Charger_DBBox, "Charger_DBBox");
            this.Charger_DBBox.ImageList = this.imageList1;
            this.Charger_DBBox.Name = "Charger_DBBox";
            // 
            // LEDGreen_DBBox
            // 
            resources.ApplyResources(this.LEDGreen_DBBox, "LEDGreen_DBBox");
            this.LEDGreen_DBBox.ImageList = this.imageList1;
            this.LEDGreen_DBBox.Name = "LEDGreen_DBBox";
            // 
            // LEDRed_DBBOX
            // 
            resources.ApplyResources(this.LEDRed_DBBOX, "LEDRed_DBBOX");
            this.LEDRed_DBBOX.ImageList = this.imageList1;
            this.LEDRed_DBBOX.Name = "LEDRed_DBBOX";
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConnectIDBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox1)).EndInit();
            this.TabControl1.ResumeLayout(false);
            this.tabPageGenerally.ResumeLayout(false);
            this.tabPageGenerally.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewIdBox)).EndInit();
            this.tabPageGasSettings.ResumeLayout(false);
            this.tabPageGasSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GasHoseLength)).EndInit();
            this.tabPageGasSettings2.ResumeLayout(false);
            this.tabPageGasSettings2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GasHoseLength2)).EndInit();
            this.tabPageGasSettings3.ResumeLayout(false);
            this.tabPageGasSettings3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GasHoseLength3)).EndInit();
            this.tabPageGasSettings4.ResumeLayout(false);
            this.tabPageGasSettings4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GasHoseLength4)).EndInit();
            this.tabPageAirFilter.ResumeLayout(false);
            this.tabPageAirFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AirHoseLenBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AirFlowActBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AirFlowWarnigBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxAirFlowBox)).EndInit();
            this.tabPageTimeDate.ResumeLayout(false);
            this.tabPageTimeDate.PerformLayout();
            this.tabPageTimimg.ResumeLayout(false);
            this.tabPageTimimg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RinsingCALBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreparCALBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreparZPBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RinsingBumpBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BumptestTimeBox)).EndInit();
            this.tabPageOptions.ResumeLayout(false);
            this.tabPageOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CALAlmDayBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BUMPAlmDayBox)).EndInit();
            this.tabPageFlow.ResumeLayout(false);
            this.tabPageFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorCntBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeltaPWMBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlowTimerBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartPWMBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TargetValueBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPWMBox)).EndInit();
            this.tabPageDebug.ResumeLayout(false);
            this.tabPageDebug.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.FlowInfoGroup.ResumeLayout(false);
            this.FlowInfoGroup.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.IngroupBox.ResumeLayout(false);
            this.IngroupBox.PerformLayout();
            this.OutgroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
