namespace EVDARIA.MikroCADTools
{
    internal partial class CInitParameterSensorAlligatorPylonCtrl : CInitParameterSensorCtrl
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CInitParameterSensorAlligatorPylonCtrl));
            this.XtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.XtraTabPage_Scanner = new DevExpress.XtraTab.XtraTabPage();
            this.PanelControl_Scanner = new DevExpress.XtraEditors.PanelControl();
            this.GroupControl_Texture = new DevExpress.XtraEditors.GroupControl();
            this.CheckEdit_Texture = new DevExpress.XtraEditors.CheckEdit();
            this.SpinEdit_TextureNumRep = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_TextureNumRep = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_UnitTextureWaitingTime = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_TextureWaitingTime = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_TextureWaitingTime = new DevExpress.XtraEditors.LabelControl();
            this.GroupControl_General = new DevExpress.XtraEditors.GroupControl();
            this.SpinEdit_NumDummyFrames = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_NumDummyFrames = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_UnitWaitingTime = new DevExpress.XtraEditors.LabelControl();
            this.TextEdit_WaitingTime = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl_WaitingTime = new DevExpress.XtraEditors.LabelControl();
            this.XtraTabPage_Projector = new DevExpress.XtraTab.XtraTabPage();
            this.PanelControl_Proj = new DevExpress.XtraEditors.PanelControl();
            this.LabelControl_LimitsProjBrightness = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_ProjBrightness = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_ProjBrightness = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_LimitsProjTriggerBitDepth = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_BitDepth = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_ProjTriggerBitDepth = new DevExpress.XtraEditors.LabelControl();
            this.GroupControl_Trigger = new DevExpress.XtraEditors.GroupControl();
            this.TextEdit_ProjTriggerPulseWidth = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl_ProjTriggerPulseWidth = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxEdit_ProjTriggerEdge = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControl_ProjTriggerEdge = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxEdit_ProjTriggerPolarity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControl_ProjTriggerPolarity = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxEdit_ProjTriggerMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControl_ProjTriggerMode = new DevExpress.XtraEditors.LabelControl();
            this.GroupControl_ProjGPIO = new DevExpress.XtraEditors.GroupControl();
            this.LabelControl_GPIOBr = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_GPIOFan = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_GPIOLED2 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_GPIOLED1 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_GPIOSelBrStep = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_GPIOSelBrStep = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_GPIONumBrStep = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_GPIONumBrStep = new DevExpress.XtraEditors.SpinEdit();
            this.ComboBoxEdit_GPIOBrStep_0 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBrStep_1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBrStep_2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBrStep_3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBrStep_4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBrStep_5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBrStep_6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBrStep_7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBrStep_8 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBrStep_9 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBrStep_10 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBrStep_11 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBrStep_12 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBrStep_13 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControl_GPIOBrSteps = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxEdit_GPIOBr_0 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBr_1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBr_2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBr_3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBr_4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBr_5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBr_6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBr_7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBr_8 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBr_9 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBr_10 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBr_11 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBr_12 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOBr_13 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOFan_0 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOFan_1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOFan_2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOFan_3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOFan_4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOFan_5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOFan_6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOFan_7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOFan_8 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOFan_9 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOFan_10 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOFan_11 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOFan_12 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOFan_13 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED2_0 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED2_1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED2_2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED2_3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED2_4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED2_5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED2_6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED2_7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED2_8 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED2_9 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED2_10 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED2_11 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED2_12 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED2_13 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControl_ProjGPIO = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxEdit_GPIOLED1_0 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED1_1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED1_2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED1_3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED1_4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED1_5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED1_6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED1_7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED1_8 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED1_9 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED1_10 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED1_11 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED1_12 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_GPIOLED1_13 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.XtraTabPage_Camera = new DevExpress.XtraTab.XtraTabPage();
            this.PanelControl_Cam = new DevExpress.XtraEditors.PanelControl();
            this.GroupControl_CamGigE = new DevExpress.XtraEditors.GroupControl();
            this.LabelControl_LimitsCamBandwidthAcc = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_CamBandwidthAcc = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_CamBandwidthAcc = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_LimitsCamBandwidthReserve = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_CamBandwidthReserve = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_CamBandwidthReserve = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_LimitsCamTransmissionDelay = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_CamTransmissionDelay = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_CamTransmissionDelay = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_LimitsCamInterPacketDelay = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_CamInterPacketDelay = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_CamInterPacketDelay = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_LimitsCamPacketSize = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_CamPacketSize = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_CamPacketSize = new DevExpress.XtraEditors.LabelControl();
            this.GroupControl_CamTrigger = new DevExpress.XtraEditors.GroupControl();
            this.ComboBoxEdit_CameraTriggerActivation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControl_CameraTriggerActivation = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxEdit_CamTriggerSource = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControl_CamTriggerSource = new DevExpress.XtraEditors.LabelControl();
            this.CheckEdit_CamTriggeredMeas = new DevExpress.XtraEditors.CheckEdit();
            this.GroupControl_CamCommon = new DevExpress.XtraEditors.GroupControl();
            this.PanelControl_CamFrameRate = new DevExpress.XtraEditors.PanelControl();
            this.TextEdit_CamFrameRate = new DevExpress.XtraEditors.TextEdit();
            this.CheckEdit_CamFrameRateEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.ComboBoxEdit_CamPixelFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControl_CamPixelFormat = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_LimitsCamVertBinning = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_CamVertBinning = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_CamVertBinning = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_LimitsCamHorzBinning = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_CamHorzBinning = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_CamHorzBinning = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_LimitsCamGain2 = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_CamGain2 = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_CamGain2 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_LimitsCamGain1 = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_CamGain1 = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_CamGain1 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_LimitsCamGain = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_CamGain = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_CamGain = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_UnitCamShutterTimeBase = new DevExpress.XtraEditors.LabelControl();
            this.TextEdit_CamShutterTimeBase = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl_LimitsCamShutterTimeBase = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_CamShutterTimeBase = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_LimitsCamShutter = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_CamShutter = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_CamShutter = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabControl)).BeginInit();
            this.XtraTabControl.SuspendLayout();
            this.XtraTabPage_Scanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_Scanner)).BeginInit();
            this.PanelControl_Scanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_Texture)).BeginInit();
            this.GroupControl_Texture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_Texture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_TextureNumRep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_TextureWaitingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_General)).BeginInit();
            this.GroupControl_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_NumDummyFrames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_WaitingTime.Properties)).BeginInit();
            this.XtraTabPage_Projector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_Proj)).BeginInit();
            this.PanelControl_Proj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_ProjBrightness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_BitDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_Trigger)).BeginInit();
            this.GroupControl_Trigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_ProjTriggerPulseWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_ProjTriggerEdge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_ProjTriggerPolarity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_ProjTriggerMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_ProjGPIO)).BeginInit();
            this.GroupControl_ProjGPIO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_GPIOSelBrStep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_GPIONumBrStep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_13.Properties)).BeginInit();
            this.XtraTabPage_Camera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_Cam)).BeginInit();
            this.PanelControl_Cam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_CamGigE)).BeginInit();
            this.GroupControl_CamGigE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamBandwidthAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamBandwidthReserve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamTransmissionDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamInterPacketDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamPacketSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_CamTrigger)).BeginInit();
            this.GroupControl_CamTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_CameraTriggerActivation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_CamTriggerSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_CamTriggeredMeas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_CamCommon)).BeginInit();
            this.GroupControl_CamCommon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_CamFrameRate)).BeginInit();
            this.PanelControl_CamFrameRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_CamFrameRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_CamFrameRateEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_CamPixelFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamVertBinning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamHorzBinning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamGain2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamGain1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamGain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_CamShutterTimeBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamShutter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // XtraTabControl
            // 
            resources.ApplyResources(this.XtraTabControl, "XtraTabControl");
            this.XtraTabControl.Name = "XtraTabControl";
            this.XtraTabControl.SelectedTabPage = this.XtraTabPage_Scanner;
            this.XtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.XtraTabPage_Scanner,
            this.XtraTabPage_Projector,
            this.XtraTabPage_Camera});
            // 
            // XtraTabPage_Scanner
            // 
            resources.ApplyResources(this.XtraTabPage_Scanner, "XtraTabPage_Scanner");
            this.XtraTabPage_Scanner.Controls.Add(this.PanelControl_Scanner);
            this.XtraTabPage_Scanner.Name = "XtraTabPage_Scanner";
            // 
            // PanelControl_Scanner
            // 
            resources.ApplyResources(this.PanelControl_Scanner, "PanelControl_Scanner");
            this.PanelControl_Scanner.Controls.Add(this.GroupControl_Texture);
            this.PanelControl_Scanner.Controls.Add(this.GroupControl_General);
            this.PanelControl_Scanner.Name = "PanelControl_Scanner";
            // 
            // GroupControl_Texture
            // 
            resources.ApplyResources(this.GroupControl_Texture, "GroupControl_Texture");
            this.GroupControl_Texture.Controls.Add(this.CheckEdit_Texture);
            this.GroupControl_Texture.Controls.Add(this.SpinEdit_TextureNumRep);
            this.GroupControl_Texture.Controls.Add(this.LabelControl_TextureNumRep);
            this.GroupControl_Texture.Controls.Add(this.LabelControl_UnitTextureWaitingTime);
            this.GroupControl_Texture.Controls.Add(this.SpinEdit_TextureWaitingTime);
            this.GroupControl_Texture.Controls.Add(this.LabelControl_TextureWaitingTime);
            this.GroupControl_Texture.Name = "GroupControl_Texture";
            // 
            // CheckEdit_Texture
            // 
            resources.ApplyResources(this.CheckEdit_Texture, "CheckEdit_Texture");
            this.CheckEdit_Texture.Name = "CheckEdit_Texture";
            this.CheckEdit_Texture.Properties.AccessibleDescription = resources.GetString("CheckEdit_Texture.Properties.AccessibleDescription");
            this.CheckEdit_Texture.Properties.AccessibleName = resources.GetString("CheckEdit_Texture.Properties.AccessibleName");
            this.CheckEdit_Texture.Properties.AutoHeight = ((bool)(resources.GetObject("CheckEdit_Texture.Properties.AutoHeight")));
            this.CheckEdit_Texture.Properties.Caption = resources.GetString("CheckEdit_Texture.Properties.Caption");
            this.CheckEdit_Texture.Properties.DisplayValueChecked = resources.GetString("CheckEdit_Texture.Properties.DisplayValueChecked");
            this.CheckEdit_Texture.Properties.DisplayValueGrayed = resources.GetString("CheckEdit_Texture.Properties.DisplayValueGrayed");
            this.CheckEdit_Texture.Properties.DisplayValueUnchecked = resources.GetString("CheckEdit_Texture.Properties.DisplayValueUnchecked");
            // 
            // SpinEdit_TextureNumRep
            // 
            resources.ApplyResources(this.SpinEdit_TextureNumRep, "SpinEdit_TextureNumRep");
            this.SpinEdit_TextureNumRep.Name = "SpinEdit_TextureNumRep";
            this.SpinEdit_TextureNumRep.Properties.AccessibleDescription = resources.GetString("SpinEdit_TextureNumRep.Properties.AccessibleDescription");
            this.SpinEdit_TextureNumRep.Properties.AccessibleName = resources.GetString("SpinEdit_TextureNumRep.Properties.AccessibleName");
            this.SpinEdit_TextureNumRep.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_TextureNumRep.Properties.AutoHeight")));
            this.SpinEdit_TextureNumRep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_TextureNumRep.Properties.Buttons"))))});
            this.SpinEdit_TextureNumRep.Properties.IsFloatValue = false;
            this.SpinEdit_TextureNumRep.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_TextureNumRep.Properties.Mask.AutoComplete")));
            this.SpinEdit_TextureNumRep.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_TextureNumRep.Properties.Mask.BeepOnError")));
            this.SpinEdit_TextureNumRep.Properties.Mask.EditMask = resources.GetString("SpinEdit_TextureNumRep.Properties.Mask.EditMask");
            this.SpinEdit_TextureNumRep.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_TextureNumRep.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_TextureNumRep.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_TextureNumRep.Properties.Mask.MaskType")));
            this.SpinEdit_TextureNumRep.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_TextureNumRep.Properties.Mask.PlaceHolder")));
            this.SpinEdit_TextureNumRep.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_TextureNumRep.Properties.Mask.SaveLiteral")));
            this.SpinEdit_TextureNumRep.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_TextureNumRep.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_TextureNumRep.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_TextureNumRep.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_TextureNumRep.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.SpinEdit_TextureNumRep.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpinEdit_TextureNumRep.Properties.NullValuePrompt = resources.GetString("SpinEdit_TextureNumRep.Properties.NullValuePrompt");
            this.SpinEdit_TextureNumRep.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_TextureNumRep.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl_TextureNumRep
            // 
            resources.ApplyResources(this.LabelControl_TextureNumRep, "LabelControl_TextureNumRep");
            this.LabelControl_TextureNumRep.Name = "LabelControl_TextureNumRep";
            // 
            // LabelControl_UnitTextureWaitingTime
            // 
            resources.ApplyResources(this.LabelControl_UnitTextureWaitingTime, "LabelControl_UnitTextureWaitingTime");
            this.LabelControl_UnitTextureWaitingTime.Name = "LabelControl_UnitTextureWaitingTime";
            // 
            // SpinEdit_TextureWaitingTime
            // 
            resources.ApplyResources(this.SpinEdit_TextureWaitingTime, "SpinEdit_TextureWaitingTime");
            this.SpinEdit_TextureWaitingTime.Name = "SpinEdit_TextureWaitingTime";
            this.SpinEdit_TextureWaitingTime.Properties.AccessibleDescription = resources.GetString("SpinEdit_TextureWaitingTime.Properties.AccessibleDescription");
            this.SpinEdit_TextureWaitingTime.Properties.AccessibleName = resources.GetString("SpinEdit_TextureWaitingTime.Properties.AccessibleName");
            this.SpinEdit_TextureWaitingTime.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_TextureWaitingTime.Properties.AutoHeight")));
            this.SpinEdit_TextureWaitingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_TextureWaitingTime.Properties.Buttons"))))});
            this.SpinEdit_TextureWaitingTime.Properties.IsFloatValue = false;
            this.SpinEdit_TextureWaitingTime.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_TextureWaitingTime.Properties.Mask.AutoComplete")));
            this.SpinEdit_TextureWaitingTime.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_TextureWaitingTime.Properties.Mask.BeepOnError")));
            this.SpinEdit_TextureWaitingTime.Properties.Mask.EditMask = resources.GetString("SpinEdit_TextureWaitingTime.Properties.Mask.EditMask");
            this.SpinEdit_TextureWaitingTime.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_TextureWaitingTime.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_TextureWaitingTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_TextureWaitingTime.Properties.Mask.MaskType")));
            this.SpinEdit_TextureWaitingTime.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_TextureWaitingTime.Properties.Mask.PlaceHolder")));
            this.SpinEdit_TextureWaitingTime.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_TextureWaitingTime.Properties.Mask.SaveLiteral")));
            this.SpinEdit_TextureWaitingTime.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_TextureWaitingTime.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_TextureWaitingTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_TextureWaitingTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_TextureWaitingTime.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.SpinEdit_TextureWaitingTime.Properties.NullValuePrompt = resources.GetString("SpinEdit_TextureWaitingTime.Properties.NullValuePrompt");
            this.SpinEdit_TextureWaitingTime.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_TextureWaitingTime.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl_TextureWaitingTime
            // 
            resources.ApplyResources(this.LabelControl_TextureWaitingTime, "LabelControl_TextureWaitingTime");
            this.LabelControl_TextureWaitingTime.Name = "LabelControl_TextureWaitingTime";
            // 
            // GroupControl_General
            // 
            resources.ApplyResources(this.GroupControl_General, "GroupControl_General");
            this.GroupControl_General.Controls.Add(this.SpinEdit_NumDummyFrames);
            this.GroupControl_General.Controls.Add(this.LabelControl_NumDummyFrames);
            this.GroupControl_General.Controls.Add(this.LabelControl_UnitWaitingTime);
            this.GroupControl_General.Controls.Add(this.TextEdit_WaitingTime);
            this.GroupControl_General.Controls.Add(this.LabelControl_WaitingTime);
            this.GroupControl_General.Name = "GroupControl_General";
            // 
            // SpinEdit_NumDummyFrames
            // 
            resources.ApplyResources(this.SpinEdit_NumDummyFrames, "SpinEdit_NumDummyFrames");
            this.SpinEdit_NumDummyFrames.Name = "SpinEdit_NumDummyFrames";
            this.SpinEdit_NumDummyFrames.Properties.AccessibleDescription = resources.GetString("SpinEdit_NumDummyFrames.Properties.AccessibleDescription");
            this.SpinEdit_NumDummyFrames.Properties.AccessibleName = resources.GetString("SpinEdit_NumDummyFrames.Properties.AccessibleName");
            this.SpinEdit_NumDummyFrames.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_NumDummyFrames.Properties.AutoHeight")));
            this.SpinEdit_NumDummyFrames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_NumDummyFrames.Properties.Buttons"))))});
            this.SpinEdit_NumDummyFrames.Properties.HideSelection = false;
            this.SpinEdit_NumDummyFrames.Properties.IsFloatValue = false;
            this.SpinEdit_NumDummyFrames.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_NumDummyFrames.Properties.Mask.AutoComplete")));
            this.SpinEdit_NumDummyFrames.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_NumDummyFrames.Properties.Mask.BeepOnError")));
            this.SpinEdit_NumDummyFrames.Properties.Mask.EditMask = resources.GetString("SpinEdit_NumDummyFrames.Properties.Mask.EditMask");
            this.SpinEdit_NumDummyFrames.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_NumDummyFrames.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_NumDummyFrames.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_NumDummyFrames.Properties.Mask.MaskType")));
            this.SpinEdit_NumDummyFrames.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_NumDummyFrames.Properties.Mask.PlaceHolder")));
            this.SpinEdit_NumDummyFrames.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_NumDummyFrames.Properties.Mask.SaveLiteral")));
            this.SpinEdit_NumDummyFrames.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_NumDummyFrames.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_NumDummyFrames.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_NumDummyFrames.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_NumDummyFrames.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.SpinEdit_NumDummyFrames.Properties.NullValuePrompt = resources.GetString("SpinEdit_NumDummyFrames.Properties.NullValuePrompt");
            this.SpinEdit_NumDummyFrames.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_NumDummyFrames.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl_NumDummyFrames
            // 
            resources.ApplyResources(this.LabelControl_NumDummyFrames, "LabelControl_NumDummyFrames");
            this.LabelControl_NumDummyFrames.Name = "LabelControl_NumDummyFrames";
            // 
            // LabelControl_UnitWaitingTime
            // 
            resources.ApplyResources(this.LabelControl_UnitWaitingTime, "LabelControl_UnitWaitingTime");
            this.LabelControl_UnitWaitingTime.Name = "LabelControl_UnitWaitingTime";
            // 
            // TextEdit_WaitingTime
            // 
            resources.ApplyResources(this.TextEdit_WaitingTime, "TextEdit_WaitingTime");
            this.TextEdit_WaitingTime.Name = "TextEdit_WaitingTime";
            this.TextEdit_WaitingTime.Properties.AccessibleDescription = resources.GetString("TextEdit_WaitingTime.Properties.AccessibleDescription");
            this.TextEdit_WaitingTime.Properties.AccessibleName = resources.GetString("TextEdit_WaitingTime.Properties.AccessibleName");
            this.TextEdit_WaitingTime.Properties.AutoHeight = ((bool)(resources.GetObject("TextEdit_WaitingTime.Properties.AutoHeight")));
            this.TextEdit_WaitingTime.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TextEdit_WaitingTime.Properties.Mask.AutoComplete")));
            this.TextEdit_WaitingTime.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TextEdit_WaitingTime.Properties.Mask.BeepOnError")));
            this.TextEdit_WaitingTime.Properties.Mask.EditMask = resources.GetString("TextEdit_WaitingTime.Properties.Mask.EditMask");
            this.TextEdit_WaitingTime.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TextEdit_WaitingTime.Properties.Mask.IgnoreMaskBlank")));
            this.TextEdit_WaitingTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TextEdit_WaitingTime.Properties.Mask.MaskType")));
            this.TextEdit_WaitingTime.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TextEdit_WaitingTime.Properties.Mask.PlaceHolder")));
            this.TextEdit_WaitingTime.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TextEdit_WaitingTime.Properties.Mask.SaveLiteral")));
            this.TextEdit_WaitingTime.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TextEdit_WaitingTime.Properties.Mask.ShowPlaceHolders")));
            this.TextEdit_WaitingTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TextEdit_WaitingTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TextEdit_WaitingTime.Properties.NullValuePrompt = resources.GetString("TextEdit_WaitingTime.Properties.NullValuePrompt");
            this.TextEdit_WaitingTime.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TextEdit_WaitingTime.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl_WaitingTime
            // 
            resources.ApplyResources(this.LabelControl_WaitingTime, "LabelControl_WaitingTime");
            this.LabelControl_WaitingTime.Name = "LabelControl_WaitingTime";
            // 
            // XtraTabPage_Projector
            // 
            resources.ApplyResources(this.XtraTabPage_Projector, "XtraTabPage_Projector");
            this.XtraTabPage_Projector.Controls.Add(this.PanelControl_Proj);
            this.XtraTabPage_Projector.Name = "XtraTabPage_Projector";
            // 
            // PanelControl_Proj
            // 
            resources.ApplyResources(this.PanelControl_Proj, "PanelControl_Proj");
            this.PanelControl_Proj.Controls.Add(this.LabelControl_LimitsProjBrightness);
            this.PanelControl_Proj.Controls.Add(this.SpinEdit_ProjBrightness);
            this.PanelControl_Proj.Controls.Add(this.LabelControl_ProjBrightness);
            this.PanelControl_Proj.Controls.Add(this.LabelControl_LimitsProjTriggerBitDepth);
            this.PanelControl_Proj.Controls.Add(this.SpinEdit_BitDepth);
            this.PanelControl_Proj.Controls.Add(this.LabelControl_ProjTriggerBitDepth);
            this.PanelControl_Proj.Controls.Add(this.GroupControl_Trigger);
            this.PanelControl_Proj.Controls.Add(this.GroupControl_ProjGPIO);
            this.PanelControl_Proj.Name = "PanelControl_Proj";
            // 
            // LabelControl_LimitsProjBrightness
            // 
            resources.ApplyResources(this.LabelControl_LimitsProjBrightness, "LabelControl_LimitsProjBrightness");
            this.LabelControl_LimitsProjBrightness.Name = "LabelControl_LimitsProjBrightness";
            // 
            // SpinEdit_ProjBrightness
            // 
            resources.ApplyResources(this.SpinEdit_ProjBrightness, "SpinEdit_ProjBrightness");
            this.SpinEdit_ProjBrightness.Name = "SpinEdit_ProjBrightness";
            this.SpinEdit_ProjBrightness.Properties.AccessibleDescription = resources.GetString("SpinEdit_ProjBrightness.Properties.AccessibleDescription");
            this.SpinEdit_ProjBrightness.Properties.AccessibleName = resources.GetString("SpinEdit_ProjBrightness.Properties.AccessibleName");
            this.SpinEdit_ProjBrightness.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_ProjBrightness.Properties.AutoHeight")));
            this.SpinEdit_ProjBrightness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_ProjBrightness.Properties.Buttons"))))});
            this.SpinEdit_ProjBrightness.Properties.IsFloatValue = false;
            this.SpinEdit_ProjBrightness.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_ProjBrightness.Properties.Mask.AutoComplete")));
            this.SpinEdit_ProjBrightness.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_ProjBrightness.Properties.Mask.BeepOnError")));
            this.SpinEdit_ProjBrightness.Properties.Mask.EditMask = resources.GetString("SpinEdit_ProjBrightness.Properties.Mask.EditMask");
            this.SpinEdit_ProjBrightness.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_ProjBrightness.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_ProjBrightness.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_ProjBrightness.Properties.Mask.MaskType")));
            this.SpinEdit_ProjBrightness.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_ProjBrightness.Properties.Mask.PlaceHolder")));
            this.SpinEdit_ProjBrightness.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_ProjBrightness.Properties.Mask.SaveLiteral")));
            this.SpinEdit_ProjBrightness.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_ProjBrightness.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_ProjBrightness.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_ProjBrightness.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_ProjBrightness.Properties.MaxValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.SpinEdit_ProjBrightness.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.SpinEdit_ProjBrightness.Properties.NullValuePrompt = resources.GetString("SpinEdit_ProjBrightness.Properties.NullValuePrompt");
            this.SpinEdit_ProjBrightness.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_ProjBrightness.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl_ProjBrightness
            // 
            resources.ApplyResources(this.LabelControl_ProjBrightness, "LabelControl_ProjBrightness");
            this.LabelControl_ProjBrightness.Name = "LabelControl_ProjBrightness";
            // 
            // LabelControl_LimitsProjTriggerBitDepth
            // 
            resources.ApplyResources(this.LabelControl_LimitsProjTriggerBitDepth, "LabelControl_LimitsProjTriggerBitDepth");
            this.LabelControl_LimitsProjTriggerBitDepth.Name = "LabelControl_LimitsProjTriggerBitDepth";
            // 
            // SpinEdit_BitDepth
            // 
            resources.ApplyResources(this.SpinEdit_BitDepth, "SpinEdit_BitDepth");
            this.SpinEdit_BitDepth.Name = "SpinEdit_BitDepth";
            this.SpinEdit_BitDepth.Properties.AccessibleDescription = resources.GetString("SpinEdit_BitDepth.Properties.AccessibleDescription");
            this.SpinEdit_BitDepth.Properties.AccessibleName = resources.GetString("SpinEdit_BitDepth.Properties.AccessibleName");
            this.SpinEdit_BitDepth.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_BitDepth.Properties.AutoHeight")));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
        }

        #endregion
    }
}
