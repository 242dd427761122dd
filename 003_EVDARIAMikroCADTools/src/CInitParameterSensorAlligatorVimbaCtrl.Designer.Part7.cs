/*
 * Applies localized resources to GPIO LED combo boxes and builds the camera tab's control
 * hierarchy.
 */
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using System.Data;

namespace EVDARIA.MikroCADTools
{
    internal partial class CInitParameterSensorAlligatorVimbaCtrl : CInitParameterSensorCtrl
    {
        /// <summary>
        /// Fully configured spin editors here take whole numbers up to 30000; gain steps by 100.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CInitParameterSensorAlligatorVimbaCtrl));
            this.ComboBoxEdit_GPIOLED1_10.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOLED1_10.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOLED1_10.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOLED1_10.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOLED1_10.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOLED1_10.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOLED1_10.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOLED1_10.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED1_10.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOLED1_10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOLED1_10.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOLED1_10.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOLED1_10.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOLED1_10.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOLED1_10.Properties.Items2")});
            this.ComboBoxEdit_GPIOLED1_10.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOLED1_10.Properties.NullValuePrompt");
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
            this.PanelControl_Cam.Controls.Add(this.GroupControl_CamTrigger);
            this.PanelControl_Cam.Controls.Add(this.GroupControl_CamCommon);
            this.PanelControl_Cam.Name = "PanelControl_Cam";
            // 
            // GroupControl_CamTrigger
            // 
            resources.ApplyResources(this.GroupControl_CamTrigger, "GroupControl_CamTrigger");
            this.GroupControl_CamTrigger.Controls.Add(this.CheckEdit_CamTriggeredMeas);
            this.GroupControl_CamTrigger.Controls.Add(this.LabelControl_UnitTriggerDelay);
            this.GroupControl_CamTrigger.Controls.Add(this.ComboBoxEdit_CameraTriggerActivation);
            this.GroupControl_CamTrigger.Controls.Add(this.TextEdit_TriggerDelay);
            this.GroupControl_CamTrigger.Controls.Add(this.LabelControl_LimitsTriggerDelay);
            this.GroupControl_CamTrigger.Controls.Add(this.LabelControl_TriggerDelay);
            this.GroupControl_CamTrigger.Controls.Add(this.LabelControl_CameraTriggerActivation);
            this.GroupControl_CamTrigger.Name = "GroupControl_CamTrigger";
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
            // LabelControl_UnitTriggerDelay
            // 
            resources.ApplyResources(this.LabelControl_UnitTriggerDelay, "LabelControl_UnitTriggerDelay");
            this.LabelControl_UnitTriggerDelay.Name = "LabelControl_UnitTriggerDelay";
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
            this.ComboBoxEdit_CameraTriggerActivation.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_CameraTriggerActivation.Properties.NullValuePrompt");
            this.ComboBoxEdit_CameraTriggerActivation.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_CameraTriggerActivation.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_CameraTriggerActivation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // TextEdit_TriggerDelay
            // 
            resources.ApplyResources(this.TextEdit_TriggerDelay, "TextEdit_TriggerDelay");
            this.TextEdit_TriggerDelay.Name = "TextEdit_TriggerDelay";
            this.TextEdit_TriggerDelay.Properties.AccessibleDescription = resources.GetString("TextEdit_TriggerDelay.Properties.AccessibleDescription");
            this.TextEdit_TriggerDelay.Properties.AccessibleName = resources.GetString("TextEdit_TriggerDelay.Properties.AccessibleName");
            this.TextEdit_TriggerDelay.Properties.AutoHeight = ((bool)(resources.GetObject("TextEdit_TriggerDelay.Properties.AutoHeight")));
            this.TextEdit_TriggerDelay.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TextEdit_TriggerDelay.Properties.Mask.AutoComplete")));
            this.TextEdit_TriggerDelay.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TextEdit_TriggerDelay.Properties.Mask.BeepOnError")));
            this.TextEdit_TriggerDelay.Properties.Mask.EditMask = resources.GetString("TextEdit_TriggerDelay.Properties.Mask.EditMask");
            this.TextEdit_TriggerDelay.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TextEdit_TriggerDelay.Properties.Mask.IgnoreMaskBlank")));
            this.TextEdit_TriggerDelay.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TextEdit_TriggerDelay.Properties.Mask.MaskType")));
            this.TextEdit_TriggerDelay.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TextEdit_TriggerDelay.Properties.Mask.PlaceHolder")));
            this.TextEdit_TriggerDelay.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TextEdit_TriggerDelay.Properties.Mask.SaveLiteral")));
            this.TextEdit_TriggerDelay.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TextEdit_TriggerDelay.Properties.Mask.ShowPlaceHolders")));
            this.TextEdit_TriggerDelay.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TextEdit_TriggerDelay.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TextEdit_TriggerDelay.Properties.NullValuePrompt = resources.GetString("TextEdit_TriggerDelay.Properties.NullValuePrompt");
            this.TextEdit_TriggerDelay.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TextEdit_TriggerDelay.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl_LimitsTriggerDelay
            // 
            resources.ApplyResources(this.LabelControl_LimitsTriggerDelay, "LabelControl_LimitsTriggerDelay");
            this.LabelControl_LimitsTriggerDelay.Name = "LabelControl_LimitsTriggerDelay";
            // 
            // LabelControl_TriggerDelay
            // 
            resources.ApplyResources(this.LabelControl_TriggerDelay, "LabelControl_TriggerDelay");
            this.LabelControl_TriggerDelay.Name = "LabelControl_TriggerDelay";
            // 
            // LabelControl_CameraTriggerActivation
            // 
            resources.ApplyResources(this.LabelControl_CameraTriggerActivation, "LabelControl_CameraTriggerActivation");
            this.LabelControl_CameraTriggerActivation.Name = "LabelControl_CameraTriggerActivation";
            // 
            // GroupControl_CamCommon
            // 
            resources.ApplyResources(this.GroupControl_CamCommon, "GroupControl_CamCommon");
            this.GroupControl_CamCommon.Controls.Add(this.ComboBoxEdit_CamPixelFormat);
            this.GroupControl_CamCommon.Controls.Add(this.ComboBoxEdit_Format7Mode);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_LimitsCamAcceptDelay);
            this.GroupControl_CamCommon.Controls.Add(this.SpinEdit_CamAcceptDelay);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_CamAcceptDelay);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_LimitsPacketSize);
            this.GroupControl_CamCommon.Controls.Add(this.SpinEdit_PacketSize);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_PacketSize);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_Format7Mode);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_CamPixelFormat);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_LimitsCamVertBinning);
            this.GroupControl_CamCommon.Controls.Add(this.SpinEdit_CamVertBinning);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_CamVertBinning);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_LimitsCamHorzBinning);
            this.GroupControl_CamCommon.Controls.Add(this.SpinEdit_CamHorzBinning);
            this.GroupControl_CamCommon.Controls.Add(this.LabelControl_CamHorzBinning);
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
            // ComboBoxEdit_Format7Mode
            // 
            resources.ApplyResources(this.ComboBoxEdit_Format7Mode, "ComboBoxEdit_Format7Mode");
            this.ComboBoxEdit_Format7Mode.Name = "ComboBoxEdit_Format7Mode";
            this.ComboBoxEdit_Format7Mode.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_Format7Mode.Properties.AccessibleDescription");
            this.ComboBoxEdit_Format7Mode.Properties.AccessibleName = resources.GetString("ComboBoxEdit_Format7Mode.Properties.AccessibleName");
            this.ComboBoxEdit_Format7Mode.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_Format7Mode.Properties.AutoHeight")));
            this.ComboBoxEdit_Format7Mode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_Format7Mode.Properties.Buttons"))))});
            this.ComboBoxEdit_Format7Mode.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_Format7Mode.Properties.NullValuePrompt");
            this.ComboBoxEdit_Format7Mode.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_Format7Mode.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_Format7Mode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // LabelControl_LimitsCamAcceptDelay
            // 
            resources.ApplyResources(this.LabelControl_LimitsCamAcceptDelay, "LabelControl_LimitsCamAcceptDelay");
            this.LabelControl_LimitsCamAcceptDelay.Name = "LabelControl_LimitsCamAcceptDelay";
            // 
            // SpinEdit_CamAcceptDelay
            // 
            resources.ApplyResources(this.SpinEdit_CamAcceptDelay, "SpinEdit_CamAcceptDelay");
            this.SpinEdit_CamAcceptDelay.Name = "SpinEdit_CamAcceptDelay";
            this.SpinEdit_CamAcceptDelay.Properties.AccessibleDescription = resources.GetString("SpinEdit_CamAcceptDelay.Properties.AccessibleDescription");
            this.SpinEdit_CamAcceptDelay.Properties.AccessibleName = resources.GetString("SpinEdit_CamAcceptDelay.Properties.AccessibleName");
            this.SpinEdit_CamAcceptDelay.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_CamAcceptDelay.Properties.AutoHeight")));
            this.SpinEdit_CamAcceptDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamAcceptDelay.Properties.Buttons"))))});
            this.SpinEdit_CamAcceptDelay.Properties.IsFloatValue = false;
            this.SpinEdit_CamAcceptDelay.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_CamAcceptDelay.Properties.Mask.AutoComplete")));
            this.SpinEdit_CamAcceptDelay.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_CamAcceptDelay.Properties.Mask.BeepOnError")));
            this.SpinEdit_CamAcceptDelay.Properties.Mask.EditMask = resources.GetString("SpinEdit_CamAcceptDelay.Properties.Mask.EditMask");
            this.SpinEdit_CamAcceptDelay.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_CamAcceptDelay.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_CamAcceptDelay.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_CamAcceptDelay.Properties.Mask.MaskType")));
            this.SpinEdit_CamAcceptDelay.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_CamAcceptDelay.Properties.Mask.PlaceHolder")));
            this.SpinEdit_CamAcceptDelay.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_CamAcceptDelay.Properties.Mask.SaveLiteral")));
            this.SpinEdit_CamAcceptDelay.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_CamAcceptDelay.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_CamAcceptDelay.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_CamAcceptDelay.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_CamAcceptDelay.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.SpinEdit_CamAcceptDelay.Properties.NullValuePrompt = resources.GetString("SpinEdit_CamAcceptDelay.Properties.NullValuePrompt");
            this.SpinEdit_CamAcceptDelay.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_CamAcceptDelay.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl_CamAcceptDelay
            // 
            resources.ApplyResources(this.LabelControl_CamAcceptDelay, "LabelControl_CamAcceptDelay");
            this.LabelControl_CamAcceptDelay.Name = "LabelControl_CamAcceptDelay";
            // 
            // LabelControl_LimitsPacketSize
            // 
            resources.ApplyResources(this.LabelControl_LimitsPacketSize, "LabelControl_LimitsPacketSize");
            this.LabelControl_LimitsPacketSize.Name = "LabelControl_LimitsPacketSize";
            // 
            // SpinEdit_PacketSize
            // 
            resources.ApplyResources(this.SpinEdit_PacketSize, "SpinEdit_PacketSize");
            this.SpinEdit_PacketSize.Name = "SpinEdit_PacketSize";
            this.SpinEdit_PacketSize.Properties.AccessibleDescription = resources.GetString("SpinEdit_PacketSize.Properties.AccessibleDescription");
            this.SpinEdit_PacketSize.Properties.AccessibleName = resources.GetString("SpinEdit_PacketSize.Properties.AccessibleName");
            this.SpinEdit_PacketSize.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_PacketSize.Properties.AutoHeight")));
            this.SpinEdit_PacketSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_PacketSize.Properties.Buttons"))))});
            this.SpinEdit_PacketSize.Properties.IsFloatValue = false;
            this.SpinEdit_PacketSize.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SpinEdit_PacketSize.Properties.Mask.AutoComplete")));
            this.SpinEdit_PacketSize.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SpinEdit_PacketSize.Properties.Mask.BeepOnError")));
            this.SpinEdit_PacketSize.Properties.Mask.EditMask = resources.GetString("SpinEdit_PacketSize.Properties.Mask.EditMask");
            this.SpinEdit_PacketSize.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SpinEdit_PacketSize.Properties.Mask.IgnoreMaskBlank")));
            this.SpinEdit_PacketSize.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SpinEdit_PacketSize.Properties.Mask.MaskType")));
            this.SpinEdit_PacketSize.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SpinEdit_PacketSize.Properties.Mask.PlaceHolder")));
            this.SpinEdit_PacketSize.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SpinEdit_PacketSize.Properties.Mask.SaveLiteral")));
            this.SpinEdit_PacketSize.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SpinEdit_PacketSize.Properties.Mask.ShowPlaceHolders")));
            this.SpinEdit_PacketSize.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SpinEdit_PacketSize.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SpinEdit_PacketSize.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.SpinEdit_PacketSize.Properties.NullValuePrompt = resources.GetString("SpinEdit_PacketSize.Properties.NullValuePrompt");
            this.SpinEdit_PacketSize.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_PacketSize.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl_PacketSize
            // 
            resources.ApplyResources(this.LabelControl_PacketSize, "LabelControl_PacketSize");
            this.LabelControl_PacketSize.Name = "LabelControl_PacketSize";
            // 
            // LabelControl_Format7Mode
            // 
            resources.ApplyResources(this.LabelControl_Format7Mode, "LabelControl_Format7Mode");
            this.LabelControl_Format7Mode.Name = "LabelControl_Format7Mode";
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
            this.SpinEdit_CamVertBinning.Properties.AccessibleName = resources.GetString("SpinEdit_CamVertBinning.Properties.AccessibleName");
            this.SpinEdit_CamVertBinning.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_CamVertBinning.Properties.AutoHeight")));
            this.SpinEdit_CamVertBinning.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamVertBinning.Properties.Buttons"))))});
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
            this.SpinEdit_CamVertBinning.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.SpinEdit_CamVertBinning.Properties.NullValuePrompt = resources.GetString("SpinEdit_CamVertBinning.Properties.NullValuePrompt");
            this.SpinEdit_CamVertBinning.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_CamVertBinning.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl_CamVertBinning
            // 
            resources.ApplyResources(this.LabelControl_CamVertBinning, "LabelControl_CamVertBinning");
            this.LabelControl_CamVertBinning.Name = "LabelControl_CamVertBinning";
            // 
            // LabelControl_LimitsCamHorzBinning
            // 
            resources.ApplyResources(this.LabelControl_LimitsCamHorzBinning, "LabelControl_LimitsCamHorzBinning");
            this.LabelControl_LimitsCamHorzBinning.Name = "LabelControl_LimitsCamHorzBinning";
            // 
            // SpinEdit_CamHorzBinning
            // 
            resources.ApplyResources(this.SpinEdit_CamHorzBinning, "SpinEdit_CamHorzBinning");
            this.SpinEdit_CamHorzBinning.Name = "SpinEdit_CamHorzBinning";
            this.SpinEdit_CamHorzBinning.Properties.AccessibleDescription = resources.GetString("SpinEdit_CamHorzBinning.Properties.AccessibleDescription");
            this.SpinEdit_CamHorzBinning.Properties.AccessibleName = resources.GetString("SpinEdit_CamHorzBinning.Properties.AccessibleName");
            this.SpinEdit_CamHorzBinning.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_CamHorzBinning.Properties.AutoHeight")));
            this.SpinEdit_CamHorzBinning.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamHorzBinning.Properties.Buttons"))))});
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
            this.SpinEdit_CamHorzBinning.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.SpinEdit_CamHorzBinning.Properties.NullValuePrompt = resources.GetString("SpinEdit_CamHorzBinning.Properties.NullValuePrompt");
            this.SpinEdit_CamHorzBinning.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_CamHorzBinning.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl_CamHorzBinning
            // 
            resources.ApplyResources(this.LabelControl_CamHorzBinning, "LabelControl_CamHorzBinning");
            this.LabelControl_CamHorzBinning.Name = "LabelControl_CamHorzBinning";
            // 
            // LabelControl_LimitsCamGain
            // 
            resources.ApplyResources(this.LabelControl_LimitsCamGain, "LabelControl_LimitsCamGain");
            this.LabelControl_LimitsCamGain.Name = "LabelControl_LimitsCamGain";
            // 
            // SpinEdit_CamGain
            // 
            resources.ApplyResources(this.SpinEdit_CamGain, "SpinEdit_CamGain");
            this.SpinEdit_CamGain.Name = "SpinEdit_CamGain";
            this.SpinEdit_CamGain.Properties.AccessibleDescription = resources.GetString("SpinEdit_CamGain.Properties.AccessibleDescription");
            this.SpinEdit_CamGain.Properties.AccessibleName = resources.GetString("SpinEdit_CamGain.Properties.AccessibleName");
            this.SpinEdit_CamGain.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_CamGain.Properties.AutoHeight")));
            this.SpinEdit_CamGain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamGain.Properties.Buttons"))))});
            this.SpinEdit_CamGain.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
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
            this.SpinEdit_CamGain.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.SpinEdit_CamGain.Properties.NullValuePrompt = resources.GetString("SpinEdit_CamGain.Properties.NullValuePrompt");
            this.SpinEdit_CamGain.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_CamGain.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // LabelControl_CamGain
            // 
            resources.ApplyResources(this.LabelControl_CamGain, "LabelControl_CamGain");
            this.LabelControl_CamGain.Name = "LabelControl_CamGain";
            // 
            // LabelControl_UnitCamShutterTimeBase
            // 
            resources.ApplyResources(this.LabelControl_UnitCamShutterTimeBase, "LabelControl_UnitCamShutterTimeBase");
            this.LabelControl_UnitCamShutterTimeBase.Name = "LabelControl_UnitCamShutterTimeBase";
            // 
            // TextEdit_CamShutterTimeBase
            // 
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
            // 
            // LabelControl_LimitsCamShutterTimeBase
            // 
            resources.ApplyResources(this.LabelControl_LimitsCamShutterTimeBase, "LabelControl_LimitsCamShutterTimeBase");
            this.LabelControl_LimitsCamShutterTimeBase.Name = "LabelControl_LimitsCamShutterTimeBase";
            // 
            // LabelControl_CamShutterTimeBase
            // 
            resources.ApplyResources(this.LabelControl_CamShutterTimeBase, "LabelControl_CamShutterTimeBase");
            this.LabelControl_CamShutterTimeBase.Name = "LabelControl_CamShutterTimeBase";
            // 
            // LabelControl_LimitsCamShutter
            // 
            resources.ApplyResources(this.LabelControl_LimitsCamShutter, "LabelControl_LimitsCamShutter");
            this.LabelControl_LimitsCamShutter.Name = "LabelControl_LimitsCamShutter";
            // 
            // SpinEdit_CamShutter
            // 
            resources.ApplyResources(this.SpinEdit_CamShutter, "SpinEdit_CamShutter");
        }
    }
}
