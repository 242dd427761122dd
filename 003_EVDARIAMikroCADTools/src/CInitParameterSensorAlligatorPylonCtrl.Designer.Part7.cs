namespace EVDARIA.MikroCADTools
{
    internal partial class CInitParameterSensorAlligatorPylonCtrl : CInitParameterSensorCtrl
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CInitParameterSensorAlligatorPylonCtrl));
            this.ComboBoxEdit_GPIOLED1_10.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED1_10.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOLED1_10.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ComboBoxEdit_GPIOLED1_11
            // 
            resources.ApplyResources(this.ComboBoxEdit_GPIOLED1_11, "ComboBoxEdit_GPIOLED1_11");
            this.ComboBoxEdit_GPIOLED1_11.Name = "ComboBoxEdit_GPIOLED1_11";
            this.ComboBoxEdit_GPIOLED1_11.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOLED1_11.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOLED1_11.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOLED1_11.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOLED1_11.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOLED1_11.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOLED1_11.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOLED1_11.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOLED1_11.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOLED1_11.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOLED1_11.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOLED1_11.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOLED1_11.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOLED1_11.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOLED1_11.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOLED1_11.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED1_11.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOLED1_11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOLED1_11.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOLED1_11.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOLED1_11.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOLED1_11.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOLED1_11.Properties.Items2")});
            this.ComboBoxEdit_GPIOLED1_11.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOLED1_11.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOLED1_11.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED1_11.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOLED1_11.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ComboBoxEdit_GPIOLED1_12
            // 
            resources.ApplyResources(this.ComboBoxEdit_GPIOLED1_12, "ComboBoxEdit_GPIOLED1_12");
            this.ComboBoxEdit_GPIOLED1_12.Name = "ComboBoxEdit_GPIOLED1_12";
            this.ComboBoxEdit_GPIOLED1_12.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOLED1_12.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOLED1_12.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOLED1_12.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOLED1_12.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOLED1_12.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOLED1_12.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOLED1_12.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOLED1_12.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOLED1_12.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOLED1_12.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOLED1_12.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOLED1_12.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOLED1_12.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOLED1_12.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOLED1_12.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED1_12.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOLED1_12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOLED1_12.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOLED1_12.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOLED1_12.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOLED1_12.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOLED1_12.Properties.Items2")});
            this.ComboBoxEdit_GPIOLED1_12.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOLED1_12.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOLED1_12.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED1_12.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOLED1_12.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ComboBoxEdit_GPIOLED1_13
            // 
            resources.ApplyResources(this.ComboBoxEdit_GPIOLED1_13, "ComboBoxEdit_GPIOLED1_13");
            this.ComboBoxEdit_GPIOLED1_13.Name = "ComboBoxEdit_GPIOLED1_13";
            this.ComboBoxEdit_GPIOLED1_13.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOLED1_13.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOLED1_13.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOLED1_13.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOLED1_13.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOLED1_13.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOLED1_13.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOLED1_13.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOLED1_13.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOLED1_13.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOLED1_13.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOLED1_13.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOLED1_13.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOLED1_13.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOLED1_13.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOLED1_13.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED1_13.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOLED1_13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOLED1_13.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOLED1_13.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOLED1_13.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOLED1_13.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOLED1_13.Properties.Items2")});
            this.ComboBoxEdit_GPIOLED1_13.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOLED1_13.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOLED1_13.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED1_13.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOLED1_13.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // XtraTabPage_Camera
            // 
            resources.ApplyResources(this.XtraTabPage_Camera, "XtraTabPage_Camera");
            this.XtraTabPage_Camera.Controls.Add(this.PanelControl_Cam);
            this.XtraTabPage_Camera.Name = "XtraTabPage_Camera";
            // 
            // PanelControl_Cam
            // 
            resources.ApplyResources(this.PanelControl_Cam, "PanelControl_Cam");
            this.PanelControl_Cam.Controls.Add(this.GroupControl_CamGigE);
            this.PanelControl_Cam.Controls.Add(this.GroupControl_CamTrigger);
            this.PanelControl_Cam.Controls.Add(this.GroupControl_CamCommon);
            this.PanelControl_Cam.Name = "PanelControl_Cam";
            // 
            // GroupControl_CamGigE
            // 
            resources.ApplyResources(this.GroupControl_CamGigE, "GroupControl_CamGigE");
            this.GroupControl_CamGigE.Controls.Add(this.LabelControl_LimitsCamBandwidthAcc);
            this.GroupControl_CamGigE.Controls.Add(this.SpinEdit_CamBandwidthAcc);
            this.GroupControl_CamGigE.Controls.Add(this.LabelControl_CamBandwidthAcc);
            this.GroupControl_CamGigE.Controls.Add(this.LabelControl_LimitsCamBandwidthReserve);
            this.GroupControl_CamGigE.Controls.Add(this.SpinEdit_CamBandwidthReserve);
            this.GroupControl_CamGigE.Controls.Add(this.LabelControl_CamBandwidthReserve);
            this.GroupControl_CamGigE.Controls.Add(this.LabelControl_LimitsCamTransmissionDelay);
            this.GroupControl_CamGigE.Controls.Add(this.SpinEdit_CamTransmissionDelay);
            this.GroupControl_CamGigE.Controls.Add(this.LabelControl_CamTransmissionDelay);
            this.GroupControl_CamGigE.Controls.Add(this.LabelControl_LimitsCamInterPacketDelay);
            this.GroupControl_CamGigE.Controls.Add(this.SpinEdit_CamInterPacketDelay);
            this.GroupControl_CamGigE.Controls.Add(this.LabelControl_CamInterPacketDelay);
            this.GroupControl_CamGigE.Controls.Add(this.LabelControl_LimitsCamPacketSize);
            this.GroupControl_CamGigE.Controls.Add(this.SpinEdit_CamPacketSize);
            this.GroupControl_CamGigE.Controls.Add(this.LabelControl_CamPacketSize);
            this.GroupControl_CamGigE.Name = "GroupControl_CamGigE";
            // 
            // LabelControl_LimitsCamBandwidthAcc
            // 
            resources.ApplyResources(this.LabelControl_LimitsCamBandwidthAcc, "LabelControl_LimitsCamBandwidthAcc");
            this.LabelControl_LimitsCamBandwidthAcc.Name = "LabelControl_LimitsCamBandwidthAcc";
            // 
            // SpinEdit_CamBandwidthAcc
            // 
            resources.ApplyResources(this.SpinEdit_CamBandwidthAcc, "SpinEdit_CamBandwidthAcc");
            this.SpinEdit_CamBandwidthAcc.Name = "SpinEdit_CamBandwidthAcc";
            this.SpinEdit_CamBandwidthAcc.Properties.AccessibleDescription = resources.GetString("SpinEdit_CamBandwidthAcc.Properties.AccessibleDescription");
            this.SpinEdit_CamBandwidthAcc.Properties.AccessibleName = resources.GetString("SpinEdit_CamBandwidthAcc.Properties.AccessibleName");
            this.SpinEdit_CamBandwidthAcc.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_CamBandwidthAcc.Properties.AutoHeight")));
            this.SpinEdit_CamBandwidthAcc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamBandwidthAcc.Properties.Buttons"))))});
            this.SpinEdit_CamBandwidthAcc.Properties.IsFloatValue = false;
            this.SpinEdit_CamBandwidthAcc.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_CamBandwidthAcc.Properties.Mask.AutoComplete")));
            this.SpinEdit_CamBandwidthAcc.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_CamBandwidthAcc.Properties.Mask.BeepOnError")));
            this.SpinEdit_CamBandwidthAcc.Properties.Mask.EditMask = resources.GetString("SpinEdit_CamBandwidthAcc.Properties.Mask.EditMask");
            this.SpinEdit_CamBandwidthAcc.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_CamBandwidthAcc.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_CamBandwidthAcc.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_CamBandwidthAcc.Properties.Mask.MaskType")));
            this.SpinEdit_CamBandwidthAcc.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_CamBandwidthAcc.Properties.Mask.PlaceHolder")));
            this.SpinEdit_CamBandwidthAcc.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_CamBandwidthAcc.Properties.Mask.SaveLiteral")));
            this.SpinEdit_CamBandwidthAcc.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_CamBandwidthAcc.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_CamBandwidthAcc.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_CamBandwidthAcc.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_CamBandwidthAcc.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.SpinEdit_CamBandwidthAcc.Properties.NullValuePrompt = resources.GetString("SpinEdit_CamBandwidthAcc.Properties.NullValuePrompt");
            this.SpinEdit_CamBandwidthAcc.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_CamBandwidthAcc.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl_CamBandwidthAcc
            // 
            resources.ApplyResources(this.LabelControl_CamBandwidthAcc, "LabelControl_CamBandwidthAcc");
            this.LabelControl_CamBandwidthAcc.Name = "LabelControl_CamBandwidthAcc";
            // 
            // LabelControl_LimitsCamBandwidthReserve
            // 
            resources.ApplyResources(this.LabelControl_LimitsCamBandwidthReserve, "LabelControl_LimitsCamBandwidthReserve");
            this.LabelControl_LimitsCamBandwidthReserve.Name = "LabelControl_LimitsCamBandwidthReserve";
            // 
            // SpinEdit_CamBandwidthReserve
            // 
            resources.ApplyResources(this.SpinEdit_CamBandwidthReserve, "SpinEdit_CamBandwidthReserve");
            this.SpinEdit_CamBandwidthReserve.Name = "SpinEdit_CamBandwidthReserve";
            this.SpinEdit_CamBandwidthReserve.Properties.AccessibleDescription = resources.GetString("SpinEdit_CamBandwidthReserve.Properties.AccessibleDescription");
            this.SpinEdit_CamBandwidthReserve.Properties.AccessibleName = resources.GetString("SpinEdit_CamBandwidthReserve.Properties.AccessibleName");
            this.SpinEdit_CamBandwidthReserve.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_CamBandwidthReserve.Properties.AutoHeight")));
            this.SpinEdit_CamBandwidthReserve.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamBandwidthReserve.Properties.Buttons"))))});
            this.SpinEdit_CamBandwidthReserve.Properties.IsFloatValue = false;
            this.SpinEdit_CamBandwidthReserve.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_CamBandwidthReserve.Properties.Mask.AutoComplete")));
            this.SpinEdit_CamBandwidthReserve.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_CamBandwidthReserve.Properties.Mask.BeepOnError")));
            this.SpinEdit_CamBandwidthReserve.Properties.Mask.EditMask = resources.GetString("SpinEdit_CamBandwidthReserve.Properties.Mask.EditMask");
            this.SpinEdit_CamBandwidthReserve.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_CamBandwidthReserve.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_CamBandwidthReserve.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_CamBandwidthReserve.Properties.Mask.MaskType")));
            this.SpinEdit_CamBandwidthReserve.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_CamBandwidthReserve.Properties.Mask.PlaceHolder")));
            this.SpinEdit_CamBandwidthReserve.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_CamBandwidthReserve.Properties.Mask.SaveLiteral")));
            this.SpinEdit_CamBandwidthReserve.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_CamBandwidthReserve.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_CamBandwidthReserve.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_CamBandwidthReserve.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_CamBandwidthReserve.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.SpinEdit_CamBandwidthReserve.Properties.NullValuePrompt = resources.GetString("SpinEdit_CamBandwidthReserve.Properties.NullValuePrompt");
            this.SpinEdit_CamBandwidthReserve.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_CamBandwidthReserve.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl_CamBandwidthReserve
            // 
            resources.ApplyResources(this.LabelControl_CamBandwidthReserve, "LabelControl_CamBandwidthReserve");
            this.LabelControl_CamBandwidthReserve.Name = "LabelControl_CamBandwidthReserve";
            // 
            // LabelControl_LimitsCamTransmissionDelay
            // 
            resources.ApplyResources(this.LabelControl_LimitsCamTransmissionDelay, "LabelControl_LimitsCamTransmissionDelay");
            this.LabelControl_LimitsCamTransmissionDelay.Name = "LabelControl_LimitsCamTransmissionDelay";
            // 
            // SpinEdit_CamTransmissionDelay
            // 
            resources.ApplyResources(this.SpinEdit_CamTransmissionDelay, "SpinEdit_CamTransmissionDelay");
            this.SpinEdit_CamTransmissionDelay.Name = "SpinEdit_CamTransmissionDelay";
            this.SpinEdit_CamTransmissionDelay.Properties.AccessibleDescription = resources.GetString("SpinEdit_CamTransmissionDelay.Properties.AccessibleDescription");
            this.SpinEdit_CamTransmissionDelay.Properties.AccessibleName = resources.GetString("SpinEdit_CamTransmissionDelay.Properties.AccessibleName");
            this.SpinEdit_CamTransmissionDelay.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_CamTransmissionDelay.Properties.AutoHeight")));
            this.SpinEdit_CamTransmissionDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamTransmissionDelay.Properties.Buttons"))))});
            this.SpinEdit_CamTransmissionDelay.Properties.IsFloatValue = false;
            this.SpinEdit_CamTransmissionDelay.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_CamTransmissionDelay.Properties.Mask.AutoComplete")));
            this.SpinEdit_CamTransmissionDelay.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_CamTransmissionDelay.Properties.Mask.BeepOnError")));
            this.SpinEdit_CamTransmissionDelay.Properties.Mask.EditMask = resources.GetString("SpinEdit_CamTransmissionDelay.Properties.Mask.EditMask");
            this.SpinEdit_CamTransmissionDelay.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_CamTransmissionDelay.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_CamTransmissionDelay.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_CamTransmissionDelay.Properties.Mask.MaskType")));
            this.SpinEdit_CamTransmissionDelay.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_CamTransmissionDelay.Properties.Mask.PlaceHolder")));
            this.SpinEdit_CamTransmissionDelay.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_CamTransmissionDelay.Properties.Mask.SaveLiteral")));
            this.SpinEdit_CamTransmissionDelay.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_CamTransmissionDelay.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_CamTransmissionDelay.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_CamTransmissionDelay.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_CamTransmissionDelay.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.SpinEdit_CamTransmissionDelay.Properties.NullValuePrompt = resources.GetString("SpinEdit_CamTransmissionDelay.Properties.NullValuePrompt");
            this.SpinEdit_CamTransmissionDelay.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_CamTransmissionDelay.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl_CamTransmissionDelay
            // 
            resources.ApplyResources(this.LabelControl_CamTransmissionDelay, "LabelControl_CamTransmissionDelay");
            this.LabelControl_CamTransmissionDelay.Name = "LabelControl_CamTransmissionDelay";
            // 
            // LabelControl_LimitsCamInterPacketDelay
            // 
            resources.ApplyResources(this.LabelControl_LimitsCamInterPacketDelay, "LabelControl_LimitsCamInterPacketDelay");
            this.LabelControl_LimitsCamInterPacketDelay.Name = "LabelControl_LimitsCamInterPacketDelay";
            // 
            // SpinEdit_CamInterPacketDelay
            // 
            resources.ApplyResources(this.SpinEdit_CamInterPacketDelay, "SpinEdit_CamInterPacketDelay");
            this.SpinEdit_CamInterPacketDelay.Name = "SpinEdit_CamInterPacketDelay";
            this.SpinEdit_CamInterPacketDelay.Properties.AccessibleDescription = resources.GetString("SpinEdit_CamInterPacketDelay.Properties.AccessibleDescription");
            this.SpinEdit_CamInterPacketDelay.Properties.AccessibleName = resources.GetString("SpinEdit_CamInterPacketDelay.Properties.AccessibleName");
            this.SpinEdit_CamInterPacketDelay.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_CamInterPacketDelay.Properties.AutoHeight")));
            this.SpinEdit_CamInterPacketDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamInterPacketDelay.Properties.Buttons"))))});
            this.SpinEdit_CamInterPacketDelay.Properties.IsFloatValue = false;
            this.SpinEdit_CamInterPacketDelay.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_CamInterPacketDelay.Properties.Mask.AutoComplete")));
            this.SpinEdit_CamInterPacketDelay.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_CamInterPacketDelay.Properties.Mask.BeepOnError")));
            this.SpinEdit_CamInterPacketDelay.Properties.Mask.EditMask = resources.GetString("SpinEdit_CamInterPacketDelay.Properties.Mask.EditMask");
            this.SpinEdit_CamInterPacketDelay.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_CamInterPacketDelay.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_CamInterPacketDelay.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_CamInterPacketDelay.Properties.Mask.MaskType")));
            this.SpinEdit_CamInterPacketDelay.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_CamInterPacketDelay.Properties.Mask.PlaceHolder")));
            this.SpinEdit_CamInterPacketDelay.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_CamInterPacketDelay.Properties.Mask.SaveLiteral")));
            this.SpinEdit_CamInterPacketDelay.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_CamInterPacketDelay.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_CamInterPacketDelay.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_CamInterPacketDelay.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_CamInterPacketDelay.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.SpinEdit_CamInterPacketDelay.Properties.NullValuePrompt = resources.GetString("SpinEdit_CamInterPacketDelay.Properties.NullValuePrompt");
            this.SpinEdit_CamInterPacketDelay.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_CamInterPacketDelay.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl_CamInterPacketDelay
            // 
            resources.ApplyResources(this.LabelControl_CamInterPacketDelay, "LabelControl_CamInterPacketDelay");
            this.LabelControl_CamInterPacketDelay.Name = "LabelControl_CamInterPacketDelay";
            // 
            // LabelControl_LimitsCamPacketSize
            // 
            resources.ApplyResources(this.LabelControl_LimitsCamPacketSize, "LabelControl_LimitsCamPacketSize");
            this.LabelControl_LimitsCamPacketSize.Name = "LabelControl_LimitsCamPacketSize";
            // 
            // SpinEdit_CamPacketSize
            // 
            resources.ApplyResources(this.SpinEdit_CamPacketSize, "SpinEdit_CamPacketSize");
            this.SpinEdit_CamPacketSize.Name = "SpinEdit_CamPacketSize";
            this.SpinEdit_CamPacketSize.Properties.AccessibleDescription = resources.GetString("SpinEdit_CamPacketSize.Properties.AccessibleDescription");
            this.SpinEdit_CamPacketSize.Properties.AccessibleName = resources.GetString("SpinEdit_CamPacketSize.Properties.AccessibleName");
            this.SpinEdit_CamPacketSize.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_CamPacketSize.Properties.AutoHeight")));
            this.SpinEdit_CamPacketSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamPacketSize.Properties.Buttons"))))});
            this.SpinEdit_CamPacketSize.Properties.IsFloatValue = false;
            this.SpinEdit_CamPacketSize.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_CamPacketSize.Properties.Mask.AutoComplete")));
            this.SpinEdit_CamPacketSize.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_CamPacketSize.Properties.Mask.BeepOnError")));
            this.SpinEdit_CamPacketSize.Properties.Mask.EditMask = resources.GetString("SpinEdit_CamPacketSize.Properties.Mask.EditMask");
            this.SpinEdit_CamPacketSize.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_CamPacketSize.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_CamPacketSize.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_CamPacketSize.Properties.Mask.MaskType")));
            this.SpinEdit_CamPacketSize.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_CamPacketSize.Properties.Mask.PlaceHolder")));
            this.SpinEdit_CamPacketSize.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_CamPacketSize.Properties.Mask.SaveLiteral")));
            this.SpinEdit_CamPacketSize.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_CamPacketSize.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_CamPacketSize.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_CamPacketSize.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_CamPacketSize.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.SpinEdit_CamPacketSize.Properties.NullValuePrompt = resources.GetString("SpinEdit_CamPacketSize.Properties.NullValuePrompt");
            this.SpinEdit_CamPacketSize.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_CamPacketSize.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl_CamPacketSize
            // 
            resources.ApplyResources(this.LabelControl_CamPacketSize, "LabelControl_CamPacketSize");
            this.LabelControl_CamPacketSize.Name = "LabelControl_CamPacketSize";
            // 
            // GroupControl_CamTrigger
            // 
            resources.ApplyResources(this.GroupControl_CamTrigger, "GroupControl_CamTrigger");
            this.GroupControl_CamTrigger.Controls.Add(this.ComboBoxEdit_CameraTriggerActivation);
            this.GroupControl_CamTrigger.Controls.Add(this.LabelControl_CameraTriggerActivation);
            this.GroupControl_CamTrigger.Controls.Add(this.ComboBoxEdit_CamTriggerSource);
            this.GroupControl_CamTrigger.Controls.Add(this.LabelControl_CamTriggerSource);
            this.GroupControl_CamTrigger.Controls.Add(this.CheckEdit_CamTriggeredMeas);
            this.GroupControl_CamTrigger.Name = "GroupControl_CamTrigger";
            // 
            // ComboBoxEdit_CameraTriggerActivation
            // 
            resources.ApplyResources(this.ComboBoxEdit_CameraTriggerActivation, "ComboBoxEdit_CameraTriggerActivation");
            this.ComboBoxEdit_CameraTriggerActivation.Name = "ComboBoxEdit_CameraTriggerActivation";
            this.ComboBoxEdit_CameraTriggerActivation.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_CameraTriggerActivation.Properties.AccessibleDescription");
            this.ComboBoxEdit_CameraTriggerActivation.Properties.AccessibleName = resources.GetString("ComboBoxEdit_CameraTriggerActivation.Properties.AccessibleName");
            this.ComboBoxEdit_CameraTriggerActivation.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_CameraTriggerActivation.Properties.AutoHeight")));
            this.ComboBoxEdit_CameraTriggerActivation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_CameraTriggerActivation.Properties.Buttons"))))});
            this.ComboBoxEdit_CameraTriggerActivation.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_CameraTriggerActivation.Properties.Items"),
            resources.GetString("ComboBoxEdit_CameraTriggerActivation.Properties.Items1")});
            this.ComboBoxEdit_CameraTriggerActivation.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_CameraTriggerActivation.Properties.NullValuePrompt");
            this.ComboBoxEdit_CameraTriggerActivation.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_CameraTriggerActivation.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_CameraTriggerActivation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // LabelControl_CameraTriggerActivation
            // 
            resources.ApplyResources(this.LabelControl_CameraTriggerActivation, "LabelControl_CameraTriggerActivation");
            this.LabelControl_CameraTriggerActivation.Name = "LabelControl_CameraTriggerActivation";
            // 
            // ComboBoxEdit_CamTriggerSource
            // 
            resources.ApplyResources(this.ComboBoxEdit_CamTriggerSource, "ComboBoxEdit_CamTriggerSource");
            this.ComboBoxEdit_CamTriggerSource.Name = "ComboBoxEdit_CamTriggerSource";
            this.ComboBoxEdit_CamTriggerSource.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_CamTriggerSource.Properties.AccessibleDescription");
            this.ComboBoxEdit_CamTriggerSource.Properties.AccessibleName = resources.GetString("ComboBoxEdit_CamTriggerSource.Properties.AccessibleName");
            this.ComboBoxEdit_CamTriggerSource.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_CamTriggerSource.Properties.AutoHeight")));
            this.ComboBoxEdit_CamTriggerSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_CamTriggerSource.Properties.Buttons"))))});
            this.ComboBoxEdit_CamTriggerSource.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_CamTriggerSource.Properties.NullValuePrompt");
            this.ComboBoxEdit_CamTriggerSource.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_CamTriggerSource.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_CamTriggerSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // LabelControl_CamTriggerSource
            // 
            resources.ApplyResources(this.LabelControl_CamTriggerSource, "LabelControl_CamTriggerSource");
            this.LabelControl_CamTriggerSource.Name = "LabelControl_CamTriggerSource";
            // 
            // CheckEdit_CamTriggeredMeas
            // 
            resources.ApplyResources(this.CheckEdit_CamTriggeredMeas, "CheckEdit_CamTriggeredMeas");
            this.CheckEdit_CamTriggeredMeas.Name = "CheckEdit_CamTriggeredMeas";
            this.CheckEdit_CamTriggeredMeas.Properties.AccessibleDescription = resources.GetString("CheckEdit_CamTriggeredMeas.Properties.AccessibleDescription");
            this.CheckEdit_CamTriggeredMeas.Properties.AccessibleName = resources.GetString("CheckEdit_CamTriggeredMeas.Properties.AccessibleName");
            this.CheckEdit_CamTriggeredMeas.Properties.AutoHeight = ((bool)(resources.GetObject("CheckEdit_CamTriggeredMeas.Properties.AutoHeight")));
            this.CheckEdit_CamTriggeredMeas.Properties.Caption = resources.GetString("CheckEdit_CamTriggeredMeas.Properties.Caption");
            this.CheckEdit_CamTriggeredMeas.Properties.DisplayValueChecked = resources.GetString("CheckEdit_CamTriggeredMeas.Properties.DisplayValueChecked");
            this.CheckEdit_CamTriggeredMeas.Properties.DisplayValueGrayed = resources.GetString("CheckEdit_CamTriggeredMeas.Properties.DisplayValueGrayed");
            this.CheckEdit_CamTriggeredMeas.Properties.DisplayValueUnchecked = resources.GetString("CheckEdit_CamTriggeredMeas.Properties.DisplayValueUnchecked");
            // 
            // GroupControl_CamCommon
            // 
            resources.ApplyResources(this.GroupControl_CamCommon, "GroupControl_CamCommon");
            this.GroupControl_CamCommon.Controls.Add(this.PanelControl_CamFrameRate);
            this.GroupControl_CamCommon.Controls.Add(this.ComboBoxEdit_CamPixelFormat);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_CamPixelFormat);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_LimitsCamVertBinning);
            this.GroupControl_CamCommon.Controls.Add(this.SpinEdit_CamVertBinning);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_CamVertBinning);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_LimitsCamHorzBinning);
            this.GroupControl_CamCommon.Controls.Add(this.SpinEdit_CamHorzBinning);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_CamHorzBinning);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_LimitsCamGain2);
            this.GroupControl_CamCommon.Controls.Add(this.SpinEdit_CamGain2);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_CamGain2);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_LimitsCamGain1);
            this.GroupControl_CamCommon.Controls.Add(this.SpinEdit_CamGain1);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_CamGain1);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_LimitsCamGain);
            this.GroupControl_CamCommon.Controls.Add(this.SpinEdit_CamGain);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_CamGain);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_UnitCamShutterTimeBase);
            this.GroupControl_CamCommon.Controls.Add(this.TextEdit_CamShutterTimeBase);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_LimitsCamShutterTimeBase);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_CamShutterTimeBase);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_LimitsCamShutter);
            this.GroupControl_CamCommon.Controls.Add(this.SpinEdit_CamShutter);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_CamShutter);
            this.GroupControl_CamCommon.Name = "GroupControl_CamCommon";
            // 
            // PanelControl_CamFrameRate
            // 
            resources.ApplyResources(this.PanelControl_CamFrameRate, "PanelControl_CamFrameRate");
            this.PanelControl_CamFrameRate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControl_CamFrameRate.Controls.Add(this.TextEdit_CamFrameRate);
            this.PanelControl_CamFrameRate.Controls.Add(this.CheckEdit_CamFrameRateEnabled);
            this.PanelControl_CamFrameRate.Name = "PanelControl_CamFrameRate";
            // 
            // TextEdit_CamFrameRate
            // 
            resources.ApplyResources(this.TextEdit_CamFrameRate, "TextEdit_CamFrameRate");
            this.TextEdit_CamFrameRate.Name = "TextEdit_CamFrameRate";
            this.TextEdit_CamFrameRate.Properties.AccessibleDescription = resources.GetString("TextEdit_CamFrameRate.Properties.AccessibleDescription");
            this.TextEdit_CamFrameRate.Properties.AccessibleName = resources.GetString("TextEdit_CamFrameRate.Properties.AccessibleName");
            this.TextEdit_CamFrameRate.Properties.AutoHeight = ((bool)(resources.GetObject("TextEdit_CamFrameRate.Properties.AutoHeight")));
            this.TextEdit_CamFrameRate.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TextEdit_CamFrameRate.Properties.Mask.AutoComplete")));
            this.TextEdit_CamFrameRate.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TextEdit_CamFrameRate.Properties.Mask.BeepOnError")));
            this.TextEdit_CamFrameRate.Properties.Mask.EditMask = resources.GetString("TextEdit_CamFrameRate.Properties.Mask.EditMask");
            this.TextEdit_CamFrameRate.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TextEdit_CamFrameRate.Properties.Mask.IgnoreMaskBlank")));
            this.TextEdit_CamFrameRate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TextEdit_CamFrameRate.Properties.Mask.MaskType")));
            this.TextEdit_CamFrameRate.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TextEdit_CamFrameRate.Properties.Mask.PlaceHolder")));
            this.TextEdit_CamFrameRate.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TextEdit_CamFrameRate.Properties.Mask.SaveLiteral")));
            this.TextEdit_CamFrameRate.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TextEdit_CamFrameRate.Properties.Mask.ShowPlaceHolders")));
            this.TextEdit_CamFrameRate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TextEdit_CamFrameRate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TextEdit_CamFrameRate.Properties.NullValuePrompt = resources.GetString("TextEdit_CamFrameRate.Properties.NullValuePrompt");
            this.TextEdit_CamFrameRate.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TextEdit_CamFrameRate.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // CheckEdit_CamFrameRateEnabled
            // 
            resources.ApplyResources(this.CheckEdit_CamFrameRateEnabled, "CheckEdit_CamFrameRateEnabled");
            this.CheckEdit_CamFrameRateEnabled.Name = "CheckEdit_CamFrameRateEnabled";
            this.CheckEdit_CamFrameRateEnabled.Properties.AccessibleDescription = resources.GetString("CheckEdit_CamFrameRateEnabled.Properties.AccessibleDescription");
            this.CheckEdit_CamFrameRateEnabled.Properties.AccessibleName = resources.GetString("CheckEdit_CamFrameRateEnabled.Properties.AccessibleName");
            this.CheckEdit_CamFrameRateEnabled.Properties.AutoHeight = ((bool)(resources.GetObject("CheckEdit_CamFrameRateEnabled.Properties.AutoHeight")));
            this.CheckEdit_CamFrameRateEnabled.Properties.Caption = resources.GetString("CheckEdit_CamFrameRateEnabled.Properties.Caption");
            this.CheckEdit_CamFrameRateEnabled.Properties.DisplayValueChecked = resources.GetString("CheckEdit_CamFrameRateEnabled.Properties.DisplayValueChecked");
            this.CheckEdit_CamFrameRateEnabled.Properties.DisplayValueGrayed = resources.GetString("CheckEdit_CamFrameRateEnabled.Properties.DisplayValueGrayed");
            this.CheckEdit_CamFrameRateEnabled.Properties.DisplayValueUnchecked = resources.GetString("CheckEdit_CamFrameRateEnabled.Properties.DisplayValueUnchecked");
            this.CheckEdit_CamFrameRateEnabled.CheckedChanged += new System.EventHandler(this.CheckEdit_CamFrameRateEnabled_CheckedChanged);
            // 
            // ComboBoxEdit_CamPixelFormat
            // 
            resources.ApplyResources(this.ComboBoxEdit_CamPixelFormat, "ComboBoxEdit_CamPixelFormat");
            this.ComboBoxEdit_CamPixelFormat.Name = "ComboBoxEdit_CamPixelFormat";
            this.ComboBoxEdit_CamPixelFormat.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_CamPixelFormat.Properties.AccessibleDescription");
            this.ComboBoxEdit_CamPixelFormat.Properties.AccessibleName = resources.GetString("ComboBoxEdit_CamPixelFormat.Properties.AccessibleName");
            this.ComboBoxEdit_CamPixelFormat.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_CamPixelFormat.Properties.AutoHeight")));
            this.ComboBoxEdit_CamPixelFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_CamPixelFormat.Properties.Buttons"))))});
            this.ComboBoxEdit_CamPixelFormat.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_CamPixelFormat.Properties.NullValuePrompt");
            this.ComboBoxEdit_CamPixelFormat.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_CamPixelFormat.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_CamPixelFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // LabelControl_CamPixelFormat
            // 
            resources.ApplyResources(this.LabelControl_CamPixelFormat, "LabelControl_CamPixelFormat");
            this.LabelControl_CamPixelFormat.Name = "LabelControl_CamPixelFormat";
            // 
            // LabelControl_LimitsCamVertBinning
            // 
            resources.ApplyResources(this.LabelControl_LimitsCamVertBinning, "LabelControl_LimitsCamVertBinning");
            this.LabelControl_LimitsCamVertBinning.Name = "LabelControl_LimitsCamVertBinning";
            // 
            // SpinEdit_CamVertBinning
            // 
            resources.ApplyResources(this.SpinEdit_CamVertBinning, "SpinEdit_CamVertBinning");
            this.SpinEdit_CamVertBinning.Name = "SpinEdit_CamVertBinning";
            this.SpinEdit_CamVertBinning.Properties.AccessibleDescription = resources.GetString("SpinEdit_CamVertBinning.Properties.AccessibleDescription");
        }
    }
}
