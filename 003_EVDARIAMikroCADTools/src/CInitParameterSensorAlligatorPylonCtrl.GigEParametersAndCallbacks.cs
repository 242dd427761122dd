/*
 * Moves five integer GigE transport settings (packet size, inter-packet delay, transmission delay,
 * bandwidth reserve and bandwidth accumulation) between m_InitialParameterSet and their spin
 * editors. SetCameraGigEParameter loads clamped values and limits into the editors, and
 * GetCameraGigEParameter writes the edited values back with the same clamping. Both return a
 * comma-separated list of the parameters for which nGetParameter gave null, or an error message if
 * anything throws. Smaller helpers look up GPIO items, count brightness-step items and turn
 * pixel-format and trigger-source enum values into text. SetReadOnly disables the editors, and the
 * callbacks keep the brightness-step selectors and the frame-rate field consistent with their
 * controlling inputs.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Controls;

using EVDARIA.MikroCADSDK;

namespace EVDARIA.MikroCADTools
{
    internal partial class CInitParameterSensorAlligatorPylonCtrl : CInitParameterSensorCtrl
    {

        #region "Class member functions"

        /// <summary>
        /// Fills the GigE editors from the parameter set, one parameter after another in a fixed
        /// order. Each parameter's value is first clamped into its [m_nMinValue, m_nMaxValue] range
        /// on the lPar object, then shown together with its limits. Each parameter takes one of
        /// three branches: missing (its name is added to the error list), available (its controls
        /// are enabled and filled), or present but not available (its controls are disabled).
        /// </summary>
        private string SetCameraGigEParameter()
        {
            // Collects the names of missing parameters. A comma is added only once the string
            // already holds a name. For example, if packet size and transmission delay are
            // missing, the result is "CameraPacketSize,CameraTransmissionDelay". An empty result
            // means all five parameters were found.
            string stError = "";

            try
            {
                // The limits label is cleared before the lookup so that a missing or unavailable
                // parameter leaves no stale range text behind.
                LabelControl_LimitsCamPacketSize.Text = "";
                // This is a direct cast, so a parameter of another value type throws here and ends
                // in the catch block instead of returning null.
                CMikroCADInitialParameterValueTypeInt lPar = (CMikroCADInitialParameterValueTypeInt)m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraPacketSize);
                // When the parameter is missing, only its name is recorded. The Enabled state of
                // its controls is left as it was.
                if (lPar == null)
                {
                    if (stError != "")
                    {
                        stError += ",";
                    }
                    stError += "CameraPacketSize";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraPacketSize))
                {
                    // The parameter exists and is available, so the label, the spin editor and the
                    // limits label are all enabled.
                    LabelControl_CamPacketSize.Enabled = true;
                    SpinEdit_CamPacketSize.Enabled = true;
                    LabelControl_LimitsCamPacketSize.Enabled = true;
                    
                    // The lower bound is checked first, then the upper bound. If a set ever had
                    // min greater than max, the value would end at max. Example: with min 100, max
                    // 500 and a stored value of 20, the value becomes 100.
                    if (lPar.m_nValue < lPar.m_nMinValue)
                    {
                        lPar.m_nValue = lPar.m_nMinValue;
                    }
                    if (lPar.m_nValue > lPar.m_nMaxValue)
                    {
                        lPar.m_nValue = lPar.m_nMaxValue;
                    }
                
                    // The spin editor receives the already-clamped value, and afterwards its own
                    // Min/Max are set to the parameter's limits.
                    SpinEdit_CamPacketSize.Value = lPar.m_nValue;
                    SpinEdit_CamPacketSize.Properties.MinValue = lPar.m_nMinValue;
                    SpinEdit_CamPacketSize.Properties.MaxValue = lPar.m_nMaxValue;
                    // The range is shown as "(min...max)", for example "(100...500)".
                    LabelControl_LimitsCamPacketSize.Text = "(" + lPar.m_nMinValue.ToString() + "..." + lPar.m_nMaxValue.ToString() + ")";
                }
                else
                {
                    // The parameter exists but is not available, so its controls are greyed out.
                    // The spin value and the limits text (already cleared above) are not refilled.
                    LabelControl_CamPacketSize.Enabled = false;
                    SpinEdit_CamPacketSize.Enabled = false;
                    LabelControl_LimitsCamPacketSize.Enabled = false;
                }

                // Inter-packet delay follows the same lookup, clamp and enable pattern as packet
                // size.
                LabelControl_LimitsCamInterPacketDelay.Text = "";
                lPar = (CMikroCADInitialParameterValueTypeInt)m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraInterPacketDelay);
                if (lPar == null)
                {
                    if (stError != "")
                    {
                        stError += ",";
                    }
                    stError += "CameraInterPacketDelay";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraInterPacketDelay))
                {
                    LabelControl_CamInterPacketDelay.Enabled = true;
                    SpinEdit_CamInterPacketDelay.Enabled = true;
                    LabelControl_LimitsCamInterPacketDelay.Enabled = true;

                    if (lPar.m_nValue < lPar.m_nMinValue)
                    {
                        lPar.m_nValue = lPar.m_nMinValue;
                    }
                    if (lPar.m_nValue > lPar.m_nMaxValue)
                    {
                        lPar.m_nValue = lPar.m_nMaxValue;
                    }

                    SpinEdit_CamInterPacketDelay.Value = lPar.m_nValue;
                    SpinEdit_CamInterPacketDelay.Properties.MinValue = lPar.m_nMinValue;
                    SpinEdit_CamInterPacketDelay.Properties.MaxValue = lPar.m_nMaxValue;
                    LabelControl_LimitsCamInterPacketDelay.Text = "(" + lPar.m_nMinValue.ToString() + "..." + lPar.m_nMaxValue.ToString() + ")";
                }
                else
                {
                    LabelControl_CamInterPacketDelay.Enabled = false;
                    SpinEdit_CamInterPacketDelay.Enabled = false;
                    LabelControl_LimitsCamInterPacketDelay.Enabled = false;
                }

                // Transmission delay follows the same pattern.
                LabelControl_LimitsCamTransmissionDelay.Text = "";
                lPar = (CMikroCADInitialParameterValueTypeInt)m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraTransmissionDelay);
                if (lPar == null)
                {
                    if (stError != "")
                    {
                        stError += ",";
                    }
                    stError += "CameraTransmissionDelay";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraTransmissionDelay))
                {
                    LabelControl_CamTransmissionDelay.Enabled = true;
                    SpinEdit_CamTransmissionDelay.Enabled = true;
                    LabelControl_LimitsCamTransmissionDelay.Enabled = true;

                    if (lPar.m_nValue < lPar.m_nMinValue)
                    {
                        lPar.m_nValue = lPar.m_nMinValue;
                    }
                    if (lPar.m_nValue > lPar.m_nMaxValue)
                    {
                        lPar.m_nValue = lPar.m_nMaxValue;
                    }

                    SpinEdit_CamTransmissionDelay.Value = lPar.m_nValue;
                    SpinEdit_CamTransmissionDelay.Properties.MinValue = lPar.m_nMinValue;
                    SpinEdit_CamTransmissionDelay.Properties.MaxValue = lPar.m_nMaxValue;
                    LabelControl_LimitsCamTransmissionDelay.Text = "(" + lPar.m_nMinValue.ToString() + "..." + lPar.m_nMaxValue.ToString() + ")";
                }
                else
                {
                    LabelControl_CamTransmissionDelay.Enabled = false;
                    SpinEdit_CamTransmissionDelay.Enabled = false;
                    LabelControl_LimitsCamTransmissionDelay.Enabled = false;
                }

                // Bandwidth reserve follows the same pattern.
                LabelControl_LimitsCamBandwidthReserve.Text = "";
                lPar = (CMikroCADInitialParameterValueTypeInt)m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraBandwidthReserve);
                if (lPar == null)
                {
                    if (stError != "")
                    {
                        stError += ",";
                    }
                    stError += "CameraBandwidthReserve";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraBandwidthReserve))
                {
                    LabelControl_CamBandwidthReserve.Enabled = true;
                    SpinEdit_CamBandwidthReserve.Enabled = true;
                    LabelControl_LimitsCamBandwidthReserve.Enabled = true;

                    if (lPar.m_nValue < lPar.m_nMinValue)
                    {
                        lPar.m_nValue = lPar.m_nMinValue;
                    }
                    if (lPar.m_nValue > lPar.m_nMaxValue)
                    {
                        lPar.m_nValue = lPar.m_nMaxValue;
                    }

                    SpinEdit_CamBandwidthReserve.Value = lPar.m_nValue;
                    SpinEdit_CamBandwidthReserve.Properties.MinValue = lPar.m_nMinValue;
                    SpinEdit_CamBandwidthReserve.Properties.MaxValue = lPar.m_nMaxValue;
                    LabelControl_LimitsCamBandwidthReserve.Text = "(" + lPar.m_nMinValue.ToString() + "..." + lPar.m_nMaxValue.ToString() + ")";
                }
                else
                {
                    LabelControl_CamBandwidthReserve.Enabled = false;
                    SpinEdit_CamBandwidthReserve.Enabled = false;
                    LabelControl_LimitsCamBandwidthReserve.Enabled = false;
                }

                // Bandwidth accumulation follows the same pattern. The ID and the error name are
                // used exactly as spelled in the parameter enum.
                LabelControl_LimitsCamBandwidthAcc.Text = "";
                lPar = (CMikroCADInitialParameterValueTypeInt)m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameranBandwidthAccumulation);
                if (lPar == null)
                {
                    if (stError != "")
                    {
                        stError += ",";
                    }
                    stError += "CameranBandwidthAccumulation";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameranBandwidthAccumulation))
                {
                    LabelControl_CamBandwidthAcc.Enabled = true;
                    SpinEdit_CamBandwidthAcc.Enabled = true;
                    LabelControl_LimitsCamBandwidthAcc.Enabled = true;

                    if (lPar.m_nValue < lPar.m_nMinValue)
                    {
                        lPar.m_nValue = lPar.m_nMinValue;
                    }
                    if (lPar.m_nValue > lPar.m_nMaxValue)
                    {
                        lPar.m_nValue = lPar.m_nMaxValue;
                    }

                    SpinEdit_CamBandwidthAcc.Value = lPar.m_nValue;
                    SpinEdit_CamBandwidthAcc.Properties.MinValue = lPar.m_nMinValue;
                    SpinEdit_CamBandwidthAcc.Properties.MaxValue = lPar.m_nMaxValue;
                    LabelControl_LimitsCamBandwidthAcc.Text = "(" + lPar.m_nMinValue.ToString() + "..." + lPar.m_nMaxValue.ToString() + ")";
                }
                else
                {
                    LabelControl_CamBandwidthAcc.Enabled = false;
                    SpinEdit_CamBandwidthAcc.Enabled = false;
                    LabelControl_LimitsCamBandwidthAcc.Enabled = false;
                }
               
            }
            catch
            {
                // Any exception, such as a failed cast, throws away the collected names and
                // returns this single error string instead. Controls handled before the exception
                // keep the state they were given.
                stError = CMessages.GetErrorString(MikroCADErrorCode.Error_FirstSeqStepError);
            }

            return stError;
        }

        /// <summary>
        /// Reverse of SetCameraGigEParameter: copies each available spin-editor value into the
        /// object returned by nGetParameter, clamped to that parameter's limits. Parameters that
        /// are present but not available are left untouched. Missing parameters are reported as the
        /// same comma-separated name list, and an exception is reported as the same single error
        /// string.
        /// </summary>
        private string GetCameraGigEParameter()
        {
            string stError = "";

            try
            {
                CMikroCADInitialParameterValueTypeInt lPar = (CMikroCADInitialParameterValueTypeInt)m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraPacketSize);
                if (lPar == null)
                {
                    if (stError != "")
                    {
                        stError += ",";
                    }
                    stError += "CameraPacketSize";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraPacketSize))
                {
                    // The cast from the editor's decimal Value truncates toward zero, so 250.9
                    // becomes 250. The value is then clamped again, so the stored number stays
                    // within [min, max] whatever the editor held.
                    lPar.m_nValue = (int)SpinEdit_CamPacketSize.Value;
                    if (lPar.m_nValue < lPar.m_nMinValue)
                    {
                        lPar.m_nValue = lPar.m_nMinValue;
                    }
                    if (lPar.m_nValue > lPar.m_nMaxValue)
                    {
                        lPar.m_nValue = lPar.m_nMaxValue;
                    }
                }

                // Inter-packet delay is written back the same way.
                lPar = (CMikroCADInitialParameterValueTypeInt)m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraInterPacketDelay);
                if (lPar == null)
                {
                    if (stError != "")
                    {
                        stError += ",";
                    }
                    stError += "CameraInterPacketDelay";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraInterPacketDelay))
                {
                    lPar.m_nValue = (int)SpinEdit_CamInterPacketDelay.Value;
                    if (lPar.m_nValue < lPar.m_nMinValue)
                    {
                        lPar.m_nValue = lPar.m_nMinValue;
                    }
                    if (lPar.m_nValue > lPar.m_nMaxValue)
                    {
                        lPar.m_nValue = lPar.m_nMaxValue;
                    }
                }

                // Transmission delay is written back the same way.
                lPar = (CMikroCADInitialParameterValueTypeInt)m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraTransmissionDelay);
                if (lPar == null)
                {
                    if (stError != "")
                    {
                        stError += ",";
                    }
                    stError += "CameraTransmissionDelay";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraTransmissionDelay))
                {
                    lPar.m_nValue = (int)SpinEdit_CamTransmissionDelay.Value;
                    if (lPar.m_nValue < lPar.m_nMinValue)
                    {
                        lPar.m_nValue = lPar.m_nMinValue;
                    }
                    if (lPar.m_nValue > lPar.m_nMaxValue)
                    {
                        lPar.m_nValue = lPar.m_nMaxValue;
                    }
                }


                // Bandwidth reserve is written back the same way.
                lPar = (CMikroCADInitialParameterValueTypeInt)m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraBandwidthReserve);
                if (lPar == null)
                {
                    if (stError != "")
                    {
                        stError += ",";
                    }
                    stError += "CameraBandwidthReserve";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraBandwidthReserve))
                {
                    lPar.m_nValue = (int)SpinEdit_CamBandwidthReserve.Value;
                    if (lPar.m_nValue < lPar.m_nMinValue)
                    {
                        lPar.m_nValue = lPar.m_nMinValue;
                    }
                    if (lPar.m_nValue > lPar.m_nMaxValue)
                    {
                        lPar.m_nValue = lPar.m_nMaxValue;
                    }
                }

                // Bandwidth accumulation is written back, using the same enum spelling as in
                // SetCameraGigEParameter.
                lPar = (CMikroCADInitialParameterValueTypeInt)m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameranBandwidthAccumulation);
                if (lPar == null)
                {
                    if (stError != "")
                    {
                        stError += ",";
                    }
                    stError += "CameranBandwidthAccumulation";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameranBandwidthAccumulation))
                {
                    lPar.m_nValue = (int)SpinEdit_CamBandwidthAcc.Value;
                    if (lPar.m_nValue < lPar.m_nMinValue)
                    {
                        lPar.m_nValue = lPar.m_nMinValue;
                    }
                    if (lPar.m_nValue > lPar.m_nMaxValue)
                    {
                        lPar.m_nValue = lPar.m_nMaxValue;
                    }
                }
            }
            catch
            {
                // As in SetCameraGigEParameter, an exception replaces any collected names with one
                // error string. Values already written before the failure stay written.
                stError = CMessages.GetErrorString(MikroCADErrorCode.Error_FirstSeqStepError);
            }

            return stError;
        }

        /// <summary>
        /// Null-guarded wrapper that passes stID and nNum (0 by default) through to GetGPIOItem,
        /// and returns null when no GPIO configuration is given.
        /// </summary>
        private CMikroCADGPIOValueItem SearchGPIOItem(CMikroCADInitialParameterValueTypeCfgGPIO Par, string stID, int nNum=0)
        {
            if (Par == null)
            {
                return null;
            }
            return Par.GetGPIOItem(stID, nNum);
        }

        /// <summary>
        /// Counts the GPIO value items whose ID contains "BrightnessStep", ignoring case, and skips
        /// null entries. It returns 0 for a null configuration. Example: IDs "BrightnessStep1",
        /// "brightnessstep2" and "Fan" give 2.
        /// </summary>
        private int GetNumBrStepItems(CMikroCADInitialParameterValueTypeCfgGPIO Par)
        {
            if (Par == null)
            {
                return 0;
            }

            int nNum = 0;
            for (int i=0; i<Par.m_ValueItemList.Count;i++)
            {
                if (Par.m_ValueItemList[i] != null)
                {
                    // Both the ID and the search text are upper-cased, so the IndexOf match does
                    // not depend on case.
                    string stSearch = Par.m_ValueItemList[i].m_stID.ToUpper();

                    if (stSearch.IndexOf("BrightnessStep".ToUpper()) >= 0)
                    {
                        nNum++;
                    }
                }
            }
            return nNum;
        }

        // CAM_GIGE_
        private string GetPixelFormatString(PylonPixelFormat Format)
        {
            // Maps each listed pixel format to a string that is exactly its enum name. Any format
            // without a case returns an empty string, which callers can treat as "no text".
            switch (Format)
            {
                // Monochrome
                case PylonPixelFormat.Mono8:
                    return "Mono8";

                case PylonPixelFormat.Mono10:
                    return "Mono10";

                case PylonPixelFormat.Mono12:
                    return "Mono12";

                case PylonPixelFormat.Mono16:
                    return "Mono16";

                case PylonPixelFormat.Mono12Packed:
                    return "Mono12Packed";

                // Bayer
                case PylonPixelFormat.BayerGR8:
                    return "BayerGR8";

                case PylonPixelFormat.BayerRG8:
                    return "BayerRG8";

                case PylonPixelFormat.BayerGB8:
                    return "BayerGB8";

                case PylonPixelFormat.BayerBG8:
                    return "BayerBG8";

                case PylonPixelFormat.BayerGR10:
                    return "BayerGR10";

                case PylonPixelFormat.BayerRG10:
                    return "BayerRG10";

                case PylonPixelFormat.BayerGB10:
                    return "BayerGB10";

                case PylonPixelFormat.BayerBG10:
                    return "BayerBG10";


                case PylonPixelFormat.BayerGR12:
                    return "BayerGR12";

                case PylonPixelFormat.BayerRG12:
                    return "BayerRG12";

                case PylonPixelFormat.BayerGB12:
                    return "BayerGB12";

                case PylonPixelFormat.BayerBG12:
                    return "BayerBG12";

                // YUV
                case PylonPixelFormat.YUV422Packed:
                    // The packed YUV and packed or 16-bit Bayer cases continue the same one-to-one
                    // mapping of enum name to text.
                    return "YUV422Packed";

                case PylonPixelFormat.YUV422_YUYV_Packed:
                    return "YUV422_YUYV_Packed";

                case PylonPixelFormat.BayerGB12Packed:
                    return "BayerGB12Packed";

                case PylonPixelFormat.BayerGR12Packed:
                    return "BayerGR12Packed";

                case PylonPixelFormat.BayerRG12Packed:
                    return "BayerRG12Packed";

                case PylonPixelFormat.BayerBG12Packed:
                    return "BayerBG12Packed";

                case PylonPixelFormat.BayerGR16:
                    return "BayerGR16";

                case PylonPixelFormat.BayerRG16:
                    return "BayerRG16";

                case PylonPixelFormat.BayerGB16:
                    return "BayerGB16";

                case PylonPixelFormat.BayerBG16:
                    return "BayerBG16";

                default:
                    // Formats not listed above fall through to here.
                    return "";
            }
        }

        private string GetTriggerSourceString(PylonTriggerSource Source)
        {
            // Only Line1 to Line4 and Software have text. Any other trigger source yields an empty
            // string.
            switch (Source)
            {
                case PylonTriggerSource.Line1:
                    return "Line1";

                case PylonTriggerSource.Line2:
                    return "Line2";

                case PylonTriggerSource.Line3:
                    return "Line3";

                case PylonTriggerSource.Line4:
                    return "Line4";

                case PylonTriggerSource.Software:
                    return "Software";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Puts the page into read-only mode by disabling every editing control. Labels are not
        /// changed. Any exception is swallowed, so a failure partway through leaves the later
        /// controls enabled.
        /// </summary>
        public override void SetReadOnly()
        {
            try
            {
            
                // The acquisition timing inputs are disabled.
                TextEdit_WaitingTime.Enabled = false;
                SpinEdit_NumDummyFrames.Enabled = false;


                // The projector GPIO controls are disabled together with the brightness-step count
                // and selection editors, so the step callbacks cannot be fired from the UI.
                m_ProjGPIOCtrlStatusLED1.Enabled = false;
                m_ProjGPIOCtrlStatusLED2.Enabled = false;
                m_ProjGPIOCtrlFan.Enabled = false;
                m_ProjGPIOCtrlBrSensor.Enabled = false;
                m_ProjGPIOCtrlBrightnessStep.Enabled = false;
                SpinEdit_GPIONumBrStep.Enabled = false;
                SpinEdit_GPIOSelBrStep.Enabled = false;

                // The projector trigger settings are disabled.
                ComboBoxEdit_ProjTriggerMode.Enabled = false;
                ComboBoxEdit_ProjTriggerPolarity.Enabled = false;
                ComboBoxEdit_ProjTriggerEdge.Enabled = false;
                TextEdit_ProjTriggerPulseWidth.Enabled = false;

                // The bit depth and projector brightness editors are disabled.
                SpinEdit_BitDepth.Enabled = false;
                SpinEdit_ProjBrightness.Enabled = false;

                // The camera exposure inputs are disabled.
                SpinEdit_CamShutter.Enabled = false;
                TextEdit_CamShutterTimeBase.Enabled = false;


                // All three camera gain editors are disabled.
                SpinEdit_CamGain.Enabled = false;
                SpinEdit_CamGain1.Enabled = false;
                SpinEdit_CamGain2.Enabled = false;

                // The horizontal and vertical binning editors are disabled.
                SpinEdit_CamHorzBinning.Enabled = false;
                SpinEdit_CamVertBinning.Enabled = false;

                // The pixel format selection is disabled.
                ComboBoxEdit_CamPixelFormat.Enabled = false;

                // The frame rate checkbox and its value field are disabled.
                CheckEdit_CamFrameRateEnabled.Enabled = false;
                TextEdit_CamFrameRate.Enabled = false;

                // The triggered-measurement settings are disabled.
                CheckEdit_CamTriggeredMeas.Enabled = false;
                ComboBoxEdit_CamTriggerSource.Enabled = false;
                ComboBoxEdit_CameraTriggerActivation.Enabled = false;

                // The GigE spin editors are disabled. A later call to SetCameraGigEParameter sets
                // Enabled to true again for every available parameter, so calling order matters if
                // the page must stay read-only.
                SpinEdit_CamPacketSize.Enabled = false;
                SpinEdit_CamInterPacketDelay.Enabled = false;
                SpinEdit_CamTransmissionDelay.Enabled = false;
                SpinEdit_CamBandwidthReserve.Enabled = false;
                SpinEdit_CamBandwidthAcc.Enabled = false;
               

            }
            catch
            {
            }
        }

        #endregion

        #region "Callbacks"


        /// <summary>
        /// Runs when the number of brightness steps changes. It pushes the count into the
        /// brightness-step GPIO control, and then enables or disables the step selector and the
        /// projector brightness editor depending on whether the count is above zero.
        /// </summary>
        private void SpinEdit_GPIONumBrStep_EditValueChanged(object sender, EventArgs e)
        {
            if (m_ProjGPIOCtrlBrightnessStep != null)
            {
                m_ProjGPIOCtrlBrightnessStep.nNumValues = (int)SpinEdit_GPIONumBrStep.Value;
                // Both the selector label and the selector are enabled only when at least one step
                // exists.
                LabelControl_GPIOSelBrStep.Enabled = m_ProjGPIOCtrlBrightnessStep.nNumValues > 0;
                SpinEdit_GPIOSelBrStep.Enabled = m_ProjGPIOCtrlBrightnessStep.nNumValues > 0;
                if (m_ProjGPIOCtrlBrightnessStep.nNumValues > 0)
                {
                    // The selector's maximum follows the new count, and the selected step is reset
                    // to 0 every time the count changes.
                    SpinEdit_GPIOSelBrStep.Properties.MaxValue = m_ProjGPIOCtrlBrightnessStep.nNumValues;
                    SpinEdit_GPIOSelBrStep.Value = 0;
                    SpinEdit_GPIOSelBrStep.Properties.MinValue = 0;

                    SpinEdit_ProjBrightness.Enabled = true;
                    LabelControl_ProjBrightness.Enabled = true;
                    LabelControl_LimitsProjBrightness.Enabled = true;

                    // The current brightness is read before the limits change, so that it can be
                    // kept when it still fits.
                    int n = (int)SpinEdit_ProjBrightness.Value;
                    SpinEdit_ProjBrightness.Properties.MinValue = 0;
                    // A brightness above the new count falls back to 1. Example: with 4 steps and
                    // a current brightness of 6, the value becomes 1 and the maximum becomes 4;
                    // with a current brightness of 3, it stays 3.
                    SpinEdit_ProjBrightness.Value = (n<=m_ProjGPIOCtrlBrightnessStep.nNumValues?n:1);
                    SpinEdit_ProjBrightness.Properties.MaxValue = m_ProjGPIOCtrlBrightnessStep.nNumValues;


                    // The limits text is built from the step count, for example "(1...4)" for four
                    // steps.
                    LabelControl_LimitsProjBrightness.Text = "(1..." + m_ProjGPIOCtrlBrightnessStep.nNumValues.ToString()+")";
                }
                else
                {
                    // With zero steps, the brightness editor and both of its labels are disabled,
                    // and the range text is cleared.
                    LabelControl_LimitsProjBrightness.Text = "";

                    SpinEdit_ProjBrightness.Enabled = false;
                    LabelControl_ProjBrightness.Enabled = false;
                    LabelControl_LimitsProjBrightness.Enabled = false;
                }
            }
        }


        /// <summary>
        /// Copies the selected step number into nCurrValueIndex. This happens only when the
        /// control's current index already lies between 0 and ValueList.Count inclusive; otherwise
        /// the selection is ignored.
        /// </summary>
        private void SpinEdit_GPIOSelBrStep_EditValueChanged(object sender, EventArgs e)
        {
            if (m_ProjGPIOCtrlBrightnessStep != null)
            {
                if (m_ProjGPIOCtrlBrightnessStep.nCurrValueIndex >= 0 && m_ProjGPIOCtrlBrightnessStep.nCurrValueIndex <= m_ProjGPIOCtrlBrightnessStep.ValueList.Count)
                {
                    m_ProjGPIOCtrlBrightnessStep.nCurrValueIndex = (int)SpinEdit_GPIOSelBrStep.Value;
                }
            }
        }


        // CAM_GIGE_
        private void CheckEdit_CamFrameRateEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // The frame rate value can be edited only while its checkbox is checked.
            TextEdit_CamFrameRate.Enabled = this.CheckEdit_CamFrameRateEnabled.Checked;
        }

        #endregion

        /// <summary>
        /// The components container is disposed only on an explicit dispose (disposing true) and
        /// only when it exists. Base disposal always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
