/*
 * Moves camera settings between an initial-parameter set and the form's editors.
 * SetCameraCommonParameter and SetCameraTriggerParameter fill the controls from
 * m_InitialParameterSet, and GetCameraCommonParameter writes the edited values back into the same
 * parameter objects. Each parameter follows one pattern: its label and editor start disabled, the
 * typed value is fetched, a missing value adds the parameter's name to a comma-separated error
 * string, and an available value enables the controls and shows the value clamped to its min..max
 * range. Enum parameters appear in combo boxes that list only entries with non-empty text, so Get
 * must filter the list the same way Set did to turn a combo index back into a value. Each method
 * returns an empty string when nothing was missing, and an exception replaces the collected names
 * with one general internal error text.
 */
using System;
using EVDARIA.MikroCADSDK;
using System.Windows.Forms;

namespace EVDARIA.MikroCADTools
{
    internal partial class CInitParameterSensorAlligatorVimbaCtrl : CInitParameterSensorCtrl
    {
        /// <summary>
        /// Fills the shutter, shutter time base, gain, binning, Format7 mode, pixel format, packet
        /// size and accept delay controls from m_InitialParameterSet, and returns the names of the
        /// parameters whose value could not be fetched. A parameter that exists but is not
        /// available leaves its controls disabled and adds no error; for the numeric ones the
        /// limits label also stays hidden and empty.
        /// </summary>
        private string SetCameraCommonParameter()
        {
            // Collects missing parameter names separated by commas. For example, when shutter and
            // gain both come back null the result is "CameraShutter,CameraGain"; the leading check
            // keeps a comma from being put in front of the first name.
            string Error = "";

            try
            {
                // The controls are reset to disabled, with an empty and hidden limits label,
                // before the lookup, so a parameter that is missing or unavailable never keeps the
                // state left by an earlier call.
                LabelControl_CamShutter.Enabled = false;
                SpinEdit_CamShutter.Enabled = false;
                LabelControl_LimitsCamShutter.Visible = false;
                LabelControl_LimitsCamShutter.Text = "";

                // The value is fetched before availability is checked, so a null result is
                // reported as an error even for a parameter that would not be available; the two
                // enum parameters below check availability first instead.
                CMikroCADInitialParameterValueTypeInt IntValue = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraShutter);
                if (IntValue == null)
                {
                    if (Error != "")
                        Error += ",";
                    Error += "CameraShutter";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraShutter))
                {

                    LabelControl_CamShutter.Enabled = true;
                    SpinEdit_CamShutter.Enabled = true;
                    LabelControl_LimitsCamShutter.Visible = true;
                    LabelControl_LimitsCamShutter.Enabled = true;

                    // Clamps the stored value itself, not only what is shown: with min 10, max 500
                    // and a stored 800, m_nValue becomes 500 and the editor opens on 500.
                    if (IntValue.m_nValue < IntValue.m_nMinValue)
                        IntValue.m_nValue = IntValue.m_nMinValue;
                    if (IntValue.m_nValue > IntValue.m_nMaxValue)
                        IntValue.m_nValue = IntValue.m_nMaxValue;

                    // The editor receives the already clamped value together with the parameter's
                    // limits, so the spin range matches the range shown in the limits label.
                    SpinEdit_CamShutter.Value = IntValue.m_nValue;
                    SpinEdit_CamShutter.Properties.MinValue = IntValue.m_nMinValue;
                    SpinEdit_CamShutter.Properties.MaxValue = IntValue.m_nMaxValue;
                    // With min 10 and max 500 the label reads "(10...500)".
                    LabelControl_LimitsCamShutter.Text = "(" + IntValue.m_nMinValue.ToString() + "..." + IntValue.m_nMaxValue.ToString() + ")";
                }


