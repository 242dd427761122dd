/*
 * Shows and edits the initial parameters of a strip-light (DSP) sensor: projector brightness,
 * camera shutter and camera gain as clamped integers, the texture settings, and a push-button
 * switch flag. SetParameter copies values from the base class's m_InitialParameterSet into the
 * editors, and GetParameter writes the editor values back into the objects the set returns. Each
 * builds a comma-separated list of missing parameter names, and an empty result means success. The
 * push-button flag is not in the set; it is read from and written to the SDK's additional
 * adjustments, so both methods need m_SDK.
 */
using System;
using System.Windows.Forms;

using EVDARIA.MikroCADSDK;

namespace EVDARIA.MikroCADTools
{
    /// <summary>
    /// "Custom control" zur Anzeige der Initialisier-Parameter die dem StreifenlichtSensor (DSP) gehören
    /// </summary>
    internal partial class CInitParameterDSPSensorCtrl : CInitParameterSensorCtrl
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used. Both adjustment helpers then
        /// return "SDK not available" instead of touching the push-button checkbox.
        /// </summary>
        EVDARIA.MikroCADSDK.CMikroCAD m_SDK;

        /// <summary>
        /// Builds only the designer layout. m_SDK stays null and nothing is centered.
        /// </summary>
        public CInitParameterDSPSensorCtrl()
        {
            InitializeComponent();
        }

        public CInitParameterDSPSensorCtrl(Control ParentWnd, CMikroCAD SDK, CMikroCADInitialParameterSet InitialParameterSet, CLanguageAdmin LanguageAdmin, SensorTypeID TypeID, bool bReadOnly)
            : base(ParentWnd, InitialParameterSet, LanguageAdmin, TypeID)
        {
            // Must run before the centering below, because applying the resources sets this
            // control's Width and Height.
            InitializeComponent();

            // Attaches the control to the window that the base constructor stored in m_ParentWnd.
            Parent = m_ParentWnd;
            m_SDK = SDK;

            // ausrichten mittig im Parentwindow
            Left = Parent != null && Parent.Width > Width ? (Parent.Width - Width) / 2 : 0;
            // Centers in the parent, for example a parent 800 wide and a control 600 wide give
            // Left 100. A missing or smaller parent puts the control at 0.
            Top = Parent != null && Parent.Height > Height ? (Parent.Height - Height) / 2 : 0;

            // Read-only mode disables only the three spin editors.
            if (bReadOnly)
            {
                SetReadOnly();
            }
        }

        // die für diesen InitialParametersCtrl zuständigen Werte aus dem Set anzeigen
        // Rückgabe: leer wenn ok, sonst Fehlertext
        public override string SetParameter()
        {
            // Collects the names of missing parameters. For example, if brightness and texture are
            // missing, the result is "ProjectorBrightness,Texture".
            string ErrorText = "";
            try
            {
                // alle vorhandenen Parameter übergeben. fehlende angeben
                // (Anzeigetexte zurücksetzen)
                LabelControl_LimitsProjBrightness.Text = "";
                // The explicit cast throws if the set returns another value type. The catch below
                // then replaces the whole result with the ILLEGAL_VALUE message.
                CMikroCADInitialParameterValueTypeInt IPValueInt = (CMikroCADInitialParameterValueTypeInt)m_InitialParameterSet.
                    nGetParameter(MikroCADInitialParameterID.ProjectorBrightness);
                // Null means the set lacks the parameter. The editors keep their previous state
                // and only the name is reported.
                if (IPValueInt == null)
                {
                    if (ErrorText != "")
                        ErrorText += ",";
                    ErrorText += "ProjectorBrightness";
                }
                else
                {
                    // A parameter that exists but is not available disables its three controls. No
                    // value is loaded, and the limits label stays empty because it was cleared
                    // above.
                    if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.ProjectorBrightness))
                    {
                        LabelControl_ProjBrightness.Enabled = true;
                        SpinEdit_ProjBrightness.Enabled = true;
                        LabelControl_LimitsProjBrightness.Enabled = true;

                        // The value is clamped to the parameter's limits before display, for
                        // example min 0, max 255 and value 300 show 255.
                        int Value = IPValueInt.m_nValue;
                        if (Value < IPValueInt.m_nMinValue)
                            Value = IPValueInt.m_nMinValue;
                        if (Value > IPValueInt.m_nMaxValue)
                            Value = IPValueInt.m_nMaxValue;
                        SpinEdit_ProjBrightness.Value = Value;
                        SpinEdit_ProjBrightness.Properties.MinValue = IPValueInt.m_nMinValue;
                        SpinEdit_ProjBrightness.Properties.MaxValue = IPValueInt.m_nMaxValue;
                        // The limits label reads, for example, "(0...255)".
                        LabelControl_LimitsProjBrightness.Text = "(" + IPValueInt.m_nMinValue.ToString() + "..." + IPValueInt.m_nMaxValue.ToString() + ")";
                    }
                    else
                    {
                        LabelControl_ProjBrightness.Enabled = false;
                        SpinEdit_ProjBrightness.Enabled = false;
                        LabelControl_LimitsProjBrightness.Enabled = false;
                    }
                }


