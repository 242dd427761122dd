/*
 * Presents a sensor's initial parameters in a DevExpress tab layout with scanner, projector and
 * camera pages. The full constructor does several things in order: it centers the control in its
 * parent and binds five GPIO helper objects to fourteen comboboxes each. It then hooks four of
 * those helpers to one message handler, shows the GigE group only for the GigE sensor type, fills
 * the trigger-source list and finally locks the control when read-only. SetParameter and
 * GetParameter each run a sensor, a projector and a camera step in that order. They join the
 * non-empty messages with commas and turn any exception into a single internal-error message.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;

using EVDARIA.MikroCADSDK;

namespace EVDARIA.MikroCADTools
{
  //**************************************************************************
  //
  // CLASS : CInitParameterSensorAlligatorPylonCtrl
  //
  // DESCRIPTION : Initial parameter dialog for Alligator/Pylon sensors
  //
  //**************************************************************************
  partial class CInitParameterSensorAlligatorPylonCtrl : CInitParameterSensorCtrl
  {
    #region Class constants

    /// <summary>
    /// Integer codes for the projector trigger mode: master is 0 and slave is 1.
    /// </summary>
    private const int m_cnTriggerProjModeMaster = 0;
    private const int m_cnTriggerProjModeSlave = 1;

    /// <summary>
    /// Integer codes for the projector trigger polarity, in the same 0/1 scheme as the mode pair
    /// above: low is 0 and high is 1.
    /// </summary>
    private const int m_cnTriggerProjPolarityLow = 0;
    private const int m_cnTriggerProjPolarityHigh = 1;

    /// <summary>
    /// Integer codes for the projector trigger edge: high-to-low is 0 and low-to-high is 1.
    /// </summary>
    private const int m_cnTriggerProjEdgeHighToLow = 0;
    private const int m_cnTriggerProjEdgeLowToHigh = 1;

    #endregion

    #region Members

    // GPIO controls
    private CGPIOCtrl m_ProjGPIOCtrlStatusLED1;
    private CGPIOCtrl m_ProjGPIOCtrlStatusLED2;
    private CGPIOCtrl m_ProjGPIOCtrlFan;
    private CGPIOCtrl m_ProjGPIOCtrlBrSensor;
    /// <summary>
    /// Unlike the four CGPIOCtrl fields above, this helper is a CGPIOCtrlBrStep. It is created from
    /// the language admin alone and is not subscribed to GPIOMessage.
    /// </summary>
    private CGPIOCtrlBrStep m_ProjGPIOCtrlBrightnessStep;

    #endregion

    #region Controls

    private System.ComponentModel.IContainer components;
    private XtraTabControl XtraTabControl;
    private XtraTabPage XtraTabPage_Scanner;
    private XtraTabPage XtraTabPage_Projector;
    private PanelControl PanelControl_Scanner;
    private XtraTabPage XtraTabPage_Camera;
    private PanelControl PanelControl_Cam;
    private PanelControl PanelControl_Proj;
    private GroupControl GroupControl_Trigger;
    private GroupControl GroupControl_ProjGPIO;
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
    private ComboBoxEdit ComboBoxEdit_ProjTriggerMode;
    private LabelControl LabelControl_ProjTriggerMode;
    private ComboBoxEdit ComboBoxEdit_ProjTriggerPolarity;
    private LabelControl LabelControl_ProjTriggerPolarity;
    private ComboBoxEdit ComboBoxEdit_ProjTriggerEdge;
    private LabelControl LabelControl_ProjTriggerEdge;
    private TextEdit TextEdit_ProjTriggerPulseWidth;
    private LabelControl LabelControl_ProjTriggerPulseWidth;
    private LabelControl LabelControl_LimitsProjTriggerBitDepth;
    private SpinEdit SpinEdit_BitDepth;
    private LabelControl LabelControl_ProjTriggerBitDepth;
    private SpinEdit SpinEdit_GPIONumBrStep;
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
    private LabelControl LabelControl_LimitsProjBrightness;
    private SpinEdit SpinEdit_ProjBrightness;
    private LabelControl LabelControl_ProjBrightness;
    private GroupControl GroupControl_CamTrigger;
    private GroupControl GroupControl_CamCommon;
    private ComboBoxEdit ComboBoxEdit_CamPixelFormat;
    private LabelControl LabelControl_CamPixelFormat;
    private LabelControl LabelControl_LimitsCamVertBinning;
    private SpinEdit SpinEdit_CamVertBinning;
    private LabelControl LabelControl_CamVertBinning;
    private LabelControl LabelControl_LimitsCamHorzBinning;
    private SpinEdit SpinEdit_CamHorzBinning;
    private LabelControl LabelControl_CamHorzBinning;
    private LabelControl LabelControl_LimitsCamGain2;
    private SpinEdit SpinEdit_CamGain2;
    private LabelControl LabelControl_CamGain2;
    private LabelControl LabelControl_LimitsCamGain1;
    private SpinEdit SpinEdit_CamGain1;
    private LabelControl LabelControl_CamGain1;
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
    private PanelControl PanelControl_CamFrameRate;
    private TextEdit TextEdit_CamFrameRate;
    private CheckEdit CheckEdit_CamFrameRateEnabled;
    /// <summary>
    /// Its visibility is decided in the full constructor: it shows only when the sensor type is
    /// AlligatorPylonGigE.
    /// </summary>
    private GroupControl GroupControl_CamGigE;
    private ComboBoxEdit ComboBoxEdit_CameraTriggerActivation;
    private LabelControl LabelControl_CameraTriggerActivation;
    /// <summary>
    /// Items are added at construction, one per trigger source that has a non-empty display string,
    /// so item positions need not match enum values.
    /// </summary>
    private ComboBoxEdit ComboBoxEdit_CamTriggerSource;
    private LabelControl LabelControl_CamTriggerSource;
    private CheckEdit CheckEdit_CamTriggeredMeas;
    private LabelControl LabelControl_LimitsCamInterPacketDelay;
    private SpinEdit SpinEdit_CamInterPacketDelay;
    private LabelControl LabelControl_CamInterPacketDelay;
    private LabelControl LabelControl_LimitsCamPacketSize;
    private SpinEdit SpinEdit_CamPacketSize;
    private LabelControl LabelControl_CamPacketSize;
    private LabelControl LabelControl_LimitsCamBandwidthReserve;
    private SpinEdit SpinEdit_CamBandwidthReserve;
    private LabelControl LabelControl_CamBandwidthReserve;
    private LabelControl LabelControl_LimitsCamTransmissionDelay;
    private SpinEdit SpinEdit_CamTransmissionDelay;
    private LabelControl LabelControl_CamTransmissionDelay;
    private LabelControl LabelControl_LimitsCamBandwidthAcc;
    private SpinEdit SpinEdit_CamBandwidthAcc;
    private LabelControl LabelControl_CamBandwidthAcc;
    private LabelControl LabelControl_GPIOBr;
    private LabelControl LabelControl_GPIOFan;
    private LabelControl LabelControl_GPIOLED2;
    private LabelControl LabelControl_GPIOLED1;
    private LabelControl LabelControl_GPIOSelBrStep;
    private SpinEdit SpinEdit_GPIOSelBrStep;
    private LabelControl LabelControl_GPIONumBrStep;
    private GroupControl GroupControl_General;
    private SpinEdit SpinEdit_NumDummyFrames;
    private LabelControl LabelControl_NumDummyFrames;
    private LabelControl LabelControl_UnitWaitingTime;
    private TextEdit TextEdit_WaitingTime;
    private LabelControl LabelControl_WaitingTime;
    private GroupControl GroupControl_Texture;
    private LabelControl LabelControl_UnitTextureWaitingTime;
    private SpinEdit SpinEdit_TextureWaitingTime;
    private LabelControl LabelControl_TextureWaitingTime;
    private SpinEdit SpinEdit_TextureNumRep;
    private LabelControl LabelControl_TextureNumRep;
    private CheckEdit CheckEdit_Texture;

    #endregion

    #region Constructor

    //---------------------------------------------------------------
    // Constructor
    //---------------------------------------------------------------
    public CInitParameterSensorAlligatorPylonCtrl()
    {
      // Only the designer controls are built here. No GPIO helper is created and no combobox is
      // bound, so the handlers and bindings set up by the full constructor are absent in an
      // instance built this way.
      InitializeComponent();

      // Set no controls
      m_ProjGPIOCtrlStatusLED1 =
        m_ProjGPIOCtrlStatusLED2 =
        m_ProjGPIOCtrlFan = null;
      // m_ProjGPIOCtrlBrightnessStep is not assigned here and keeps its default null.
      m_ProjGPIOCtrlBrSensor = null;
    }

    //---------------------------------------------------------------
    // Constructor
    //---------------------------------------------------------------
    public CInitParameterSensorAlligatorPylonCtrl(
      Control ParentWnd, CMikroCADInitialParameterSet InitialParameterSet,
      CLanguageAdmin LanguageAdmin, SensorTypeID TypeID, bool bReadOnly) :
      base(ParentWnd, InitialParameterSet, LanguageAdmin, TypeID)
    {
      // InitializeComponent must run first because every later step reads the designer controls.
      // The base constructor has already run with the four forwarded arguments. The m_ParentWnd,
      // m_LanguageAdmin and m_SensorTypeID members used below are read from the base class.
      InitializeComponent();

      // Set parent
      Parent = m_ParentWnd;
      
      // Set left top position
      Left = (Parent != null) && (Parent.Width > Width) ?
        (Parent.Width - Width) / 2 :
        0;
      // Vertical centering works the same way as the Left line above. When the parent is larger,
      // the control is offset by half the spare space: a parent width of 800 and a control width
      // of 600 give Left 100. A missing or smaller parent puts the edge at 0 rather than at a
      // negative offset.
      Top = (Parent != null) && (Parent.Height > Height) ?
        (Parent.Height - Height) / 2 :
        0;

      // Create gpio control for projector gpio
      m_ProjGPIOCtrlStatusLED1 = new CGPIOCtrl(
        false, m_LanguageAdmin);
      // The two LED rows and the fan row each bind their fourteen comboboxes at positions 0 to 13.
      // All three helpers are created with the flag false.
      if (m_ProjGPIOCtrlStatusLED1 != null)
      {
        // The position passed here is the index the helper uses for that combobox. Renaming or
        // reordering the designer comboboxes must keep each suffix matched to its position.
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

      // Create gpio control for projector gpio
      m_ProjGPIOCtrlStatusLED2 = new CGPIOCtrl(
        false, m_LanguageAdmin);
      // The second LED row is wired exactly like the first, with the flag false and its own
      // fourteen comboboxes.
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

      // Create gpio control for projector gpio
      m_ProjGPIOCtrlFan = new CGPIOCtrl(
        false, m_LanguageAdmin);
      // The fan row is wired the same way, with the flag false and its own fourteen comboboxes.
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

      // Create gpio control for brightness
      m_ProjGPIOCtrlBrSensor = new CGPIOCtrl(true, m_LanguageAdmin);
      // The brightness row is the only CGPIOCtrl created with the flag true. Otherwise it binds
      // its fourteen comboboxes the same way as the LED and fan rows.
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
      // All four CGPIOCtrl helpers report through the same GPIOMessage handler. These
      // subscriptions sit outside the if blocks and dereference the fields directly, so they rely
      // on every helper having been assigned above.
      m_ProjGPIOCtrlStatusLED1.m_Message += GPIOMessage; m_ProjGPIOCtrlStatusLED2.m_Message += GPIOMessage;
      m_ProjGPIOCtrlFan.m_Message += GPIOMessage; m_ProjGPIOCtrlBrSensor.m_Message += GPIOMessage;

      // Create gpio control for brightness steps
      m_ProjGPIOCtrlBrightnessStep = new CGPIOCtrlBrStep(m_LanguageAdmin);
      // The brightness-step row binds its own fourteen comboboxes at positions 0 to 13. It
      // receives no GPIOMessage subscription.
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

      // Group control itself is not visible for Alligator sensors
      GroupControl_CamGigE.Visible = m_SensorTypeID == SensorTypeID.AlligatorPylonGigE;

      // Set pylon trigger source combobox items
      for (int i = 0; i < (int)PylonTriggerSource.m_cNumPylonTriggerSources; i++)
      {
        // The loop walks the enum values from 0 up to m_cNumPylonTriggerSources minus one and
        // skips any value whose display string is empty. A combobox position therefore equals the
        // enum value only while no earlier source has been skipped. For example, if sources 0 and
        // 2 are shown and 1 is skipped, source 2 sits at position 1.
        string sText = GetTriggerSourceString((PylonTriggerSource)i);
        if (sText != "")
          ComboBoxEdit_CamTriggerSource.Properties.Items.Add(sText);
      }

      // Check if the user is allowed to edit
      if (bReadOnly) SetReadOnly();
    }

    #endregion

    #region Set/Get parameter

    //---------------------------------------------------------------
    // Set parameter
    //---------------------------------------------------------------
    public override string SetParameter()
    {
      // Init return string
      string sString = "";

      // The three steps run in the fixed order sensor, projector, camera. If any step throws, the
      // messages gathered so far are dropped and only the internal-error string is returned.
      try
      {
        // Set parameter
        string sStringTemp = SetSensorParameter();
        if (sStringTemp != "")
        {
          // Two statements share this line. The separator is added only when text already exists,
          // but the append always runs inside the block. For example, sensor "", projector "A" and
          // camera "B" give "A, B", with no leading comma.
          if (sString != "") sString += ", "; sString += sStringTemp;
        }
        sStringTemp = SetProjectorParameter();
        if (sStringTemp != "")
        {
          // The projector message is appended after any sensor message, so the sensor text always
          // comes first in the joined result.
          if (sString != "") sString += ", "; sString += sStringTemp;
        }
        sStringTemp = SetCameraParameter();
        if (sStringTemp != "")
        {
          // The camera message comes last. If only the camera step reports something, it is
          // returned alone without a separator.
          if (sString != "") sString += ", "; sString += sStringTemp;
        }
      }
      catch
      {
        // The catch has no filter, so an exception of any type from any of the three steps ends
        // here.
        sString = CMessages.GetErrorString(MikroCADErrorCode.m_cInternalError);
      }
      // An empty result means all three steps returned empty strings and nothing threw. A
      // non-empty result is either the joined messages or the single error string.
      return sString;
    }

    //---------------------------------------------------------------
    // Get parameter
    //---------------------------------------------------------------
    public override string GetParameter()
    {
      // Init return string
      string sString = "";

      // Mirrors SetParameter using the Get steps, with the same order, the same comma joining and
      // the same replacement of everything by the internal-error string on any exception.
      try
      {
        // Get parameter
        string sStringTemp = GetSensorParameter();
        if (sStringTemp != "")
        {
          // Same two-statement pattern as in SetParameter: the separator is added only after
          // existing text, and the append always runs inside the block.
          if (sString != "") sString += ", "; sString += sStringTemp;
        }
        sStringTemp = GetProjectorParameter();
        if (sStringTemp != "")
        {
          if (sString != "") sString += ", "; sString += sStringTemp;
        }
        sStringTemp = GetCameraParameter();
        // The camera result is joined last. A partial join is never returned once an exception
        // occurs.
        if (sStringTemp != "")
        {
          if (sString != "") sString += ", "; sString += sStringTemp;
        }
      }
      catch
      {
        // Any message already collected from the sensor or projector step is discarded in favor of
        // this single error string.
        sString = CMessages.GetErrorString(MikroCADErrorCode.m_cInternalError);
      }
      // An empty string here means no step returned text and none threw.
      return sString;
    }

    #endregion
  }
}
