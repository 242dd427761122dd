/*
 * Stores the tool's setup (config directory, scanner number, scanner type) and the UI language in
 * an ini file in the application startup folder. An instance holds the setup values: Read resets
 * them to defaults and then overlays what the file holds, while Write saves the three SETUP keys.
 * The static language methods share only the ini path and open the file on their own.
 */
using EVDARIA.MikroCADSDK;

namespace EVDARIA.MikroCADTools
{
    public class CConfigurationCtrlSettings
    {
        private static string m_stIniFileName = System.Windows.Forms.Application.StartupPath + "\\ConfiguarationSetup.ini";  // Configuration ini file name
        /// <summary>
        /// Defaults to the Config subfolder of the executable's folder, with a trailing backslash;
        /// a value read from the ini is used exactly as stored.
        /// </summary>
        public string m_stConfigDirectoryName;
        public string m_stScannerNumber;
        public SensorTypeID m_ScannerTypeID;

        public CConfigurationCtrlSettings()
        {
            SetDefaults();
        }

        public void SetDefaults()
        {
            m_stConfigDirectoryName = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Config\";
            m_stScannerNumber = "";
            // This is the enum's zero value; Read replaces it with a value clamped into the sensor
            // range.
            m_ScannerTypeID = default(SensorTypeID);
        }

        public bool Read()
        {
            // Resetting first makes the directory fallback below the default path rather than a
            // value left from an earlier call.
            SetDefaults();

            Common.IniFiles.CIniFile ConfigSetupIniFile = new Common.IniFiles.CIniFile(m_stIniFileName);

            if (ConfigSetupIniFile == null)
                return false;

            // The fallback here is the Config subfolder set by SetDefaults, so a missing key gives
            // the same directory as a fresh object.
            m_stConfigDirectoryName = ConfigSetupIniFile.ReadString("SETUP", "ConfigDirectoryName", m_stConfigDirectoryName);
            m_stScannerNumber = ConfigSetupIniFile.ReadString("SETUP", "ScannerNumber", "");
            // A missing key yields 0, which the clamp below then lifts to at least DSP.
            int nScannerType = ConfigSetupIniFile.ReadInteger("SETUP", "ScannerType", 0);
            // Clamps the stored type into [DSP, Last - 1] so an out-of-range or missing value
            // still maps to a sensor model; Last itself is excluded as an upper bound.
            if (nScannerType < (int)SensorTypeID.DSP)
                nScannerType = (int)SensorTypeID.DSP;
            if (nScannerType >= (int)SensorTypeID.Last)
                nScannerType = (int)SensorTypeID.Last - 1;
            m_ScannerTypeID = (SensorTypeID)nScannerType;

            return true;
        }

        public bool Write()
        {
            Common.IniFiles.CIniFile ConfigSetupIniFile = new Common.IniFiles.CIniFile(m_stIniFileName);

            if (ConfigSetupIniFile == null)
                return false;

            ConfigSetupIniFile.WriteString("SETUP", "ConfigDirectoryName", m_stConfigDirectoryName);
            ConfigSetupIniFile.WriteString("SETUP", "ScannerNumber", m_stScannerNumber);
            // Writes the enum's integer value unchecked; Read clamps it again on the next load.
            ConfigSetupIniFile.WriteInteger("SETUP", "ScannerType", (int)m_ScannerTypeID);

            return true;
        }

        public static LanguageID ReadLanguage()
        {
            Common.IniFiles.CIniFile ConfigSetupIniFile = new Common.IniFiles.CIniFile(m_stIniFileName);

            if (ConfigSetupIniFile == null)
                return LanguageID.English;

            int nLanguage = ConfigSetupIniFile.ReadInteger("LANGUAGE", "Language", (int)LanguageID.English);
            // Both bounds are exclusive, so Invalid, NumOfLanguages and anything outside them fall
            // back to English.
            if (nLanguage <= (int)LanguageID.Invalid || nLanguage >= (int)LanguageID.NumOfLanguages)
                return LanguageID.English;

            return (LanguageID)nLanguage;
        }

        public static void WriteLanguage(LanguageID Language)
        {
            Common.IniFiles.CIniFile ConfigSetupIniFile = new Common.IniFiles.CIniFile(m_stIniFileName);

            if (ConfigSetupIniFile == null)
                return;

            // The value is written without a range check; ReadLanguage filters it when it is read
            // back.
            ConfigSetupIniFile.WriteInteger("LANGUAGE", "Language", (int)Language);
        }
    }
}
