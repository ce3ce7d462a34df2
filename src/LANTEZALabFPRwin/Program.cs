/*
 * Starts the program: it sets up exception handling, ensures a per-user FPRWin folder for the
 * fprwin settings file, prepares the FP driver and sends definitions when the local XML folder is
 * missing or empty, then loads operator credentials into Operator. With three or four arguments,
 * Form1 runs ReadParams without a window; with none, the form is shown. The other helpers start a
 * server process, check it by the process id saved in HttpServerSettings.xml, and check for the
 * XML folder.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml.Linq;
using System.Diagnostics;
using System.Threading;
using LansaNex;

namespace LANTEZALabFPRwin
{
    static class Program
    {

        public static IniFile ifile;
        public static FP fp;

        static readonly string[] files = new string[] 
        {
            "HttpServerSettings.xml", 
            "LANTEZALabServer.exe", 
            "Port.dll"
        };

        /// <summary>
        /// Both paths are fixed once, when the class is initialized, from the current directory at
        /// that moment; later changes to the current directory do not move them.
        /// </summary>
        static readonly string settingsXmlPath = Environment.CurrentDirectory + "\\HttpServerSettings.xml";
        static readonly string lantezaServerPath = Environment.CurrentDirectory + "\\LANTEZALabServer.exe";

        [STAThread]
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.ControlAppDomain)]
        static int Main(string[] args)
        {
            // Exception routing must be set before any window is created; exceptions not caught on
            // the Windows Forms path reach unhandled_ex.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(unhandled_ex);

            Application.SetCompatibleTextRenderingDefault(false);
            Application.EnableVisualStyles();

            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FPRWin");
            DirectoryInfo localDataL = new DirectoryInfo(dir);

            if (!localDataL.Exists)
                localDataL.Create();

            // The settings file sits in the folder ensured just above, so that folder exists
            // before ifile is used.
            string path = Path.Combine(dir, "fprwin");

            ifile = new IniFile(path);

            // A driver setup failure is printed and ends the program with exit code 1.
            try
            {
                
                fp = new FP();
                fp.SetDllMode();
                fp.ServerSendGETRequest("NoTrayIcon");

                // This path is relative to the current directory; a folder holding only subfolders
                // has no top-level files and still triggers SendDefinitions.
                DirectoryInfo d = new DirectoryInfo("XML");
                if (!d.Exists)
                    fp.SendDefinitions();
                else
                {
                    if (d.GetFiles().Length == 0)
                        fp.SendDefinitions();
                }
            }
            catch (Exception e)
            {

                Console.WriteLine(e.Message);
                return 1;
            }

            readOperator();

            Form1 F1 = new Form1(fp, args);
            // With three arguments, each % in args[0] becomes a space and args[2] becomes a port
            // name, so "3" gives COM3; args[1] is not read. The process then returns 0 without
            // showing the form, because only zero arguments reach Application.Run. One, two, or
            // more than four arguments do nothing.
            if (args.Length == 3)
            {
                try
                {
                    F1.ReadParams(fp, args[0].Replace('%', ' '), "COM" + args[2], null);
                }
                catch (Exception e)
                {                    
                    Console.WriteLine(e.Message);
                    return 1;
                }
            }

            if (args.Length == 4)
            {
                try
                {
                    // A non-numeric args[3] makes int.Parse throw; like a ReadParams error, it is
                    // printed and ends with exit code 1.
                    F1.ReadParams(fp, args[0].Replace('%', ' '), "COM" + args[2], int.Parse(args[3]));
                }
                catch (Exception e)
                {

                    Console.WriteLine(e.Message);
                    return 1;
                }
            }
            else if (args.Length < 1)
                Application.Run(F1);
            return 0;
        }
        
        private static void unhandled_ex(object sender, UnhandledExceptionEventArgs e)
        {
            // string.Concat yields the exception's text, or an empty string for null; only text
            // longer than 153 characters prints the message, and the application exits in every
            // case.
            string s = string.Concat(e.ExceptionObject).ToLower();
            if (s.Length > 153)
            {
                Console.WriteLine(" Failed to execute file!");
            }
            Application.Exit();
        }

        static string addErr = "";

        static void readOperator()
        {
            // When number is missing under operator, the defaults 1 and 0000 are used and both are
            // written back, so later runs find them.
            if (ifile.KeyExists("number", "operator"))
            {
                Operator.OpNumber = IniFile.Read("number", "operator");
                Operator.OpPass = IniFile.Read("pass", "operator");
            }
            else
            {
                Operator.OpNumber = "1";
                Operator.OpPass = "0000";
                ifile.Write("number", "1", "operator");
                ifile.Write("pass", "0000", "operator");
            }
        }

/// <summary>
/// startra servyra, v sluchai che toi ne e startiran
/// </summary>
        static void startServer()
        {
            try
            {
                
                // The new process id is saved in ProcID, and that element is added under the
                // HttpServerSettings root when absent; a missing file or a differently named root
                // throws and ends in a message box.
                Process serverProc = new Process
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = lantezaServerPath,
                        Arguments = "nogui"
                    }
                };
                serverProc.Start();

                Thread.Sleep(500);

                XDocument xmlDoc = XDocument.Load(settingsXmlPath);
                XElement procID = xmlDoc.Descendants("ProcID").FirstOrDefault();
                if (procID != null)
                {
                    procID.SetValue(serverProc.Id);
                }
                else
                {
                    xmlDoc.Element("HttpServerSettings").Add(new XElement("ProcID", serverProc.Id.ToString()));
                }
                xmlDoc.Save(settingsXmlPath);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

/// <summary>
/// proverqva dali servyra e startiran v sila
/// </summary>
/// <returns> true - servyra e startiran 
/// false - servyra ne e startiran </returns>
        static bool isServerRunning()
        {
            try
            {
                // A missing file or ProcID element, a non-numeric id, or no process with that id
                // all throw, so each yields false.
                XDocument xmlDoc = XDocument.Load(settingsXmlPath);
                XElement procID = xmlDoc.Descendants("ProcID").FirstOrDefault();
                //proverka dali procesa s dadeniq id e servyra ili duruva pod drugo ime
                if (Process.GetProcessById(int.Parse(procID.Value)).ProcessName == "LANTEZALabServer")
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// proverka za nalichie na neobhodimite failove za servyra
        /// </summary>
        static bool checkFiles()
        {
            // Only the existence of XML under the current directory is checked, not its contents.
            if (!Directory.Exists("XML"))
            {
                MessageBox.Show("\"XML\" directory not found!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

    }
}
