/*
 * Tests the DS400Read window against the station script. Each test starts a Station with its
 * options and runs one of the Body methods in a child process, handing expectations over as
 * environment variables such as ALIAS, COLOUR, EXPECT, SD and DATA. A body opens the form, drives
 * its controls by their private field names through Ui, and checks labels, button states, the
 * message-box texts Ui.Watch collected, the stored settings and the files written to the data
 * folder.
 */
extern alias ds;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ds::DS400Read;
using Xunit;
using Settings = ds::DS400Read.Properties.Settings;
using Resources = ds::DS400Read.Properties.Resources;
using TS400Config = ds::TS400.TS400Config;

public class DS400ReadTests
{
    // ---- bodies, run in a child process (see Child.cs) ----

    static DSReadForm Open(DSReadForm form = null)
    {
        // The watcher starts before Show, so message boxes raised while the form opens are already
        // answered and recorded.
        Ui.Watch();
        form = form ?? new DSReadForm();
        form.Show();
        Ui.Pump(300);
        return form;
    }

    static DSReadForm Connect(DSReadForm form = null)
    {
        form = Open(form);
        Ui.Get<ComboBox>(form, "PortComboBox").SelectedItem = Ui.Port;
        Ui.Click(form, "ConnectButton");
        return form;
    }

    static string Text(DSReadForm form, string label)
    {
        return Ui.Get<Label>(form, label).Text;
    }

