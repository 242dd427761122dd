/*
 * Provides a user control that connects to a sensor by number and type, then moves configuration
 * data between that sensor and configuration files in a chosen directory, doing all sensor and
 * file work through the shared SDK object. The Create factories build the control, and saved
 * settings can replace the default directory and, in one variant, also the sensor number and type.
 * The Init button must succeed first: it runs InitializeSensor, sets m_bInitialized, fills the
 * file list from the SDK's list of config files and enables the other buttons, and until then
 * FromSensor and ToSensor refuse to run. Picking a file shows its header, and the file, sensor and
 * backup buttons each chain a read step into a write step. The Init, file, sensor and backup
 * handlers send CanClose false on entry and CanClose true on every exit, and all status text goes
 * out through m_Message as localized strings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EVDARIA.MikroCADSDK;

namespace EVDARIA.MikroCADTools
{
    public partial class CConfigurationCtrl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised with a MessageID and a payload: null for ResetMessagePanel, a bool for CanClose
        /// and a localized string for InfoMessage and ErrorMessage. Every raise checks first that a
        /// handler is attached.
        /// </summary>
        public event CommonMessage m_Message;
        /// <summary>
        /// Set by both constructors from CLanguageAdmin.SetLanguage. When it is null, no error or
        /// info text is sent, and the overwrite questions are skipped, so those actions go ahead
        /// without asking.
        /// </summary>
        private CLanguageAdmin m_LanguageAdmin = null;
        /// <summary>
        /// Decimal text that InitializeSensor parses to UInt32; an empty string means no sensor has
        /// been chosen.
        /// </summary>
        private string m_stScannerNumber;
        /// <summary>
        /// The sensor type the user expects; InitializeSensor compares it with the type the SDK
        /// reports after connecting.
        /// </summary>
        private SensorTypeID m_TypeID;
        /// <summary>
        /// Directory that Init and the sensor-write button pass to the SDK's file listing. It is
        /// kept equal to the directory label wherever the directory changes, because other paths
        /// read the label instead.
        /// </summary>
        private string m_stConfigDirectoryName;
        /// <summary>
        /// Passed in by the caller; the finalizer deinitializes it.
        /// </summary>
        private CMikroCAD m_SDK;
        /// <summary>
        /// Reused by ShowDescription to receive header data of the selected file.
        /// </summary>
        private CConfigurationHeader m_Header;
        /// <summary>
        /// True only after Init fully succeeds; FromSensor and ToSensor return false while it is
        /// unset.
        /// </summary>
        private bool m_bInitialized;

        /// <summary>
        /// Uses the given sensor number and type; in this overload the language defaults to
        /// English, while the constructor itself defaults to LanguageID.Default.
        /// </summary>
        public static CConfigurationCtrl Create(Control ParentWnd, string stScannerNumber, SensorTypeID TypeID, CMikroCAD SDK, LanguageID Language = LanguageID.English)
        {
            return new CConfigurationCtrl(ParentWnd, stScannerNumber, TypeID, SDK, Language);
        }

        /// <summary>
        /// Takes sensor number and type from saved settings; if they cannot be read the number
        /// stays empty and the type None, so Init then reports an invalid sensor number.
        /// </summary>
        public static CConfigurationCtrl Create(Control ParentWnd, CMikroCAD SDK, LanguageID Language = LanguageID.Default)
        {
            return new CConfigurationCtrl(ParentWnd, SDK, Language);
        }

        /// <summary>
        /// Ctrl is passed by value, so setting it to null clears only this local copy and the
        /// caller still holds its reference.
        /// </summary>
        public static void Destroy(CConfigurationCtrl Ctrl)
        {
            if (Ctrl != null)
            {
                Ctrl.Dispose();
                Ctrl = null;
            }
        }

        /// <summary>
        /// Saved settings replace only the config directory here; number and type always come from
        /// the arguments.
        /// </summary>
        private CConfigurationCtrl(Control ParentWnd, string stScannerNumber, SensorTypeID TypeID, CMikroCAD SDK, LanguageID Language = LanguageID.Default)
        {
            m_LanguageAdmin = CLanguageAdmin.SetLanguage(Language);
            InitializeComponent();
            m_stScannerNumber = stScannerNumber;
            m_TypeID = TypeID;
            m_SDK = SDK;
            // Default directory beside the executable, e.g. C:\Tools\App.exe gives
            // C:\Tools\Config\. The directory label is not set on this path.
            m_stConfigDirectoryName = Path.GetDirectoryName(Application.ExecutablePath) + "\\Config\\";
            CConfigurationCtrlSettings Settings = new CConfigurationCtrlSettings();
            if (Settings != null)
            {
                if (Settings.Read())
                {
                    LabelControl_ShowCFGFileDir.Text = m_stConfigDirectoryName = Settings.m_stConfigDirectoryName;
                }
            }
            // Attaches to the parent and places the control at 5,5 inside it.
            Parent = ParentWnd;
            Left = 5;
            Top = 5;
            LabelControl_ShowSensorNo.Text = "";
            LabelControl_ShowSensorType.Text = "";
            m_Header = new CConfigurationHeader();
            // Starts uninitialized so no transfer can run before Init succeeds.
            m_bInitialized = false;
        }

        /// <summary>
        /// Like the other constructor, but sensor number and type also come from saved settings
        /// when they can be read.
        /// </summary>
        private CConfigurationCtrl(Control ParentWnd, CMikroCAD SDK, LanguageID Language = LanguageID.Default)
        {
            m_LanguageAdmin = CLanguageAdmin.SetLanguage(Language);
            InitializeComponent();
            m_stScannerNumber = "";
            m_TypeID = SensorTypeID.None;
            m_SDK = SDK;
            m_stConfigDirectoryName = Path.GetDirectoryName(Application.ExecutablePath) + "\\Config\\";
            CConfigurationCtrlSettings Settings = new CConfigurationCtrlSettings();
            if (Settings != null)
            {
                if (Settings.Read())
                {
                    m_stScannerNumber = Settings.m_stScannerNumber;
                    m_TypeID = Settings.m_ScannerTypeID;
                    // File saving and ListAvailableCfgFiles read the label's text.
                    LabelControl_ShowCFGFileDir.Text = m_stConfigDirectoryName = Settings.m_stConfigDirectoryName;
                }
            }
            Parent = ParentWnd;
            Left = 5;
            Top = 5;
            LabelControl_ShowSensorNo.Text = "";
            LabelControl_ShowSensorType.Text = "";
            m_Header = new CConfigurationHeader();
            m_bInitialized = false;
        }

        /// <summary>
        /// Releases the sensor connection held by the SDK, and any exception is ignored.
        /// Component.Dispose suppresses finalization, so after Destroy this does not run.
        /// </summary>
        ~CConfigurationCtrl()
        {
            try
            {
                if (m_SDK != null)
                {
                    m_SDK.Deinitialize();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Validates in a fixed order: number not empty, type within the enum span, number parses
        /// as UInt32. It then reconnects the SDK, initializes its configuration support and checks
        /// the reported type. Each failure sends one error and returns false. After the connection
        /// is opened, a failure in the configuration step or the type check deinitializes the SDK
        /// again so no half-open sensor is left. A null SDK returns false with no message.
        /// </summary>
        private bool InitializeSensor()
        {
            if (m_Message != null)
            {
                // Clears old messages so only errors from this attempt are shown.
                m_Message(MessageID.ResetMessagePanel, null);
            }
            if (m_stScannerNumber == "")
            {
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_INVALID_SENSOR_NO"));
                }
                return false;
            }
            // This range check depends on the enum order: every value from DSP to
            // AlligatorVimba counts as valid. Adding a member inside or outside that span
            // changes which types are accepted, and the switch below gives a label only for four
            // of them.
            if ((m_TypeID < SensorTypeID.DSP) || (m_TypeID > SensorTypeID.AlligatorVimba))
            {
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_INVALID_SENSOR_TYPE"));
                }
                return false;
            }
            UInt32 dwSensorNo = 0;
            try
            {
                // "0042" gives 42; "-1", "4294967296" or "abc" throw and are reported as an
                // invalid sensor number.
                dwSensorNo = Convert.ToUInt32(m_stScannerNumber);
            }
            catch
            {
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_INVALID_SENSOR_NO"));
                }
                return false;
            }
            // Types inside the accepted span but without a case here get an empty label; the Init
            // handler overwrites this label afterwards in any case.
            string stType = "";
            if (m_LanguageAdmin != null)
            {
                switch (m_TypeID)
                {
                    case SensorTypeID.DSP:
                        stType = m_LanguageAdmin.GetString("ST_SCANNER_TYPE_DSP");
                        break;
                    case SensorTypeID.AlligatorPylon1394:
                        stType = m_LanguageAdmin.GetString("ST_SCANNER_TYPE_ALLIGATOR_PYLON_1394");
                        break;
                    case SensorTypeID.AlligatorPylonGigE:
                        stType = m_LanguageAdmin.GetString("ST_SCANNER_TYPE_ALLIGATOR_PYLON_GIGE");
                        break;
                    case SensorTypeID.AlligatorVimba:
                        stType = m_LanguageAdmin.GetString("ST_SCANNER_TYPE_ALLIGATOR_VIMBA");
                        break;
                }
            }
            LabelControl_ShowSensorType.Text = stType;
            if (m_SDK == null)
            {
                return false;
            }
            // Drops any earlier connection before opening dwSensorNo, so repeated Init clicks can
            // switch sensors.
            m_SDK.Deinitialize();
            int hResult = m_SDK.InitializeSensor(dwSensorNo);
            // A failed connect is reported as an invalid sensor number, not as a separate
            // connection error.
            if (hResult != (int)ResultID.Ok)
            {
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_INVALID_SENSOR_NO"));
                }
                return false;
            }
            hResult = m_SDK.SensorConfigurationInitialize();
            if (hResult != (int)ResultID.Ok)
            {
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_ERROR_UNKNOWN"));
                }
                m_SDK.Deinitialize();
                return false;
            }
            // The SDK learns the real type only after connecting; e.g. expecting DSP while the
            // sensor reports AlligatorVimba rejects it.
            if (m_SDK.TypeID != m_TypeID)
            {
                m_SDK.Deinitialize();
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_INVALID_SENSOR_TYPE"));
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the whole Init sequence and then sets every control from the result: on failure the
        /// panel is disabled, the labels are blanked and every action button is off. On success the
        /// file list is rebuilt and the first file's header is shown.
        /// </summary>
        private void SimpleButton_Init_Click(object sender, EventArgs e)
        {
            if (m_Message != null)
            {
                m_Message(MessageID.CanClose, false);
                m_Message(MessageID.ResetMessagePanel, null);
            }
            // Cleared before connecting, so a failed Init leaves an empty list.
            ListBoxControl_AvailableCfgFiles.Items.Clear();
            m_bInitialized = (m_SDK != null) ? InitializeSensor() : false;
            if (m_bInitialized)
            {
                if (m_SDK != null)
                {
                    // A second configuration initialize must also succeed, or the control stays
                    // uninitialized.
                    int hResult = m_SDK.SensorConfigurationInitialize();
                    if (hResult != (int)ResultID.Ok)
                    {
                        m_bInitialized = false;
                    }
                }
                else
                {
                    m_bInitialized = false;
                }
            }
            LabelControl_ShowSensorNo.Text = (m_bInitialized) ? m_stScannerNumber : "";
            LabelControl_ShowSensorType.Text = (m_bInitialized) ? GetSensorTypeString(m_TypeID) : "";
            PanelControl_Main.Enabled = m_bInitialized;
            CheckEdit_BasisConfig.Checked = false;
            // The basis-config box is always left unchecked after Init and is enabled only when
            // the SDK reports that settings are required.
            CheckEdit_BasisConfig.Enabled = (m_bInitialized == false) ? false : m_SDK.SensorConfigurationSettingsRequired();
            // The backup read from the sensor runs on every successful Init; the Backup button is
            // enabled only when that read returns Ok, which the Backup handler depends on.
            SimpleButton_Backup.Enabled = (m_bInitialized == false) ? false : (m_SDK.SensorConfigurationBackupFromSensor() == (int)ResultID.Ok);
            if (m_bInitialized)
            {
                // List box item i is the name of SDK file entry i without its extension;
                // ShowDescription and the sensor-write handler rely on this one-to-one order.
                int nCount = m_SDK.SensorConfigurationListAllConfigFiles(m_stConfigDirectoryName);
                for (int i = 0; i < nCount; i++)
                {
                    ListBoxControl_AvailableCfgFiles.Items.Add(Path.GetFileNameWithoutExtension(m_SDK.SensorConfigurationGetConfigFileName(i)));
                }
                if (ListBoxControl_AvailableCfgFiles.Items.Count > 0)
                {
                    ListBoxControl_AvailableCfgFiles.SelectedIndex = 0;
                    ShowDescription(0);
                }
            }
            // Enabled only when initialized and at least one file is listed.
            SimpleButton_ToSensor.Enabled = (m_bInitialized == false) ? false : (ListBoxControl_AvailableCfgFiles.Items.Count > 0) ? true : false;
            if (m_Message != null)
            {
                if (m_bInitialized && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.InfoMessage, m_LanguageAdmin.GetString("ST_INIT_SUCCESS"));
                }
                // Sent whether Init succeeded or not, since the attempt has finished.
                m_Message(MessageID.CanClose, true);
            }
        }

        /// <summary>
        /// Clears the header labels first, so any failure leaves them blank, and then fills them
        /// only if the indexed file still exists and both header reads return Ok. Any exception is
        /// swallowed, so a bad file never stops list selection.
        /// </summary>
        private void ShowDescription(int nIndex)
        {
            ShowDefDescription();
            try
            {
                string stFileName = m_SDK.SensorConfigurationGetConfigFileName(nIndex);
                if (stFileName != "")
                {
                    if (File.Exists(stFileName))
                    {
                        if (m_SDK.SensorConfigurationReadFileHeader(nIndex) == (int)ResultID.Ok)
                        {
                            if (m_Header != null)
                            {
                                byte[] Data = new byte[CConfigurationHeader.dwDataSize];
                                if (Data != null)
                                {
                                    if (m_SDK.SensorConfigurationReadFileHeaderData(m_Header) == (int)ResultID.Ok)
                                    {
                                        // Date and time are formatted in the current culture's
                                        // short forms.
                                        LabelControl_ShowDateTime.Text = m_Header.m_TimeCreate.ToShortDateString() + " " + m_Header.m_TimeCreate.ToShortTimeString();
                                        LabelControl_ShowSoftwareVersion.Text = m_Header.m_stSoftwareVersion;
                                        LabelControl_ShowMeasArea.Text = m_Header.m_stMeasArea;
                                        LabelControl_ShowProjector.Text = m_Header.m_stProjectorType;
                                        LabelControl_ShowCamera.Text = m_Header.m_stCameraType;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Used before every header read so a previous file's data never stays visible.
        /// </summary>
        private void ShowDefDescription()
        {
            LabelControl_ShowDateTime.Text = "";
            LabelControl_ShowSoftwareVersion.Text = "";
            LabelControl_ShowMeasArea.Text = "";
            LabelControl_ShowProjector.Text = "";
            LabelControl_ShowCamera.Text = "";
        }

        /// <summary>
        /// Same type-to-text mapping as in InitializeSensor; a null language admin or an unmapped
        /// type gives an empty string.
        /// </summary>
        private string GetSensorTypeString(SensorTypeID TypeID)
        {
            string stType = "";
            if (m_LanguageAdmin != null)
            {
                switch (TypeID)
                {
                    case SensorTypeID.DSP:
                        stType = m_LanguageAdmin.GetString("ST_SCANNER_TYPE_DSP");
                        break;
                    case SensorTypeID.AlligatorPylon1394:
                        stType = m_LanguageAdmin.GetString("ST_SCANNER_TYPE_ALLIGATOR_PYLON_1394");
                        break;
                    case SensorTypeID.AlligatorPylonGigE:
                        stType = m_LanguageAdmin.GetString("ST_SCANNER_TYPE_ALLIGATOR_PYLON_GIGE");
                        break;
                    case SensorTypeID.AlligatorVimba:
                        stType = m_LanguageAdmin.GetString("ST_SCANNER_TYPE_ALLIGATOR_VIMBA");
                        break;
                }
            }
            return stType;
        }

        /// <summary>
        /// Rebuilds the file list from the directory shown in the label, not from the field. With
        /// an empty label or a missing directory the list stays empty and the sensor-write button
        /// is disabled. The button state depends only on the file count, and no header is shown
        /// here.
        /// </summary>
        private void ListAvailableCfgFiles()
        {
            ListBoxControl_AvailableCfgFiles.Items.Clear();
            if (LabelControl_ShowCFGFileDir.Text != "")
            {
                if (Directory.Exists(LabelControl_ShowCFGFileDir.Text))
                {
                    int nCount = m_SDK.SensorConfigurationListAllConfigFiles(LabelControl_ShowCFGFileDir.Text);
                    for (int i = 0; i < nCount; i++)
                    {
                        ListBoxControl_AvailableCfgFiles.Items.Add(Path.GetFileNameWithoutExtension(m_SDK.SensorConfigurationGetConfigFileName(i)));
                    }
                }
            }
            if (ListBoxControl_AvailableCfgFiles.Items.Count > 0)
            {
                ListBoxControl_AvailableCfgFiles.SelectedIndex = 0;
            }
            SimpleButton_ToSensor.Enabled = (ListBoxControl_AvailableCfgFiles.Items.Count > 0);
        }

        /// <summary>
        /// Reads all three data parts from the sensor into the SDK, whatever the check boxes say,
        /// in the order initial parameters, measurement program set, calibration. It stops at the
        /// first failure; calibration failures and exceptions share the generic transfer message.
        /// The data stays in the SDK for ToFile to write.
        /// </summary>
        private bool FromSensor()
        {
            if (m_bInitialized == false)
            {
                return false;
            }
            if (m_SDK == null)
            {
                return false;
            }
            try
            {
                if (m_SDK.SensorConfigurationReadFromSensor(ConfigDataTransferMode.InitialParameter) != (int)ResultID.Ok)
                {
                    if ((m_Message != null) && (m_LanguageAdmin != null))
                    {
                        m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_ERROR_READ_INITIAL_PARAMETER"));
                    }
                    return false;
                }
                if (m_SDK.SensorConfigurationReadFromSensor(ConfigDataTransferMode.MeasProgramSet) != (int)ResultID.Ok)
                {
                    if ((m_Message != null) && (m_LanguageAdmin != null))
                    {
                        m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_ERROR_READ_MEAS_PROG_SET"));
                    }
                    return false;
                }
                if (m_SDK.SensorConfigurationReadFromSensor(ConfigDataTransferMode.Calibration) != (int)ResultID.Ok)
                {
                    if ((m_Message != null) && (m_LanguageAdmin != null))
                    {
                        m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_ERROR_DATA_TRANSFER"));
                    }
                    return false;
                }
            }
            catch
            {
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_ERROR_DATA_TRANSFER"));
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes only the parts whose boxes are checked, in the same order as FromSensor, and
        /// stops at the first failure. With no box checked nothing is written and it still returns
        /// true, so the caller reports success.
        /// </summary>
        private bool ToSensor()
        {
            if (m_bInitialized == false)
            {
                return false;
            }
            if (m_SDK == null)
            {
                return false;
            }
            try
            {
                if (CheckEdit_InitialParameter.Checked)
                {
                    if (m_SDK.SensorConfigurationWriteToSensor(ConfigDataTransferMode.InitialParameter, true) != (int)ResultID.Ok)
                    {
                        if ((m_Message != null) && (m_LanguageAdmin != null))
                        {
                            m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_ERROR_WRITE_INITIAL_PARAMETER"));
                        }
                        return false;
                    }
                }
                if (CheckEdit_MeasProg.Checked)
                {
                    if (m_SDK.SensorConfigurationWriteToSensor(ConfigDataTransferMode.MeasProgramSet, true) != (int)ResultID.Ok)
                    {
                        if ((m_Message != null) && (m_LanguageAdmin != null))
                        {
                            m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_ERROR_WRITE_MEAS_PROG_SET"));
                        }
                        return false;
                    }
                }
                if (CheckEdit_Calib.Checked)
                {
                    if (m_SDK.SensorConfigurationWriteToSensor(ConfigDataTransferMode.Calibration, true) != (int)ResultID.Ok)
                    {
                        if ((m_Message != null) && (m_LanguageAdmin != null))
                        {
                            m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_ERROR_WRITE_CALIBRATION"));
                        }
                        return false;
                    }
                }
            }
            catch
            {
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_ERROR_DATA_TRANSFER"));
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the file into the SDK for a later ToSensor. Existence is checked first so a
        /// missing file gets its own message instead of a read error.
        /// </summary>
        private bool FromFile(string stFileName)
        {
            if (!File.Exists(stFileName))
            {
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_FILE_NOT_EXISTS"));
                }
                return false;
            }
            if (m_SDK.SensorConfigurationReadFromFile(stFileName, true) != (int)ResultID.Ok)
            {
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_ERROR_READ_FROM_FILE"));
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the data the SDK currently holds, filled by FromSensor just before, to
        /// stFileName.
        /// </summary>
        private bool ToFile(string stFileName)
        {
            int hResult = m_SDK.SensorConfigurationWriteToFile(stFileName, true);
            if (hResult != (int)ResultID.Ok)
            {
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_ERROR_WRITE_TO_FILE"));
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Lets the user pick a config directory and stores it in both the label and the field so
        /// all paths agree, then relists the files. If the dialog is cancelled nothing changes.
        /// This handler sends no CanClose messages.
        /// </summary>
        private void SimpleButton_SelDir_Click(object sender, EventArgs e)
        {
            if (m_Message != null)
            {
                m_Message(MessageID.ResetMessagePanel, null);
            }
            string stText = LabelControl_ShowCFGFileDir.Text;
            if (stText != null)
            {
                if (Directory.Exists(stText))
                {
                    // The dialog opens at the current directory only when that directory still
                    // exists.
                    FolderBrowserDialog.SelectedPath = LabelControl_ShowCFGFileDir.Text;
                }
            }
            if (FolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                stText = FolderBrowserDialog.SelectedPath;
                if (stText != "")
                {
                    // Adds the trailing separator the file-name concatenation needs, e.g. D:\Cfg
                    // becomes D:\Cfg\, while D:\ stays as it is.
                    if (stText[stText.Length - 1] != '\\')
                    {
                        stText = stText + "\\";
                    }
                }
                LabelControl_ShowCFGFileDir.Text = m_stConfigDirectoryName = stText;
                ListAvailableCfgFiles();
            }
        }

        /// <summary>
        /// Shows the header of the newly selected file. Index -1, seen when the list is cleared, is
        /// skipped. CanClose true is sent without an earlier false.
        /// </summary>
        private void ListBoxControl_AvailableCfgFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Message != null)
            {
                m_Message(MessageID.ResetMessagePanel, null);
            }
            if (ListBoxControl_AvailableCfgFiles.SelectedIndex >= 0)
            {
                ShowDescription(ListBoxControl_AvailableCfgFiles.SelectedIndex);
            }
            if (m_Message != null)
            {
                m_Message(MessageID.CanClose, true);
            }
        }

        /// <summary>
        /// Asks for a file name, builds the full path in the label's directory, confirms any
        /// overwrite, then reads the sensor into the SDK and writes the file. Every exit sends
        /// CanClose true so the host is never left blocked.
        /// </summary>
        private void SimpleButton_ToFile_Click(object sender, EventArgs e)
        {
            if (m_Message != null)
            {
                m_Message(MessageID.CanClose, false);
                m_Message(MessageID.ResetMessagePanel, null);
            }
            string stFileName = "";
            string stTitle = (m_LanguageAdmin != null) ? m_LanguageAdmin.GetString("ST_FILE_NAME_DIALOG") : "";
            string stText = (m_LanguageAdmin != null) ? m_LanguageAdmin.GetString("ST_FILE_NAME") : "";
            CInputStringDlg InputStringDlg = CInputStringDlg.Create(stTitle, stText, "", false);
            // A failed dialog creation or a cancel ends quietly with only CanClose true.
            if (InputStringDlg == null)
            {
                if (m_Message != null)
                {
                    m_Message(MessageID.CanClose, true);
                }
                return;
            }
            if (InputStringDlg.ShowDialog() != DialogResult.OK)
            {
                if (m_Message != null)
                {
                    m_Message(MessageID.CanClose, true);
                }
                return;
            }
            stFileName = InputStringDlg.stInput;
            string stDirectory = LabelControl_ShowCFGFileDir.Text;
            if (stDirectory != "")
            {
                if (stDirectory[stDirectory.Length - 1] != '\\')
                {
                    stDirectory = stDirectory + "\\";
                }
            }
            // An empty label also fails here, because Directory.Exists returns false for an empty
            // string.
            if (Directory.Exists(stDirectory) == false)
            {
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_DIR_NOT_EXISTS"));
                }
                if (m_Message != null)
                {
                    m_Message(MessageID.CanClose, true);
                }
                return;
            }
            // Any folder part and extension in the input are dropped and the header extension is
            // added, e.g. sub\run1.txt becomes run1 plus that extension in stDirectory.
            stFileName = stDirectory + Path.GetFileNameWithoutExtension(stFileName) + CConfigurationHeader.stFileExt;
            if (File.Exists(stFileName))
            {
                if (m_LanguageAdmin != null)
                {
                    // Asked only when a language admin exists; without one the existing file is
                    // overwritten silently.
                    if (MessageBox.Show(m_LanguageAdmin.GetString("ST_FILE_OVERWRITE"), m_LanguageAdmin.GetString("ST_FILE_EXISTS"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        if (m_Message != null)
                        {
                            m_Message(MessageID.CanClose, true);
                        }
                        return;
                    }
                }
            }
            // The file is written only after all three sensor parts were read; on success the list
            // is rebuilt from the label's directory.
            if (FromSensor())
            {
                if (ToFile(stFileName))
                {
                    ListAvailableCfgFiles();
                    if ((m_Message != null) && (m_LanguageAdmin != null))
                    {
                        m_Message(MessageID.InfoMessage, m_LanguageAdmin.GetString("ST_SUCCESS_TRANSFERRED"));
                    }
                }
            }
            if (m_Message != null)
            {
                m_Message(MessageID.CanClose, true);
            }
        }

        /// <summary>
        /// After confirmation and a valid selection, rebuilds the SDK's file list, maps the
        /// selected index to a file name, loads that file and writes the checked parts to the
        /// sensor. Each step that fails ends with CanClose true, and success is reported only when
        /// both the load and the write succeed.
        /// </summary>
        private void SimpleButton_ToSensor_Click(object sender, EventArgs e)
        {
            if (m_Message != null)
            {
                m_Message(MessageID.CanClose, false);
                m_Message(MessageID.ResetMessagePanel, null);
            }
            if (m_LanguageAdmin != null)
            {
                if (MessageBox.Show(m_LanguageAdmin.GetString("ST_QUESTION_OVERWRITE_SENSOR_DATA"), m_LanguageAdmin.GetString("ST_WARNING"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    if (m_Message != null)
                    {
                        m_Message(MessageID.CanClose, true);
                    }
                    return;
                }
            }
            // With no selection there is no file to map, so this is reported as a missing file.
            if (ListBoxControl_AvailableCfgFiles.SelectedIndex < 0)
            {
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_FILE_NOT_EXISTS"));
                }
                if (m_Message != null)
                {
                    m_Message(MessageID.CanClose, true);
                }
                return;
            }
            // The SDK list is rebuilt here, all files as in Init. The list box index is then
            // used against this new list, so both lists must keep the same order. If the new list
            // is shorter than the selected position, the file is reported as missing.
            int nCount = m_SDK.SensorConfigurationListAllConfigFiles(m_stConfigDirectoryName);
            if (nCount <= ListBoxControl_AvailableCfgFiles.SelectedIndex)
            {
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_FILE_NOT_EXISTS"));
                }
                if (m_Message != null)
                {
                    m_Message(MessageID.CanClose, true);
                }
                return;
            }
            string stFileName = m_SDK.SensorConfigurationGetConfigFileName(ListBoxControl_AvailableCfgFiles.SelectedIndex);
            // An empty name from the SDK is also treated as a missing file.
            if (stFileName == "")
            {
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_FILE_NOT_EXISTS"));
                }
                if (m_Message != null)
                {
                    m_Message(MessageID.CanClose, true);
                }
                return;
            }
            if (FromFile(stFileName))
            {
                if (ToSensor())
                {
                    if ((m_Message != null) && (m_LanguageAdmin != null))
                    {
                        m_Message(MessageID.InfoMessage, m_LanguageAdmin.GetString("ST_SUCCESS_TRANSFERRED"));
                    }
                }
            }
            if (m_Message != null)
            {
                m_Message(MessageID.CanClose, true);
            }
        }

        /// <summary>
        /// Writes the backup that the SDK read from the sensor during Init back to the sensor after
        /// confirmation. This handler does not check m_bInitialized; it relies on the button being
        /// enabled only when that backup read succeeded.
        /// </summary>
        private void SimpleButton_Backup_Click(object sender, EventArgs e)
        {
            if (m_Message != null)
            {
                m_Message(MessageID.CanClose, false);
                m_Message(MessageID.ResetMessagePanel, null);
            }
            if (m_LanguageAdmin != null)
            {
                if (MessageBox.Show(m_LanguageAdmin.GetString("ST_QUESTION_OVERWRITE_SENSOR_DATA"), m_LanguageAdmin.GetString("ST_WARNING"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    if (m_Message != null)
                    {
                        m_Message(MessageID.CanClose, true);
                    }
                    return;
                }
            }
            if (m_SDK.SensorConfigurationBackupToSensor() == (int)ResultID.Ok)
            {
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.InfoMessage, m_LanguageAdmin.GetString("ST_SUCCESS_TRANSFERRED"));
                }
            }
            else
            {
                if ((m_Message != null) && (m_LanguageAdmin != null))
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_ERROR_DATA_TRANSFER"));
                }
            }
            if (m_Message != null)
            {
                m_Message(MessageID.CanClose, true);
            }
        }
    }
}
