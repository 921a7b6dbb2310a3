/*
 * Drives the TS400 main form through its named controls and checks what it shows and writes back.
 * Each public test hands Child.Run the name of a static body, usually the environment of a Station
 * built for that test, and an optional command-line switch. The bodies read
 * Environment.GetCommandLineArgs() to pick their expectations, so the switches /ds400srv,
 * /ds400gfg and /ds400prd decide which tabs, buttons and results count as correct. Most bodies
 * start from Connect, which stores the port in Settings1.Default before the form opens, and Reread
 * re-selects a page to compare what was written with what comes back.
 */
extern alias ts;
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using ts::TS400;
using Xunit;
using Settings1 = ts::TS400.Properties.Settings1;
using Resources = ts::TS400.Properties.Resources;

/// <summary>
/// The public tests reach the bodies only through strings such as "TS400Tests.GasBody", so renaming
/// a body without changing its string breaks the test without a compile error.
/// </summary>
public class TS400Tests
{
    // ---- bodies, run in a child process (see Child.cs) ----

    static MainForm Open()
    {
        Ui.Watch();
        var form = new MainForm();
        form.Show();
        Ui.Pump(300);
        return form;
    }

    /// <summary>
    /// LastPort is saved before Open so the new form starts with Ui.Port selected, which the first
    /// assertion checks. The second assertion stops any body built on this method as soon as the
    /// button does not turn into DisConnectStr, so later failures are never caused by a missing
    /// connection.
    /// </summary>
    static MainForm Connect()
    {
        Settings1.Default.LastPort = Ui.Port;
        Settings1.Default.Save();
        var form = Open();
        Assert.Equal(Ui.Port, Ui.Get<ComboBox>(form, "PortComboBox").SelectedItem);
        Ui.Click(form, "ConnectButton");
        Assert.Equal(Resources.DisConnectStr, Ui.Get<Button>(form, "ConnectButton").Text);
        return form;
    }

    static T Box<T>(MainForm form, string name) where T : Control
    {
        return Ui.Get<T>(form, name);
    }

    /// <summary>
    /// Every tab switch in the bodies goes through the control named TabControl1.
    /// </summary>
    static TabControl Tabs(MainForm form)
    {
        return Ui.Get<TabControl>(form, "TabControl1");
    }

    /// <summary>Selects another tab and back, so the page is read anew from the station.</summary>
    static void Reread(MainForm form, string page)
    {
        // Selecting the page that is already open would not change the selection, so the detour
        // goes through another page: tabPageGenerally when the target is tabPageTimeDate, and
        // tabPageTimeDate for any other target.
        Ui.SelectTab(Tabs(form), page == "tabPageTimeDate" ? "tabPageGenerally" : "tabPageTimeDate");
        Ui.SelectTab(Tabs(form), page);
    }

    /// <summary>
    /// args.Length &gt; 2 means a switch was passed, because ServiceBody reads the switch at index
    /// 2. For example, /ds400srv expects no Flow tab, a Debug tab, a hidden disable button and a
    /// service button labelled ServiceButtonSrvStr. With no switch, there is no Debug tab and no
    /// service button.
    /// </summary>
    static void StartBody()
    {
        var form = Open();
        var ports = Ui.Get<ComboBox>(form, "PortComboBox");
        // Only the count is compared, so the combo box must hold exactly one entry per port the
        // system reports.
        Assert.Equal(SerialPort.GetPortNames().Length, ports.Items.Count);
        Assert.Equal(Resources.MainTitelStr, form.Text);
        Assert.Equal(Resources.ConnectStr, Box<Button>(form, "ConnectButton").Text);
        string[] args = Environment.GetCommandLineArgs();
        string tabs = string.Join(",", Tabs(form).TabPages.Cast<TabPage>().Select(p => p.Name));
        // The page names go to the console, so a failing run shows which tabs were actually built.
        Console.WriteLine(tabs);
        // The Flow tab belongs to /ds400gfg and /ds400prd. The Debug tab and the service button
        // belong to any switch, and the disable button belongs to /ds400gfg only.
        Assert.Equal(args.Contains("/ds400gfg") || args.Contains("/ds400prd"), tabs.Contains("tabPageFlow"));
        Assert.Equal(args.Length > 2, tabs.Contains("tabPageDebug"));
        Assert.Equal(args.Contains("/ds400gfg"), Box<Button>(form, "buttonDisableSrv").Visible);
        Assert.Equal(args.Length > 2, Box<Button>(form, "buttonServSet").Visible);
        if (args.Length > 2)
            Assert.Equal(args.Contains("/ds400srv") ? Resources.ServiceButtonSrvStr : Resources.ServiceButtonPrdStr, Box<Button>(form, "buttonServSet").Text);
    }


