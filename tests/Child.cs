// Test helpers. A test body that opens a window runs in a child process ("mono Tests.exe
// Class.Method switches...") so that each start has its own command line, settings folder and
// serial port, as a user's start would; the stand-in station runs beside it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Child
{
    /// <summary>
    /// Path of this test assembly, which is also the program the child process runs under mono.
    /// </summary>
    static string Exe { get { return new Uri(typeof(Child).Assembly.CodeBase).LocalPath; } }

    /// <summary>
    /// Walks up from the assembly path one directory at a time until a folder holding
    /// stubs/ds400sim.py is found; that folder is the root.
    /// </summary>
    public static string Root
    {
        get
        {
            string dir = Exe;
            while (!File.Exists(Path.Combine(dir, "stubs", "ds400sim.py")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }

    /// <summary>Runs Type.Method of this assembly in a new process with the given switches.</summary>
    public static void Run(string body, Dictionary<string, string> env, params string[] switches)
    {
        // Each run gets a fresh home, with HOME and the XDG folders pointing into it, so settings
        // written by one child are not seen by the next; the folder is deleted only when both
        // asserts pass, so a failed run leaves it behind.
        string home = Path.Combine(Path.GetTempPath(), "ts400test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(home);
        var psi = new ProcessStartInfo("mono", "\"" + Exe + "\" " + body + " " + string.Join(" ", switches))
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        psi.EnvironmentVariables["HOME"] = home;
        psi.EnvironmentVariables["XDG_DATA_HOME"] = Path.Combine(home, "data");
        psi.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(home, "config");
        if (env != null)
            foreach (var kv in env)
                psi.EnvironmentVariables[kv.Key] = kv.Value;
        using (var p = Process.Start(psi))
        {
            // Standard error is read asynchronously while standard output is read to its end, so a
            // child filling either pipe cannot block both sides.
            var err = p.StandardError.ReadToEndAsync();
            string output = p.StandardOutput.ReadToEnd();
            // Waits up to 120 s; on a non-zero exit the message carries everything the child
            // printed, including the exception Main writes.
            Assert.True(p.WaitForExit(120000), body + " did not end");
            Assert.True(p.ExitCode == 0, body + " failed:\n" + output + err.Result);
        }
        Directory.Delete(home, true);
    }

    // Ends the child at once: Mono's Windows Forms can fail in finalizers at a normal exit.
    [DllImport("libc")]
    static extern void _exit(int status);

    /// <summary>
    /// Child entry point: args[0] is "Type.Method", split at the dot, so the type must be top level
    /// and the method static and parameterless; an exception the method throws is printed and gives
    /// exit status 1.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        string[] name = args[0].Split('.');
        int status = 0;
        try
        {
            typeof(Child).Assembly.GetType(name[0]).GetMethod(name[1], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
        }
        catch (TargetInvocationException e)
        {
            Console.WriteLine(e.InnerException);
            status = 1;
        }
        // _exit skips the runtime's shutdown, so output is flushed first or the parent would miss
        // it.
        Console.Out.Flush();
        _exit(status);
    }
}

/// <summary>The stand-in station (stubs/ds400sim.py) on its own port for one test.</summary>
sealed class Station : IDisposable
{
    /// <summary>
    /// Port numbers start at ttyUSB40 and rise with every Station made in this process, so
    /// successive tests do not share a port path.
    /// </summary>
    static int next = 40;
    readonly Process process;
    public readonly string Port;

    public Station(params string[] options)
    {
        Port = "/dev/ttyUSB" + next++;
        var psi = new ProcessStartInfo("python3", "\"" + Path.Combine(Child.Root, "stubs", "ds400sim.py") + "\" --port " + Port + " " + string.Join(" ", options))
        {
            UseShellExecute = false
        };
        process = Process.Start(psi);
        // Polls for the port file for up to 100 × 50 ms = 5 s.
        for (int i = 0; i < 100 && !File.Exists(Port); i++)
            Thread.Sleep(50);
        Assert.True(File.Exists(Port), "station did not start");
    }

    /// <summary>
    /// Extra arguments are read as key, value pairs: Env("SD", sd, "DATA", data) yields
    /// STATION_PORT, SD and DATA, and an odd last argument is ignored.
    /// </summary>
    public Dictionary<string, string> Env(params string[] more)
    {
        var env = new Dictionary<string, string> { { "STATION_PORT", Port } };
        for (int i = 0; i + 1 < more.Length; i += 2)
            env[more[i]] = more[i + 1];
        return env;
    }

    public void Dispose()
    {
        process.Kill();
        process.WaitForExit();
        File.Delete(Port);
    }
}

/// <summary>Drives a window in the child: pumps its messages and answers its message boxes.</summary>
static class Ui
{
    /// <summary>
    /// Texts of the message boxes seen by the watcher, in the order they appeared.
    /// </summary>
    public static readonly List<string> Messages = new List<string>();
    public static DialogResult Answer = DialogResult.OK;
    public static Action OnTick;
    static System.Windows.Forms.Timer watcher;

    public static string Port { get { return Environment.GetEnvironmentVariable("STATION_PORT"); } }

    /// <summary>
    /// Every 50 ms, even while a modal dialog runs its own loop, finds visible Mono message boxes,
    /// records their text from a private field and closes them with Answer, then calls OnTick;
    /// OpenForms is copied first because closing a form changes it.
    /// </summary>
    public static void Watch()
    {
        watcher = new System.Windows.Forms.Timer { Interval = 50 };
        watcher.Tick += delegate
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
            {
                if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = Answer;
                }
            }
            if (OnTick != null)
                OnTick();
        };
        watcher.Start();
    }

    static IEnumerable<Form> Cast(this FormCollection forms)
    {
        foreach (Form f in forms)
            yield return f;
    }

    /// <summary>
    /// Sleeps in 10 ms steps while handling window messages, so timers, the watcher included, fire
    /// during the wait.
    /// </summary>
    public static void Pump(int ms)
    {
        var sw = Stopwatch.StartNew();
        while (sw.ElapsedMilliseconds < ms)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>
    /// Reads a private instance field, such as a designer control, by its name.
    /// </summary>
    public static T Get<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    public static void Click(object o, string button)
    {
        Get<Button>(o, button).PerformClick();
        Pump(100);
    }

    public static void SelectTab(TabControl tabs, string page)
    {
        tabs.SelectedTab = tabs.TabPages[page];
        Pump(300);
    }
}