                // The time base uses a text editor instead of a spin editor, so its range is only
                // shown in the label here and is applied when GetCameraCommonParameter parses and
                // clamps the text.
                LabelControl_CamShutterTimeBase.Enabled = false;
                TextEdit_CamShutterTimeBase.Enabled = false;
                LabelControl_LimitsCamShutterTimeBase.Visible = false;
                LabelControl_UnitCamShutterTimeBase.Enabled = false;
                LabelControl_LimitsCamShutterTimeBase.Text = "";

                CMikroCADInitialParameterValueTypeFloat FloatValue = m_InitialParameterSet.dGetParameter(MikroCADInitialParameterID.CameraShutterTimeBase);
                if (FloatValue == null)
                {
                    if (Error != "")
                        Error += ",";
                    Error += "CameraShutterTimeBase";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraShutterTimeBase))
                {

                    LabelControl_CamShutterTimeBase.Enabled = true;
                    TextEdit_CamShutterTimeBase.Enabled = true;
                    LabelControl_LimitsCamShutterTimeBase.Visible = true;
                    LabelControl_LimitsCamShutterTimeBase.Enabled = true;
                    LabelControl_UnitCamShutterTimeBase.Enabled = true;

                    // Same clamping as for the integer values, applied to the stored double before
                    // it is formatted.
                    if (FloatValue.m_dValue < FloatValue.m_dMinValue)
                        FloatValue.m_dValue = FloatValue.m_dMinValue;

                    if (FloatValue.m_dValue > FloatValue.m_dMaxValue)
                        FloatValue.m_dValue = FloatValue.m_dMaxValue;


                    TextEdit_CamShutterTimeBase.Text = FloatValue.m_dValue.ToString("F2");
                    LabelControl_LimitsCamShutterTimeBase.Text = "(" + FloatValue.m_dMinValue.ToString("F2") + "..." + FloatValue.m_dMaxValue.ToString("F2") + ")";
                }

                // Gain follows the same integer pattern as the shutter and reuses the IntValue
                // variable for its own parameter.
                LabelControl_CamGain.Enabled = false;
                SpinEdit_CamGain.Enabled = false;
                LabelControl_LimitsCamGain.Visible = false;
                LabelControl_LimitsCamGain.Text = "";

