namespace EVDARIA.MikroCADTools
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    using DevExpress.XtraEditors.Repository;



    /// <summary>
    ///     Control for initialization of the sensor parameters for a generic Vimba compatible device
    /// </summary>
    internal partial class CInitParameterSensorAlligatorVimbaCtrl : CInitParameterSensorCtrl
    {
        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CInitParameterSensorAlligatorVimbaCtrl));
            this.SpinEdit_CamShutter.Name = "SpinEdit_CamShutter";
            this.SpinEdit_CamShutter.Properties.AccessibleDescription = resources.GetString("SpinEdit_CamShutter.Properties.AccessibleDescription");
            this.SpinEdit_CamShutter.Properties.AccessibleName = resources.GetString("SpinEdit_CamShutter.Properties.AccessibleName");
            this.SpinEdit_CamShutter.Properties.AutoHeight = ((bool)(resources.GetObject("SpinEdit_CamShutter.Properties.AutoHeight")));
            this.SpinEdit_CamShutter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamShutter.Properties.Buttons"))))});
            this.SpinEdit_CamShutter.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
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
            this.SpinEdit_CamShutter.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.SpinEdit_CamShutter.Properties.NullValuePrompt = resources.GetString("SpinEdit_CamShutter.Properties.NullValuePrompt");
            this.SpinEdit_CamShutter.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SpinEdit_CamShutter.Properties.NullValuePromptShowForEmptyValue")));
            resources.ApplyResources(this.LabelControl_CamShutter, "LabelControl_CamShutter");
            this.LabelControl_CamShutter.Name = "LabelControl_CamShutter";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.XtraTabControl);
            this.Name = "CInitParameterSensorAlligatorVimbaCtrl";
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
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_SequenceTimeDelay.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_CamTrigger)).EndInit();
            this.GroupControl_CamTrigger.ResumeLayout(false);
            this.GroupControl_CamTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_CamTriggeredMeas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_CameraTriggerActivation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_TriggerDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_CamCommon)).EndInit();
            this.GroupControl_CamCommon.ResumeLayout(false);
            this.GroupControl_CamCommon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_CamPixelFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_Format7Mode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamAcceptDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_PacketSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamVertBinning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamHorzBinning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamGain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_CamShutterTimeBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamShutter.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
