using System;
using System.IO;

namespace EVDARIA.Common.Password
{
    /// <summary>
    /// Access levels, lowest first; callers compare them with >=.
    /// </summary>
    public enum PasswordLevel
    {
        NoLevel = 0,
        Admin   = 1,
        EVDARIA = 2
    }

    /// <summary>
    /// Keeps one password per level in a plain text file, one line per level: "Admin=text".
    /// A missing file means no passwords; a level without a password can't be entered.
    /// </summary>
    public class CPasswordAdmin
    {
        private string   m_stFileName;
        private string[] m_stPasswords;

        /// <summary>
        /// With "" the passwords live only in this object and Write has nothing to write to.
        /// </summary>
        public CPasswordAdmin(string stFileName)
        {
            m_stFileName = stFileName ?? "";
            m_stPasswords = new string[(int)PasswordLevel.EVDARIA + 1];
            for (int i = 0; i < m_stPasswords.Length; i++)
                m_stPasswords[i] = "";
            Read();
        }

        public string GetPassword(PasswordLevel Level)
        {
            if (Level < PasswordLevel.NoLevel || Level > PasswordLevel.EVDARIA)
                return "";
            return m_stPasswords[(int)Level];
        }

        public void SetNewPassword(PasswordLevel Level, string stPassword)
        {
            if (Level <= PasswordLevel.NoLevel || Level > PasswordLevel.EVDARIA)
                return;
            m_stPasswords[(int)Level] = stPassword ?? "";
        }

        /// <summary>
        /// The highest level whose password is the entered text; NoLevel when none is.
        /// </summary>
        public PasswordLevel GetPasswordLevel(string stEntered)
        {
            for (PasswordLevel Level = PasswordLevel.EVDARIA; Level > PasswordLevel.NoLevel; Level--)
            {
                if (m_stPasswords[(int)Level] != "" && m_stPasswords[(int)Level] == stEntered)
                    return Level;
            }
            return PasswordLevel.NoLevel;
        }

        /// <summary>
        /// False when there is no file name or the file can't be written.
        /// </summary>
        public bool Write()
        {
            if (m_stFileName == "")
                return false;
            try
            {
                string[] stLines = new string[m_stPasswords.Length - 1];
                for (PasswordLevel Level = PasswordLevel.Admin; Level <= PasswordLevel.EVDARIA; Level++)
                    stLines[(int)Level - 1] = Level.ToString() + "=" + m_stPasswords[(int)Level];
                File.WriteAllLines(m_stFileName, stLines);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void Read()
        {
            if (m_stFileName == "" || !File.Exists(m_stFileName))
                return;
            try
            {
                foreach (string stLine in File.ReadAllLines(m_stFileName))
                {
                    int nEqual = stLine.IndexOf('=');
                    PasswordLevel Level;
                    if (nEqual > 0 && Enum.TryParse(stLine.Substring(0, nEqual).Trim(), out Level))
                        SetNewPassword(Level, stLine.Substring(nEqual + 1));
                }
            }
            catch (Exception)
            {
                // An unreadable file counts as no passwords, like a missing one.
            }
        }
    }
}
