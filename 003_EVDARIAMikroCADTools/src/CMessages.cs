/*
 * Routes status text to one shared label and an optional message log. Info, warning and error
 * calls each set the label's colours and text, then append the same text to the list with a
 * one-letter severity prefix. While no language object is set, every Draw method does nothing, so
 * LangID must be assigned first; MessagePanel and MessageList are each optional. Error codes
 * become text through the language object, with a generic fallback. Empty messages are neither
 * shown nor logged.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using EVDARIA.MikroCADSDK;
using DevExpress.XtraEditors;


namespace EVDARIA.MikroCADTools
{
    /// <summary>
    /// This is the common event that is called on the Form when the 
    /// class has something to say to it.
    /// </summary>
    /// <returns>
    /// An int value. This is just to let the sender know if the event was handled.
    /// </returns>
    public delegate int CommonMessage(MessageID ID, Object Parameter);
    /// <summary>
    /// Same as CommonMessage, but Parameter is passed by ref so the handler can hand a value back
    /// to the sender.
    /// </summary>
    public delegate int CommonMessage2(MessageID ID, ref Object Parameter);

    /// <summary>
    /// Values come in spaced groups: 1–4 for the message panel, 11–12 for dialog results, 21–24 for
    /// the rest.
    /// </summary>
    public enum MessageID
    {
        InfoMessage         = 1,
        WarnMessage         = 2,
        ErrorMessage        = 3,
        ResetMessagePanel   = 4,
        DialogResultOk      = 11,
        DialogResultCancel  = 12,
        Close               = 21,
        CanClose            = 22,
        CalibrationState = 23,
        InitializationState = 24
    }

   
    public static class CMessages
    {
        /// <summary>
        /// Prefixes mark severity in the log; DrawWarning("Low") stores "WLow".
        /// </summary>
        const String    m_cstInfoID  = "I";
        const String    m_cstWarnID  = "W";
        const String    m_cstErrorID = "E";
        /// <summary>
        /// All three fields are shared process-wide and are set only through the write-only
        /// properties below.
        /// </summary>
        static LabelControl             m_MsgPanel;
        static CLanguageAdmin           m_Language;
        static List<string>             m_MessageList;

        public static void DrawInfo(String stMsg)
        {
            if (m_Language != null)
            {
                if (stMsg != "" && m_MsgPanel != null)
                {
                    m_MsgPanel.Appearance.BackColor = Color.Black;
                    m_MsgPanel.Appearance.ForeColor = Color.Lime;
                    m_MsgPanel.Text = stMsg;
                }
                if (stMsg != "" && m_MessageList != null)
                    m_MessageList.Add( m_cstInfoID + stMsg );
            }
        }
        public static void DrawWarning(String stMsg)
        {
            if (m_Language != null)
            {
                if (stMsg != "" && m_MsgPanel != null)
                {
                    m_MsgPanel.Appearance.BackColor = Color.Yellow;
                    m_MsgPanel.Appearance.ForeColor = Color.Black;
                    m_MsgPanel.Text = stMsg;
                }
                if (stMsg != "" && m_MessageList != null)
                    m_MessageList.Add(m_cstWarnID + stMsg);
            }
        }


        public static string GetErrorString(MikroCADErrorCode ErrorCode)
        {
            // Returning "" makes DrawError(MikroCADErrorCode) show and log nothing.
            if (m_Language == null)
                return "";
            // Codes -5 and 5 both give the key "ST_ERROR_5", so only the magnitude picks the text.
            string   stErrorID = "ST_ERROR_" + Math.Abs((int)ErrorCode).ToString();
            string   stError   = m_Language.GetString(stErrorID);
            // An unknown key falls back to the generic "ST_ERROR" text.
            if (string.IsNullOrEmpty(stError))
                stError = m_Language.GetString("ST_ERROR");

 	        return stError;
        }

        public static void DrawError(MikroCADErrorCode ErrorCode)
        {
            if (m_Language != null)
            {
                String stError = GetErrorString(ErrorCode);
                // If both lookups return empty, the label keeps its old text and nothing is
                // logged.
                if (stError != "" && m_MsgPanel != null)
                {
                    m_MsgPanel.Appearance.BackColor = Color.Red;
                    m_MsgPanel.Appearance.ForeColor = Color.White;
                    m_MsgPanel.Text = stError;
                }
                if (stError != "" && m_MessageList != null)
                    m_MessageList.Add(m_cstErrorID + stError);
            }
        }

        public static void DrawError(String stMsg)
        {
            if (m_Language != null)
            {
                if (stMsg != "" && m_MsgPanel != null)
                {
                    m_MsgPanel.Appearance.BackColor = Color.Red;
                    m_MsgPanel.Appearance.ForeColor = Color.White;
                    m_MsgPanel.Text = stMsg;
                }
                if (stMsg != "" && m_MessageList != null)
                    m_MessageList.Add(m_cstErrorID + stMsg);
            }
        }

        /// <summary>
        /// Unlike the Draw methods, this works even when no language is set.
        /// </summary>
        public static void ResetMessagePanel()
        {
            if (m_MsgPanel != null)
            {
                m_MsgPanel.Appearance.BackColor = Color.Transparent; 
                m_MsgPanel.Appearance.ForeColor = Color.Transparent;
                m_MsgPanel.Text = "";
            }
        }

        /// <summary>
        /// Assigning null turns off display; messages are still logged if a list is set.
        /// </summary>
        public static LabelControl MessagePanel
        {
            set { m_MsgPanel = value; }
        }

        public static List<string> MessageList
        {
            set { m_MessageList = value; }
        }

        public static LanguageID LangID
        {
            set
            {
                // Lookups after this point use the newly selected language.
                m_Language = CLanguageAdmin.SetLanguage(value);

            }
        }

        private static string GetDateTimeString()
        {
            return DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss");
        }
      }
}
