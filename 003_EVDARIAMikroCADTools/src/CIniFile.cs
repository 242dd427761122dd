using System;
using System.Collections.Generic;
using System.IO;

namespace EVDARIA.Common.IniFiles
{
    /// <summary>
    /// An INI text file ([section] lines, then key=value lines). Every write reads the file,
    /// changes the one value and writes the file back at once; a missing file or key reads as
    /// the default. Section and key names compare case-insensitively.
    /// </summary>
    public class CIniFile
    {
        private string m_stFileName;

        public CIniFile(string stFileName)
        {
            m_stFileName = stFileName;
        }

        public string ReadString(string stSection, string stKey, string stDefault)
        {
            List<string> Lines = ReadLines();
            int nSectionEnd;
            int nLine = FindKey(Lines, stSection, stKey, out nSectionEnd);
            if (nLine < 0)
                return stDefault;
            string stLine = Lines[nLine];
            return stLine.Substring(stLine.IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// A value that is not a whole number reads as the default.
        /// </summary>
        public int ReadInteger(string stSection, string stKey, int nDefault)
        {
            int nValue;
            if (int.TryParse(ReadString(stSection, stKey, ""), out nValue))
                return nValue;
            return nDefault;
        }

        public void WriteString(string stSection, string stKey, string stValue)
        {
            List<string> Lines = ReadLines();
            int nSectionEnd;
            int nLine = FindKey(Lines, stSection, stKey, out nSectionEnd);
            string stNewLine = stKey + "=" + (stValue ?? "");
            if (nLine >= 0)
            {
                Lines[nLine] = stNewLine;
            }
            else if (nSectionEnd >= 0)
            {
                Lines.Insert(nSectionEnd, stNewLine);
            }
            else
            {
                if (Lines.Count > 0 && Lines[Lines.Count - 1].Trim() != "")
                    Lines.Add("");
                Lines.Add("[" + stSection + "]");
                Lines.Add(stNewLine);
            }
            string stDirectory = Path.GetDirectoryName(m_stFileName);
            if (!string.IsNullOrEmpty(stDirectory))
                Directory.CreateDirectory(stDirectory);
            File.WriteAllLines(m_stFileName, Lines.ToArray());
        }

        public void WriteInteger(string stSection, string stKey, int nValue)
        {
            WriteString(stSection, stKey, nValue.ToString());
        }

        private List<string> ReadLines()
        {
            if (!File.Exists(m_stFileName))
                return new List<string>();
            return new List<string>(File.ReadAllLines(m_stFileName));
        }

        /// <summary>
        /// Returns the line of the key in the section, or -1. nSectionEnd gets the index after
        /// the section's last non-empty line (where a new key goes), or -1 when the section is missing.
        /// </summary>
        private static int FindKey(List<string> Lines, string stSection, string stKey, out int nSectionEnd)
        {
            nSectionEnd = -1;
            bool bInSection = false;
            for (int i = 0; i < Lines.Count; i++)
            {
                string stLine = Lines[i].Trim();
                if (stLine.StartsWith("[") && stLine.EndsWith("]"))
                {
                    if (bInSection)
                        return -1;
                    bInSection = string.Equals(stLine.Substring(1, stLine.Length - 2).Trim(), stSection, StringComparison.OrdinalIgnoreCase);
                    if (bInSection)
                        nSectionEnd = i + 1;
                    continue;
                }
                if (!bInSection || stLine == "" || stLine.StartsWith(";"))
                {
                    if (bInSection && stLine != "")
                        nSectionEnd = i + 1;
                    continue;
                }
                nSectionEnd = i + 1;
                int nEqual = stLine.IndexOf('=');
                if (nEqual > 0 && string.Equals(stLine.Substring(0, nEqual).Trim(), stKey, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
