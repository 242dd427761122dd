/*
 * A DevExpress user control that shows and edits the measurement programs held in the SDK's
 * program set, and moves that set to and from a sensor. The host calls Execute with an action:
 * clear the set, read it from the sensor, write it to the sensor, rebuild the list (SetParameter),
 * or copy the front program into the default slot (GetParameter). SetParameter fills the program
 * list from the set, and the edit handlers use the list's selected index as the set index, so list
 * order and set order must stay the same. A change of selection goes through
 * SetMeasurementProgValues, which shows the panel for the program's measurement mode with its
 * phase-shift entries, prefilters and power threshold. The front program at index 0 is the
 * default; outside factory mode it cannot be edited here, and a separate slot reached with index
 * -1 is refreshed from it before saving or copying. Progress and results go to whoever subscribes
 * to m_Message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using EVDARIA.MikroCADSDK;
using EVDARIA.Common.Password;

namespace EVDARIA.MikroCADTools
{
    #region CMeasProgCtrl
    /// <summary>
    /// The control's state is the program set taken from the SDK plus the selection in
    /// ListBoxControl_AvailableMP. Handlers look up the selected program again on each event
    /// instead of caching it. Create and Destroy wrap the constructor and Dispose.
    /// </summary>
    public class CMeasProgCtrl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Definition, Konstanten ...
        private const string m_cstFileExt = ".mcm";
        private const string m_cstFilter = " | .mcm";
        #endregion
        #region Member ...
        /// <summary>
        /// Supplies every UI string through GetString and is set before InitializeComponent runs.
        /// Many paths test it for null and then skip the caption or message. A null admin therefore
        /// means empty captions, no result messages and no entries in the measurement-mode combo.
        /// </summary>
        private CLanguageAdmin m_LanguageAdmin;
        /// <summary>
        /// SDK object that performs sensor I/O (InitializeSensor, InitializeDataTransfer, reading
        /// and writing program data, DeinitializeSensor) and provides the program set this control
        /// edits.
        /// </summary>
        private CMikroCAD m_SDK;
        /// <summary>
        /// Last settings passed to the constructor. They may be null and are read once, to seed
        /// m_stCurrFileName.
        /// </summary>
        private CLastSettings m_LastSettings;
        private string m_stCurrFileName;
        /// <summary>
        /// Program set shared with the SDK; null when no SDK was given. Edit handlers index it with
        /// the selected list index, so its order must match ListBoxControl_AvailableMP. Index -1
        /// reaches the separate default slot.
        /// </summary>
        private CMeasProgramSet m_ProgramSet;
        private SensorTypeID m_TypeID;
        /// <summary>
        /// Sensor number as text. Convert.ToUInt32 turns it into the network id, so it must be a
        /// decimal string within uint range. An empty string skips sensor reads and writes.
        /// </summary>
        private string m_stScannerNumber;
        /// <summary>
        /// Access level. RemoveInvalid filters show their size and direction only at Admin or
        /// above, and the level is passed on to the prefilter dialog.
        /// </summary>
        private PasswordLevel m_PasswordLevel;
        /// <summary>
        /// Overwritten on every Execute call with that call's file name.
        /// </summary>
        private string m_stFileName;
        /// <summary>
        /// Factory mode lets the user edit and delete the default program at index 0 and shows the
        /// mark-as-default check box. Otherwise index 0 is read-only and is marked by
        /// LabelControl_DefaultMP.
        /// </summary>
        private bool m_bFactorySettings;
        #endregion
        #region Routinen zur Ereignisbehandlung ...
        /// <summary>
        /// Raised with a MessageID and a text for the host's message panel: a reset before user
        /// actions, a warning while sensor I/O runs, then an info or an error. Every caller tests
        /// it for null, so with no subscriber nothing is reported.
        /// </summary>
        public event CommonMessage m_Message = null;
        #endregion
        #region public-Methoden ...

        /// <summary>
        /// Passes every argument unchanged to the constructor. The defaults are English, Admin
        /// access, editable and not factory mode.
        /// </summary>
        public static CMeasProgCtrl Create(Control ParentWnd, SensorTypeID TypeID, string stScannerNumber, CMikroCAD SDK, 
                                   LanguageID Language = LanguageID.English, CLastSettings LastSettings = null, 
                                   PasswordLevel PasswordLevel = PasswordLevel.Admin, bool bReadOnly = false, bool bFactorySettings = false)
        {
            return new CMeasProgCtrl(ParentWnd, TypeID, stScannerNumber, SDK, 
                                     Language, LastSettings , PasswordLevel, bReadOnly, bFactorySettings);
        }
        // ---------------------------------------------------------------------------
        public static void Destroy(CMeasProgCtrl Ctrl)
        {
            // A null argument does nothing. Otherwise the control is disposed, which also releases
            // the child controls in its Controls collection.
            if (Ctrl != null)
            {
                Ctrl.Dispose();
                Ctrl = null;
            }
        }
        // ---------------------------------------------------------------------------
        public CMeasProgCtrl(Control ParentWnd, SensorTypeID TypeID, string stScannerNumber, CMikroCAD SDK,
                             LanguageID Language = LanguageID.English, CLastSettings LastSettings = null,
                             PasswordLevel PasswordLevel = PasswordLevel.Admin, bool bReadOnly = false, bool bFactorySettings = false)
        {
            // Sprachumgebung setzen ...
            m_LanguageAdmin = CLanguageAdmin.SetLanguage(Language);
            //
            InitializeComponent();

            // Setting Parent adds the control to ParentWnd's Controls. The position (5, 5) is
            // relative to that parent.
            this.Parent = ParentWnd;
            this.Left = 5;
            this.Top = 5;

            m_TypeID = TypeID;
            m_stScannerNumber = stScannerNumber;
            m_SDK = SDK;
            m_LastSettings = LastSettings;
            // Taken from the last settings when they are given, otherwise empty.
            m_stCurrFileName = (m_LastSettings != null) ? m_LastSettings.m_stMeasProgFileName : "";

            // Benutzerschnittstelle auf Sprache einstellen ...
            if (m_LanguageAdmin != null)
            {
                // Quelle des Messprogrammsatzes ...
                LabelControl_MeasProgSource.Text = m_LanguageAdmin.GetString("ST_MEAS_PROG_NEW");
                // The item order is fixed: index 0 is gray code with phase shift and index 1 is
                // phase shift alone. SetParameter, SetMeasurementProgValues and the combo handler
                // all rely on this mapping.
                ComboBoxEdit_MeasMode.Properties.Items.Add(
                    m_LanguageAdmin.GetString("ST_MEAS_PROG_MEAS_MODE_GRAY_CODE_PHASE_SHIFT"));
                ComboBoxEdit_MeasMode.Properties.Items.Add(
                    m_LanguageAdmin.GetString("ST_MEAS_PROG_MEAS_MODE_PHASE_SHIFT"));
                // This can raise ComboBoxEdit_MeasMode_SelectedIndexChanged. At this point the
                // program list is empty and m_ProgramSet is still null, so the handler takes its
                // fallback branch and only resets the panels.
                ComboBoxEdit_MeasMode.SelectedIndex = 0;
            }
            // Passwortzugriff ...
            m_PasswordLevel = PasswordLevel;
            // Interface auf Messsoftware ...
            m_ProgramSet = (m_SDK != null) ? m_SDK.MeasProgramSet : null;
            // Dateiname ...
            m_stFileName = "";
            // Werkseinstellung (= Standard-Messprogramm ist nicht löschbar) ...
            m_bFactorySettings = bFactorySettings;
            // Nur Anzeige ...
            if (bReadOnly)
            {
                // Disabling both groups also disables every child control in them, so the user
                // cannot reach the edit handlers in read-only mode.
                GroupControl_Admin.Enabled = false;
                GroupControl_MeasPar.Enabled = false;
            }
            // Default-Messprogramm kennzeichnen ...
            LabelControl_DefaultMP.Visible = false;
            // The default check box exists only in factory mode. Outside it,
            // LabelControl_DefaultMP marks the default, and that label stays hidden until a list
            // is loaded.
            CheckEdit_MeasProgDefault.Visible = m_bFactorySettings;
            // Standard-Messprogramm muss in der Liste verbleiben ...
            this.AllowDeletionOfStandardMode = true;
        }
        // ---------------------------------------------------------------------------
        public void Execute(MeasProgramAction Action, string stFileName = "")
        {
            // The file name is stored before dispatch. An action not listed in the switch changes
            // nothing else.
            m_stFileName = stFileName;

            switch (Action)
            {
                case MeasProgramAction.NewMeasProgSet:
                    NewMeasProgram();
                    break;
                // Loading ends with SetParameter when it succeeds, so the list is rebuilt without
                // a separate SetParameter action.
                case MeasProgramAction.LoadMeasProgSetFromSensor:
                    MeasProgramFromSensor();
                    break;
                case MeasProgramAction.SaveMeasProgSetToSensor:
                    MeasProgramToSensor();
                    break;
                // SetParameter rebuilds the list view from the current set. GetParameter copies
                // the front program into the default slot and leaves the UI unchanged.
                case MeasProgramAction.SetParameter:
                    SetParameter();
                    break;
                case MeasProgramAction.GetParameter:
                    GetParameter();
                    break;
            }
        }
        #endregion
        #region private members ...
        // pseudo properties ...
        public bool AllowDeletionOfStandardMode { get; set; }
        #endregion
        #region Methoden für die Befehlsschaltflächen ...
        // neuer Standardmessprogrammsatz (im Sensor nicht gültig) -----------------
        private void NewMeasProgram()
        {
            // The panel is reset first so the info message at the end stands alone. The set and
            // the list are cleared together so both stay at zero entries. The parameter group is
            // hidden because no program is selected.
            if (m_Message != null)
            { m_Message(MessageID.ResetMessagePanel, ""); }

            if (m_ProgramSet != null)
            {
                m_ProgramSet.Clear();
            }

            ListBoxControl_AvailableMP.Items.Clear();
            // Meldung: Neuer Standardmessprogrammsatz (im Sensor nicht gültig) ...
            if (m_LanguageAdmin != null)
            {
                LabelControl_MeasProgSource.Text = m_LanguageAdmin.GetString("ST_MEAS_PROG_NEW");
            }
            GroupControl_MeasPar.Visible = false;

            if (m_Message != null && m_LanguageAdmin != null)
            { m_Message(MessageID.InfoMessage, m_LanguageAdmin.GetString("ST_MEAS_PROG_NEW")); }
        }
        // ---------------------------------------------------------------------------
        // Messprogrammsatz aus dem Sensor holen ... -------------------------------
        private void MeasProgramFromSensor()
        {
            // Parameter abrufen ... -------------------------------------------------
            if (m_Message != null)
            {
                // The warning is posted and DoEvents runs before the blocking SDK calls, so the
                // host can repaint the message. DoEvents also lets queued UI input run at this
                // point.
                m_Message(MessageID.WarnMessage,
                          m_LanguageAdmin.GetString("ST_WAIT_PARAM_FROM_SCANNER_LOAD"));
            }
            Application.DoEvents();

            // The list and the source label are cleared before the read, so a failed load shows an
            // empty program list.
            ListBoxControl_AvailableMP.Items.Clear();
            LabelControl_MeasProgSource.Text = "";

            bool bOk = false;

            // With no SDK or an empty scanner number nothing is read, no result message follows,
            // and the list and label stay cleared.
            if ((m_SDK != null) && (m_stScannerNumber != ""))
            {
                try
                {
                    // A non-numeric or out-of-range scanner number throws here. The catch below
                    // then clears the label and reports the load error.
                    uint iSensorNetID = System.Convert.ToUInt32(m_stScannerNumber);

                    // Only a 0 return counts as success, both from InitializeSensor and from
                    // ReadMeasProgDataFromSensor. DeinitializeSensor is called whether or not
                    // initialization returned 0.
                    if (m_SDK.InitializeSensor(iSensorNetID) == 0)
                    {
                        m_SDK.InitializeDataTransfer();
                        bOk = (m_SDK.ReadMeasProgDataFromSensor() == 0);
                    }
                    m_SDK.DeinitializeSensor();

                    if (bOk)
                    {
                        if (m_LanguageAdmin != null)
                        {
                            LabelControl_MeasProgSource.Text = m_LanguageAdmin.GetString("ST_MEAS_PROG_LOAD_FROM_SCANNER");
                        }

                        if (m_Message != null)
                        { m_Message(MessageID.InfoMessage, m_LanguageAdmin.GetString("ST_MEAS_PROG_LOAD_FROM_SCANNER")); }

                        // After a successful read, SetParameter shows the new set with the default
                        // moved to the front and selected.
                        SetParameter();
                    }
                    else
                    {
                        LabelControl_MeasProgSource.Text = "";

                        if (m_Message != null && m_LanguageAdmin != null)
                        { m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_MEAS_PROG_ERR_LOAD")); }
                    }
                }
                catch
                {
                    LabelControl_MeasProgSource.Text = "";

                    if (m_Message != null && m_LanguageAdmin != null)
                    { m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_MEAS_PROG_ERR_LOAD")); }
                }
            }
        }
        // ---------------------------------------------------------------------------
        // Messprogrammsatz im Sensor speichern ... --------------------------------
        private void MeasProgramToSensor()
        {
            // Parameter in den Sensor übertragen ... --------------------------------
            if (m_Message != null)
            {
                // Same wait-and-repaint step as loading. After it the default slot is synced and
                // the set is written to the sensor.
                m_Message(MessageID.WarnMessage,
                          m_LanguageAdmin.GetString("ST_WAIT_PARAM_TO_SCANNER_SAVE"));
            }
            Application.DoEvents();

            try
            {
                if (m_ProgramSet != null)
                {
                    // The front program is the default shown in the list; the copy below takes it
                    // as edited, so the set keeps the list's order.
                    if (m_ProgramSet.nNumMeasPrograms > 0)
                    {
                        CMeasProgram defaultMeasProg = m_ProgramSet.GetMeasurementParameter(-1) as CMeasProgram;
                        // Index 0 is the front of the set, which SetParameter keeps as the default
                        // program.
                        CMeasProgram frontMeasProg = m_ProgramSet.GetMeasurementParameter(0);

                        // The argument takes over the content of the receiver. Here the slot at -1
                        // is refreshed from the front program and also takes its name.
                        if ((defaultMeasProg != null) && (frontMeasProg != null))
                        {
                            frontMeasProg.Assign(ref defaultMeasProg, frontMeasProg.stMeasProgramName);
                        }
                    }
                }

                // With an empty scanner number the method returns after the default sync, and the
                // wait warning remains the last message.
                bool bOk = (m_stScannerNumber != "");

                if (!bOk)
                {
                    return;
                }

                // A parse failure here throws and ends in the catch, where it is reported as a
                // save error.
                uint iSensorNetID = System.Convert.ToUInt32(m_stScannerNumber);

                // Only a 0 return from InitializeSensor leads to writing. Any other value counts
                // as a failed save.
                bOk = (m_SDK.InitializeSensor(iSensorNetID) == 0);
                if (bOk)
                {
                    m_SDK.InitializeDataTransfer();
                    bOk = (m_SDK.WriteMeasProgDataToSensor() == 0);
                }
                // Called whether or not InitializeSensor returned 0.
                m_SDK.DeinitializeSensor();

                if (bOk)
                {
                    if ((m_Message != null) && (m_LanguageAdmin != null))
                    {
                        m_Message(MessageID.InfoMessage, m_LanguageAdmin.GetString("ST_MEAS_PROG_SAVE"));
                    }
                }
                else if (m_Message != null && m_LanguageAdmin != null)
                { m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_MEAS_PROG_ERR_SAVE")); }
            }
            catch
            {
                if (m_Message != null && m_LanguageAdmin != null)
                { m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_MEAS_PROG_ERR_SAVE")); }
            }
        }
        // ---------------------------------------------------------------------------
        private void SetParameter()
        {
            // Called from Execute, after a sensor read, after a program is added and after the
            // default is changed. Each time it discards the whole list and refills it, so the
            // selection returns to index 0.
            try
            {
                if (m_SDK != null)
                {
                    m_SDK.GetDefaultMeasProgramName().ToUpper();
                }
                
                // Liste der Messprogramme ...
                ListBoxControl_AvailableMP.Items.Clear();
                // Messprogramme des Programmsatzes auflisten ...
                if (m_ProgramSet != null)
                {
                    // Reordering happens before the list is filled, so the list shows the order
                    // of the set.
                    m_ProgramSet.DefaultMeasProgToFront();
                    // Each program is read by index up to nNumMeasPrograms, and its name becomes
                    // one list entry.
                    for (int i = 0; i < m_ProgramSet.nNumMeasPrograms; i++)
                    {
                        CMeasProgram mp = m_ProgramSet.GetMeasurementParameter(i);
                        if (mp != null)
                        {
                            ListBoxControl_AvailableMP.Items.Add(mp.stMeasProgramName);
                        }
                    }

                    if (ListBoxControl_AvailableMP.Items.Count > 0)
                    {
                        // Setting index 0 can raise
                        // ListBoxControl_AvailableMP_SelectedIndexChanged, which applies the
                        // enable rules and shows the default's values.
                        ListBoxControl_AvailableMP.SelectedIndex = 0;
                        // The default mark depends on the mode: in factory mode the check box is
                        // ticked, otherwise the label is shown.
                        if (m_bFactorySettings)
                        {
                            CheckEdit_MeasProgDefault.Checked = true;
                        }
                        else
                        {
                            LabelControl_DefaultMP.Visible = true;
                        }

                        // Parameter des ersten Messprogrammes im Programmsatz einstellen ...
                        CMeasProgram currMP = m_ProgramSet.GetMeasurementParameter(ListBoxControl_AvailableMP.SelectedIndex);
                        if (currMP != null)
                        {
                            // The combo is set to the program's mode before
                            // SetMeasurementProgValues runs. Its change handler then finds the
                            // modes equal and does not call Initialize. An unknown mode returns
                            // without showing any values.
                            switch (currMP.MeasurementParameter.m_MeasurementMode)
                            {
                                case MeasurementMode.GrayCodePhaseShift:
                                    ComboBoxEdit_MeasMode.SelectedIndex = 0;
                                    break;
                                case MeasurementMode.PhaseShift:
                                    ComboBoxEdit_MeasMode.SelectedIndex = 1;
                                    break;
                                default:
                                    return;
                            }
                            SetMeasurementProgValues();
                        }
                    }
                }
            }
            catch
            {
            }
        }
        // ---------------------------------------------------------------------------
        private void GetParameter()
        {
            // Only syncs the default slot. Unlike the save path it passes the slot's own name, so
            // the slot keeps its name while taking the front program's content.
            try
            {
                // make sure that present default measurement program is up-to-date ...
                if (m_ProgramSet != null)
                {   // update default measurement program in Set -----
                    if (m_ProgramSet.nNumMeasPrograms > 0)
                    {
                        CMeasProgram defaultMeasProg = m_ProgramSet.GetMeasurementParameter(-1) as CMeasProgram;
                        CMeasProgram frontMeasProg = m_ProgramSet.GetMeasurementParameter(0);

                        if ((defaultMeasProg != null) && (frontMeasProg != null))
                        {
                            frontMeasProg.Assign(ref defaultMeasProg, defaultMeasProg.stMeasProgramName);
                        }
                    }
                }
            }
            catch
            {
            }
        }
        // ---------------------------------------------------------------------------
        #endregion
        #region sonstige Methoden ...
        private void SetMeasurementProgValues()
        {
            // Every panel is first hidden or disabled and the source label cleared. An invalid
            // selection or an unknown mode therefore leaves a neutral, disabled view.
            PanelControl_ModeGrayCodePhaseShift.Visible = false;
            PanelControl_ModePhaseShift.Visible = false;
            LabelControl_NoMeasMode.Visible = false;
            ComboBoxEdit_MeasMode.Visible = true;
            GroupControl_MeasPar.Visible = true;
            PanelControl_PowerThres.Visible = true;
            PanelControl_PreFilter.Visible = true;
            GroupControl_MeasPar.Enabled = false;
            PanelControl_PreFilter.Enabled = false;
            PanelControl_PowerThres.Enabled = false;
            LabelControl_MeasProgSource.Text = "";

            try
            {
                // The bounds check keeps the list index inside the set. With no selection the
                // index is -1, which would otherwise reach the default slot.
                if ((m_ProgramSet != null) &&
                    (ListBoxControl_AvailableMP.SelectedIndex >= 0) &&
                    (ListBoxControl_AvailableMP.SelectedIndex < m_ProgramSet.nNumMeasPrograms))
                {
                    // The source label shows the selected program's name.
                    LabelControl_MeasProgSource.Text
                        = ListBoxControl_AvailableMP.Items[ListBoxControl_AvailableMP.SelectedIndex] as string;

                    CMeasProgram MeasProg = m_ProgramSet.GetMeasurementParameter(ListBoxControl_AvailableMP.SelectedIndex);
                    if (MeasProg != null)
                    {
                        switch (MeasProg.MeasurementParameter.m_MeasurementMode)
                        {
                            case MeasurementMode.GrayCodePhaseShift:
                                // Bewegung im Positionierbereich: Anzahl der Streifen, Kodebreite, Anzahl der Phasen (je Richtung) ...
                                GroupControl_MeasPar.Enabled = true;
                                PanelControl_PreFilter.Enabled = true;
                                PanelControl_PowerThres.Enabled = true;
                                PanelControl_ModeGrayCodePhaseShift.Visible = true;
                                // Setting the combo index can raise its change handler. Because
                                // the mode already matches, the program is not reinitialized and
                                // the handler only repeats this display.
                                ComboBoxEdit_MeasMode.SelectedIndex = 0;
                                if (MeasProg.MeasurementParameter is CMeasurementParameterGrayCodePhaseShift)
                                {
                                    CMeasurementParameterGrayCodePhaseShift MPar = MeasProg.MeasurementParameter as CMeasurementParameterGrayCodePhaseShift;
                                    // The upper gray-code value doubles the start once for each
                                    // plane after the first. For example, start 8 with 4 planes
                                    // gives 8, 16, 32, 64, shown as " 8 / 64". With one plane both
                                    // numbers equal the start.
                                    int maxgraycode = MPar.m_nGrayCodeStart;
                                    for (int i = 1; i < MPar.m_nGrayCodeNumPlanes; i++)
                                        maxgraycode = maxgraycode * 2;
                                    LabelControl_GrayCodeShow.Text = " " + MPar.m_nGrayCodeStart.ToString() + " / " + maxgraycode.ToString();
                                    ListBoxControl_GrayCodePhaseShift.Items.Clear();
                                    // Each phase-shift entry is shown as "stripe width / image
                                    // count", in list order, and null entries are left out. The
                                    // delete handler uses the list-box index as the entry index.
                                    for (int i = 0; i < MPar.m_PhaseShiftList.Count; i++)
                                    {
                                        if (MPar.m_PhaseShiftList[i] != null)
                                        {
                                            string str = MPar.m_PhaseShiftList[i].m_nPhaseShiftStripesWidth.ToString()
                                                + " / " + MPar.m_PhaseShiftList[i].m_nPhaseShiftNumImg.ToString();
                                            ListBoxControl_GrayCodePhaseShift.Items.Add(str);
                                        }
                                    }
                                    // Selecting the first entry gives the delete button a target.
                                    if (ListBoxControl_GrayCodePhaseShift.Items.Count > 0)
                                        ListBoxControl_GrayCodePhaseShift.SelectedIndex = 0;
                                    // Filters and threshold are filled only when the parameter
                                    // object has the expected subclass. Otherwise the mode panel
                                    // is shown without refreshing its lists.
                                    SetFilterValues(MeasProg);
                                    // Assigning Value raises SpinEdit_PowerThres_EditValueChanged
                                    // when the number changes, and that handler writes the same
                                    // number back into the selected program.
                                    SpinEdit_PowerThres.Value = MeasProg.dwThesholdPowerSpectrum;
                                }
                                break;
                            case MeasurementMode.PhaseShift:
                                // Phasenmessmodus: Anzahl der Streifen, Kodebreite, Anzahl der Phasen (je Richtung) ...
                                GroupControl_MeasPar.Enabled = true;
                                PanelControl_PreFilter.Enabled = true;
                                PanelControl_PowerThres.Enabled = true;
                                PanelControl_ModePhaseShift.Visible = true;
                                ComboBoxEdit_MeasMode.SelectedIndex = 1;
                                // Same steps as the gray-code branch but without the gray-code
                                // label. The entries go to ListBoxControl_PhaseShift.
                                if (MeasProg.MeasurementParameter is CMeasurementParameterPhaseShift)
                                {
                                    CMeasurementParameterPhaseShift MPar = MeasProg.MeasurementParameter as CMeasurementParameterPhaseShift;
                                    ListBoxControl_PhaseShift.Items.Clear();
                                    for (int i = 0; i < MPar.m_PhaseShiftList.Count; i++)
                                    {
                                        if (MPar.m_PhaseShiftList[i] != null)
                                        {
                                            string str = MPar.m_PhaseShiftList[i].m_nPhaseShiftStripesWidth.ToString()
                                                + " / " + MPar.m_PhaseShiftList[i].m_nPhaseShiftNumImg.ToString();
                                            ListBoxControl_PhaseShift.Items.Add(str);
                                        }
                                    }
                                    if (ListBoxControl_PhaseShift.Items.Count > 0)
                                        ListBoxControl_PhaseShift.SelectedIndex = 0;
                                    SetFilterValues(MeasProg);
                                    SpinEdit_PowerThres.Value = MeasProg.dwThesholdPowerSpectrum;
                                }
                                break;
                            default:
                                // Neutral ...
                                LabelControl_NoMeasMode.Visible = true;
                                ComboBoxEdit_MeasMode.Visible = false;
                                break;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        // ---------------------------------------------------------------------------
        private void SetFilterValues(CMeasProgram MeasProg)
        {
            // Every caption needs the language admin, so without it the filter list is not
            // refreshed at all.
            if ((MeasProg != null) && (MeasProg.PreFilterParameter != null) && (m_LanguageAdmin != null))
            {
                try
                {
                    // Filter anzeigen ...
                    ListBoxControl_PreFilter.Items.Clear();
                    // Each filter is rendered and appended by SetFilterDataItem, which also
                    // selects it, so after the loop the last filter is selected.
                    foreach (CFilterData FD in MeasProg.PreFilterParameter.m_FilterList)
                    { SetFilterDataItem(FD); }
                }
                catch
                {
                }
            }
        }
        // ---------------------------------------------------------------------------
        private void SetFilterDataItem(CFilterData FD)
        {
            // Builds one line per filter: the localized type name, two spaces, then details in
            // parentheses. For example, a Gaussian filter with lengths 5 and 3 and direction X
            // gives name + "  (" + SIZE_X + "5, " + SIZE_Y + "3, " + DIR + "X)". An unknown type
            // adds no name.
            if ((FD != null) && (m_LanguageAdmin != null))
            {
                try
                {
                    // Filtertyp ...
                    string stItem = "";
                    switch (FD.m_Type)
                    {
                        case MeasurementPreFilterType.Gaussian:
                            stItem += m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_NAME_GAUSSIAN");
                            break;
                        case MeasurementPreFilterType.Average:
                            stItem += m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_NAME_AVERAGE");
                            break;
                        case MeasurementPreFilterType.Median:
                            stItem += m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_NAME_MEDIAN");
                            break;
                        case MeasurementPreFilterType.RemovePeaks:
                            stItem += m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_NAME_REMOVE_PEAKS");
                            break;
                        case MeasurementPreFilterType.RemoveInvalid:
                            stItem += m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_NAME_REMOVE_INVALID");
                            break;
                    }
                    // Abmessungen ...
                    stItem += "  (";
                    // RemovePeaks shows only m_nFilterLengthX under the size caption. Every other
                    // type takes the first branch.
                    if (FD.m_Type != MeasurementPreFilterType.RemovePeaks)
                    {
                        #region normales Filter ...
                        // Größe und Richtung ...
                        if (FD.m_Type != MeasurementPreFilterType.RemoveInvalid
                            || m_PasswordLevel >= PasswordLevel.Admin)
                        {
                            // Größe und Richtung ...
                            stItem += m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_SIZE_X") + FD.m_nFilterLengthX + ", ";
                            // Size and direction are shown for every type except RemoveInvalid.
                            // RemoveInvalid shows them only at Admin level or above.
                            stItem += m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_SIZE_Y") + FD.m_nFilterLengthY + ", ";
                            // The both-directions caption is the starting value and is replaced
                            // only for X or Y.
                            string stDir = m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_DIR_BOTH");
                            // Any direction other than X or Y counts as both directions.
                            switch (FD.m_Direction)
                            {
                                case FilterDirection.X:
                                    stDir = "X";
                                    break;
                                case FilterDirection.Y:
                                    stDir = "Y";
                                    break;
                            }
                            stItem += m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_DIR") + stDir;
                        }
                        if (FD.m_Type == MeasurementPreFilterType.RemoveInvalid)
                        {
                            // Radius, Ränder, Vergrößerung ...
                            CFilterRemoveInvalidData FriD = FD as CFilterRemoveInvalidData;
                            // The ", " separator is needed only when the size-and-direction part
                            // was written, which for RemoveInvalid happens exactly at Admin level
                            // or above. If FD is not a CFilterRemoveInvalidData, FriD is null, the
                            // next line throws, and the catch drops the whole item.
                            if (m_PasswordLevel >= PasswordLevel.Admin)
                                stItem += ", ";
                            stItem += m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_MAXIMUM_RADIUS") + FriD.m_nMaximalRadius + ", ";
                            // The yes and no captions are localized through the language admin.
                            string useEdges = (FriD.m_bUseEdges) ? m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_YES") : m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_NO");
                            stItem += m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_USE_EDGES") + useEdges + ", ";
                            stItem += m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_ENLARGE_INVALID") + FriD.m_nEnlargeInvalid;
                        }
                        #endregion
                    }
                    else
                    {
                        #region Spitzenartefakte-filter ...
                        // Size ...
                        stItem += m_LanguageAdmin.GetString("ST_MEAS_PROG_FILTER_SIZE") + FD.m_nFilterLengthX + ", ";
                        #endregion
                    }
                    stItem += ")";

                    ListBoxControl_PreFilter.Items.Add(stItem);
                    // Selects the new line. The delete handler removes the filter at this selected
                    // index from the program's filter list.
                    ListBoxControl_PreFilter.SelectedIndex = ListBoxControl_PreFilter.Items.Count - 1;

                    // At least one filter now exists, so deletion becomes possible where the program
                    // may be edited, as adding is.
                    SimpleButton_PreFilterDel.Enabled = SimpleButton_PreFilterAdd.Enabled;
                }
                catch
                {
                }
            }
        }
        // ---------------------------------------------------------------------------
        private void EnableControls(bool bEnabled)
        {
            // Toggles the editing buttons, the spin edit and the mode combo together. Callers pass
            // SelectedIndex >= 0 in factory mode and > 0 otherwise, so outside factory mode the
            // default at index 0 cannot be edited here. The buttons of the phase-shift-only panel
            // are not in this set.
            try
            {
                SimpleButton_GrayCode.Enabled = bEnabled;
                SimpleButton_GrayCodePhaseShiftAdd.Enabled = bEnabled;
                SimpleButton_GrayCodePhaseShiftDel.Enabled = bEnabled;
                SimpleButton_PreFilterAdd.Enabled = bEnabled;
                SimpleButton_PreFilterDel.Enabled = bEnabled;
                SpinEdit_PowerThres.Enabled = bEnabled;
                SimpleButton_DeleteSelMP.Enabled = bEnabled;
                ComboBoxEdit_MeasMode.Enabled = bEnabled;
            }
            catch
            {
            }
        }
        // ---------------------------------------------------------------------------
        #endregion
        #region Methoden für die Ereignisse ...
        private void SimpleButton_NewMP_Click(object sender, EventArgs e)
        {
            if (m_Message != null)
            { m_Message(MessageID.ResetMessagePanel, ""); }

            try
            {
                // vorhandene Messprogrammnamen laden ...
                string[] astMeasProgNames = null;
                // The current names are handed to the dialog. An empty list passes null instead of
                // an empty array.
                if (ListBoxControl_AvailableMP.Items.Count > 0)
                {
                    astMeasProgNames = new string[ListBoxControl_AvailableMP.Items.Count];
                }
                if (astMeasProgNames != null)
                {
                    for (int i = 0; i < ListBoxControl_AvailableMP.Items.Count; i++)
                    {
                        astMeasProgNames[i] = ListBoxControl_AvailableMP.Items[i] as string;
                    }
                }

                CMeasProgNewDlg Dlg = new CMeasProgNewDlg(astMeasProgNames, m_LanguageAdmin);
                if (Dlg != null && Dlg.ShowDialog() == DialogResult.OK)
                {
                    // Nothing is added when the result is empty or AddMeasurementProgram returns a
                    // nonzero value. Otherwise the new program is looked up by its name.
                    if (Dlg.stResult != "" && m_ProgramSet.AddMeasurementProgram(Dlg.stResult) == 0)
                    {
                        CMeasProgram MeasProg = m_ProgramSet.GetMeasurementParameter(Dlg.stResult) as CMeasProgram;
                        // The slot at -1 is first refreshed from the front program (the default,
                        // perhaps edited since), then copied into the new program, so the new
                        // program starts as a copy of the default and the default stays in front.
                        CMeasProgram DefaultMeasProg = m_ProgramSet.GetMeasurementParameter(-1) as CMeasProgram;
                        CMeasProgram FrontMeasProg = m_ProgramSet.GetMeasurementParameter(0);
                        // Skipped when the new program is itself the front one, for example when
                        // the set was empty before.
                        if (FrontMeasProg != MeasProg && DefaultMeasProg != null)
                        {
                            FrontMeasProg.Assign(ref DefaultMeasProg, FrontMeasProg.stMeasProgramName);
                        }
                        if (MeasProg != null && DefaultMeasProg != null)
                        {
                            DefaultMeasProg.Assign(ref MeasProg, MeasProg.stMeasProgramName);
                        }

                        // SetParameter refills the list with the default in front, and then the
                        // last list item is selected.
                        SetParameter();
                        ListBoxControl_AvailableMP.SelectedIndex = ListBoxControl_AvailableMP.Items.Count - 1;
                        if (m_bFactorySettings)
                        {
                            EnableControls(ListBoxControl_AvailableMP.SelectedIndex >= 0);
                        }
                        else
                        {
                            EnableControls(ListBoxControl_AvailableMP.SelectedIndex > 0);
                        }
                    }
                }
            }
            catch
            {
            }

            // Also runs after the try, so the enable state is recomputed when the dialog is
            // cancelled or adding fails.
            if (m_bFactorySettings)
            {
                EnableControls(ListBoxControl_AvailableMP.SelectedIndex >= 0);
            }
            else
            {
                EnableControls(ListBoxControl_AvailableMP.SelectedIndex > 0);
            }
        }
        // ---------------------------------------------------------------------------
        private void ListBoxControl_AvailableMP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The edit rule is applied first, then the default marker is updated.
            if (m_bFactorySettings)
            {
                EnableControls(ListBoxControl_AvailableMP.SelectedIndex >= 0);
            }
            else
            {
                EnableControls(ListBoxControl_AvailableMP.SelectedIndex > 0);
            }

            if (m_bFactorySettings)
            {   // set 'mark as default mp' to false, if mp is default
                // The handler is detached while Checked is set. Showing the marker therefore does
                // not run CheckEdit_MeasProgDefault_CheckedChanged, which would copy into the
                // default slot and reorder the set.
                CheckEdit_MeasProgDefault.CheckedChanged -= CheckEdit_MeasProgDefault_CheckedChanged;
                CheckEdit_MeasProgDefault.Checked = ((ListBoxControl_AvailableMP.SelectedIndex == 0) ? true : false);
                CheckEdit_MeasProgDefault.CheckedChanged += CheckEdit_MeasProgDefault_CheckedChanged;
            }
            else
            {
                LabelControl_DefaultMP.Visible = (ListBoxControl_AvailableMP.SelectedIndex == 0);
            }

            // Shows the parameters of the newly selected program.
            SetMeasurementProgValues();
        }
        // ---------------------------------------------------------------------------
        private void SimpleButton_DeleteSelMP_Click(object sender, EventArgs e)
        {
            try
            {
                bool bOk = false;
                // Outside factory mode index 0 is excluded, so the default program cannot be
                // deleted there.
                if (m_bFactorySettings)
                {
                    bOk = (ListBoxControl_AvailableMP.SelectedIndex >= 0);
                }
                else
                {
                    bOk = (ListBoxControl_AvailableMP.SelectedIndex > 0);
                }
                if (bOk)
                {
                    int iSel = ListBoxControl_AvailableMP.SelectedIndex;
                    // The name is read before removal because the set entry is deleted by name
                    // afterwards.
                    string stMeasProgName = ListBoxControl_AvailableMP.Items[ListBoxControl_AvailableMP.SelectedIndex] as string;
                    ListBoxControl_AvailableMP.Items.Remove(ListBoxControl_AvailableMP.Items[ListBoxControl_AvailableMP.SelectedIndex]);

                    if (ListBoxControl_AvailableMP.Items.Count > 0)
                    {
                        // Selects the entry above the deleted one, or the first one. Deleting
                        // index 2 of A, B, C selects B at index 1; deleting index 0 selects the
                        // new first entry. This selection change runs the selection handler before
                        // the set entry is deleted.
                        ListBoxControl_AvailableMP.SelectedIndex = ((iSel > 0) ? iSel - 1 : 0);
                    }

                    if (m_ProgramSet != null)
                    {
                        m_ProgramSet.DeleteMeasurementProgram(stMeasProgName);
                    }
                }
            }
            catch
            {
            }
        }
        // ---------------------------------------------------------------------------
        private void ComboBoxEdit_MeasMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ListBoxControl_AvailableMP.SelectedIndex >= 0 &&
                    m_ProgramSet != null &&
                    ListBoxControl_AvailableMP.SelectedIndex >= 0 &&
                    ListBoxControl_AvailableMP.SelectedIndex < m_ProgramSet.nNumMeasPrograms)
                {
                    // Combo index 1 maps to PhaseShift and any other index to GrayCodePhaseShift.
                    // Initialize is called only when the mode actually differs, so choosing the
                    // program's current mode again leaves it unchanged.
                    CMeasProgram MeasProg = m_ProgramSet.GetMeasurementParameter(ListBoxControl_AvailableMP.SelectedIndex);
                    MeasurementMode mm = MeasurementMode.GrayCodePhaseShift;
                    int sel = ComboBoxEdit_MeasMode.SelectedIndex;
                    if (sel == 1)
                    {
                        mm = MeasurementMode.PhaseShift;
                    }
                    if (MeasProg != null && MeasProg.MeasurementParameter.m_MeasurementMode != mm)
                    {
                        MeasProg.Initialize(mm);
                    }
                    SetMeasurementProgValues();
                }
                else
                {
                    // With no valid selection the view falls back to the gray-code panel, with the
                    // parameter group and threshold disabled.
                    ComboBoxEdit_MeasMode.SelectedIndex = 0;  // set Gray Code Phase Shift as default
                    PanelControl_ModeGrayCodePhaseShift.Visible = true;
                    PanelControl_ModePhaseShift.Visible = false;
                    GroupControl_MeasPar.Enabled = false;
                    PanelControl_PowerThres.Enabled = false;
                }
            }
            catch
            {
            }
        }
        // ---------------------------------------------------------------------------
        private void SimpleButton_GrayCode_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_ProgramSet != null &&
                    ListBoxControl_AvailableMP.SelectedIndex >= 0 &&
                    ListBoxControl_AvailableMP.SelectedIndex < m_ProgramSet.nNumMeasPrograms)
                {
                    CMeasProgram MeasProg = m_ProgramSet.GetMeasurementParameter(
                        ListBoxControl_AvailableMP.SelectedIndex);
                    // Runs only for GrayCodePhaseShift programs and relies on the parameter object
                    // being the matching subclass.
                    if (MeasProg != null && MeasProg.MeasurementParameter.m_MeasurementMode == MeasurementMode.GrayCodePhaseShift)
                    {
                        CMeasurementParameterGrayCodePhaseShift MPar = MeasProg.MeasurementParameter as CMeasurementParameterGrayCodePhaseShift;
                        // The dialog opens with the current start and plane count. On OK both are
                        // written back, and the label is recomputed with the same doubling as in
                        // SetMeasurementProgValues.
                        MeasProgGrayCodeDlg Dlg = new MeasProgGrayCodeDlg(MPar.m_nGrayCodeStart, MPar.m_nGrayCodeNumPlanes);
                        if (Dlg != null && Dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            MPar.m_nGrayCodeStart = Dlg.nStripesWidthStart;
                            MPar.m_nGrayCodeNumPlanes = Dlg.nNumPlanes;
                            int maxgraycode = MPar.m_nGrayCodeStart;
                            for (int i = 1; i < MPar.m_nGrayCodeNumPlanes; i++)
                                maxgraycode = maxgraycode * 2;
                            LabelControl_GrayCodeShow.Text = " " + MPar.m_nGrayCodeStart.ToString() + " / " + maxgraycode.ToString();
                        }
                    }
                }
            }
            catch
            {
            }
        }
        // ---------------------------------------------------------------------------
        private void SimpleButton_GrayCodePhaseShiftAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_ProgramSet != null &&
                    ListBoxControl_AvailableMP.SelectedIndex >= 0 &&
                    ListBoxControl_AvailableMP.SelectedIndex < m_ProgramSet.nNumMeasPrograms)
                {
                    CMeasProgram MeasProg = m_ProgramSet.GetMeasurementParameter(
                        ListBoxControl_AvailableMP.SelectedIndex);
                    if (MeasProg != null && MeasProg.MeasurementParameter.m_MeasurementMode == MeasurementMode.GrayCodePhaseShift)
                    {
                        CMeasurementParameterGrayCodePhaseShift MPar = MeasProg.MeasurementParameter as CMeasurementParameterGrayCodePhaseShift;
                        // The dialog opens with stripe width 8 and 12 images. On OK a new entry
                        // with the chosen values is appended to the program's list and to the list
                        // box in the same order.
                        MeasProgPhaseShiftDlg Dlg = new MeasProgPhaseShiftDlg(8 /* default Streifenbreite */, 12 /* default num. bilder */);
                        if (Dlg != null && Dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            CMeasurementParameterPhaseShiftItem PhaseShiftItem = new CMeasurementParameterPhaseShiftItem();
                            if (PhaseShiftItem != null)
                            {
                                PhaseShiftItem.m_nPhaseShiftStripesWidth = Dlg.nStripesWidth;
                                PhaseShiftItem.m_nPhaseShiftNumImg = Dlg.nNumImages;
                                MPar.m_PhaseShiftList.Add(PhaseShiftItem);
                                // anzeigen inkl. Quickselect ...
                                ListBoxControl_GrayCodePhaseShift.Items.Add(
                                    PhaseShiftItem.m_nPhaseShiftStripesWidth.ToString() + " / " +
                                    PhaseShiftItem.m_nPhaseShiftNumImg.ToString());
                                if (ListBoxControl_GrayCodePhaseShift.Items.Count > 0)
                                {
                                    ListBoxControl_GrayCodePhaseShift.SelectedIndex = ListBoxControl_GrayCodePhaseShift.Items.Count - 1;
                                    // The delete button is enabled only once two or more entries
                                    // exist, which matches the at-least-one rule in the delete
                                    // handlers.
                                    if (ListBoxControl_GrayCodePhaseShift.Items.Count > 1)  // mind. einer ist immer verfügbar!
                                        SimpleButton_GrayCodePhaseShiftDel.Enabled = true;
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
        // ---------------------------------------------------------------------------
        private void SimpleButton_PhaseShiftAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_ProgramSet != null &&
                    ListBoxControl_AvailableMP.SelectedIndex >= 0 &&
                    ListBoxControl_AvailableMP.SelectedIndex < m_ProgramSet.nNumMeasPrograms)
                {
                    CMeasProgram MeasProg = m_ProgramSet.GetMeasurementParameter(
                        ListBoxControl_AvailableMP.SelectedIndex);
                    if (MeasProg != null && MeasProg.MeasurementParameter.m_MeasurementMode == MeasurementMode.PhaseShift)
                    {
                        CMeasurementParameterPhaseShift MPar = MeasProg.MeasurementParameter as CMeasurementParameterPhaseShift;
                        // Same as the gray-code add, but only for PhaseShift programs, using
                        // ListBoxControl_PhaseShift and its delete button.
                        MeasProgPhaseShiftDlg Dlg = new MeasProgPhaseShiftDlg(8 /* default Streifenbreite */, 12 /* default num. bilder */);
                        if (Dlg != null && Dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            CMeasurementParameterPhaseShiftItem PhaseShiftItem = new CMeasurementParameterPhaseShiftItem();
                            if (PhaseShiftItem != null)
                            {
                                PhaseShiftItem.m_nPhaseShiftStripesWidth = Dlg.nStripesWidth;
                                PhaseShiftItem.m_nPhaseShiftNumImg = Dlg.nNumImages;
                                MPar.m_PhaseShiftList.Add(PhaseShiftItem);
                                // anzeigen inkl. Quickselect ...
                                ListBoxControl_PhaseShift.Items.Add(
                                    PhaseShiftItem.m_nPhaseShiftStripesWidth.ToString() + " / " +
                                    PhaseShiftItem.m_nPhaseShiftNumImg.ToString());
                                if (ListBoxControl_PhaseShift.Items.Count > 0)
                                {
                                    ListBoxControl_PhaseShift.SelectedIndex = ListBoxControl_PhaseShift.Items.Count - 1;
                                    if (ListBoxControl_PhaseShift.Items.Count > 1)  // mind. einer ist immer verfügbar!
                                        SimpleButton_PhaseShiftDel.Enabled = true;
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
        // ---------------------------------------------------------------------------
        private void SimpleButton_GrayCodePhaseShiftDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_ProgramSet != null &&
                    ListBoxControl_AvailableMP.SelectedIndex >= 0 &&
                    ListBoxControl_AvailableMP.SelectedIndex < m_ProgramSet.nNumMeasPrograms &&
                    ListBoxControl_GrayCodePhaseShift.SelectedIndex >= 0)
                {
                    CMeasProgram MeasProg = m_ProgramSet.GetMeasurementParameter(
                        ListBoxControl_AvailableMP.SelectedIndex);
                    if (MeasProg != null && MeasProg.MeasurementParameter.m_MeasurementMode == MeasurementMode.GrayCodePhaseShift)
                    {
                        CMeasurementParameterGrayCodePhaseShift MPar = MeasProg.MeasurementParameter as CMeasurementParameterGrayCodePhaseShift;
                        // Removal needs at least two entries and a selected index within the list.
                        // For example, with entries a, b, c and c selected (index 2), after
                        // removal 2 is not below the count of 2, so the last entry b is selected.
                        // With a selected, index 0 stays selected and now shows b.
                        if (MPar.m_PhaseShiftList.Count > 1 && // mind. einer immer vorhanden!
                            MPar.m_PhaseShiftList.Count > ListBoxControl_GrayCodePhaseShift.SelectedIndex)
                        {
                            // Aus der Liste entfernen ...
                            MPar.m_PhaseShiftList.RemoveAt(ListBoxControl_GrayCodePhaseShift.SelectedIndex);
                            // Anzeige ...
                            int iSel = ListBoxControl_GrayCodePhaseShift.SelectedIndex;
                            ListBoxControl_GrayCodePhaseShift.Items.RemoveAt(iSel);
                            if (ListBoxControl_GrayCodePhaseShift.Items.Count > iSel)
                            {
                                ListBoxControl_GrayCodePhaseShift.SelectedIndex = iSel;
                                if (ListBoxControl_GrayCodePhaseShift.Items.Count > 1)  // mind. einer ist immer verfügbar!
                                    SimpleButton_GrayCodePhaseShiftDel.Enabled = true;
                            }
                            else if (ListBoxControl_GrayCodePhaseShift.Items.Count > 0)
                            {
                                ListBoxControl_GrayCodePhaseShift.SelectedIndex = ListBoxControl_GrayCodePhaseShift.Items.Count - 1;
                                if (ListBoxControl_GrayCodePhaseShift.Items.Count > 1)  // mind. einer ist immer verfügbar!
                                    SimpleButton_GrayCodePhaseShiftDel.Enabled = true;
                            }
                            else
                            {
                                // Reached only when the list box ends up empty.
                                SimpleButton_GrayCodePhaseShiftDel.Enabled = false;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        // ---------------------------------------------------------------------------
        private void SimpleButton_PhaseShiftDel_Click(object sender, EventArgs e)
        {
            try
            {   // PhaseShift Mode
                if (m_ProgramSet != null &&
                    ListBoxControl_AvailableMP.SelectedIndex >= 0 &&
                    ListBoxControl_AvailableMP.SelectedIndex < m_ProgramSet.nNumMeasPrograms &&
                    ListBoxControl_PhaseShift.SelectedIndex >= 0)
                {
                    CMeasProgram MeasProg = m_ProgramSet.GetMeasurementParameter(
                        ListBoxControl_AvailableMP.SelectedIndex);
                    if (MeasProg != null && MeasProg.MeasurementParameter.m_MeasurementMode == MeasurementMode.PhaseShift)
                    {
                        CMeasurementParameterPhaseShift MPar = MeasProg.MeasurementParameter as CMeasurementParameterPhaseShift;
                        // Same rule as in gray-code mode: at least two entries must exist, and the
                        // selected index must lie within the program's phase-shift list.
                        if (MPar.m_PhaseShiftList.Count > 1 && // mind. einer immer vorhanden!
                            MPar.m_PhaseShiftList.Count > ListBoxControl_PhaseShift.SelectedIndex)
                        {
                            // Aus der Liste entfernen ...
                            MPar.m_PhaseShiftList.RemoveAt(ListBoxControl_PhaseShift.SelectedIndex);
                            // Anzeige ...
                            int iSel = ListBoxControl_PhaseShift.SelectedIndex;
                            ListBoxControl_PhaseShift.Items.RemoveAt(iSel);
                            if (ListBoxControl_PhaseShift.Items.Count > iSel)
                            {
                                ListBoxControl_PhaseShift.SelectedIndex = iSel;
                                if (ListBoxControl_PhaseShift.Items.Count > 1)  // mind. einer ist immer verfügbar!
                                    SimpleButton_PhaseShiftDel.Enabled = true;
                            }
                            else if (ListBoxControl_PhaseShift.Items.Count > 0)
                            {
                                ListBoxControl_PhaseShift.SelectedIndex = ListBoxControl_PhaseShift.Items.Count - 1;
                                if (ListBoxControl_PhaseShift.Items.Count > 1)  // mind. einer ist immer verfügbar!
                                    SimpleButton_PhaseShiftDel.Enabled = true;
                                else
                                    SimpleButton_PhaseShiftDel.Enabled = false;
                            }
                            else
                            {
                                SimpleButton_PhaseShiftDel.Enabled = false;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        // ---------------------------------------------------------------------------
        private void SimpleButton_PreFilterAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_ProgramSet != null && ListBoxControl_AvailableMP.SelectedIndex >= 0 && ListBoxControl_AvailableMP.SelectedIndex < m_ProgramSet.nNumMeasPrograms)
                {
                    CMeasProgram MeasProg = m_ProgramSet.GetMeasurementParameter(ListBoxControl_AvailableMP.SelectedIndex);
                    if (MeasProg != null)
                    {
                        MeasProgPreFilterDlg Dlg = new MeasProgPreFilterDlg(m_LanguageAdmin, m_PasswordLevel);
                        if (Dlg != null && Dlg.ShowDialog() == DialogResult.OK)
                        {
                            if (Dlg.FilterData != null)
                            {
                                // Anhängen an Liste ...
                                MeasProg.PreFilterParameter.m_FilterList.Add(Dlg.FilterData);
                                // Filter anzeigen ...
                                SetFilterDataItem(Dlg.FilterData);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        // ---------------------------------------------------------------------------
        private void SimpleButton_PreFilterDel_Click(object sender, EventArgs e)
        {
            // Removes the filter from the program only when the index is within its filter list,
            // but always removes it from the display. Afterwards the same index stays selected if
            // it still exists, otherwise the first one: deleting index 2 of three filters selects
            // index 0. The button stays enabled only while something is selected.
            if (ListBoxControl_PreFilter.SelectedIndex >= 0)
            {
                CMeasProgram MeasProg = m_ProgramSet.GetMeasurementParameter(ListBoxControl_AvailableMP.SelectedIndex);
                if (MeasProg != null)
                {
                    if (ListBoxControl_PreFilter.SelectedIndex < MeasProg.PreFilterParameter.m_FilterList.Count)
                    {
                        // Aus der Liste entfernen ...
                        MeasProg.PreFilterParameter.m_FilterList.RemoveAt(ListBoxControl_PreFilter.SelectedIndex);
                    }
                    // Und aus der Anzeige ...
                    int iDeleted = ListBoxControl_PreFilter.SelectedIndex;
                    ListBoxControl_PreFilter.Items.RemoveAt(ListBoxControl_PreFilter.SelectedIndex);
                    if (ListBoxControl_PreFilter.Items.Count > iDeleted)
                    {
                        ListBoxControl_PreFilter.SelectedIndex = iDeleted;
                    }
                    else if (ListBoxControl_PreFilter.Items.Count > 0)
                    {
                        ListBoxControl_PreFilter.SelectedIndex = 0;
                    }
                    SimpleButton_PreFilterDel.Enabled = (ListBoxControl_PreFilter.SelectedIndex >= 0);
                }
            }
        }
        // ---------------------------------------------------------------------------
        private void CheckEdit_MeasProgDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Makes the selected program the default. Following the Assign pattern of the save
            // path, the default slot is refreshed from the selected program under that program's
            // name. MeasProgToFront then moves it to index 0, and SetParameter rebuilds the list
            // and selects it there. Any change of Checked runs this while the handler is attached,
            // unchecking included.
            try
            {
                if (m_ProgramSet != null &&
                    ListBoxControl_AvailableMP.SelectedIndex >= 0 &&
                    ListBoxControl_AvailableMP.SelectedIndex < m_ProgramSet.nNumMeasPrograms)
                {
                    CMeasProgram SrcMeasProg = m_ProgramSet.GetMeasurementParameter(-1);
                    CMeasProgram TgtMeasProg = m_ProgramSet.GetMeasurementParameter(ListBoxControl_AvailableMP.SelectedIndex);
                    if (SrcMeasProg != null && TgtMeasProg != null)
                    {
                        TgtMeasProg.Assign(ref SrcMeasProg, TgtMeasProg.stMeasProgramName);
                    }

                    m_ProgramSet.MeasProgToFront(ListBoxControl_AvailableMP.SelectedIndex);
                    SetParameter();
                }
            }
            catch
            {
            }
        }
        // ---------------------------------------------------------------------------
        private void SpinEdit_PowerThres_EditValueChanged(object sender, EventArgs e)
        {
            // Writes the spin value into the selected program's threshold. The designer limits the
            // spin edit to integers from 1 to 200, so the cast to uint never sees a negative
            // number. The event also fires when SetMeasurementProgValues fills the value, which
            // writes the shown value back.
            CMeasProgram MeasProg = m_ProgramSet.GetMeasurementParameter(ListBoxControl_AvailableMP.SelectedIndex);
            if (MeasProg != null)
            {
                MeasProg.dwThesholdPowerSpectrum = (uint)(SpinEdit_PowerThres.Value);
            }
        }
        #endregion
        #region Designer ...
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null. The child controls
        /// are released by base.Dispose through the Controls collection.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer disposal pattern. When disposing is false, only the base implementation runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Each child is created, its BeginInit or SuspendLayout is opened,
        /// properties and localized texts are applied from the resources of CMeasProgCtrl, and
        /// handlers are attached; the matching EndInit and ResumeLayout calls close it. The top
        /// level holds two groups: GroupControl_Admin with the program list and its buttons, and
        /// GroupControl_MeasPar with the mode combo, both mode panels, the prefilter panel and the
        /// threshold panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMeasProgCtrl));
            this.GroupControl_Admin = new DevExpress.XtraEditors.GroupControl();
            this.LabelControl_DefaultMP = new DevExpress.XtraEditors.LabelControl();
            this.CheckEdit_MeasProgDefault = new DevExpress.XtraEditors.CheckEdit();
            this.SimpleButton_DeleteSelMP = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton_NewMP = new DevExpress.XtraEditors.SimpleButton();
            this.ListBoxControl_AvailableMP = new DevExpress.XtraEditors.ListBoxControl();
            this.LabelControl_MeasProgSource = new DevExpress.XtraEditors.LabelControl();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ComboBoxEdit_MeasMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PanelControl_ModePhaseShift = new DevExpress.XtraEditors.PanelControl();
            this.SimpleButton_PhaseShiftDel = new DevExpress.XtraEditors.SimpleButton();
            this.ListBoxControl_PhaseShift = new DevExpress.XtraEditors.ListBoxControl();
            this.SimpleButton_PhaseShiftAdd = new DevExpress.XtraEditors.SimpleButton();
            this.LabelControl_PhaseShift = new DevExpress.XtraEditors.LabelControl();
            this.PanelControl_PreFilter = new DevExpress.XtraEditors.PanelControl();
            this.SimpleButton_PreFilterDel = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton_PreFilterAdd = new DevExpress.XtraEditors.SimpleButton();
            this.ListBoxControl_PreFilter = new DevExpress.XtraEditors.ListBoxControl();
            this.LabelControl_PreFilter = new DevExpress.XtraEditors.LabelControl();
            this.PanelControl_PowerThres = new DevExpress.XtraEditors.PanelControl();
            this.SpinEdit_PowerThres = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_PowerThres = new DevExpress.XtraEditors.LabelControl();
            this.GroupControl_MeasPar = new DevExpress.XtraEditors.GroupControl();
            this.LabelControl_NoMeasMode = new DevExpress.XtraEditors.LabelControl();
            this.PanelControl_ModeGrayCodePhaseShift = new DevExpress.XtraEditors.PanelControl();
            this.SimpleButton_GrayCodePhaseShiftDel = new DevExpress.XtraEditors.SimpleButton();
            this.ListBoxControl_GrayCodePhaseShift = new DevExpress.XtraEditors.ListBoxControl();
            this.SimpleButton_GrayCodePhaseShiftAdd = new DevExpress.XtraEditors.SimpleButton();
            this.LabelControl_GrayCodePhaseShift = new DevExpress.XtraEditors.LabelControl();
            this.SimpleButton_GrayCode = new DevExpress.XtraEditors.SimpleButton();
            this.LabelControl_GrayCodeShow = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_GrayCode = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_Admin)).BeginInit();
            this.GroupControl_Admin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_MeasProgDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxControl_AvailableMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_MeasMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_ModePhaseShift)).BeginInit();
            this.PanelControl_ModePhaseShift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxControl_PhaseShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_PreFilter)).BeginInit();
            this.PanelControl_PreFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxControl_PreFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_PowerThres)).BeginInit();
            this.PanelControl_PowerThres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_PowerThres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_MeasPar)).BeginInit();
            this.GroupControl_MeasPar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_ModeGrayCodePhaseShift)).BeginInit();
            this.PanelControl_ModeGrayCodePhaseShift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxControl_GrayCodePhaseShift)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupControl_Admin
            // 
            resources.ApplyResources(this.GroupControl_Admin, "GroupControl_Admin");
            this.GroupControl_Admin.Controls.Add(this.LabelControl_DefaultMP);
            this.GroupControl_Admin.Controls.Add(this.CheckEdit_MeasProgDefault);
            this.GroupControl_Admin.Controls.Add(this.SimpleButton_DeleteSelMP);
            this.GroupControl_Admin.Controls.Add(this.SimpleButton_NewMP);
            this.GroupControl_Admin.Controls.Add(this.ListBoxControl_AvailableMP);
            this.GroupControl_Admin.Controls.Add(this.LabelControl_MeasProgSource);
            this.GroupControl_Admin.Name = "GroupControl_Admin";
            // 
            // LabelControl_DefaultMP
            // 
            resources.ApplyResources(this.LabelControl_DefaultMP, "LabelControl_DefaultMP");
            this.LabelControl_DefaultMP.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("LabelControl_DefaultMP.Appearance.BackColor")));
            this.LabelControl_DefaultMP.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("LabelControl_DefaultMP.Appearance.DisabledImage")));
            this.LabelControl_DefaultMP.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LabelControl_DefaultMP.Appearance.Font")));
            this.LabelControl_DefaultMP.Appearance.FontSizeDelta = ((int)(resources.GetObject("LabelControl_DefaultMP.Appearance.FontSizeDelta")));
            this.LabelControl_DefaultMP.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("LabelControl_DefaultMP.Appearance.FontStyleDelta")));
            this.LabelControl_DefaultMP.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("LabelControl_DefaultMP.Appearance.ForeColor")));
            this.LabelControl_DefaultMP.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("LabelControl_DefaultMP.Appearance.GradientMode")));
            this.LabelControl_DefaultMP.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("LabelControl_DefaultMP.Appearance.HoverImage")));
            this.LabelControl_DefaultMP.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LabelControl_DefaultMP.Appearance.Image")));
            this.LabelControl_DefaultMP.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("LabelControl_DefaultMP.Appearance.PressedImage")));
            this.LabelControl_DefaultMP.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LabelControl_DefaultMP.Name = "LabelControl_DefaultMP";
            // 
            // CheckEdit_MeasProgDefault
            // 
            resources.ApplyResources(this.CheckEdit_MeasProgDefault, "CheckEdit_MeasProgDefault");
            this.CheckEdit_MeasProgDefault.Name = "CheckEdit_MeasProgDefault";
            this.CheckEdit_MeasProgDefault.Properties.AccessibleDescription = resources.GetString("CheckEdit_MeasProgDefault.Properties.AccessibleDescription");
            this.CheckEdit_MeasProgDefault.Properties.AccessibleName = resources.GetString("CheckEdit_MeasProgDefault.Properties.AccessibleName");
            this.CheckEdit_MeasProgDefault.Properties.AutoHeight = ((bool)(resources.GetObject("CheckEdit_MeasProgDefault.Properties.AutoHeight")));
            this.CheckEdit_MeasProgDefault.Properties.Caption = resources.GetString("CheckEdit_MeasProgDefault.Properties.Caption");
            this.CheckEdit_MeasProgDefault.Properties.DisplayValueChecked = resources.GetString("CheckEdit_MeasProgDefault.Properties.DisplayValueChecked");
            this.CheckEdit_MeasProgDefault.Properties.DisplayValueGrayed = resources.GetString("CheckEdit_MeasProgDefault.Properties.DisplayValueGrayed");
            this.CheckEdit_MeasProgDefault.Properties.DisplayValueUnchecked = resources.GetString("CheckEdit_MeasProgDefault.Properties.DisplayValueUnchecked");
            this.CheckEdit_MeasProgDefault.CheckedChanged += new System.EventHandler(this.CheckEdit_MeasProgDefault_CheckedChanged);
            // 
            // SimpleButton_DeleteSelMP
            // 
            resources.ApplyResources(this.SimpleButton_DeleteSelMP, "SimpleButton_DeleteSelMP");
            this.SimpleButton_DeleteSelMP.Name = "SimpleButton_DeleteSelMP";
            this.SimpleButton_DeleteSelMP.Click += new System.EventHandler(this.SimpleButton_DeleteSelMP_Click);
            // 
            // SimpleButton_NewMP
            // 
            resources.ApplyResources(this.SimpleButton_NewMP, "SimpleButton_NewMP");
            this.SimpleButton_NewMP.Name = "SimpleButton_NewMP";
            this.SimpleButton_NewMP.Click += new System.EventHandler(this.SimpleButton_NewMP_Click);
            // 
            // ListBoxControl_AvailableMP
            // 
            resources.ApplyResources(this.ListBoxControl_AvailableMP, "ListBoxControl_AvailableMP");
            this.ListBoxControl_AvailableMP.Name = "ListBoxControl_AvailableMP";
            this.ListBoxControl_AvailableMP.SelectedIndexChanged += new System.EventHandler(this.ListBoxControl_AvailableMP_SelectedIndexChanged);
            // 
            // LabelControl_MeasProgSource
            // 
            resources.ApplyResources(this.LabelControl_MeasProgSource, "LabelControl_MeasProgSource");
            this.LabelControl_MeasProgSource.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("LabelControl_MeasProgSource.Appearance.DisabledImage")));
            this.LabelControl_MeasProgSource.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LabelControl_MeasProgSource.Appearance.Font")));
            this.LabelControl_MeasProgSource.Appearance.FontSizeDelta = ((int)(resources.GetObject("LabelControl_MeasProgSource.Appearance.FontSizeDelta")));
            this.LabelControl_MeasProgSource.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("LabelControl_MeasProgSource.Appearance.FontStyleDelta")));
            this.LabelControl_MeasProgSource.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("LabelControl_MeasProgSource.Appearance.GradientMode")));
            this.LabelControl_MeasProgSource.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("LabelControl_MeasProgSource.Appearance.HoverImage")));
            this.LabelControl_MeasProgSource.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LabelControl_MeasProgSource.Appearance.Image")));
            this.LabelControl_MeasProgSource.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("LabelControl_MeasProgSource.Appearance.PressedImage")));
            this.LabelControl_MeasProgSource.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LabelControl_MeasProgSource.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LabelControl_MeasProgSource.Name = "LabelControl_MeasProgSource";
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.FileName = "OpenFileDialog";
            resources.ApplyResources(this.OpenFileDialog, "OpenFileDialog");
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "\".ini\"";
            resources.ApplyResources(this.SaveFileDialog, "SaveFileDialog");
            // 
            // ComboBoxEdit_MeasMode
            // 
            resources.ApplyResources(this.ComboBoxEdit_MeasMode, "ComboBoxEdit_MeasMode");
            this.ComboBoxEdit_MeasMode.Name = "ComboBoxEdit_MeasMode";
            this.ComboBoxEdit_MeasMode.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_MeasMode.Properties.AccessibleDescription");
            this.ComboBoxEdit_MeasMode.Properties.AccessibleName = resources.GetString("ComboBoxEdit_MeasMode.Properties.AccessibleName");
            this.ComboBoxEdit_MeasMode.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_MeasMode.Properties.AutoHeight")));
            this.ComboBoxEdit_MeasMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_MeasMode.Properties.Buttons"))))});
            this.ComboBoxEdit_MeasMode.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_MeasMode.Properties.NullValuePrompt");
            this.ComboBoxEdit_MeasMode.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_MeasMode.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_MeasMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEdit_MeasMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEdit_MeasMode_SelectedIndexChanged);
            // 
            // PanelControl_ModePhaseShift
            // 
            resources.ApplyResources(this.PanelControl_ModePhaseShift, "PanelControl_ModePhaseShift");
            this.PanelControl_ModePhaseShift.Appearance.FontSizeDelta = ((int)(resources.GetObject("PanelControl_ModePhaseShift.Appearance.FontSizeDelta")));
            this.PanelControl_ModePhaseShift.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("PanelControl_ModePhaseShift.Appearance.FontStyleDelta")));
            this.PanelControl_ModePhaseShift.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("PanelControl_ModePhaseShift.Appearance.GradientMode")));
            this.PanelControl_ModePhaseShift.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("PanelControl_ModePhaseShift.Appearance.Image")));
            this.PanelControl_ModePhaseShift.Appearance.Options.UseTextOptions = true;
            this.PanelControl_ModePhaseShift.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PanelControl_ModePhaseShift.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControl_ModePhaseShift.Controls.Add(this.SimpleButton_PhaseShiftDel);
            this.PanelControl_ModePhaseShift.Controls.Add(this.ListBoxControl_PhaseShift);
            this.PanelControl_ModePhaseShift.Controls.Add(this.SimpleButton_PhaseShiftAdd);
            this.PanelControl_ModePhaseShift.Controls.Add(this.LabelControl_PhaseShift);
            this.PanelControl_ModePhaseShift.Name = "PanelControl_ModePhaseShift";
            // 
            // SimpleButton_PhaseShiftDel
            // 
            resources.ApplyResources(this.SimpleButton_PhaseShiftDel, "SimpleButton_PhaseShiftDel");
            this.SimpleButton_PhaseShiftDel.Name = "SimpleButton_PhaseShiftDel";
            this.SimpleButton_PhaseShiftDel.Click += new System.EventHandler(this.SimpleButton_PhaseShiftDel_Click);
            // 
            // ListBoxControl_PhaseShift
            // 
            resources.ApplyResources(this.ListBoxControl_PhaseShift, "ListBoxControl_PhaseShift");
            this.ListBoxControl_PhaseShift.Name = "ListBoxControl_PhaseShift";
            // 
            // SimpleButton_PhaseShiftAdd
            // 
            resources.ApplyResources(this.SimpleButton_PhaseShiftAdd, "SimpleButton_PhaseShiftAdd");
            this.SimpleButton_PhaseShiftAdd.Name = "SimpleButton_PhaseShiftAdd";
            this.SimpleButton_PhaseShiftAdd.Click += new System.EventHandler(this.SimpleButton_PhaseShiftAdd_Click);
            // 
            // LabelControl_PhaseShift
            // 
            resources.ApplyResources(this.LabelControl_PhaseShift, "LabelControl_PhaseShift");
            this.LabelControl_PhaseShift.Name = "LabelControl_PhaseShift";
            // 
            // PanelControl_PreFilter
            // 
            resources.ApplyResources(this.PanelControl_PreFilter, "PanelControl_PreFilter");
            this.PanelControl_PreFilter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControl_PreFilter.Controls.Add(this.SimpleButton_PreFilterDel);
            this.PanelControl_PreFilter.Controls.Add(this.SimpleButton_PreFilterAdd);
            this.PanelControl_PreFilter.Controls.Add(this.ListBoxControl_PreFilter);
            this.PanelControl_PreFilter.Controls.Add(this.LabelControl_PreFilter);
            this.PanelControl_PreFilter.Name = "PanelControl_PreFilter";
            // 
            // SimpleButton_PreFilterDel
            // 
            resources.ApplyResources(this.SimpleButton_PreFilterDel, "SimpleButton_PreFilterDel");
            this.SimpleButton_PreFilterDel.Name = "SimpleButton_PreFilterDel";
            this.SimpleButton_PreFilterDel.Click += new System.EventHandler(this.SimpleButton_PreFilterDel_Click);
            // 
            // SimpleButton_PreFilterAdd
            // 
            resources.ApplyResources(this.SimpleButton_PreFilterAdd, "SimpleButton_PreFilterAdd");
            this.SimpleButton_PreFilterAdd.Name = "SimpleButton_PreFilterAdd";
            this.SimpleButton_PreFilterAdd.Click += new System.EventHandler(this.SimpleButton_PreFilterAdd_Click);
            // 
            // ListBoxControl_PreFilter
            // 
            resources.ApplyResources(this.ListBoxControl_PreFilter, "ListBoxControl_PreFilter");
            this.ListBoxControl_PreFilter.Name = "ListBoxControl_PreFilter";
            // 
            // LabelControl_PreFilter
            // 
            resources.ApplyResources(this.LabelControl_PreFilter, "LabelControl_PreFilter");
            this.LabelControl_PreFilter.Name = "LabelControl_PreFilter";
            // 
            // PanelControl_PowerThres
            // 
            resources.ApplyResources(this.PanelControl_PowerThres, "PanelControl_PowerThres");
            this.PanelControl_PowerThres.Controls.Add(this.SpinEdit_PowerThres);
            this.PanelControl_PowerThres.Controls.Add(this.LabelControl_PowerThres);
            this.PanelControl_PowerThres.Name = "PanelControl_PowerThres";
            // 
            // SpinEdit_PowerThres
            // 
            resources.ApplyResources(this.SpinEdit_PowerThres, "SpinEdit_PowerThres");
            this.SpinEdit_PowerThres.Name = "SpinEdit_PowerThres";
            this.SpinEdit_PowerThres.Properties.AccessibleDescription = resources.GetString("SpinEdit_PowerThres.Properties.AccessibleDescription");
            this.SpinEdit_PowerThres.Properties.AccessibleName = resources.GetString("SpinEdit_PowerThres.Properties.AccessibleName");
            this.SpinEdit_PowerThres.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_PowerThres.Properties.AutoHeight")));
            this.SpinEdit_PowerThres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_PowerThres.Properties.Buttons"))))});
            this.SpinEdit_PowerThres.Properties.IsFloatValue = false;
            this.SpinEdit_PowerThres.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_PowerThres.Properties.Mask.AutoComplete")));
            this.SpinEdit_PowerThres.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_PowerThres.Properties.Mask.BeepOnError")));
            this.SpinEdit_PowerThres.Properties.Mask.EditMask = resources.GetString("SpinEdit_PowerThres.Properties.Mask.EditMask");
            this.SpinEdit_PowerThres.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_PowerThres.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_PowerThres.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_PowerThres.Properties.Mask.MaskType")));
            this.SpinEdit_PowerThres.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_PowerThres.Properties.Mask.PlaceHolder")));
            this.SpinEdit_PowerThres.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_PowerThres.Properties.Mask.SaveLiteral")));
            this.SpinEdit_PowerThres.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_PowerThres.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_PowerThres.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_PowerThres.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_PowerThres.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.SpinEdit_PowerThres.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpinEdit_PowerThres.Properties.NullValuePrompt = resources.GetString("SpinEdit_PowerThres.Properties.NullValuePrompt");
            this.SpinEdit_PowerThres.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_PowerThres.Properties.NullValuePromptShowForEmptyValue")));
            this.SpinEdit_PowerThres.EditValueChanged += new System.EventHandler(this.SpinEdit_PowerThres_EditValueChanged);
            // 
            // LabelControl_PowerThres
            // 
            resources.ApplyResources(this.LabelControl_PowerThres, "LabelControl_PowerThres");
            this.LabelControl_PowerThres.Name = "LabelControl_PowerThres";
            // 
            // GroupControl_MeasPar
            // 
            resources.ApplyResources(this.GroupControl_MeasPar, "GroupControl_MeasPar");
            this.GroupControl_MeasPar.Controls.Add(this.LabelControl_NoMeasMode);
            this.GroupControl_MeasPar.Controls.Add(this.PanelControl_PowerThres);
            this.GroupControl_MeasPar.Controls.Add(this.PanelControl_PreFilter);
            this.GroupControl_MeasPar.Controls.Add(this.ComboBoxEdit_MeasMode);
            this.GroupControl_MeasPar.Controls.Add(this.PanelControl_ModeGrayCodePhaseShift);
            this.GroupControl_MeasPar.Controls.Add(this.PanelControl_ModePhaseShift);
            this.GroupControl_MeasPar.Name = "GroupControl_MeasPar";
            // 
            // LabelControl_NoMeasMode
            // 
            resources.ApplyResources(this.LabelControl_NoMeasMode, "LabelControl_NoMeasMode");
            this.LabelControl_NoMeasMode.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("LabelControl_NoMeasMode.Appearance.BackColor")));
            this.LabelControl_NoMeasMode.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("LabelControl_NoMeasMode.Appearance.DisabledImage")));
            this.LabelControl_NoMeasMode.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LabelControl_NoMeasMode.Appearance.Font")));
            this.LabelControl_NoMeasMode.Appearance.FontSizeDelta = ((int)(resources.GetObject("LabelControl_NoMeasMode.Appearance.FontSizeDelta")));
            this.LabelControl_NoMeasMode.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("LabelControl_NoMeasMode.Appearance.FontStyleDelta")));
            this.LabelControl_NoMeasMode.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("LabelControl_NoMeasMode.Appearance.ForeColor")));
            this.LabelControl_NoMeasMode.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("LabelControl_NoMeasMode.Appearance.GradientMode")));
            this.LabelControl_NoMeasMode.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("LabelControl_NoMeasMode.Appearance.HoverImage")));
            this.LabelControl_NoMeasMode.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LabelControl_NoMeasMode.Appearance.Image")));
            this.LabelControl_NoMeasMode.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("LabelControl_NoMeasMode.Appearance.PressedImage")));
            this.LabelControl_NoMeasMode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LabelControl_NoMeasMode.Name = "LabelControl_NoMeasMode";
            // 
            // PanelControl_ModeGrayCodePhaseShift
            // 
            resources.ApplyResources(this.PanelControl_ModeGrayCodePhaseShift, "PanelControl_ModeGrayCodePhaseShift");
            this.PanelControl_ModeGrayCodePhaseShift.Appearance.FontSizeDelta = ((int)(resources.GetObject("PanelControl_ModeGrayCodePhaseShift.Appearance.FontSizeDelta")));
            this.PanelControl_ModeGrayCodePhaseShift.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("PanelControl_ModeGrayCodePhaseShift.Appearance.FontStyleDelta")));
            this.PanelControl_ModeGrayCodePhaseShift.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("PanelControl_ModeGrayCodePhaseShift.Appearance.GradientMode")));
            this.PanelControl_ModeGrayCodePhaseShift.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("PanelControl_ModeGrayCodePhaseShift.Appearance.Image")));
            this.PanelControl_ModeGrayCodePhaseShift.Appearance.Options.UseTextOptions = true;
            this.PanelControl_ModeGrayCodePhaseShift.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PanelControl_ModeGrayCodePhaseShift.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControl_ModeGrayCodePhaseShift.Controls.Add(this.SimpleButton_GrayCodePhaseShiftDel);
            this.PanelControl_ModeGrayCodePhaseShift.Controls.Add(this.ListBoxControl_GrayCodePhaseShift);
            this.PanelControl_ModeGrayCodePhaseShift.Controls.Add(this.SimpleButton_GrayCodePhaseShiftAdd);
            this.PanelControl_ModeGrayCodePhaseShift.Controls.Add(this.LabelControl_GrayCodePhaseShift);
            this.PanelControl_ModeGrayCodePhaseShift.Controls.Add(this.SimpleButton_GrayCode);
            this.PanelControl_ModeGrayCodePhaseShift.Controls.Add(this.LabelControl_GrayCodeShow);
            this.PanelControl_ModeGrayCodePhaseShift.Controls.Add(this.LabelControl_GrayCode);
            this.PanelControl_ModeGrayCodePhaseShift.Name = "PanelControl_ModeGrayCodePhaseShift";
            // 
            // SimpleButton_GrayCodePhaseShiftDel
            // 
            resources.ApplyResources(this.SimpleButton_GrayCodePhaseShiftDel, "SimpleButton_GrayCodePhaseShiftDel");
            this.SimpleButton_GrayCodePhaseShiftDel.Name = "SimpleButton_GrayCodePhaseShiftDel";
            this.SimpleButton_GrayCodePhaseShiftDel.Click += new System.EventHandler(this.SimpleButton_GrayCodePhaseShiftDel_Click);
            // 
            // ListBoxControl_GrayCodePhaseShift
            // 
            resources.ApplyResources(this.ListBoxControl_GrayCodePhaseShift, "ListBoxControl_GrayCodePhaseShift");
            this.ListBoxControl_GrayCodePhaseShift.Name = "ListBoxControl_GrayCodePhaseShift";
            // 
            // SimpleButton_GrayCodePhaseShiftAdd
            // 
            resources.ApplyResources(this.SimpleButton_GrayCodePhaseShiftAdd, "SimpleButton_GrayCodePhaseShiftAdd");
            this.SimpleButton_GrayCodePhaseShiftAdd.Name = "SimpleButton_GrayCodePhaseShiftAdd";
            this.SimpleButton_GrayCodePhaseShiftAdd.Click += new System.EventHandler(this.SimpleButton_GrayCodePhaseShiftAdd_Click);
            // 
            // LabelControl_GrayCodePhaseShift
            // 
            resources.ApplyResources(this.LabelControl_GrayCodePhaseShift, "LabelControl_GrayCodePhaseShift");
            this.LabelControl_GrayCodePhaseShift.Name = "LabelControl_GrayCodePhaseShift";
            // 
            // SimpleButton_GrayCode
            // 
            resources.ApplyResources(this.SimpleButton_GrayCode, "SimpleButton_GrayCode");
            this.SimpleButton_GrayCode.Name = "SimpleButton_GrayCode";
            this.SimpleButton_GrayCode.Click += new System.EventHandler(this.SimpleButton_GrayCode_Click);
            // 
            // LabelControl_GrayCodeShow
            // 
            resources.ApplyResources(this.LabelControl_GrayCodeShow, "LabelControl_GrayCodeShow");
            this.LabelControl_GrayCodeShow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LabelControl_GrayCodeShow.Name = "LabelControl_GrayCodeShow";
            // 
            // LabelControl_GrayCode
            // 
            resources.ApplyResources(this.LabelControl_GrayCode, "LabelControl_GrayCode");
            this.LabelControl_GrayCode.Name = "LabelControl_GrayCode";
            // 
            // CMeasProgCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GroupControl_MeasPar);
            this.Controls.Add(this.GroupControl_Admin);
            this.Name = "CMeasProgCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_Admin)).EndInit();
            this.GroupControl_Admin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_MeasProgDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxControl_AvailableMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_MeasMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_ModePhaseShift)).EndInit();
            this.PanelControl_ModePhaseShift.ResumeLayout(false);
            this.PanelControl_ModePhaseShift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxControl_PhaseShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_PreFilter)).EndInit();
            this.PanelControl_PreFilter.ResumeLayout(false);
            this.PanelControl_PreFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxControl_PreFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_PowerThres)).EndInit();
            this.PanelControl_PowerThres.ResumeLayout(false);
            this.PanelControl_PowerThres.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_PowerThres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_MeasPar)).EndInit();
            this.GroupControl_MeasPar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_ModeGrayCodePhaseShift)).EndInit();
            this.PanelControl_ModeGrayCodePhaseShift.ResumeLayout(false);
            this.PanelControl_ModeGrayCodePhaseShift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxControl_GrayCodePhaseShift)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-held child controls. The constructor and the handlers refer to them directly.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl GroupControl_Admin;
        private DevExpress.XtraEditors.LabelControl LabelControl_MeasProgSource;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private DevExpress.XtraEditors.SimpleButton SimpleButton_DeleteSelMP;
        private DevExpress.XtraEditors.SimpleButton SimpleButton_NewMP;
        /// <summary>
        /// Program names in set order. Its SelectedIndex is the program index used by the edit
        /// handlers.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl ListBoxControl_AvailableMP;
        /// <summary>
        /// Factory-mode default marker. The selection handler detaches its CheckedChanged handler
        /// while setting it.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit CheckEdit_MeasProgDefault;
        /// <summary>
        /// Mode selector: index 0 is gray code with phase shift, index 1 is phase shift alone.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit_MeasMode;
        private DevExpress.XtraEditors.PanelControl PanelControl_ModePhaseShift;
        private DevExpress.XtraEditors.SimpleButton SimpleButton_PhaseShiftDel;
        /// <summary>
        /// One "stripe width / image count" line per entry of a PhaseShift program.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl ListBoxControl_PhaseShift;
        private DevExpress.XtraEditors.SimpleButton SimpleButton_PhaseShiftAdd;
        private DevExpress.XtraEditors.LabelControl LabelControl_PhaseShift;
        private DevExpress.XtraEditors.PanelControl PanelControl_PreFilter;
        private DevExpress.XtraEditors.SimpleButton SimpleButton_PreFilterDel;
        private DevExpress.XtraEditors.SimpleButton SimpleButton_PreFilterAdd;
        /// <summary>
        /// One rendered line per prefilter of the selected program, in filter-list order.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl ListBoxControl_PreFilter;
        private DevExpress.XtraEditors.LabelControl LabelControl_PreFilter;
        private DevExpress.XtraEditors.PanelControl PanelControl_PowerThres;
        /// <summary>
        /// Power threshold of the selected program, limited to 1 to 200.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit SpinEdit_PowerThres;
        private DevExpress.XtraEditors.LabelControl LabelControl_PowerThres;
        private DevExpress.XtraEditors.GroupControl GroupControl_MeasPar;
        private DevExpress.XtraEditors.PanelControl PanelControl_ModeGrayCodePhaseShift;
        private DevExpress.XtraEditors.SimpleButton SimpleButton_GrayCodePhaseShiftDel;
        /// <summary>
        /// One "stripe width / image count" line per entry of a GrayCodePhaseShift program.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl ListBoxControl_GrayCodePhaseShift;
        private DevExpress.XtraEditors.SimpleButton SimpleButton_GrayCodePhaseShiftAdd;
        private DevExpress.XtraEditors.LabelControl LabelControl_GrayCodePhaseShift;
        private DevExpress.XtraEditors.SimpleButton SimpleButton_GrayCode;
        /// <summary>
        /// Shows the gray-code start and the doubled upper value.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl LabelControl_GrayCodeShow;
        private DevExpress.XtraEditors.LabelControl LabelControl_GrayCode;
        private DevExpress.XtraEditors.LabelControl LabelControl_NoMeasMode;
        /// <summary>
        /// Default marker outside factory mode, visible while index 0 is selected.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl LabelControl_DefaultMP;
        #endregion
    }
    #endregion
}
