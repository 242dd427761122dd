/*
 * A user control that picks the start-up parameter panel for the given sensor type and runs one
 * action on it at a time. The constructor builds the panel on the SDK's initial parameter set and
 * sizes itself to it. Execute clears the message panel, then fills the panel from the set, reads
 * the panel back into the set, loads default values, or moves the set to or from the sensor
 * through TransferWithSensor, which opens the sensor, transfers and closes it again. Every result
 * is reported through the m_Message event as text looked up by string ID.
 */
using System;
using System.Windows.Forms;
using EVDARIA.MikroCADSDK;

namespace EVDARIA.MikroCADTools
{
    #region CInitParameterCtrl
    /// <summary>
    /// Host of the start-up parameter panels, the counterpart of CMeasProgCtrl: it creates the
    /// panel of the sensor type on the SDK's initial parameter set and runs the
    /// InitParameterAction on it.
    /// </summary>
    public class CInitParameterCtrl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Member ...
        /// <summary>
        /// Set once in the constructor; Message only sends text when this is not null.
        /// </summary>
        private CLanguageAdmin m_LanguageAdmin;
        private CMikroCAD m_SDK;
        /// <summary>
        /// Converted to a uint only when a transfer runs; text that is not a number makes that
        /// transfer fail.
        /// </summary>
        private string m_stScannerNumber;
        /// <summary>
        /// Stays null for sensor types without a panel; Execute then reports an invalid sensor type
        /// and does nothing.
        /// </summary>
        private CInitParameterSensorCtrl m_SensorCtrl;
        /// <summary>
        /// In read-only mode the panel is never read back, and it is locked again after each action
        /// that reaches the end of Execute.
        /// </summary>
        private bool m_bReadOnly;
        #endregion
        #region Routinen zur Ereignisbehandlung ...
        public event CommonMessage m_Message = null;
        #endregion
        #region public-Methoden ...
        public static CInitParameterCtrl Create(Control ParentWnd, SensorTypeID TypeID, string stScannerNumber, CMikroCAD SDK,
                                                LanguageID Language = LanguageID.English, bool bReadOnly = false)
        {
            return new CInitParameterCtrl(ParentWnd, TypeID, stScannerNumber, SDK, Language, bReadOnly);
        }
        // ---------------------------------------------------------------------------
        public static void Destroy(CInitParameterCtrl Ctrl)
        {
            if (Ctrl != null)
            {
                Ctrl.Dispose();
            }
        }
        // ---------------------------------------------------------------------------
        public CInitParameterCtrl(Control ParentWnd, SensorTypeID TypeID, string stScannerNumber, CMikroCAD SDK,
                                  LanguageID Language = LanguageID.English, bool bReadOnly = false)
        {
            m_LanguageAdmin = CLanguageAdmin.SetLanguage(Language);
            m_SDK = SDK;
            m_stScannerNumber = stScannerNumber;
            m_bReadOnly = bReadOnly;
            this.Parent = ParentWnd;
            this.Left = 5;
            this.Top = 5;

            // Without an SDK the panel gets a null set; Execute refuses to run in that case
            // anyway.
            CMikroCADInitialParameterSet InitialParameterSet = (m_SDK != null) ? m_SDK.InitialParameter : null;
            switch (TypeID)
            {
                case SensorTypeID.DSP:
                    // Only the DSP panel is also given the SDK itself.
                    m_SensorCtrl = new CInitParameterDSPSensorCtrl(this, m_SDK, InitialParameterSet, m_LanguageAdmin, TypeID, bReadOnly);
                    break;
                case SensorTypeID.AlligatorPylon1394:
                case SensorTypeID.AlligatorPylonGigE:
                    m_SensorCtrl = new CInitParameterSensorAlligatorPylonCtrl(this, InitialParameterSet, m_LanguageAdmin, TypeID, bReadOnly);
                    break;
                case SensorTypeID.AlligatorVimba:
                    m_SensorCtrl = new CInitParameterSensorAlligatorVimbaCtrl(this, InitialParameterSet, m_LanguageAdmin, TypeID, bReadOnly);
                    break;
            }
            if (m_SensorCtrl != null)
            {
                // The control takes the panel's size; with no panel it keeps its default size.
                this.Size = m_SensorCtrl.Size;
            }
        }
        // ---------------------------------------------------------------------------
        public void Execute(InitParameterAction Action)
        {
            // Cleared first, so only this action's messages are shown.
            if (m_Message != null)
            { m_Message(MessageID.ResetMessagePanel, ""); }

            // Another sensor type has no panel: the same message as CConfigurationCtrl gives.
            if ((m_SensorCtrl == null) || (m_SDK == null))
            {
                Message(MessageID.ErrorMessage, "ST_INVALID_SENSOR_TYPE", "");
                return;
            }

            string stErrorText = "";
            switch (Action)
            {
                case InitParameterAction.NewInitParameter:
                    // Order matters: the set is reset, then read, and only then shown in the
                    // panel.
                    m_SDK.InitializeInitialParameter();
                    m_SDK.ReadInitialParameters();
                    stErrorText = m_SensorCtrl.SetParameter();
                    break;
                case InitParameterAction.LoadInitParameterFromSensor:
                    // The wait message is sent before the transfer, which blocks until the sensor
                    // has answered.
                    Message(MessageID.WarnMessage, "ST_WAIT_PARAM_FROM_SCANNER_LOAD", "");
                    if (!TransferWithSensor(false))
                    {
                        Message(MessageID.ErrorMessage, "ST_ERROR_READ_INITIAL_PARAMETER", "");
                        // Returns at once, so the panel keeps the values it showed before.
                        return;
                    }
                    Message(MessageID.InfoMessage, "ST_SUCCESS_TRANSFERRED", "");
                    stErrorText = m_SensorCtrl.SetParameter();
                    break;
                case InitParameterAction.SaveInitParameterToSensor:
                    // Read-only: the disabled fields are not read back (a disabled GPIO picker reads as
                    // unset), so the set is saved as it was loaded
                    stErrorText = m_bReadOnly ? "" : m_SensorCtrl.GetParameter();
                    if (stErrorText != "")
                    {
                        // A field error stops the save before the sensor is contacted; the error
                        // text is reported at the end.
                        break;
                    }
                    Message(MessageID.WarnMessage, "ST_WAIT_PARAM_TO_SCANNER_SAVE", "");
                    if (!TransferWithSensor(true))
                    {
                        Message(MessageID.ErrorMessage, "ST_ERROR_WRITE_INITIAL_PARAMETER", "");
                        return;
                    }
                    Message(MessageID.InfoMessage, "ST_SUCCESS_TRANSFERRED", "");
                    break;
                case InitParameterAction.SetParameter:
                    stErrorText = m_SensorCtrl.SetParameter();
                    break;
                case InitParameterAction.GetParameter:
                    stErrorText = m_bReadOnly ? "" : m_SensorCtrl.GetParameter();
                    break;
            }
            // SetParameter gibt die Felder wieder frei
            if (m_bReadOnly)
            {
                m_SensorCtrl.SetReadOnly();
            }
            if (stErrorText != "")
            {
                // The space keeps the panel's error text apart from the looked-up message.
                Message(MessageID.ErrorMessage, "ST_INIT_PARAM_ERROR", " " + stErrorText);
            }
        }
        #endregion
        #region private members ...
        // Sensor starten, Startparameter lesen oder schreiben, Sensor beenden
        private bool TransferWithSensor(bool bWrite)
        {
            bool bOk = false;
            try
            {
                uint dwSensorNo = System.Convert.ToUInt32(m_stScannerNumber);
                // 0 means the sensor started; otherwise no transfer is tried and the result stays
                // false.
                if (m_SDK.InitializeSensor(dwSensorNo) == 0)
                {
                    m_SDK.InitializeDataTransfer();
                    bOk = ((bWrite ? m_SDK.WriteInitialParameterToSensor() : m_SDK.ReadInitialParameterFromSensor()) == 0);
                }
                // Called whether or not the sensor started, so a failed start is also closed.
                m_SDK.DeinitializeSensor();
            }
            catch
            {
                bOk = false;
            }
            return bOk;
        }
        // ---------------------------------------------------------------------------
        private void Message(MessageID ID, string stStringID, string stAddText)
        {
            // Without a listener or language table the message is dropped silently.
            if ((m_Message != null) && (m_LanguageAdmin != null))
            {
                m_Message(ID, m_LanguageAdmin.GetString(stStringID) + stAddText);
            }
        }
        #endregion
    }
    #endregion
}
