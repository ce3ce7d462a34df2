/*
 * Watches folders and feeds each file in them to a helper executable, one COM port per folder.
 * When a folder's watcher starts, the files already in it are handled oldest first, and then each
 * newly created file is handled. Each file is passed to fprwin.exe with its path, port and
 * encoding index, and the helper's exit code decides whether the file moves into the folder's
 * "done" or "error" subfolder. Rows live in the static pathsAndComs list, and the grid is rebound
 * to a fresh copy after every change; selectedRow, kept in step with the grid selection, is the
 * row that start, stop, restart and delete act on. Settings persist through application settings:
 * on first run they are imported from an older server's INI files, and they are saved on Save and
 * when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LorleVo.Properties;
using LANTEZALabFPRwin;
using System.Diagnostics;
using System.Collections.Specialized;
using System.Text;

namespace LorleVo
{
    public partial class FileServerDlg : Form
    {
        /// <summary>
        /// Picks the color of a log line's message text; a null type uses the log box's own fore
        /// color.
        /// </summary>
        enum MsgType
        {
            Info,
            Error,
            Success
        }

        /// <summary>
        /// Holds the delegate that switches to the Log tab on start; it is run through Invoke.
        /// </summary>
        private MethodInvoker inv;
        /// <summary>
        /// The helper is looked up next to the application, not on the PATH.
        /// </summary>
        private readonly string fprwinPath = Application.StartupPath + @"\fprwin.exe";
        /// <summary>
        /// Watchers currently started, used to word the tray tip and the exit question; rows are
        /// added on start and removed on stop.
        /// </summary>
        private List<LANTEZAFileSystemWatcher> workingWatchersList;
        public static List<FolderPath> pathsAndComs;
        /// <summary>
        /// Target of file logging; empty disables it even when the checkbox is ticked.
        /// </summary>
        private string logFilePath;
        /// <summary>
        /// Index of the selected encoding item, passed as the helper's last argument; it is set
        /// only by the combo box's change handler.
        /// </summary>
        private int enc;
        /// <summary>
        /// Row that start, stop, restart and delete use; null when nothing is selected.
        /// </summary>
        private FolderPath selectedRow;
        /// <summary>
        /// Set by the Exit button and the tray Exit item after they have already asked, so the
        /// closing handler does not ask a second time.
        /// </summary>
        private bool btnClosing;


        public FileServerDlg()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it fills controls that the designer creates
            // and may start watchers.
            initialize();
            Text += @" v." + Assembly.GetExecutingAssembly().GetName().Version;
            // A close from the title bar or the system asks first, and answering No cancels it.
            FormClosing += (sender, args) =>
            {
                if (!btnClosing)
                    args.Cancel = !askForClose();
            };
            // Hides the tray icon and persists grid rows and options once the form has closed.
            Closed += (sender, e) =>
            {
                notifyIcon.Visible = false;
                saveSettings();
            };
        }

        private void readIniFile()
        {
            // Imports settings from an older server's INI file kept in the per-user VirtualStore
            // copy of Program Files.
            string fpath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) +
                @"\VirtualStore\Program Files (x86)\ZFPRServer\ZFPRServer.ini";

            string full = new FileInfo(fpath).FullName;

            if(File.Exists(full))
            {
                // The "log" section supplies the log switch and path, and "setup" supplies the
                // notification switch; a value of "1" means on.
                IniFile iniF = new IniFile(fpath);
                Settings.Default.UseLogFile = IniFile.Read("use", "log") == "1";
                Settings.Default.LogFilePath = IniFile.Read("logfile", "log");
                Settings.Default.ShowNotifications = IniFile.Read("ballon", "setup") == "1";

                // Each section whose name starts with "COM" becomes one saved row of the form
                // "section;path", e.g. "COM3;D:\in". These rows have no third field, so
                // loadSavedPaths leaves their Active flag unchanged.
                string[] sections = IniFile.GetSectionNames().Where(o => o.StartsWith("COM")).ToArray();

                if (sections.Length > 0)
                {
                    StringCollection savedPaths = new StringCollection();

                    for (int i = 0; i < sections.Length; i++)
                    {
                        string path = IniFile.Read("path", sections[i]);

                        // Sections without a path are dropped; if every section lacks one,
                        // SavedPaths becomes an empty collection rather than staying as it was.
                        if(!string.IsNullOrEmpty(path))
                            savedPaths.Add(sections[i] + ";" + path);
                    }

                    Settings.Default.SavedPaths = savedPaths;
                }

                string oemFprwinFile = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) +
                    @"\VirtualStore\Program Files (x86)\ZFPRServer\fprwin.ini").FullName;

                if (File.Exists(oemFprwinFile))
                {
                    // Constructed before the static reads for this file, in the same order as for
                    // the server INI above.
                    new IniFile(oemFprwinFile);
                    // A missing or non-numeric "oem" key keeps the current encoding.
                    if (int.TryParse(IniFile.Read("oem", "main"), out int oem))
                        Settings.Default.Encoding = oem;

                    string cFileLog = IniFile.Read("file", "log");

                    // Copies the old log "file" key into the "checkFile" section's "path" key of
                    // the fprwin.ini in the current directory.
                    if(!string.IsNullOrEmpty(cFileLog))
                    {
                        IniFile iniF1 = new IniFile(Environment.CurrentDirectory + "\\fprwin.ini");
                        iniF1.Write("path", cFileLog, "checkFile");
                    }
                }

                // The import is marked done only when the server INI exists, so without that file
                // the lookup repeats on every start.
                Settings.Default.OldFPRServerSettingImported = true;
                Settings.Default.Save();
            }
        }

        private void initialize()
        {
            ShowInTaskbar = true;

            // Imports before loadSavedPaths so that imported rows are what gets loaded.
            if (!Settings.Default.OldFPRServerSettingImported)
                readIniFile();

            // Tab icons are picked by key so the tab pages do not depend on the order in which the
            // images were added.
            imageList1.Images.Add("sett", new Bitmap(Resources.setings));
            imageList1.Images.Add("log", new Bitmap(Resources.log));
            imageList1.ImageSize = new Size(16, 16);
            tabPage1.ImageIndex = imageList1.Images.IndexOfKey("sett");
            tabPage2.ImageIndex = imageList1.Images.IndexOfKey("log");

            pathsAndComs = new List<FolderPath>();
            workingWatchersList = new List<LANTEZAFileSystemWatcher>();
            loadSavedPaths();
            addcontextMenuStrip();
            // Binds a copy of the list; every later change to pathsAndComs rebinds a new copy the
            // same way.
            pathsDgv.DataSource = pathsAndComs.ToList();

            pathsDgv.Columns[0].HeaderText = "COM";
            pathsDgv.Columns[0].ReadOnly = true;
            pathsDgv.Columns[0].Width = 80;
            pathsDgv.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            pathsDgv.Columns[0].Resizable = DataGridViewTriState.False;

            pathsDgv.Columns[1].HeaderText = "Path(s)";
            pathsDgv.Columns[1].ReadOnly = true;
            pathsDgv.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            pathsDgv.Columns[1].Resizable = DataGridViewTriState.False;
            pathsDgv.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            showNotificationsChk.Checked = Settings.Default.ShowNotifications;
            useLogChk.Checked = Settings.Default.UseLogFile;
            // With logging off, the stored path is not loaded, so the next save writes an empty
            // log path.
            logPathTxt.Text = logFilePath = Settings.Default.UseLogFile ? Settings.Default.LogFilePath : "";
            // -1 marks an unset encoding and becomes item 1, the second entry in the combo box.
            if (Settings.Default.Encoding == -1) Settings.Default.Encoding = 1;
            // Setting the index raises the change handler, which is how enc gets its value before
            // any watcher starts below.
            cbxEncoding.SelectedIndex = Settings.Default.Encoding;

            // Invoke needs a window handle, and starting watchers here logs and handles existing
            // files through Invoke before the form is shown.
            if (!IsHandleCreated)
                CreateHandle();

            // Each active row is made the selected row in turn so that fwatcherStart acts on it.
            foreach (var fPath in pathsAndComs.Where(w => w.Active))
            {
                selectedRow = fPath;
                fwatcherStart();
            }
        }

        private bool saveSettings()
        {
            try
            {
                // Rows are read from the grid's bound items, which are the same objects that
                // pathsAndComs holds.
                if (pathsDgv.Rows.Count > 0)
                {

                    var col = new StringCollection();
                    foreach (DataGridViewRow r in pathsDgv.Rows)
                    {
                        var fpath = r.DataBoundItem as FolderPath;
                        // Stored as "COM;Path;flag", with 1 for an active row and 0 otherwise,
                        // e.g. "3;D:\in;1".
                        col.Add(fpath.COM + ";" + fpath.Path + ";" + (fpath.Active ? "1" : "0"));
                    }

                    Settings.Default.SavedPaths = col;
                }
                else
                    Settings.Default.SavedPaths = null;

                Settings.Default.ShowNotifications = showNotificationsChk.Checked;
                Settings.Default.UseLogFile = useLogChk.Checked;
                Settings.Default.LogFilePath = logFilePath;
                Settings.Default.Encoding = cbxEncoding.SelectedIndex;
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and reported as false, so the Save button skips
                // its success message.
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }

        private void loadSavedPaths()
        {
            if (Settings.Default.SavedPaths != null)
            {
                foreach (string r in Settings.Default.SavedPaths)
                {
                    // The first field is the COM port and the second the path; a line without a
                    // ';' has no second field.
                    string[] com_path = r.Split(';');
                    FolderPath fpath = new FolderPath
                    {
                        COM = com_path[0],
                        Path = com_path[1]
                    };

                    // A third field of "0" marks the row inactive and any other value marks it
                    // active; without a third field Active is left as is.
                    if (com_path.Length > 2)
                        fpath.Active = com_path[2] != "0";

                    pathsAndComs.Add(fpath);
                }
            }
        }

        private bool fwatcherStart()
        {
            if (selectedRow != null)
            {
                // Other active rows shown in the grid are stopped before this one starts.
                foreach (DataGridViewRow r in pathsDgv.Rows)
                {
                    var fPath = r.DataBoundItem as FolderPath;

                    if (fPath != selectedRow && fPath.Active)
                        fwatcherStop(fPath);
                }

                var fpath = selectedRow;

                // Both result subfolders must exist before files are handled, because moveFile
                // moves files into them.
                createResSubfolder(fpath.Path, "error");
                createResSubfolder(fpath.Path, "done");

                LANTEZAFileSystemWatcher watcher = new LANTEZAFileSystemWatcher
                {
                    ComPort = fpath.COM,
                    Path = fpath.Path,
                    EnableRaisingEvents = true
                };

                // New files are handled by the same method that processes the files already in the
                // folder.
                watcher.Created += fileSystemWatcher_Created;

                selectedRow.Active = true;
                selectedRow.Watcher = watcher;
                workingWatchersList.Add(selectedRow.Watcher);

                writeLogLine(MsgType.Info, fpath.COM, "Scanning started...");

                // Files already in the folder are sent oldest first by last write time, on the
                // calling thread, before this method returns.
                var fileList = new DirectoryInfo(fpath.Path).GetFiles().OrderBy(f => f.LastWriteTime).ToList();
                if (fileList.Any())
                    foreach (var file in fileList)
                        fileSystemWatcher_Created(watcher, new FileSystemEventArgs(WatcherChangeTypes.Changed, fpath.Path, file.Name));

                // The buttons follow the row being started, which is always active at this point.
                disableEnableRunningButtons(selectedRow.Active);
            }
            else
            {
                // Reached when nothing is selected in the grid.
                MessageBox.Show("Please select input folder", @"VALTAREL File Server");
                return false;
            }

            return true;
        }

        private void disableEnableRunningButtons(bool running)
        {
            startServerBtn.Enabled = !running;
            stopServerBtn.Enabled = running;
        }

        private void fwatcherStop()
        {
            if (selectedRow != null)
            {
                // A watcher already stopped is disposed, so only a running one is stopped here.
                if (selectedRow.Watcher?.EnableRaisingEvents == true)
                {
                    selectedRow.Watcher.EnableRaisingEvents = false;
                    selectedRow.Watcher.Created -= fileSystemWatcher_Created;
                    writeLogLine(MsgType.Info, "COM" + selectedRow.Watcher.ComPort, "Scanning stopped!");
                    selectedRow.Watcher.Dispose();
                }

                // The row is marked inactive and its watcher is taken out of the list even when it
                // was not running; removing a watcher that is not in the list does nothing.
                selectedRow.Active = false;
                disableEnableRunningButtons(selectedRow.Active);
                workingWatchersList.Remove(selectedRow.Watcher);
            }
        }

        /// <summary>
        /// Same as the parameterless stop, but for any row and without changing the Start and Stop
        /// buttons.
        /// </summary>
        private void fwatcherStop(FolderPath fPath)
        {
            if (fPath.Watcher?.EnableRaisingEvents == true)
            {
                fPath.Watcher.EnableRaisingEvents = false;
                fPath.Watcher.Created -= fileSystemWatcher_Created;
                writeLogLine(MsgType.Info, "COM" + fPath.Watcher.ComPort, "Scanning stopped!");
                fPath.Watcher.Dispose();
            }

            fPath.Active = false;
            workingWatchersList.Remove(fPath.Watcher);
        }

        private void createResSubfolder(string path, string dirName)
        {
            DirectoryInfo di = new DirectoryInfo(path);
            var allDirs = di.GetDirectories();

            // The name is compared case-sensitively, and the subfolder is created only when no
            // existing subfolder matches.
            if (allDirs.All(o => o.Name != dirName))
                di.CreateSubdirectory(dirName);
        }

        /// <summary>
        /// Moves a handled file into "done" when succ is true and into "error" when it is false, in
        /// the file's own folder.
        /// </summary>
        private void moveFile(string file, bool succ)
        {
            FileInfo fOld = new FileInfo(file);
            FileInfo fNew = new FileInfo($"{fOld.DirectoryName}{(succ ? @"\done\" : @"\error\")}{fOld.Name}");
            // When the target exists, File.Replace puts the new file in its place and keeps the
            // old one as a ".bak" copy, which is then deleted. For example, a.txt replaces
            // done\a.txt, and the old done\a.txt goes to done\a.txt.bak and is then removed.
            if (fNew.Exists)
            {
                string conflictFileName = $"{fOld.DirectoryName}{(succ ? @"\done\" : @"\error\")}{fOld.Name + ".bak"}";
                File.Replace(fOld.FullName, fNew.FullName, conflictFileName, true);
                File.Delete(conflictFileName);
            }
            else
                File.Move(fOld.FullName, fNew.FullName);
        }

        private void ShowBaloonTip()
        {
            // Says "Working..." while any watcher is listed and "Stopped" otherwise.
            notifyIcon.BalloonTipText = workingWatchersList.Any() ? "Working..." : "Stopped";
            notifyIcon.BalloonTipTitle = @"LANTEZA File Server";
            notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon.ShowBalloonTip(1000);
        }

        private void showBaloonTipOnError(string errMsg)
        {
            notifyIcon.BalloonTipText = errMsg;
            notifyIcon.BalloonTipTitle = @"LANTEZA File Server";
            notifyIcon.BalloonTipIcon = ToolTipIcon.Error;
            notifyIcon.ShowBalloonTip(1500);
        }

        private void addcontextMenuStrip()
        {
            MenuItem openMenuItem = new MenuItem();
            openMenuItem.Text = "Open";
            // Restores the window from the tray in the same way as double-clicking the icon.
            openMenuItem.Click += (s, e) =>
            {
                WindowState = FormWindowState.Normal;
                ShowInTaskbar = true;
                Show();
            };
            MenuItem exitMenuItem = new MenuItem();
            exitMenuItem.Text = "Exit";
            // Asks before closing and sets btnClosing so the closing handler does not ask again.
            exitMenuItem.Click += (s, e) =>
            {
                if (askForClose())
                {
                    btnClosing = true;
                    Close();
                }
            };

            ContextMenu cM = new ContextMenu();
            cM.MenuItems.Add(openMenuItem);
            cM.MenuItems.Add(exitMenuItem);
            notifyIcon.ContextMenu = cM;
        }

        private void writeLogLine(MsgType? type, string com, string message)
        {
            // Line breaks are flattened so each entry is one line: CRLF is removed and a lone LF
            // becomes "; ". For example, "a\r\nb\nc" becomes "ab; c".
            message = message.Replace("\r\n", "").Replace("\n", "; ");
            // The timestamp and port prefix is written in its own color before the message.
            string msg = $"[{DateTime.Now.ToLongTimeString()}] ({com}): ";
            logTxt.AppendText(msg, Color.SaddleBrown);
            switch (type)
            {
                case MsgType.Info:
                    logTxt.AppendText(message, Color.RoyalBlue);
                    break;
                case MsgType.Error:
                    logTxt.AppendText(message, Color.Crimson);
                    break;
                case MsgType.Success:
                    logTxt.AppendText(message, Color.Green);
                    break;
                default:
                    logTxt.AppendText(message, logTxt.ForeColor);
                    break;
            }

            logTxt.AppendText(Environment.NewLine);
            // The same flattened text, with its prefix, also goes to the log file when file
            // logging is on.
            writeLogLine(msg + message);
        }

        private void invokeWriteLogLine(MsgType? type, string com, string message)
        {
            // Marshals the write to the form's thread; when the caller is already on that thread,
            // Invoke runs the delegate directly.
            MethodInvoker inv = new MethodInvoker(delegate
            {
                writeLogLine(type, com, message);
                logTxt.Refresh();
            });

            Invoke(inv);
        }

        private void writeLogLine(string logLine)
        {
            // The file is opened and closed for each line, and text is appended to it.
            if (useLogChk.Checked && !string.IsNullOrEmpty(logFilePath))
                using (StreamWriter w = File.AppendText(logFilePath))
                    w.WriteLine(logLine);
        }

        private bool askForClose()
        {
            // The question adds "and stop scanning" only while a watcher is listed.
            return MessageBox.Show($"Are you sure to exit LANTEZA File Server{(workingWatchersList.Any()? " and stop scanning" : "")}?",
                @"LANTEZA File Server", MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        #region Events

        private void fileSystemWatcher_Created(object sender, FileSystemEventArgs e)
        {
            try
            {
                // The sender is the watcher that owns the file, which supplies its port and
                // folder.
                var watcher = sender as LANTEZAFileSystemWatcher;

                invokeWriteLogLine(null, "COM" + watcher.ComPort, "Sending file: " + watcher.Path + "\\" + e.Name);

                var proc = new System.Diagnostics.Process
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = fprwinPath,
                        Arguments = $"{e.FullPath.Replace(' ', '%')} {" 0 "} {watcher.ComPort} {enc}",
                        UseShellExecute = false,
                        CreateNoWindow = true,
                        WindowStyle = ProcessWindowStyle.Hidden,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                        WorkingDirectory = Application.StartupPath
                    }
                };

                proc.Start();
                proc.StandardError.ReadToEndAsync();
                // The helper's standard output is used as the error text. Standard error is read
                // in the background and discarded, so neither pipe fills up while the other is read.
                string errMsg = proc.StandardOutput.ReadToEnd();
                // Waits for the helper, so files are handled one after another on the thread that
                // raised the event.
                proc.WaitForExit();

                // Only exit code 1 counts as failure; any other code takes the success path.
                if (proc.ExitCode == 1)
                {
                    invokeWriteLogLine(MsgType.Error, "COM" + watcher.ComPort, errMsg);

                    if (showNotificationsChk.Checked)
                        showBaloonTipOnError(errMsg);

                    moveFile(e.FullPath, false);
                }
                else
                {
                    invokeWriteLogLine(MsgType.Success, "COM" + watcher.ComPort, "File successfully executed!");

                    moveFile(e.FullPath, true);
                }
                proc.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"VALTAREL File Server");
            }
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            WindowState = FormWindowState.Normal;
            Show();
            ShowInTaskbar = true;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            AddEditPathDlg addPth = new AddEditPathDlg();
            addPth.ShowDialog();

            if (addPth.DialogResult == DialogResult.OK)
            {
                // The dialog's folderPath object is added as is, and the grid is rebound to show
                // it.
                pathsAndComs.Add(addPth.folderPath);
                pathsDgv.DataSource = pathsAndComs.ToList();
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (pathsDgv.SelectedRows.Count > 0)
            {
                // Relies on selectedRow being the selected grid row, which the SelectionChanged
                // handler keeps in step.
                if (selectedRow.Active)
                    fwatcherStop();

                pathsAndComs.Remove(pathsDgv.SelectedRows[0].DataBoundItem as FolderPath);
                pathsDgv.DataSource = pathsAndComs.ToList();
            }

            // After rebinding, the grid may have no selection; clearing selectedRow then stops the
            // buttons from acting on the deleted row.
            if (pathsDgv.SelectedRows.Count == 0)
                selectedRow = null;
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (pathsDgv.SelectedRows.Count > 0)
            {
                var fPath = pathsDgv.SelectedRows[0].DataBoundItem as FolderPath;
                // The index is taken before the dialog so that the edited row replaces the old one
                // at the same position.
                var fPathIndex = pathsAndComs.IndexOf(fPath);
                // The row is stopped before editing, and it stays stopped whether or not the edit
                // is confirmed.
                fwatcherStop(fPath);
                disableEnableRunningButtons(fPath.Active);

                AddEditPathDlg editPth = new AddEditPathDlg(fPath.COM, fPath.Path);
                editPth.ShowDialog();

                if (editPth.DialogResult == DialogResult.OK)
                {
                    // The dialog's new object replaces the old row, so the edited row is not
                    // running until it is started again.
                    pathsAndComs[fPathIndex] = editPth.folderPath;
                    pathsDgv.DataSource = pathsAndComs.ToList();
                }
            }
        }

        private void buttonStartServer_Click(object sender, EventArgs e)
        {
            // Switches to the Log tab before starting, so the start messages and the handling of
            // existing files can be seen.
            inv = new MethodInvoker(delegate
            {
                tabControl1.SelectedIndex = 1;
                tabControl1.Refresh();
            });

            Invoke(inv);
            fwatcherStart();
        }

        private void buttonStopServer_Click(object sender, EventArgs e)
        {
            fwatcherStop();
        }

        private void restartServerBtn_Click(object sender, EventArgs e)
        {
            fwatcherStop();
            // Pauses the form's thread for half a second between stopping and starting the
            // selected row.
            Thread.Sleep(500);
            fwatcherStart();
        }

        private void buttonHide_Click(object sender, EventArgs e)
        {
            HideToTray();
        }

        void HideToTray()
        {
            ShowInTaskbar = false;
            Hide();

            // The tray icon must be visible here because it is the way back to the hidden window.
            notifyIcon.Visible = true;

            ShowBaloonTip();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            if (askForClose())
            {
                btnClosing = true;
                Close();
            }
        }

        private void selLogPathBtn_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfD = new SaveFileDialog
            {
                Filter = "Log file|*.log",
                Title = @"Save log file",
                OverwritePrompt = false
            };
            sfD.ShowDialog();
            // Cancelling leaves FileName empty, so the previous path is kept.
            if (!string.IsNullOrEmpty(sfD.FileName))
                logPathTxt.Text = logFilePath = sfD.FileName;
        }

        private void useLogChk_CheckedChanged(object sender, EventArgs e)
        {
            var cb = sender as CheckBox;
            // The path box and the Select button follow the checkbox; this also runs when
            // initialize restores the saved state.
            logPathTxt.Enabled = cb.Checked;
            selLogPathBtn.Enabled = cb.Checked;
        }

        private void cbxEncoding_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cb = sender as ComboBox;
            // The only place enc is set, so the helper always gets the index of the current item.
            enc = cb.SelectedIndex;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (saveSettings())
                MessageBox.Show("Settings saved successfuly!", @"LANTEZA File Server");
        }

        private void pathsDgv_SelectionChanged(object sender, EventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv != null)
            {
                if (dgv.SelectedRows.Count > 0)
                {
                    // Keeps selectedRow and the Start and Stop buttons in step with the grid,
                    // including after each rebind.
                    selectedRow = dgv.SelectedRows[0].DataBoundItem as FolderPath;
                    disableEnableRunningButtons(selectedRow.Active);
                }
            }
        }
        #endregion

        private void FileServerDlg_Load(object sender, EventArgs e)
        {
            // Start-up only: Mono raises Load again each time ShowInTaskbar re-creates the window.
            Load -= FileServerDlg_Load;
            // The form goes to the tray at start only when some row is active.
            if(pathsAndComs.Any(w=>w.Active))
            {
                // Hidden once Load is over, since the form is shown after this handler returns.
                BeginInvoke(new MethodInvoker(HideToTray));
            }
        }

        private void FileServerDlg_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
    }
}