                IntValue = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraGain);
                if (IntValue == null)
                {
                    if (Error != "")
                        Error += ",";
                    Error += "CameraGain";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraGain))
                {

                    LabelControl_CamGain.Enabled = true;
                    SpinEdit_CamGain.Enabled = true;
                    LabelControl_LimitsCamGain.Visible = true;
                    LabelControl_LimitsCamGain.Enabled = true;

                    if (IntValue.m_nValue < IntValue.m_nMinValue)
                        IntValue.m_nValue = IntValue.m_nMinValue;
                    if (IntValue.m_nValue > IntValue.m_nMaxValue)
                        IntValue.m_nValue = IntValue.m_nMaxValue;

                    SpinEdit_CamGain.Value = IntValue.m_nValue;
                    SpinEdit_CamGain.Properties.MinValue = IntValue.m_nMinValue;
                    SpinEdit_CamGain.Properties.MaxValue = IntValue.m_nMaxValue;
                    LabelControl_LimitsCamGain.Text = "(" + IntValue.m_nMinValue.ToString() + "..." + IntValue.m_nMaxValue.ToString() + ")";
                }




                // Horizontal and vertical binning are handled independently, and each takes its
                // range from its own parameter.
                LabelControl_CamHorzBinning.Enabled = false;
                SpinEdit_CamHorzBinning.Enabled = false;
                LabelControl_LimitsCamHorzBinning.Visible = false;
                LabelControl_LimitsCamHorzBinning.Text = "";

                IntValue = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.HorizontalBinning);
                if (IntValue == null)
                {
                    if (Error != "")
                        Error += ",";
                    Error += "HorizontalBinning";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.HorizontalBinning))
                {

                    LabelControl_CamHorzBinning.Enabled = true;
                    SpinEdit_CamHorzBinning.Enabled = true;
                    LabelControl_LimitsCamHorzBinning.Visible = true;
                    LabelControl_LimitsCamHorzBinning.Enabled = true;

                    if (IntValue.m_nValue < IntValue.m_nMinValue)
                        IntValue.m_nValue = IntValue.m_nMinValue;
                    if (IntValue.m_nValue > IntValue.m_nMaxValue)
                        IntValue.m_nValue = IntValue.m_nMaxValue;

                    SpinEdit_CamHorzBinning.Value = IntValue.m_nValue;
                    SpinEdit_CamHorzBinning.Properties.MinValue = IntValue.m_nMinValue;
                    SpinEdit_CamHorzBinning.Properties.MaxValue = IntValue.m_nMaxValue;
                    LabelControl_LimitsCamHorzBinning.Text = "(" + IntValue.m_nMinValue.ToString() + "..." + IntValue.m_nMaxValue.ToString() + ")";
                }


                LabelControl_CamVertBinning.Enabled = false;
                SpinEdit_CamVertBinning.Enabled = false;
                LabelControl_LimitsCamVertBinning.Visible = false;
                LabelControl_LimitsCamVertBinning.Text = "";

                IntValue = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.VerticalBinning);
                if (IntValue == null)
                {
                    if (Error != "")
                        Error += ",";
                    Error += "VerticalBinning";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.VerticalBinning))
                {

                    LabelControl_CamVertBinning.Enabled = true;
                    SpinEdit_CamVertBinning.Enabled = true;
                    LabelControl_LimitsCamVertBinning.Visible = true;
                    LabelControl_LimitsCamVertBinning.Enabled = true;

                    if (IntValue.m_nValue < IntValue.m_nMinValue)
                        IntValue.m_nValue = IntValue.m_nMinValue;
                    if (IntValue.m_nValue > IntValue.m_nMaxValue)
                        IntValue.m_nValue = IntValue.m_nMaxValue;

                    SpinEdit_CamVertBinning.Value = IntValue.m_nValue;
                    SpinEdit_CamVertBinning.Properties.MinValue = IntValue.m_nMinValue;
                    SpinEdit_CamVertBinning.Properties.MaxValue = IntValue.m_nMaxValue;
                    LabelControl_LimitsCamVertBinning.Text = "(" + IntValue.m_nMinValue.ToString() + "..." + IntValue.m_nMaxValue.ToString() + ")";
                }

                //Format7Mode
                ComboBoxEdit_Format7Mode.Properties.Items.Clear();
                // Items are cleared before the lookup so that a repeated call does not append a
                // second copy of the list.
                LabelControl_Format7Mode.Enabled = false;
                ComboBoxEdit_Format7Mode.Enabled = false;

                // Here availability is tested first, so an unavailable Format7 mode is neither
                // fetched nor reported, and its combo stays empty and disabled.
                if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraFormat7Mode))
                {
                    // The enum value carries the current numeric value in m_nValue and the choices
                    // in m_EnumList, each with a display text m_stValue and a numeric m_nValue.
                    CMikroCADInitialParameterValueTypeEnum EnumValue = m_InitialParameterSet.EnumGetParameter(MikroCADInitialParameterID.CameraFormat7Mode);
                    if (EnumValue == null)
                    {
                        if (Error != "")
                            Error += ",";
                        Error += "CameraMode7Available";
                    }
                    else
                    {

                        LabelControl_Format7Mode.Enabled = true;
                        ComboBoxEdit_Format7Mode.Enabled = true;
                        // -1 means that no visible entry has matched the current value yet.
                        int nSelIdx = -1;
                        for (int i = 0; i < EnumValue.m_EnumList.Count; i++)
                        {
                            // Entries with empty text are skipped and never appear in the combo.
                            // GetCameraCommonParameter applies the same filter when it turns the
                            // selected index back into a value.
                            if (EnumValue.m_EnumList[i].m_stValue != "")
                            {
                                // Remembers the combo position of the entry whose numeric value
                                // matches the current value, so the combo box opens on the current
                                // setting.
                                if (EnumValue.m_EnumList[i].m_nValue == EnumValue.m_nValue)
                                    nSelIdx = ComboBoxEdit_Format7Mode.Properties.Items.Count;
                                ComboBoxEdit_Format7Mode.Properties.Items.Add(EnumValue.m_EnumList[i].m_stValue);
                            }
                        }
                        // When no visible entry matches the current value, the first visible entry
                        // is selected. Reading the form back then writes that entry's value: for
                        // example, a current value of 7 with visible entries valued 0 and 2 ends
                        // up as 0.
                        if (nSelIdx < 0 && ComboBoxEdit_Format7Mode.Properties.Items.Count > 0)
                            nSelIdx = 0;
                        // An empty combo, because all entries are blank or the list is empty,
                        // keeps nSelIdx at -1, and no selection is set.
                        if (nSelIdx >= 0)
                            ComboBoxEdit_Format7Mode.SelectedIndex = nSelIdx;
                    }
                }

                //PixelFormat
                ComboBoxEdit_CamPixelFormat.Properties.Items.Clear();
                LabelControl_CamPixelFormat.Enabled = false;
                ComboBoxEdit_CamPixelFormat.Enabled = false;


                // Pixel formats use the same filtered-list mapping as the Format7 mode. For
                // example, entries A(0), blank(1) and C(2) with a current value of 2 give the
                // combo items A and C, with C selected at index 1.
                if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraPixelFormatAvailable))
                {
                    CMikroCADInitialParameterValueTypeEnum EnumValue = m_InitialParameterSet.EnumGetParameter(MikroCADInitialParameterID.CameraPixelFormatAvailable);
                    if (EnumValue == null)
                    {
                        if (Error != "")
                            Error += ",";
                        Error += "CameraPixelFormatAvailable";
                    }
                    else
                    {

                        LabelControl_CamPixelFormat.Enabled = true;
                        ComboBoxEdit_CamPixelFormat.Enabled = true;
                        int nSelIdx = -1;
                        for (int i = 0; i < EnumValue.m_EnumList.Count; i++)
                        {
                            if (EnumValue.m_EnumList[i].m_stValue != "")
                            {
                                if (EnumValue.m_EnumList[i].m_nValue == EnumValue.m_nValue)
                                    nSelIdx = ComboBoxEdit_CamPixelFormat.Properties.Items.Count;
                                ComboBoxEdit_CamPixelFormat.Properties.Items.Add(EnumValue.m_EnumList[i].m_stValue);
                            }
                        }
                        if (nSelIdx < 0 && ComboBoxEdit_CamPixelFormat.Properties.Items.Count > 0)
                            nSelIdx = 0;
                        if (nSelIdx >= 0)
                            ComboBoxEdit_CamPixelFormat.SelectedIndex = nSelIdx;
                    }
                }

                // Packet size and accept delay repeat the integer pattern used for shutter and
                // gain.
                LabelControl_PacketSize.Enabled = false;
                SpinEdit_PacketSize.Enabled = false;
                LabelControl_LimitsPacketSize.Visible = false;
                LabelControl_LimitsPacketSize.Text = "";

                IntValue = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraPacketSize);
                if (IntValue == null)
                {
                    if (Error != "")
                        Error += ",";
                    Error += "CameraPacketSize";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraPacketSize))
                {

                    LabelControl_PacketSize.Enabled = true;
                    SpinEdit_PacketSize.Enabled = true;
                    LabelControl_LimitsPacketSize.Visible = true;
                    LabelControl_LimitsPacketSize.Enabled = true;

                    if (IntValue.m_nValue < IntValue.m_nMinValue)
                        IntValue.m_nValue = IntValue.m_nMinValue;
                    if (IntValue.m_nValue > IntValue.m_nMaxValue)
                        IntValue.m_nValue = IntValue.m_nMaxValue;

                    SpinEdit_PacketSize.Value = IntValue.m_nValue;
                    SpinEdit_PacketSize.Properties.MinValue = IntValue.m_nMinValue;
                    SpinEdit_PacketSize.Properties.MaxValue = IntValue.m_nMaxValue;
                    LabelControl_LimitsPacketSize.Text = "(" + IntValue.m_nMinValue.ToString() + "..." + IntValue.m_nMaxValue.ToString() + ")";
                }


                LabelControl_CamAcceptDelay.Enabled = false;
                SpinEdit_CamAcceptDelay.Enabled = false;
                LabelControl_LimitsCamAcceptDelay.Visible = false;
                LabelControl_LimitsCamAcceptDelay.Text = "";

                IntValue = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraAcceptDelay);
                if (IntValue == null)
                {
                    if (Error != "")
                        Error += ",";
                    Error += "CameraAcceptDelay";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraAcceptDelay))
                {

                    LabelControl_CamAcceptDelay.Enabled = true;
                    SpinEdit_CamAcceptDelay.Enabled = true;
                    LabelControl_LimitsCamAcceptDelay.Visible = true;
                    LabelControl_LimitsCamAcceptDelay.Enabled = true;

                    if (IntValue.m_nValue < IntValue.m_nMinValue)
                        IntValue.m_nValue = IntValue.m_nMinValue;
                    if (IntValue.m_nValue > IntValue.m_nMaxValue)
                        IntValue.m_nValue = IntValue.m_nMaxValue;

                    SpinEdit_CamAcceptDelay.Value = IntValue.m_nValue;
                    SpinEdit_CamAcceptDelay.Properties.MinValue = IntValue.m_nMinValue;
                    SpinEdit_CamAcceptDelay.Properties.MaxValue = IntValue.m_nMaxValue;
                    LabelControl_LimitsCamAcceptDelay.Text = "(" + IntValue.m_nMinValue.ToString() + "..." + IntValue.m_nMaxValue.ToString() + ")";
                }


            }
            catch
            {
                // Any exception from the controls or the parameter set discards the names
                // collected so far and returns only the general internal error text. Controls that
                // were already filled keep their new state.
                Error = CMessages.GetErrorString(MikroCADErrorCode.MikroCADErrorCommonInternal);
            }

            // An empty string means that every parameter could be fetched.
            return Error;
        }


        /// <summary>
        /// Reads the editors back into the parameter objects for each available parameter and
        /// clamps each value to its min..max range again. Unavailable parameters are left untouched
        /// and their editors are not read. Enum indices are resolved against the same
        /// non-empty-text filter used when the combos were filled, so the combos must have been
        /// filled by SetCameraCommonParameter from the current parameter set.
        /// </summary>
        private string GetCameraCommonParameter()
        {

            string Error = "";

            try
            {
                // Declared up front because each section below reuses them for its own parameter.
                CMikroCADInitialParameterValueTypeInt IntValue = null;
                CMikroCADInitialParameterValueTypeEnum EnumValue = null;

                // Availability is tested before fetching here, so an unavailable parameter is
                // neither read from its editor nor reported.
                if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraShutter))
                {

                    IntValue = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraShutter);
                    if (IntValue == null)
                    {
                        if (Error != "")
                            Error += ",";
                        Error += "CameraShutter";
                    }
                    else
                    {
                        // The cast to int drops any fractional part. The result is clamped again,
                        // so a value outside min..max, for example 800 with max 500, is stored as
                        // 500.
                        IntValue.m_nValue = (int)SpinEdit_CamShutter.Value;
                        if (IntValue.m_nValue < IntValue.m_nMinValue)
                            IntValue.m_nValue = IntValue.m_nMinValue;
                        if (IntValue.m_nValue > IntValue.m_nMaxValue)
                            IntValue.m_nValue = IntValue.m_nMaxValue;
                    }
                }


                if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraShutterTimeBase))
                {

                    CMikroCADInitialParameterValueTypeFloat FloatValue = m_InitialParameterSet.dGetParameter(MikroCADInitialParameterID.CameraShutterTimeBase);
                    if (FloatValue == null)
                    {
                        if (Error != "")
                            Error += ",";
                        Error += "CameraShutterTimeBase";
                    }
                    else
                    {
                        // A separate try keeps a bad time base entry from aborting the whole
                        // method: only this parameter is reported, and the remaining parameters
                        // are still read.
                        try
                        {
                            FloatValue.m_dValue = Convert.ToDouble(TextEdit_CamShutterTimeBase.Text);
                            if (FloatValue.m_dValue < FloatValue.m_dMinValue)
                                FloatValue.m_dValue = FloatValue.m_dMinValue;
                            if (FloatValue.m_dValue > FloatValue.m_dMaxValue)
                                FloatValue.m_dValue = FloatValue.m_dMaxValue;
                        }
                        catch
                        {
                            // The same name is appended as for a missing value, so the returned
                            // list does not tell unparsable text apart from a null parameter.
                            if (Error != "")
                                Error += ",";
                            Error += "CameraShutterTimeBase";
                        }
                    }
                }

                // Gain is written back from its spin editor under the same truncate-and-clamp
                // rules as the shutter.
                if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraGain))
                {

                    IntValue = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraGain);
                    if (IntValue == null)
                    {
                        if (Error != "")
                            Error += ",";
                        Error += "CameraGain";
                    }
                    else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraGain))
                    {
                        IntValue.m_nValue = (int)SpinEdit_CamGain.Value;
                        if (IntValue.m_nValue < IntValue.m_nMinValue)
                            IntValue.m_nValue = IntValue.m_nMinValue;
                        if (IntValue.m_nValue > IntValue.m_nMaxValue)
                            IntValue.m_nValue = IntValue.m_nMaxValue;
                    }
                }


                // Binning values are written back separately for each axis, each clamped to its
                // own range.
                if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.HorizontalBinning))
                {

                    IntValue = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.HorizontalBinning);
                    if (IntValue == null)
                    {
                        if (Error != "")
                            Error += ",";
                        Error += "HorizontalBinning";
                    }
                    else
                    {
                        IntValue.m_nValue = (int)SpinEdit_CamHorzBinning.Value;
                        if (IntValue.m_nValue < IntValue.m_nMinValue)
                            IntValue.m_nValue = IntValue.m_nMinValue;
                        if (IntValue.m_nValue > IntValue.m_nMaxValue)
                            IntValue.m_nValue = IntValue.m_nMaxValue;
                    }
                }


                if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.VerticalBinning))
                {

                    IntValue = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.VerticalBinning);
                    if (IntValue == null)
                    {
                        if (Error != "")
                            Error += ",";
                        Error += "VerticalBinning";
                    }
                    else
                    {
                        IntValue.m_nValue = (int)SpinEdit_CamVertBinning.Value;
                        if (IntValue.m_nValue < IntValue.m_nMinValue)
                            IntValue.m_nValue = IntValue.m_nMinValue;
                        if (IntValue.m_nValue > IntValue.m_nMaxValue)
                            IntValue.m_nValue = IntValue.m_nMaxValue;
                    }
                }



                // The selected combo index counts only entries with non-empty text, so it is
                // mapped through FindAll with that same filter. An index of -1 (nothing selected)
                // or one at or past the filtered count leaves m_nValue unchanged. Example: for
                // entries A(0), blank(1) and C(2), index 1 picks C and stores 2.
                if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraFormat7Mode))
                {

                    EnumValue = m_InitialParameterSet.EnumGetParameter(MikroCADInitialParameterID.CameraFormat7Mode);
                    if (EnumValue == null)
                    {
                        if (Error != "")
                            Error += ",";
                        Error += "CameraFormat7Mode";
                    }
                    else if (ComboBoxEdit_Format7Mode.SelectedIndex >= 0 && ComboBoxEdit_Format7Mode.SelectedIndex < EnumValue.m_EnumList.FindAll(E => E.m_stValue != "").Count)
                        EnumValue.m_nValue = EnumValue.m_EnumList.FindAll(E => E.m_stValue != "")[ComboBoxEdit_Format7Mode.SelectedIndex].m_nValue;
                }

                // Pixel format uses the same filtered index mapping as the Format7 mode.
                if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraPixelFormatAvailable))
                {

                    EnumValue = m_InitialParameterSet.EnumGetParameter(MikroCADInitialParameterID.CameraPixelFormatAvailable);
                    if (EnumValue == null)
                    {
                        if (Error != "")
                            Error += ",";
                        Error += "CameraPixelFormat";
                    }
                    else if (ComboBoxEdit_CamPixelFormat.SelectedIndex >= 0 && ComboBoxEdit_CamPixelFormat.SelectedIndex < EnumValue.m_EnumList.FindAll(E => E.m_stValue != "").Count)
                        EnumValue.m_nValue = EnumValue.m_EnumList.FindAll(E => E.m_stValue != "")[ComboBoxEdit_CamPixelFormat.SelectedIndex].m_nValue;
                }

                // Packet size and accept delay follow the same read, truncate and clamp steps as
                // the shutter.
                if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraPacketSize))
                {

                    IntValue = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraPacketSize);
                    if (IntValue == null)
                    {
                        if (Error != "")
                            Error += ",";
                        Error += "CameraPacketSize";
                    }
                    else
                    {
                        IntValue.m_nValue = (int)SpinEdit_PacketSize.Value;
                        if (IntValue.m_nValue < IntValue.m_nMinValue)
                            IntValue.m_nValue = IntValue.m_nMinValue;
                        if (IntValue.m_nValue > IntValue.m_nMaxValue)
                            IntValue.m_nValue = IntValue.m_nMaxValue;
                    }
                }

                if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraAcceptDelay))
                {

                    IntValue = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraAcceptDelay);
                    if (IntValue == null)
                    {
                        if (Error != "")
                            Error += ",";
                        Error += "CameraAcceptDelay";
                    }
                    else
                    {
                        IntValue.m_nValue = (int)SpinEdit_CamAcceptDelay.Value;
                        if (IntValue.m_nValue < IntValue.m_nMinValue)
                            IntValue.m_nValue = IntValue.m_nMinValue;
                        if (IntValue.m_nValue > IntValue.m_nMaxValue)
                            IntValue.m_nValue = IntValue.m_nMaxValue;
                    }
                }
            }
            catch
            {
                // An exception outside the time base parse replaces all collected names with the
                // general internal error text. Parameter objects written before the failure keep
                // their new values.
                Error = CMessages.GetErrorString(MikroCADErrorCode.MikroCADErrorCommonInternal);
            }
            // An empty string means that every available parameter could be fetched and, for the
            // time base, parsed.
            return Error;
        }

        /// <summary>
        /// Fills the trigger controls, namely the trigger on/off check box, the trigger activation
        /// combo and the trigger delay text. It uses the same fetch, report-if-null and
        /// enable-if-available steps as SetCameraCommonParameter and returns the missing names in
        /// the same comma-separated form.
        /// </summary>
        private string SetCameraTriggerParameter()
        {
            string Error = "";
            try
            {
                CheckEdit_CamTriggeredMeas.Enabled = false;


                // The check box shows the stored flag directly; a boolean has no range to clamp.
                CMikroCADInitialParameterValueTypeBool BoolValue = m_InitialParameterSet.bGetParameter(MikroCADInitialParameterID.CameraTriggerOn);
                if (BoolValue == null)
                {
                    if (Error != "")
                        Error += ",";
                    Error += "CameraTriggerOn";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraTriggerOn))
                {
                    CheckEdit_CamTriggeredMeas.Enabled = true;
                    CheckEdit_CamTriggeredMeas.Checked = BoolValue.m_bValue;
                }

                LabelControl_CameraTriggerActivation.Enabled = false;
                ComboBoxEdit_CameraTriggerActivation.Enabled = false;
                // Cleared on every call so that the activation list is rebuilt from the current
                // enum list instead of being appended to.
                ComboBoxEdit_CameraTriggerActivation.Properties.Items.Clear();

                // Unlike the enum parameters in SetCameraCommonParameter, this one is fetched
                // before availability is checked, so a null result is reported even when the
                // parameter would not be available.
                CMikroCADInitialParameterValueTypeEnum EnumValue = m_InitialParameterSet.EnumGetParameter(MikroCADInitialParameterID.CameraTriggerActivation);
                if (EnumValue == null)
                {
                    if (Error != "")
                        Error += ",";
                    Error += "CameraTriggerActivation";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraTriggerActivation))
                {
                    LabelControl_CameraTriggerActivation.Enabled = true;
                    ComboBoxEdit_CameraTriggerActivation.Enabled = true;
                    // Same filtered mapping as the Format7 mode: blank entries are skipped, and
                    // the entry matching m_nValue is selected, otherwise the first visible entry.
                    int nSelIdx = -1;
                    for (int i = 0; i < EnumValue.m_EnumList.Count; i++)
                    {
                        if (EnumValue.m_EnumList[i].m_stValue != "")
                        {
                            if (EnumValue.m_EnumList[i].m_nValue == EnumValue.m_nValue)
                                nSelIdx = ComboBoxEdit_CameraTriggerActivation.Properties.Items.Count;
                            ComboBoxEdit_CameraTriggerActivation.Properties.Items.Add(EnumValue.m_EnumList[i].m_stValue);
                        }
                    }
                    if (nSelIdx < 0 && ComboBoxEdit_CameraTriggerActivation.Properties.Items.Count > 0)
                        nSelIdx = 0;
                    if (nSelIdx >= 0)
                        ComboBoxEdit_CameraTriggerActivation.SelectedIndex = nSelIdx;

                    // Re-evaluates the enabled state after filling, so an available parameter
                    // whose entries are all blank still leaves the label and combo disabled.
                    LabelControl_CameraTriggerActivation.Enabled = (ComboBoxEdit_CameraTriggerActivation.Properties.Items.Count > 0);
                    ComboBoxEdit_CameraTriggerActivation.Enabled = (ComboBoxEdit_CameraTriggerActivation.Properties.Items.Count > 0);

                }

                // Trigger delay is shown as two-decimal text with its range in the limits label,
                // like the shutter time base.
                LabelControl_TriggerDelay.Enabled = false;
                TextEdit_TriggerDelay.Enabled = false;
                LabelControl_LimitsTriggerDelay.Visible = false;

                CMikroCADInitialParameterValueTypeFloat FloatValue = m_InitialParameterSet.dGetParameter(MikroCADInitialParameterID.CameraTriggerDelay);
                if (FloatValue == null)
                {
                    if (Error != "")
                        Error += ",";
                    Error += "CameraTriggerDelay";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraTriggerDelay))
                {

                    LabelControl_TriggerDelay.Enabled = true;
                    TextEdit_TriggerDelay.Enabled = true;
                    LabelControl_LimitsTriggerDelay.Visible = true;
                    LabelControl_LimitsTriggerDelay.Enabled = true;

                    // Clamps the stored delay: for example, a stored 250.0 with max 100.0 becomes
                    // 100.0 and is shown as "100.00".
                    if (FloatValue.m_dValue < FloatValue.m_dMinValue)
                        FloatValue.m_dValue = FloatValue.m_dMinValue;

                    if (FloatValue.m_dValue > FloatValue.m_dMaxValue)
                        FloatValue.m_dValue = FloatValue.m_dMaxValue;


                    TextEdit_TriggerDelay.Text = FloatValue.m_dValue.ToString("F2");
                    LabelControl_LimitsTriggerDelay.Text = "(" + FloatValue.m_dMinValue.ToString("F2") + "..." + FloatValue.m_dMaxValue.ToString("F2") + ")";
                }
            }
            catch
            {
                // As in the other methods, an exception replaces any collected names with the
                // general internal error text.
                Error = CMessages.GetErrorString(MikroCADErrorCode.MikroCADErrorCommonInternal);
            }
            // Empty when all three trigger values could be fetched.
            return Error;
        }

    }
}
