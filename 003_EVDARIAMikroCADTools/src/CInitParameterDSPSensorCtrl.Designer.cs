namespace EVDARIA.MikroCADTools
{
    partial class CInitParameterDSPSensorCtrl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CInitParameterDSPSensorCtrl));
            this.GroupControl_Texture = new DevExpress.XtraEditors.GroupControl();
            this.CheckEdit_Texture = new DevExpress.XtraEditors.CheckEdit();
            this.SpinEdit_TextureNumRep = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_TextureNumRep = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_UnitTextureWaitingTime = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_TextureWaitingTime = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_TextureWaitingTime = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxEdit_TextureMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControl_TextureMode = new DevExpress.XtraEditors.LabelControl();
            this.GroupControl_General = new DevExpress.XtraEditors.GroupControl();
            this.CheckEdit_UsePushButtonSwitch = new DevExpress.XtraEditors.CheckEdit();
            this.LabelControl_LimitsCamGain = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_CamGain = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_CamGain = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_LimitsCamShutter = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_CamShutter = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_CamShutter = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_LimitsProjBrightness = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_ProjBrightness = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_ProjBrightness = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_Texture)).BeginInit();
            this.GroupControl_Texture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_Texture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_TextureNumRep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_TextureWaitingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_TextureMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_General)).BeginInit();
            this.GroupControl_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_UsePushButtonSwitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamGain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamShutter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_ProjBrightness.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.GroupControl_Texture.Controls.Add(this.ComboBoxEdit_TextureMode);
            this.GroupControl_Texture.Controls.Add(this.LabelControl_TextureMode);
            this.GroupControl_Texture.Name = "GroupControl_Texture";
            // 
            // CheckEdit_Texture
            // 
            resources.ApplyResources(this.CheckEdit_Texture, "CheckEdit_Texture");
            this.CheckEdit_Texture.Name = "CheckEdit_Texture";
            this.CheckEdit_Texture.Properties.Caption = resources.GetString("CheckEdit_Texture.Properties.Caption");
            // 
            // SpinEdit_TextureNumRep
            // 
            resources.ApplyResources(this.SpinEdit_TextureNumRep, "SpinEdit_TextureNumRep");
            this.SpinEdit_TextureNumRep.Name = "SpinEdit_TextureNumRep";
            this.SpinEdit_TextureNumRep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_TextureNumRep.Properties.Buttons"))))});
            this.SpinEdit_TextureNumRep.Properties.IsFloatValue = false;
            this.SpinEdit_TextureNumRep.Properties.Mask.EditMask = resources.GetString("SpinEdit_TextureNumRep.Properties.Mask.EditMask");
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
            this.SpinEdit_TextureWaitingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_TextureWaitingTime.Properties.Buttons"))))});
            this.SpinEdit_TextureWaitingTime.Properties.IsFloatValue = false;
            this.SpinEdit_TextureWaitingTime.Properties.Mask.EditMask = resources.GetString("SpinEdit_TextureWaitingTime.Properties.Mask.EditMask");
            // 
            // LabelControl_TextureWaitingTime
            // 
            resources.ApplyResources(this.LabelControl_TextureWaitingTime, "LabelControl_TextureWaitingTime");
            this.LabelControl_TextureWaitingTime.Name = "LabelControl_TextureWaitingTime";
            // 
            // ComboBoxEdit_TextureMode
            // 
            resources.ApplyResources(this.ComboBoxEdit_TextureMode, "ComboBoxEdit_TextureMode");
            this.ComboBoxEdit_TextureMode.Name = "ComboBoxEdit_TextureMode";
            this.ComboBoxEdit_TextureMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_TextureMode.Properties.Buttons"))))});
            this.ComboBoxEdit_TextureMode.Properties.Items.AddRange(new object[] {
            resources.GetString("ComboBoxEdit_TextureMode.Properties.Items"),
            resources.GetString("ComboBoxEdit_TextureMode.Properties.Items1")});
            this.ComboBoxEdit_TextureMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // LabelControl_TextureMode
            // 
            resources.ApplyResources(this.LabelControl_TextureMode, "LabelControl_TextureMode");
            this.LabelControl_TextureMode.Name = "LabelControl_TextureMode";
            // 
            // GroupControl_General
            // 
            resources.ApplyResources(this.GroupControl_General, "GroupControl_General");
            this.GroupControl_General.Controls.Add(this.CheckEdit_UsePushButtonSwitch);
            this.GroupControl_General.Controls.Add(this.LabelControl_LimitsCamGain);
            this.GroupControl_General.Controls.Add(this.SpinEdit_CamGain);
            this.GroupControl_General.Controls.Add(this.LabelControl_CamGain);
            this.GroupControl_General.Controls.Add(this.LabelControl_LimitsCamShutter);
            this.GroupControl_General.Controls.Add(this.SpinEdit_CamShutter);
            this.GroupControl_General.Controls.Add(this.LabelControl_CamShutter);
            this.GroupControl_General.Controls.Add(this.LabelControl_LimitsProjBrightness);
            this.GroupControl_General.Controls.Add(this.SpinEdit_ProjBrightness);
            this.GroupControl_General.Controls.Add(this.LabelControl_ProjBrightness);
            this.GroupControl_General.Name = "GroupControl_General";
            // 
            // CheckEdit_UsePushButtonSwitch
            // 
            resources.ApplyResources(this.CheckEdit_UsePushButtonSwitch, "CheckEdit_UsePushButtonSwitch");
            this.CheckEdit_UsePushButtonSwitch.Name = "CheckEdit_UsePushButtonSwitch";
            this.CheckEdit_UsePushButtonSwitch.Properties.Caption = resources.GetString("CheckEdit_UsePushButtonSwitch.Properties.Caption");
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
            this.SpinEdit_CamGain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamGain.Properties.Buttons"))))});
            this.SpinEdit_CamGain.Properties.IsFloatValue = false;
            this.SpinEdit_CamGain.Properties.Mask.EditMask = resources.GetString("SpinEdit_CamGain.Properties.Mask.EditMask");
            // 
            // LabelControl_CamGain
            // 
            resources.ApplyResources(this.LabelControl_CamGain, "LabelControl_CamGain");
            this.LabelControl_CamGain.Name = "LabelControl_CamGain";
            // 
            // LabelControl_LimitsCamShutter
            // 
            resources.ApplyResources(this.LabelControl_LimitsCamShutter, "LabelControl_LimitsCamShutter");
            this.LabelControl_LimitsCamShutter.Name = "LabelControl_LimitsCamShutter";
            // 
            // SpinEdit_CamShutter
            // 
            resources.ApplyResources(this.SpinEdit_CamShutter, "SpinEdit_CamShutter");
            this.SpinEdit_CamShutter.Name = "SpinEdit_CamShutter";
            this.SpinEdit_CamShutter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_CamShutter.Properties.Buttons"))))});
            this.SpinEdit_CamShutter.Properties.IsFloatValue = false;
            this.SpinEdit_CamShutter.Properties.Mask.EditMask = resources.GetString("SpinEdit_CamShutter.Properties.Mask.EditMask");
            // 
            // LabelControl_CamShutter
            // 
            resources.ApplyResources(this.LabelControl_CamShutter, "LabelControl_CamShutter");
            this.LabelControl_CamShutter.Name = "LabelControl_CamShutter";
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
            this.SpinEdit_ProjBrightness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_ProjBrightness.Properties.Buttons"))))});
            this.SpinEdit_ProjBrightness.Properties.IsFloatValue = false;
            this.SpinEdit_ProjBrightness.Properties.Mask.EditMask = resources.GetString("SpinEdit_ProjBrightness.Properties.Mask.EditMask");
            // 
            // LabelControl_ProjBrightness
            // 
            resources.ApplyResources(this.LabelControl_ProjBrightness, "LabelControl_ProjBrightness");
            this.LabelControl_ProjBrightness.Name = "LabelControl_ProjBrightness";
            // 
            // CInitParameterDSPSensorCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GroupControl_General);
            this.Controls.Add(this.GroupControl_Texture);
            this.Name = "CInitParameterDSPSensorCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_Texture)).EndInit();
            this.GroupControl_Texture.ResumeLayout(false);
            this.GroupControl_Texture.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_Texture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_TextureNumRep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_TextureWaitingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_TextureMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl_General)).EndInit();
            this.GroupControl_General.ResumeLayout(false);
            this.GroupControl_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_UsePushButtonSwitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamGain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_CamShutter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_ProjBrightness.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl GroupControl_Texture;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit_TextureMode;
        private DevExpress.XtraEditors.LabelControl LabelControl_TextureMode;
        private DevExpress.XtraEditors.LabelControl LabelControl_UnitTextureWaitingTime;
        private DevExpress.XtraEditors.SpinEdit SpinEdit_TextureWaitingTime;
        private DevExpress.XtraEditors.LabelControl LabelControl_TextureWaitingTime;
        private DevExpress.XtraEditors.GroupControl GroupControl_General;
        private DevExpress.XtraEditors.LabelControl LabelControl_LimitsCamGain;
        private DevExpress.XtraEditors.SpinEdit SpinEdit_CamGain;
        private DevExpress.XtraEditors.LabelControl LabelControl_CamGain;
        private DevExpress.XtraEditors.LabelControl LabelControl_LimitsCamShutter;
        private DevExpress.XtraEditors.SpinEdit SpinEdit_CamShutter;
        private DevExpress.XtraEditors.LabelControl LabelControl_CamShutter;
        private DevExpress.XtraEditors.LabelControl LabelControl_LimitsProjBrightness;
        private DevExpress.XtraEditors.SpinEdit SpinEdit_ProjBrightness;
        private DevExpress.XtraEditors.LabelControl LabelControl_ProjBrightness;
        private DevExpress.XtraEditors.SpinEdit SpinEdit_TextureNumRep;
        private DevExpress.XtraEditors.LabelControl LabelControl_TextureNumRep;
        private DevExpress.XtraEditors.CheckEdit CheckEdit_Texture;
        private DevExpress.XtraEditors.CheckEdit CheckEdit_UsePushButtonSwitch;
    }
}
