namespace EVDARIA.MikroCADTools
{
    partial class CPasswordDlg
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CPasswordDlg));
            this.LabelControl_PW = new DevExpress.XtraEditors.LabelControl();
            this.TextEdit_PW = new DevExpress.XtraEditors.TextEdit();
            this.SimpleButton_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_PW.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelControl_PW
            // 
            resources.ApplyResources(this.LabelControl_PW, "LabelControl_PW");
            this.LabelControl_PW.Name = "LabelControl_PW";
            // 
            // TextEdit_PW
            // 
            resources.ApplyResources(this.TextEdit_PW, "TextEdit_PW");
            this.TextEdit_PW.Name = "TextEdit_PW";
            this.TextEdit_PW.Properties.AccessibleDescription = resources.GetString("TextEdit_PW.Properties.AccessibleDescription");
            this.TextEdit_PW.Properties.AccessibleName = resources.GetString("TextEdit_PW.Properties.AccessibleName");
            this.TextEdit_PW.Properties.AutoHeight = ((bool)(resources.GetObject("TextEdit_PW.Properties.AutoHeight")));
            this.TextEdit_PW.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TextEdit_PW.Properties.Mask.AutoComplete")));
            this.TextEdit_PW.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TextEdit_PW.Properties.Mask.BeepOnError")));
            this.TextEdit_PW.Properties.Mask.EditMask = resources.GetString("TextEdit_PW.Properties.Mask.EditMask");
            this.TextEdit_PW.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TextEdit_PW.Properties.Mask.IgnoreMaskBlank")));
            this.TextEdit_PW.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TextEdit_PW.Properties.Mask.MaskType")));
            this.TextEdit_PW.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TextEdit_PW.Properties.Mask.PlaceHolder")));
            this.TextEdit_PW.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TextEdit_PW.Properties.Mask.SaveLiteral")));
            this.TextEdit_PW.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TextEdit_PW.Properties.Mask.ShowPlaceHolders")));
            this.TextEdit_PW.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TextEdit_PW.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TextEdit_PW.Properties.NullValuePrompt = resources.GetString("TextEdit_PW.Properties.NullValuePrompt");
            this.TextEdit_PW.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TextEdit_PW.Properties.NullValuePromptShowForEmptyValue")));
            this.TextEdit_PW.Properties.UseSystemPasswordChar = true;
            // 
            // SimpleButton_Ok
            // 
            resources.ApplyResources(this.SimpleButton_Ok, "SimpleButton_Ok");
            this.SimpleButton_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SimpleButton_Ok.Name = "SimpleButton_Ok";
            this.SimpleButton_Ok.Click += new System.EventHandler(this.SimpleButton_Ok_Click);
            // 
            // SimpleButton_Cancel
            // 
            resources.ApplyResources(this.SimpleButton_Cancel, "SimpleButton_Cancel");
            this.SimpleButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SimpleButton_Cancel.Name = "SimpleButton_Cancel";
            // 
            // CPasswordDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.SimpleButton_Cancel;
            this.Controls.Add(this.SimpleButton_Cancel);
            this.Controls.Add(this.SimpleButton_Ok);
            this.Controls.Add(this.TextEdit_PW);
            this.Controls.Add(this.LabelControl_PW);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CPasswordDlg";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_PW.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl LabelControl_PW;
        private DevExpress.XtraEditors.TextEdit TextEdit_PW;
        private DevExpress.XtraEditors.SimpleButton SimpleButton_Ok;
        private DevExpress.XtraEditors.SimpleButton SimpleButton_Cancel;
    }
}
