/*
 * Writes one key=value by reading every line, editing the list in memory and writing it all back
 * in the system's default encoding. A missing section is appended at the end with its key, a
 * missing key goes at the end of its section, and an existing key's line is replaced.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Frame
{
    /// <summary>
    /// An .ini file of [section] blocks and key=value lines, rewritten on every write.
    /// </summary>
    internal class IniFiles
    {
        private readonly string _fileName;

        public IniFiles(string fileName)
        {
            // The path is fixed here, so later changes of the current directory do not move the
            // file.
            _fileName = Path.GetFullPath(fileName);
        }

        public void WriteString(string section, string key, string value)
        {
            List<string> lines = File.Exists(_fileName) ? new List<string>(File.ReadAllLines(_fileName, Encoding.Default)) : new List<string>();
            int sectionLine = lines.FindIndex(line => line.Trim() == "[" + section + "]");
            if (sectionLine < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                // The section runs to the next "[" line or the end of the file.
                int end = lines.FindIndex(sectionLine + 1, line => line.TrimStart().StartsWith("["));
                if (end < 0)
                {
                    end = lines.Count;
                }
                // Only lines between the header and end are searched; the key is the trimmed text
                // before the first '=', so " Port = 80" matches Port.
                int keyLine = lines.FindIndex(sectionLine + 1, end - sectionLine - 1, line => line.Split('=')[0].Trim() == key);
                if (keyLine < 0)
                {
                    lines.Insert(end, key + "=" + value);
                }
                else
                {
                    lines[keyLine] = key + "=" + value;
                }
            }
            File.WriteAllLines(_fileName, lines.ToArray(), Encoding.Default);
        }

        public void WriteInteger(string section, string key, int value)
        {
            WriteString(section, key, value.ToString());
        }
    }
}
