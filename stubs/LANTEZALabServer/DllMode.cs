// STAND-IN: this is not the vendor's printer server. It stands in for that server and for the
// fiscal printer on the COM port, so that fprwin can run here: it keeps a receipt as a printer
// would and writes what the printer would print to journal.txt in the working folder.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace LANTEZALabServer
{
    /// <summary>
    /// The server's in-process entry points, called by the printer driver after SetDllMode.
    /// </summary>
    public static class DllMode
    {
        /// <summary>
        /// "NoTrayIcon" and "settings(com=PORT)"; the port is kept for what is printed.
        /// </summary>
        public static string SendGETRequest(string request)
        {
            var settings = Regex.Match(request, @"^settings\(com=(.*)\)$");
            if (settings.Success)
                Printer.Port = settings.Groups[1].Value;
            else if (request != "NoTrayIcon")
                return "Unknown request";
            return "OK";
        }

        /// <summary>
        /// A &lt;Defs&gt; is stored as XML\Name.xml, one file a command; a &lt;Command&gt; goes to the
        /// printer. The answer is a &lt;Res&gt; whose Code is "0", or "1" with the error in Err.
        /// </summary>
        public static string SendRAWRequest(string xml)
        {
            try
            {
                var request = XElement.Parse(xml);
                if (request.Name == "Defs")
                {
                    Directory.CreateDirectory("XML");
                    foreach (var command in request.Elements("Command"))
                        command.Save(Path.Combine("XML", (string)command.Attribute("Name") + ".xml"));
                    return Printer.Answer().ToString();
                }
                var args = request.Elements("Args").Elements("Arg").ToDictionary(a => (string)a.Attribute("Name"), a => (string)a.Attribute("Value"));
                return Printer.Do((string)request.Attribute("Name"), args).ToString();
            }
            catch (Exception e)
            {
                return new XElement("Res", new XAttribute("Code", "1"), new XAttribute("Err", e.Message)).ToString();
            }
        }
    }
}
