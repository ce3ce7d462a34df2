using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace LansaNex
{
    /// <summary>
    /// Core of the printer driver: each command goes to the printer server as XML, and the server's
    /// answer comes back as the declared result type.
    /// </summary>
    public class FPcore
    {
        private const string dateFormat = "dd-MM-yyyy HH:mm:ss";
        /// <summary>
        /// The program's own folder, where Defs.xml and the printer server lie.
        /// </summary>
        protected static readonly string folder = Path.GetDirectoryName(typeof(FPcore).Assembly.Location);
        private MethodInfo getRequest;
        private MethodInfo rawRequest;

        /// <summary>
        /// Loads the printer server from the program's own folder; every request after this is a
        /// call into it, in this process.
        /// </summary>
        public void SetDllMode()
        {
            var server = Assembly.LoadFrom(Path.Combine(folder, "LANTEZALabServer.exe")).GetType("LANTEZALabServer.DllMode", true);
            getRequest = server.GetMethod("SendGETRequest");
            rawRequest = server.GetMethod("SendRAWRequest");
        }

        /// <summary>
        /// A request to the server itself, e.g. "NoTrayIcon" or "settings(com=COM5)".
        /// </summary>
        public string ServerSendGETRequest(string request)
        {
            return call(getRequest, request);
        }

        /// <summary>
        /// Sends the XML and returns the answer; an answer whose Code is not "0" throws with its Err
        /// text.
        /// </summary>
        public XElement SendRAWRequest(XElement request)
        {
            var answer = XElement.Parse(call(rawRequest, request.ToString()));
            if ((string)answer.Attribute("Code") != "0")
                throw new Exception((string)answer.Attribute("Err"));
            return answer;
        }

        private static string call(MethodInfo request, string text)
        {
            if (request == null)
                throw new InvalidOperationException("The printer server is not loaded: call SetDllMode first.");
            try
            {
                return (string)request.Invoke(null, new object[] { text });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// args holds name/value pairs; a pair whose value is null is left out of the command.
        /// </summary>
        protected XElement Do(string command, params object[] args)
        {
            var xArgs = new XElement("Args");
            for (int i = 0; i + 1 < args.Length; i += 2)
                if (args[i + 1] != null)
                    xArgs.Add(new XElement("Arg", new XAttribute("Name", args[i]), new XAttribute("Value", toText(args[i + 1]))));
            return SendRAWRequest(new XElement("Command", new XAttribute("Name", command), xArgs));
        }

        /// <summary>
        /// A plain T (string, number, date, enum, bytes) is the value of the answer's first Arg; a
        /// result class gets each property from the Arg of the same name.
        /// </summary>
        protected T CreateRes<T>(XElement answer)
        {
            var args = answer.Descendants("Arg").ToList();
            var type = typeof(T);
            if (type.IsValueType || type == typeof(string) || type == typeof(byte[]))
                return args.Count == 0 ? default(T) : (T)fromText(type, (string)args[0].Attribute("Value"));

            var res = Activator.CreateInstance<T>();
            foreach (var arg in args)
            {
                var prop = type.GetProperty((string)arg.Attribute("Name"));
                if (prop != null && prop.CanWrite)
                    prop.SetValue(res, fromText(prop.PropertyType, (string)arg.Attribute("Value")));
            }
            return res;
        }

        private static string toText(object value)
        {
            if (value is DateTime)
                return ((DateTime)value).ToString(dateFormat, CultureInfo.InvariantCulture);
            if (value is byte[])
                return BitConverter.ToString((byte[])value).Replace("-", "");
            if (value is IFormattable && !(value is Enum))
                return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            return value.ToString();
        }

        private static object fromText(Type type, string text)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string))
                return text;
            if (type == typeof(bool))
                return text == "1";
            if (type.IsEnum)
                return Enum.Parse(type, text);
            if (type == typeof(DateTime))
                return DateTime.ParseExact(text, dateFormat, CultureInfo.InvariantCulture);
            if (type == typeof(byte[]))
                return Enumerable.Range(0, text.Length / 2).Select(i => Convert.ToByte(text.Substring(i * 2, 2), 16)).ToArray();
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
