/*
 * A fixed two-field dialog that subclasses use to ask for a pair of whole numbers; each subclass
 * passes its own title, labels, range for the second value and starting values, and reads the two
 * spin editors after OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace EVDARIA.MikroCADTools
{
    /// <summary>
    /// Modal dialog with two whole numbers of a measuring program, the base of
    /// MeasProgValuesDlg and MeasProgPhaseShiftDlg. The caller reads the values after OK.
    /// </summary>
    public class MeasProgValuesDlg : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private LabelControl                     LabelControl_Value1;
        /// <summary>
        /// Protected so subclasses can read the values; the first value keeps the designer range 1
        /// to 1024.
        /// </summary>
        protected SpinEdit                       SpinEdit_Value1;
        private LabelControl                     LabelControl_Value2;
        protected SpinEdit                       SpinEdit_Value2;
        private SimpleButton                     SimpleButton_Ok;
        private SimpleButton                     SimpleButton_Cancel;

        protected MeasProgValuesDlg(string stText, string stLabel1, string stLabel2, int nMinValue2, int nMaxValue2, int nValue1, int nValue2)
        {
            InitializeComponent();
            this.Text = stText;
            LabelControl_Value1.Text = stLabel1;
            LabelControl_Value2.Text = stLabel2;
            // The range is set before the values, so the second value is assigned with its final
            // limits in place, e.g. 1 to 16 for the Gray-code dialog.
            SpinEdit_Value2.Properties.MinValue = nMinValue2;
            SpinEdit_Value2.Properties.MaxValue = nMaxValue2;
            // Integer-only spin editors; the subclasses read them back by casting Value to int.
            SpinEdit_Value1.Value = nValue1;
            SpinEdit_Value2.Value = nValue2;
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
            this.LabelControl_Value1 = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_Value1 = new DevExpress.XtraEditors.SpinEdit();
            this.LabelControl_Value2 = new DevExpress.XtraEditors.LabelControl();
            this.SpinEdit_Value2 = new DevExpress.XtraEditors.SpinEdit();
            this.SimpleButton_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_Value1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_Value2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelControl_Value1
            // 
            this.LabelControl_Value1.Location = new System.Drawing.Point(12, 17);
            this.LabelControl_Value1.Name = "LabelControl_Value1";
            this.LabelControl_Value1.Size = new System.Drawing.Size(150, 16);
            this.LabelControl_Value1.TabIndex = 0;
            // 
            // SpinEdit_Value1
            // 
            this.SpinEdit_Value1.Location = new System.Drawing.Point(168, 14);
            this.SpinEdit_Value1.Name = "SpinEdit_Value1";
            this.SpinEdit_Value1.Properties.IsFloatValue = false;
            this.SpinEdit_Value1.Properties.MaxValue = new decimal(1024);
            this.SpinEdit_Value1.Properties.MinValue = new decimal(1);
            this.SpinEdit_Value1.Size = new System.Drawing.Size(80, 20);
            this.SpinEdit_Value1.TabIndex = 1;
            // 
            // LabelControl_Value2
            // 
            this.LabelControl_Value2.Location = new System.Drawing.Point(12, 45);
            this.LabelControl_Value2.Name = "LabelControl_Value2";
            this.LabelControl_Value2.Size = new System.Drawing.Size(150, 16);
            this.LabelControl_Value2.TabIndex = 2;
            // 
            // SpinEdit_Value2
            // 
            this.SpinEdit_Value2.Location = new System.Drawing.Point(168, 42);
            this.SpinEdit_Value2.Name = "SpinEdit_Value2";
            this.SpinEdit_Value2.Properties.IsFloatValue = false;
            this.SpinEdit_Value2.Size = new System.Drawing.Size(80, 20);
            this.SpinEdit_Value2.TabIndex = 3;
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
            // MeasProgValuesDlg
            // 
            this.AcceptButton = this.SimpleButton_Ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.SimpleButton_Cancel;
            this.ClientSize = new System.Drawing.Size(260, 115);
            this.Controls.Add(this.SimpleButton_Cancel);
            this.Controls.Add(this.SimpleButton_Ok);
            this.Controls.Add(this.SpinEdit_Value2);
            this.Controls.Add(this.LabelControl_Value2);
            this.Controls.Add(this.SpinEdit_Value1);
            this.Controls.Add(this.LabelControl_Value1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MeasProgValuesDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_Value1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEdit_Value2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Vom Windows Form-Designer generierter Code
    }
}