    /// <summary>
    /// LastPort is set in memory only, without Save, and the form built in this process reads it
    /// from the same Settings1.Default instance. The expected order is the remembered port first,
    /// then the adapter's port.
    /// </summary>
    static void UsbPortBody()
    {
        // The adapter's port, as its driver registers it, is the last port by name.
        string[] names = SerialPort.GetPortNames().OrderBy(n => n, StringComparer.Ordinal).ToArray();
        // CreateSubKey opens the key or creates it. The test points MONO_REGISTRY_PATH at a
        // temporary directory, so under Mono this key lands there and is deleted afterwards.
        Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\ENUM\FTDIBUS\VID_0403+PID_D18B+TEST\0000\Device Parameters").SetValue("PortName", names.Last());
        Settings1.Default.LastPort = names[0];
        var ports = Ui.Get<ComboBox>(Open(), "PortComboBox").Items;
        Assert.Equal(new[] { names[0], names.Last() }, new[] { ports[0], ports[1] });
    }

    /// <summary>
    /// Here the port is chosen in the combo box itself instead of through settings, and the General
    /// tab must show the values the station reports, including a next-service date 200 days ahead
    /// in short date format.
    /// </summary>
    static void ConnectBody()
    {
        var form = Open();
        var ports = Ui.Get<ComboBox>(form, "PortComboBox");
        ports.SelectedItem = Ui.Port;
        Ui.Click(form, "ConnectButton");
        Assert.Equal(Resources.DisConnectStr, Box<Button>(form, "ConnectButton").Text);
        Assert.False(ports.Enabled);
        Assert.Equal("DS400-SIM", Box<TextBox>(form, "AlisNametextBox").Text);
        Assert.Equal("3.57", Box<TextBox>(form, "FirmwaretextBox").Text);
        Assert.Equal("12345678", Box<MaskedTextBox>(form, "SerialNoTextBox").Text);
        Assert.Equal(string.Format("{0:d}", DateTime.Today.AddDays(200)), Box<TextBox>(form, "NextService").Text);
        Ui.Click(form, "ConnectButton");
        Assert.Equal(Resources.ConnectStr, Box<Button>(form, "ConnectButton").Text);
        Assert.True(ports.Enabled);
        // Reload drops the in-memory settings and reads the stored ones again, so LastPort equals
        // Ui.Port only if connecting saved it.
        Settings1.Default.Reload();
        Assert.Equal(Ui.Port, Settings1.Default.LastPort);
        // A fresh form must list the remembered port at index 0.
        Assert.Equal(Ui.Port, Ui.Get<ComboBox>(Open(), "PortComboBox").Items[0]);
        Assert.Empty(Ui.Messages);
    }

