/*
 * Configures a device over a serial port. Connect opens the port through TS400Config, sets the
 * client ID, then reads the configuration and the service data, aborting whenever ErrorResponse is
 * set. EvtDataDa handles each reply: it sets or clears ErrorResponse and, by the reply's
 * sub-command, refreshes the matching part of the form from DS400's data. Disconnect resets the
 * connection state and the UI however closing the port ends. The debug buttons each send one fixed
 * sub-command through TS400DoCnfCommand.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace TS400
{
    /// <summary>
    /// Definition of the DS400Config Mainform
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set false once Connect succeeds and back to true in Disconnect.
        /// </summary>
        private bool NoTimerFunction = true;
        /// <summary>
        /// Static, so the connected state is shared by every MainForm instance; Connect reads it to
        /// decide between connecting and disconnecting.
        /// </summary>
        private static bool IsConnect;
        /// <summary>
        /// Written by EvtDataDa: true after a no-reply, port-error or device-error reply, false
        /// after any other reply; Connect and StartDebugBtn_Click read it right after sending a
        /// command.
        /// </summary>
        private bool ErrorResponse = false;
        private byte FunctionEnable = 0; 
        private bool ErrMsgDisable = false;
        private bool DSReConnect = false;
        /// <summary>
        /// True only while a debug session started without an error reply; drives the visibility of
        /// toolStrip1.
        /// </summary>
        private bool DebugMode = false;

        TS400Config DS400 = new TS400Config();
        GasList MyGasList = new GasList();
        /// <summary>
        /// Taken from the current culture's currency format, not its number format.
        /// </summary>
        string Decimalseparator = Application.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
        /// <summary>
        /// The five control lists are parallel: the constructor adds 24 controls to each, in the
        /// same order (suffix none, _2, _3, _4, six per group), so index (group-1)*6 + (slot-1)
        /// names one position in all lists, e.g. Gasbox3_2, Unitbox3_2 and CALallow3_2 all sit at
        /// index 8.
        /// </summary>
        List<ComboBox> GACombos = new List<ComboBox>(30);
        List<ComboBox> GECombos = new List<ComboBox>(30);
        List<TextBox> VLBoxen = new List<TextBox>(30);
        List<CheckBox> BTBoxen = new List<CheckBox>(30);
        List<CheckBox> CALBoxen = new List<CheckBox>(30); 

        public MainForm()
        {
            // Must run before the lists are filled, because the designer creates the controls
            // added below; adding them earlier would add nulls.
            InitializeComponent();
            GACombos.Add(Gasbox1);
            GACombos.Add(Gasbox2);
            GACombos.Add(Gasbox3);
            GACombos.Add(Gasbox4);
            GACombos.Add(Gasbox5);
            GACombos.Add(Gasbox6);
            GACombos.Add(Gasbox1_2);
            GACombos.Add(Gasbox2_2);
            GACombos.Add(Gasbox3_2);
            GACombos.Add(Gasbox4_2);
            GACombos.Add(Gasbox5_2);
            GACombos.Add(Gasbox6_2);
            GACombos.Add(Gasbox1_3);
            GACombos.Add(Gasbox2_3);
            GACombos.Add(Gasbox3_3);
            GACombos.Add(Gasbox4_3);
            GACombos.Add(Gasbox5_3);
            GACombos.Add(Gasbox6_3);
            GACombos.Add(Gasbox1_4);
            GACombos.Add(Gasbox2_4);
            GACombos.Add(Gasbox3_4);
            GACombos.Add(Gasbox4_4);
            GACombos.Add(Gasbox5_4);
            GACombos.Add(Gasbox6_4);

            GECombos.Add(Unitbox1);
            GECombos.Add(Unitbox2);
            GECombos.Add(Unitbox3);
            GECombos.Add(Unitbox4);
            GECombos.Add(Unitbox5);
            GECombos.Add(Unitbox6);
            GECombos.Add(Unitbox1_2);
            GECombos.Add(Unitbox2_2);
            GECombos.Add(Unitbox3_2);
            GECombos.Add(Unitbox4_2);
            GECombos.Add(Unitbox5_2);
            GECombos.Add(Unitbox6_2);
            GECombos.Add(Unitbox1_3);
            GECombos.Add(Unitbox2_3);
            GECombos.Add(Unitbox3_3);
            GECombos.Add(Unitbox4_3);
            GECombos.Add(Unitbox5_3);
            GECombos.Add(Unitbox6_3);
            GECombos.Add(Unitbox1_4);
            GECombos.Add(Unitbox2_4);
            GECombos.Add(Unitbox3_4);
            GECombos.Add(Unitbox4_4);
            GECombos.Add(Unitbox5_4);
            GECombos.Add(Unitbox6_4);

            VLBoxen.Add(GasValueBox1);
            VLBoxen.Add(GasValueBox2);
            VLBoxen.Add(GasValueBox3);
            VLBoxen.Add(GasValueBox4);
            VLBoxen.Add(GasValueBox5);
            VLBoxen.Add(GasValueBox6);
            VLBoxen.Add(GasValueBox1_2);
            VLBoxen.Add(GasValueBox2_2);
            VLBoxen.Add(GasValueBox3_2);
            VLBoxen.Add(GasValueBox4_2);
            VLBoxen.Add(GasValueBox5_2);
            VLBoxen.Add(GasValueBox6_2);
            VLBoxen.Add(GasValueBox1_3);
            VLBoxen.Add(GasValueBox2_3);
            VLBoxen.Add(GasValueBox3_3);
            VLBoxen.Add(GasValueBox4_3);
            VLBoxen.Add(GasValueBox5_3);
            VLBoxen.Add(GasValueBox6_3);
            VLBoxen.Add(GasValueBox1_4);
            VLBoxen.Add(GasValueBox2_4);
            VLBoxen.Add(GasValueBox3_4);
            VLBoxen.Add(GasValueBox4_4);
            VLBoxen.Add(GasValueBox5_4);
            VLBoxen.Add(GasValueBox6_4);

            BTBoxen.Add(BTallow1);
            BTBoxen.Add(BTallow2);
            BTBoxen.Add(BTallow3);
            BTBoxen.Add(BTallow4);
            BTBoxen.Add(BTallow5);
            BTBoxen.Add(BTallow6);
            BTBoxen.Add(BTallow1_2);
            BTBoxen.Add(BTallow2_2);
            BTBoxen.Add(BTallow3_2);
            BTBoxen.Add(BTallow4_2);
            BTBoxen.Add(BTallow5_2);
            BTBoxen.Add(BTallow6_2);
            BTBoxen.Add(BTallow1_3);
            BTBoxen.Add(BTallow2_3);
            BTBoxen.Add(BTallow3_3);
            BTBoxen.Add(BTallow4_3);
            BTBoxen.Add(BTallow5_3);
            BTBoxen.Add(BTallow6_3);
            BTBoxen.Add(BTallow1_4);
            BTBoxen.Add(BTallow2_4);
            BTBoxen.Add(BTallow3_4);
            BTBoxen.Add(BTallow4_4);
            BTBoxen.Add(BTallow5_4);
            BTBoxen.Add(BTallow6_4);

            CALBoxen.Add(CALallow1);
            CALBoxen.Add(CALallow2);
            CALBoxen.Add(CALallow3);
            CALBoxen.Add(CALallow4);
            CALBoxen.Add(CALallow5);
            CALBoxen.Add(CALallow6);
            CALBoxen.Add(CALallow1_2);
            CALBoxen.Add(CALallow2_2);
            CALBoxen.Add(CALallow3_2);
            CALBoxen.Add(CALallow4_2);
            CALBoxen.Add(CALallow5_2);
            CALBoxen.Add(CALallow6_2);
            CALBoxen.Add(CALallow1_3);
            CALBoxen.Add(CALallow2_3);
            CALBoxen.Add(CALallow3_3);
            CALBoxen.Add(CALallow4_3);
            CALBoxen.Add(CALallow5_3);
            CALBoxen.Add(CALallow6_3);
            CALBoxen.Add(CALallow1_4);
            CALBoxen.Add(CALallow2_4);
            CALBoxen.Add(CALallow3_4);
            CALBoxen.Add(CALallow4_4);
            CALBoxen.Add(CALallow5_4);
            CALBoxen.Add(CALallow6_4);

            // Hidden until StartDebugBtn_Click switches debug mode on.
            toolStrip1.Visible=false;
        }

        /// <summary>
        /// Acts as a toggle: called while connected, it disconnects and returns.
        /// </summary>
        private void Connect()
        {
            if (IsConnect)
            {
                Disconnect();
                return;
            }

            // If the port cannot be opened, an error box is shown and nothing else changes; the
            // port and ID controls stay enabled.
            try
            {
                DS400.ConnectDevice(PortComboBox.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ErrorStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The ID box value is cast to byte, so it is set only after the port opened and before
            // any command is sent.
            DS400.ClientID = (byte)ConnectIDBox.Value;
            PortComboBox.Enabled = false;
            ConnectIDBox.Enabled = false;

            // The configuration read comes first because the MemVer check below depends on it; an
            // error reply disconnects without a further message, since EvtDataDa has already shown
            // one.
            TS400DoCnfCommand(TS400Config.SubComandList.DSCnfRead);
            if (ErrorResponse)
            {
                Disconnect();
                return;
            }
            // Only MemVer 1 or 4 is accepted; e.g. a device reporting 2 is disconnected and the
            // wrong-device message appears.
            if (DS400.DS_Config.MemVer != 1 && DS400.DS_Config.MemVer != 4)
            {
                Disconnect();
                MessageBox.Show(Properties.Resources.WrongDeviceStr, Properties.Resources.ErrorStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            TS400DoCnfCommand(TS400Config.SubComandList.DSServiceRead);
            if (ErrorResponse)
            {
                Disconnect();
                return;
            }

            // Reached only after both reads passed; only then is the connection marked, the button
            // relabelled and the port name saved as the last used port.
            IsConnect = true;
            NoTimerFunction = false;
            ConnectButton.Text = Properties.Resources.DisConnectStr;
            Properties.Settings1.Default.LastPort = PortComboBox.Text;
            Properties.Settings1.Default.Save();
        }

        /// <summary>
        /// The finally block resets the timer, flags and controls even if ClosePort throws; that
        /// exception still propagates to the caller.
        /// </summary>
        private void Disconnect()
        {
            try
            {
                DS400.ClosePort();
            }
            finally
            {
                timer1.Stop();
                IsConnect = false;
                NoTimerFunction = true;
                PortComboBox.Enabled = true;
                ConnectIDBox.Enabled = true;
                ConnectButton.Text = Properties.Resources.ConnectStr;
            }
        }

        /// <summary>
        /// Sends one sub-command and swallows any exception after disconnecting and showing it, so
        /// callers continue and must check ErrorResponse or IsConnect themselves.
        /// </summary>
        private void TS400DoCnfCommand(TS400Config.SubComandList TheCommand)
        {
            try
            {
                DS400.DoTS400Command(TheCommand);
            }
            catch (Exception ex)
            {
                Disconnect();
                MessageBox.Show(ex.Message, Properties.Resources.IOPortErrorStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reply handler; its first two checks classify failures before any data is shown, and all
        /// other replies clear ErrorResponse.
        /// </summary>
        private void EvtDataDa(object src, DvEvtArgs e)
        {
            // ID 255 with CM 0 marks a local failure: SubCm 0xFF means no reply (no-reply
            // message), 254 means a port error; both disconnect.
            if (e.ID == 255 && e.CM == 0 && (e.SubCm == 0xff || e.SubCm == 254))
            {
                ErrorResponse = true;
                Disconnect();
                MessageBox.Show(e.SubCm == 0xff ? Properties.Resources.NoReplayStr : Properties.Resources.IOPortErrorStr,
                                Properties.Resources.ErrorStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A command code with the high bit set, e.g. 0x85, is a device error; it is reported
            // but the connection is kept.
            if (e.CM > 0x7f)
            {
                ErrorResponse = true;
                MessageBox.Show(Properties.Resources.DeviceErrorStr, Properties.Resources.ErrorStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ErrorResponse = false;
            // Each write sub-command shares a branch with its read, so a write reply refreshes the
            // form the same way as a read; sub-command values not listed leave the form unchanged.
            switch ((TS400Config.SubComandList)e.SubCm)
            {
                case TS400Config.SubComandList.DSCnfWrite:
                case TS400Config.SubComandList.DSCnfRead:
                    SetDataGenerally();
                    break;
                case TS400Config.SubComandList.DSServiceWrite:
                case TS400Config.SubComandList.DSServiceRead:
                    LastService.Text = DS400.DS_LastServDateStr;
                    NextService.Text = DS400.DS_NextServDateStr;
                    break;
                case TS400Config.SubComandList.DSGasWrite:
                case TS400Config.SubComandList.DSGasRead:
                    // The argument selects the gas group 1 to 4, matching the suffixes of the
                    // control lists.
                    SetDataGas(1);
                    break;
                case TS400Config.SubComandList.DSGasWrite2:
                case TS400Config.SubComandList.DSGasRead2:
                    SetDataGas(2);
                    break;
                case TS400Config.SubComandList.DSGasWrite3:
                case TS400Config.SubComandList.DSGasRead3:
                    SetDataGas(3);
                    break;
                case TS400Config.SubComandList.DSGasWrite4:
                case TS400Config.SubComandList.DSGasRead4:
                    SetDataGas(4);
                    break;
                case TS400Config.SubComandList.DSAirCountWrite:
                case TS400Config.SubComandList.DSAirCountRead:
                    SetDataAirFilter();
                    break;
                case TS400Config.SubComandList.DSTimeWrite:
                case TS400Config.SubComandList.DSTImeRead:
                    // Device time and PC time are shown together, the PC time taken at the moment
                    // the reply is handled.
                    TS400Time.Text = DS400.DS_ActTime.ActTime.ToString();
                    PCTime.Text = DateTime.Now.ToString();
                    break;
                case TS400Config.SubComandList.DSFlushWrite:
                case TS400Config.SubComandList.DSFlushRead:
                    SetDataTiming();
                    break;
                case TS400Config.SubComandList.DSFlagWrite:
                case TS400Config.SubComandList.DSFlagRead:
                    SetDataCalBumpAlarm();
                    break;
                case TS400Config.SubComandList.DSFlowWrite:
                case TS400Config.SubComandList.DSFlowRead:
                    // Copies the six flow-control values from DS400.DS_Flow into their boxes one
                    // to one.
                    StartPWMBox.Value = DS400.DS_Flow.PWMStart;
                    MaxPWMBox.Value = DS400.DS_Flow.PWMMax;
                    TargetValueBox.Value = DS400.DS_Flow.desired;
                    FlowTimerBox.Value = DS400.DS_Flow.FlowTimer;
                    DeltaPWMBox.Value = DS400.DS_Flow.MaxDelta;
                    ErrorCntBox.Value = DS400.DS_Flow.MaxError;
                    break;
                case TS400Config.SubComandList.DSDebugRead:
                    SetDataDebug();
                    break;
            }
        }

        /// <summary>
        /// Shows the debug snapshot held in DS400.DS_Debug: flags become image indices (0 off, 1
        /// on, the green LED uses 3 and the red LED 2) and readings become labelled text.
        /// </summary>
        private void SetDataDebug()
        {
            DSDebugInfo db = DS400.DS_Debug;

            Valve_DBBox.ImageIndex = db.ValveState ? 1 : 0;
            Pump_DBBox.ImageIndex = db.Pump ? 1 : 0;
            Charger_DBBox.ImageIndex = db.ChargeState ? 1 : 0;
            LEDGreen_DBBox.ImageIndex = db.D13Green ? 3 : 0;
            LEDRed_DBBOX.ImageIndex = db.D13Red ? 2 : 0;
            Opticsen_DBBox.ImageIndex = db.OptSen ? 1 : 0;
            Acustic_DBBox.Text = String.Format("{0}: {1}", Properties.Resources.DBAcusticStr, db.MicValue);
            Flow_DBBox.Text = String.Format("{0}: {1} / {2}", Properties.Resources.DBFlowStr, db.PREVal1wire, db.PREVal2wire);
            Power_DBBox.Text = String.Format("{0}: {1}", Properties.Resources.DBPowerStr, db.UBValue);

            SDReady_DBBox.ImageIndex = db.SDDetect ? 1 : 0;
            SD_WrtPrtDBBox.ImageIndex = db.SDWriteProtect ? 1 : 0;
            SDCRC7_DBBox.ImageIndex = db.SDCRC7 ? 1 : 0;
            SDFAT32_DBBox.ImageIndex = db.SDFAT32 ? 1 : 0;
            SDFAT16_DBBox.ImageIndex = db.SDFAT16 ? 1 : 0;
            // The sector count is divided by 2048 to show megabytes, e.g. 4096 sectors show "2
            // MB"; without a detected card the placeholder text is shown.
            SDSize_DBBox.Text = db.SDDetect ? String.Format("{0} MB", db.SDSectors / 2048) : Properties.Resources.SDSizeStr;

            FlowStateBox.Text = db.FlowState;
            FlowIstBox.Text = db.FlowValue.ToString();
            FlowNpBox.Text = db.FlowErrors.ToString();
            PWM_DBBox.Text = db.FlowPWM.ToString();

            // Any nonzero last state picks image 1, and the raw value is shown beside it.
            FGSLastStateIMG.ImageIndex = db.GSLastState != 0 ? 1 : 0;
            fGSLastStateTxT.Text = db.GSLastState.ToString();
            fResetLastState.Text = db.DSLastReset.ToString();
        }

        /// <summary>
        /// Toggles debug mode: ending always clears DebugMode, while starting sets it only if no
        /// error reply followed the start command; the tool strip follows the result.
        /// </summary>
        private void StartDebugBtn_Click(object sender, EventArgs e)
        {
            if (DebugMode)
            {
                TS400DoCnfCommand(TS400Config.SubComandList.DSDeviceDebugEnd);
                DebugMode = false;
            }
            else
            {
                TS400DoCnfCommand(TS400Config.SubComandList.DSDeviceDebugStart);
                DebugMode = !ErrorResponse;
            }
            toolStrip1.Visible = DebugMode;
        }

        /// <summary>
        /// Each debug button sends one fixed sub-command; errors are handled inside
        /// TS400DoCnfCommand and the reply goes through EvtDataDa.
        /// </summary>
        private void DBValveOffBtn_Click(object sender, EventArgs e) { TS400DoCnfCommand(TS400Config.SubComandList.DSDebugValveOFF); }
        private void DBValveOnBtn_Click(object sender, EventArgs e) { TS400DoCnfCommand(TS400Config.SubComandList.DSDebugValveOn); }
        private void DBLoaderOnBtn_Click(object sender, EventArgs e) { TS400DoCnfCommand(TS400Config.SubComandList.DSDebugLoader1ON); }
        private void DBLoaderOffBtn_Click(object sender, EventArgs e) { TS400DoCnfCommand(TS400Config.SubComandList.DSDebugLoader1OFF); }
        private void DBLEDGreenONBtn_Click(object sender, EventArgs e) { TS400DoCnfCommand(TS400Config.SubComandList.DSDebugLEDGreenON); }
        private void DBLEDGreenOffBtn_Click(object sender, EventArgs e) { TS400DoCnfCommand(TS400Config.SubComandList.DSDebugLEDGreenOFF); }
        private void DBLEDRedONBtn_Click(object sender, EventArgs e) { TS400DoCnfCommand(TS400Config.SubComandList.DSDebugLEDRedOn); }
        private void DBLEDRedOFFBtn_Click(object sender, EventArgs e) { TS400DoCnfCommand(TS400Config.SubComandList.DSDebugLEDRedOff); }
        private void DBFlowAdjustBtn_Click(object sender, EventArgs e) { TS400DoCnfCommand(TS400Config.SubComandList.DSDebugFlowAdjust); }
        private void DBHornTestBtn_Click(object sender, EventArgs e) { TS400DoCnfCommand(TS400Config.SubComandList.DSDebugHornTest); }
        private void DBGSValveOffBtn_Click(object sender, EventArgs e) { TS400DoCnfCommand(TS400Config.SubComandList.DSDebugGSValveOFF); }
        private void DBGSValve1ONBtn_Click(object sender, EventArgs e) { TS400DoCnfCommand(TS400Config.SubComandList.DSDebugGsValve1ON); }
        private void DBGSValve2ONBtn_Click(object sender, EventArgs e) { TS400DoCnfCommand(TS400Config.SubComandList.DSDebugGsValve2ON); }
        private void DBGSValve3ONBtn_Click(object sender, EventArgs e) { TS400DoCnfCommand(TS400Config.SubComandList.DSDebugGsValve3ON); }
        private void DBGSValve4ONBtn_Click(object sender, EventArgs e) { TS400DoCnfCommand(TS400Config.SubComandList.DSDebugGsValve4ON); }
    }
}
