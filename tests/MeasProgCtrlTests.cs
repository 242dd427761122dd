/*
 * Tests CMeasProgCtrl on a PylonGigE panel. Every control a test creates shares one CMikroCAD, and
 * the tests check the list boxes, labels and the measurement program set the SDK holds. Buttons
 * that open modal dialogs are clicked through ClickWithDialog, which waits on Application.Idle
 * until the dialog is shown and then fills and closes it from inside the modal loop, so the click
 * returns only after the dialog is gone. Each message is recorded as the first letter of its
 * MessageID name followed by its text. SaveNewLoad is the persistence round trip: save, clear with
 * New, then load back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EVDARIA.Common.Password;
using EVDARIA.MikroCADSDK;
using EVDARIA.MikroCADTools;
using Xunit;

namespace EVDARIA.Tests
{
    /// <summary>
    /// CMeasProgCtrl put on a form through Create(...) as example/ToolsHost.cs does, its Execute actions
    /// and its dialogs driven from code while they are shown modally, on the stand-in sensor 1001 in a fresh folder.
    /// </summary>
    [Collection("Native")]
    public class MeasProgCtrlTests : StandInSensorTest
    {
        /// <summary>
        /// Host forms of every control created, disposed in Dispose.
        /// </summary>
        private readonly List<Form> m_Forms = new List<Form>();
        /// <summary>
        /// Entries are the first character of the MessageID name plus the text, so m[0] == 'E'
        /// picks the errors. ResetMessagePanel is never recorded.
        /// </summary>
        private readonly List<string> m_Messages = new List<string>();
        /// <summary>
        /// One SDK for the whole test; KeepAlive in Dispose keeps it reachable until the forms are
        /// disposed.
        /// </summary>
        private readonly CMikroCAD m_SDK;

        public MeasProgCtrlTests()
        {
            m_SDK = new CMikroCAD();
        }

        public override void Dispose()
        {
            foreach (Form F in m_Forms)
                F.Dispose();
            GC.KeepAlive(m_SDK);
            base.Dispose();
        }

        /// <summary>
        /// Defaults: Admin level, no factory settings, sensor 1001. Each call uses a fresh
        /// CLastSettings and its own form.
        /// </summary>
        private CMeasProgCtrl Create(PasswordLevel Level = PasswordLevel.Admin, bool bFactorySettings = false, string stScanner = "1001")
        {
            Form Host = new Form();
            m_Forms.Add(Host);
            Host.Show();
            CMeasProgCtrl Ctrl = CMeasProgCtrl.Create(Host, SensorTypeID.AlligatorPylonGigE, stScanner, m_SDK, LanguageID.English, new CLastSettings(), Level, false, bFactorySettings);
            // The cast (string)Parameter throws on a non-string parameter; ID.ToString()[0] is the
            // first letter of the enum name.
            Ctrl.m_Message += (ID, Parameter) => { if (ID != MessageID.ResetMessagePanel) m_Messages.Add(ID.ToString()[0] + (string)Parameter); return 0; };
            return Ctrl;
        }

        private static T Find<T>(Control Parent, string stName) where T : Control => (T)Parent.Controls.Find(stName, true).Single();

        /// <summary>Clicks the button; the modal dialog it opens (form name stDialog) is handed to Act once shown.</summary>
        private static void ClickWithDialog(Control Ctrl, string stButton, string stDialog, Action<Form> Act)
        {
            // Set to null first so the lambda can refer to itself when it unsubscribes.
            EventHandler Handler = null;
            Handler = (s, e) =>
            {
                // Idle can fire before the dialog is shown. Until a visible modal form with that
                // Name exists, nothing happens and the handler stays subscribed.
                Form F = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == stDialog && f.Visible && f.Modal);
                // The handler unsubscribes before Act runs, so Idle events raised while Act works
                // cannot start Act a second time.
                if (F != null) { Application.Idle -= Handler; Act(F); }
            };
            Application.Idle += Handler;
            // PerformClick does not return while the modal dialog runs; the Idle handler's Act is
            // what closes it.
            Find<SimpleButton>(Ctrl, stButton).PerformClick();
        }

        /// <summary>
        /// Also used for the cancel buttons by passing their names.
        /// </summary>
        private static void Ok(Form F, string stButton = "SimpleButton_Ok") => Find<SimpleButton>(F, stButton).PerformClick();

        private static void AddProgram(CMeasProgCtrl Ctrl, string stName) =>
            ClickWithDialog(Ctrl, "SimpleButton_NewMP", "CMeasProgNewDlg", F => { Find<TextEdit>(F, "TextEdit_Name").Text = stName; Ok(F); });

        private static void Values(CMeasProgCtrl Ctrl, string stButton, int nValue1, int nValue2) =>
            ClickWithDialog(Ctrl, stButton, "MeasProgValuesDlg", F =>
            {
                Find<SpinEdit>(F, "SpinEdit_Value1").Value = nValue1;
                Find<SpinEdit>(F, "SpinEdit_Value2").Value = nValue2;
                Ok(F);
            });

        private static ListBoxControl Programs(CMeasProgCtrl Ctrl) => Find<ListBoxControl>(Ctrl, "ListBoxControl_AvailableMP");
        private static string[] Items(CMeasProgCtrl Ctrl, string stList) => Find<ListBoxControl>(Ctrl, stList).Items.Cast<string>().ToArray();
        private static void Threshold(CMeasProgCtrl Ctrl, int nValue) => Find<SpinEdit>(Ctrl, "SpinEdit_PowerThres").Value = nValue;
        /// <summary>
        /// Looked up by name in the SDK's set, not in the list box.
        /// </summary>
        private CMeasProgram Program(string stName) => m_SDK.MeasProgramSet.GetMeasurementParameter(stName);
        /// <summary>
        /// The program order as the SDK set holds it, for comparison with the list box order.
        /// </summary>
        private string[] SetOrder() => Enumerable.Range(0, m_SDK.MeasProgramSet.nNumMeasPrograms).Select(i => m_SDK.MeasProgramSet.GetMeasurementParameter(i).stMeasProgramName).ToArray();

        private void SaveNewLoad(CMeasProgCtrl Ctrl)
        {
            Ctrl.Execute(MeasProgramAction.SaveMeasProgSetToSensor);
            Ctrl.Execute(MeasProgramAction.NewMeasProgSet);
            // New must empty the list, so that the items seen after loading came from the sensor.
            Assert.Empty(Programs(Ctrl).Items);
            Ctrl.Execute(MeasProgramAction.LoadMeasProgSetFromSensor);
            // Checks every message recorded so far in the test, not only this round trip.
            Assert.DoesNotContain(m_Messages, m => m[0] == 'E');
        }

        [Fact]
        public void MeasProgCtrlEditsASetSavesItAndLoadsItBack()
        {
            CMeasProgCtrl Ctrl = Create();
            Ctrl.Execute(MeasProgramAction.NewMeasProgSet);
            foreach (string stName in new[] { "Fine", "Coarse", "Temp", "Rough" })
                AddProgram(Ctrl, stName);
            // Index 2 is "Temp", the program being deleted.
            Programs(Ctrl).SelectedIndex = 2;
            Find<SimpleButton>(Ctrl, "SimpleButton_DeleteSelMP").PerformClick();
            Assert.Equal(new[] { "Fine", "Coarse", "Rough" }, Items(Ctrl, "ListBoxControl_AvailableMP"));

            Programs(Ctrl).SelectedIndex = 1;
            // Each values dialog takes two spin values, and OK adds or sets them on the selected
            // program, here "Coarse".
            Values(Ctrl, "SimpleButton_GrayCode", 2, 8);
            Values(Ctrl, "SimpleButton_GrayCodePhaseShiftAdd", 32, 4);
            ClickWithDialog(Ctrl, "SimpleButton_PreFilterAdd", "MeasProgPreFilterDlg", F =>
            {
                Find<ComboBoxEdit>(F, "ComboBoxEdit_FilterType").SelectedIndex = 1;
                Find<SpinEdit>(F, "SpinEdit_FilterLengthX").Value = 5;
                Find<SpinEdit>(F, "SpinEdit_FilterLengthY").Value = 7;
                Ok(F, "SimpleButton_CfgOk");
            });
            Threshold(Ctrl, 55);
            Programs(Ctrl).SelectedIndex = 2;
            Find<ComboBoxEdit>(Ctrl, "ComboBoxEdit_MeasMode").SelectedIndex = 1;
            Values(Ctrl, "SimpleButton_PhaseShiftAdd", 16, 6);

            SaveNewLoad(Ctrl);
            Assert.Equal(new[] { "Fine", "Coarse", "Rough" }, Items(Ctrl, "ListBoxControl_AvailableMP"));
            // The protected default's filters are locked like its other settings.
            Assert.False(Find<SimpleButton>(Ctrl, "SimpleButton_PreFilterDel").Enabled);
            // Skip(1) drops the one message recorded before the save. The rest must be the save,
            // New and load messages in that order, with no error.
            Assert.Equal(new[] { "WSaving the parameters to the sensor, please wait...", "IMeasuring programs saved to the sensor.", "INew measuring program",
                                 "WLoading the parameters from the sensor, please wait...", "IMeasuring programs loaded from the sensor." }, m_Messages.Skip(1));
            Programs(Ctrl).SelectedIndex = 1;
            Assert.Equal(" 2 / 256", Find<LabelControl>(Ctrl, "LabelControl_GrayCodeShow").Text);
            // "8 / 12" is already in a new program's list; "32 / 4" is the pair added above.
            Assert.Equal(new[] { "8 / 12", "32 / 4" }, Items(Ctrl, "ListBoxControl_GrayCodePhaseShift"));
            // Index 1, because the added filter follows the one a new program already has (see the
            // cancelled-dialog test).
            Assert.Equal("Gaussian  (Size X: 5, Size Y: 7, Direction: X and Y)", Items(Ctrl, "ListBoxControl_PreFilter")[1]);
            // The threshold set while "Coarse" was selected is read back from the SDK set after
            // the round trip.
            Assert.Equal(55u, Program("Coarse").dwThesholdPowerSpectrum);
            // The mode selector follows the selected program.
            Programs(Ctrl).SelectedIndex = 2;
            // Switching between "Rough" and "Coarse" must move the mode selector to each program's
            // stored mode.
            Assert.Equal(1, Find<ComboBoxEdit>(Ctrl, "ComboBoxEdit_MeasMode").SelectedIndex);
            Assert.Equal(new[] { "8 / 12", "16 / 6" }, Items(Ctrl, "ListBoxControl_PhaseShift"));
            Assert.Equal(MeasurementMode.PhaseShift, Program("Rough").MeasurementParameter.m_MeasurementMode);
            Programs(Ctrl).SelectedIndex = 1;
            Assert.Equal(0, Find<ComboBoxEdit>(Ctrl, "ComboBoxEdit_MeasMode").SelectedIndex);
            CMeasProgCtrl.Destroy(Ctrl);
        }

        [Fact]
        public void NewProgramDialogRefusesEmptyAndUsedNamesAndCancelledDialogsChangeNothing()
        {
            CMeasProgCtrl Ctrl = Create();
            Ctrl.Execute(MeasProgramAction.NewMeasProgSet);
            AddProgram(Ctrl, "Fine");
            AddProgram(Ctrl, "Coarse");
            List<bool> OkEnabled = new List<bool>();
            bool bStillOpen = false;
            ClickWithDialog(Ctrl, "SimpleButton_NewMP", "CMeasProgNewDlg", F =>
            {
                TextEdit Name = Find<TextEdit>(F, "TextEdit_Name");
                // Empty, blank, a different-case duplicate, and a duplicate padded with spaces
                // each disable OK; only the new name "Rough" enables it.
                foreach (string stName in new[] { "", "   ", "coarse", " Fine ", "Rough" })
                {
                    Name.Text = stName;
                    OkEnabled.Add(Find<SimpleButton>(F, "SimpleButton_Ok").Enabled);
                }
                Name.Text = "fine";
                // "fine" differs from "Fine" only in case; clicking OK must leave the dialog open,
                // as bStillOpen checks, and Cancel then closes it.
                Ok(F);     // refused: the dialog stays open
                bStillOpen = F.Visible;
                Ok(F, "SimpleButton_Cancel");
            });
            Assert.Equal(new[] { false, false, false, false, true }, OkEnabled);
            Assert.True(bStillOpen);
            Assert.Equal(new[] { "Fine", "Coarse" }, Items(Ctrl, "ListBoxControl_AvailableMP"));
            Assert.Equal(2, m_SDK.MeasProgramSet.nNumMeasPrograms);

            Programs(Ctrl).SelectedIndex = 1;
            // Each dialog is cancelled, so "Coarse" must still equal "Fine": gray-code start 1,
            // one phase-shift pair, one filter.
            ClickWithDialog(Ctrl, "SimpleButton_GrayCode", "MeasProgValuesDlg", F => { Find<SpinEdit>(F, "SpinEdit_Value1").Value = 4; Ok(F, "SimpleButton_Cancel"); });
            ClickWithDialog(Ctrl, "SimpleButton_GrayCodePhaseShiftAdd", "MeasProgValuesDlg", F => Ok(F, "SimpleButton_Cancel"));
            ClickWithDialog(Ctrl, "SimpleButton_PreFilterAdd", "MeasProgPreFilterDlg", F => Ok(F, "SimpleButton_CFGCancel"));
            CMeasurementParameterGrayCodePhaseShift Par = (CMeasurementParameterGrayCodePhaseShift)Program("Coarse").MeasurementParameter;
            Assert.Equal(1, Par.m_nGrayCodeStart);
            Assert.Single(Par.m_PhaseShiftList);
            Assert.Single(Program("Coarse").PreFilterParameter.m_FilterList);
            Assert.True(Program("Coarse").IsEqual(Program("Fine")));
            CMeasProgCtrl.Destroy(Ctrl);
        }

        [Fact]
        public void ASaveToASensorThatCannotBeStartedReportsTheError()
        {
            // Scanner 1002 cannot be saved to; the error is the last message.
            CMeasProgCtrl Ctrl = Create(stScanner: "1002");
            Ctrl.Execute(MeasProgramAction.NewMeasProgSet);
            AddProgram(Ctrl, "Fine");
            Ctrl.Execute(MeasProgramAction.SaveMeasProgSetToSensor);
            Assert.Equal("EError saving the measuring programs.", m_Messages.Last());
            CMeasProgCtrl.Destroy(Ctrl);
        }

        [Fact]
        public void AnEmptySetIsSavedAndLoadedBack()
        {
            CMeasProgCtrl Ctrl = Create();
            Ctrl.Execute(MeasProgramAction.NewMeasProgSet);
            AddProgram(Ctrl, "Fine");
            // A set with one program is saved first, so the later load must bring back the saved
            // empty set and not an earlier one.
            Ctrl.Execute(MeasProgramAction.SaveMeasProgSetToSensor);
            Ctrl.Execute(MeasProgramAction.NewMeasProgSet);
            SaveNewLoad(Ctrl);
            Assert.Empty(Programs(Ctrl).Items);
            Assert.Equal(0, m_SDK.MeasProgramSet.nNumMeasPrograms);
            Assert.Equal("IMeasuring programs loaded from the sensor.", m_Messages.Last());
            CMeasProgCtrl.Destroy(Ctrl);
        }

        [Fact]
        public void TheDefaultProgramKeepsItsEditsNameAndPlaceThroughSaveLoadMarkAndAdd()
        {
            // Factory settings on, which makes the default program (list index 0) editable.
            CMeasProgCtrl Ctrl = Create(PasswordLevel.Admin, true);
            Ctrl.Execute(MeasProgramAction.NewMeasProgSet);
            AddProgram(Ctrl, "Alpha");
            AddProgram(Ctrl, "Beta");
            // Bringing the default slot up to date keeps the front program's name.
            Ctrl.Execute(MeasProgramAction.GetParameter);
            Ctrl.Execute(MeasProgramAction.SetParameter);
            Assert.Equal(new[] { "Alpha", "Beta" }, Items(Ctrl, "ListBoxControl_AvailableMP"));
            Programs(Ctrl).SelectedIndex = 1;
            Threshold(Ctrl, 30);
            // The default program, editable in factory mode.
            Programs(Ctrl).SelectedIndex = 0;
            Threshold(Ctrl, 77);
            SaveNewLoad(Ctrl);
            Assert.Equal(new[] { "Alpha", "Beta" }, Items(Ctrl, "ListBoxControl_AvailableMP"));
            Assert.Equal(77u, Program("Alpha").dwThesholdPowerSpectrum);
            // After the round trip the front program "Alpha" is the sensor's default, with the
            // threshold edited at index 0.
            Assert.Equal("Alpha", m_SDK.GetDefaultMeasProgramName());


            // Another program made the default keeps its own settings.
            Programs(Ctrl).SelectedIndex = 1;
            // Checking the default box on "Beta" moves it to the front of the list.
            Find<CheckEdit>(Ctrl, "CheckEdit_MeasProgDefault").Checked = true;
            Assert.Equal(new[] { "Beta", "Alpha" }, Items(Ctrl, "ListBoxControl_AvailableMP"));
            SaveNewLoad(Ctrl);
            Assert.Equal(new[] { "Beta", "Alpha" }, Items(Ctrl, "ListBoxControl_AvailableMP"));
            Assert.Equal("Beta", m_SDK.GetDefaultMeasProgramName());
            Assert.Equal(30u, Program("Beta").dwThesholdPowerSpectrum);
            Assert.Equal(77u, Program("Alpha").dwThesholdPowerSpectrum);

            // A new program starts as a copy of the default as edited, and leaves the default where it is.
            Threshold(Ctrl, 99);
            AddProgram(Ctrl, "Gamma");
            Assert.Equal(new[] { "Beta", "Alpha", "Gamma" }, Items(Ctrl, "ListBoxControl_AvailableMP"));
            Assert.Equal(new[] { "Beta", "Alpha", "Gamma" }, SetOrder());
            Assert.Equal(2, Programs(Ctrl).SelectedIndex);
            Assert.Equal(99u, Program("Gamma").dwThesholdPowerSpectrum);
            Threshold(Ctrl, 44);
            SaveNewLoad(Ctrl);
            Assert.Equal("Beta", m_SDK.GetDefaultMeasProgramName());
            Assert.Equal(new uint[] { 99, 77, 44 }, new[] { "Beta", "Alpha", "Gamma" }.Select(n => Program(n).dwThesholdPowerSpectrum));

            // The default edited stays in front, though another program still equals it as it was.
            AddProgram(Ctrl, "Delta");
            Programs(Ctrl).SelectedIndex = 0;
            Threshold(Ctrl, 11);
            Ctrl.Execute(MeasProgramAction.GetParameter);
            Assert.Equal(new[] { "Beta", "Alpha", "Gamma", "Delta" }, SetOrder());
            AddProgram(Ctrl, "Epsilon");
            Programs(Ctrl).SelectedIndex = 0;
            // The last edit of "Beta" before saving, 12, is what the load must bring back.
            Threshold(Ctrl, 12);
            SaveNewLoad(Ctrl);
            Assert.Equal(new[] { "Beta", "Alpha", "Gamma", "Delta", "Epsilon" }, Items(Ctrl, "ListBoxControl_AvailableMP"));
            Assert.Equal(12u, Program("Beta").dwThesholdPowerSpectrum);
            CMeasProgCtrl.Destroy(Ctrl);
        }

        [Theory]
        [InlineData(PasswordLevel.Admin, false, 9, 9, FilterDirection.X)]
        [InlineData(PasswordLevel.EVDARIA, true, 5, 7, FilterDirection.Y)]
        public void RemoveInvalidMedianSettingsAreOfferedAndTakenOnlyAtLevelEvdaria(PasswordLevel Level, bool bShown, int nLengthX, int nLengthY, FilterDirection Direction)
        {
            CMeasProgCtrl Ctrl = Create(Level);
            Ctrl.Execute(MeasProgramAction.NewMeasProgSet);
            AddProgram(Ctrl, "Fine");
            AddProgram(Ctrl, "Coarse");
            // Set to the opposite of the expected value, so the assertion fails if the dialog
            // never opened.
            bool bVisible = !bShown;
            ClickWithDialog(Ctrl, "SimpleButton_PreFilterAdd", "MeasProgPreFilterDlg", F =>
            {
                bVisible = Find<PanelControl>(F, "PanelControl_RI_EXT").Visible;
                Find<SpinEdit>(F, "SpinEdit_RIFilterLengthX").Value = 5;
                Find<SpinEdit>(F, "SpinEdit_RIFilterLengthY").Value = 7;
                // Sets the direction from the enum value itself as the combo index.
                Find<ComboBoxEdit>(F, "ComboBoxEdit_RIFilterDirection").SelectedIndex = (int)FilterDirection.Y;
                Find<SpinEdit>(F, "SpinEdit_MaximumRadius").Value = 15;
                Ok(F, "SimpleButton_CfgOk");
            });
            Assert.Equal(bShown, bVisible);
            // Index 1 is the added filter, after the one a new program already holds. At Admin the
            // extended panel is hidden, and the entered 5, 7, Y are not taken (9, 9, X remain),
            // while the radius of 15 is taken at both levels.
            CFilterRemoveInvalidData Filter = (CFilterRemoveInvalidData)Program("Coarse").PreFilterParameter.m_FilterList[1];
            Assert.Equal(MeasurementPreFilterType.RemoveInvalid, Filter.m_Type);
            // Enlarge invalid, not entered, keeps the data class's default at every level.
            Assert.Equal(new object[] { nLengthX, nLengthY, Direction, 15, 2 }, new object[] { Filter.m_nFilterLengthX, Filter.m_nFilterLengthY, Filter.m_Direction, Filter.m_nMaximalRadius, Filter.m_nEnlargeInvalid });
            CMeasProgCtrl.Destroy(Ctrl);
        }
    }
}
