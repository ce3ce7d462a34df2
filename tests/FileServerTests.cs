/*
 * xUnit tests of the File Server window, driven in this process by calling its private handlers
 * and filling in its dialogs, plus one run of the built program as a separate process.
 * FileServerTest gives each test a fresh working folder, two empty folders a and b, and user
 * settings reset and saved. Its static field points all local data (settings and the old server's
 * ini files) at one folder, made once for the process through XDG_DATA_HOME. Rows live in the
 * static FileServerDlg.pathsAndComs, so the assertions read that list after the handler under test
 * has run.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using LorleVo;
using LorleVo.Properties;
using Xunit;

/// <summary>
/// The File Server's window in this process, with its local data folder (settings, the old server's
/// ini files) in a folder of the tests' own.
/// </summary>
public abstract class FileServerTest
{
    /// <summary>
    /// The static initializer runs before the first test's constructor resets and saves
    /// Settings.Default, so the settings go to the tests' own folder.
    /// </summary>
    private static readonly string localData = isolate();
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own empty folders to watch.
    /// </summary>
    protected readonly string a = Run.NewDir(), b = Run.NewDir();

    private static string isolate()
    {
        var dir = Run.NewDir();
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", dir);
        return dir;
    }

    protected static string LocalData => localData;

    protected FileServerTest()
    {
        // Files that the code writes by relative path, such as fprwin.ini, land in a folder of
        // this test alone.
        Environment.CurrentDirectory = Run.NewDir();
        var s = Settings.Default;
        s.SavedPaths = null;
        s.ShowNotifications = s.UseLogFile = false;
        s.LogFilePath = "";
        s.Encoding = -1;
        // This is set true so that opening the window does not import the old server's ini files;
        // the import test clears it itself.
        s.OldFPRServerSettingImported = true;
        // Saving now means a later Reload starts from these values and not from an earlier test's.
        s.Save();
    }

    protected static T Control<T>(Form form, string name) where T : Control
    {
        // Find searches nested controls too, and Single fails the test when the name is missing or
        // appears twice.
        return (T)form.Controls.Find(name, true).Single();
    }

    protected static string Log(FileServerDlg dlg) => Control<RichTextBox>(dlg, "logTxt").Text;

    /// <summary>
    /// Add, with the folder and the port chosen in the dialog.
    /// </summary>
    protected static void Add(FileServerDlg dlg, string path, string com)
    {
        Run.Modal(() => Run.Call(dlg, "buttonAdd_Click"), f => choose(f, path, com));
    }

    protected static void Edit(FileServerDlg dlg, string path, string com)
    {
        Run.Modal(() => Run.Call(dlg, "buttonEdit_Click"), f => choose(f, path, com));
    }

    private static void choose(Form dialog, string path, string com)
    {
        Run.SetField(dialog, "inputPath", path);
        var ports = Control<ComboBox>(dialog, "comCbx");
        // The port list is replaced by the one given port, so the test does not depend on the
        // serial ports plugged into the machine.
        ports.Items.Clear();
        ports.Items.Add(com);
        ports.SelectedIndex = 0;
        Run.Call(dialog, "ButtonOK_Click");
    }

    /// <summary>
    /// The window, shown, with folder a on COM5 and b on COM6.
    /// </summary>
    protected FileServerDlg WithTwoRows()
    {
        var dlg = new FileServerDlg();
        dlg.Show();
        Add(dlg, a, "COM5");
        Add(dlg, b, "COM6");
        return dlg;
    }

    /// <summary>
    /// Start on the row, selected in the grid.
    /// </summary>
    protected static void Start(FileServerDlg dlg, int row)
    {
        var grid = Control<DataGridView>(dlg, "pathsDgv");
        grid.CurrentCell = grid.Rows[row].Cells[0];
        grid.Rows[row].Selected = true;
        Run.Call(dlg, "buttonStartServer_Click");
    }
}

public class FileServerJobs : FileServerTest
{
    [Fact]
    public void Paths_AddEditAndDelete_StoppingAnActiveRowFirst()
    {
        using (var dlg = WithTwoRows())
        {
            Start(dlg, 0);
            var started = FileServerDlg.pathsAndComs[0];

            // Edit acts on row 0, which is still selected from Start, and the assertions below
            // expect that row to have been stopped before it was changed.
            Edit(dlg, b + "x", "COM7");

            Assert.False(started.Active);
            Assert.False(started.Watcher.EnableRaisingEvents);
            // The edited row keeps its place in the list, and row 1 is left untouched.
            Assert.Equal(new[] { "COM7 " + b + "x", "COM6 " + b }, FileServerDlg.pathsAndComs.Select(r => r.COM + " " + r.Path));

            // OK with the port left as it was: the row's port is not plugged in here, so none is chosen for it.
            string asked = null;
            // After OK is refused, setting DialogResult to Cancel closes the modal dialog, so the
            // call returns.
            Run.Modal(() => Run.Call(dlg, "buttonEdit_Click"), f => { asked = Run.Answer(() => Run.Call(f, "ButtonOK_Click")); f.DialogResult = DialogResult.Cancel; });
            Assert.Equal("Please select COM port.", asked);
            Assert.Equal(new[] { "COM7", "COM6" }, FileServerDlg.pathsAndComs.Select(r => r.COM));

            Start(dlg, 1);
            var deleted = FileServerDlg.pathsAndComs[1];
            // Row 1 was started just above, so deleting it has to stop its watcher, as the last
            // log line shows.
            Run.Call(dlg, "buttonDelete_Click");

            Assert.False(deleted.Watcher.EnableRaisingEvents);
            Assert.Equal(new[] { b + "x" }, FileServerDlg.pathsAndComs.Select(r => r.Path));
            Assert.Equal(1, Control<DataGridView>(dlg, "pathsDgv").Rows.Count);
            Assert.EndsWith("(COM6): Scanning stopped!\n", Log(dlg));
        }
    }

    [Fact]
    public void Scanning_SendsTheFolder_sFilesThroughFprwin_IntoDoneAndError()
    {
        // The program itself, as fprwin and its working folder are found beside it.
        var data = Run.NewDir();
        var log = Path.Combine(data, "server.log");
        // good.txt is framed by KARAT and END KARAT; bad.txt has no such start, so it should end
        // up in error with the message asserted below.
        File.WriteAllLines(Path.Combine(a, "good.txt"), new[] { "KARAT", "PFrom the File Server", "END KARAT" });
        File.WriteAllText(Path.Combine(a, "bad.txt"), "HELLO");
        // good.txt is made a minute older than bad.txt, and the log below expects good.txt to be
        // sent first.
        File.SetLastWriteTime(Path.Combine(a, "good.txt"), DateTime.Now.AddMinutes(-1));
        // One saved row in the "COM;path;active" form, with active set to 1, for folder a on COM5.
        SaveSettingsOfTheProgram(data, "COM5;" + a + ";1", log);

        // The printer stub's journal is read from Run.Bin afterwards, so the printing runs with
        // that folder as its working folder.
        using (var server = Run.Start("LorleVo.exe", "", Run.Bin, data))
        {
            try
            {
                Assert.True(Run.WaitFor(() => File.Exists(Path.Combine(a, "done", "good.txt")) && File.Exists(Path.Combine(a, "error", "bad.txt"))));
                File.WriteAllLines(Path.Combine(b, "later.txt"), new[] { "KARAT", "PDropped in later", "END KARAT" });
                // later.txt is written in b and then moved, so it arrives in the watched folder
                // complete in one step.
                File.Move(Path.Combine(b, "later.txt"), Path.Combine(a, "later.txt"));
                Assert.True(Run.WaitFor(() => File.Exists(Path.Combine(a, "done", "later.txt"))));
            }
            finally
            {
                // The program keeps running until its window closes, so it is killed even when an
                // assertion fails.
                server.Kill();
            }
        }

        // Each log line starts with a bracketed stamp; cutting past "] " leaves only the message.
        var lines = File.ReadAllLines(log).Select(l => l.Substring(l.IndexOf(']') + 2)).ToList();
        Assert.Equal(new[] { "(COM5): Scanning started...", "(COM5): Sending file: " + a + "\\good.txt", "(COM5): File successfully executed!",
            "(COM5): Sending file: " + a + "\\bad.txt", "(COM5): Invalid start of file. The file must start with \"ZEKA\" or \"KARAT\"; " },
            lines.Take(5));
        // The stub appends what it prints to journal.txt, so this text shows that the dropped file
        // reached the printer.
        Assert.Contains("Dropped in later", File.ReadAllText(Path.Combine(Run.Bin, "journal.txt")));
    }

    /// <summary>
    /// Writes LorleVo.exe's user settings where Mono keeps them: a folder named after the SHA-1 of
    /// the program's address.
    /// </summary>
    private static void SaveSettingsOfTheProgram(string dataHome, string row, string logFile)
    {
        string hash;
        using (var sha = SHA1.Create())
            hash = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes("file://" + Path.Combine(Run.Bin, "LorleVo.exe"))).Select(x => x.ToString("x2")));
        var dir = Directory.CreateDirectory(Path.Combine(dataHome, "LorleVo", "LorleVo.exe_Url_" + hash)).FullName;
        // Plain settings are written as strings, while SavedPaths is written as an XML string
        // array.
        string setting(string name, string value) => "<setting name=\"" + name + "\" serializeAs=\"String\"><value>" + value + "</value></setting>";
        File.WriteAllText(Path.Combine(dir, "user.config"),
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><configSections>"
            + "<sectionGroup name=\"userSettings\" type=\"System.Configuration.UserSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\">"
            + "<section name=\"LorleVo.Properties.Settings\" type=\"System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" requirePermission=\"false\" />"
            + "</sectionGroup></configSections><userSettings><LorleVo.Properties.Settings>"
            + "<setting name=\"SavedPaths\" serializeAs=\"Xml\"><value><ArrayOfString><string>" + row + "</string></ArrayOfString></value></setting>"
            + setting("OldFPRServerSettingImported", "True") + setting("UseLogFile", "True") + setting("LogFilePath", logFile) + setting("Encoding", "1")
            + "</LorleVo.Properties.Settings></userSettings></configuration>");
    }

    [Fact]
    public void Settings_AreSaved_AndTheNextStartRestartsTheActiveRow_InTheTray()
    {
        // The log file lies in folder a, which exists for the whole test.
        var log = Path.Combine(a, "server.log");
        using (var dlg = WithTwoRows())
        {
            Start(dlg, 1);
            Control<CheckBox>(dlg, "showNotificationsChk").Checked = true;
            Control<CheckBox>(dlg, "useLogChk").Checked = true;
            // The path is set on the field directly, with no file dialog.
            Run.SetField(dlg, "logFilePath", log);
            Control<ComboBox>(dlg, "cbxEncoding").SelectedIndex = 2;

            // The message is compared exactly as the window shows it, spelling included.
            Assert.Equal("Settings saved successfuly!", Run.Answer(() => Run.Call(dlg, "buttonSave_Click")));
        }
        // Reload drops the values held in memory, so the second window reads what Save wrote.
        Settings.Default.Reload();

        using (var dlg = new FileServerDlg())
        {
            dlg.Show();
            // With an active row saved, the window hides itself into the tray, so the test waits
            // for it to become invisible.
            Assert.True(Run.WaitFor(() => !dlg.Visible, 5));
            // Only row 1 was active when saved, so only it is restarted and row 0 comes back
            // stopped.
            Assert.Equal(new[] { "COM5 " + a + " False", "COM6 " + b + " True" },
                FileServerDlg.pathsAndComs.Select(r => r.COM + " " + r.Path + " " + r.Active));
            Assert.True(FileServerDlg.pathsAndComs[1].Watcher.EnableRaisingEvents);
            Assert.EndsWith("(COM6): Scanning started...", File.ReadAllLines(log).Last());
            Assert.True(Control<CheckBox>(dlg, "showNotificationsChk").Checked);
            Assert.Equal(log, Control<TextBox>(dlg, "logPathTxt").Text);
            Assert.Equal(2, Control<ComboBox>(dlg, "cbxEncoding").SelectedIndex);
        }
    }

    [Fact]
    public void OldServerSettings_AreImportedOnce()
    {
        // The old server's ini files are placed under the local data folder's VirtualStore copy of
        // its Program Files folder.
        var store = Directory.CreateDirectory(Path.Combine(LocalData, "VirtualStore", "Program Files (x86)", "ZFPRServer")).FullName;
        // ballon=1 and use=1 turn on notifications and logging, and COM3 with a path becomes a
        // row; COM4, which has no path, and the printer section give none, as the assertions show.
        File.WriteAllText(Path.Combine(store, "ZFPRServer.ini"),
            "[setup]\nballon=1\n[log]\nuse=1\nlogfile=old.log\n[COM3]\npath=" + a + "\n[COM4]\n[printer]\npath=x\n");
        // oem=0 leads to encoding index 0, and the [log] file becomes the path in the new
        // fprwin.ini's checkFile section.
        File.WriteAllText(Path.Combine(store, "fprwin.ini"), "[main]\noem=0\n[log]\nfile=check.log\n");
        // This is cleared after the base constructor has set it, so this window does the import.
        Settings.Default.OldFPRServerSettingImported = false;

        using (var dlg = new FileServerDlg())
        {
            Assert.Equal(new[] { "COM3 " + a + " False" }, FileServerDlg.pathsAndComs.Select(r => r.COM + " " + r.Path + " " + r.Active));
            Assert.True(Control<CheckBox>(dlg, "showNotificationsChk").Checked);
            Assert.Equal("old.log", Control<TextBox>(dlg, "logPathTxt").Text);
            Assert.Equal(0, Control<ComboBox>(dlg, "cbxEncoding").SelectedIndex);
        }
        // The new fprwin.ini is written in the working folder that the base constructor set.
        Assert.Equal(new[] { "[checkFile]", "path=check.log" }, File.ReadAllLines("fprwin.ini"));

        File.WriteAllText(Path.Combine(store, "ZFPRServer.ini"), "[COM3]\npath=" + b + "\n");
        // The first import saved its result, so after Reload the rows still hold a and the changed
        // ini is not read again.
        Settings.Default.Reload();
        using (var dlg = new FileServerDlg())
            Assert.Equal(new[] { a }, FileServerDlg.pathsAndComs.Select(r => r.Path));

        // An old helper ini with no "oem" key keeps the encoding, and the import is still done once.
        File.WriteAllText(Path.Combine(store, "fprwin.ini"), "[main]\n");
        Settings.Default.OldFPRServerSettingImported = false;
        using (var dlg = new FileServerDlg())
            Assert.Equal(0, Control<ComboBox>(dlg, "cbxEncoding").SelectedIndex);
        Assert.True(Settings.Default.OldFPRServerSettingImported);
    }

    [Fact]
    public void Tray_HideOpenAndExit_ExitAsksFirst()
    {
        using (var dlg = new FileServerDlg())
        {
            var tray = Run.Field<NotifyIcon>(dlg, "notifyIcon");
            dlg.Show();
            Add(dlg, a, "COM5");
            Start(dlg, 0);

            Run.Call(dlg, "buttonHide_Click");
            // DoEvents lets the pending hide or show take effect before Visible is read.
            Application.DoEvents();
            Assert.False(dlg.Visible);
            Assert.True(tray.Visible);
            Run.Call(dlg, "notifyIcon_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Application.DoEvents();
            Assert.True(dlg.Visible);
            Run.Call(dlg, "buttonHide_Click");
            // The tray menu's first item brings the window back.
            tray.ContextMenu.MenuItems[0].PerformClick();
            Application.DoEvents();
            Assert.True(dlg.Visible);

            // Answering No keeps the program running, and closing the window asks the same
            // question and is refused the same way.
            Assert.Equal("Are you sure to exit LANTEZA File Server and stop scanning?", Run.Answer(() => Run.Call(dlg, "buttonExit_Click"), DialogResult.No));
            Run.Answer(() => dlg.Close(), DialogResult.No);
            Assert.True(dlg.Visible);

            // The second tray item exits after Yes; the icon goes away and the active row is saved
            // with its flag set to 1.
            Run.Answer(() => tray.ContextMenu.MenuItems[1].PerformClick(), DialogResult.Yes);
            Assert.False(tray.Visible);
            // Once exit is done the window may be either disposed or only hidden, so both pass.
            Assert.True(dlg.IsDisposed || !dlg.Visible);
            Assert.Equal(new[] { "COM5;" + a + ";1" }, Settings.Default.SavedPaths.Cast<string>());
        }
    }
}

public class FileServerRules : FileServerTest
{
    [Fact]
    public void TheAddDialog_WantsAFolder_ANewPath_AndAPort()
    {
        // pathsAndComs is static, so the test sets it directly, with folder a already taken by
        // COM1.
        FileServerDlg.pathsAndComs = new List<FolderPath> { new FolderPath { COM = "COM1", Path = a } };
        using (var add = new AddEditPathDlg())
        {
            // An empty port list makes the port check fail once both folder checks pass.
            Control<ComboBox>(add, "comCbx").Items.Clear();
            // The checks come in turn: the folder, then a duplicate path, then the port.
            Assert.Equal("Please select input folder.", Run.Answer(() => Run.Call(add, "ButtonOK_Click")));
            Run.SetField(add, "inputPath", a);
            Assert.Equal("This path allready exits", Run.Answer(() => Run.Call(add, "ButtonOK_Click")));
            Run.SetField(add, "inputPath", b);
            Assert.Equal("Please select COM port.", Run.Answer(() => Run.Call(add, "ButtonOK_Click")));
            // After every refused OK, the dialog still has no folderPath.
            Assert.Null(add.folderPath);
        }
    }

    [Fact]
    public void OneRowScansAtATime_StopAndRestart_AndTheLogIsColoured()
    {
        using (var dlg = WithTwoRows())
        {
            Start(dlg, 0);
            // Starting row 1 stops row 0, since only one row scans at a time.
            Start(dlg, 1);

            Assert.Equal(new[] { false, true }, FileServerDlg.pathsAndComs.Select(r => r.Active));
            // Starting a row creates the done and error folders under its path.
            Assert.True(Directory.Exists(Path.Combine(a, "done")) && Directory.Exists(Path.Combine(a, "error")));

            Run.Call(dlg, "buttonStopServer_Click");
            Assert.False(FileServerDlg.pathsAndComs[1].Active);
            Assert.True(Control<Button>(dlg, "startServerBtn").Enabled);
            // Restart brings back row 1, the row that was just stopped.
            Run.Call(dlg, "restartServerBtn_Click");
            Assert.True(FileServerDlg.pathsAndComs[1].Watcher.EnableRaisingEvents);

            var log = Control<RichTextBox>(dlg, "logTxt");
            Assert.Equal(new[] { "(COM5): Scanning started...", "(COM5): Scanning stopped!", "(COM6): Scanning started...",
                "(COM6): Scanning stopped!", "(COM6): Scanning started..." }, log.Lines.Where(l => l.Length > 0).Select(l => l.Substring(l.IndexOf(']') + 2)));
            // Five characters at the first "Scanning started" are selected so that their colour
            // can be read.
            log.Select(log.Text.IndexOf("Scanning started"), 5);
            Assert.Equal(Color.RoyalBlue.ToArgb(), log.SelectionColor.ToArgb());
        }
    }

    [Fact]
    public void A_FileAlreadyInDone_IsReplacedByTheNewOne()
    {
        using (var dlg = new FileServerDlg())
        {
            Directory.CreateDirectory(Path.Combine(a, "done"));
            File.WriteAllText(Path.Combine(a, "done", "r.txt"), "old");
            File.WriteAllText(Path.Combine(a, "r.txt"), "new");

            // moveFile is called with true, and the file is expected in done; the older copy there
            // is replaced rather than kept alongside.
            Run.Call(dlg, "moveFile", Path.Combine(a, "r.txt"), true);

            Assert.Equal(new[] { "r.txt" }, Directory.GetFiles(Path.Combine(a, "done")).Select(Path.GetFileName));
            Assert.Equal("new", File.ReadAllText(Path.Combine(a, "done", "r.txt")));
        }
    }
}
