/*
 * Checks that settings kept in INI files and password files survive a write followed by a fresh
 * read, and that missing or out-of-range values fall back to defaults. Each test writes through
 * one instance and then builds a new instance to read, so a value only counts as stored if it
 * reached the file. Language lookups are checked by their English and German answers.
 */
using System;
using System.IO;
using EVDARIA.Common.IniFiles;
using EVDARIA.Common.Password;
using EVDARIA.MikroCADSDK;
using EVDARIA.MikroCADTools;
using Xunit;

namespace EVDARIA.Tests
{
    /// <summary>
    /// Settings kept in INI files and the password levels, through the classes that use them.
    /// </summary>
    [Collection("Native")]
    public class ToolsSettingsTests
    {
        private static string TempFile(string stName)
        {
            // A hyphen-free GUID prefix gives every call its own file in the temp folder, so tests
            // never read each other's leftovers.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + stName);
        }

        [Fact]
        public void LastSettingsAreWrittenAndReadBack()
        {
            // A new random name means no file exists yet, so the first instance shows the
            // constructor defaults checked next.
            string stName = Guid.NewGuid().ToString("N") + ".ini";
            CLastSettings Settings = new CLastSettings(stName);
            Assert.Equal(LanguageID.English, Settings.m_LanguageID);
            Assert.Equal("Digmes.sys", Settings.m_stSimpleCalibFileName);
            Settings.m_stMeasProgFileName = "progs.mcm";
            Settings.Write();
            // A fresh instance is used because the first one still holds the value in memory and
            // would pass without any file.
            Assert.Equal("progs.mcm", new CLastSettings(stName).m_stMeasProgFileName);
            // A stored English stays English, German stays German.
            Assert.Equal(LanguageID.English, new CLastSettings(stName).m_LanguageID);
            Settings.m_LanguageID = LanguageID.German;
            Settings.Write();
            Assert.Equal(LanguageID.German, new CLastSettings(stName).m_LanguageID);
        }

        [Fact]
        public void ConfigurationSettingsClampTheScannerTypeAndLanguage()
        {
            CConfigurationCtrlSettings Settings = new CConfigurationCtrlSettings();
            // Without a stored folder Read gives the default Config folder, as a fresh object has it
            File.Delete(Path.Combine(System.Windows.Forms.Application.StartupPath, "ConfiguarationSetup.ini"));
            Assert.True(Settings.Read());
            Assert.Equal(new CConfigurationCtrlSettings().m_stConfigDirectoryName, Settings.m_stConfigDirectoryName);
            Settings.m_stScannerNumber = "1001";
            Settings.m_ScannerTypeID = SensorTypeID.AlligatorVimba;
            Assert.True(Settings.Write());
            CConfigurationCtrlSettings Back = new CConfigurationCtrlSettings();
            Assert.True(Back.Read());
            Assert.Equal("1001", Back.m_stScannerNumber);
            Assert.Equal(SensorTypeID.AlligatorVimba, Back.m_ScannerTypeID);

            // Storing None must come back as DSP, so reading replaces that value rather than
            // keeping it.
            Settings.m_ScannerTypeID = SensorTypeID.None;
            Settings.Write();
            Back.Read();
            Assert.Equal(SensorTypeID.DSP, Back.m_ScannerTypeID);

            CConfigurationCtrlSettings.WriteLanguage(LanguageID.German);
            Assert.Equal(LanguageID.German, CConfigurationCtrlSettings.ReadLanguage());
            // Last lies past the real languages, and reading it must fall back to English.
            CConfigurationCtrlSettings.WriteLanguage(LanguageID.Last);
            Assert.Equal(LanguageID.English, CConfigurationCtrlSettings.ReadLanguage());
        }

        [Fact]
        public void IniFileReadsDefaultsForAMissingFileOrKeyAndWritesAtOnce()
        {
            string stFile = TempFile(".ini");
            CIniFile Ini = new CIniFile(stFile);
            // With no file on disk, the read returns the caller's default instead of failing.
            Assert.Equal("none", Ini.ReadString("A", "Key", "none"));
            Ini.WriteInteger("A", "Number", 7);
            // A value that itself contains '=' must come back whole, so only the first '='
            // separates key from value.
            Ini.WriteString("B", "Key", "x=y");
            // The file already exists with no flush call, so each write goes to disk at once.
            Assert.True(File.Exists(stFile));
            CIniFile Other = new CIniFile(stFile);
            Assert.Equal(7, Other.ReadInteger("A", "Number", 0));
            Assert.Equal("x=y", Other.ReadString("B", "Key", ""));
            Assert.Equal(3, Other.ReadInteger("B", "Missing", 3));
            // "x=y" cannot be parsed as a number, so the integer read gives its default of 5.
            Assert.Equal(5, Other.ReadInteger("B", "Key", 5));
        }

        [Fact]
        public void PasswordLevelsAreKeptInTheirFile()
        {
            string stFile = TempFile(".pw");
            CPasswordAdmin Admin = new CPasswordAdmin(stFile);
            Admin.SetNewPassword(PasswordLevel.Admin, "admin");
            Admin.SetNewPassword(PasswordLevel.EVDARIA, "factory");
            Admin.Write();

            // Only the file written above links these passwords to levels for the new instance.
            CPasswordAdmin Back = new CPasswordAdmin(stFile);
            Assert.Equal("admin", Back.GetPassword(PasswordLevel.Admin));
            Assert.Equal(PasswordLevel.EVDARIA, Back.GetPasswordLevel("factory"));
            Assert.Equal(PasswordLevel.Admin, Back.GetPasswordLevel("admin"));
            Assert.Equal(PasswordLevel.NoLevel, Back.GetPasswordLevel("wrong"));
            // An empty password matches no level, like a wrong one.
            Assert.Equal(PasswordLevel.NoLevel, Back.GetPasswordLevel(""));
            // Levels are compared by their order, with EVDARIA highest and NoLevel lowest.
            Assert.True(PasswordLevel.EVDARIA > PasswordLevel.Admin && PasswordLevel.Admin > PasswordLevel.NoLevel);

            // The dialog keeps passwords through static calls, with no instance or file named
            // here.
            CPasswordDlg.SetPassword(PasswordLevel.Admin, "kept");
            Assert.Equal("kept", CPasswordDlg.GetPassword(PasswordLevel.Admin));
        }

        [Fact]
        public void LanguageAdminAnswersInEnglishAndGerman()
        {
            // The same key gives a different text once the language is switched.
            Assert.Equal("Warning", CLanguageAdmin.SetLanguage(LanguageID.English).GetString("ST_WARNING"));
            Assert.Equal("Warnung", CLanguageAdmin.SetLanguage(LanguageID.German).GetString("ST_WARNING"));
        }
    }
}
