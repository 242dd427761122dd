using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace EVDARIA.MikroCADTools
{
    /// <summary>
    /// Modal dialog for one phase-shift item of a measuring program: its stripe width and its
    /// number of images. The caller reads the two properties after OK.
    /// </summary>
    public class MeasProgPhaseShiftDlg : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private LabelControl                     LabelControl_StripesWidth;
        private SpinEdit                         SpinEdit_StripesWidth;
        private LabelControl                     LabelControl_NumImages;
        private SpinEdit                         SpinEdit_NumImages;
        private SimpleButton                     SimpleButton_Ok;
        private SimpleButton                     SimpleButton_Cancel;

        public MeasProgPhaseShiftDlg(int nStripesWidth, int nNumImages)
        {
            InitializeComponent();
            SpinEdit_StripesWidth.Value = nStripesWidth;
            SpinEdit_NumImages.Value = nNumImages;
        }

        public int nStripesWidth
        {
            get { return (int)SpinEdit_StripesWidth.Value; }
        }

        public int nNumImages
        {
            get { return (int)SpinEdit_NumImages.Value; }
        }

        #region Vom Windows Form-Designer generierter Code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LabelControl_StripesWidth = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_StripesWidth = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_NumImages = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_NumImages = new DevExpress.XtraEditors.SpinEdit();
            this.SimpleButton_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_StripesWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_NumImages.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelControl_StripesWidth
            // 
            this.LabelControl_StripesWidth.Location = new System.Drawing.Point(12, 17);
            this.LabelControl_StripesWidth.Name = "LabelControl_StripesWidth";
            this.LabelControl_StripesWidth.Size = new System.Drawing.Size(150, 16);
            this.LabelControl_StripesWidth.TabIndex = 0;
            this.LabelControl_StripesWidth.Text = "Stripe width:";
            // 
            // SpinEdit_StripesWidth
            // 
            this.SpinEdit_StripesWidth.Location = new System.Drawing.Point(168, 14);
            this.SpinEdit_StripesWidth.Name = "SpinEdit_StripesWidth";
            this.SpinEdit_StripesWidth.Properties.IsFloatValue = false;
            this.SpinEdit_StripesWidth.Properties.MaxValue = new decimal(1024);
            this.SpinEdit_StripesWidth.Properties.MinValue = new decimal(1);
            this.SpinEdit_StripesWidth.Size = new System.Drawing.Size(80, 20);
            this.SpinEdit_StripesWidth.TabIndex = 1;
            // 
            // LabelControl_NumImages
            // 
            this.LabelControl_NumImages.Location = new System.Drawing.Point(12, 45);
            this.LabelControl_NumImages.Name = "LabelControl_NumImages";
            this.LabelControl_NumImages.Size = new System.Drawing.Size(150, 16);
            this.LabelControl_NumImages.TabIndex = 2;
            this.LabelControl_NumImages.Text = "Number of images:";
            // 
            // SpinEdit_NumImages
            // 
            this.SpinEdit_NumImages.Location = new System.Drawing.Point(168, 42);
            this.SpinEdit_NumImages.Name = "SpinEdit_NumImages";
            this.SpinEdit_NumImages.Properties.IsFloatValue = false;
            this.SpinEdit_NumImages.Properties.MaxValue = new decimal(64);
            this.SpinEdit_NumImages.Properties.MinValue = new decimal(3);
            this.SpinEdit_NumImages.Size = new System.Drawing.Size(80, 20);
            this.SpinEdit_NumImages.TabIndex = 3;
            // 
            // SimpleButton_Ok
            // 
            this.SimpleButton_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SimpleButton_Ok.Location = new System.Drawing.Point(92, 78);
            this.SimpleButton_Ok.Name = "SimpleButton_Ok";
            this.SimpleButton_Ok.Size = new System.Drawing.Size(75, 25);
            this.SimpleButton_Ok.TabIndex = 4;
            this.SimpleButton_Ok.Text = "OK";
            // 
            // SimpleButton_Cancel
            // 
            this.SimpleButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SimpleButton_Cancel.Location = new System.Drawing.Point(173, 78);
            this.SimpleButton_Cancel.Name = "SimpleButton_Cancel";
            this.SimpleButton_Cancel.Size = new System.Drawing.Size(75, 25);
            this.SimpleButton_Cancel.TabIndex = 5;
            this.SimpleButton_Cancel.Text = "Cancel";
            // 
            // MeasProgPhaseShiftDlg
            // 
            this.AcceptButton = this.SimpleButton_Ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.SimpleButton_Cancel;
            this.ClientSize = new System.Drawing.Size(260, 115);
            this.Controls.Add(this.SimpleButton_Cancel);
            this.Controls.Add(this.SimpleButton_Ok);
            this.Controls.Add(this.SpinEdit_NumImages);
            this.Controls.Add(this.LabelControl_NumImages);
            this.Controls.Add(this.SpinEdit_StripesWidth);
            this.Controls.Add(this.LabelControl_StripesWidth);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MeasProgPhaseShiftDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Phase shift";
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_StripesWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_NumImages.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Vom Windows Form-Designer generierter Code
    }
}