    /// <summary>
    /// The form must report exactly one message, the resource named by EXPECT, and then return to
    /// its unconnected state with the port choice enabled again.
    /// </summary>
    static void RefusedBody()
    {
        Settings1.Default.LastPort = Ui.Port;
        var form = Open();
        Ui.Click(form, "ConnectButton");
        // The resource properties are read as non-public statics. If EXPECT does not exactly match
        // one of them, GetProperty returns null and GetValue throws, so the test fails with an
        // exception, not an assertion.
        string expected = (string)typeof(Resources).GetProperty(Environment.GetEnvironmentVariable("EXPECT"), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
        Assert.Equal(new[] { expected }, Ui.Messages);
        Assert.Equal(Resources.ConnectStr, Box<Button>(form, "ConnectButton").Text);
        Assert.True(Box<ComboBox>(form, "PortComboBox").Enabled);
    }

    /// <summary>
    /// The id typed into NewIdBox must come back in ConnectIDBox after the write. The serial number
    /// only survives the reread with /ds400prd; otherwise the station's "12345678" is shown again.
    /// </summary>
    static void GeneralBody()
    {
        var form = Connect();
        Box<TextBox>(form, "AlisNametextBox").Text = "NEWNAME";
        Box<NumericUpDown>(form, "NewIdBox").Value = 7;
        Box<MaskedTextBox>(form, "SerialNoTextBox").Text = "87654321";
        Ui.Click(form, "buttonGenStet");
        Reread(form, "tabPageGenerally");
        Assert.Equal("NEWNAME", Box<TextBox>(form, "AlisNametextBox").Text);
        Assert.Equal(7, Box<NumericUpDown>(form, "ConnectIDBox").Value);
        bool production = Environment.GetCommandLineArgs().Contains("/ds400prd");
        Assert.Equal(production ? "87654321" : "12345678", Box<MaskedTextBox>(form, "SerialNoTextBox").Text);
        Assert.Empty(Ui.Messages);
    }

    static void ServiceBody()
    {
        // Index 2 exists only when a switch is passed, and every data row of the service test
        // supplies one.
        string option = Environment.GetCommandLineArgs()[2];
        var form = Connect();
        Ui.Click(form, option == "/ds400gfg" ? "buttonDisableSrv" : "buttonServSet");
        // /ds400srv expects the same date as a fresh connection, today plus 200 days. /ds400gfg
        // and /ds400prd expect today plus one year.
        DateTime next = option == "/ds400srv" ? DateTime.Today.AddDays(200) : DateTime.Today.AddYears(1);
        Assert.Equal(string.Format("{0:d}", next), Box<TextBox>(form, "NextService").Text);
        // The form disconnects before a separate TS400Config connects to the same port to read the
        // stored service record directly.
        Ui.Click(form, "ConnectButton");
        var station = new TS400Config();
        station.ConnectDevice(Ui.Port);
        station.DoTS400Command(TS400Config.SubComandList.DSServiceRead);
        // Days to stop by switch: 49 for /ds400srv, 0 for /ds400gfg, 21 for /ds400prd.
        Assert.Equal(option == "/ds400srv" ? 49 : option == "/ds400gfg" ? 0 : 21, station.DS_Service.DaysToStop);
        Assert.Equal(next, station.DS_Service.NextServiceDateWin);
    }

    /// <summary>
    /// Works on the second bottle page. It checks the station's preset first slot, fills the second
    /// slot with CO in ppm at 12.5 with calibration allowed, and checks the reread values. Clearing
    /// must reset both gas choices to index 0.
    /// </summary>
    static void GasBody()
    {
        var form = Connect();
        Ui.SelectTab(Tabs(form), "tabPageGasSettings2");
        Assert.Equal("TESTGAS-2", Box<TextBox>(form, "GasBottleBox2").Text);
        Assert.Equal("H2S", Box<ComboBox>(form, "Gasbox1_2").Text);
        Assert.Equal("25", Box<TextBox>(form, "GasValueBox1_2").Text);
        Box<ComboBox>(form, "Gasbox2_2").SelectedItem = "CO";
        Box<ComboBox>(form, "Unitbox2_2").SelectedItem = "ppm";
        Box<TextBox>(form, "GasValueBox2_2").Text = "12.5";
        Box<CheckBox>(form, "CALallow2_2").Checked = true;
        Ui.Click(form, "buttonGasSet2");
        Reread(form, "tabPageGasSettings2");
        Assert.Equal("CO", Box<ComboBox>(form, "Gasbox2_2").Text);
        Assert.Equal("ppm", Box<ComboBox>(form, "Unitbox2_2").Text);
        Assert.Equal("12.5", Box<TextBox>(form, "GasValueBox2_2").Text);
        Assert.True(Box<CheckBox>(form, "CALallow2_2").Checked);
        Assert.False(Box<CheckBox>(form, "BTallow2_2").Checked);
        Ui.Click(form, "buttonClearGas2");
        Reread(form, "tabPageGasSettings2");
        Assert.Equal(0, Box<ComboBox>(form, "Gasbox1_2").SelectedIndex);
        Assert.Equal(0, Box<ComboBox>(form, "Gasbox2_2").SelectedIndex);
        Assert.Empty(Ui.Messages);
    }

    /// <summary>
    /// ValidateChildren returns false when a validating handler rejects the input, and the rejected
    /// text is passed as the assertion message. Accepted values may be rewritten: "0.0125" stays,
    /// "12.99999" becomes "13", and "1234567" becomes "1234500".
    /// </summary>
    static void GasValueCheckBody()
    {
        var form = Connect();
        Ui.SelectTab(Tabs(form), "tabPageGasSettings");
        var value = Box<TextBox>(form, "GasValueBox1");
        Assert.Equal("4.4", value.Text);
        foreach (string wrong in new[] { "abc", "40000" })
        {
            value.Text = wrong;
            Assert.False(form.ValidateChildren(), wrong);
        }
        value.Text = "0.0125";
        Assert.True(form.ValidateChildren());
        Assert.Equal("0.0125", value.Text);
        value.Text = "12.99999";
        Assert.True(form.ValidateChildren());
        Assert.Equal("13", value.Text);
        value.Text = "1234567";
        Assert.True(form.ValidateChildren());
        Assert.Equal("1234500", value.Text);
    }

    /// <summary>
    /// Choosing no filter zeroes the maximum flow at once, and choosing a new filter zeroes the
    /// current flow. After the write, the reread shows the maximum back at 5000, a warning of 4000,
    /// and the hose length of 9.
    /// </summary>
    static void AirBody()
    {
        var form = Connect();
        Ui.SelectTab(Tabs(form), "tabPageAirFilter");
        Assert.Equal(5000, Box<NumericUpDown>(form, "MaxAirFlowBox").Value);
        Assert.Equal(1200, Box<NumericUpDown>(form, "AirFlowActBox").Value);
        Assert.True(Box<RadioButton>(form, "AirfilterInUse").Checked);
        Box<RadioButton>(form, "AirfilterNo").PerformClick();
        Assert.Equal(0, Box<NumericUpDown>(form, "MaxAirFlowBox").Value);
        Box<RadioButton>(form, "AirfilterNew").PerformClick();
        Assert.Equal(0, Box<NumericUpDown>(form, "AirFlowActBox").Value);
        Box<NumericUpDown>(form, "AirHoseLenBox").Value = 9;
        Ui.Click(form, "AirfilterSetBtn");
        Reread(form, "tabPageAirFilter");
        Assert.True(Box<RadioButton>(form, "AirfilterNew").Checked);
        Assert.Equal(5000, Box<NumericUpDown>(form, "MaxAirFlowBox").Value);
        Assert.Equal(4000, Box<NumericUpDown>(form, "AirFlowWarnigBox").Value);
        Assert.Equal(0, Box<NumericUpDown>(form, "AirFlowActBox").Value);
        Assert.Equal(9, Box<NumericUpDown>(form, "AirHoseLenBox").Value);
        // The form's own station object, named DS400, is used to test the gas counter on the open
        // connection.
        var station = Ui.Get<TS400Config>(form, "DS400");
        station.DS_GasCount.Count = 77;
        station.DoTS400Command(TS400Config.SubComandList.DSGasCountWrite);
        // The count is set to 0 before the read, so 77 can only come back from the station and not
        // from the value left in the object.
        station.DS_GasCount.Count = 0;
        station.DoTS400Command(TS400Config.SubComandList.DSGasCountRead);
        Assert.Equal(77, station.DS_GasCount.Count);
        Assert.Empty(Ui.Messages);
    }

    static void TimeBody()
    {
        var form = Connect();
        Ui.SelectTab(Tabs(form), "tabPageTimeDate");
        var station = Box<TextBox>(form, "TS400Time");
        string first = station.Text;
        // Waiting 2.2 seconds must change the displayed station time, which shows that the page
        // refreshes it without any click.
        Ui.Pump(2200);
        Assert.NotEqual(first, station.Text);
        Ui.Click(form, "ButtonTimeSet");
        // The gap is passed as the message, so a failure shows how far apart the PC time and the
        // station time were.
        TimeSpan gap = DateTime.Parse(Box<TextBox>(form, "PCTime").Text) - DateTime.Parse(station.Text);
        Assert.True(Math.Abs(gap.TotalSeconds) <= 2, gap.ToString());
        Assert.Empty(Ui.Messages);
    }

    /// <summary>
    /// The station presets are 30 seconds with T50. After writing 45 with T90, the reread must also
    /// show 90 in RinsingCALBox, a field the body never sets.
    /// </summary>
    static void TimingBody()
    {
        var form = Connect();
        Ui.SelectTab(Tabs(form), "tabPageTimimg");
        Assert.Equal(30, Box<NumericUpDown>(form, "BumptestTimeBox").Value);
        Assert.True(Box<RadioButton>(form, "T50Check").Checked);
        Box<NumericUpDown>(form, "BumptestTimeBox").Value = 45;
        Box<RadioButton>(form, "T90Check").Checked = true;
        Ui.Click(form, "TimingSetButton");
        Reread(form, "tabPageTimimg");
        Assert.Equal(45, Box<NumericUpDown>(form, "BumptestTimeBox").Value);
        Assert.Equal(90, Box<NumericUpDown>(form, "RinsingCALBox").Value);
        Assert.True(Box<RadioButton>(form, "T90Check").Checked);
    }

    /// <summary>
    /// Checking DisCalBumpBox must grey out BUMPAlmDayBox at once. After the write and reread,
    /// CALAlmDayBox keeps 90 but is greyed out while the box stays checked, and it is enabled again
    /// as soon as the box is unchecked.
    /// </summary>
    static void OptionsBody()
    {
        var form = Connect();
        Ui.SelectTab(Tabs(form), "tabPageOptions");
        Assert.Equal(180, Box<NumericUpDown>(form, "CALAlmDayBox").Value);
        Assert.True(Box<CheckBox>(form, "TimeToDeviceBox").Checked);
        Box<CheckBox>(form, "DisCalBumpBox").Checked = true;
        Assert.False(Box<NumericUpDown>(form, "BUMPAlmDayBox").Enabled);
        Box<CheckBox>(form, "NoSDBox").Checked = true;
        Box<NumericUpDown>(form, "CALAlmDayBox").Value = 90;
        Ui.Click(form, "OptionSetBox");
        Reread(form, "tabPageOptions");
        Assert.Equal(90, Box<NumericUpDown>(form, "CALAlmDayBox").Value);
        Assert.True(Box<CheckBox>(form, "NoSDBox").Checked);
        Assert.True(Box<CheckBox>(form, "DisCalBumpBox").Checked);
        Assert.False(Box<NumericUpDown>(form, "CALAlmDayBox").Enabled);
        Box<CheckBox>(form, "DisCalBumpBox").Checked = false;
        Assert.True(Box<NumericUpDown>(form, "CALAlmDayBox").Enabled);
    }

    /// <summary>
    /// Needs the Flow tab, which exists only with /ds400gfg or /ds400prd, so its test passes
    /// /ds400gfg. TargetValueBox is not edited here, yet it must read 30 after the reread.
    /// </summary>
    static void FlowBody()
    {
        var form = Connect();
        Ui.SelectTab(Tabs(form), "tabPageFlow");
        Assert.Equal(200, Box<NumericUpDown>(form, "StartPWMBox").Value);
        Assert.Equal(600, Box<NumericUpDown>(form, "MaxPWMBox").Value);
        Assert.Equal(5, Box<NumericUpDown>(form, "ErrorCntBox").Value);
        Box<NumericUpDown>(form, "StartPWMBox").Value = 250;
        Box<NumericUpDown>(form, "ErrorCntBox").Value = 7;
        Ui.Click(form, "FlowSetButton");
        Reread(form, "tabPageFlow");
        Assert.Equal(250, Box<NumericUpDown>(form, "StartPWMBox").Value);
        Assert.Equal(30, Box<NumericUpDown>(form, "TargetValueBox").Value);
        Assert.Equal(7, Box<NumericUpDown>(form, "ErrorCntBox").Value);
    }

    /// <summary>
    /// Needs the Debug tab, so its test passes /ds400prd. Each Ui.Pump(600) gives the page time to
    /// show new station states before the image indexes and texts are compared.
    /// </summary>
    static void DebugBody()
    {
        var form = Connect();
        Ui.SelectTab(Tabs(form), "tabPageDebug");
        Ui.Pump(600);
        Assert.Equal(0, Box<Label>(form, "Valve_DBBox").ImageIndex);
        Assert.Equal(3, Box<Label>(form, "LEDGreen_DBBox").ImageIndex);
        Assert.Equal(Resources.DBAcusticStr + ": 42", Box<Label>(form, "Acustic_DBBox").Text);
        var toolbar = Box<ToolStrip>(form, "toolStrip1");
        Assert.False(toolbar.Visible);
        // The station refuses actions outside its debug mode.
        typeof(MainForm).GetMethod("DBValveOnBtn_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        Assert.Equal(new[] { Resources.DeviceErrorStr }, Ui.Messages);
        Ui.Pump(300);
        Ui.Click(form, "StartDebugBtn");
        Assert.True(toolbar.Visible);
        // Five actions are clicked through the toolbar's Items by name, and each must show up
        // below: valve, red LED, horn level 95, gas valve state "3", and flow ON at 30.
        foreach (string button in new[] { "DBValveOnBtn", "DBLEDRedONBtn", "DBHornTestBtn", "DBGSValve3ONBtn", "DBFlowAdjustBtn" })
            toolbar.Items[button].PerformClick();
        Ui.Pump(600);
        Assert.Equal(1, Box<Label>(form, "Valve_DBBox").ImageIndex);
        Assert.Equal(2, Box<Label>(form, "LEDRed_DBBOX").ImageIndex);
        Assert.Equal(Resources.DBAcusticStr + ": 95", Box<Label>(form, "Acustic_DBBox").Text);
        Assert.Equal("3", Box<Label>(form, "fGSLastStateTxT").Text);
        Assert.Equal("ON", Box<TextBox>(form, "FlowStateBox").Text);
        Assert.Equal("30", Box<TextBox>(form, "FlowIstBox").Text);
        toolbar.Items["DBValveOffBtn"].PerformClick();
        Ui.Pump(600);
        Assert.Equal(0, Box<Label>(form, "Valve_DBBox").ImageIndex);
        Ui.Click(form, "StartDebugBtn");
        Assert.False(toolbar.Visible);
        Ui.Pump(600);
        Assert.Equal(0, Box<Label>(form, "LEDRed_DBBOX").ImageIndex);
        // The only message allowed in the whole run is the DeviceErrorStr from the refused action,
        // so the debug start, the actions and the debug end must raise none.
        Assert.Single(Ui.Messages);
    }

    /// <summary>
    /// Editing the bottle text makes leaving the page ask first. Answering No keeps the page and
    /// answering Yes leaves it. The final back-and-forth must raise no third message, so the count
    /// stays at 2.
    /// </summary>
    static void UnsavedBody()
    {
        var form = Connect();
        Ui.SelectTab(Tabs(form), "tabPageGasSettings");
        Box<TextBox>(form, "GasBottleBox").Text = "CHANGED";
        Ui.Answer = DialogResult.No;
        Ui.SelectTab(Tabs(form), "tabPageOptions");
        Assert.Equal(new[] { Resources.PageHasChangesStr }, Ui.Messages);
        Assert.Equal("tabPageGasSettings", Tabs(form).SelectedTab.Name);
        Ui.Answer = DialogResult.Yes;
        Ui.SelectTab(Tabs(form), "tabPageOptions");
        Assert.Equal("tabPageOptions", Tabs(form).SelectedTab.Name);
        Ui.SelectTab(Tabs(form), "tabPageGasSettings");
        Ui.SelectTab(Tabs(form), "tabPageOptions");
        Assert.Equal(2, Ui.Messages.Count);
    }

    static void CloseBody()
    {
        var form = Connect();
        // The open port is read from the non-public static MyPort field of SerialCom, so renaming
        // that field breaks this lookup.
        var port = (SerialPort)typeof(ts::VallaTix.SerialCom).GetField("MyPort", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
        Assert.True(port.IsOpen);
        form.Close();
        // The form closes during the pump, and the port must be closed afterwards.
        Ui.Pump(200);
        Assert.False(port.IsOpen);
    }

    // ---- tests ----

    [Theory]
    [InlineData("")]
    [InlineData("/ds400srv")]
    [InlineData("/ds400gfg")]
    [InlineData("/ds400prd")]
    public void StartShowsPortsTitleAndTheTabsOfTheSwitch(string option)
    {
        // No Station and no environment are given, and the option is the only thing that varies.
        Child.Run("TS400Tests.StartBody", null, option);
    }

    [Fact]
    public void StartPutsTheLastPortBeforeTheUsbAdapter()
    {
        // A GUID in "N" format gives each run its own registry directory name.
        string registry = Path.Combine(Path.GetTempPath(), "ts400reg-" + Guid.NewGuid().ToString("N"));
        // Five ports in all: a binary search in that list, the adapter's port moved to the front,
        // misses the first port by name.
        var stations = Enumerable.Range(0, Math.Max(1, 5 - SerialPort.GetPortNames().Length)).Select(i => new Station()).ToList();
        try
        {
            // Only the first station's environment is passed, with MONO_REGISTRY_PATH added.
            Child.Run("TS400Tests.UsbPortBody", stations[0].Env("MONO_REGISTRY_PATH", registry));
        }
        finally
        {
            // Runs even when the body fails, so every station is disposed and the temporary
            // registry is removed.
            stations.ForEach(s => s.Dispose());
            if (Directory.Exists(registry))
                Directory.Delete(registry, true);
        }
    }

    [Fact]
    public void ConnectFillsTheGeneralTabRemembersThePortAndDisconnects()
    {
        using (var station = new Station())
            Child.Run("TS400Tests.ConnectBody", station.Env());
    }

    [Theory]
    [InlineData("--memver 2", "WrongDeviceStr")]
    [InlineData("--id 5", "NoReplayStr")]
    public void ConnectRefusesAWrongStationAndReportsNoReply(string options, string message)
    {
        // The second value is a resource property name that RefusedBody reads through EXPECT, so
        // it must match the Station option that causes that refusal.
        using (var station = new Station(options))
            Child.Run("TS400Tests.RefusedBody", station.Env("EXPECT", message));
    }

    [Theory]
    [InlineData("")]
    [InlineData("/ds400prd")]
    public void GeneralTabWritesAliasAndIdAndTheSerialOnlyInProduction(string option)
    {
        // The empty row and the /ds400prd row check both outcomes for the serial number.
        using (var station = new Station())
            Child.Run("TS400Tests.GeneralBody", station.Env(), option);
    }

    [Theory]
    [InlineData("/ds400srv")]
    [InlineData("/ds400gfg")]
    [InlineData("/ds400prd")]
    public void ServiceButtonsSetTheServiceRecordBySwitch(string option)
    {
        // There is no row without a switch, because ServiceBody reads args[2].
        using (var station = new Station())
            Child.Run("TS400Tests.ServiceBody", station.Env(), option);
    }

    [Fact]
    public void GasBottleTabReadsWritesAndClears()
    {
        using (var station = new Station())
            Child.Run("TS400Tests.GasBody", station.Env());
    }

    [Fact]
    public void GasValueCheckRefusesTextAndOutOfRangeValues()
    {
        using (var station = new Station())
            Child.Run("TS400Tests.GasValueCheckBody", station.Env());
    }

    [Fact]
    public void AirFilterTabPresetsAndWrites()
    {
        using (var station = new Station())
            Child.Run("TS400Tests.AirBody", station.Env());
    }

    [Fact]
    public void TimeTabRefreshesAndSetsTheStationClock()
    {
        using (var station = new Station())
            Child.Run("TS400Tests.TimeBody", station.Env());
    }

    [Fact]
    public void TimingTabReadsAndWrites()
    {
        using (var station = new Station())
            Child.Run("TS400Tests.TimingBody", station.Env());
    }

    [Fact]
    public void OptionsTabWritesAndGreysTheAlarmDays()
    {
        using (var station = new Station())
            Child.Run("TS400Tests.OptionsBody", station.Env());
    }

    [Fact]
    public void FlowTabReadsAndWrites()
    {
        using (var station = new Station())
            Child.Run("TS400Tests.FlowBody", station.Env(), "/ds400gfg");
    }

    [Fact]
    public void DebugTabStartsActsAndEnds()
    {
        using (var station = new Station())
            Child.Run("TS400Tests.DebugBody", station.Env(), "/ds400prd");
    }

    [Fact]
    public void LeavingATabWithChangesAsksFirst()
    {
        using (var station = new Station())
            Child.Run("TS400Tests.UnsavedBody", station.Env());
    }

    [Fact]
    public void ClosingTheWindowClosesThePort()
    {
        using (var station = new Station())
            Child.Run("TS400Tests.CloseBody", station.Env());
    }
}
