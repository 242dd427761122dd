using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace EVDARIA.MikroCADTools
{
    /// <summary>
    /// Modal dialog for the Gray-code part of a measuring program: the stripe width of the first
    /// plane and the number of planes. The caller reads the two properties after OK.
    /// </summary>
    public class MeasProgGrayCodeDlg : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private LabelControl                     LabelControl_StripesWidthStart;
        private SpinEdit                         SpinEdit_StripesWidthStart;
        private LabelControl                     LabelControl_NumPlanes;
        private SpinEdit                         SpinEdit_NumPlanes;
        private SimpleButton                     SimpleButton_Ok;
        private SimpleButton                     SimpleButton_Cancel;

        public MeasProgGrayCodeDlg(int nStripesWidthStart, int nNumPlanes)
        {
            InitializeComponent();
            SpinEdit_StripesWidthStart.Value = nStripesWidthStart;
            SpinEdit_NumPlanes.Value = nNumPlanes;
        }

        public int nStripesWidthStart
        {
            get { return (int)SpinEdit_StripesWidthStart.Value; }
        }

        public int nNumPlanes
        {
            get { return (int)SpinEdit_NumPlanes.Value; }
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
            this.LabelControl_StripesWidthStart = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_StripesWidthStart = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_NumPlanes = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_NumPlanes = new DevExpress.XtraEditors.SpinEdit();
            this.SimpleButton_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_StripesWidthStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_NumPlanes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelControl_StripesWidthStart
            // 
            this.LabelControl_StripesWidthStart.Location = new System.Drawing.Point(12, 17);
            this.LabelControl_StripesWidthStart.Name = "LabelControl_StripesWidthStart";
            this.LabelControl_StripesWidthStart.Size = new System.Drawing.Size(150, 16);
            this.LabelControl_StripesWidthStart.TabIndex = 0;
            this.LabelControl_StripesWidthStart.Text = "Stripe width (start):";
            // 
            // SpinEdit_StripesWidthStart
            // 
            this.SpinEdit_StripesWidthStart.Location = new System.Drawing.Point(168, 14);
            this.SpinEdit_StripesWidthStart.Name = "SpinEdit_StripesWidthStart";
            this.SpinEdit_StripesWidthStart.Properties.IsFloatValue = false;
            this.SpinEdit_StripesWidthStart.Properties.MaxValue = new decimal(1024);
            this.SpinEdit_StripesWidthStart.Properties.MinValue = new decimal(1);
            this.SpinEdit_StripesWidthStart.Size = new System.Drawing.Size(80, 20);
            this.SpinEdit_StripesWidthStart.TabIndex = 1;
            // 
            // LabelControl_NumPlanes
            // 
            this.LabelControl_NumPlanes.Location = new System.Drawing.Point(12, 45);
            this.LabelControl_NumPlanes.Name = "LabelControl_NumPlanes";
            this.LabelControl_NumPlanes.Size = new System.Drawing.Size(150, 16);
            this.LabelControl_NumPlanes.TabIndex = 2;
            this.LabelControl_NumPlanes.Text = "Number of planes:";
            // 
            // SpinEdit_NumPlanes
            // 
            this.SpinEdit_NumPlanes.Location = new System.Drawing.Point(168, 42);
            this.SpinEdit_NumPlanes.Name = "SpinEdit_NumPlanes";
            this.SpinEdit_NumPlanes.Properties.IsFloatValue = false;
            this.SpinEdit_NumPlanes.Properties.MaxValue = new decimal(16);
            this.SpinEdit_NumPlanes.Properties.MinValue = new decimal(1);
            this.SpinEdit_NumPlanes.Size = new System.Drawing.Size(80, 20);
            this.SpinEdit_NumPlanes.TabIndex = 3;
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
            // MeasProgGrayCodeDlg
            // 
            this.AcceptButton = this.SimpleButton_Ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.SimpleButton_Cancel;
            this.ClientSize = new System.Drawing.Size(260, 115);
            this.Controls.Add(this.SimpleButton_Cancel);
            this.Controls.Add(this.SimpleButton_Ok);
            this.Controls.Add(this.SpinEdit_NumPlanes);
            this.Controls.Add(this.LabelControl_NumPlanes);
            this.Controls.Add(this.SpinEdit_StripesWidthStart);
            this.Controls.Add(this.LabelControl_StripesWidthStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MeasProgGrayCodeDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gray code";
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_StripesWidthStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_NumPlanes.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Vom Windows Form-Designer generierter Code
    }
}
