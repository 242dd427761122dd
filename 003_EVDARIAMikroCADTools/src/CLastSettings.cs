/*
 * Holds the application's last-used settings (language, file names, directories, printer) as
 * public fields and persists them in one section of an INI file. The constructor places the file
 * in the all-users application data folder, fills in defaults and reads the file immediately. Read
 * and Write both clear a read-only attribute first and then go through CIniFile. Any exception is
 * swallowed, leaving the fields as they were. Callers change the fields and call Write to store
 * them.
 */
using System.IO;

using FileIO = Microsoft.VisualBasic.FileIO;

using EVDARIA.Common.IniFiles;

namespace  EVDARIA.MikroCADTools
	{
	public class CLastSettings
	{
    const string m_cstSec           = "SETTINGS";
    const string m_cstKeyLanguageID = "Language ID";
    const string m_cstKeyMeasProgFileName = "MeasProgFileName";
    const string m_cstKeyInitialDataFileName = "InitialDataFileName";
    const string m_cstKeyTemplateDirectory = "TemplateDirectory";
    const string m_cstKeyCustomArchiveDirectory = "CustomArchiveDirectory";
    const string m_cstKeySimpleCalibFileName = "SimpleCalibrationFileName";
    const string m_cstKeyCurrentPrinterName = "CurrentPrinterName";

    /// <summary>
    /// Default for both the settings and the custom archive directory.
    /// </summary>
    string m_cstTemplateDirectory = FileIO.SpecialDirectories.AllUsersApplicationData + @"\Settings\";
    string m_cstDefSimpleCalibFileName = @"Digmes.sys";
    
    public LanguageID m_LanguageID;
    public string m_stMeasProgFileName;
    public string m_stInitialDataFileName;
    public string m_stSettingsDirectory;
    public string m_stCustomArchiveDirectory;
    public string m_stSimpleCalibFileName;
    public string m_stCurrentPrinterName;

    string	 m_stFileName;

    public CLastSettings (string stFileName = ""){
	    // Only the file name part is kept, so "C:\x\my.ini" becomes "my.ini" inside the
	    // application data folder.
	    stFileName     = System.IO.Path.GetFileName(stFileName);
      if(stFileName != ""){
        m_stFileName     = FileIO.SpecialDirectories.AllUsersApplicationData + @"\" + stFileName;
      }else{
        m_stFileName     = FileIO.SpecialDirectories.AllUsersApplicationData + @"\MikroCADLastSettings.ini";
	    }
      m_LanguageID               = LanguageID.English;
      m_stMeasProgFileName       = "";
      m_stInitialDataFileName    = "";
      m_stSettingsDirectory      = m_cstTemplateDirectory;
      m_stCustomArchiveDirectory = m_cstTemplateDirectory;
      m_stSimpleCalibFileName    = m_cstDefSimpleCalibFileName;
      m_stCurrentPrinterName     = "";
	    Read ();
	  }
    

    public void Read ()
    {
      try {
            if (File.Exists (m_stFileName)){
      									FileAttributes FileAttr =  File.GetAttributes (m_stFileName);
      									if ((FileAttr & FileAttributes.ReadOnly) == FileAttributes.ReadOnly){
                            // XOR toggles the bit; it runs only when the bit is set, so it clears
                            // it and keeps the other attributes.
                            FileAttr ^= FileAttributes.ReadOnly;
                          }
                        	File.SetAttributes (m_stFileName, FileAttr);
      								}
            CIniFile IniFile = new CIniFile (m_stFileName);

    	      if(IniFile != null){
              // A missing key yields English.
              int nLanguageID = IniFile.ReadInteger ( m_cstSec, m_cstKeyLanguageID, (int)LanguageID.English);
              // Clamps the stored number: zero or negative becomes English, and Last or higher
              // becomes German, so Default is never loaded.
              if (nLanguageID <= 0)  nLanguageID = (int)LanguageID.English;
              if (nLanguageID >= (int)LanguageID.Last) nLanguageID  =(int)LanguageID.German;

              m_LanguageID            = (LanguageID)nLanguageID;
              m_stMeasProgFileName    = IniFile.ReadString (m_cstSec, m_cstKeyMeasProgFileName, "");
              m_stInitialDataFileName = IniFile.ReadString (m_cstSec, m_cstKeyInitialDataFileName, "");
              // The key is named TemplateDirectory but fills m_stSettingsDirectory.
              m_stSettingsDirectory   = IniFile.ReadString (m_cstSec, m_cstKeyTemplateDirectory, m_cstTemplateDirectory);
              m_stCustomArchiveDirectory = IniFile.ReadString (m_cstSec, m_cstKeyCustomArchiveDirectory, m_cstTemplateDirectory);
              m_stSimpleCalibFileName    = IniFile.ReadString (m_cstSec, m_cstKeySimpleCalibFileName, m_cstDefSimpleCalibFileName);
              m_stCurrentPrinterName     = IniFile.ReadString (m_cstSec, m_cstKeyCurrentPrinterName, "");
     	      }
          }
          catch
          {
           // An exception part-way leaves the fields read so far updated and the rest at their
           // previous values.
           return;
          }

    }
    
    public void Write()
    {
   	  try {
            if (File.Exists (m_stFileName)){
      									FileAttributes FileAttr =  File.GetAttributes (m_stFileName);
      									if ((FileAttr & FileAttributes.ReadOnly) == FileAttributes.ReadOnly){
                            FileAttr ^= FileAttributes.ReadOnly;
                          }
                         	File.SetAttributes (m_stFileName, FileAttr);
      								}

            CIniFile IniFile = new CIniFile (m_stFileName);
      	    if(IniFile != null){
                // Stored as a plain integer, which Read clamps when loading.
                IniFile.WriteInteger (m_cstSec, m_cstKeyLanguageID, (int)m_LanguageID);
                IniFile.WriteString (m_cstSec, m_cstKeyMeasProgFileName, m_stMeasProgFileName);
                IniFile.WriteString (m_cstSec, m_cstKeyInitialDataFileName, m_stInitialDataFileName);
                IniFile.WriteString (m_cstSec, m_cstKeyTemplateDirectory, m_stSettingsDirectory);
                IniFile.WriteString (m_cstSec, m_cstKeyCustomArchiveDirectory, m_stCustomArchiveDirectory);
                IniFile.WriteString (m_cstSec, m_cstKeySimpleCalibFileName, m_stSimpleCalibFileName);
                IniFile.WriteString (m_cstSec, m_cstKeyCurrentPrinterName, m_stCurrentPrinterName);
           }
        }
        catch
        {
          // A failed write is silent; callers get no indication that nothing was stored.
          return;
        }
    
    }
  }

}
