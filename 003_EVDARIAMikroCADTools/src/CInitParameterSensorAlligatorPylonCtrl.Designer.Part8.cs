namespace EVDARIA.MikroCADTools
{
    partial class CInitParameterSensorAlligatorPylonCtrl
    {
        /// <summary>
        /// Method required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CInitParameterSensorAlligatorPylonCtrl));
            DevExpress.XtraEditors.Controls.EditorButton[] SpinEdit_CamVertBinning_Properties_Buttons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamVertBinning.Properties.Buttons")))};
            int[] SpinEdit_CamVertBinning_Properties_MaxValue = {
            30000,
            0,
            0,
            0};
            DevExpress.XtraEditors.Controls.EditorButton[] SpinEdit_CamHorzBinning_Properties_Buttons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamHorzBinning.Properties.Buttons")))};
            int[] SpinEdit_CamHorzBinning_Properties_MaxValue = {
            30000,
            0,
            0,
            0};
            DevExpress.XtraEditors.Controls.EditorButton[] SpinEdit_CamGain2_Properties_Buttons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamGain2.Properties.Buttons")))};
            int[] SpinEdit_CamGain2_Properties_Increment = {
            100,
            0,
            0,
            0};
            int[] SpinEdit_CamGain2_Properties_MaxValue = {
            30000,
            0,
            0,
            0};
            DevExpress.XtraEditors.Controls.EditorButton[] SpinEdit_CamGain1_Properties_Buttons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamGain1.Properties.Buttons")))};
            int[] SpinEdit_CamGain1_Properties_Increment = {
            100,
            0,
            0,
            0};
            int[] SpinEdit_CamGain1_Properties_MaxValue = {
            30000,
            0,
            0,
            0};
            DevExpress.XtraEditors.Controls.EditorButton[] SpinEdit_CamGain_Properties_Buttons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamGain.Properties.Buttons")))};
            int[] SpinEdit_CamGain_Properties_Increment = {
            100,
            0,
            0,
            0};
            int[] SpinEdit_CamGain_Properties_MaxValue = {
            30000,
            0,
            0,
            0};
            DevExpress.XtraEditors.Controls.EditorButton[] SpinEdit_CamShutter_Properties_Buttons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamShutter.Properties.Buttons")))};
            int[] SpinEdit_CamShutter_Properties_Increment = {
            100,
            0,
            0,
            0};
            int[] SpinEdit_CamShutter_Properties_MaxValue = {
            30000,
            0,
            0,
            0};
            this.SpinEdit_CamVertBinning.Properties.AccessibleName = resources.GetString("SpinEdit_CamVertBinning.Properties.AccessibleName");
            this.SpinEdit_CamVertBinning.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_CamVertBinning.Properties.AutoHeight")));
            this.SpinEdit_CamVertBinning.Properties.Buttons.AddRange(SpinEdit_CamVertBinning_Properties_Buttons);
            this.SpinEdit_CamVertBinning.Properties.IsFloatValue = false;
            this.SpinEdit_CamVertBinning.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_CamVertBinning.Properties.Mask.AutoComplete")));
            this.SpinEdit_CamVertBinning.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_CamVertBinning.Properties.Mask.BeepOnError")));
            this.SpinEdit_CamVertBinning.Properties.Mask.EditMask = resources.GetString("SpinEdit_CamVertBinning.Properties.Mask.EditMask");
            this.SpinEdit_CamVertBinning.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_CamVertBinning.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_CamVertBinning.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_CamVertBinning.Properties.Mask.MaskType")));
            this.SpinEdit_CamVertBinning.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_CamVertBinning.Properties.Mask.PlaceHolder")));
            this.SpinEdit_CamVertBinning.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_CamVertBinning.Properties.Mask.SaveLiteral")));
            this.SpinEdit_CamVertBinning.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_CamVertBinning.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_CamVertBinning.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_CamVertBinning.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_CamVertBinning.Properties.MaxValue = new decimal(SpinEdit_CamVertBinning_Properties_MaxValue);
            this.SpinEdit_CamVertBinning.Properties.NullValuePrompt = resources.GetString("SpinEdit_CamVertBinning.Properties.NullValuePrompt");
            this.SpinEdit_CamVertBinning.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_CamVertBinning.Properties.NullValuePromptShowForEmptyValue")));
            resources.ApplyResources(this.LabelControl_CamVertBinning, "LabelControl_CamVertBinning");
            this.LabelControl_CamVertBinning.Name = "LabelControl_CamVertBinning";
            resources.ApplyResources(this.LabelControl_LimitsCamHorzBinning, "LabelControl_LimitsCamHorzBinning");
            this.LabelControl_LimitsCamHorzBinning.Name = "LabelControl_LimitsCamHorzBinning";
            resources.ApplyResources(this.SpinEdit_CamHorzBinning, "SpinEdit_CamHorzBinning");
            this.SpinEdit_CamHorzBinning.Name = "SpinEdit_CamHorzBinning";
            this.SpinEdit_CamHorzBinning.Properties.AccessibleDescription = resources.GetString("SpinEdit_CamHorzBinning.Properties.AccessibleDescription");
            this.SpinEdit_CamHorzBinning.Properties.AccessibleName = resources.GetString("SpinEdit_CamHorzBinning.Properties.AccessibleName");
            this.SpinEdit_CamHorzBinning.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_CamHorzBinning.Properties.AutoHeight")));
            this.SpinEdit_CamHorzBinning.Properties.Buttons.AddRange(SpinEdit_CamHorzBinning_Properties_Buttons);
            this.SpinEdit_CamHorzBinning.Properties.IsFloatValue = false;
            this.SpinEdit_CamHorzBinning.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_CamHorzBinning.Properties.Mask.AutoComplete")));
            this.SpinEdit_CamHorzBinning.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_CamHorzBinning.Properties.Mask.BeepOnError")));
            this.SpinEdit_CamHorzBinning.Properties.Mask.EditMask = resources.GetString("SpinEdit_CamHorzBinning.Properties.Mask.EditMask");
            this.SpinEdit_CamHorzBinning.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_CamHorzBinning.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_CamHorzBinning.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_CamHorzBinning.Properties.Mask.MaskType")));
            this.SpinEdit_CamHorzBinning.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_CamHorzBinning.Properties.Mask.PlaceHolder")));
            this.SpinEdit_CamHorzBinning.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_CamHorzBinning.Properties.Mask.SaveLiteral")));
            this.SpinEdit_CamHorzBinning.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_CamHorzBinning.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_CamHorzBinning.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_CamHorzBinning.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_CamHorzBinning.Properties.MaxValue = new decimal(SpinEdit_CamHorzBinning_Properties_MaxValue);
            this.SpinEdit_CamHorzBinning.Properties.NullValuePrompt = resources.GetString("SpinEdit_CamHorzBinning.Properties.NullValuePrompt");
            this.SpinEdit_CamHorzBinning.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_CamHorzBinning.Properties.NullValuePromptShowForEmptyValue")));
            resources.ApplyResources(this.LabelControl_CamHorzBinning, "LabelControl_CamHorzBinning");
            this.LabelControl_CamHorzBinning.Name = "LabelControl_CamHorzBinning";
            resources.ApplyResources(this.LabelControl_LimitsCamGain2, "LabelControl_LimitsCamGain2");
            this.LabelControl_LimitsCamGain2.Name = "LabelControl_LimitsCamGain2";
            resources.ApplyResources(this.SpinEdit_CamGain2, "SpinEdit_CamGain2");
            this.SpinEdit_CamGain2.Name = "SpinEdit_CamGain2";
            this.SpinEdit_CamGain2.Properties.AccessibleDescription = resources.GetString("SpinEdit_CamGain2.Properties.AccessibleDescription");
            this.SpinEdit_CamGain2.Properties.AccessibleName = resources.GetString("SpinEdit_CamGain2.Properties.AccessibleName");
            this.SpinEdit_CamGain2.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_CamGain2.Properties.AutoHeight")));
            this.SpinEdit_CamGain2.Properties.Buttons.AddRange(SpinEdit_CamGain2_Properties_Buttons);
            this.SpinEdit_CamGain2.Properties.Increment = new decimal(SpinEdit_CamGain2_Properties_Increment);
            this.SpinEdit_CamGain2.Properties.IsFloatValue = false;
            this.SpinEdit_CamGain2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_CamGain2.Properties.Mask.AutoComplete")));
            this.SpinEdit_CamGain2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_CamGain2.Properties.Mask.BeepOnError")));
            this.SpinEdit_CamGain2.Properties.Mask.EditMask = resources.GetString("SpinEdit_CamGain2.Properties.Mask.EditMask");
            this.SpinEdit_CamGain2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_CamGain2.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_CamGain2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_CamGain2.Properties.Mask.MaskType")));
            this.SpinEdit_CamGain2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_CamGain2.Properties.Mask.PlaceHolder")));
            this.SpinEdit_CamGain2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_CamGain2.Properties.Mask.SaveLiteral")));
            this.SpinEdit_CamGain2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_CamGain2.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_CamGain2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_CamGain2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_CamGain2.Properties.MaxValue = new decimal(SpinEdit_CamGain2_Properties_MaxValue);
            this.SpinEdit_CamGain2.Properties.NullValuePrompt = resources.GetString("SpinEdit_CamGain2.Properties.NullValuePrompt");
            this.SpinEdit_CamGain2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_CamGain2.Properties.NullValuePromptShowForEmptyValue")));
            resources.ApplyResources(this.LabelControl_CamGain2, "LabelControl_CamGain2");
            this.LabelControl_CamGain2.Name = "LabelControl_CamGain2";
            resources.ApplyResources(this.LabelControl_LimitsCamGain1, "LabelControl_LimitsCamGain1");
            this.LabelControl_LimitsCamGain1.Name = "LabelControl_LimitsCamGain1";
            resources.ApplyResources(this.SpinEdit_CamGain1, "SpinEdit_CamGain1");
            this.SpinEdit_CamGain1.Name = "SpinEdit_CamGain1";
            this.SpinEdit_CamGain1.Properties.AccessibleDescription = resources.GetString("SpinEdit_CamGain1.Properties.AccessibleDescription");
            this.SpinEdit_CamGain1.Properties.AccessibleName = resources.GetString("SpinEdit_CamGain1.Properties.AccessibleName");
            this.SpinEdit_CamGain1.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_CamGain1.Properties.AutoHeight")));
            this.SpinEdit_CamGain1.Properties.Buttons.AddRange(SpinEdit_CamGain1_Properties_Buttons);
            this.SpinEdit_CamGain1.Properties.Increment = new decimal(SpinEdit_CamGain1_Properties_Increment);
            this.SpinEdit_CamGain1.Properties.IsFloatValue = false;
            this.SpinEdit_CamGain1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_CamGain1.Properties.Mask.AutoComplete")));
            this.SpinEdit_CamGain1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_CamGain1.Properties.Mask.BeepOnError")));
            this.SpinEdit_CamGain1.Properties.Mask.EditMask = resources.GetString("SpinEdit_CamGain1.Properties.Mask.EditMask");
            this.SpinEdit_CamGain1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_CamGain1.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_CamGain1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_CamGain1.Properties.Mask.MaskType")));
            this.SpinEdit_CamGain1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_CamGain1.Properties.Mask.PlaceHolder")));
            this.SpinEdit_CamGain1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_CamGain1.Properties.Mask.SaveLiteral")));
            this.SpinEdit_CamGain1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_CamGain1.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_CamGain1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_CamGain1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_CamGain1.Properties.MaxValue = new decimal(SpinEdit_CamGain1_Properties_MaxValue);
            this.SpinEdit_CamGain1.Properties.NullValuePrompt = resources.GetString("SpinEdit_CamGain1.Properties.NullValuePrompt");
            this.SpinEdit_CamGain1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_CamGain1.Properties.NullValuePromptShowForEmptyValue")));
            resources.ApplyResources(this.LabelControl_CamGain1, "LabelControl_CamGain1");
            this.LabelControl_CamGain1.Name = "LabelControl_CamGain1";
            resources.ApplyResources(this.LabelControl_LimitsCamGain, "LabelControl_LimitsCamGain");
            this.LabelControl_LimitsCamGain.Name = "LabelControl_LimitsCamGain";
            resources.ApplyResources(this.SpinEdit_CamGain, "SpinEdit_CamGain");
            this.SpinEdit_CamGain.Name = "SpinEdit_CamGain";
            this.SpinEdit_CamGain.Properties.AccessibleDescription = resources.GetString("SpinEdit_CamGain.Properties.AccessibleDescription");
            this.SpinEdit_CamGain.Properties.AccessibleName = resources.GetString("SpinEdit_CamGain.Properties.AccessibleName");
            this.SpinEdit_CamGain.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_CamGain.Properties.AutoHeight")));
            this.SpinEdit_CamGain.Properties.Buttons.AddRange(SpinEdit_CamGain_Properties_Buttons);
            this.SpinEdit_CamGain.Properties.Increment = new decimal(SpinEdit_CamGain_Properties_Increment);
            this.SpinEdit_CamGain.Properties.IsFloatValue = false;
            this.SpinEdit_CamGain.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_CamGain.Properties.Mask.AutoComplete")));
            this.SpinEdit_CamGain.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_CamGain.Properties.Mask.BeepOnError")));
            this.SpinEdit_CamGain.Properties.Mask.EditMask = resources.GetString("SpinEdit_CamGain.Properties.Mask.EditMask");
            this.SpinEdit_CamGain.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_CamGain.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_CamGain.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_CamGain.Properties.Mask.MaskType")));
            this.SpinEdit_CamGain.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_CamGain.Properties.Mask.PlaceHolder")));
            this.SpinEdit_CamGain.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_CamGain.Properties.Mask.SaveLiteral")));
            this.SpinEdit_CamGain.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_CamGain.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_CamGain.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_CamGain.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_CamGain.Properties.MaxValue = new decimal(SpinEdit_CamGain_Properties_MaxValue);
            this.SpinEdit_CamGain.Properties.NullValuePrompt = resources.GetString("SpinEdit_CamGain.Properties.NullValuePrompt");
            this.SpinEdit_CamGain.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_CamGain.Properties.NullValuePromptShowForEmptyValue")));
            resources.ApplyResources(this.LabelControl_CamGain, "LabelControl_CamGain");
            this.LabelControl_CamGain.Name = "LabelControl_CamGain";
            resources.ApplyResources(this.LabelControl_UnitCamShutterTimeBase, "LabelControl_UnitCamShutterTimeBase");
            this.LabelControl_UnitCamShutterTimeBase.Name = "LabelControl_UnitCamShutterTimeBase";
            resources.ApplyResources(this.TextEdit_CamShutterTimeBase, "TextEdit_CamShutterTimeBase");
            this.TextEdit_CamShutterTimeBase.Name = "TextEdit_CamShutterTimeBase";
            this.TextEdit_CamShutterTimeBase.Properties.AccessibleDescription = resources.GetString("TextEdit_CamShutterTimeBase.Properties.AccessibleDescription");
            this.TextEdit_CamShutterTimeBase.Properties.AccessibleName = resources.GetString("TextEdit_CamShutterTimeBase.Properties.AccessibleName");
            this.TextEdit_CamShutterTimeBase.Properties.AutoHeight = ((bool)(resources.GetObject("TextEdit_CamShutterTimeBase.Properties.AutoHeight")));
            this.TextEdit_CamShutterTimeBase.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TextEdit_CamShutterTimeBase.Properties.Mask.AutoComplete")));
            this.TextEdit_CamShutterTimeBase.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TextEdit_CamShutterTimeBase.Properties.Mask.BeepOnError")));
            this.TextEdit_CamShutterTimeBase.Properties.Mask.EditMask = resources.GetString("TextEdit_CamShutterTimeBase.Properties.Mask.EditMask");
            this.TextEdit_CamShutterTimeBase.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TextEdit_CamShutterTimeBase.Properties.Mask.IgnoreMaskBlank")));
            this.TextEdit_CamShutterTimeBase.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TextEdit_CamShutterTimeBase.Properties.Mask.MaskType")));
            this.TextEdit_CamShutterTimeBase.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TextEdit_CamShutterTimeBase.Properties.Mask.PlaceHolder")));
            this.TextEdit_CamShutterTimeBase.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TextEdit_CamShutterTimeBase.Properties.Mask.SaveLiteral")));
            this.TextEdit_CamShutterTimeBase.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TextEdit_CamShutterTimeBase.Properties.Mask.ShowPlaceHolders")));
            this.TextEdit_CamShutterTimeBase.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TextEdit_CamShutterTimeBase.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TextEdit_CamShutterTimeBase.Properties.NullValuePrompt = resources.GetString("TextEdit_CamShutterTimeBase.Properties.NullValuePrompt");
            this.TextEdit_CamShutterTimeBase.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TextEdit_CamShutterTimeBase.Properties.NullValuePromptShowForEmptyValue")));
            resources.ApplyResources(this.LabelControl_LimitsCamShutterTimeBase, "LabelControl_LimitsCamShutterTimeBase");
            this.LabelControl_LimitsCamShutterTimeBase.Name = "LabelControl_LimitsCamShutterTimeBase";
            resources.ApplyResources(this.LabelControl_CamShutterTimeBase, "LabelControl_CamShutterTimeBase");
            this.LabelControl_CamShutterTimeBase.Name = "LabelControl_CamShutterTimeBase";
            resources.ApplyResources(this.LabelControl_LimitsCamShutter, "LabelControl_LimitsCamShutter");
            this.LabelControl_LimitsCamShutter.Name = "LabelControl_LimitsCamShutter";
            resources.ApplyResources(this.SpinEdit_CamShutter, "SpinEdit_CamShutter");
            this.SpinEdit_CamShutter.Name = "SpinEdit_CamShutter";
            this.SpinEdit_CamShutter.Properties.AccessibleDescription = resources.GetString("SpinEdit_CamShutter.Properties.AccessibleDescription");
            this.SpinEdit_CamShutter.Properties.AccessibleName = resources.GetString("SpinEdit_CamShutter.Properties.AccessibleName");
            this.SpinEdit_CamShutter.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_CamShutter.Properties.AutoHeight")));
            this.SpinEdit_CamShutter.Properties.Buttons.AddRange(SpinEdit_CamShutter_Properties_Buttons);
            this.SpinEdit_CamShutter.Properties.Increment = new decimal(SpinEdit_CamShutter_Properties_Increment);
            this.SpinEdit_CamShutter.Properties.IsFloatValue = false;
            this.SpinEdit_CamShutter.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_CamShutter.Properties.Mask.AutoComplete")));
            this.SpinEdit_CamShutter.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_CamShutter.Properties.Mask.BeepOnError")));
            this.SpinEdit_CamShutter.Properties.Mask.EditMask = resources.GetString("SpinEdit_CamShutter.Properties.Mask.EditMask");
            this.SpinEdit_CamShutter.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_CamShutter.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_CamShutter.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_CamShutter.Properties.Mask.MaskType")));
            this.SpinEdit_CamShutter.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_CamShutter.Properties.Mask.PlaceHolder")));
            this.SpinEdit_CamShutter.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_CamShutter.Properties.Mask.SaveLiteral")));
            this.SpinEdit_CamShutter.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_CamShutter.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_CamShutter.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_CamShutter.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_CamShutter.Properties.MaxValue = new decimal(SpinEdit_CamShutter_Properties_MaxValue);
            this.SpinEdit_CamShutter.Properties.NullValuePrompt = resources.GetString("SpinEdit_CamShutter.Properties.NullValuePrompt");
            this.SpinEdit_CamShutter.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_CamShutter.Properties.NullValuePromptShowForEmptyValue")));
            resources.ApplyResources(this.LabelControl_CamShutter, "LabelControl_CamShutter");
            this.LabelControl_CamShutter.Name = "LabelControl_CamShutter";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.XtraTabControl);
            this.Name = "CInitParameterSensorAlligatorPylonCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabControl)).EndInit();
            this.XtraTabControl.ResumeLayout(false);
            this.XtraTabPage_Scanner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_Scanner)).EndInit();
            this.PanelControl_Scanner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_Texture)).EndInit();
            this.GroupControl_Texture.ResumeLayout(false);
            this.GroupControl_Texture.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_Texture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_TextureNumRep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_TextureWaitingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_General)).EndInit();
            this.GroupControl_General.ResumeLayout(false);
            this.GroupControl_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_NumDummyFrames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_WaitingTime.Properties)).EndInit();
            this.XtraTabPage_Projector.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_Proj)).EndInit();
            this.PanelControl_Proj.ResumeLayout(false);
            this.PanelControl_Proj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_ProjBrightness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_BitDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_Trigger)).EndInit();
            this.GroupControl_Trigger.ResumeLayout(false);
            this.GroupControl_Trigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_ProjTriggerPulseWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_ProjTriggerEdge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_ProjTriggerPolarity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_ProjTriggerMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_ProjGPIO)).EndInit();
            this.GroupControl_ProjGPIO.ResumeLayout(false);
            this.GroupControl_ProjGPIO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_GPIOSelBrStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_GPIONumBrStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBrStep_13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOBr_13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOFan_13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED2_13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_GPIOLED1_13.Properties)).EndInit();
            this.XtraTabPage_Camera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_Cam)).EndInit();
            this.PanelControl_Cam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_CamGigE)).EndInit();
            this.GroupControl_CamGigE.ResumeLayout(false);
            this.GroupControl_CamGigE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamBandwidthAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamBandwidthReserve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamTransmissionDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamInterPacketDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamPacketSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_CamTrigger)).EndInit();
            this.GroupControl_CamTrigger.ResumeLayout(false);
            this.GroupControl_CamTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_CameraTriggerActivation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_CamTriggerSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_CamTriggeredMeas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_CamCommon)).EndInit();
            this.GroupControl_CamCommon.ResumeLayout(false);
            this.GroupControl_CamCommon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_CamFrameRate)).EndInit();
            this.PanelControl_CamFrameRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_CamFrameRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_CamFrameRateEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_CamPixelFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamVertBinning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamHorzBinning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamGain2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamGain1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamGain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_CamShutterTimeBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamShutter.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
