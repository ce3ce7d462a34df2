using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// WinForms, the printer stand-in and the settings are all shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Folders, child programs and private members for the tests.
/// </summary>
static class Run
{
    /// <summary>
    /// The test output folder, where the build puts fprwin.exe, LorleVo.exe, Defs.xml and the stand-in.
    /// </summary>
    public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

    public static string NewDir()
    {
        var dir = Path.Combine(Path.GetTempPath(), "lantezatest-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>
    /// Runs an exe of the build under mono in workDir, with its local data folder in dataHome.
    /// </summary>
    public static Process Start(string exe, string args, string workDir, string dataHome)
    {
        var info = new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, exe) + "\" " + args)
        {
            WorkingDirectory = workDir,
            UseShellExecute = false,
            RedirectStandardOutput = true,
        };
        info.EnvironmentVariables["XDG_DATA_HOME"] = dataHome;
        return Process.Start(info);
    }

    /// <summary>
    /// fprwin on the command line: its exit code and what it printed.
    /// </summary>
    public static (int Code, string Output) Fprwin(string args, string workDir, string dataHome)
    {
        using (var p = Start("fprwin.exe", args, workDir, dataHome))
        {
            var output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return (p.ExitCode, output);
        }
    }

    public static bool WaitFor(Func<bool> done, int seconds = 30)
    {
        var end = DateTime.Now.AddSeconds(seconds);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);
        }
        return done();
    }

    public static object Call(object target, string method, params object[] args)
    {
        var m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .First(o => o.Name == method && o.GetParameters().Length == (args.Length == 0 ? 2 : args.Length));
        return m.Invoke(target, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
    }

    public static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }

    public static void SetField(object target, string name, object value)
    {
        target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }

    /// <summary>
    /// Runs show, which opens a modal window (a dialog or a message box), hands that window to
    /// answer on the UI thread, and gives back the message box's text.
    /// </summary>
    public static string Modal(Action show, Action<Form> answer)
    {
        string text = null;
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
            if (form == null)
                return;
            timer.Stop();
            // Mono's message box keeps its text in this field.
            text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string;
            answer(form);
        };
        timer.Start();
        show();
        timer.Dispose();
        return text;
    }

    public static string Answer(Action show, DialogResult result = DialogResult.OK)
    {
        return Modal(show, f => f.DialogResult = result);
    }
}
