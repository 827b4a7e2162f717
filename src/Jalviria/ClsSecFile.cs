using System;
using System.Collections.Generic;
using System.IO;

namespace Jalviria
{
    /// <summary>
    /// Plain settings file: "[group]" lines, each followed by its "key=value" lines.
    /// </summary>
    public class ClsSecFile
    {
        /// <summary>
        /// The stored value, or Default when the file, the group or the key is missing.
        /// </summary>
        public static string GetSetting(string Group, string Key, string Default, string FileName)
        {
            if (!File.Exists(FileName))
            {
                return Default;
            }
            List<string> lines = new List<string>(File.ReadAllLines(FileName));
            int index = FindKey(lines, Group, Key);
            return index < 0 ? Default : lines[index].Substring(lines[index].IndexOf('=') + 1);
        }

        /// <summary>
        /// Creates the file, the group or the key as needed, or replaces the value.
        /// </summary>
        public static void SaveSetting(string Group, string Key, string Value, string FileName)
        {
            List<string> lines = File.Exists(FileName) ? new List<string>(File.ReadAllLines(FileName)) : new List<string>();
            string line = Key + "=" + Value;
            int index = FindKey(lines, Group, Key);
            if (index >= 0)
            {
                lines[index] = line;
            }
            else
            {
                int group = lines.IndexOf("[" + Group + "]");
                if (group < 0)
                {
                    lines.Add("[" + Group + "]");
                    lines.Add(line);
                }
                else
                {
                    lines.Insert(group + 1, line);
                }
            }
            File.WriteAllLines(FileName, lines.ToArray());
        }

        /// <summary>
        /// The line index of Key inside Group, or -1.
        /// </summary>
        private static int FindKey(List<string> lines, string Group, string Key)
        {
            bool inGroup = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inGroup = line == "[" + Group + "]";
                }
                else if (inGroup && line.StartsWith(Key + "="))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
