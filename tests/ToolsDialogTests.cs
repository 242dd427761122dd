/*
 * Drives CConfigurationCtrl and its dialogs from code while they are shown. The control sits on a
 * host form with the settings file pointing it at a config folder; CInputStringDlg, CPasswordDlg,
 * CLanguageDlg and the static CMessages are also exercised. A modal dialog blocks the test's call
 * until it closes, so OnShown first queues a one-shot Application.Idle handler; the modal loop
 * runs that handler, which fills in or answers the dialog. The control reports through m_Message,
 * and the tests log each report as the first letter of its ID name followed by the text. Each test
 * keeps its CMikroCAD alive with GC.KeepAlive until the control is destroyed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EVDARIA.Common.Password;
using EVDARIA.MikroCADSDK;
using EVDARIA.MikroCADTools;
using Xunit;

namespace EVDARIA.Tests
{
    /// <summary>
    /// CConfigurationCtrl on a host form as example/ToolsHost.cs puts it there, on the
    /// stand-in sensor 1001 in a fresh folder; the dialogs driven from code while they are shown modally.
    /// </summary>
    [Collection("Native")]
    public class ToolsDialogTests : StandInSensorTest
    {
        /// <summary>
        /// Captured at construction so that Dispose can restore the UI culture whatever a test
        /// leaves behind.
        /// </summary>
        private readonly System.Globalization.CultureInfo m_UICultureBefore = Thread.CurrentThread.CurrentUICulture;
        /// <summary>
        /// It ends in "/" because the test expects the label to show the folder exactly as written
        /// to the settings, and file paths are built by appending names to it.
        /// </summary>
        private readonly string m_stCfgDir;
        /// <summary>
        /// Every host form created, so that Dispose can dispose them.
        /// </summary>
        private readonly List<Form> m_Forms = new List<Form>();

        public ToolsDialogTests()
        {
            m_stCfgDir = Path.Combine(m_stDir, "cfg") + "/";
            Directory.CreateDirectory(m_stCfgDir);
            // This overrides the folder set by the base constructor, which runs first, so the
            // sensor's own files and the config files sit in separate subfolders of m_stDir; base
            // Dispose removes both.
            Environment.SetEnvironmentVariable("MIKROCAD_SENSOR_DIR", Path.Combine(m_stDir, "sensor"));
            // The control takes its config folder from the settings file, as in the example.
            new CConfigurationCtrlSettings { m_stConfigDirectoryName = m_stCfgDir, m_stScannerNumber = "1001", m_ScannerTypeID = SensorTypeID.AlligatorPylonGigE }.Write();
        }

        /// <summary>
        /// The forms are disposed and the culture restored before base Dispose collects garbage,
        /// restores the environment and deletes the folders.
        /// </summary>
        public override void Dispose()
        {
            foreach (Form F in m_Forms)
                F.Dispose();
            Thread.CurrentThread.CurrentUICulture = m_UICultureBefore;
            base.Dispose();
        }

        /// <summary>
        /// Searches all nested controls; Single throws if the name matches no control or more than
        /// one.
        /// </summary>
        private static T Find<T>(Control Parent, string stName) where T : Control => (T)Parent.Controls.Find(stName, true).Single();
        /// <summary>
        /// PerformClick runs the button's Click handlers synchronously, so any dialog they open has
        /// been handled by the time this returns.
        /// </summary>
        private static void Click(Control Ctrl, string stButton) => Find<SimpleButton>(Ctrl, stButton).PerformClick();

        /// <summary>Acts once on the next modal form of type T shown (a dialog or a message box).</summary>
        private static void OnShown<T>(Action<T> Act, Func<T, bool> Pick = null) where T : Form
        {
            // Declared null first so that the lambda can refer to itself and unsubscribe.
            EventHandler Handler = null;
            Handler = (s, e) =>
            {
                // Idle fires repeatedly, also before the dialog appears; only a visible modal form
                // of type T that passes Pick counts, and if none is found the handler simply waits
                // for the next Idle.
                T F = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal && (Pick == null || Pick(f)));
                // The handler unsubscribes before acting, so closing the dialog and the Idle
                // events that follow cannot trigger it a second time.
                if (F != null) { Application.Idle -= Handler; Act(F); }
            };
            // This must be registered before the call that shows the dialog, because that call
            // does not return until the dialog is closed.
            Application.Idle += Handler;
        }

        /// <summary>Answers the next message box (Mono's is a Form nested in MessageBox) and keeps its caption.</summary>
        private static void AnswerMessageBox(DialogResult Answer, List<string> Texts) =>
            OnShown<Form>(F => { Texts.Add(F.Text); F.DialogResult = Answer; }, F => F.GetType().DeclaringType == typeof(MessageBox));

        /// <summary>
        /// The host form is shown before Create. The message handler logs only IDs up to
        /// ErrorMessage; for example, an info "Sensor initialized." is logged as "ISensor
        /// initialized.".
        /// </summary>
        private CConfigurationCtrl CreateConfig(string stSensorNo, SensorTypeID TypeID, CMikroCAD SDK, List<string> Messages, LanguageID Language = LanguageID.English)
        {
            Form Host = new Form();
            m_Forms.Add(Host);
            Host.Show();
            CConfigurationCtrl Ctrl = CConfigurationCtrl.Create(Host, stSensorNo, TypeID, SDK, Language);
            Ctrl.m_Message += (ID, Parameter) => { if (ID <= MessageID.ErrorMessage) Messages.Add(ID.ToString()[0] + (string)Parameter); return 0; };
            return Ctrl;
        }

        /// <summary>
        /// Queues the name for the input dialog that the ToFile button opens, then presses the
        /// button.
        /// </summary>
        private static void SaveToFile(CConfigurationCtrl Ctrl, string stName)
        {
            OnShown<CInputStringDlg>(D => { Find<TextEdit>(D, "TextEdit").Text = stName; Find<SimpleButton>(D, "SimpleButton_Ok").PerformClick(); });
            Click(Ctrl, "SimpleButton_ToFile");
        }

        [Fact]
        public void ConfigurationCtrlSavesListsSendsAndRestores()
        {
            CMikroCAD SDK = new CMikroCAD();
            List<string> Messages = new List<string>();
            CConfigurationCtrl Ctrl = CreateConfig("1001", SensorTypeID.AlligatorPylonGigE, SDK, Messages);
            // The folder label comes from the settings file written in the constructor.
            Assert.Equal(m_stCfgDir, Find<LabelControl>(Ctrl, "LabelControl_ShowCFGFileDir").Text);
            Click(Ctrl, "SimpleButton_Init");
            Assert.Equal(new[] { "ISensor initialized." }, Messages);
            Assert.Equal("1001", Find<LabelControl>(Ctrl, "LabelControl_ShowSensorNo").Text);
            Assert.Equal("Alligator Pylon GigE", Find<LabelControl>(Ctrl, "LabelControl_ShowSensorType").Text);

            // The name is entered as "probe.txt" but the file is written as probe.mcc, and the
            // control lists it as "probe".
            SaveToFile(Ctrl, "probe.txt");
            Assert.True(File.Exists(m_stCfgDir + "probe.mcc"));
            Assert.Equal("ITransferred.", Messages.Last());

            // A second Init is needed to refresh the file list and the version and camera labels
            // that come from the saved file.
            Click(Ctrl, "SimpleButton_Init");
            ListBoxControl Files = Find<ListBoxControl>(Ctrl, "ListBoxControl_AvailableCfgFiles");
            Assert.Equal(new object[] { "probe" }, Files.Items.Cast<object>());
            Assert.Equal("stand-in 2.0.1", Find<LabelControl>(Ctrl, "LabelControl_ShowSoftwareVersion").Text);
            Assert.Equal("AlligatorPylonGigE camera", Find<LabelControl>(Ctrl, "LabelControl_ShowCamera").Text);

            List<string> Boxes = new List<string>();
            Find<CheckEdit>(Ctrl, "CheckEdit_MeasProg").Checked = true;
            // Both ToSensor and Backup ask a Yes/No question first; each answer must be queued
            // before its own click, and both captions are "Warning".
            AnswerMessageBox(DialogResult.Yes, Boxes);
            Click(Ctrl, "SimpleButton_ToSensor");
            Assert.Equal("ITransferred.", Messages.Last());
            AnswerMessageBox(DialogResult.Yes, Boxes);
            Click(Ctrl, "SimpleButton_Backup");
            Assert.Equal("ITransferred.", Messages.Last());
            Assert.Equal(new[] { "Warning", "Warning" }, Boxes);
            Assert.DoesNotContain(Messages, m => m[0] == 'E');
            CConfigurationCtrl.Destroy(Ctrl);
            // Keeps the SDK from being finalized, which would end the native session, while the
            // control may still use it.
            GC.KeepAlive(SDK);
        }

        [Fact]
        public void ConfigurationCtrlSendsTheSelectedFileWhenFilesOfAnotherTypeAreListed()
        {
            // a_dsp.mcc from a DSP sensor, b_gige.mcc from the GigE sensor: Init lists both.
            CMikroCAD SDK = new CMikroCAD();
            // Each pass sets the sensor type in the environment, initializes, reads initial
            // parameters and programs, and saves them. Type "2" writes a_dsp.mcc and "4" writes
            // b_gige.mcc. Deinitialize lets the next pass initialize again under the other type.
            foreach (string stType in new[] { "2", "4" })
            {
                Environment.SetEnvironmentVariable("MIKROCAD_SENSOR_TYPE", stType);
                Assert.Equal(0, SDK.InitializeSensor(1001));
                Assert.Equal(0, SDK.SensorConfigurationInitialize());
                Assert.Equal(0, SDK.SensorConfigurationReadFromSensor(ConfigDataTransferMode.InitialParameter));
                Assert.Equal(0, SDK.SensorConfigurationReadFromSensor(ConfigDataTransferMode.MeasProgramSet));
                Assert.Equal(0, SDK.SensorConfigurationWriteToFile(m_stCfgDir + (stType == "2" ? "a_dsp.mcc" : "b_gige.mcc"), false));
                SDK.Deinitialize();
            }
            List<string> Messages = new List<string>();
            CConfigurationCtrl Ctrl = CreateConfig("1001", SensorTypeID.AlligatorPylonGigE, SDK, Messages);
            Click(Ctrl, "SimpleButton_Init");
            ListBoxControl Files = Find<ListBoxControl>(Ctrl, "ListBoxControl_AvailableCfgFiles");
            // Init lists both files, although a_dsp does not match the GigE type given to the
            // control.
            Assert.Equal(new object[] { "a_dsp", "b_gige" }, Files.Items.Cast<object>());
            Find<CheckEdit>(Ctrl, "CheckEdit_MeasProg").Checked = true;
            List<string> Boxes = new List<string>();

            // b_gige matches the sensor and is sent without error.
            Files.SelectedIndex = 1;
            AnswerMessageBox(DialogResult.Yes, Boxes);
            Click(Ctrl, "SimpleButton_ToSensor");
            Assert.Equal("ITransferred.", Messages.Last());
            // The DSP file is refused by the GigE sensor, not replaced by another file.
            Files.SelectedIndex = 0;
            // The camera label follows the selected file.
            Assert.Equal("DSP camera", Find<LabelControl>(Ctrl, "LabelControl_ShowCamera").Text);
            AnswerMessageBox(DialogResult.Yes, Boxes);
            Click(Ctrl, "SimpleButton_ToSensor");
            Assert.Equal("EError reading from the file.", Messages.Last());
            CConfigurationCtrl.Destroy(Ctrl);
            GC.KeepAlive(SDK);
        }

        [Fact]
        public void ConfigurationCtrlSendsTheFileSavedAfterInitWhenSelected()
        {
            // a_dsp.mcc is of another type; cfgB holds the sensor's programs (none), cfgA one more.
            CMikroCAD SDK = new CMikroCAD();
            // A DSP-typed file is made directly through the SDK by writing only a header with
            // SensorTypeID.DSP.
            Assert.Equal(0, SDK.InitializeSensor(1001));
            Assert.Equal(0, SDK.SensorConfigurationInitialize());
            Assert.Equal(0, SDK.SensorConfigurationWriteFileHeaderData(new CConfigurationHeader { m_SensorTypeID = SensorTypeID.DSP }));
            Assert.Equal(0, SDK.SensorConfigurationWriteToFile(m_stCfgDir + "a_dsp.mcc", false));
            List<string> Messages = new List<string>();
            CConfigurationCtrl Ctrl = CreateConfig("1001", SensorTypeID.AlligatorPylonGigE, SDK, Messages);
            Click(Ctrl, "SimpleButton_Init");
            // cfgB is saved while the sensor has no programs; then a program is added and written
            // to the sensor before cfgA is saved.
            SaveToFile(Ctrl, "cfgB");
            SDK.MeasProgramSet.AddMeasurementProgram("OnlyInA");
            Assert.Equal(0, SDK.SensorConfigurationWriteToSensor(ConfigDataTransferMode.MeasProgramSet));
            SaveToFile(Ctrl, "cfgA");
            ListBoxControl Files = Find<ListBoxControl>(Ctrl, "ListBoxControl_AvailableCfgFiles");
            Assert.Equal(new object[] { "a_dsp", "cfgA", "cfgB" }, Files.Items.Cast<object>());
            // After the saves the list holds all three names, and the first item is selected, not
            // the last saved file.
            Assert.Equal("a_dsp", Files.SelectedItem);
            Files.SelectedIndex = 2;
            Find<CheckEdit>(Ctrl, "CheckEdit_MeasProg").Checked = true;
            AnswerMessageBox(DialogResult.Yes, new List<string>());
            Click(Ctrl, "SimpleButton_ToSensor");
            // No programs remain on the sensor, so the file sent was the selected cfgB and not
            // cfgA with its "OnlyInA" program.
            Assert.Equal(0, SDK.GetNumPredefinedMeasParameterSets());
            CConfigurationCtrl.Destroy(Ctrl);
            GC.KeepAlive(SDK);
        }

        [Fact]
        public void ConfigurationCtrlSendsTheFilesCalibrationOnlyWhenTicked()
        {
            CMikroCAD SDK = new CMikroCAD();
            List<string> Messages = new List<string>();
            CConfigurationCtrl Ctrl = CreateConfig("1001", SensorTypeID.AlligatorPylonGigE, SDK, Messages);
            ListBoxControl Files = Find<ListBoxControl>(Ctrl, "ListBoxControl_AvailableCfgFiles");
            // Selects a file and ticks exactly one of measurement programs or calibration, then
            // sends it with Yes answered; every send must end in "ITransferred.".
            Action<int, bool> Send = (nIndex, bCalib) =>
            {
                Files.SelectedIndex = nIndex;
                Find<CheckEdit>(Ctrl, "CheckEdit_MeasProg").Checked = !bCalib;
                Find<CheckEdit>(Ctrl, "CheckEdit_Calib").Checked = bCalib;
                AnswerMessageBox(DialogResult.Yes, new List<string>());
                Click(Ctrl, "SimpleButton_ToSensor");
                Assert.Equal("ITransferred.", Messages.Last());
            };
            // Reads the calibration back from the sensor so that the focal length reflects what
            // was last sent.
            Func<float> SensorFocalLength = () =>
            {
                Assert.Equal(0, SDK.SensorConfigurationReadFromSensor(ConfigDataTransferMode.Calibration));
                return SDK.SimpleCalibParameter.m_Optic.m_fFocalLengthProj;
            };
            Click(Ctrl, "SimpleButton_Init");
            SaveToFile(Ctrl, "a");
            // The sensor's projector focal length is changed to 30 after a is saved, so a and the
            // sensor now differ.
            CSimpleCalibParameter Par = new CSimpleCalibParameter();
            SDK.GetSimpleCalibrationParameter(Par);
            Par.m_Optic.m_fFocalLengthProj = 30;
            SDK.SetSimpleCalibrationParameter(Par);
            Assert.Equal(0, SDK.SimpleCalibrationToSensor());
            // a holds focal length 20; unticked it leaves the sensor's 30, which b then holds.
            Send(0, false);
            SaveToFile(Ctrl, "b");
            Assert.Equal(30, SensorFocalLength());
            // Ticked, sending a restores its 20; sending b, saved while the sensor held 30, brings
            // 30 back.
            Send(0, true);
            Assert.Equal(20, SensorFocalLength());
            Send(1, true);
            Assert.Equal(30, SensorFocalLength());
            CConfigurationCtrl.Destroy(Ctrl);
            GC.KeepAlive(SDK);
        }

        [Fact]
        public void ConfigurationCtrlInitRejectsAWrongSensorNumberOrType()
        {
            CMikroCAD SDK = new CMikroCAD();
            // Four cases: an unknown number, a non-numeric number, the wrong type and no type.
            // Each gives a single error message, a disabled main panel and an empty sensor-number
            // label.
            foreach (var Case in new[] { Tuple.Create("1002", SensorTypeID.AlligatorPylonGigE, "EInvalid sensor number."),
                                         Tuple.Create("x", SensorTypeID.AlligatorPylonGigE, "EInvalid sensor number."),
                                         Tuple.Create("1001", SensorTypeID.DSP, "EInvalid sensor type."),
                                         Tuple.Create("1001", SensorTypeID.None, "EInvalid sensor type.") })
            {
                List<string> Messages = new List<string>();
                CConfigurationCtrl Ctrl = CreateConfig(Case.Item1, Case.Item2, SDK, Messages);
                Click(Ctrl, "SimpleButton_Init");
                Assert.Equal(new[] { Case.Item3 }, Messages);
                Assert.False(Find<PanelControl>(Ctrl, "PanelControl_Main").Enabled);
                Assert.Equal("", Find<LabelControl>(Ctrl, "LabelControl_ShowSensorNo").Text);
                CConfigurationCtrl.Destroy(Ctrl);
            }
            GC.KeepAlive(SDK);
        }

        [Fact]
        public void ConfigurationCtrlKeepsAnExistingFileOnNoAndWritesNothingOnCancel()
        {
            CMikroCAD SDK = new CMikroCAD();
            List<string> Messages = new List<string>();
            CConfigurationCtrl Ctrl = CreateConfig("1001", SensorTypeID.AlligatorPylonGigE, SDK, Messages);
            Click(Ctrl, "SimpleButton_Init");
            // A file with known content stands in the way of the save; answering No to the "File
            // exists" box must leave that content untouched.
            File.WriteAllText(m_stCfgDir + "old.mcc", "kept");
            List<string> Boxes = new List<string>();
            AnswerMessageBox(DialogResult.No, Boxes);
            SaveToFile(Ctrl, "old");
            Assert.Equal(new[] { "File exists" }, Boxes);
            Assert.Equal("kept", File.ReadAllText(m_stCfgDir + "old.mcc"));

            // Cancel in the input dialog writes no file and adds no message; only the message from
            // Init remains.
            OnShown<CInputStringDlg>(D => { Find<TextEdit>(D, "TextEdit").Text = "new"; Find<SimpleButton>(D, "SimpleButton_Cancel").PerformClick(); });
            Click(Ctrl, "SimpleButton_ToFile");
            Assert.False(File.Exists(m_stCfgDir + "new.mcc"));
            Assert.Equal(new[] { "ISensor initialized." }, Messages);
            CConfigurationCtrl.Destroy(Ctrl);
            GC.KeepAlive(SDK);
        }

        /// <summary>
        /// Queues the text and button for the password dialog, then shows it on the given password
        /// file and returns the level it reports.
        /// </summary>
        private static PasswordLevel EnterPassword(string stFile, string stText, string stButton = "SimpleButton_Ok")
        {
            OnShown<CPasswordDlg>(D => { Find<TextEdit>(D, "TextEdit_PW").Text = stText; Find<SimpleButton>(D, stButton).PerformClick(); });
            return CPasswordDlg.Execute(stFile);
        }

        [Fact]
        public void PasswordDlgGivesTheLevelOfTheEnteredPassword()
        {
            string stFile = Path.Combine(m_stDir, "passwords.txt");
            Assert.Equal(PasswordLevel.NoLevel, EnterPassword(stFile, "", "SimpleButton_Cancel"));
            // SetPassword takes no file, yet the test expects the line, made of the level name,
            // "=" and the password, in stFile, the file given to the Execute call before.
            CPasswordDlg.SetPassword(PasswordLevel.Admin, "secret");
            Assert.Contains("Admin=secret", File.ReadAllLines(stFile));

            Assert.Equal(PasswordLevel.Admin, EnterPassword(stFile, "secret"));
            Assert.Equal("secret", CPasswordDlg.GetPassword(PasswordLevel.Admin));
            // Cancel gives no level even after an accepted password; a wrong one gives none either.
            Assert.Equal(PasswordLevel.NoLevel, EnterPassword(stFile, "secret", "SimpleButton_Cancel"));
            Assert.Equal(PasswordLevel.NoLevel, EnterPassword(stFile, "wrong"));
        }

        /// <summary>
        /// Picks a combo entry by index and presses a button; Execute returns the chosen language.
        /// </summary>
        private static LanguageID ChooseLanguage(LanguageID Current, int nIndex, string stButton = "SimpleButton_CfgOk")
        {
            OnShown<CLanguageDlg>(D => { Find<ComboBoxEdit>(D, "ComboBoxEdit_SelectLanguage").SelectedIndex = nIndex; Find<SimpleButton>(D, stButton).PerformClick(); });
            return CLanguageDlg.Execute(Current);
        }

        [Fact]
        public void LanguageDlgSwitchesTheControlsMessagesToGermanAndBack()
        {
            CMikroCAD SDK = new CMikroCAD();
            foreach (var Case in new[] { Tuple.Create(LanguageID.English, 1, LanguageID.German, "EUngültige Sensornummer."),
                                         Tuple.Create(LanguageID.German, 0, LanguageID.English, "EInvalid sensor number.") })
            {
                // English to index 1 yields German, and German to index 0 yields English.
                LanguageID Chosen = ChooseLanguage(Case.Item1, Case.Item2);
                Assert.Equal(Case.Item3, Chosen);
                // The host keeps the choice and opens the control in it.
                CConfigurationCtrlSettings.WriteLanguage(Chosen);
                List<string> Messages = new List<string>();
                // Sensor number 1002 makes Init fail, so the single error message shows which
                // language the control was opened in.
                CConfigurationCtrl Ctrl = CreateConfig("1002", SensorTypeID.AlligatorPylonGigE, SDK, Messages, CConfigurationCtrlSettings.ReadLanguage());
                Click(Ctrl, "SimpleButton_Init");
                Assert.Equal(new[] { Case.Item4 }, Messages);
                CConfigurationCtrl.Destroy(Ctrl);
            }
            // Cancel yields Default, not the language that was passed in.
            Assert.Equal(LanguageID.Default, ChooseLanguage(LanguageID.English, 1, "SimpleButton_CFGCancel"));
            GC.KeepAlive(SDK);
        }

        private static CInputStringDlg AskText(bool bEmptyAllowed, string stText, string stButton, List<bool> OkEnabled)
        {
            // The dialog is created with empty initial text and the given empty-allowed flag, and
            // is shown directly rather than through a control.
            CInputStringDlg Dlg = CInputStringDlg.Create("Title", "Text:", "", bEmptyAllowed);
            OnShown<CInputStringDlg>(D =>
            {
                SimpleButton Ok = Find<SimpleButton>(D, "SimpleButton_Ok");
                // Ok's state is recorded before and after the text is typed, so the test sees
                // whether typing enables it.
                OkEnabled.Add(Ok.Enabled);
                Find<TextEdit>(D, "TextEdit").Text = stText;
                OkEnabled.Add(Ok.Enabled);
                Find<SimpleButton>(D, stButton).PerformClick();
            });
            Dlg.ShowDialog();
            return Dlg;
        }

        [Fact]
        public void InputStringDlgReturnsTheTextAndAllowsOkOnlyWithText()
        {
            List<bool> OkEnabled = new List<bool>();
            CInputStringDlg Dlg = AskText(false, "probe", "SimpleButton_Ok", OkEnabled);
            Assert.Equal(DialogResult.OK, Dlg.DialogResult);
            Assert.Equal("probe", Dlg.stInput);
            // With empty text not allowed, Ok starts disabled and becomes enabled once text is
            // typed.
            Assert.Equal(new[] { false, true }, OkEnabled);

            OkEnabled.Clear();
            Dlg = AskText(true, "", "SimpleButton_Ok", OkEnabled);
            Assert.Equal(DialogResult.OK, Dlg.DialogResult);
            Assert.Equal("", Dlg.stInput);
            Assert.Equal(new[] { true, true }, OkEnabled);

            // Cancel leaves stInput empty even though "typed" was entered; OkEnabled is not
            // cleared and not checked again.
            Dlg = AskText(false, "typed", "SimpleButton_Cancel", OkEnabled);
            Assert.Equal(DialogResult.Cancel, Dlg.DialogResult);
            Assert.Equal("", Dlg.stInput);
        }

        [Fact]
        public void MessagesAreDrawnOnThePanelAndListedWithTheirKind()
        {
            LabelControl Panel = new LabelControl();
            List<string> List = new List<string>();
            // CMessages is static: the language, panel and list set here stay in effect until
            // reset at the end of the test.
            CMessages.LangID = LanguageID.English;
            CMessages.MessagePanel = Panel;
            CMessages.MessageList = List;
            CMessages.DrawInfo("done");
            Assert.Equal("done", Panel.Text);
            CMessages.DrawWarning("careful");
            CMessages.DrawError("failed");
            // An empty info text leaves the panel at "failed" and adds nothing to the list.
            CMessages.DrawInfo("");
            Assert.Equal("failed", Panel.Text);
            // ResetMessagePanel clears the panel's text but leaves the list as it is.
            CMessages.ResetMessagePanel();
            Assert.Equal("", Panel.Text);
            // A code with its own text, then one without: the general error text.
            CMessages.DrawError(MikroCADErrorCode.m_cInternalError);
            CMessages.DrawError(MikroCADErrorCode.InvalidFileFormat);
            Assert.Equal("Error.", Panel.Text);
            // The list records each message with its kind letter, and the two codes give "Internal
            // error." and the general "Error.".
            Assert.Equal(new[] { "Idone", "Wcareful", "Efailed", "EInternal error.", "EError." }, List);
            CMessages.LangID = LanguageID.German;
            // In German, the same code without its own text gives "Fehler.".
            Assert.Equal("Fehler.", CMessages.GetErrorString(MikroCADErrorCode.InvalidFileFormat));
            // The static state is put back so that later tests do not draw on this test's panel or
            // list.
            CMessages.LangID = LanguageID.English;
            CMessages.MessagePanel = null;
            CMessages.MessageList = null;
        }
    }
}
