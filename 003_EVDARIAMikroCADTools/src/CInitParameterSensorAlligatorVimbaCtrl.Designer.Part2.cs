namespace EVDARIA.MikroCADTools
{
    internal partial class CInitParameterSensorAlligatorVimbaCtrl : CInitParameterSensorCtrl
    {
        #region Component Designer generated code

        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CInitParameterSensorAlligatorVimbaCtrl));
            this.SpinEdit_ProjBrightness.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_ProjBrightness.Properties.NullValuePromptShowForEmptyValue")));
            resources.ApplyResources(this.LabelControl_ProjBrightness, "LabelControl_ProjBrightness");
            this.LabelControl_ProjBrightness.Name = "LabelControl_ProjBrightness";
            resources.ApplyResources(this.LabelControl_LimitsProjTriggerBitDepth, "LabelControl_LimitsProjTriggerBitDepth");
            this.LabelControl_LimitsProjTriggerBitDepth.Name = "LabelControl_LimitsProjTriggerBitDepth";
            resources.ApplyResources(this.SpinEdit_BitDepth, "SpinEdit_BitDepth");
            this.SpinEdit_BitDepth.Name = "SpinEdit_BitDepth";
            this.SpinEdit_BitDepth.Properties.AccessibleDescription = resources.GetString("SpinEdit_BitDepth.Properties.AccessibleDescription");
            this.SpinEdit_BitDepth.Properties.AccessibleName = resources.GetString("SpinEdit_BitDepth.Properties.AccessibleName");
            this.SpinEdit_BitDepth.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_BitDepth.Properties.AutoHeight")));
            this.SpinEdit_BitDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_BitDepth.Properties.Buttons"))))});
            this.SpinEdit_BitDepth.Properties.IsFloatValue = false;
            this.SpinEdit_BitDepth.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_BitDepth.Properties.Mask.AutoComplete")));
            this.SpinEdit_BitDepth.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_BitDepth.Properties.Mask.BeepOnError")));
            this.SpinEdit_BitDepth.Properties.Mask.EditMask = resources.GetString("SpinEdit_BitDepth.Properties.Mask.EditMask");
            this.SpinEdit_BitDepth.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_BitDepth.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_BitDepth.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_BitDepth.Properties.Mask.MaskType")));
            this.SpinEdit_BitDepth.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_BitDepth.Properties.Mask.PlaceHolder")));
            this.SpinEdit_BitDepth.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_BitDepth.Properties.Mask.SaveLiteral")));
            this.SpinEdit_BitDepth.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_BitDepth.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_BitDepth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_BitDepth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_BitDepth.Properties.MaxValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.SpinEdit_BitDepth.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.SpinEdit_BitDepth.Properties.NullValuePrompt = resources.GetString("SpinEdit_BitDepth.Properties.NullValuePrompt");
            this.SpinEdit_BitDepth.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_BitDepth.Properties.NullValuePromptShowForEmptyValue")));
            resources.ApplyResources(this.LabelControl_ProjTriggerBitDepth, "LabelControl_ProjTriggerBitDepth");
            this.LabelControl_ProjTriggerBitDepth.Name = "LabelControl_ProjTriggerBitDepth";
            resources.ApplyResources(this.GroupControl_Trigger, "GroupControl_Trigger");
            this.GroupControl_Trigger.Controls.Add(this.TextEdit_ProjTriggerPulseWidth);
            this.GroupControl_Trigger.Controls.Add(this.LabelControl_ProjTriggerPulseWidth);
            this.GroupControl_Trigger.Controls.Add(this.ComboBoxEdit_ProjTriggerEdge);
            this.GroupControl_Trigger.Controls.Add(this.LabelControl_ProjTriggerEdge);
            this.GroupControl_Trigger.Controls.Add(this.ComboBoxEdit_ProjTriggerPolarity);
            this.GroupControl_Trigger.Controls.Add(this.LabelControl_ProjTriggerPolarity);
            this.GroupControl_Trigger.Controls.Add(this.ComboBoxEdit_ProjTriggerMode);
            this.GroupControl_Trigger.Controls.Add(this.LabelControl_ProjTriggerMode);
            this.GroupControl_Trigger.Name = "GroupControl_Trigger";
            resources.ApplyResources(this.TextEdit_ProjTriggerPulseWidth, "TextEdit_ProjTriggerPulseWidth");
            this.TextEdit_ProjTriggerPulseWidth.Name = "TextEdit_ProjTriggerPulseWidth";
            this.TextEdit_ProjTriggerPulseWidth.Properties.AccessibleDescription = resources.GetString("TextEdit_ProjTriggerPulseWidth.Properties.AccessibleDescription");
            this.TextEdit_ProjTriggerPulseWidth.Properties.AccessibleName = resources.GetString("TextEdit_ProjTriggerPulseWidth.Properties.AccessibleName");
            this.TextEdit_ProjTriggerPulseWidth.Properties.AutoHeight = ((bool)(resources.GetObject("TextEdit_ProjTriggerPulseWidth.Properties.AutoHeight")));
            this.TextEdit_ProjTriggerPulseWidth.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TextEdit_ProjTriggerPulseWidth.Properties.Mask.AutoComplete")));
            this.TextEdit_ProjTriggerPulseWidth.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TextEdit_ProjTriggerPulseWidth.Properties.Mask.BeepOnError")));
            this.TextEdit_ProjTriggerPulseWidth.Properties.Mask.EditMask = resources.GetString("TextEdit_ProjTriggerPulseWidth.Properties.Mask.EditMask");
            this.TextEdit_ProjTriggerPulseWidth.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TextEdit_ProjTriggerPulseWidth.Properties.Mask.IgnoreMaskBlank")));
            this.TextEdit_ProjTriggerPulseWidth.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TextEdit_ProjTriggerPulseWidth.Properties.Mask.MaskType")));
            this.TextEdit_ProjTriggerPulseWidth.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TextEdit_ProjTriggerPulseWidth.Properties.Mask.PlaceHolder")));
            this.TextEdit_ProjTriggerPulseWidth.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TextEdit_ProjTriggerPulseWidth.Properties.Mask.SaveLiteral")));
            this.TextEdit_ProjTriggerPulseWidth.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TextEdit_ProjTriggerPulseWidth.Properties.Mask.ShowPlaceHolders")));
            this.TextEdit_ProjTriggerPulseWidth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TextEdit_ProjTriggerPulseWidth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TextEdit_ProjTriggerPulseWidth.Properties.NullValuePrompt = resources.GetString("TextEdit_ProjTriggerPulseWidth.Properties.NullValuePrompt");
            this.TextEdit_ProjTriggerPulseWidth.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TextEdit_ProjTriggerPulseWidth.Properties.NullValuePromptShowForEmptyValue")));
            resources.ApplyResources(this.LabelControl_ProjTriggerPulseWidth, "LabelControl_ProjTriggerPulseWidth");
            this.LabelControl_ProjTriggerPulseWidth.Name = "LabelControl_ProjTriggerPulseWidth";
            resources.ApplyResources(this.ComboBoxEdit_ProjTriggerEdge, "ComboBoxEdit_ProjTriggerEdge");
            this.ComboBoxEdit_ProjTriggerEdge.Name = "ComboBoxEdit_ProjTriggerEdge";
            this.ComboBoxEdit_ProjTriggerEdge.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_ProjTriggerEdge.Properties.AccessibleDescription");
            this.ComboBoxEdit_ProjTriggerEdge.Properties.AccessibleName = resources.GetString("ComboBoxEdit_ProjTriggerEdge.Properties.AccessibleName");
            this.ComboBoxEdit_ProjTriggerEdge.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_ProjTriggerEdge.Properties.AutoHeight")));
            this.ComboBoxEdit_ProjTriggerEdge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_ProjTriggerEdge.Properties.Buttons"))))});
            this.ComboBoxEdit_ProjTriggerEdge.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_ProjTriggerEdge.Properties.Items"),
            resources.GetString("ComboBoxEdit_ProjTriggerEdge.Properties.Items1")});
            this.ComboBoxEdit_ProjTriggerEdge.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_ProjTriggerEdge.Properties.NullValuePrompt");
            this.ComboBoxEdit_ProjTriggerEdge.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_ProjTriggerEdge.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_ProjTriggerEdge.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            resources.ApplyResources(this.LabelControl_ProjTriggerEdge, "LabelControl_ProjTriggerEdge");
            this.LabelControl_ProjTriggerEdge.Name = "LabelControl_ProjTriggerEdge";
            resources.ApplyResources(this.ComboBoxEdit_ProjTriggerPolarity, "ComboBoxEdit_ProjTriggerPolarity");
            this.ComboBoxEdit_ProjTriggerPolarity.Name = "ComboBoxEdit_ProjTriggerPolarity";
            this.ComboBoxEdit_ProjTriggerPolarity.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_ProjTriggerPolarity.Properties.AccessibleDescription");
            this.ComboBoxEdit_ProjTriggerPolarity.Properties.AccessibleName = resources.GetString("ComboBoxEdit_ProjTriggerPolarity.Properties.AccessibleName");
            this.ComboBoxEdit_ProjTriggerPolarity.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_ProjTriggerPolarity.Properties.AutoHeight")));
            this.ComboBoxEdit_ProjTriggerPolarity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_ProjTriggerPolarity.Properties.Buttons"))))});
            this.ComboBoxEdit_ProjTriggerPolarity.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_ProjTriggerPolarity.Properties.Items"),
            resources.GetString("ComboBoxEdit_ProjTriggerPolarity.Properties.Items1")});
            this.ComboBoxEdit_ProjTriggerPolarity.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_ProjTriggerPolarity.Properties.NullValuePrompt");
            this.ComboBoxEdit_ProjTriggerPolarity.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_ProjTriggerPolarity.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_ProjTriggerPolarity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            resources.ApplyResources(this.LabelControl_ProjTriggerPolarity, "LabelControl_ProjTriggerPolarity");
            this.LabelControl_ProjTriggerPolarity.Name = "LabelControl_ProjTriggerPolarity";
            resources.ApplyResources(this.ComboBoxEdit_ProjTriggerMode, "ComboBoxEdit_ProjTriggerMode");
            this.ComboBoxEdit_ProjTriggerMode.Name = "ComboBoxEdit_ProjTriggerMode";
            this.ComboBoxEdit_ProjTriggerMode.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_ProjTriggerMode.Properties.AccessibleDescription");
            this.ComboBoxEdit_ProjTriggerMode.Properties.AccessibleName = resources.GetString("ComboBoxEdit_ProjTriggerMode.Properties.AccessibleName");
            this.ComboBoxEdit_ProjTriggerMode.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_ProjTriggerMode.Properties.AutoHeight")));
            this.ComboBoxEdit_ProjTriggerMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_ProjTriggerMode.Properties.Buttons"))))});
            this.ComboBoxEdit_ProjTriggerMode.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_ProjTriggerMode.Properties.Items"),
            resources.GetString("ComboBoxEdit_ProjTriggerMode.Properties.Items1")});
            this.ComboBoxEdit_ProjTriggerMode.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_ProjTriggerMode.Properties.NullValuePrompt");
            this.ComboBoxEdit_ProjTriggerMode.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_ProjTriggerMode.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_ProjTriggerMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            resources.ApplyResources(this.LabelControl_ProjTriggerMode, "LabelControl_ProjTriggerMode");
            this.LabelControl_ProjTriggerMode.Name = "LabelControl_ProjTriggerMode";
            resources.ApplyResources(this.GroupControl_ProjGPIO, "GroupControl_ProjGPIO");
            this.GroupControl_ProjGPIO.Controls.Add(this.LabelControl_GPIOBr);
            this.GroupControl_ProjGPIO.Controls.Add(this.LabelControl_GPIOFan);
            this.GroupControl_ProjGPIO.Controls.Add(this.LabelControl_GPIOLED2);
            this.GroupControl_ProjGPIO.Controls.Add(this.LabelControl_GPIOLED1);
            this.GroupControl_ProjGPIO.Controls.Add(this.LabelControl_GPIOSelBrStep);
            this.GroupControl_ProjGPIO.Controls.Add(this.SpinEdit_GPIOSelBrStep);
            this.GroupControl_ProjGPIO.Controls.Add(this.LabelControl_GPIONumBrStep);
            this.GroupControl_ProjGPIO.Controls.Add(this.SpinEdit_GPIONumBrStep);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBrStep_0);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBrStep_1);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBrStep_2);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBrStep_3);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBrStep_4);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBrStep_5);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBrStep_6);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBrStep_7);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBrStep_8);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBrStep_9);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBrStep_10);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBrStep_11);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBrStep_12);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBrStep_13);
            this.GroupControl_ProjGPIO.Controls.Add(this.LabelControl_GPIOBrSteps);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBr_0);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBr_1);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBr_2);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBr_3);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBr_4);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBr_5);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBr_6);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBr_7);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBr_8);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBr_9);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBr_10);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBr_11);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBr_12);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOBr_13);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOFan_0);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOFan_1);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOFan_2);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOFan_3);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOFan_4);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOFan_5);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOFan_6);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOFan_7);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOFan_8);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOFan_9);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOFan_10);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOFan_11);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOFan_12);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOFan_13);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED2_0);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED2_1);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED2_2);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED2_3);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED2_4);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED2_5);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED2_6);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED2_7);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED2_8);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED2_9);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED2_10);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED2_11);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED2_12);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED2_13);
            this.GroupControl_ProjGPIO.Controls.Add(this.LabelControl_ProjGPIO);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED1_0);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED1_1);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED1_2);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED1_3);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED1_4);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED1_5);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED1_6);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED1_7);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED1_8);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED1_9);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED1_10);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED1_11);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED1_12);
            this.GroupControl_ProjGPIO.Controls.Add(this.ComboBoxEdit_GPIOLED1_13);
            this.GroupControl_ProjGPIO.Name = "GroupControl_ProjGPIO";
            resources.ApplyResources(this.LabelControl_GPIOBr, "LabelControl_GPIOBr");
            this.LabelControl_GPIOBr.Name = "LabelControl_GPIOBr";
            resources.ApplyResources(this.LabelControl_GPIOFan, "LabelControl_GPIOFan");
            this.LabelControl_GPIOFan.Name = "LabelControl_GPIOFan";
            resources.ApplyResources(this.LabelControl_GPIOLED2, "LabelControl_GPIOLED2");
            this.LabelControl_GPIOLED2.Name = "LabelControl_GPIOLED2";
            resources.ApplyResources(this.LabelControl_GPIOLED1, "LabelControl_GPIOLED1");
            this.LabelControl_GPIOLED1.Name = "LabelControl_GPIOLED1";
            resources.ApplyResources(this.LabelControl_GPIOSelBrStep, "LabelControl_GPIOSelBrStep");
            this.LabelControl_GPIOSelBrStep.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("LabelControl_GPIOSelBrStep.Appearance.DisabledImage")));
            this.LabelControl_GPIOSelBrStep.Appearance.FontSizeDelta = ((int)(resources.GetObject("LabelControl_GPIOSelBrStep.Appearance.FontSizeDelta")));
            this.LabelControl_GPIOSelBrStep.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("LabelControl_GPIOSelBrStep.Appearance.FontStyleDelta")));
            this.LabelControl_GPIOSelBrStep.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("LabelControl_GPIOSelBrStep.Appearance.GradientMode")));
            this.LabelControl_GPIOSelBrStep.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("LabelControl_GPIOSelBrStep.Appearance.HoverImage")));
            this.LabelControl_GPIOSelBrStep.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LabelControl_GPIOSelBrStep.Appearance.Image")));
            this.LabelControl_GPIOSelBrStep.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("LabelControl_GPIOSelBrStep.Appearance.PressedImage")));
            this.LabelControl_GPIOSelBrStep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LabelControl_GPIOSelBrStep.Name = "LabelControl_GPIOSelBrStep";
            resources.ApplyResources(this.SpinEdit_GPIOSelBrStep, "SpinEdit_GPIOSelBrStep");
            this.SpinEdit_GPIOSelBrStep.Name = "SpinEdit_GPIOSelBrStep";
            this.SpinEdit_GPIOSelBrStep.Properties.AccessibleDescription = resources.GetString("SpinEdit_GPIOSelBrStep.Properties.AccessibleDescription");
            this.SpinEdit_GPIOSelBrStep.Properties.AccessibleName = resources.GetString("SpinEdit_GPIOSelBrStep.Properties.AccessibleName");
            this.SpinEdit_GPIOSelBrStep.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_GPIOSelBrStep.Properties.AutoHeight")));
            this.SpinEdit_GPIOSelBrStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_GPIOSelBrStep.Properties.Buttons"))))});
            this.SpinEdit_GPIOSelBrStep.Properties.IsFloatValue = false;
            this.SpinEdit_GPIOSelBrStep.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_GPIOSelBrStep.Properties.Mask.AutoComplete")));
            this.SpinEdit_GPIOSelBrStep.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_GPIOSelBrStep.Properties.Mask.BeepOnError")));
            this.SpinEdit_GPIOSelBrStep.Properties.Mask.EditMask = resources.GetString("SpinEdit_GPIOSelBrStep.Properties.Mask.EditMask");
            this.SpinEdit_GPIOSelBrStep.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_GPIOSelBrStep.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_GPIOSelBrStep.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_GPIOSelBrStep.Properties.Mask.MaskType")));
            this.SpinEdit_GPIOSelBrStep.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_GPIOSelBrStep.Properties.Mask.PlaceHolder")));
            this.SpinEdit_GPIOSelBrStep.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_GPIOSelBrStep.Properties.Mask.SaveLiteral")));
            this.SpinEdit_GPIOSelBrStep.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_GPIOSelBrStep.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_GPIOSelBrStep.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_GPIOSelBrStep.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_GPIOSelBrStep.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.SpinEdit_GPIOSelBrStep.Properties.NullValuePrompt = resources.GetString("SpinEdit_GPIOSelBrStep.Properties.NullValuePrompt");
            this.SpinEdit_GPIOSelBrStep.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_GPIOSelBrStep.Properties.NullValuePromptShowForEmptyValue")));
            this.SpinEdit_GPIOSelBrStep.EditValueChanged += new System.EventHandler(this.SpinEdit_GPIOSelBrStep_EditValueChanged);
            resources.ApplyResources(this.LabelControl_GPIONumBrStep, "LabelControl_GPIONumBrStep");
            this.LabelControl_GPIONumBrStep.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("LabelControl_GPIONumBrStep.Appearance.DisabledImage")));
            this.LabelControl_GPIONumBrStep.Appearance.FontSizeDelta = ((int)(resources.GetObject("LabelControl_GPIONumBrStep.Appearance.FontSizeDelta")));
            this.LabelControl_GPIONumBrStep.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("LabelControl_GPIONumBrStep.Appearance.FontStyleDelta")));
            this.LabelControl_GPIONumBrStep.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("LabelControl_GPIONumBrStep.Appearance.GradientMode")));
            this.LabelControl_GPIONumBrStep.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("LabelControl_GPIONumBrStep.Appearance.HoverImage")));
            this.LabelControl_GPIONumBrStep.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LabelControl_GPIONumBrStep.Appearance.Image")));
            this.LabelControl_GPIONumBrStep.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("LabelControl_GPIONumBrStep.Appearance.PressedImage")));
            this.LabelControl_GPIONumBrStep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LabelControl_GPIONumBrStep.Name = "LabelControl_GPIONumBrStep";
            resources.ApplyResources(this.SpinEdit_GPIONumBrStep, "SpinEdit_GPIONumBrStep");
            this.SpinEdit_GPIONumBrStep.Name = "SpinEdit_GPIONumBrStep";
            this.SpinEdit_GPIONumBrStep.Properties.AccessibleDescription = resources.GetString("SpinEdit_GPIONumBrStep.Properties.AccessibleDescription");
            this.SpinEdit_GPIONumBrStep.Properties.AccessibleName = resources.GetString("SpinEdit_GPIONumBrStep.Properties.AccessibleName");
            this.SpinEdit_GPIONumBrStep.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_GPIONumBrStep.Properties.AutoHeight")));
            this.SpinEdit_GPIONumBrStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_GPIONumBrStep.Properties.Buttons"))))});
            this.SpinEdit_GPIONumBrStep.Properties.IsFloatValue = false;
            this.SpinEdit_GPIONumBrStep.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_GPIONumBrStep.Properties.Mask.AutoComplete")));
            this.SpinEdit_GPIONumBrStep.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_GPIONumBrStep.Properties.Mask.BeepOnError")));
            this.SpinEdit_GPIONumBrStep.Properties.Mask.EditMask = resources.GetString("SpinEdit_GPIONumBrStep.Properties.Mask.EditMask");
            this.SpinEdit_GPIONumBrStep.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_GPIONumBrStep.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_GPIONumBrStep.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_GPIONumBrStep.Properties.Mask.MaskType")));
            this.SpinEdit_GPIONumBrStep.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_GPIONumBrStep.Properties.Mask.PlaceHolder")));
            this.SpinEdit_GPIONumBrStep.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_GPIONumBrStep.Properties.Mask.SaveLiteral")));
            this.SpinEdit_GPIONumBrStep.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_GPIONumBrStep.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_GPIONumBrStep.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_GPIONumBrStep.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_GPIONumBrStep.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.SpinEdit_GPIONumBrStep.Properties.NullValuePrompt = resources.GetString("SpinEdit_GPIONumBrStep.Properties.NullValuePrompt");
            this.SpinEdit_GPIONumBrStep.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_GPIONumBrStep.Properties.NullValuePromptShowForEmptyValue")));
            this.SpinEdit_GPIONumBrStep.EditValueChanged += new System.EventHandler(this.SpinEdit_GPIONumBrStep_EditValueChanged);
            resources.ApplyResources(this.ComboBoxEdit_GPIOBrStep_0, "ComboBoxEdit_GPIOBrStep_0");
            this.ComboBoxEdit_GPIOBrStep_0.Name = "ComboBoxEdit_GPIOBrStep_0";
            this.ComboBoxEdit_GPIOBrStep_0.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOBrStep_0.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOBrStep_0.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOBrStep_0.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOBrStep_0.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOBrStep_0.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOBrStep_0.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOBrStep_0.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOBrStep_0.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOBrStep_0.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOBrStep_0.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOBrStep_0.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOBrStep_0.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOBrStep_0.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOBrStep_0.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOBrStep_0.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOBrStep_0.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOBrStep_0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOBrStep_0.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOBrStep_0.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOBrStep_0.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOBrStep_0.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOBrStep_0.Properties.Items2")});
            this.ComboBoxEdit_GPIOBrStep_0.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOBrStep_0.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOBrStep_0.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOBrStep_0.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOBrStep_0.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOBrStep_1, "ComboBoxEdit_GPIOBrStep_1");
            this.ComboBoxEdit_GPIOBrStep_1.Name = "ComboBoxEdit_GPIOBrStep_1";
            this.ComboBoxEdit_GPIOBrStep_1.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOBrStep_1.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOBrStep_1.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOBrStep_1.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOBrStep_1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOBrStep_1.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOBrStep_1.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOBrStep_1.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOBrStep_1.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOBrStep_1.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOBrStep_1.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOBrStep_1.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOBrStep_1.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOBrStep_1.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOBrStep_1.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOBrStep_1.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOBrStep_1.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOBrStep_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOBrStep_1.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOBrStep_1.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOBrStep_1.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOBrStep_1.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOBrStep_1.Properties.Items2")});
            this.ComboBoxEdit_GPIOBrStep_1.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOBrStep_1.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOBrStep_1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOBrStep_1.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOBrStep_1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOBrStep_2, "ComboBoxEdit_GPIOBrStep_2");
            this.ComboBoxEdit_GPIOBrStep_2.Name = "ComboBoxEdit_GPIOBrStep_2";
            this.ComboBoxEdit_GPIOBrStep_2.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOBrStep_2.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOBrStep_2.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOBrStep_2.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOBrStep_2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOBrStep_2.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOBrStep_2.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOBrStep_2.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOBrStep_2.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOBrStep_2.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOBrStep_2.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOBrStep_2.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOBrStep_2.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOBrStep_2.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOBrStep_2.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOBrStep_2.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOBrStep_2.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOBrStep_2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOBrStep_2.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOBrStep_2.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOBrStep_2.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOBrStep_2.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOBrStep_2.Properties.Items2")});
            this.ComboBoxEdit_GPIOBrStep_2.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOBrStep_2.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOBrStep_2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOBrStep_2.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOBrStep_2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOBrStep_3, "ComboBoxEdit_GPIOBrStep_3");
            this.ComboBoxEdit_GPIOBrStep_3.Name = "ComboBoxEdit_GPIOBrStep_3";
            this.ComboBoxEdit_GPIOBrStep_3.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOBrStep_3.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOBrStep_3.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOBrStep_3.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOBrStep_3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOBrStep_3.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOBrStep_3.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOBrStep_3.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOBrStep_3.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOBrStep_3.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOBrStep_3.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOBrStep_3.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOBrStep_3.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOBrStep_3.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOBrStep_3.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOBrStep_3.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOBrStep_3.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOBrStep_3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOBrStep_3.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOBrStep_3.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOBrStep_3.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOBrStep_3.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOBrStep_3.Properties.Items2")});
            this.ComboBoxEdit_GPIOBrStep_3.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOBrStep_3.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOBrStep_3.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOBrStep_3.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOBrStep_3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOBrStep_4, "ComboBoxEdit_GPIOBrStep_4");
            this.ComboBoxEdit_GPIOBrStep_4.Name = "ComboBoxEdit_GPIOBrStep_4";
        }

        #endregion
    }
}
