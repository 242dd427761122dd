/*
 * Provides the initial-parameter editor for one sensor type as a DevExpress control with scanner,
 * projector and camera tabs, derived from CInitParameterSensorCtrl. The parameterized constructor
 * centres the control in its parent window. It then builds five GPIO helper objects, gives each
 * its row of fourteen combo boxes, and can switch the whole control to read-only. SetParameter and
 * GetParameter each run three helpers in the fixed order sensor, projector, camera, and join the
 * non-empty results into one message; an empty string means nothing was reported.
 * SetSensorParameter copies values from the shared m_InitialParameterSet into the General and
 * Texture controls, clamping out-of-range numbers and disabling the rows of parameters that the
 * set reports as unavailable.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

using EVDARIA.MikroCADSDK;

namespace EVDARIA.MikroCADTools
{
    internal partial class CInitParameterSensorAlligatorVimbaCtrl : CInitParameterSensorCtrl
    {
        #region ProjectorParameters
        // Values for "Trigger Mode" of projector.
        // Only the master generates a pulse via a comperator, cf chapter 9.2.4 of the DLP6500 manual.
        // The slave takes the pulse signal as input.
        private const int m_cnTriggerProjModeMaster = 0;
        /// <summary>
        /// Each of trigger mode, polarity and edge has exactly two codes here, 0 and 1.
        /// </summary>
        private const int m_cnTriggerProjModeSlave = 1;
        // Values for "Trigger Polarity" of projector.
        private const int m_cnTriggerProjPolarityLow = 0;
        private const int m_cnTriggerProjPolarityHigh = 1;
        // Values for "Trigger Edge" of projector.
        private const int m_cnTriggerProjEdgeHighToLow = 0;
        private const int m_cnTriggerProjEdgeLowToHigh = 1;
        // GPIO controls of image projector.
        private CGPIOCtrl m_ProjGPIOCtrlStatusLED1;
        private CGPIOCtrl m_ProjGPIOCtrlStatusLED2;
        private CGPIOCtrl m_ProjGPIOCtrlFan;
        private CGPIOCtrl m_ProjGPIOCtrlBrSensor;
        /// <summary>
        /// Brightness-step helper of its own type, bound to the ComboBoxEdit_GPIOBrStep row. Unlike
        /// the four CGPIOCtrl fields, its m_Message is not hooked to GPIOMessage, and the
        /// parameterless constructor does not assign it.
        /// </summary>
        private CGPIOCtrlBrStep m_ProjGPIOCtrlBrightnessStep;
        #endregion

        /// <summary>
        /// Designer-managed container for components created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Root tab control holding the scanner, projector and camera pages declared below.
        /// </summary>
        private XtraTabControl XtraTabControl;
        private XtraTabPage XtraTabPage_Scanner;
        private PanelControl PanelControl_Scanner;
        private XtraTabPage XtraTabPage_Projector;
        private PanelControl PanelControl_Proj;
        private LabelControl LabelControl_LimitsProjBrightness;
        private SpinEdit SpinEdit_ProjBrightness;
        private LabelControl LabelControl_ProjBrightness;
        private LabelControl LabelControl_LimitsProjTriggerBitDepth;
        private SpinEdit SpinEdit_BitDepth;
        private LabelControl LabelControl_ProjTriggerBitDepth;
        private GroupControl GroupControl_Trigger;
        private TextEdit TextEdit_ProjTriggerPulseWidth;
        private LabelControl LabelControl_ProjTriggerPulseWidth;
        private ComboBoxEdit ComboBoxEdit_ProjTriggerEdge;
        private LabelControl LabelControl_ProjTriggerEdge;
        private ComboBoxEdit ComboBoxEdit_ProjTriggerPolarity;
        private LabelControl LabelControl_ProjTriggerPolarity;
        private ComboBoxEdit ComboBoxEdit_ProjTriggerMode;
        private LabelControl LabelControl_ProjTriggerMode;
        /// <summary>
        /// Group holding the GPIO grid: rows for LED1, LED2, fan and brightness sensor plus the
        /// brightness-step row, each made of fourteen combo boxes numbered 0 to 13.
        /// </summary>
        private GroupControl GroupControl_ProjGPIO;
        private LabelControl LabelControl_GPIOBr;
        private LabelControl LabelControl_GPIOFan;
        private LabelControl LabelControl_GPIOLED2;
        private LabelControl LabelControl_GPIOLED1;
        private LabelControl LabelControl_GPIOSelBrStep;
        private SpinEdit SpinEdit_GPIOSelBrStep;
        private LabelControl LabelControl_GPIONumBrStep;
        private SpinEdit SpinEdit_GPIONumBrStep;
        /// <summary>
        /// The numeric suffix of each combo box name is the slot index passed to SetComboBox, so a
        /// box's position inside its helper follows the suffix, not the declaration order.
        /// </summary>
        private ComboBoxEdit ComboBoxEdit_GPIOBrStep_0;
        private ComboBoxEdit ComboBoxEdit_GPIOBrStep_1;
        private ComboBoxEdit ComboBoxEdit_GPIOBrStep_2;
        private ComboBoxEdit ComboBoxEdit_GPIOBrStep_3;
        private ComboBoxEdit ComboBoxEdit_GPIOBrStep_4;
        private ComboBoxEdit ComboBoxEdit_GPIOBrStep_5;
        private ComboBoxEdit ComboBoxEdit_GPIOBrStep_6;
        private ComboBoxEdit ComboBoxEdit_GPIOBrStep_7;
        private ComboBoxEdit ComboBoxEdit_GPIOBrStep_8;
        private ComboBoxEdit ComboBoxEdit_GPIOBrStep_9;
        private ComboBoxEdit ComboBoxEdit_GPIOBrStep_10;
        private ComboBoxEdit ComboBoxEdit_GPIOBrStep_11;
        private ComboBoxEdit ComboBoxEdit_GPIOBrStep_12;
        private ComboBoxEdit ComboBoxEdit_GPIOBrStep_13;
        private LabelControl LabelControl_GPIOBrSteps;
        private ComboBoxEdit ComboBoxEdit_GPIOBr_0;
        private ComboBoxEdit ComboBoxEdit_GPIOBr_1;
        private ComboBoxEdit ComboBoxEdit_GPIOBr_2;
        private ComboBoxEdit ComboBoxEdit_GPIOBr_3;
        private ComboBoxEdit ComboBoxEdit_GPIOBr_4;
        private ComboBoxEdit ComboBoxEdit_GPIOBr_5;
        private ComboBoxEdit ComboBoxEdit_GPIOBr_6;
        private ComboBoxEdit ComboBoxEdit_GPIOBr_7;
        private ComboBoxEdit ComboBoxEdit_GPIOBr_8;
        private ComboBoxEdit ComboBoxEdit_GPIOBr_9;
        private ComboBoxEdit ComboBoxEdit_GPIOBr_10;
        private ComboBoxEdit ComboBoxEdit_GPIOBr_11;
        private ComboBoxEdit ComboBoxEdit_GPIOBr_12;
        private ComboBoxEdit ComboBoxEdit_GPIOBr_13;
        private ComboBoxEdit ComboBoxEdit_GPIOFan_0;
        private ComboBoxEdit ComboBoxEdit_GPIOFan_1;
        private ComboBoxEdit ComboBoxEdit_GPIOFan_2;
        private ComboBoxEdit ComboBoxEdit_GPIOFan_3;
        private ComboBoxEdit ComboBoxEdit_GPIOFan_4;
        private ComboBoxEdit ComboBoxEdit_GPIOFan_5;
        private ComboBoxEdit ComboBoxEdit_GPIOFan_6;
        private ComboBoxEdit ComboBoxEdit_GPIOFan_7;
        private ComboBoxEdit ComboBoxEdit_GPIOFan_8;
        private ComboBoxEdit ComboBoxEdit_GPIOFan_9;
        private ComboBoxEdit ComboBoxEdit_GPIOFan_10;
        private ComboBoxEdit ComboBoxEdit_GPIOFan_11;
        private ComboBoxEdit ComboBoxEdit_GPIOFan_12;
        private ComboBoxEdit ComboBoxEdit_GPIOFan_13;
        private ComboBoxEdit ComboBoxEdit_GPIOLED2_0;
        private ComboBoxEdit ComboBoxEdit_GPIOLED2_1;
        private ComboBoxEdit ComboBoxEdit_GPIOLED2_2;
        private ComboBoxEdit ComboBoxEdit_GPIOLED2_3;
        private ComboBoxEdit ComboBoxEdit_GPIOLED2_4;
        private ComboBoxEdit ComboBoxEdit_GPIOLED2_5;
        private ComboBoxEdit ComboBoxEdit_GPIOLED2_6;
        private ComboBoxEdit ComboBoxEdit_GPIOLED2_7;
        private ComboBoxEdit ComboBoxEdit_GPIOLED2_8;
        private ComboBoxEdit ComboBoxEdit_GPIOLED2_9;
        private ComboBoxEdit ComboBoxEdit_GPIOLED2_10;
        private ComboBoxEdit ComboBoxEdit_GPIOLED2_11;
        private ComboBoxEdit ComboBoxEdit_GPIOLED2_12;
        private ComboBoxEdit ComboBoxEdit_GPIOLED2_13;
        private LabelControl LabelControl_ProjGPIO;
        private ComboBoxEdit ComboBoxEdit_GPIOLED1_0;
        private ComboBoxEdit ComboBoxEdit_GPIOLED1_1;
        private ComboBoxEdit ComboBoxEdit_GPIOLED1_2;
        private ComboBoxEdit ComboBoxEdit_GPIOLED1_3;
        private ComboBoxEdit ComboBoxEdit_GPIOLED1_4;
        private ComboBoxEdit ComboBoxEdit_GPIOLED1_5;
        private ComboBoxEdit ComboBoxEdit_GPIOLED1_6;
        private ComboBoxEdit ComboBoxEdit_GPIOLED1_7;
        private ComboBoxEdit ComboBoxEdit_GPIOLED1_8;
        private ComboBoxEdit ComboBoxEdit_GPIOLED1_9;
        private ComboBoxEdit ComboBoxEdit_GPIOLED1_10;
        private ComboBoxEdit ComboBoxEdit_GPIOLED1_11;
        private ComboBoxEdit ComboBoxEdit_GPIOLED1_12;
        private ComboBoxEdit ComboBoxEdit_GPIOLED1_13;
        private XtraTabPage XtraTabPage_Camera;
        private PanelControl PanelControl_Cam;
        private GroupControl GroupControl_CamTrigger;
        private LabelControl LabelControl_CameraTriggerActivation;
        private CheckEdit CheckEdit_CamTriggeredMeas;
        private GroupControl GroupControl_CamCommon;
        private ComboBoxEdit ComboBoxEdit_CamPixelFormat;
        private LabelControl LabelControl_CamPixelFormat;
        private LabelControl LabelControl_LimitsCamVertBinning;
        private SpinEdit SpinEdit_CamVertBinning;
        private LabelControl LabelControl_CamVertBinning;
        private LabelControl LabelControl_LimitsCamHorzBinning;
        private SpinEdit SpinEdit_CamHorzBinning;
        private LabelControl LabelControl_CamHorzBinning;
        private LabelControl LabelControl_LimitsCamGain;
        private SpinEdit SpinEdit_CamGain;
        private LabelControl LabelControl_CamGain;
        private LabelControl LabelControl_UnitCamShutterTimeBase;
        private TextEdit TextEdit_CamShutterTimeBase;
        private LabelControl LabelControl_LimitsCamShutterTimeBase;
        private LabelControl LabelControl_CamShutterTimeBase;
        private LabelControl LabelControl_LimitsCamShutter;
        private SpinEdit SpinEdit_CamShutter;
        private LabelControl LabelControl_CamShutter;
        private TextEdit TextEdit_TriggerDelay;
        private LabelControl LabelControl_LimitsTriggerDelay;
        private LabelControl LabelControl_TriggerDelay;
        private LabelControl LabelControl_LimitsCamAcceptDelay;
        private SpinEdit SpinEdit_CamAcceptDelay;
        private LabelControl LabelControl_CamAcceptDelay;
        private LabelControl LabelControl_LimitsPacketSize;
        private SpinEdit SpinEdit_PacketSize;
        private LabelControl LabelControl_PacketSize;
        private ComboBoxEdit ComboBoxEdit_Format7Mode;
        private LabelControl LabelControl_Format7Mode;
        private ComboBoxEdit ComboBoxEdit_CameraTriggerActivation;
        private LabelControl LabelControl_UnitTriggerDelay;
        /// <summary>
        /// General group: waiting time, sequence time delay and dummy-frame count, all filled by
        /// SetSensorParameter, which disables a row when the parameter set reports it unavailable.
        /// </summary>
        private GroupControl GroupControl_General;
        private LabelControl LabelControl_UnitSequenceTimeDelay;
        private TextEdit TextEdit_SequenceTimeDelay;
        private LabelControl LabelControl_SequenceTimeDelay;
        private SpinEdit SpinEdit_NumDummyFrames;
        private LabelControl LabelControl_NumDummyFrames;
        private LabelControl LabelControl_UnitWaitingTime;
        private TextEdit TextEdit_WaitingTime;
        private LabelControl LabelControl_WaitingTime;
        /// <summary>
        /// Texture group: use flag, waiting time and camera image repetitions, filled from the
        /// texture parameter without any availability check.
        /// </summary>
        private GroupControl GroupControl_Texture;
        private LabelControl LabelControl_UnitTextureWaitingTime;
        private SpinEdit SpinEdit_TextureWaitingTime;
        private LabelControl LabelControl_TextureWaitingTime;
        private SpinEdit SpinEdit_TextureNumRep;
        private LabelControl LabelControl_TextureNumRep;
        private CheckEdit CheckEdit_Texture;

        /// <summary>
        /// Parameterless constructor: builds the controls but creates no GPIO helpers, so no combo
        /// row is attached to a helper and no GPIOMessage handler is subscribed.
        /// </summary>
        public CInitParameterSensorAlligatorVimbaCtrl()
        {
            InitializeComponent();
            // Only the four CGPIOCtrl fields are set to null here; m_ProjGPIOCtrlBrightnessStep is
            // left at its field default.
            m_ProjGPIOCtrlStatusLED1 = m_ProjGPIOCtrlStatusLED2 = m_ProjGPIOCtrlFan = m_ProjGPIOCtrlBrSensor = null;
        }
        /// <summary>
        /// Working constructor: the base receives the window, parameter set, language admin and
        /// sensor type, and the body then places, wires and optionally locks the control.
        /// </summary>
        public CInitParameterSensorAlligatorVimbaCtrl(Control ParentWnd, CMikroCADInitialParameterSet InitialParameterSet,
                                                      CLanguageAdmin LanguageAdmin, SensorTypeID TypeID, bool bReadOnly) :
                                                      base(ParentWnd, InitialParameterSet, LanguageAdmin, TypeID)
        {
            // InitializeComponent must run first, because the GPIO helpers below are handed the
            // combo boxes it creates.
            InitializeComponent();
            // Makes the window held in the inherited m_ParentWnd the WinForms parent; the centring
            // below reads Parent, so this assignment must come first.
            Parent = m_ParentWnd;
            // Centres horizontally only when the parent is wider: a parent 800 wide and a control
            // 600 wide give Left = (800 - 600) / 2 = 100, while a null or narrower parent gives 0.
            // Top is derived the same way from the heights.
            Left = Parent != null && Parent.Width > Width ? (Parent.Width - Width) / 2 : 0;
            Top = Parent != null && Parent.Height > Height ? (Parent.Height - Height) / 2 : 0;
            // Status LED 1 helper, created with false; the fourteen ComboBoxEdit_GPIOLED1 boxes go
            // into slots 0 to 13 through the explicit calls below.
            m_ProjGPIOCtrlStatusLED1 = new CGPIOCtrl(false, m_LanguageAdmin);
            if (m_ProjGPIOCtrlStatusLED1 != null)
            {
                m_ProjGPIOCtrlStatusLED1.SetComboBox(0, ComboBoxEdit_GPIOLED1_0);
                m_ProjGPIOCtrlStatusLED1.SetComboBox(1, ComboBoxEdit_GPIOLED1_1);
                m_ProjGPIOCtrlStatusLED1.SetComboBox(2, ComboBoxEdit_GPIOLED1_2);
                m_ProjGPIOCtrlStatusLED1.SetComboBox(3, ComboBoxEdit_GPIOLED1_3);
                m_ProjGPIOCtrlStatusLED1.SetComboBox(4, ComboBoxEdit_GPIOLED1_4);
                m_ProjGPIOCtrlStatusLED1.SetComboBox(5, ComboBoxEdit_GPIOLED1_5);
                m_ProjGPIOCtrlStatusLED1.SetComboBox(6, ComboBoxEdit_GPIOLED1_6);
                m_ProjGPIOCtrlStatusLED1.SetComboBox(7, ComboBoxEdit_GPIOLED1_7);
                m_ProjGPIOCtrlStatusLED1.SetComboBox(8, ComboBoxEdit_GPIOLED1_8);
                m_ProjGPIOCtrlStatusLED1.SetComboBox(9, ComboBoxEdit_GPIOLED1_9);
                m_ProjGPIOCtrlStatusLED1.SetComboBox(10, ComboBoxEdit_GPIOLED1_10);
                m_ProjGPIOCtrlStatusLED1.SetComboBox(11, ComboBoxEdit_GPIOLED1_11);
                m_ProjGPIOCtrlStatusLED1.SetComboBox(12, ComboBoxEdit_GPIOLED1_12);
                m_ProjGPIOCtrlStatusLED1.SetComboBox(13, ComboBoxEdit_GPIOLED1_13);
            }
            // Status LED 2 helper, wired the same way to its own row of fourteen boxes.
            m_ProjGPIOCtrlStatusLED2 = new CGPIOCtrl(false, m_LanguageAdmin);
            if (m_ProjGPIOCtrlStatusLED2 != null)
            {
                m_ProjGPIOCtrlStatusLED2.SetComboBox(0, ComboBoxEdit_GPIOLED2_0);
                m_ProjGPIOCtrlStatusLED2.SetComboBox(1, ComboBoxEdit_GPIOLED2_1);
                m_ProjGPIOCtrlStatusLED2.SetComboBox(2, ComboBoxEdit_GPIOLED2_2);
                m_ProjGPIOCtrlStatusLED2.SetComboBox(3, ComboBoxEdit_GPIOLED2_3);
                m_ProjGPIOCtrlStatusLED2.SetComboBox(4, ComboBoxEdit_GPIOLED2_4);
                m_ProjGPIOCtrlStatusLED2.SetComboBox(5, ComboBoxEdit_GPIOLED2_5);
                m_ProjGPIOCtrlStatusLED2.SetComboBox(6, ComboBoxEdit_GPIOLED2_6);
                m_ProjGPIOCtrlStatusLED2.SetComboBox(7, ComboBoxEdit_GPIOLED2_7);
                m_ProjGPIOCtrlStatusLED2.SetComboBox(8, ComboBoxEdit_GPIOLED2_8);
                m_ProjGPIOCtrlStatusLED2.SetComboBox(9, ComboBoxEdit_GPIOLED2_9);
                m_ProjGPIOCtrlStatusLED2.SetComboBox(10, ComboBoxEdit_GPIOLED2_10);
                m_ProjGPIOCtrlStatusLED2.SetComboBox(11, ComboBoxEdit_GPIOLED2_11);
                m_ProjGPIOCtrlStatusLED2.SetComboBox(12, ComboBoxEdit_GPIOLED2_12);
                m_ProjGPIOCtrlStatusLED2.SetComboBox(13, ComboBoxEdit_GPIOLED2_13);
            }
            // Fan helper, same pattern with the ComboBoxEdit_GPIOFan row.
            m_ProjGPIOCtrlFan = new CGPIOCtrl(false, m_LanguageAdmin);
            if (m_ProjGPIOCtrlFan != null)
            {
                m_ProjGPIOCtrlFan.SetComboBox(0, ComboBoxEdit_GPIOFan_0);
                m_ProjGPIOCtrlFan.SetComboBox(1, ComboBoxEdit_GPIOFan_1);
                m_ProjGPIOCtrlFan.SetComboBox(2, ComboBoxEdit_GPIOFan_2);
                m_ProjGPIOCtrlFan.SetComboBox(3, ComboBoxEdit_GPIOFan_3);
                m_ProjGPIOCtrlFan.SetComboBox(4, ComboBoxEdit_GPIOFan_4);
                m_ProjGPIOCtrlFan.SetComboBox(5, ComboBoxEdit_GPIOFan_5);
                m_ProjGPIOCtrlFan.SetComboBox(6, ComboBoxEdit_GPIOFan_6);
                m_ProjGPIOCtrlFan.SetComboBox(7, ComboBoxEdit_GPIOFan_7);
                m_ProjGPIOCtrlFan.SetComboBox(8, ComboBoxEdit_GPIOFan_8);
                m_ProjGPIOCtrlFan.SetComboBox(9, ComboBoxEdit_GPIOFan_9);
                m_ProjGPIOCtrlFan.SetComboBox(10, ComboBoxEdit_GPIOFan_10);
                m_ProjGPIOCtrlFan.SetComboBox(11, ComboBoxEdit_GPIOFan_11);
                m_ProjGPIOCtrlFan.SetComboBox(12, ComboBoxEdit_GPIOFan_12);
                m_ProjGPIOCtrlFan.SetComboBox(13, ComboBoxEdit_GPIOFan_13);
            }
            // The brightness-sensor helper is the only CGPIOCtrl constructed with true; it takes
            // the ComboBoxEdit_GPIOBr row.
            m_ProjGPIOCtrlBrSensor = new CGPIOCtrl(true, m_LanguageAdmin);
            if (m_ProjGPIOCtrlBrSensor != null)
            {
                m_ProjGPIOCtrlBrSensor.SetComboBox(0, ComboBoxEdit_GPIOBr_0);
                m_ProjGPIOCtrlBrSensor.SetComboBox(1, ComboBoxEdit_GPIOBr_1);
                m_ProjGPIOCtrlBrSensor.SetComboBox(2, ComboBoxEdit_GPIOBr_2);
                m_ProjGPIOCtrlBrSensor.SetComboBox(3, ComboBoxEdit_GPIOBr_3);
                m_ProjGPIOCtrlBrSensor.SetComboBox(4, ComboBoxEdit_GPIOBr_4);
                m_ProjGPIOCtrlBrSensor.SetComboBox(5, ComboBoxEdit_GPIOBr_5);
                m_ProjGPIOCtrlBrSensor.SetComboBox(6, ComboBoxEdit_GPIOBr_6);
                m_ProjGPIOCtrlBrSensor.SetComboBox(7, ComboBoxEdit_GPIOBr_7);
                m_ProjGPIOCtrlBrSensor.SetComboBox(8, ComboBoxEdit_GPIOBr_8);
                m_ProjGPIOCtrlBrSensor.SetComboBox(9, ComboBoxEdit_GPIOBr_9);
                m_ProjGPIOCtrlBrSensor.SetComboBox(10, ComboBoxEdit_GPIOBr_10);
                m_ProjGPIOCtrlBrSensor.SetComboBox(11, ComboBoxEdit_GPIOBr_11);
                m_ProjGPIOCtrlBrSensor.SetComboBox(12, ComboBoxEdit_GPIOBr_12);
                m_ProjGPIOCtrlBrSensor.SetComboBox(13, ComboBoxEdit_GPIOBr_13);
            }
            // All four CGPIOCtrl helpers share the single GPIOMessage handler. Because the
            // subscription comes after the SetComboBox calls, anything those calls raise on
            // m_Message reaches no handler from this control.
            m_ProjGPIOCtrlStatusLED1.m_Message += GPIOMessage; m_ProjGPIOCtrlStatusLED2.m_Message += GPIOMessage;
            m_ProjGPIOCtrlFan.m_Message += GPIOMessage; m_ProjGPIOCtrlBrSensor.m_Message += GPIOMessage;
            // Brightness-step helper takes only the language admin, gets the
            // ComboBoxEdit_GPIOBrStep row, and is not subscribed to GPIOMessage.
            m_ProjGPIOCtrlBrightnessStep = new CGPIOCtrlBrStep(m_LanguageAdmin);
            if (m_ProjGPIOCtrlBrightnessStep != null)
            {
                m_ProjGPIOCtrlBrightnessStep.SetComboBox(0, ComboBoxEdit_GPIOBrStep_0);
                m_ProjGPIOCtrlBrightnessStep.SetComboBox(1, ComboBoxEdit_GPIOBrStep_1);
                m_ProjGPIOCtrlBrightnessStep.SetComboBox(2, ComboBoxEdit_GPIOBrStep_2);
                m_ProjGPIOCtrlBrightnessStep.SetComboBox(3, ComboBoxEdit_GPIOBrStep_3);
                m_ProjGPIOCtrlBrightnessStep.SetComboBox(4, ComboBoxEdit_GPIOBrStep_4);
                m_ProjGPIOCtrlBrightnessStep.SetComboBox(5, ComboBoxEdit_GPIOBrStep_5);
                m_ProjGPIOCtrlBrightnessStep.SetComboBox(6, ComboBoxEdit_GPIOBrStep_6);
                m_ProjGPIOCtrlBrightnessStep.SetComboBox(7, ComboBoxEdit_GPIOBrStep_7);
                m_ProjGPIOCtrlBrightnessStep.SetComboBox(8, ComboBoxEdit_GPIOBrStep_8);
                m_ProjGPIOCtrlBrightnessStep.SetComboBox(9, ComboBoxEdit_GPIOBrStep_9);
                m_ProjGPIOCtrlBrightnessStep.SetComboBox(10, ComboBoxEdit_GPIOBrStep_10);
                m_ProjGPIOCtrlBrightnessStep.SetComboBox(11, ComboBoxEdit_GPIOBrStep_11);
                m_ProjGPIOCtrlBrightnessStep.SetComboBox(12, ComboBoxEdit_GPIOBrStep_12);
                m_ProjGPIOCtrlBrightnessStep.SetComboBox(13, ComboBoxEdit_GPIOBrStep_13);
            }
            // Read-only locking runs last, so it acts on a fully built and wired control; with
            // bReadOnly false every control stays editable.
            if (bReadOnly)
            {
                SetReadOnly();
            }
        }

        /// <summary>
        /// Runs the sensor, projector and camera Set helpers in that order. The shown sensor helper
        /// copies values from the parameter set into the controls, so the control shows the stored
        /// values after this call. Non-empty helper results are joined with ", ", while the sensor
        /// helper's own list uses a bare ",". If only the sensor step reports the waiting time and
        /// texture as missing, the result is exactly "SensorWaitingTime,Texture".
        /// </summary>
        public override string SetParameter()
        {
            // Starts empty so the first non-empty helper result is added without a leading
            // separator.
            string ssMessages = "";
            try
            {
                string ssMessage = SetSensorParameter();
                // Helpers signal success with an empty string, and only non-empty results are
                // appended.
                if (ssMessage != "")
                {
                    if (ssMessages != "")
                    {
                        ssMessages += ", ";
                    }
                    ssMessages += ssMessage;
                }
                ssMessage = SetProjectorParameter();
                if (ssMessage != "")
                {
                    if (ssMessages != "")
                    {
                        ssMessages += ", ";
                    }
                    ssMessages += ssMessage;
                }
                ssMessage = SetCameraParameter();
                if (ssMessage != "")
                {
                    if (ssMessages != "")
                    {
                        ssMessages += ", ";
                    }
                    ssMessages += ssMessage;
                }
            }
            catch
            {
                // Any exception from a helper discards the partial list and returns the generic
                // NoSuccess error string instead, so parameter names and this error text never
                // appear together in one result.
                ssMessages = CMessages.GetErrorString(MikroCADErrorCode.NoSuccess);
            }
            return ssMessages;
        }

        /// <summary>
        /// Mirror of SetParameter: runs the Get helpers in the same sensor, projector, camera order
        /// with the same joining and exception rules.
        /// </summary>
        public override string GetParameter()
        {
            string ssMessages = "";
            try
            {
                string ssMessage = GetSensorParameter();
                if (ssMessage != "")
                {
                    if (ssMessages != "")
                    {
                        ssMessages += ", ";
                    }
                    ssMessages += ssMessage;
                }
                ssMessage = GetProjectorParameter();
                if (ssMessage != "")
                {
                    if (ssMessages != "")
                    {
                        ssMessages += ", ";
                    }
                    ssMessages += ssMessage;
                }
                ssMessage = GetCameraParameter();
                if (ssMessage != "")
                {
                    if (ssMessages != "")
                    {
                        ssMessages += ", ";
                    }
                    ssMessages += ssMessage;
                }
            }
            catch
            {
                // As in SetParameter, a thrown exception replaces whatever had been collected.
                ssMessages = CMessages.GetErrorString(MikroCADErrorCode.NoSuccess);
            }
            return ssMessages;
        }

        // Sensor parameters.
        private string SetSensorParameter()
        {
            // Each sensor value goes through three cases. A null from the getter appends the
            // parameter's name to the returned list. An available parameter is clamped and shown.
            // An unavailable one has its controls disabled and its displayed value left unchanged.
            string ssMessages = "";
            try
            {
                // A null result from dGetParameter counts as the parameter missing from the set;
                // this is separate from ParameterAvailable returning false, which only greys the
                // row out.
                CMikroCADInitialParameterValueTypeFloat ValueFloat = m_InitialParameterSet.dGetParameter(
                                                                            MikroCADInitialParameterID.SensorWaitingTime);
                if (ValueFloat == null)
                {
                    if (ssMessages != "")
                    {
                        ssMessages += ",";
                    }
                    ssMessages += "SensorWaitingTime";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.SensorWaitingTime))
                {
                    double dWaitingTime = ValueFloat.m_dValue;
                    // Negative stored times are displayed as 0, for example -1.5 shows as "0.00";
                    // only the local copy is clamped, not the set.
                    if (dWaitingTime < 0.0)
                    {
                        dWaitingTime = 0.0;
                    }
                    // Format F2 always gives two decimals in the current culture's format, so 12.5
                    // is shown as "12.50".
                    TextEdit_WaitingTime.Text = dWaitingTime.ToString("F2");
                }
                else
                {
                    // Unavailable parameter: label, text box and unit label are all disabled
                    // together so the row reads as one inactive unit.
                    LabelControl_WaitingTime.Enabled = false;
                    TextEdit_WaitingTime.Enabled = false;
                    LabelControl_UnitWaitingTime.Enabled = false;
                }
                // Sequence time delay follows the same null, available and disabled pattern, with
                // the same clamp to 0 and two-decimal display.
                ValueFloat = m_InitialParameterSet.dGetParameter(MikroCADInitialParameterID.SensorSequenceTimeDelay);
                if (ValueFloat == null)
                {
                    if (ssMessages != "")
                    {
                        ssMessages += ",";
                    }
                    ssMessages += "SensorSequenceTimeDelay";
                }
                else if (m_InitialParameterSet.ParameterAvailable(
                                                            MikroCADInitialParameterID.SensorSequenceTimeDelay))
                {
                    double dSequenceTimeDelay = ValueFloat.m_dValue;
                    if (dSequenceTimeDelay < 0.0)
                    {
                        dSequenceTimeDelay = 0.0;
                    }
                    TextEdit_SequenceTimeDelay.Text = dSequenceTimeDelay.ToString("F2");
                }
                else
                {
                    LabelControl_SequenceTimeDelay.Enabled = false;
                    TextEdit_SequenceTimeDelay.Enabled = false;
                    LabelControl_UnitSequenceTimeDelay.Enabled = false;
                }
                // Dummy-frame count is read through the int getter; a negative stored count is
                // shown as 0.
                CMikroCADInitialParameterValueTypeInt ValueInt = m_InitialParameterSet.nGetParameter(
                                                                            MikroCADInitialParameterID.SensorNumDummyFrames);
                if (ValueInt == null)
                {
                    if (ssMessages != "")
                    {
                        ssMessages += ",";
                    }
                    ssMessages += "SensorNumDummyFrames";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.SensorNumDummyFrames))
                {
                    int nNumDummyFrames = ValueInt.m_nValue;
                    if (nNumDummyFrames < 0)
                    {
                        nNumDummyFrames = 0;
                    }
                    SpinEdit_NumDummyFrames.Value = nNumDummyFrames;
                }
                else
                {
                    // This row has no unit label, so only the label and the spin edit are
                    // disabled.
                    LabelControl_NumDummyFrames.Enabled = false;
                    SpinEdit_NumDummyFrames.Enabled = false;
                }
                // Texture is read without a ParameterAvailable check, so its controls are filled
                // whenever the getter returns an object and are never disabled by this method.
                CMikroCADInitialParameterValueTypeTexture ValueTexture = m_InitialParameterSet.TextureGetParameter(
                                                                                MikroCADInitialParameterID.Texture);
                if (ValueTexture == null)
                {
                    if (ssMessages != "")
                    {
                        ssMessages += ",";
                    }
                    ssMessages += "Texture";
                }
                else
                {
                    // The use flag goes straight to the check box, independent of the two numeric
                    // values below.
                    CheckEdit_Texture.Checked = ValueTexture.m_bUse;

                    // Clamping writes into the texture object returned by the getter, not into a
                    // local variable, before the value is cast to decimal for the spin edit.
                    if (ValueTexture.m_dwWaitingTime < 0)
                    {
                        ValueTexture.m_dwWaitingTime = 0;
                    }
                    SpinEdit_TextureWaitingTime.Value = (decimal)ValueTexture.m_dwWaitingTime;
                    // Repetitions are raised to at least 1: a stored 0 is written back and shown
                    // as 1, while 3 stays 3.
                    if (ValueTexture.m_dwCamImgRepetitions < 1)
                    {
                        ValueTexture.m_dwCamImgRepetitions = 1;
                    }
                    SpinEdit_TextureNumRep.Value = (decimal)ValueTexture.m_dwCamImgRepetitions;
                }
            }
            catch
            {
                // An exception anywhere in this method replaces the names collected so far with
                // the NoSuccess error string; controls filled before the throw keep their new
                // values.
                ssMessages = CMessages.GetErrorString(MikroCADErrorCode.NoSuccess);
            }
            return ssMessages;
        }
    }
}
