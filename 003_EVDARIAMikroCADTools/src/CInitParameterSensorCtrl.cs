/*
 * Base user control for a sensor's initial-parameter panel. It keeps the parent control, parameter
 * set, language admin and sensor type passed to the constructor for use by derived panels.
 * SetParameter and GetParameter are virtual hooks that, in this base version, do nothing and
 * return an empty string.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EVDARIA.MikroCADSDK;

namespace EVDARIA.MikroCADTools
{
    class CInitParameterSensorCtrl : XtraUserControl
    {
        protected CMikroCADInitialParameterSet m_InitialParameterSet;
        protected CLanguageAdmin               m_LanguageAdmin;
        protected Control                      m_ParentWnd;
        protected SensorTypeID                 m_SensorTypeID;

        /// <summary>
        /// The parameterless form leaves all three references null and the sensor type at its enum
        /// default.
        /// </summary>
        public CInitParameterSensorCtrl()
        {
            m_ParentWnd          = null;
            m_InitialParameterSet = null;
            m_LanguageAdmin       = null;
            m_SensorTypeID        = default(SensorTypeID);
        }

        public CInitParameterSensorCtrl(Control ParentWnd, CMikroCADInitialParameterSet InitialParameterSet, CLanguageAdmin LanguageAdmin, SensorTypeID TypeID)
        {
            m_ParentWnd          = ParentWnd;
            m_InitialParameterSet = InitialParameterSet;
            m_LanguageAdmin       = LanguageAdmin;
            m_SensorTypeID        = TypeID;
        }

        public virtual string SetParameter()
        {
            return "";
        }

        public virtual string GetParameter()
        {
            return "";
        }

        // Panels re-apply their read-only state after SetParameter has enabled the fields again
        public virtual void SetReadOnly()
        {
        }

        // Message of a GPIO control (ST_ERR_INVALID_GPIO_INPUT); GetParameter hands it back
        protected string m_stGPIOError = "";
        /// <summary>
        /// Stores the parameter as the GPIO message and ignores the ID. A parameter that is not a
        /// string sets m_stGPIOError to null. The method returns 0 in every case.
        /// </summary>
        protected int GPIOMessage(MessageID ID, object Parameter)
        {
            m_stGPIOError = Parameter as string;
            return 0;
        }
    }
}
