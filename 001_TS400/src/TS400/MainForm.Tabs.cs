/*
 * Connects the TS400 form's tab pages, buttons and timer to the device model held in DS400. Each
 * settings page follows the same cycle. Selecting the page clears its controls and issues a read
 * subcommand. SetData* copies the model into the controls. Deselecting the page calls CheckData*,
 * which reports any control that differs from the model, so the user can stay and keep unsaved
 * edits. A Set button calls SendData*, which copies the controls back into the model and issues
 * the matching write subcommand. FunctionEnable, chosen from the command line at load, decides
 * which pages and service controls are shown or editable. The gas pages share flat control lists
 * indexed as bottle times MaxGasDef plus row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using VallaTix;

namespace TS400
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Builds the initial UI and picks the operating mode. The port list, window title and gas
        /// and unit combos are filled first. The handler for DS400.SampleEvent is attached next.
        /// Last, the command-line switches set FunctionEnable, which decides which tabs stay and
        /// which service fields can be edited.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            PortComboBox.Items.Clear();
            // The port list comes from SerialCom.FillPortList, filtered by the GfGRS485 USB ID and
            // given the last used port from the settings.
            PortComboBox.Items.AddRange(VallaTix.SerialCom.FillPortList((byte)SerialCom.USBIDNo.GfGRS485, Properties.Settings1.Default.LastPort));

            // Index 0 is selected only when at least one port was found, because setting
            // SelectedIndex on an empty ComboBox would throw.
            if (PortComboBox.Items.Count > 0)
                PortComboBox.SelectedIndex = 0;

            // The title resource is a format string filled with the major, minor and private parts
            // of the executable's file version.
            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(System.Windows.Forms.Application.ExecutablePath);
            this.Text = String.Format(Properties.Resources.MainTitelStr, myFileVersionInfo.FileMajorPart,
                              myFileVersionInfo.FileMinorPart, myFileVersionInfo.FilePrivatePart);
            ConnectButton.Text = Properties.Resources.ConnectStr;

            // The unit combo's index is what gets stored as GasUnit, so index 0 ("-- none --")
            // means no unit, 1 means ppm and 2 means Vol%.
            String[] strunits = { "-- none --", "ppm", "Vol%" };
            int i, j;

            // GACombos, GECombos, BTBoxen and CALBoxen are walked with the same index, so all four
            // lists must have the same length and the same row order. Each gas combo lists every
            // gas from MyGasList in list order, which makes SelectedIndex the value stored as
            // GasListIDX.
            for (i = 0; i < GACombos.Count; i++)
            {
                GACombos[i].Items.Clear();
                for (j = 0; j < MyGasList.GasListCount; j++)
                    GACombos[i].Items.Add(MyGasList[j].GasType);

                GACombos[i].SelectedIndex = 0;
                GECombos[i].Items.Clear();
                GECombos[i].Items.AddRange(strunits);
                GECombos[i].SelectedIndex = 0;
                BTBoxen[i].Checked = false;
                CALBoxen[i].Checked = false;
            }

            DS400.SampleEvent += new EventHandler<DvEvtArgs>(EvtDataDa);
            String[] args = System.Environment.GetCommandLineArgs();

            // With no recognised switch the mode stays 0, the restricted customer view. The loop
            // checks every argument, so when several switches are given the last one wins. For
            // example, "/ds400srv /ds400gfg" ends with mode 2. Matching ignores case.
            FunctionEnable = 0;
            if (args.Length > 1)
            {
                for (int x = 1; x < args.Length; x++)
                {
                    if (String.Compare(args[x], "/ds400prd", true) == 0)
                        FunctionEnable = 3;

                    if (String.Compare(args[x], "/ds400srv", true) == 0)
                        FunctionEnable = 1;

                    if (String.Compare(args[x], "/ds400gfg", true) == 0)
                        FunctionEnable = 2;
                }
            }

            // Mode 1 is service, mode 2 is the full GfG view with the disable-service button, and
            // mode 3 is production, which is the same as mode 2 but without that button. The
            // default mode hides debug and flow and makes serial number, production date and
            // air-filter values read-only.
            switch (FunctionEnable)
            {
                // In service mode the flow tab is removed by its key, but the debug tab stays
                // while its start button is hidden.
                case 1:
                    buttonServSet.Text = Properties.Resources.ServiceButtonSrvStr;
                    buttonServSet.Visible = true;
                    buttonDisableSrv.Visible = false;
                    buttonDisableSrv.Enabled = false;
                    this.TabControl1.TabPages.RemoveAt(TabControl1.TabPages.IndexOfKey("tabPageFlow"));
                    StartDebugBtn.Visible = false;
                    break;
                case 2:
                    SerialNoTextBox.ReadOnly = false;
                    buttonServSet.Text = Properties.Resources.ServiceButtonPrdStr;
                    buttonServSet.Visible = true;
                    dateTimePicker1.Enabled = true;

                    AirfilterInUse.Enabled = true;
                    AirfilterEnd.Enabled = true;
                    AirFlowActBox.ReadOnly = false;
                    MaxAirFlowBox.ReadOnly = false;
                    buttonDisableSrv.Visible = true;
                    buttonDisableSrv.Enabled = true;
                    StartDebugBtn.Visible = true;
                    break;
                case 3:
                    SerialNoTextBox.ReadOnly = false;
                    buttonServSet.Text = Properties.Resources.ServiceButtonPrdStr;
                    buttonServSet.Visible = true;
                    dateTimePicker1.Enabled = true;

                    AirfilterInUse.Enabled = true;
                    AirfilterEnd.Enabled = true;
                    AirFlowActBox.ReadOnly = false;
                    MaxAirFlowBox.ReadOnly = false;
                    buttonDisableSrv.Visible = false;
                    buttonDisableSrv.Enabled = false;
                    StartDebugBtn.Visible = true;
                    break;
                // Both the debug and the flow tab are removed by key name. IndexOfKey depends on
                // the designer names "tabPageDebug" and "tabPageFlow" staying the same.
                default:
                    SerialNoTextBox.ReadOnly = true;
                    buttonServSet.Visible = false;
                    this.TabControl1.TabPages.RemoveAt(TabControl1.TabPages.IndexOfKey("tabPageDebug"));
                    this.TabControl1.TabPages.RemoveAt(TabControl1.TabPages.IndexOfKey("tabPageFlow"));
                    dateTimePicker1.Enabled = false;

                    AirfilterInUse.Enabled = false;
                    AirfilterEnd.Enabled = false;
                    AirFlowActBox.ReadOnly = true;
                    MaxAirFlowBox.ReadOnly = true;
                    buttonDisableSrv.Visible = false;
                    buttonDisableSrv.Enabled = false;
                    StartDebugBtn.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Disconnect runs before the form closes, whatever the close reason.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Disconnect();
        }

        /// <summary>
        /// Decides whether the user may leave the current tab. While disconnected, leaving is
        /// always allowed and timer polling is turned off. While a Modbus transfer is running,
        /// leaving is blocked. Otherwise the page's CheckData* result tells whether the controls
        /// differ from the last model values.
        /// </summary>
        private void TabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (!IsConnect)
            {
                NoTimerFunction = true;
                return;
            }

            // Switching tabs during a transfer would start the next page's read while the current
            // command is still running, so the change is refused.
            if (DS400.MB_Iswork)
            {
                e.Cancel = true;
                return;
            }

            switch (e.TabPage.Name)
            {
                case "tabPageGenerally":
                    e.Cancel = CheckDataGenerally();
                    break;
                case "tabPageGasSettings":
                    e.Cancel = CheckDataGas(1);
                    break;
                case "tabPageGasSettings2":
                    e.Cancel = CheckDataGas(2);
                    break;
                case "tabPageGasSettings3":
                    e.Cancel = CheckDataGas(3);
                    break;
                case "tabPageGasSettings4":
                    e.Cancel = CheckDataGas(4);
                    break;
                case "tabPageAirFilter":
                    e.Cancel = CheckDataAirFilter();
                    break;
                case "tabPageTimimg":
                    e.Cancel = CheckDataTiming();
                    break;
                case "tabPageOptions":
                    e.Cancel = CheckDataCalBumpAlarm();
                    break;
                // The flow page has no change check, so e.Cancel keeps its incoming value
                // (normally false) and leaving is allowed.
                case "tabPageFlow":
                    break;
                default:
                    e.Cancel = false;
                    break;
            }

            // When there are changes and the user answers No, the method returns with Cancel still
            // true, so the page stays open with the edits intact. Answering Yes, or having no
            // changes, falls through and the page is left without sending anything.
            if (e.Cancel && MessageBox.Show(Properties.Resources.PageHasChangesStr, Properties.Resources.InformationStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            e.Cancel = false;
        }

        /// <summary>
        /// Loads the page that is about to open. The guards are the same as in Deselecting. Each
        /// page's controls are cleared before its read subcommand is issued, so values from an
        /// earlier visit or another device are not left on screen if the read fails.
        /// </summary>
        private void TabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (!IsConnect)
            {
                NoTimerFunction = true;
                return;
            }

            if (DS400.MB_Iswork)
            {
                e.Cancel = true;
                return;
            }

            e.Cancel = false;
            switch (e.TabPage.Name)
            {
                case "tabPageGenerally":
                    ClearDataGenerally();
                    // The general page needs two reads. The service read runs only when the
                    // configuration read did not set ErrorResponse, so one failure does not cause
                    // a second request.
                    TS400DoCnfCommand(TS400Config.SubComandList.DSCnfRead);
                    if (!ErrorResponse)
                        TS400DoCnfCommand(TS400Config.SubComandList.DSServiceRead);
                    break;
                case "tabPageGasSettings":
                    ClearDataGas(1);
                    TS400DoCnfCommand(TS400Config.SubComandList.DSGasRead);
                    break;
                case "tabPageGasSettings2":
                    ClearDataGas(2);
                    TS400DoCnfCommand(TS400Config.SubComandList.DSGasRead2);
                    break;
                case "tabPageGasSettings3":
                    ClearDataGas(3);
                    TS400DoCnfCommand(TS400Config.SubComandList.DSGasRead3);
                    break;
                case "tabPageGasSettings4":
                    ClearDataGas(4);
                    TS400DoCnfCommand(TS400Config.SubComandList.DSGasRead4);
                    break;
                case "tabPageAirFilter":
                    ClearDataAirFilter();
                    TS400DoCnfCommand(TS400Config.SubComandList.DSAirCountRead);
                    break;
                case "tabPageTimeDate":
                    PCTime.Clear();
                    TS400Time.Clear();
                    TS400DoCnfCommand(TS400Config.SubComandList.DSTImeRead);
                    break;
                case "tabPageTimimg":
                    ClearDataTiming();
                    TS400DoCnfCommand(TS400Config.SubComandList.DSFlushRead);
                    break;
                case "tabPageOptions":
                    ClearDataCalBumpAlarm();
                    TS400DoCnfCommand(TS400Config.SubComandList.DSFlagRead);
                    break;
                case "tabPageFlow":
                    // The flow boxes are set to their Minimum values rather than 0, because
                    // assigning a value below a NumericUpDown's Minimum throws.
                    StartPWMBox.Value = StartPWMBox.Minimum;
                    MaxPWMBox.Value = MaxPWMBox.Minimum;
                    TargetValueBox.Value = TargetValueBox.Minimum;
                    TS400DoCnfCommand(TS400Config.SubComandList.DSFlowRead);
                    break;
                case "tabPageDebug":
                    TS400DoCnfCommand(TS400Config.SubComandList.DSDebugRead);
                    break;
               default:
                    break;
            }
        }

        /// <summary>
        /// Runs after the tab change has completed. The timer is always stopped first, and
        /// restarted only for the two pages that poll: time/date every 1000 ms and debug every 250
        /// ms.
        /// </summary>
        private void TabControl1_Selected(object sender, TabControlEventArgs e)
        {
            timer1.Stop();
            if (!IsConnect)
                return;

            if (e.TabPage.Name == "tabPageTimeDate")
            {
                timer1.Interval = 1000;
                timer1.Start();
            }

            if (e.TabPage.Name == "tabPageDebug")
            {
                timer1.Interval = 250;
                timer1.Start();
            }
        }

        /// <summary>
        /// Polls the open page: a time read on the time/date tab and a debug read on the debug tab.
        /// A tick that arrives while a transfer is running, or while NoTimerFunction is set, does
        /// nothing but keeps the timer running, so polling resumes on the next tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if ((DS400 != null) && !NoTimerFunction && !DS400.MB_Iswork)
            {
                if (TabControl1.SelectedTab.Name == "tabPageTimeDate")
                {
                    TS400DoCnfCommand(TS400Config.SubComandList.DSTImeRead);
                    return;
                }
                if (TabControl1.SelectedTab.Name == "tabPageDebug")
                {
                    TS400DoCnfCommand(TS400Config.SubComandList.DSDebugRead);
                    return;
                }
                // If the timer fires while some other tab is open, it stops itself.
                timer1.Stop();
            }
        }

        private void ConnectButton_Click(object sender, EventArgs e)
        {
            Connect();
        }

        private void buttonGenStet_Click(object sender, EventArgs e)
        {
            SendDataGenerally();
        }

        /// <summary>
        /// Writes the service dates to the device. In production and GfG modes the service is
        /// renewed: last set is now, next is one year from now, and DaysToStop is 21. In service
        /// mode the only change is adding 28 to DaysToStop, so 21 becomes 49 after one click. In
        /// any other mode nothing is written.
        /// </summary>
        private void buttonServSet_Click(object sender, EventArgs e)
        {
            if (FunctionEnable == 2 || FunctionEnable == 3)
            {
                DS400.DS_Service.LastSetDateWin = DateTime.Now;
                DS400.DS_Service.NextServiceDateWin = DateTime.Now.AddYears(1);
                DS400.DS_Service.DaysToStop = 21;
            }
            else if (FunctionEnable == 1)
            {
                DS400.DS_Service.DaysToStop += 28;
            }
            else
                return;
            TS400DoCnfCommand(TS400Config.SubComandList.DSServiceWrite);

        }

        /// <summary>
        /// Acts only in mode 2, the only mode in which this button is shown. It sets new dates but
        /// DaysToStop = 0 before writing the service block.
        /// </summary>
        private void buttonDisableSrv_Click(object sender, EventArgs e)
        {
            if (FunctionEnable == 2)
            {
                DS400.DS_Service.LastSetDateWin = DateTime.Now;
                DS400.DS_Service.NextServiceDateWin = DateTime.Now.AddYears(1);
                DS400.DS_Service.DaysToStop = 0;
                TS400DoCnfCommand(TS400Config.SubComandList.DSServiceWrite);
            }
        }

        /// <summary>
        /// One handler serves all four Set buttons. The sender is mapped to the one-based bottle
        /// number, and any sender that is not one of the first three counts as bottle 4.
        /// </summary>
        private void buttonGasSet_Click(object sender, EventArgs e)
        {
            int bt;

            if (sender == buttonGasSet)
                bt = 1;
            else if (sender == buttonGasSet2)
                bt = 2;
            else if (sender == buttonGasSet3)
                bt = 3;
            else
                bt = 4;

            SendDataGas(bt);
        }

        /// <summary>
        /// Checks a gas value box when it loses focus. An empty box passes without a check.
        /// Otherwise the text is passed to the shared ValPot parser. A parse error cancels
        /// validation, which keeps focus in the box with the text selected. On success the box
        /// shows ValPot.StrOrg as it reads after parsing.
        /// </summary>
        private void GasValueBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox box = (TextBox)sender;
            if (box.Text.Length > 0)
            {
                ValPot.StrOrg = box.Text;
                if (ValPot.Error)
                {
                    e.Cancel = true;
                    box.SelectAll();
                    return;
                }
                box.Text = ValPot.StrOrg;
            }
        } 


        /// <summary>
        /// Clears one bottle's rows and writes the empty bottle to the device straight away. bt is
        /// zero-based here, so bottle 1 is 0 and the last button is 3.
        /// </summary>
        private void buttonClearGas_Click(object sender, EventArgs e)
        {
            int bt, znp, i;

            if (sender == buttonClearGas)
                bt = 0;
            else if (sender == buttonClearGas2)
                bt = 1;
            else if (sender == buttonClearGas3)
                bt = 2;
            else
                bt = 3;

            // znp is the index of the bottle's first row in the flat control lists. For example,
            // if MaxGasDef were 5, bt 2 would cover rows 10 to 14.
            znp = bt * DSGasBottle.MaxGasDef;
            for (i = 0; i < DSGasBottle.MaxGasDef; i++)
            {
                GACombos[znp + i].SelectedIndex = 0;
                GECombos[znp + i].SelectedIndex = 0;
                VLBoxen[znp + i].Text = "0";
                BTBoxen[znp + i].Checked = false;
                CALBoxen[znp + i].Checked = false;
            }

            DS400[bt].GasCount = 0;

            // SendDataGas takes the one-based bottle number, hence bt + 1. With every combo reset
            // to index 0 it stores no gas rows and sends an empty bottle.
            SendDataGas(bt + 1);
        }

        private void AirfilterSetBtn_Click(object sender, EventArgs e)
        {
            SendDataAirFilter();
        }

        private void AirfilterNo_Click(object sender, EventArgs e)
        {
            // Only the three boxes change here, nothing is sent. The values reach the device only
            // through the Set button.
            MaxAirFlowBox.Value = 0;
            AirFlowWarnigBox.Value = 0;
            AirFlowActBox.Value = 0;
        }

        /// <summary>
        /// Sets the values for a new filter: 5000 maximum, a warning at 4000 and the counter back
        /// to 0. Nothing is sent until the Set button is pressed.
        /// </summary>
        private void AirfilterNew_Click(object sender, EventArgs e)
        {
            MaxAirFlowBox.Value = 5000;
            AirFlowWarnigBox.Value = 4000;
            AirFlowActBox.Value = 0;
        }

        private void ButtonTimeSet_Click(object sender, EventArgs e)
        {
            TS400DoCnfCommand(TS400Config.SubComandList.DSTimeWrite);
        }

        private void TimingSetButton_Click(object sender, EventArgs e)
        {
            SendDataTiming();
        }

        private void OptionSetBox_Click(object sender, EventArgs e)
        {
            SendDataCalBumpAlarm();
        }

        /// <summary>
        /// While the bump/cal alarm is switched off, its day limits and the activate checkbox
        /// cannot be edited. Their values remain as they are and are still sent by
        /// SendDataCalBumpAlarm.
        /// </summary>
        private void DisCalBumpBox_CheckedChanged(object sender, EventArgs e)
        {
            if (DisCalBumpBox.Checked)
            {
                BUMPAlmDayBox.Enabled = false;
                CALAlmDayBox.Enabled = false;
                SetCalBumpBox.Enabled = false;
            }
            else
            {
                BUMPAlmDayBox.Enabled = true;
                CALAlmDayBox.Enabled = true;
                SetCalBumpBox.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the flow boxes into DS_Flow and writes them. Casting a NumericUpDown's decimal
        /// Value drops any fraction. It throws OverflowException if the value lies outside ushort
        /// or byte, so each box's Maximum must stay within its target type.
        /// </summary>
        private void FlowSetButton_Click(object sender, EventArgs e)
        {
            DS400.DS_Flow.PWMStart = (ushort)StartPWMBox.Value;
            DS400.DS_Flow.PWMMax = (ushort)MaxPWMBox.Value;
            DS400.DS_Flow.desired = (byte)TargetValueBox.Value;
            DS400.DS_Flow.FlowTimer = (ushort)FlowTimerBox.Value;
            DS400.DS_Flow.MaxDelta = (byte)DeltaPWMBox.Value;
            DS400.DS_Flow.MaxError = (byte)ErrorCntBox.Value;
            TS400DoCnfCommand(TS400Config.SubComandList.DSFlowWrite);
        }



        #region Hilfsfunktionen
        /// <summary>
        /// Fills the general page from DS_Config. If the device reports an ID that differs from the
        /// one used to connect, ConnectIDBox and DS400.ClientID are both moved to the reported ID
        /// so they stay in step.
        /// </summary>
        private void SetDataGenerally()
        {
            AlisNametextBox.Text = DS400.DS_Config.DSName;
            FirmwaretextBox.Text = DS400.DS_Config.SVer_Str;
            HardwaretextBox.Text = DS400.DS_Config.HVer.ToString();
            SerialNoTextBox.Text = DS400.DS_Config.Serialno_Str;
            dateTimePicker1.Value = DS400.DS_Config.Prd_Date_WIN;

            NewIdBox.Value = DS400.DS_Config.ID;

            if (ConnectIDBox.Value != NewIdBox.Value)
            {
                ConnectIDBox.Value = NewIdBox.Value;
                DS400.ClientID = (byte)NewIdBox.Value;
            }
        }

        /// <summary>
        /// Name and ID are always copied back. Serial number and production date are copied only in
        /// modes 2 and 3, the only modes in which those fields can be edited. The configuration
        /// write is sent in every mode.
        /// </summary>
        private void SendDataGenerally()
        {
            DS400.DS_Config.DSName = AlisNametextBox.Text;
            DS400.DS_Config.ID = (byte)NewIdBox.Value;

            if (FunctionEnable == 2 || FunctionEnable == 3)
            {
                try
                {
                    // Convert.ToUInt32 throws on empty, non-numeric or out-of-range text. Any such
                    // failure stores 99999999 instead, so "12A" or "" both become 99999999.
                    DS400.DS_Config.Serialno = System.Convert.ToUInt32(SerialNoTextBox.Text);
                }
                catch (Exception)
                {
                    DS400.DS_Config.Serialno = 99999999;
                }

                DS400.DS_Config.Prd_Date_WIN = dateTimePicker1.Value;
            }

            TS400DoCnfCommand(TS400Config.SubComandList.DSCnfWrite);
        }

        /// <summary>
        /// Returns true as soon as any field on the general page differs from DS_Config. The
        /// firmware and hardware text boxes are compared too, as strings.
        /// </summary>
        private bool CheckDataGenerally()
        {
            return AlisNametextBox.Text != DS400.DS_Config.DSName ||
                    FirmwaretextBox.Text != DS400.DS_Config.SVer_Str ||
                    HardwaretextBox.Text != DS400.DS_Config.HVer.ToString() ||
                    SerialNoTextBox.Text != DS400.DS_Config.Serialno_Str ||
                    dateTimePicker1.Value != DS400.DS_Config.Prd_Date_WIN ||
                    NewIdBox.Value != DS400.DS_Config.ID;
        }

        /// <summary>
        /// The date picker and NewIdBox are not reset here. They keep their last values until
        /// SetDataGenerally overwrites them.
        /// </summary>
        private void ClearDataGenerally()
        {
            AlisNametextBox.Clear();
            FirmwaretextBox.Clear();
            HardwaretextBox.Clear();
            SerialNoTextBox.Clear();
            LastService.Clear();
            NextService.Clear();
        }

        /// <summary>
        /// Bt is one-based and picks the bottle's own controls. bt is the zero-based index into
        /// DS400 and into the flat row lists.
        /// </summary>
        private void SetDataGas(int Bt)
        {
            int bt = Bt - 1, znp;
            int i;

            switch (Bt)
            {
                case 1:
                    GasBottleBox.Text = DS400[bt].GasIdStr;
                    GasHoseLength.Value = DS400[bt].BottleHoseLength;
                    GasBtlPreSwitch.Checked = DS400[bt].PreSwitch;
                    break;
                case 2:
                    GasBottleBox2.Text = DS400[bt].GasIdStr;
                    GasHoseLength2.Value = DS400[bt].BottleHoseLength;
                    GasBtlPreSwitch2.Checked = DS400[bt].PreSwitch;
                    break;
                case 3:
                    GasBottleBox3.Text = DS400[bt].GasIdStr;
                    GasHoseLength3.Value = DS400[bt].BottleHoseLength;
                    GasBtlPreSwitch3.Checked = DS400[bt].PreSwitch;
                    break;
                case 4:
                    GasBottleBox4.Text = DS400[bt].GasIdStr;
                    GasHoseLength4.Value = DS400[bt].BottleHoseLength;
                    GasBtlPreSwitch4.Checked = DS400[bt].PreSwitch;
                    break;
            }

            znp = bt * DSGasBottle.MaxGasDef;
            for (i = 0; i < DSGasBottle.MaxGasDef; i++)
            {
                // Rows are shown in model slot order. GasListIDX and GasUnit are used directly as
                // combo indices, so they must fall within the lists built in MainForm_Load.
                GACombos[znp + i].SelectedIndex = DS400[bt][i].GasListIDX;
                GECombos[znp + i].SelectedIndex = DS400[bt][i].GasUnit;
                VLBoxen[znp + i].Text = DS400[bt][i].GasValueStr;
                BTBoxen[znp + i].Checked = DS400[bt][i].GasBump;
                CALBoxen[znp + i].Checked = DS400[bt][i].GasCal;
            }
        }

        /// <summary>
        /// Rebuilds one bottle in the model from its controls and writes it. Only rows with both a
        /// gas and a unit chosen, and a value ValPot can parse, are stored. They are packed from
        /// slot 0 with no gaps. For example, if rows 0 and 2 are filled and row 1 is empty, they
        /// land in slots 0 and 1 and GasCount becomes 2.
        /// </summary>
        private void SendDataGas(int Bt)
        {
            int bt = Bt - 1, znp = bt * DSGasBottle.MaxGasDef;
            int i, j;

            // The bottle is cleared first, so slots beyond j keep no entries from the previous
            // contents.
            DS400[bt].ClearBottle();

            j = 0;
            for (i = 0; i < DSGasBottle.MaxGasDef; i++)
            {
                // A row with a gas but no unit, or a unit but no gas, is left out without any
                // message.
                if (GACombos[znp + i].SelectedIndex != 0 && GECombos[znp + i].SelectedIndex != 0)
                { 
                    ValPot.StrOrg = VLBoxen[znp + i].Text;
                    if (ValPot.Error == false)
                    {
                        DS400[bt][j].GasPot = (sbyte)ValPot.pot;
                        DS400[bt][j].GasValue = (short)ValPot.IntVal;
                        DS400[bt][j].GasListIDX = GACombos[znp + i].SelectedIndex;
                        DS400[bt][j].GasUnit = (byte)GECombos[znp + i].SelectedIndex;
                        DS400[bt][j].GasBump = BTBoxen[znp + i].Checked;
                        DS400[bt][j].GasCal = CALBoxen[znp + i].Checked;
                        VLBoxen[znp + i].Text = ValPot.StrOrg;
                        j++;
                    }
                    else
                    {
                        // A row whose value fails to parse is not stored, but its box is still
                        // rewritten with ValPot.StrOrg.
                        VLBoxen[znp + i].Text = ValPot.StrOrg;
                    }
                }
            }

            // This switch uses the zero-based bt, unlike SetDataGas and CheckDataGas: case 1 is
            // the second bottle's controls, and default covers bt 0, the first bottle.
            switch (bt)
            {
                case 1:
                    DS400[bt].GasCount = j;
                    DS400[bt].BottleHoseLength = (byte)GasHoseLength2.Value;
                    DS400[bt].GasIdStr = GasBottleBox2.Text;
                    DS400[bt].PreSwitch = GasBtlPreSwitch2.Checked;
                    TS400DoCnfCommand(TS400Config.SubComandList.DSGasWrite2);
                    break;
                case 2:
                    DS400[bt].GasCount = j;
                    DS400[bt].BottleHoseLength = (byte)GasHoseLength3.Value;
                    DS400[bt].GasIdStr = GasBottleBox3.Text;
                    DS400[bt].PreSwitch = GasBtlPreSwitch3.Checked;
                    TS400DoCnfCommand(TS400Config.SubComandList.DSGasWrite3);
                    break;
                case 3:
                    DS400[bt].GasCount = j;
                    DS400[bt].BottleHoseLength = (byte)GasHoseLength4.Value;
                    DS400[bt].GasIdStr = GasBottleBox4.Text;
                    DS400[bt].PreSwitch = GasBtlPreSwitch4.Checked;
                    TS400DoCnfCommand(TS400Config.SubComandList.DSGasWrite4);
                    break;
                default:
                    DS400[bt].GasCount = j;
                    DS400[bt].BottleHoseLength = (byte)GasHoseLength.Value;
                    DS400[bt].GasIdStr = GasBottleBox.Text;
                    DS400[bt].PreSwitch = GasBtlPreSwitch.Checked;
                    TS400DoCnfCommand(TS400Config.SubComandList.DSGasWrite);
                    break;
            }
        }

        /// <summary>
        /// Reports unsaved edits on one bottle page. The bottle fields are compared first. The rows
        /// are then compared in slot order against the model's entries.
        /// </summary>
        private bool CheckDataGas(int Bt)
        {
            Boolean ret = false;
            int bt = Bt - 1;
            int znp = bt * DSGasBottle.MaxGasDef;
            int i;

            switch (Bt)
            {
                case 1:
                    ret = GasBottleBox.Text != DS400[bt].GasIdStr ||
                          GasHoseLength.Value != DS400[bt].BottleHoseLength ||
                          GasBtlPreSwitch.Checked != DS400[bt].PreSwitch;
                    break;
                case 2:
                    ret = GasBottleBox2.Text != DS400[bt].GasIdStr ||
                          GasHoseLength2.Value != DS400[bt].BottleHoseLength ||
                          GasBtlPreSwitch2.Checked != DS400[bt].PreSwitch;
                    break;
                case 3:
                    ret = GasBottleBox3.Text != DS400[bt].GasIdStr ||
                          GasHoseLength3.Value != DS400[bt].BottleHoseLength ||
                          GasBtlPreSwitch3.Checked != DS400[bt].PreSwitch;
                    break;
                case 4:
                    ret = GasBottleBox4.Text != DS400[bt].GasIdStr ||
                          GasHoseLength4.Value != DS400[bt].BottleHoseLength ||
                          GasBtlPreSwitch4.Checked != DS400[bt].PreSwitch;
                    break;
            }

            for (i = 0; i < DSGasBottle.MaxGasDef; i++)
            {
                // The |= keeps any difference already found while every row is still compared.
                ret |= GACombos[znp + i].SelectedIndex != DS400[bt][i].GasListIDX ||
                        GECombos[znp + i].SelectedIndex != DS400[bt][i].GasUnit ||
                        VLBoxen[znp + i].Text != DS400[bt][i].GasValueStr ||
                    BTBoxen[znp + i].Checked != DS400[bt][i].GasBump ||
                    CALBoxen[znp + i].Checked != DS400[bt][i].GasCal;
            }

            return ret;
        }

        /// <summary>
        /// Resets one bottle page to empty rows and the default hose length of 2. A Bt outside 1 to
        /// 4 returns before the row loop, so no rows are touched.
        /// </summary>
        private void ClearDataGas(int Bt)
        {
            int znp = (Bt - 1) * DSGasBottle.MaxGasDef, i;

            switch (Bt)
            {
                case 1:
                    GasBottleBox.Clear();
                    GasHoseLength.Value = 2;
                    GasBtlPreSwitch.Checked = false;
                    break;
                case 2:
                    GasBottleBox2.Clear();
                    GasHoseLength2.Value = 2;
                    GasBtlPreSwitch2.Checked = false;
                    break;
                case 3:
                    GasBottleBox3.Clear();
                    GasHoseLength3.Value = 2;
                    GasBtlPreSwitch3.Checked = false;
                    break;
                case 4:
                    GasBottleBox4.Clear();
                    GasHoseLength4.Value = 2;
                    GasBtlPreSwitch4.Checked = false;
                    break;
                default:
                    return;
            }

            for (i = 0; i < DSGasBottle.MaxGasDef; i++)
            {
                GACombos[znp + i].SelectedIndex = 0;
                GECombos[znp + i].SelectedIndex = 0;
                VLBoxen[znp + i].Clear();
                BTBoxen[znp + i].Checked = false;
                CALBoxen[znp + i].Checked = false;
            }
        }

        /// <summary>
        /// Shows the air-filter counters. A stored hose length of 0 is shown as 1.
        /// </summary>
        private void SetDataAirFilter()
        {
            MaxAirFlowBox.Value = DS400.DS_AIRCount.LiveTime;
            AirFlowWarnigBox.Value = DS400.DS_AIRCount.Warning;
            AirFlowActBox.Value = DS400.DS_AIRCount.Count;
            if (DS400.DS_AIRCount.HoseLengthAir == 0)
                AirHoseLenBox.Value = 1;
            else
                AirHoseLenBox.Value = DS400.DS_AIRCount.HoseLengthAir;



            // FilterState 0 to 3 selects the no, new, in-use and end radio button. Any other value
            // falls back to "no filter". Checking one radio button unchecks the others in the same
            // container.
            if (DS400.DS_AIRCount.FilterState == 0)
                AirfilterNo.Checked = true;
            else if (DS400.DS_AIRCount.FilterState == 1)
                AirfilterNew.Checked = true;
            else if (DS400.DS_AIRCount.FilterState == 2)
                AirfilterInUse.Checked = true;
            else if (DS400.DS_AIRCount.FilterState == 3)
                AirfilterEnd.Checked = true;
            else
                AirfilterNo.Checked = true;
        }

        /// <summary>
        /// Copies the air-filter controls into DS_AIRCount. A hose length of 0 is stored as 1, the
        /// same rule SetDataAirFilter uses for display. The filter state is taken from the checked
        /// radio button, 0 if none is checked.
        /// </summary>
        private void SendDataAirFilter()
        {
            DS400.DS_AIRCount.LiveTime = (UInt16)MaxAirFlowBox.Value;
            DS400.DS_AIRCount.Warning = (UInt16)AirFlowWarnigBox.Value;
            DS400.DS_AIRCount.Count = (UInt16)AirFlowActBox.Value;
            if (AirHoseLenBox.Value == 0)
                DS400.DS_AIRCount.HoseLengthAir = 1;
            else
                DS400.DS_AIRCount.HoseLengthAir = (Byte)AirHoseLenBox.Value;

            if (AirfilterNo.Checked)
                DS400.DS_AIRCount.FilterState = 0;
            else if (AirfilterNew.Checked)
                DS400.DS_AIRCount.FilterState = 1;
            else if (AirfilterInUse.Checked)
                DS400.DS_AIRCount.FilterState = 2;
            else if (AirfilterEnd.Checked)
                DS400.DS_AIRCount.FilterState = 3;
            else
                DS400.DS_AIRCount.FilterState = 0;

            // This write calls DS400.DoTS400Command directly, where the other Send methods go
            // through the form's TS400DoCnfCommand.
            DS400.DoTS400Command(TS400Config.SubComandList.DSAirCountWrite);
        }

        /// <summary>
        /// Works out the filter state from the radio buttons with the same mapping as
        /// SendDataAirFilter. The hose length is compared against max(stored, 1), so a stored 0
        /// shown as 1 does not count as a change.
        /// </summary>
        private bool CheckDataAirFilter()
        {
            Byte fil = 0;

            if (AirfilterNew.Checked)
                fil = 1;
            else if (AirfilterInUse.Checked)
                fil = 2;
            else if (AirfilterEnd.Checked)
                fil = 3;
            else
                fil = 0;

            return MaxAirFlowBox.Value != DS400.DS_AIRCount.LiveTime ||
                    AirFlowWarnigBox.Value != DS400.DS_AIRCount.Warning ||
                    AirFlowActBox.Value != DS400.DS_AIRCount.Count ||
                    AirHoseLenBox.Value != Math.Max(DS400.DS_AIRCount.HoseLengthAir, (byte)1) ||
                    fil != DS400.DS_AIRCount.FilterState;
        }


        /// <summary>
        /// All four radio buttons are unchecked, so no filter state is selected until
        /// SetDataAirFilter runs.
        /// </summary>
        private void ClearDataAirFilter()
        {
            AirfilterNo.Checked = false;
            AirfilterNew.Checked = false;
            AirfilterInUse.Checked = false;
            AirfilterEnd.Checked = false;
            MaxAirFlowBox.Value = 0;
            AirFlowWarnigBox.Value = 0;
            AirFlowActBox.Value = 0;
            AirHoseLenBox.Value = 0;
        }

        /// <summary>
        /// Shows the flush and bump times and the three response-time checkboxes from DS_Flush.
        /// </summary>
        private void SetDataTiming()
        {
            BumptestTimeBox.Value = DS400.DS_Flush.BumpTime;
            RinsingBumpBox.Value = DS400.DS_Flush.BumpFlush;
            PreparZPBox.Value = DS400.DS_Flush.ZPFlush;
            PreparCALBox.Value = DS400.DS_Flush.CALFlush;
            RinsingCALBox.Value = DS400.DS_Flush.Flush;

            NoTimeCheck.Checked = DS400.DS_Flush.TNix;
            T50Check.Checked = DS400.DS_Flush.T50;
            T90Check.Checked = DS400.DS_Flush.T90;
        }

        /// <summary>
        /// The five times are copied as bytes. Of the three time options, only one flag is
        /// assigned, in the priority T90, then T50, then TNix. For example, with T90 checked only
        /// DS_Flush.T90 is set to true, and T50 and TNix are not assigned here.
        /// </summary>
        private void SendDataTiming()
        {
            DS400.DS_Flush.BumpTime = (byte)BumptestTimeBox.Value;
            DS400.DS_Flush.BumpFlush = (byte)RinsingBumpBox.Value;
            DS400.DS_Flush.ZPFlush = (byte)PreparZPBox.Value;
            DS400.DS_Flush.CALFlush = (byte)PreparCALBox.Value;
            DS400.DS_Flush.Flush = (byte)RinsingCALBox.Value;

            if (T90Check.Checked)
                DS400.DS_Flush.T90 = T90Check.Checked;
            else if (T50Check.Checked)
                DS400.DS_Flush.T50 = T50Check.Checked;
            else
                DS400.DS_Flush.TNix = NoTimeCheck.Checked;

            TS400DoCnfCommand(TS400Config.SubComandList.DSFlushWrite);
        }

        /// <summary>
        /// Reports a change if any time value or any of the three option flags differs from
        /// DS_Flush.
        /// </summary>
        private bool CheckDataTiming()
        {
            return BumptestTimeBox.Value != DS400.DS_Flush.BumpTime ||
                   RinsingBumpBox.Value != DS400.DS_Flush.BumpFlush ||
                   PreparZPBox.Value != DS400.DS_Flush.ZPFlush ||
                   PreparCALBox.Value != DS400.DS_Flush.CALFlush ||
                   RinsingCALBox.Value != DS400.DS_Flush.Flush ||
                   NoTimeCheck.Checked != DS400.DS_Flush.TNix ||
                   T50Check.Checked != DS400.DS_Flush.T50 ||
                   T90Check.Checked != DS400.DS_Flush.T90;

        }

        /// <summary>
        /// Zeros the timing page before a read.
        /// </summary>
        private void ClearDataTiming()
        {
            BumptestTimeBox.Value = 0;
            RinsingBumpBox.Value = 0;
            PreparZPBox.Value = 0;
            PreparCALBox.Value = 0;
            RinsingCALBox.Value = 0;
            NoTimeCheck.Checked = false;
            T50Check.Checked = false;
            T90Check.Checked = false;
        }

        /// <summary>
        /// Shows the bump/cal day limits and the option flags from DS_Flags. Setting DisCalBumpBox
        /// here also fires its CheckedChanged handler, which enables or disables the day boxes to
        /// match.
        /// </summary>
        private void SetDataCalBumpAlarm()
        {
            BUMPAlmDayBox.Value = DS400.DS_Flags.DeltaBumpDays;
            CALAlmDayBox.Value = DS400.DS_Flags.DeltaCalDays;
            SetCalBumpBox.Checked = DS400.DS_Flags.ActivateBumpAlarm;
            DisCalBumpBox.Checked = DS400.DS_Flags.BumpAlarmOff;
            TimeToDeviceBox.Checked = DS400.DS_Flags.TimeToDevice;
            NoSDBox.Checked = DS400.DS_Flags.TestwithoutSD;
            DeviceOffBox.Checked = DS400.DS_Flags.TurnOffDevice;
        }

        /// <summary>
        /// Copies the alarm day limits and option flags into DS_Flags, casting the days to UInt16,
        /// then writes them.
        /// </summary>
        private void SendDataCalBumpAlarm()
        {
            DS400.DS_Flags.DeltaBumpDays = (UInt16)BUMPAlmDayBox.Value;
            DS400.DS_Flags.DeltaCalDays = (UInt16)CALAlmDayBox.Value;
            DS400.DS_Flags.ActivateBumpAlarm = SetCalBumpBox.Checked;
            DS400.DS_Flags.BumpAlarmOff = DisCalBumpBox.Checked;
            DS400.DS_Flags.TimeToDevice = TimeToDeviceBox.Checked;
            DS400.DS_Flags.TestwithoutSD = NoSDBox.Checked;
            DS400.DS_Flags.TurnOffDevice = DeviceOffBox.Checked;
            TS400DoCnfCommand(TS400Config.SubComandList.DSFlagWrite);
        }

        /// <summary>
        /// Reports a change if any day limit or option flag differs from DS_Flags.
        /// </summary>
        private bool CheckDataCalBumpAlarm()
        {
            return BUMPAlmDayBox.Value != DS400.DS_Flags.DeltaBumpDays ||
                   CALAlmDayBox.Value != DS400.DS_Flags.DeltaCalDays ||
                   SetCalBumpBox.Checked != DS400.DS_Flags.ActivateBumpAlarm ||
                   DisCalBumpBox.Checked != DS400.DS_Flags.BumpAlarmOff ||
                   TimeToDeviceBox.Checked != DS400.DS_Flags.TimeToDevice ||
                   NoSDBox.Checked != DS400.DS_Flags.TestwithoutSD ||
                   DeviceOffBox.Checked != DS400.DS_Flags.TurnOffDevice;
        }

        /// <summary>
        /// Zeros the options page. Unchecking DisCalBumpBox re-enables the day boxes through its
        /// CheckedChanged handler.
        /// </summary>
        private void ClearDataCalBumpAlarm()
        {
            BUMPAlmDayBox.Value = 0;
            CALAlmDayBox.Value = 0;
            SetCalBumpBox.Checked = false;
            DisCalBumpBox.Checked = false;
            TimeToDeviceBox.Checked = false;
            NoSDBox.Checked = false;
            DeviceOffBox.Checked = false;
        }
        #endregion
    }


}    
