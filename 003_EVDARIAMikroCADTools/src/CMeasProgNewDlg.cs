/*
 * A modal name dialog for a new measuring program: the name check runs on every edit and again on
 * OK, and the trimmed name is kept in stResult only when OK closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace EVDARIA.MikroCADTools
{
    /// <summary>
    /// Modal dialog that asks for the name of a new measuring program; OK is enabled only for a
    /// non-empty name that no existing program has (compared case-insensitively, like
    /// CMeasProgramSet.AddMeasurementProgram). The caller reads stResult after OK.
    /// </summary>
    public class CMeasProgNewDlg : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private LabelControl                     LabelControl_Name;
        private TextEdit                         TextEdit_Name;
        private SimpleButton                     SimpleButton_Ok;
        private SimpleButton                     SimpleButton_Cancel;

        /// <summary>
        /// May be null, in which case any non-empty name is accepted.
        /// </summary>
        private string[] m_astExistingNames;

        /// <summary>
        /// The entered name (trimmed) after OK, otherwise "".
        /// </summary>
        public string stResult;

        public CMeasProgNewDlg(string[] astExistingNames, CLanguageAdmin LanguageAdmin)
        {
            InitializeComponent();
            m_astExistingNames = astExistingNames;
            stResult = "";
            if (LanguageAdmin != null)
            {
                // The OK button keeps its designer text; only the title, the label and Cancel are
                // translated.
                Text                     = GetString(LanguageAdmin, "ST_MEAS_PROG_NEW", Text);
                LabelControl_Name.Text   = GetString(LanguageAdmin, "ST_MEAS_PROG_NAME", LabelControl_Name.Text);
                SimpleButton_Cancel.Text = GetString(LanguageAdmin, "ST_CANCEL", SimpleButton_Cancel.Text);
            }
            // The text box starts empty, so OK starts disabled.
            SimpleButton_Ok.Enabled = IsNameValid(TextEdit_Name.Text);
        }

        /// <summary>
        /// A string the table lacks (null or "") keeps the English text of InitializeComponent.
        /// </summary>
        private static string GetString(CLanguageAdmin LanguageAdmin, string stID, string stDefault)
        {
            string stText = LanguageAdmin.GetString(stID);
            return string.IsNullOrEmpty(stText) ? stDefault : stText;
        }

        private bool IsNameValid(string stName)
        {
            // Trimmed before checking, so "  " counts as empty and " Test " clashes with an
            // existing "TEST".
            stName = stName.Trim();
            if (stName == "")
                return false;
            if (m_astExistingNames != null)
            {
                foreach (string stExisting in m_astExistingNames)
                {
                    // Null entries in the list are skipped.
                    if (stExisting != null && stExisting.ToUpper() == stName.ToUpper())
                        return false;
                }
            }
            return true;
        }

        private void TextEdit_Name_EditValueChanged(object sender, EventArgs e)
        {
            // Rechecked on every change, so OK turns off as soon as the name matches an existing
            // one.
            SimpleButton_Ok.Enabled = IsNameValid(TextEdit_Name.Text);
        }

        private void SimpleButton_Ok_Click(object sender, EventArgs e)
        {
            // Also reached by Enter (AcceptButton): an invalid name keeps the dialog open.
            if (!IsNameValid(TextEdit_Name.Text))
            {
                // Replaces the OK result the button set, which cancels the close.
                DialogResult = DialogResult.None;
                return;
            }
            // Stored trimmed, the same form that IsNameValid checked.
            stResult = TextEdit_Name.Text.Trim();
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
            this.LabelControl_Name = new DevExpress.XtraEditors.LabelControl();
            this.TextEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.SimpleButton_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_Name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelControl_Name
            // 
            this.LabelControl_Name.Location = new System.Drawing.Point(12, 15);
            this.LabelControl_Name.Name = "LabelControl_Name";
            this.LabelControl_Name.Size = new System.Drawing.Size(276, 16);
            this.LabelControl_Name.TabIndex = 0;
            this.LabelControl_Name.Text = "Name";
            // 
            // TextEdit_Name
            // 
            this.TextEdit_Name.Location = new System.Drawing.Point(12, 36);
            this.TextEdit_Name.Name = "TextEdit_Name";
            this.TextEdit_Name.Size = new System.Drawing.Size(276, 20);
            this.TextEdit_Name.TabIndex = 1;
            this.TextEdit_Name.EditValueChanged += new System.EventHandler(this.TextEdit_Name_EditValueChanged);
            // 
            // SimpleButton_Ok
            // 
            this.SimpleButton_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SimpleButton_Ok.Location = new System.Drawing.Point(132, 72);
            this.SimpleButton_Ok.Name = "SimpleButton_Ok";
            this.SimpleButton_Ok.Size = new System.Drawing.Size(75, 25);
            this.SimpleButton_Ok.TabIndex = 2;
            this.SimpleButton_Ok.Text = "OK";
            this.SimpleButton_Ok.Click += new System.EventHandler(this.SimpleButton_Ok_Click);
            // 
            // SimpleButton_Cancel
            // 
            this.SimpleButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SimpleButton_Cancel.Location = new System.Drawing.Point(213, 72);
            this.SimpleButton_Cancel.Name = "SimpleButton_Cancel";
            this.SimpleButton_Cancel.Size = new System.Drawing.Size(75, 25);
            this.SimpleButton_Cancel.TabIndex = 3;
            this.SimpleButton_Cancel.Text = "Cancel";
            // 
            // CMeasProgNewDlg
            // 
            this.AcceptButton = this.SimpleButton_Ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.SimpleButton_Cancel;
            this.ClientSize = new System.Drawing.Size(300, 109);
            this.Controls.Add(this.SimpleButton_Cancel);
            this.Controls.Add(this.SimpleButton_Ok);
            this.Controls.Add(this.TextEdit_Name);
            this.Controls.Add(this.LabelControl_Name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CMeasProgNewDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New measuring program";
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_Name.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Vom Windows Form-Designer generierter Code
    }
}
