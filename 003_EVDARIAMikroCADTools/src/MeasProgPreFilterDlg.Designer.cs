namespace EVDARIA.MikroCADTools
{
    partial class MeasProgPreFilterDlg
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeasProgPreFilterDlg));
            this.LabelControl_FilterType = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxEdit_FilterType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PanelControl_Filter = new DevExpress.XtraEditors.PanelControl();
            this.ComboBoxEdit_FilterDirection = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControl_FilterDirection = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_UnitFilterLengthY = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_FilterLengthY = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_FilterLengthY = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_UnitFilterLengthX = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_FilterLengthX = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_FilterLengthX = new DevExpress.XtraEditors.LabelControl();
            this.SimpleButton_CFGCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton_CfgOk = new DevExpress.XtraEditors.SimpleButton();
            this.LabelControl_MaximumRadius = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_MaximumRadius = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_UnitMaximumRadius = new DevExpress.XtraEditors.LabelControl();
            this.CheckEdit_UseEdges = new DevExpress.XtraEditors.CheckEdit();
            this.LabelControl_EnlargeInvalid = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_EnlargeInvalid = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_UnitEnlargeInvalid = new DevExpress.XtraEditors.LabelControl();
            this.PanelControl_RI_EXT = new DevExpress.XtraEditors.PanelControl();
            this.LabelControl_RIMedian = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxEdit_RIFilterDirection = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControl_RIFilterDirection = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_RIUnitFilterLengthY = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_RIFilterLengthY = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_RIFilterLengthY = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl_RIUnitFilterLengthX = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_RIFilterLengthX = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_RIFilterLengthX = new DevExpress.XtraEditors.LabelControl();
            this.PanelControl_RemoveInvalid = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_FilterType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_Filter)).BeginInit();
            this.PanelControl_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_FilterDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_FilterLengthY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_FilterLengthX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_MaximumRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_UseEdges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_EnlargeInvalid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_RI_EXT)).BeginInit();
            this.PanelControl_RI_EXT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_RIFilterDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_RIFilterLengthY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_RIFilterLengthX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_RemoveInvalid)).BeginInit();
            this.PanelControl_RemoveInvalid.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelControl_FilterType
            // 
            resources.ApplyResources(this.LabelControl_FilterType, "LabelControl_FilterType");
            this.LabelControl_FilterType.Name = "LabelControl_FilterType";
            // 
            // ComboBoxEdit_FilterType
            // 
            resources.ApplyResources(this.ComboBoxEdit_FilterType, "ComboBoxEdit_FilterType");
            this.ComboBoxEdit_FilterType.Name = "ComboBoxEdit_FilterType";
            this.ComboBoxEdit_FilterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_FilterType.Properties.Buttons"))))});
            this.ComboBoxEdit_FilterType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEdit_FilterType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEdit_FilterType_SelectedIndexChanged);
            // 
            // PanelControl_Filter
            // 
            this.PanelControl_Filter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControl_Filter.Controls.Add(this.ComboBoxEdit_FilterDirection);
            this.PanelControl_Filter.Controls.Add(this.LabelControl_FilterDirection);
            this.PanelControl_Filter.Controls.Add(this.LabelControl_UnitFilterLengthY);
            this.PanelControl_Filter.Controls.Add(this.SpinEdit_FilterLengthY);
            this.PanelControl_Filter.Controls.Add(this.LabelControl_FilterLengthY);
            this.PanelControl_Filter.Controls.Add(this.LabelControl_UnitFilterLengthX);
            this.PanelControl_Filter.Controls.Add(this.SpinEdit_FilterLengthX);
            this.PanelControl_Filter.Controls.Add(this.LabelControl_FilterLengthX);
            resources.ApplyResources(this.PanelControl_Filter, "PanelControl_Filter");
            this.PanelControl_Filter.Name = "PanelControl_Filter";
            // 
            // ComboBoxEdit_FilterDirection
            // 
            resources.ApplyResources(this.ComboBoxEdit_FilterDirection, "ComboBoxEdit_FilterDirection");
            this.ComboBoxEdit_FilterDirection.Name = "ComboBoxEdit_FilterDirection";
            this.ComboBoxEdit_FilterDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_FilterDirection.Properties.Buttons"))))});
            this.ComboBoxEdit_FilterDirection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // LabelControl_FilterDirection
            // 
            resources.ApplyResources(this.LabelControl_FilterDirection, "LabelControl_FilterDirection");
            this.LabelControl_FilterDirection.Name = "LabelControl_FilterDirection";
            // 
            // LabelControl_UnitFilterLengthY
            // 
            resources.ApplyResources(this.LabelControl_UnitFilterLengthY, "LabelControl_UnitFilterLengthY");
            this.LabelControl_UnitFilterLengthY.Name = "LabelControl_UnitFilterLengthY";
            // 
            // SpinEdit_FilterLengthY
            // 
            resources.ApplyResources(this.SpinEdit_FilterLengthY, "SpinEdit_FilterLengthY");
            this.SpinEdit_FilterLengthY.Name = "SpinEdit_FilterLengthY";
            this.SpinEdit_FilterLengthY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_FilterLengthY.Properties.Buttons"))))});
            this.SpinEdit_FilterLengthY.Properties.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.SpinEdit_FilterLengthY.Properties.IsFloatValue = false;
            this.SpinEdit_FilterLengthY.Properties.Mask.EditMask = resources.GetString("SpinEdit_FilterLengthY.Properties.Mask.EditMask");
            this.SpinEdit_FilterLengthY.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.SpinEdit_FilterLengthY.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // LabelControl_FilterLengthY
            // 
            resources.ApplyResources(this.LabelControl_FilterLengthY, "LabelControl_FilterLengthY");
            this.LabelControl_FilterLengthY.Name = "LabelControl_FilterLengthY";
            // 
            // LabelControl_UnitFilterLengthX
            // 
            resources.ApplyResources(this.LabelControl_UnitFilterLengthX, "LabelControl_UnitFilterLengthX");
            this.LabelControl_UnitFilterLengthX.Name = "LabelControl_UnitFilterLengthX";
            // 
            // SpinEdit_FilterLengthX
            // 
            resources.ApplyResources(this.SpinEdit_FilterLengthX, "SpinEdit_FilterLengthX");
            this.SpinEdit_FilterLengthX.Name = "SpinEdit_FilterLengthX";
            this.SpinEdit_FilterLengthX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_FilterLengthX.Properties.Buttons"))))});
            this.SpinEdit_FilterLengthX.Properties.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.SpinEdit_FilterLengthX.Properties.IsFloatValue = false;
            this.SpinEdit_FilterLengthX.Properties.Mask.EditMask = resources.GetString("SpinEdit_FilterLengthX.Properties.Mask.EditMask");
            this.SpinEdit_FilterLengthX.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.SpinEdit_FilterLengthX.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // LabelControl_FilterLengthX
            // 
            resources.ApplyResources(this.LabelControl_FilterLengthX, "LabelControl_FilterLengthX");
            this.LabelControl_FilterLengthX.Name = "LabelControl_FilterLengthX";
            // 
            // SimpleButton_CFGCancel
            // 
            resources.ApplyResources(this.SimpleButton_CFGCancel, "SimpleButton_CFGCancel");
            this.SimpleButton_CFGCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SimpleButton_CFGCancel.Name = "SimpleButton_CFGCancel";
            // 
            // SimpleButton_CfgOk
            // 
            resources.ApplyResources(this.SimpleButton_CfgOk, "SimpleButton_CfgOk");
            this.SimpleButton_CfgOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SimpleButton_CfgOk.Name = "SimpleButton_CfgOk";
            this.SimpleButton_CfgOk.Click += new System.EventHandler(this.SimpleButton_CfgOk_Click);
            // 
            // LabelControl_MaximumRadius
            // 
            resources.ApplyResources(this.LabelControl_MaximumRadius, "LabelControl_MaximumRadius");
            this.LabelControl_MaximumRadius.Name = "LabelControl_MaximumRadius";
            // 
            // SpinEdit_MaximumRadius
            // 
            resources.ApplyResources(this.SpinEdit_MaximumRadius, "SpinEdit_MaximumRadius");
            this.SpinEdit_MaximumRadius.Name = "SpinEdit_MaximumRadius";
            this.SpinEdit_MaximumRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_MaximumRadius.Properties.Buttons"))))});
            this.SpinEdit_MaximumRadius.Properties.IsFloatValue = false;
            this.SpinEdit_MaximumRadius.Properties.Mask.EditMask = resources.GetString("SpinEdit_MaximumRadius.Properties.Mask.EditMask");
            this.SpinEdit_MaximumRadius.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            // 
            // LabelControl_UnitMaximumRadius
            // 
            resources.ApplyResources(this.LabelControl_UnitMaximumRadius, "LabelControl_UnitMaximumRadius");
            this.LabelControl_UnitMaximumRadius.Name = "LabelControl_UnitMaximumRadius";
            // 
            // CheckEdit_UseEdges
            // 
            resources.ApplyResources(this.CheckEdit_UseEdges, "CheckEdit_UseEdges");
            this.CheckEdit_UseEdges.Name = "CheckEdit_UseEdges";
            this.CheckEdit_UseEdges.Properties.Caption = resources.GetString("CheckEdit_UseEdges.Properties.Caption");
            // 
            // LabelControl_EnlargeInvalid
            // 
            resources.ApplyResources(this.LabelControl_EnlargeInvalid, "LabelControl_EnlargeInvalid");
            this.LabelControl_EnlargeInvalid.Name = "LabelControl_EnlargeInvalid";
            // 
            // SpinEdit_EnlargeInvalid
            // 
            resources.ApplyResources(this.SpinEdit_EnlargeInvalid, "SpinEdit_EnlargeInvalid");
            this.SpinEdit_EnlargeInvalid.Name = "SpinEdit_EnlargeInvalid";
            this.SpinEdit_EnlargeInvalid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_EnlargeInvalid.Properties.Buttons"))))});
            this.SpinEdit_EnlargeInvalid.Properties.IsFloatValue = false;
            this.SpinEdit_EnlargeInvalid.Properties.Mask.EditMask = resources.GetString("SpinEdit_EnlargeInvalid.Properties.Mask.EditMask");
            this.SpinEdit_EnlargeInvalid.Properties.MaxValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            // 
            // LabelControl_UnitEnlargeInvalid
            // 
            resources.ApplyResources(this.LabelControl_UnitEnlargeInvalid, "LabelControl_UnitEnlargeInvalid");
            this.LabelControl_UnitEnlargeInvalid.Name = "LabelControl_UnitEnlargeInvalid";
            // 
            // PanelControl_RI_EXT
            // 
            this.PanelControl_RI_EXT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControl_RI_EXT.Controls.Add(this.LabelControl_RIMedian);
            this.PanelControl_RI_EXT.Controls.Add(this.ComboBoxEdit_RIFilterDirection);
            this.PanelControl_RI_EXT.Controls.Add(this.LabelControl_RIFilterDirection);
            this.PanelControl_RI_EXT.Controls.Add(this.LabelControl_RIUnitFilterLengthY);
            this.PanelControl_RI_EXT.Controls.Add(this.SpinEdit_RIFilterLengthY);
            this.PanelControl_RI_EXT.Controls.Add(this.LabelControl_RIFilterLengthY);
            this.PanelControl_RI_EXT.Controls.Add(this.LabelControl_RIUnitFilterLengthX);
            this.PanelControl_RI_EXT.Controls.Add(this.SpinEdit_RIFilterLengthX);
            this.PanelControl_RI_EXT.Controls.Add(this.LabelControl_RIFilterLengthX);
            resources.ApplyResources(this.PanelControl_RI_EXT, "PanelControl_RI_EXT");
            this.PanelControl_RI_EXT.Name = "PanelControl_RI_EXT";
            // 
            // LabelControl_RIMedian
            // 
            this.LabelControl_RIMedian.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LabelControl_RIMedian.Appearance.Font")));
            resources.ApplyResources(this.LabelControl_RIMedian, "LabelControl_RIMedian");
            this.LabelControl_RIMedian.Name = "LabelControl_RIMedian";
            // 
            // ComboBoxEdit_RIFilterDirection
            // 
            resources.ApplyResources(this.ComboBoxEdit_RIFilterDirection, "ComboBoxEdit_RIFilterDirection");
            this.ComboBoxEdit_RIFilterDirection.Name = "ComboBoxEdit_RIFilterDirection";
            this.ComboBoxEdit_RIFilterDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ComboBoxEdit_RIFilterDirection.Properties.Buttons"))))});
            this.ComboBoxEdit_RIFilterDirection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // LabelControl_RIFilterDirection
            // 
            resources.ApplyResources(this.LabelControl_RIFilterDirection, "LabelControl_RIFilterDirection");
            this.LabelControl_RIFilterDirection.Name = "LabelControl_RIFilterDirection";
            // 
            // LabelControl_RIUnitFilterLengthY
            // 
            resources.ApplyResources(this.LabelControl_RIUnitFilterLengthY, "LabelControl_RIUnitFilterLengthY");
            this.LabelControl_RIUnitFilterLengthY.Name = "LabelControl_RIUnitFilterLengthY";
            // 
            // SpinEdit_RIFilterLengthY
            // 
            resources.ApplyResources(this.SpinEdit_RIFilterLengthY, "SpinEdit_RIFilterLengthY");
            this.SpinEdit_RIFilterLengthY.Name = "SpinEdit_RIFilterLengthY";
            this.SpinEdit_RIFilterLengthY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_RIFilterLengthY.Properties.Buttons"))))});
            this.SpinEdit_RIFilterLengthY.Properties.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.SpinEdit_RIFilterLengthY.Properties.IsFloatValue = false;
            this.SpinEdit_RIFilterLengthY.Properties.Mask.EditMask = resources.GetString("SpinEdit_RIFilterLengthY.Properties.Mask.EditMask");
            this.SpinEdit_RIFilterLengthY.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.SpinEdit_RIFilterLengthY.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // LabelControl_RIFilterLengthY
            // 
            resources.ApplyResources(this.LabelControl_RIFilterLengthY, "LabelControl_RIFilterLengthY");
            this.LabelControl_RIFilterLengthY.Name = "LabelControl_RIFilterLengthY";
            // 
            // LabelControl_RIUnitFilterLengthX
            // 
            resources.ApplyResources(this.LabelControl_RIUnitFilterLengthX, "LabelControl_RIUnitFilterLengthX");
            this.LabelControl_RIUnitFilterLengthX.Name = "LabelControl_RIUnitFilterLengthX";
            // 
            // SpinEdit_RIFilterLengthX
            // 
            resources.ApplyResources(this.SpinEdit_RIFilterLengthX, "SpinEdit_RIFilterLengthX");
            this.SpinEdit_RIFilterLengthX.Name = "SpinEdit_RIFilterLengthX";
            this.SpinEdit_RIFilterLengthX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SpinEdit_RIFilterLengthX.Properties.Buttons"))))});
            this.SpinEdit_RIFilterLengthX.Properties.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.SpinEdit_RIFilterLengthX.Properties.IsFloatValue = false;
            this.SpinEdit_RIFilterLengthX.Properties.Mask.EditMask = resources.GetString("SpinEdit_RIFilterLengthX.Properties.Mask.EditMask");
            this.SpinEdit_RIFilterLengthX.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.SpinEdit_RIFilterLengthX.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // LabelControl_RIFilterLengthX
            // 
            resources.ApplyResources(this.LabelControl_RIFilterLengthX, "LabelControl_RIFilterLengthX");
            this.LabelControl_RIFilterLengthX.Name = "LabelControl_RIFilterLengthX";
            // 
            // PanelControl_RemoveInvalid
            // 
            this.PanelControl_RemoveInvalid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControl_RemoveInvalid.Controls.Add(this.PanelControl_RI_EXT);
            this.PanelControl_RemoveInvalid.Controls.Add(this.LabelControl_UnitEnlargeInvalid);
            this.PanelControl_RemoveInvalid.Controls.Add(this.SpinEdit_EnlargeInvalid);
            this.PanelControl_RemoveInvalid.Controls.Add(this.LabelControl_EnlargeInvalid);
            this.PanelControl_RemoveInvalid.Controls.Add(this.CheckEdit_UseEdges);
            this.PanelControl_RemoveInvalid.Controls.Add(this.LabelControl_UnitMaximumRadius);
            this.PanelControl_RemoveInvalid.Controls.Add(this.SpinEdit_MaximumRadius);
            this.PanelControl_RemoveInvalid.Controls.Add(this.LabelControl_MaximumRadius);
            resources.ApplyResources(this.PanelControl_RemoveInvalid, "PanelControl_RemoveInvalid");
            this.PanelControl_RemoveInvalid.Name = "PanelControl_RemoveInvalid";
            // 
            // MeasProgPreFilterDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SimpleButton_CFGCancel);
            this.Controls.Add(this.SimpleButton_CfgOk);
            this.Controls.Add(this.PanelControl_RemoveInvalid);
            this.Controls.Add(this.PanelControl_Filter);
            this.Controls.Add(this.ComboBoxEdit_FilterType);
            this.Controls.Add(this.LabelControl_FilterType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MeasProgPreFilterDlg";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_FilterType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_Filter)).EndInit();
            this.PanelControl_Filter.ResumeLayout(false);
            this.PanelControl_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_FilterDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_FilterLengthY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_FilterLengthX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_MaximumRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_UseEdges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_EnlargeInvalid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_RI_EXT)).EndInit();
            this.PanelControl_RI_EXT.ResumeLayout(false);
            this.PanelControl_RI_EXT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_RIFilterDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_RIFilterLengthY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_RIFilterLengthX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl_RemoveInvalid)).EndInit();
            this.PanelControl_RemoveInvalid.ResumeLayout(false);
            this.PanelControl_RemoveInvalid.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl LabelControl_FilterType;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit_FilterType;
        private DevExpress.XtraEditors.PanelControl PanelControl_Filter;
        private DevExpress.XtraEditors.LabelControl LabelControl_FilterLengthX;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit_FilterDirection;
        private DevExpress.XtraEditors.LabelControl LabelControl_FilterDirection;
        private DevExpress.XtraEditors.LabelControl LabelControl_UnitFilterLengthY;
        private DevExpress.XtraEditors.SpinEdit SpinEdit_FilterLengthY;
        private DevExpress.XtraEditors.LabelControl LabelControl_FilterLengthY;
        private DevExpress.XtraEditors.LabelControl LabelControl_UnitFilterLengthX;
        private DevExpress.XtraEditors.SpinEdit SpinEdit_FilterLengthX;
        private DevExpress.XtraEditors.SimpleButton SimpleButton_CFGCancel;
        private DevExpress.XtraEditors.SimpleButton SimpleButton_CfgOk;
        private DevExpress.XtraEditors.LabelControl LabelControl_MaximumRadius;
        private DevExpress.XtraEditors.SpinEdit SpinEdit_MaximumRadius;
        private DevExpress.XtraEditors.LabelControl LabelControl_UnitMaximumRadius;
        private DevExpress.XtraEditors.CheckEdit CheckEdit_UseEdges;
        private DevExpress.XtraEditors.LabelControl LabelControl_EnlargeInvalid;
        private DevExpress.XtraEditors.SpinEdit SpinEdit_EnlargeInvalid;
        private DevExpress.XtraEditors.LabelControl LabelControl_UnitEnlargeInvalid;
        private DevExpress.XtraEditors.PanelControl PanelControl_RI_EXT;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit_RIFilterDirection;
        private DevExpress.XtraEditors.LabelControl LabelControl_RIFilterDirection;
        private DevExpress.XtraEditors.LabelControl LabelControl_RIUnitFilterLengthY;
        private DevExpress.XtraEditors.SpinEdit SpinEdit_RIFilterLengthY;
        private DevExpress.XtraEditors.LabelControl LabelControl_RIFilterLengthY;
        private DevExpress.XtraEditors.LabelControl LabelControl_RIUnitFilterLengthX;
        private DevExpress.XtraEditors.SpinEdit SpinEdit_RIFilterLengthX;
        private DevExpress.XtraEditors.LabelControl LabelControl_RIFilterLengthX;
        private DevExpress.XtraEditors.PanelControl PanelControl_RemoveInvalid;
        private DevExpress.XtraEditors.LabelControl LabelControl_RIMedian;
    }
}
