using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace LANTEZALabFPRwin
{
    /// <summary>
    /// A plain text ini file: [section] lines, then key=value lines. The static calls act on the
    /// file of the IniFile made last.
    /// </summary>
    public class IniFile
    {
        private static string lastPath;
        private readonly string path;

        public IniFile(string path)
        {
            this.path = lastPath = path;
        }

        /// <summary>
        /// The value of key in section, or "" when there is none.
        /// </summary>
        public static string Read(string key, string section)
        {
            return find(readLines(lastPath), key, section, out _) ?? "";
        }

        public static string[] GetSectionNames()
        {
            return readLines(lastPath).Select(o => o.Trim()).Where(isSection).Select(o => o.Substring(1, o.Length - 2)).ToArray();
        }

        public bool KeyExists(string key, string section)
        {
            return find(readLines(path), key, section, out _) != null;
        }

        /// <summary>
        /// Replaces the key's value, or adds the key, and the section and file when they are
        /// missing.
        /// </summary>
        public void Write(string key, string value, string section)
        {
            var lines = readLines(path);
            if (find(lines, key, section, out int line) != null)
                lines[line] = key + "=" + value;
            else if (line >= 0)
                lines.Insert(line, key + "=" + value);
            else
                lines.AddRange(new[] { "[" + section + "]", key + "=" + value });
            File.WriteAllLines(path, lines);
        }

        private static List<string> readLines(string file)
        {
            return File.Exists(file) ? File.ReadAllLines(file).ToList() : new List<string>();
        }

        private static bool isSection(string line)
        {
            return line.StartsWith("[") && line.EndsWith("]");
        }

        /// <summary>
        /// Gives the key's value and line; for a missing key, null and the line where it would go
        /// at the end of its section, or -1 when the section is missing too.
        /// </summary>
        private static string find(List<string> lines, string key, string section, out int line)
        {
            line = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                var text = lines[i].Trim();
                if (isSection(text))
                {
                    if (inSection)
                        return null;
                    inSection = string.Equals(text.Substring(1, text.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    line = inSection ? i + 1 : -1;
                }
                else if (inSection)
                {
                    int eq = text.IndexOf('=');
                    if (eq > 0 && string.Equals(text.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        line = i;
                        return text.Substring(eq + 1).Trim();
                    }
                    if (text.Length > 0)
                        line = i + 1;
                }
            }
            return null;
        }
    }
}
