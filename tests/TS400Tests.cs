extern alias ts;
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using ts::TS400;
using Xunit;
using Settings1 = ts::TS400.Properties.Settings1;
using Resources = ts::TS400.Properties.Resources;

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

    static TabControl Tabs(MainForm form)
    {
        return Ui.Get<TabControl>(form, "TabControl1");
    }

    /// <summary>Selects another tab and back, so the page is read anew from the station.</summary>
    static void Reread(MainForm form, string page)
    {
        Ui.SelectTab(Tabs(form), page == "tabPageTimeDate" ? "tabPageGenerally" : "tabPageTimeDate");
        Ui.SelectTab(Tabs(form), page);
    }

    static void StartBody()
    {
        var form = Open();
        var ports = Ui.Get<ComboBox>(form, "PortComboBox");
        Assert.Equal(SerialPort.GetPortNames().Length, ports.Items.Count);
        Assert.Equal(Resources.MainTitelStr, form.Text);
        Assert.Equal(Resources.ConnectStr, Box<Button>(form, "ConnectButton").Text);
        string[] args = Environment.GetCommandLineArgs();
        string tabs = string.Join(",", Tabs(form).TabPages.Cast<TabPage>().Select(p => p.Name));
        Console.WriteLine(tabs);
        Assert.Equal(args.Contains("/ds400gfg") || args.Contains("/ds400prd"), tabs.Contains("tabPageFlow"));
        Assert.Equal(args.Length > 2, tabs.Contains("tabPageDebug"));
        Assert.Equal(args.Contains("/ds400gfg"), Box<Button>(form, "buttonDisableSrv").Visible);
        Assert.Equal(args.Length > 2, Box<Button>(form, "buttonServSet").Visible);
        if (args.Length > 2)
            Assert.Equal(args.Contains("/ds400srv") ? Resources.ServiceButtonSrvStr : Resources.ServiceButtonPrdStr, Box<Button>(form, "buttonServSet").Text);
    }

    // ---- tests ----

    [Theory]
    [InlineData("")]
    [InlineData("/ds400srv")]
    [InlineData("/ds400gfg")]
    [InlineData("/ds400prd")]
    public void StartShowsPortsTitleAndTheTabsOfTheSwitch(string option)
    {
        Child.Run("TS400Tests.StartBody", null, option);
    }
}
