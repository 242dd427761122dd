/*
 * Modal password prompt that turns a typed password into a PasswordLevel through a CPasswordAdmin
 * shared by all calls. Execute can first reload that admin from a file, then shows the dialog. The
 * OK handler stores the level in a static field, and Execute returns it. Cancel returns NoLevel
 * but leaves CurrentPasswordLevel unchanged.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using EVDARIA.Common.Password;

namespace EVDARIA.MikroCADTools
{
    public partial class CPasswordDlg : DevExpress.XtraEditors.XtraForm
    {
        static CPasswordAdmin  m_Password = new CPasswordAdmin("");
        static PasswordLevel m_CurrentPasswordLevel = PasswordLevel.NoLevel;

        public static PasswordLevel Execute(string stFileName = "")
        {
            PasswordLevel Level = PasswordLevel.NoLevel;
            // An empty name keeps the admin loaded earlier.
            if (stFileName != "")
                m_Password = new CPasswordAdmin(stFileName);

            CPasswordDlg PW = new CPasswordDlg();
            if (PW != null)
            {
                DialogResult Result = PW.ShowDialog();
                // The OK button's Click handler has already run when ShowDialog returns OK, so the
                // level is current.
                if (Result == DialogResult.OK)
                    Level = CurrentPasswordLevel;
            }
            return Level;
        }

        #region Ctor / Dtor

        private CPasswordDlg()
        {
            InitializeComponent();
           
        }


        #endregion

        #region Mobile Functions

        /// <summary>
        /// The change is written out at once.
        /// </summary>
        public static void SetPassword(PasswordLevel Level, string stPassword)
        {
            m_Password.SetNewPassword(Level, stPassword);
            m_Password.Write();
        }

        public static string GetPassword(PasswordLevel Level)
        {
           return m_Password.GetPassword(Level);
        }

        public static PasswordLevel CurrentPasswordLevel
        {
            get { return m_CurrentPasswordLevel; }
        }

        #endregion


        private void SimpleButton_Ok_Click(object sender, EventArgs e)
        {
            // This level stays in effect until the next OK.
            m_CurrentPasswordLevel = m_Password.GetPasswordLevel(TextEdit_PW.Text);
        }
    }
}