    static string Message(string name)
    {
        // Turns a resource name such as WrongDeviceStr into its text through the non-public static
        // property of Resources.
        return (string)typeof(Resources).GetProperty(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    }

    /// <summary>Reads the given month; the files of the data folder afterwards.</summary>
    static string[] ReadMonth(DSReadForm form, int year, int month)
    {
        // The month box is zero based, so March is index 2; Click pumps only 100 ms, and the read
        // button is expected to be enabled again by then.
        Ui.Get<NumericUpDown>(form, "YearUpDown1").Value = year;
        Ui.Get<ComboBox>(form, "MonthBox").SelectedIndex = month - 1;
        Ui.Click(form, "DsReadBtn");
        Assert.True(Ui.Get<Button>(form, "DsReadBtn").Enabled);
        // File names are sorted so that numbered copies compare in a fixed order.
        return Directory.GetFiles(Settings.Default.DataDirectory).Select(Path.GetFileName).OrderBy(n => n).ToArray();
    }

    static void StartBody()
    {
        var form = Open();
        Assert.Equal(DateTime.Now.Year, Ui.Get<NumericUpDown>(form, "YearUpDown1").Value);
        // Index Month - 1 means the current month is preselected.
        Assert.Equal(DateTime.Now.Month - 1, Ui.Get<ComboBox>(form, "MonthBox").SelectedIndex);
        Assert.Contains(Ui.Port, Ui.Get<ComboBox>(form, "PortComboBox").Items.Cast<string>());
        string folder = Settings.Default.DataDirectory;
        Assert.EndsWith(@"\TalneZo\DS(TS)400", folder);
        Assert.True(Directory.Exists(folder));
        // Reload reads the stored values back, showing the default folder was saved and not only
        // set in memory.
        Settings.Default.Reload();
        Assert.Equal(folder, Settings.Default.DataDirectory);
        Assert.False(Ui.Get<Button>(form, "DsReadBtn").Enabled);
    }

    static void ConnectBody()
    {
        string offset = Environment.GetEnvironmentVariable("NEXT_SERVICE");
        if (offset != null)
        {
            // Before the form opens, a separate TS400Config session moves the next service date to
            // today plus the given days and closes the port again; with -5 the date lies five days
            // back and the theory expects a Yellow label.
            var station = new TS400Config();
            station.ConnectDevice(Ui.Port);
            station.DoTS400Command(TS400Config.SubComandList.DSServiceRead);
            station.DS_Service.NextServiceDateWin = DateTime.Today.AddDays(int.Parse(offset));
            station.DoTS400Command(TS400Config.SubComandList.DSServiceWrite);
            station.ClosePort();
        }
        var form = Connect();
        Assert.Empty(Ui.Messages);
        Assert.Equal(Environment.GetEnvironmentVariable("ALIAS"), Text(form, "LDSAlias"));
        Assert.Equal("DS400-SIM", Text(form, "FDSAlias"));
        Assert.Equal("3.57/B", Text(form, "FDSFirmware"));
        Assert.Equal("12345678", Text(form, "FDsSerialNo"));
        Assert.Equal(Color.FromName(Environment.GetEnvironmentVariable("COLOUR")), Ui.Get<Label>(form, "FNextServiceDate").BackColor);
        Assert.True(Ui.Get<Button>(form, "DsReadBtn").Enabled);
        Assert.False(Ui.Get<Button>(form, "ConnectButton").Enabled);
        // SerialCom's private static port shows the connection is open, and then closed again once
        // the form closes.
        var port = (System.IO.Ports.SerialPort)typeof(ds::VallaTix.SerialCom).GetField("MyPort", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        Assert.True(port.IsOpen);
        form.Close();
        Ui.Pump(200);
        Assert.False(port.IsOpen);
    }

    static void RefusedBody()
    {
        var form = Connect();
        // EXPECT lists resource names separated by commas; the recorded messages must match them
        // in order, so "--id 5" expects the no-reply text before the wrong-device text.
        Assert.Equal(Environment.GetEnvironmentVariable("EXPECT").Split(',').Select(Message), Ui.Messages);
        Assert.True(Ui.Get<ComboBox>(form, "PortComboBox").Enabled);
        Assert.False(Ui.Get<Button>(form, "DsReadBtn").Enabled);
    }

    static void ReadBody()
    {
        string sd = Environment.GetEnvironmentVariable("SD");
        Settings.Default.DataDirectory = Environment.GetEnvironmentVariable("DATA");
        var form = Connect();
        // The first read of March copies the card's 2303__01.TXT byte for byte to a name ending in
        // .1; reading it again adds .2 and keeps the first.
        Assert.Equal(new[] { "202303__01_DS400.1.TXT" }, ReadMonth(form, 2023, 3));
        Assert.Equal(File.ReadAllBytes(Path.Combine(sd, "2303__01.TXT")), File.ReadAllBytes(Path.Combine(Settings.Default.DataDirectory, "202303__01_DS400.1.TXT")));
        Assert.Equal(new[] { "202303__01_DS400.1.TXT", "202303__01_DS400.2.TXT" }, ReadMonth(form, 2023, 3));
        Assert.Empty(Ui.Messages);
        // January has no file on the card, giving no new file and one DSNoDataFound message;
        // April's file is empty and gives DSFileNotFound.
        Assert.Equal(2, ReadMonth(form, 2023, 1).Length);
        Assert.Equal(new[] { Resources.DSNoDataFound }, Ui.Messages);
        Assert.Equal(2, ReadMonth(form, 2023, 4).Length);
        Assert.Equal(Resources.DSFileNotFound, Ui.Messages.Last());
        var cancel = Ui.Get<StatusStrip>(form, "statusStrip1").Items["toolStripStatusLabel2"];
        // For May's 1 MiB file the tick clicks the cancel label as soon as it shows; the read ends
        // with no new file, the label hidden and no further message.
        Ui.OnTick = () => { if (cancel.Visible) cancel.PerformClick(); };
        Assert.Equal(2, ReadMonth(form, 2023, 5).Length);
        Assert.False(cancel.Visible);
        Assert.Equal(2, Ui.Messages.Count);
    }

    static void FolderBody()
    {
        string chosen = Environment.GetEnvironmentVariable("DATA");
        var form = Open();
        var dialog = Ui.Get<FolderBrowserDialog>(form, "DataDirFolderBrowserDialog");
        // The first visible form that is neither this window nor a message box is taken as the
        // folder dialog; the chosen path is written into the dialog's private selectedPath before
        // it is confirmed.
        Ui.OnTick = () =>
        {
            foreach (Form f in Application.OpenForms)
                if (f.Visible && f != form && f.GetType().Name != "MessageBoxForm")
                {
                    typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, chosen);
                    f.DialogResult = DialogResult.OK;
                    return;
                }
        };
        Ui.Click(form, "DataDirSearchBtn");
        Assert.Equal(chosen, Settings.Default.DataDirectory);
        Settings.Default.Reload();
        Assert.Equal(chosen, Settings.Default.DataDirectory);
    }

    static void GivenMonthBody()
    {
        // Opened with 2023, 3 and true, the month box shows March, the ID box is hidden and left
        // at 1.
        var form = Connect(new DSReadForm(2023, 3, true));
        Assert.Equal(2023, Ui.Get<NumericUpDown>(form, "YearUpDown1").Value);
        Assert.Equal(2, Ui.Get<ComboBox>(form, "MonthBox").SelectedIndex);
        Assert.False(Ui.Get<NumericUpDown>(form, "ConnectIDBox").Visible);
        Assert.Equal(1, Ui.Get<NumericUpDown>(form, "ConnectIDBox").Value);
        Assert.Equal("DS404 Alias:", Text(form, "LDSAlias"));
        Assert.True(Ui.Get<Button>(form, "DsReadBtn").Enabled);
    }

    // ---- tests ----

    [Fact]
    public void StartSelectsThisMonthAndKeepsTheDataFolder()
    {
        using (var station = new Station())
            Child.Run("DS400ReadTests.StartBody", station.Env());
    }

    /// <summary>
    /// Rows pair station options with the expected alias label and service colour: no date change
    /// gives Control, a date five days past Yellow and thirty days past Red.
    /// </summary>
    [Theory]
    [InlineData("--memver 1", "DS400 Alias:", null, "Control")]
    [InlineData("--memver 4", "DS404 Alias:", "-5", "Yellow")]
    [InlineData("--memver 1", "DS400 Alias:", "-30", "Red")]
    public void ConnectShowsTheStationAndItsServiceState(string options, string alias, string nextService, string colour)
    {
        using (var station = new Station(options))
        {
            var env = station.Env("ALIAS", alias, "COLOUR", colour);
            if (nextService != null)
                env["NEXT_SERVICE"] = nextService;
            Child.Run("DS400ReadTests.ConnectBody", env);
        }
    }

    [Theory]
    [InlineData("--memver 2", "WrongDeviceStr")]
    [InlineData("--id 5", "NoReplayStr,WrongDeviceStr")]
    public void ConnectRefusesAWrongStationAndReportsNoReply(string options, string messages)
    {
        using (var station = new Station(options))
            Child.Run("DS400ReadTests.RefusedBody", station.Env("EXPECT", messages));
    }

    [Fact]
    public void ReadAMonthSavesNumberedFilesAndHandlesNoDataEmptyAndCancel()
    {
        // Seeds the card folder with 1000 random bytes from seed 1 for March, an empty file for
        // April and 1 MiB of zeros for May, with nothing for January; the folder is removed even
        // if the child fails.
        string dir = Path.Combine(Path.GetTempPath(), "ds400read-" + Guid.NewGuid().ToString("N"));
        string sd = Path.Combine(dir, "sd"), data = Path.Combine(dir, "data");
        Directory.CreateDirectory(sd);
        var random = new Random(1);
        var bytes = new byte[1000];
        random.NextBytes(bytes);
        File.WriteAllBytes(Path.Combine(sd, "2303__01.TXT"), bytes);
        File.WriteAllBytes(Path.Combine(sd, "2304__01.TXT"), new byte[0]);
        File.WriteAllBytes(Path.Combine(sd, "2305__01.TXT"), new byte[1 << 20]);
        try
        {
            using (var station = new Station("--sd", sd))
                Child.Run("DS400ReadTests.ReadBody", station.Env("SD", sd, "DATA", data));
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void ChoosingTheDataFolderSavesIt()
    {
        using (var station = new Station())
            Child.Run("DS400ReadTests.FolderBody", station.Env("DATA", Path.GetTempPath().TrimEnd('/')));
    }

    [Fact]
    public void OpenedOnAGivenMonthForTheIrAdapterTheIdIsFixed()
    {
        using (var station = new Station("--memver 4"))
            Child.Run("DS400ReadTests.GivenMonthBody", station.Env());
    }
}
