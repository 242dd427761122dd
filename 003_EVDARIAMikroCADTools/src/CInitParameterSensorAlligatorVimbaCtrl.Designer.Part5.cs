using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;

namespace EVDARIA.MikroCADTools
{
    partial class CInitParameterSensorAlligatorVimbaCtrl
    {
        /// <summary>
        /// Values load from the control's resources by string key, so keys must match resource
        /// entries.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CInitParameterSensorAlligatorVimbaCtrl));
            this.ComboBoxEdit_GPIOFan_7.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOFan_7.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOFan_7.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOFan_7.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOFan_7.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOFan_7.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOFan_7.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOFan_7.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOFan_7.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOFan_7.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOFan_7.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOFan_7.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOFan_7.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOFan_7.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOFan_7.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOFan_7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOFan_7.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOFan_7.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOFan_7.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOFan_7.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOFan_7.Properties.Items2")});
            this.ComboBoxEdit_GPIOFan_7.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOFan_7.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOFan_7.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOFan_7.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOFan_7.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOFan_8, "ComboBoxEdit_GPIOFan_8");
            this.ComboBoxEdit_GPIOFan_8.Name = "ComboBoxEdit_GPIOFan_8";
            this.ComboBoxEdit_GPIOFan_8.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOFan_8.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOFan_8.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOFan_8.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOFan_8.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOFan_8.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOFan_8.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOFan_8.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOFan_8.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOFan_8.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOFan_8.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOFan_8.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOFan_8.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOFan_8.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOFan_8.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOFan_8.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOFan_8.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOFan_8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOFan_8.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOFan_8.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOFan_8.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOFan_8.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOFan_8.Properties.Items2")});
            this.ComboBoxEdit_GPIOFan_8.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOFan_8.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOFan_8.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOFan_8.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOFan_8.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOFan_9, "ComboBoxEdit_GPIOFan_9");
            this.ComboBoxEdit_GPIOFan_9.Name = "ComboBoxEdit_GPIOFan_9";
            this.ComboBoxEdit_GPIOFan_9.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOFan_9.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOFan_9.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOFan_9.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOFan_9.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOFan_9.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOFan_9.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOFan_9.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOFan_9.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOFan_9.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOFan_9.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOFan_9.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOFan_9.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOFan_9.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOFan_9.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOFan_9.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOFan_9.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOFan_9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOFan_9.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOFan_9.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOFan_9.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOFan_9.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOFan_9.Properties.Items2")});
            this.ComboBoxEdit_GPIOFan_9.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOFan_9.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOFan_9.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOFan_9.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOFan_9.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOFan_10, "ComboBoxEdit_GPIOFan_10");
            this.ComboBoxEdit_GPIOFan_10.Name = "ComboBoxEdit_GPIOFan_10";
            this.ComboBoxEdit_GPIOFan_10.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOFan_10.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOFan_10.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOFan_10.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOFan_10.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOFan_10.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOFan_10.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOFan_10.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOFan_10.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOFan_10.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOFan_10.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOFan_10.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOFan_10.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOFan_10.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOFan_10.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOFan_10.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOFan_10.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOFan_10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOFan_10.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOFan_10.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOFan_10.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOFan_10.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOFan_10.Properties.Items2")});
            this.ComboBoxEdit_GPIOFan_10.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOFan_10.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOFan_10.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOFan_10.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOFan_10.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOFan_11, "ComboBoxEdit_GPIOFan_11");
            this.ComboBoxEdit_GPIOFan_11.Name = "ComboBoxEdit_GPIOFan_11";
            this.ComboBoxEdit_GPIOFan_11.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOFan_11.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOFan_11.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOFan_11.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOFan_11.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOFan_11.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOFan_11.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOFan_11.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOFan_11.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOFan_11.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOFan_11.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOFan_11.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOFan_11.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOFan_11.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOFan_11.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOFan_11.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOFan_11.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOFan_11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOFan_11.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOFan_11.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOFan_11.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOFan_11.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOFan_11.Properties.Items2")});
            this.ComboBoxEdit_GPIOFan_11.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOFan_11.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOFan_11.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOFan_11.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOFan_11.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOFan_12, "ComboBoxEdit_GPIOFan_12");
            this.ComboBoxEdit_GPIOFan_12.Name = "ComboBoxEdit_GPIOFan_12";
            this.ComboBoxEdit_GPIOFan_12.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOFan_12.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOFan_12.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOFan_12.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOFan_12.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOFan_12.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOFan_12.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOFan_12.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOFan_12.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOFan_12.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOFan_12.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOFan_12.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOFan_12.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOFan_12.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOFan_12.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOFan_12.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOFan_12.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOFan_12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOFan_12.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOFan_12.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOFan_12.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOFan_12.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOFan_12.Properties.Items2")});
            this.ComboBoxEdit_GPIOFan_12.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOFan_12.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOFan_12.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOFan_12.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOFan_12.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOFan_13, "ComboBoxEdit_GPIOFan_13");
            this.ComboBoxEdit_GPIOFan_13.Name = "ComboBoxEdit_GPIOFan_13";
            this.ComboBoxEdit_GPIOFan_13.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOFan_13.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOFan_13.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOFan_13.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOFan_13.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOFan_13.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOFan_13.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOFan_13.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOFan_13.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOFan_13.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOFan_13.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOFan_13.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOFan_13.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOFan_13.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOFan_13.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOFan_13.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOFan_13.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOFan_13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOFan_13.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOFan_13.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOFan_13.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOFan_13.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOFan_13.Properties.Items2")});
            this.ComboBoxEdit_GPIOFan_13.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOFan_13.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOFan_13.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOFan_13.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOFan_13.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOLED2_0, "ComboBoxEdit_GPIOLED2_0");
            this.ComboBoxEdit_GPIOLED2_0.Name = "ComboBoxEdit_GPIOLED2_0";
            this.ComboBoxEdit_GPIOLED2_0.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOLED2_0.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOLED2_0.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOLED2_0.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOLED2_0.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOLED2_0.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOLED2_0.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOLED2_0.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOLED2_0.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOLED2_0.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOLED2_0.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOLED2_0.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOLED2_0.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOLED2_0.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOLED2_0.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOLED2_0.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_0.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOLED2_0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOLED2_0.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOLED2_0.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOLED2_0.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOLED2_0.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOLED2_0.Properties.Items2")});
            this.ComboBoxEdit_GPIOLED2_0.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOLED2_0.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOLED2_0.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_0.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOLED2_0.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOLED2_1, "ComboBoxEdit_GPIOLED2_1");
            this.ComboBoxEdit_GPIOLED2_1.Name = "ComboBoxEdit_GPIOLED2_1";
            this.ComboBoxEdit_GPIOLED2_1.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOLED2_1.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOLED2_1.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOLED2_1.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOLED2_1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOLED2_1.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOLED2_1.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOLED2_1.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOLED2_1.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOLED2_1.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOLED2_1.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOLED2_1.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOLED2_1.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOLED2_1.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOLED2_1.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOLED2_1.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_1.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOLED2_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOLED2_1.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOLED2_1.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOLED2_1.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOLED2_1.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOLED2_1.Properties.Items2")});
            this.ComboBoxEdit_GPIOLED2_1.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOLED2_1.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOLED2_1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_1.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOLED2_1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOLED2_2, "ComboBoxEdit_GPIOLED2_2");
            this.ComboBoxEdit_GPIOLED2_2.Name = "ComboBoxEdit_GPIOLED2_2";
            this.ComboBoxEdit_GPIOLED2_2.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOLED2_2.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOLED2_2.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOLED2_2.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOLED2_2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOLED2_2.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOLED2_2.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOLED2_2.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOLED2_2.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOLED2_2.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOLED2_2.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOLED2_2.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOLED2_2.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOLED2_2.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOLED2_2.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOLED2_2.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_2.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOLED2_2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOLED2_2.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOLED2_2.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOLED2_2.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOLED2_2.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOLED2_2.Properties.Items2")});
            this.ComboBoxEdit_GPIOLED2_2.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOLED2_2.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOLED2_2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_2.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOLED2_2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOLED2_3, "ComboBoxEdit_GPIOLED2_3");
            this.ComboBoxEdit_GPIOLED2_3.Name = "ComboBoxEdit_GPIOLED2_3";
            this.ComboBoxEdit_GPIOLED2_3.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOLED2_3.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOLED2_3.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOLED2_3.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOLED2_3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOLED2_3.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOLED2_3.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOLED2_3.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOLED2_3.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOLED2_3.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOLED2_3.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOLED2_3.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOLED2_3.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOLED2_3.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOLED2_3.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOLED2_3.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_3.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOLED2_3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOLED2_3.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOLED2_3.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOLED2_3.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOLED2_3.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOLED2_3.Properties.Items2")});
            this.ComboBoxEdit_GPIOLED2_3.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOLED2_3.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOLED2_3.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_3.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOLED2_3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOLED2_4, "ComboBoxEdit_GPIOLED2_4");
            this.ComboBoxEdit_GPIOLED2_4.Name = "ComboBoxEdit_GPIOLED2_4";
            this.ComboBoxEdit_GPIOLED2_4.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOLED2_4.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOLED2_4.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOLED2_4.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOLED2_4.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOLED2_4.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOLED2_4.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOLED2_4.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOLED2_4.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOLED2_4.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOLED2_4.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOLED2_4.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOLED2_4.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOLED2_4.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOLED2_4.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOLED2_4.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_4.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOLED2_4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOLED2_4.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOLED2_4.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOLED2_4.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOLED2_4.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOLED2_4.Properties.Items2")});
            this.ComboBoxEdit_GPIOLED2_4.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOLED2_4.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOLED2_4.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_4.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOLED2_4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOLED2_5, "ComboBoxEdit_GPIOLED2_5");
            this.ComboBoxEdit_GPIOLED2_5.Name = "ComboBoxEdit_GPIOLED2_5";
            this.ComboBoxEdit_GPIOLED2_5.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOLED2_5.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOLED2_5.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOLED2_5.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOLED2_5.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOLED2_5.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOLED2_5.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOLED2_5.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOLED2_5.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOLED2_5.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOLED2_5.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOLED2_5.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOLED2_5.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOLED2_5.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOLED2_5.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOLED2_5.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_5.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOLED2_5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOLED2_5.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOLED2_5.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOLED2_5.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOLED2_5.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOLED2_5.Properties.Items2")});
            this.ComboBoxEdit_GPIOLED2_5.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOLED2_5.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOLED2_5.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_5.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOLED2_5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOLED2_6, "ComboBoxEdit_GPIOLED2_6");
            this.ComboBoxEdit_GPIOLED2_6.Name = "ComboBoxEdit_GPIOLED2_6";
            this.ComboBoxEdit_GPIOLED2_6.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOLED2_6.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOLED2_6.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOLED2_6.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOLED2_6.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOLED2_6.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOLED2_6.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOLED2_6.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOLED2_6.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOLED2_6.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOLED2_6.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOLED2_6.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOLED2_6.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOLED2_6.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOLED2_6.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOLED2_6.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_6.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOLED2_6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOLED2_6.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOLED2_6.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOLED2_6.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOLED2_6.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOLED2_6.Properties.Items2")});
            this.ComboBoxEdit_GPIOLED2_6.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOLED2_6.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOLED2_6.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_6.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOLED2_6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOLED2_7, "ComboBoxEdit_GPIOLED2_7");
            this.ComboBoxEdit_GPIOLED2_7.Name = "ComboBoxEdit_GPIOLED2_7";
            this.ComboBoxEdit_GPIOLED2_7.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOLED2_7.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOLED2_7.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOLED2_7.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOLED2_7.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOLED2_7.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOLED2_7.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOLED2_7.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOLED2_7.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOLED2_7.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOLED2_7.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOLED2_7.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOLED2_7.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOLED2_7.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOLED2_7.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOLED2_7.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_7.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOLED2_7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOLED2_7.Properties.Buttons"))))});
            this.ComboBoxEdit_GPIOLED2_7.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_GPIOLED2_7.Properties.Items"),
            resources.GetString("ComboBoxEdit_GPIOLED2_7.Properties.Items1"),
            resources.GetString("ComboBoxEdit_GPIOLED2_7.Properties.Items2")});
            this.ComboBoxEdit_GPIOLED2_7.Properties.NullValuePrompt = resources.GetString("ComboBoxEdit_GPIOLED2_7.Properties.NullValuePrompt");
            this.ComboBoxEdit_GPIOLED2_7.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_7.Properties.NullValuePromptShowForEmptyValue")));
            this.ComboBoxEdit_GPIOLED2_7.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.ComboBoxEdit_GPIOLED2_8, "ComboBoxEdit_GPIOLED2_8");
            this.ComboBoxEdit_GPIOLED2_8.Name = "ComboBoxEdit_GPIOLED2_8";
            this.ComboBoxEdit_GPIOLED2_8.Properties.AccessibleDescription = resources.GetString("ComboBoxEdit_GPIOLED2_8.Properties.AccessibleDescription");
            this.ComboBoxEdit_GPIOLED2_8.Properties.AccessibleName = resources.GetString("ComboBoxEdit_GPIOLED2_8.Properties.AccessibleName");
            this.ComboBoxEdit_GPIOLED2_8.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ComboBoxEdit_GPIOLED2_8.Properties.Appearance.Font")));
            this.ComboBoxEdit_GPIOLED2_8.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("ComboBoxEdit_GPIOLED2_8.Properties.Appearance.FontSizeDelta")));
            this.ComboBoxEdit_GPIOLED2_8.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("ComboBoxEdit_GPIOLED2_8.Properties.Appearance.FontStyleDelta")));
            this.ComboBoxEdit_GPIOLED2_8.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ComboBoxEdit_GPIOLED2_8.Properties.Appearance.GradientMode")));
            this.ComboBoxEdit_GPIOLED2_8.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ComboBoxEdit_GPIOLED2_8.Properties.Appearance.Image")));
            this.ComboBoxEdit_GPIOLED2_8.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEdit_GPIOLED2_8.Properties.AutoHeight = ((bool)(resources.GetObject("ComboBoxEdit_GPIOLED2_8.Properties.AutoHeight")));
            this.ComboBoxEdit_GPIOLED2_8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_GPIOLED2_8.Properties.Buttons"))))});
        }
    }
}
