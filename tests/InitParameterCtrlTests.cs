/*
 * Tests CInitParameterCtrl end to end. Each test builds one or more hosts on sensor 1001, runs
 * Execute actions (load, new, save, set, get) and then checks several things: the editor values,
 * the error and info texts the control sends through m_Message, the parameter set held by the
 * host's CMikroCAD, and in one case the bytes of the parameter file. Persistence is checked by
 * loading a second host after a save, because that host starts with its own SDK and can only show
 * what the sensor stored. NewHost sets the sensor-type environment variable before the host
 * creates its control, so the sensor type must be chosen per host before Create.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EVDARIA.MikroCADSDK;
using EVDARIA.MikroCADTools;
using Xunit;

namespace EVDARIA.Tests
{
    /// <summary>
    /// The start-up parameter panels through their host CInitParameterCtrl, put on a form as the example
    /// program does, on the native stand-in sensor 1001 whose storage is a fresh folder per test.
    /// </summary>
    [Collection("Native")]
    public class InitParameterCtrlTests : StandInSensorTest
    {
        /// <summary>
        /// Every host made by NewHost, so that Dispose can destroy the controls and close their
        /// forms even when an assertion ends a test early.
        /// </summary>
        private readonly List<Host> m_Hosts = new List<Host>();
        /// <summary>
        /// Shared by all tests; the expected texts are looked up in English, the same language
        /// every host is created with, so the message comparisons match.
        /// </summary>
        private static readonly CLanguageAdmin m_Lang = CLanguageAdmin.SetLanguage(LanguageID.English);

        /// <summary>
        /// Hosts are closed first, before the base class's cleanup runs.
        /// </summary>
        public override void Dispose()
        {
            foreach (Host H in m_Hosts)
                H.Close();
            base.Dispose();
        }

        /// <summary>A host window with the control on it, as example/ToolsHost.cs builds it; keeps what m_Message sends.</summary>
        private sealed class Host
        {
            public readonly Form Form = new Form();
            public readonly CMikroCAD SDK = new CMikroCAD();
            public readonly CInitParameterCtrl Ctrl;
            /// <summary>
            /// Every (ID, text) pair the control sent. Parameter is read with 'as string', so a
            /// non-string parameter is recorded as null instead of throwing.
            /// </summary>
            public readonly List<KeyValuePair<MessageID, string>> Messages = new List<KeyValuePair<MessageID, string>>();

            public Host(SensorTypeID TypeID, bool bReadOnly, string stScannerNo)
            {
                // The form is shown before Create places the control on it.
                Form.Show();
                Ctrl = CInitParameterCtrl.Create(Form, TypeID, stScannerNo, SDK, LanguageID.English, bReadOnly);
                // Subscribed only after Create, so anything sent during Create is not recorded.
                // The handler answers 0 to every message.
                Ctrl.m_Message += (ID, Parameter) => { Messages.Add(new KeyValuePair<MessageID, string>(ID, Parameter as string)); return 0; };
            }

            public T Find<T>(string stName) where T : Control
            {
                // Searches all nested controls; Single throws when the name is missing or found
                // twice, so a renamed editor fails the test at once.
                return (T)Ctrl.Controls.Find(stName, true).Single();
            }

            // Runs the action and returns the texts of the kind asked for that it sent
            public List<string> Run(InitParameterAction Action, MessageID ID = MessageID.ErrorMessage)
            {
                // Cleared first so only this action's messages are returned. They stay in Messages
                // afterwards, which lets a test also look at the info messages of the same run.
                Messages.Clear();
                Ctrl.Execute(Action);
                // With the default ErrorMessage filter, an empty list means the action sent no
                // error.
                return Messages.Where(M => M.Key == ID).Select(M => M.Value).ToList();
            }

            public void Close()
            {
                // The control is destroyed before its form is closed and disposed. KeepAlive holds
                // the SDK reachable until after Destroy, so it cannot be collected while the
                // control may still use it.
                CInitParameterCtrl.Destroy(Ctrl);
                Form.Close();
                Form.Dispose();
                GC.KeepAlive(SDK);
            }
        }

        /// <summary>
        /// SensorType defaults to TypeID, so the panel and the sensor agree unless a test passes
        /// another type. For example, NewHost(AlligatorPylonGigE, SensorType: DSP) writes (int)DSP
        /// to the variable.
        /// </summary>
        private Host NewHost(SensorTypeID TypeID, bool bReadOnly = false, string stScannerNo = "1001", SensorTypeID? SensorType = null)
        {
            // Must be set before the Host constructor, because Create runs there.
            Environment.SetEnvironmentVariable("MIKROCAD_SENSOR_TYPE", ((int)(SensorType ?? TypeID)).ToString());
            Host H = new Host(TypeID, bReadOnly, stScannerNo);
            m_Hosts.Add(H);
            return H;
        }

        /// <summary>
        /// Resolves an ST_ text id through the shared English language object.
        /// </summary>
        private static string Text(string stID)
        {
            return m_Lang.GetString(stID);
        }

        [Theory]
        [InlineData(SensorTypeID.DSP)]
        [InlineData(SensorTypeID.AlligatorPylon1394)]
        [InlineData(SensorTypeID.AlligatorPylonGigE)]
        [InlineData(SensorTypeID.AlligatorVimba)]
        public void NewLoadEditSaveLoadKeepsTheChanges(SensorTypeID TypeID)
        {
            // The non-DSP panels have GPIO pickers. The DSP panel is checked through its
            // push-button switch check box instead.
            bool bGPIO = TypeID != SensorTypeID.DSP;
            Host A = NewHost(TypeID);
            Assert.Empty(A.Run(InitParameterAction.LoadInitParameterFromSensor));
            SpinEdit Shutter = A.Find<SpinEdit>("SpinEdit_CamShutter");
            decimal dShutter = Shutter.Value;
            // Raising the shutter by 100 and then running New must give back dShutter, which shows
            // that New puts the defaults back into the editors.
            Shutter.Value = dShutter + 100;
            // New: the defaults again (the fresh sensor holds them too), every parameter there
            Assert.Empty(A.Run(InitParameterAction.NewInitParameter));
            Assert.Equal(dShutter, Shutter.Value);

            // Edited again, because New threw the first edit away.
            Shutter.Value = dShutter + 100;
            if (bGPIO)
            {
                // Status LED 1 moves from pin 0 ("1") to pin 4 ("0")
                Assert.Equal(1, A.Find<ComboBoxEdit>("ComboBoxEdit_GPIOLED1_0").SelectedIndex);
                // Per the comment above, index 1 stands for "1" and index 2 for "0". Clearing pin
                // 0 before pin 4 gets its value keeps each value on one pin, which a save requires
                // (see the next test).
                A.Find<ComboBoxEdit>("ComboBoxEdit_GPIOLED1_0").SelectedIndex = 0;
                A.Find<ComboBoxEdit>("ComboBoxEdit_GPIOLED1_4").SelectedIndex = 2;
            }
            else
                A.Find<CheckEdit>("CheckEdit_UsePushButtonSwitch").Checked = true;
            Assert.Empty(A.Run(InitParameterAction.SaveInitParameterToSensor));
            // A successful save sends exactly one info message, the transfer text.
            Assert.Equal(new[] { Text("ST_SUCCESS_TRANSFERRED") }, A.Messages.Where(M => M.Key == MessageID.InfoMessage).Select(M => M.Value));

            Host B = NewHost(TypeID);
            Assert.Empty(B.Run(InitParameterAction.LoadInitParameterFromSensor));
            Assert.Equal(dShutter + 100, B.Find<SpinEdit>("SpinEdit_CamShutter").Value);
            // The value is checked both in B's editor and in B's SDK set; the cast is needed
            // because SpinEdit holds a decimal.
            Assert.Equal((int)dShutter + 100, B.SDK.InitialParameter.nGetParameter(MikroCADInitialParameterID.CameraShutter).m_nValue);
            if (bGPIO)
            {
                Assert.Equal(0, B.Find<ComboBoxEdit>("ComboBoxEdit_GPIOLED1_0").SelectedIndex);
                Assert.Equal(2, B.Find<ComboBoxEdit>("ComboBoxEdit_GPIOLED1_4").SelectedIndex);
            }
            else
                Assert.True(B.Find<CheckEdit>("CheckEdit_UsePushButtonSwitch").Checked);
        }

        [Fact]
        public void AGpioValueOnMoreThanOnePinIsRefusedAndNothingIsSaved()
        {
            Host A = NewHost(SensorTypeID.AlligatorPylonGigE);
            A.Run(InitParameterAction.LoadInitParameterFromSensor);
            // The expected error is the general init-parameter text, a space, then the
            // GPIO-specific text.
            string stExpected = Text("ST_INIT_PARAM_ERROR") + " " + Text("ST_ERR_INVALID_GPIO_INPUT");
            // Pin 0 stays "1", pin 4 is added
            A.Find<ComboBoxEdit>("ComboBoxEdit_GPIOLED1_4").SelectedIndex = 1;
            Assert.Equal(new[] { stExpected }, A.Run(InitParameterAction.SaveInitParameterToSensor));
            // A refused save sends no success info.
            Assert.DoesNotContain(A.Messages, M => M.Key == MessageID.InfoMessage);
            // Pins above 7 count as well
            A.Find<ComboBoxEdit>("ComboBoxEdit_GPIOLED1_0").SelectedIndex = 0;
            A.Find<ComboBoxEdit>("ComboBoxEdit_GPIOLED1_4").SelectedIndex = 0;
            A.Find<ComboBoxEdit>("ComboBoxEdit_GPIOLED1_9").SelectedIndex = 1;
            A.Find<ComboBoxEdit>("ComboBoxEdit_GPIOLED1_10").SelectedIndex = 1;
            Assert.Equal(new[] { stExpected }, A.Run(InitParameterAction.SaveInitParameterToSensor));

            // B loads what the sensor holds: pin 0 still at 1 and pin 9 still at 0, so neither
            // refused save reached the sensor.
            Host B = NewHost(SensorTypeID.AlligatorPylonGigE);
            B.Run(InitParameterAction.LoadInitParameterFromSensor);
            Assert.Equal(1, B.Find<ComboBoxEdit>("ComboBoxEdit_GPIOLED1_0").SelectedIndex);
            Assert.Equal(0, B.Find<ComboBoxEdit>("ComboBoxEdit_GPIOLED1_9").SelectedIndex);
        }

        [Theory]
        [InlineData(SensorTypeID.AlligatorPylonGigE)]
        [InlineData(SensorTypeID.AlligatorVimba)]
        public void TheLastBrightnessStepOfferedIsEditedAndAllStepsAreKept(SensorTypeID TypeID)
        {
            Host A = NewHost(TypeID);
            A.Run(InitParameterAction.LoadInitParameterFromSensor);
            // SpinEdit_GPIONumBrStep holds the highest step index, not the count. For example, a
            // value of 3 gives nSteps 4 (steps 0..3).
            int nSteps = (int)A.Find<SpinEdit>("SpinEdit_GPIONumBrStep").Value + 1;
            Assert.True(nSteps > 1);
            SpinEdit Sel = A.Find<SpinEdit>("SpinEdit_GPIOSelBrStep");
            // The selector offers the steps 0 .. nSteps - 1
            Assert.Equal(nSteps - 1, Sel.Properties.MaxValue);
            // Selecting the last step makes the pin 9 picker edit that step.
            Sel.Value = Sel.Properties.MaxValue;
            A.Find<ComboBoxEdit>("ComboBoxEdit_GPIOBrStep_9").SelectedIndex = 1;
            A.Run(InitParameterAction.SaveInitParameterToSensor);

            Host B = NewHost(TypeID);
            B.Run(InitParameterAction.LoadInitParameterFromSensor);
            Assert.Equal(nSteps - 1, B.Find<SpinEdit>("SpinEdit_GPIONumBrStep").Value);
            // The selector on the new host must be moved to the last step before its pins show
            // that step's values.
            B.Find<SpinEdit>("SpinEdit_GPIOSelBrStep").Value = nSteps - 1;
            ComboBoxEdit Pin9 = B.Find<ComboBoxEdit>("ComboBoxEdit_GPIOBrStep_9");
            Assert.Equal(1, Pin9.SelectedIndex);

            // Leaving out the step shown brings step 0 into the pickers, and an edit there is kept
            B.Find<SpinEdit>("SpinEdit_GPIONumBrStep").Value = 1;
            Pin9.SelectedIndex = 2;
            B.Run(InitParameterAction.SaveInitParameterToSensor);
            Host C = NewHost(TypeID);
            C.Run(InitParameterAction.LoadInitParameterFromSensor);
            Assert.Equal(1, C.Find<SpinEdit>("SpinEdit_GPIONumBrStep").Value);
            Assert.Equal(2, C.Find<ComboBoxEdit>("ComboBoxEdit_GPIOBrStep_9").SelectedIndex);
        }

        [Fact]
        public void ValuesOutsideTheLimitsAreClampedAndUnreadableTextIsRefused()
        {
            Host A = NewHost(SensorTypeID.AlligatorPylonGigE);
            A.Run(InitParameterAction.LoadInitParameterFromSensor);
            // "500" is above the time base's limit: the load below finds the parameter at its
            // m_dMaxValue, so the value was clamped rather than refused.
            A.Find<TextEdit>("TextEdit_CamShutterTimeBase").Text = "500";
            // Unreadable text refuses the whole save, and the error names the parameter
            // (SensorWaitingTime) after the general text.
            A.Find<TextEdit>("TextEdit_WaitingTime").Text = "abc";
            Assert.Equal(new[] { Text("ST_INIT_PARAM_ERROR") + " SensorWaitingTime" }, A.Run(InitParameterAction.SaveInitParameterToSensor));
            Assert.DoesNotContain(A.Messages, M => M.Key == MessageID.InfoMessage);
            // Written with a period and read back as 1.25.
            A.Find<TextEdit>("TextEdit_WaitingTime").Text = "1.25";
            Assert.Empty(A.Run(InitParameterAction.SaveInitParameterToSensor));

            Host B = NewHost(SensorTypeID.AlligatorPylonGigE);
            B.Run(InitParameterAction.LoadInitParameterFromSensor);
            CMikroCADInitialParameterValueTypeFloat TimeBase = B.SDK.InitialParameter.dGetParameter(MikroCADInitialParameterID.CameraShutterTimeBase);
            Assert.Equal(TimeBase.m_dMaxValue, TimeBase.m_dValue);
            Assert.Equal(1.25, B.SDK.InitialParameter.dGetParameter(MikroCADInitialParameterID.SensorWaitingTime).m_dValue);
        }

        [Fact]
        public void AParameterTheSensorDoesNotHoldIsNamedAndNothingIsSaved()
        {
            // A Pylon panel on a DSP sensor: the DSP set has no Pylon parameters
            Host A = NewHost(SensorTypeID.AlligatorPylonGigE, SensorType: SensorTypeID.DSP);
            // The load sends exactly one error listing every missing parameter, comma-separated,
            // starting with SensorWaitingTime and SensorNumDummyFrames, with GPIOConfig among
            // them.
            string stError = A.Run(InitParameterAction.LoadInitParameterFromSensor).Single();
            Assert.StartsWith(Text("ST_INIT_PARAM_ERROR") + " SensorWaitingTime,SensorNumDummyFrames", stError);
            Assert.Contains("GPIOConfig", stError);
            // Saving sends a single error as well, and no success info.
            Assert.Single(A.Run(InitParameterAction.SaveInitParameterToSensor));
            Assert.DoesNotContain(A.Messages, M => M.Key == MessageID.InfoMessage);
        }

        [Fact]
        public void TheHostReportsAnUnknownTypeAndAFailingSensor()
        {
            // Only the panel type is unknown here; the sensor is set to PylonGigE, so the error
            // comes from the panel type.
            Host A = NewHost(SensorTypeID.None, SensorType: SensorTypeID.AlligatorPylonGigE);
            Assert.Equal(new[] { Text("ST_INVALID_SENSOR_TYPE") }, A.Run(InitParameterAction.LoadInitParameterFromSensor));

            // Scanner 1002 fails on load and on save with the read and write texts, while New
            // sends no error even on this scanner.
            Host B = NewHost(SensorTypeID.AlligatorPylonGigE, stScannerNo: "1002");
            Assert.Equal(new[] { Text("ST_ERROR_READ_INITIAL_PARAMETER") }, B.Run(InitParameterAction.LoadInitParameterFromSensor));
            Assert.Empty(B.Run(InitParameterAction.NewInitParameter));
            Assert.Equal(new[] { Text("ST_ERROR_WRITE_INITIAL_PARAMETER") }, B.Run(InitParameterAction.SaveInitParameterToSensor));
        }

        [Theory]
        [InlineData(SensorTypeID.DSP, "SpinEdit_CamShutter")]
        [InlineData(SensorTypeID.AlligatorPylonGigE, "ComboBoxEdit_GPIOLED1_0")]
        [InlineData(SensorTypeID.AlligatorVimba, "ComboBoxEdit_GPIOLED1_0")]
        public void ReadOnlyStaysReadOnlyAfterLoadingAndSavesTheParametersUnchanged(SensorTypeID TypeID, string stEditor)
        {
            // Read-only panel: the shutter is disabled for every type, and the second editor is
            // checked per type.
            Host A = NewHost(TypeID, bReadOnly: true);
            A.Run(InitParameterAction.LoadInitParameterFromSensor);
            Assert.False(A.Find<SpinEdit>("SpinEdit_CamShutter").Enabled);
            Assert.False(A.Find<Control>(stEditor).Enabled);
            // Every parameter the sensor holds stays as it was, the GPIO values of the disabled pickers too
            string stFile = Path.Combine(m_stDir, "initparam_" + (int)TypeID + ".bin");
            byte[] byBefore = File.ReadAllBytes(stFile);
            // A save from a read-only panel still reports success, yet the file bytes stay
            // identical.
            Assert.Equal(new[] { Text("ST_SUCCESS_TRANSFERRED") }, A.Run(InitParameterAction.SaveInitParameterToSensor, MessageID.InfoMessage));
            Assert.Equal(byBefore, File.ReadAllBytes(stFile));
        }

        [Theory]
        [InlineData(SensorTypeID.AlligatorPylonGigE, "Mono12")]
        [InlineData(SensorTypeID.AlligatorVimba, "Mono16")]
        public void ThePixelFormatStoredIsShownAndKeptWhenAFormatBeforeItIsNotOffered(SensorTypeID TypeID, string stShown)
        {
            Host A = NewHost(TypeID);
            A.Run(InitParameterAction.LoadInitParameterFromSensor);
            // Format 1 is not offered, format 2 is stored
            CMikroCADInitialParameterSet Set = A.SDK.InitialParameter;
            // Vimba lists the offered formats as an enum: an empty string marks a format as not
            // offered, and the enum's m_nValue is the stored format. The other types use a bool
            // availability array and a separate CameraPixelFormat value.
            if (TypeID == SensorTypeID.AlligatorVimba)
            {
                Set.EnumGetParameter(MikroCADInitialParameterID.CameraPixelFormatAvailable).m_EnumList[1].m_stValue = "";
                Set.EnumGetParameter(MikroCADInitialParameterID.CameraPixelFormatAvailable).m_nValue = 2;
            }
            else
            {
                Set.bArrGetParameter(MikroCADInitialParameterID.CameraPixelFormatAvailable).m_bValueList[1] = false;
                Set.nGetParameter(MikroCADInitialParameterID.CameraPixelFormat).m_nValue = 2;
            }
            // SetParameter moves the SDK set into the editors, and GetParameter reads them back.
            // Because format 1 is missing from the combo, combo position and format number differ,
            // and GetParameter must still yield 2.
            Assert.Empty(A.Run(InitParameterAction.SetParameter));
            Assert.Equal(stShown, A.Find<ComboBoxEdit>("ComboBoxEdit_CamPixelFormat").Text);
            Assert.Empty(A.Run(InitParameterAction.GetParameter));
            Assert.Equal(2, (TypeID == SensorTypeID.AlligatorVimba) ? Set.EnumGetParameter(MikroCADInitialParameterID.CameraPixelFormatAvailable).m_nValue
                                                                     : Set.nGetParameter(MikroCADInitialParameterID.CameraPixelFormat).m_nValue);
        }
    }
}