                // Same pattern for the camera shutter: clear the limits label, report if missing,
                // otherwise enable, clamp and load, or disable.
                LabelControl_LimitsCamShutter.Text = "";
                IPValueInt = (CMikroCADInitialParameterValueTypeInt)m_InitialParameterSet.
                    nGetParameter(MikroCADInitialParameterID.CameraShutter);
                if (IPValueInt == null)
                {
                    if (ErrorText != "")
                        ErrorText += ",";
                    ErrorText += "CameraShutter";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraShutter))
                    {
                        LabelControl_CamShutter.Enabled = true;
                        SpinEdit_CamShutter.Enabled = true;
                        LabelControl_LimitsCamShutter.Enabled = true;

                        int Value = IPValueInt.m_nValue;
                        if (Value < IPValueInt.m_nMinValue)
                            Value = IPValueInt.m_nMinValue;
                        if (Value > IPValueInt.m_nMaxValue)
                            Value = IPValueInt.m_nMaxValue;
                        SpinEdit_CamShutter.Value = Value;
                        SpinEdit_CamShutter.Properties.MinValue = IPValueInt.m_nMinValue;
                        SpinEdit_CamShutter.Properties.MaxValue = IPValueInt.m_nMaxValue;
                        LabelControl_LimitsCamShutter.Text = "(" + IPValueInt.m_nMinValue.ToString() + "..." + IPValueInt.m_nMaxValue.ToString() + ")";
                    }
                    else
                    {
                        LabelControl_CamShutter.Enabled = false;
                        SpinEdit_CamShutter.Enabled = false;
                        LabelControl_LimitsCamShutter.Enabled = false;
                    }
                }

                // Same pattern for the camera gain.
                LabelControl_LimitsCamGain.Text = "";
                IPValueInt = (CMikroCADInitialParameterValueTypeInt)m_InitialParameterSet.
                    nGetParameter(MikroCADInitialParameterID.CameraGain);
                if (IPValueInt == null)
                {
                    if (ErrorText != "")
                        ErrorText += ",";
                    ErrorText += "CameraGain";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraGain))
                    {
                        LabelControl_CamGain.Enabled = true;
                        SpinEdit_CamGain.Enabled = true;
                        LabelControl_LimitsCamGain.Enabled = true;

                        int Value = IPValueInt.m_nValue;
                        if (Value < IPValueInt.m_nMinValue)
                            Value = IPValueInt.m_nMinValue;
                        if (Value > IPValueInt.m_nMaxValue)
                            Value = IPValueInt.m_nMaxValue;
                        SpinEdit_CamGain.Value = Value;
                        SpinEdit_CamGain.Properties.MinValue = IPValueInt.m_nMinValue;
                        SpinEdit_CamGain.Properties.MaxValue = IPValueInt.m_nMaxValue;
                        LabelControl_LimitsCamGain.Text = "(" + IPValueInt.m_nMinValue.ToString() + "..." + IPValueInt.m_nMaxValue.ToString() + ")";
                    }
                    else
                    {
                        LabelControl_CamGain.Enabled = false;
                        SpinEdit_CamGain.Enabled = false;
                        LabelControl_LimitsCamGain.Enabled = false;
                    }
                }

                // The texture has its own typed getter and no availability check, so its editors
                // are loaded whenever the object exists.
                CMikroCADInitialParameterValueTypeTexture IPValueType = m_InitialParameterSet.TextureGetParameter(MikroCADInitialParameterID.Texture);
                if (IPValueType == null)
                {
                    if (ErrorText != "")
                        ErrorText += ",";
                    ErrorText += "Texture";
                }
                else
                {
                    CheckEdit_Texture.Checked = IPValueType.m_bUse;
                    // Combo index 1 stands for ProjectColor, and every other mode
                    // shows as index 0. GetParameter maps index 0 back to ProjectGray, so
                    // the item order in the combo must match this mapping.
                    ComboBoxEdit_TextureMode.SelectedIndex = IPValueType.m_TextureMode == TextureMode.ProjectColor ? 1 : 0;
                    if (IPValueType.m_dwWaitingTime < 0)
                        IPValueType.m_dwWaitingTime = 0;
                    // The waiting time is shown as stored.
                    SpinEdit_TextureWaitingTime.Value = IPValueType.m_dwWaitingTime;
                    // A repetition count of 0 is raised to 1 before display, and the corrected
                    // value is also written into the texture object.
                    if (IPValueType.m_dwCamImgRepetitions < 1)
                        IPValueType.m_dwCamImgRepetitions = 1;
                    SpinEdit_TextureNumRep.Value = IPValueType.m_dwCamImgRepetitions;
                }
            
                // Zusatz Justagen übergeben
                ErrorText += SetParameterAddAdjustments();
            }
            catch (Exception Ex)
            {
                // Any exception discards the names collected so far and returns a single
                // ILLEGAL_VALUE message.
                ErrorText = CMessages.GetErrorString(MikroCADErrorCode.ILLEGAL_VALUE);
            }
 
            // Empty means every parameter was found and the adjustments were read.
            return ErrorText;
        }

        // die für diesen InitialParametersCtrl zuständigen Werte in das Set übernehmen
        // Rückgabe: leer wenn ok, sonst Fehlertext
        public override string GetParameter()
        {
            // Same reporting rules as SetParameter, but the values travel from the editors into
            // the objects returned by the set's getters.
            string ErrorText = "";
            try
            {
                // alle vorhandenen Parameter auslesen
                CMikroCADInitialParameterValueTypeInt IPValueInt = (CMikroCADInitialParameterValueTypeInt)m_InitialParameterSet.
                    nGetParameter(MikroCADInitialParameterID.ProjectorBrightness);
                if (IPValueInt == null)
                {
                    if (ErrorText != "")
                        ErrorText += ",";
                    ErrorText += "ProjectorBrightness";
                }
                else
                {
                    // Unavailable parameters are left unchanged, so the disabled editors never
                    // overwrite them.
                    if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.ProjectorBrightness))
                    {
                        // The editor's decimal is cast to int, then clamped again, so the stored
                        // value stays within the parameter's own limits even if the editor allowed
                        // more.
                        IPValueInt.m_nValue = (int)SpinEdit_ProjBrightness.Value;
                        if (IPValueInt.m_nValue < IPValueInt.m_nMinValue)
                            IPValueInt.m_nValue = IPValueInt.m_nMinValue;
                        if (IPValueInt.m_nValue > IPValueInt.m_nMaxValue)
                            IPValueInt.m_nValue = IPValueInt.m_nMaxValue;
                    }
                }

                IPValueInt = (CMikroCADInitialParameterValueTypeInt)m_InitialParameterSet.
                    nGetParameter(MikroCADInitialParameterID.CameraShutter);
                if (IPValueInt == null)
                {
                    if (ErrorText != "")
                        ErrorText += ",";
                    ErrorText += "CameraShutter";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraShutter))
                    {
                        // Same write-back and clamping for the camera shutter.
                        IPValueInt.m_nValue = (int)SpinEdit_CamShutter.Value;
                        if (IPValueInt.m_nValue < IPValueInt.m_nMinValue)
                            IPValueInt.m_nValue = IPValueInt.m_nMinValue;
                        if (IPValueInt.m_nValue > IPValueInt.m_nMaxValue)
                            IPValueInt.m_nValue = IPValueInt.m_nMaxValue;
                    }
                }

                IPValueInt = (CMikroCADInitialParameterValueTypeInt)m_InitialParameterSet.
                    nGetParameter(MikroCADInitialParameterID.CameraGain);
                if (IPValueInt == null)
                {
                    if (ErrorText != "")
                        ErrorText += ",";
                    ErrorText += "CameraGain";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraGain))
                    {
                        // Same write-back and clamping for the camera gain.
                        IPValueInt.m_nValue = (int)SpinEdit_CamGain.Value;
                        if (IPValueInt.m_nValue < IPValueInt.m_nMinValue)
                            IPValueInt.m_nValue = IPValueInt.m_nMinValue;
                        if (IPValueInt.m_nValue > IPValueInt.m_nMaxValue)
                            IPValueInt.m_nValue = IPValueInt.m_nMaxValue;
                    }
                }

                CMikroCADInitialParameterValueTypeTexture IPValueType = m_InitialParameterSet.TextureGetParameter(MikroCADInitialParameterID.Texture);
                if (IPValueType == null)
                {
                    if (ErrorText != "")
                        ErrorText += ",";
                    ErrorText += "Texture";
                }
                else
                {
                    IPValueType.m_bUse = CheckEdit_Texture.Checked;
                    // Only index 1 gives ProjectColor. Index 0, or no selection, gives
                    // ProjectGray.
                    IPValueType.m_TextureMode = (ComboBoxEdit_TextureMode.SelectedIndex == 1 ? TextureMode.ProjectColor : TextureMode.ProjectGray);
                    // Converting a negative decimal to uint throws OverflowException, which the
                    // catch turns into the ILLEGAL_VALUE message.
                    IPValueType.m_dwWaitingTime = (uint)SpinEdit_TextureWaitingTime.Value;
                    if (IPValueType.m_dwWaitingTime < 0)
                        IPValueType.m_dwWaitingTime = 0;
                    // The repetition count is stored as at least 1, for example an editor value of
                    // 0 is saved as 1.
                    IPValueType.m_dwCamImgRepetitions = (uint)SpinEdit_TextureNumRep.Value;
                    if (IPValueType.m_dwCamImgRepetitions < 1)
                        IPValueType.m_dwCamImgRepetitions = 1;
                }

                // Zusatz Justagen übergeben
                ErrorText += GetParameterAddAdjustments();
            }
            catch (Exception Ex)
            {
                // Replaces any names gathered so far, including the result of the adjustment
                // helper if it had already run.
                ErrorText = CMessages.GetErrorString(MikroCADErrorCode.ILLEGAL_VALUE);
            }

            return ErrorText;
        }

        /// <summary>
        /// Disables only the brightness, shutter and gain editors. The texture editors and the
        /// push-button checkbox stay editable.
        /// </summary>
        public override void SetReadOnly()
        {
            SpinEdit_ProjBrightness.Enabled = false;
            SpinEdit_CamShutter.Enabled = false;
            SpinEdit_CamGain.Enabled = false;
		}

        /// <summary>
        /// Reads the SDK's additional adjustments and sets the push-button checkbox from the
        /// "PushButtonSwitch" item. The returned text is appended directly to SetParameter's
        /// result.
        /// </summary>
        private string SetParameterAddAdjustments()
        {
            string ErrorText = "";
            try
            {
                if (m_SDK == null)
                {
                    if (ErrorText != "")
                        ErrorText += ",";
                    return ErrorText + "SDK not available";
                }

                // Daten lesen und setzen
                bool bUsePushButtonSwitch = false;
                // A return of 0 means the read succeeded. Any other value leaves the flag false.
                int ret = m_SDK.AdditionalAdjustmentsRead();
                if (ret == 0)
                {
                    // The item counts only if it is initialized and holds exactly one byte. Any
                    // nonzero byte means on, for example {2} checks the box.
                    AdditionalAdjustments aa = m_SDK.AdditionalAdjustmentsGetItem("PushButtonSwitch");
                    if (aa != null)
                        if (aa.m_bInitialized == true && aa.byData.Length == 1)
                            bUsePushButtonSwitch = aa.byData[0] == 0 ? false : true;
                }

                // The checkbox is always overwritten, so every failure case above shows it
                // unchecked.
                CheckEdit_UsePushButtonSwitch.Checked = bUsePushButtonSwitch;

                return ErrorText;
            }
            catch
            {
                // Any exception is reduced to a fixed text, which the caller appends without a
                // separator.
                return "Unknown error";
            }
        }

        /// <summary>
        /// Stores the checkbox as a one-byte "PushButtonSwitch" item and then asks the SDK to write
        /// the adjustments. SetItem must succeed before Write is attempted.
        /// </summary>
        private string GetParameterAddAdjustments()
        {
            string ErrorText = "";
            try
            {
                if (m_SDK == null)
                {
                    if (ErrorText != "")
                        ErrorText += ",";
                    return ErrorText + "SDK not available";
                }

                // Daten lesen und setzen
                bool PushButtonSwitch = CheckEdit_UsePushButtonSwitch.Checked;

                byte[] byData = new byte[1];
                if (byData == null)
                {
                    if (ErrorText != "")
                        ErrorText += ",";
                    return ErrorText + "Can't create buffer";
                }

                // Encodes on as 1 and off as 0, which the reader decodes as nonzero and zero.
                byData[0] = (byte)(PushButtonSwitch ? 1 : 0);

                // The length of 1 matches the reader's requirement of exactly one byte, so a later
                // SetParameter can decode the flag.
                if (m_SDK.AdditionalAdjustmentsSetItem("PushButtonSwitch", 1, byData) == false)
                {
                    if (ErrorText != "")
                        ErrorText += ",";
                    return ErrorText + "Error on setting push button data";
                }

                {
                    // Write runs on every GetParameter, even if the checkbox did not change. A
                    // nonzero return is reported as a write error.
                    int ret = m_SDK.AdditionalAdjustmentsWrite();
                    if (ret != 0)
                    {
                        if (ErrorText != "")
                            ErrorText += ",";
                        return ErrorText + "Error on writing push button data";
                    }
                }

                return ErrorText;
            }
            catch
            {
                // Exceptions from the SDK calls end here with a fixed text and suppress the
                // specific message.
                return "Unknown error";
            }
        }
    }
}
