/*
 * Copies camera settings between m_InitialParameterSet and this sensor panel's editor controls, in
 * both directions. The Set methods read each parameter, clamp it to its limits, fill the matching
 * control and enable or disable it depending on whether the parameter is available. The Get
 * methods read the controls back into the same parameter objects, with the same clamping.
 * SetCameraCommonParameter must run before GetCameraCommonParameter, because Get maps the
 * pixel-format combo's selected index onto a list it rebuilds from the availability flags that Set
 * used to fill the combo. Each method returns an empty string on success, a comma-separated list
 * of parameter names that could not be read, or a single GUI exception message if anything throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using EVDARIA.MikroCADSDK;

namespace EVDARIA.MikroCADTools
{
    internal partial class CInitParameterSensorAlligatorPylonCtrl : CInitParameterSensorCtrl
    {
        /// <summary>
        /// Fills the common camera controls: shutter, shutter time base, gains, binning, pixel
        /// format and frame rate. A parameter the set does not return is reported by name in the
        /// result. One that exists but is not available gets its controls disabled. Otherwise its
        /// value is clamped into [min, max] and shown together with its limits.
        /// </summary>
        private string SetCameraCommonParameter()
        {
            // Collects the names of missing parameters, separated by commas, for example
            // "CameraGain,VerticalBinning" when those two lookups return null. It stays empty when
            // every lookup succeeds, and the comma is added only when an earlier name is already
            // present.
            string strError = "";
            try
            {
                // The limits label is cleared first so that a null or unavailable parameter does
                // not leave limits from an earlier call on screen.
                LabelControl_LimitsCamShutter.Text = "";
                // A null result is only reported by name; the controls are neither enabled nor
                // disabled in that case, so they keep whatever state they had.
                CMikroCADInitialParameterValueTypeInt nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraShutter);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraShutter";
                }
                else if(m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraShutter))
                {
                    LabelControl_CamShutter.Enabled = true;
                    SpinEdit_CamShutter.Enabled = true;
                    LabelControl_LimitsCamShutter.Enabled = true;
                    // Clamps before display. For min 10, max 5000 and a stored 7, nPara.m_nValue
                    // becomes 10, and that is what the spin edit shows.
                    if (nPara.m_nValue < nPara.m_nMinValue)
                    {
                        nPara.m_nValue = nPara.m_nMinValue;
                    }
                    if (nPara.m_nValue > nPara.m_nMaxValue)
                    {
                        nPara.m_nValue = nPara.m_nMaxValue;
                    }
                    SpinEdit_CamShutter.Value = nPara.m_nValue;
                    SpinEdit_CamShutter.Properties.MinValue = nPara.m_nMinValue;
                    SpinEdit_CamShutter.Properties.MaxValue = nPara.m_nMaxValue;
                    // Shows the range as text, e.g. "(10...5000)" for the limits above.
                    LabelControl_LimitsCamShutter.Text = "(" + nPara.m_nMinValue.ToString() + "..." + nPara.m_nMaxValue.ToString() + ")";
                }
                else
                {
                    LabelControl_CamShutter.Enabled = false;
                    SpinEdit_CamShutter.Enabled = false;
                    LabelControl_LimitsCamShutter.Enabled = false;
                }
                LabelControl_LimitsCamShutterTimeBase.Text = "";
                // The time base is a floating-point parameter, so it uses the double-typed lookup
                // and is shown in a plain text edit with a unit label rather than a spin edit.
                CMikroCADInitialParameterValueTypeFloat fPara = m_InitialParameterSet.dGetParameter(MikroCADInitialParameterID.CameraShutterTimeBase);
                if (fPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraShutterTimeBase";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraShutterTimeBase))
                {
                    LabelControl_CamShutterTimeBase.Enabled = true;
                    TextEdit_CamShutterTimeBase.Enabled = true;
                    LabelControl_LimitsCamShutterTimeBase.Enabled = true;
                    LabelControl_UnitCamShutterTimeBase.Enabled = true;
                    if (fPara.m_dValue < fPara.m_dMinValue)
                    {
                        fPara.m_dValue = fPara.m_dMinValue;
                    }
                    if (fPara.m_dValue > fPara.m_dMaxValue)
                    {
                        fPara.m_dValue = fPara.m_dMaxValue;
                    }
                    TextEdit_CamShutterTimeBase.Text = fPara.m_dValue.ToString("F3");
                    LabelControl_LimitsCamShutterTimeBase.Text = "(" + fPara.m_dMinValue.ToString("F3") + "..." + fPara.m_dMaxValue.ToString("F3") + ")";
                }
                else
                {
                    LabelControl_CamShutterTimeBase.Enabled = false;
                    TextEdit_CamShutterTimeBase.Enabled = false;
                    LabelControl_LimitsCamShutterTimeBase.Enabled = false;
                    LabelControl_UnitCamShutterTimeBase.Enabled = false;
                }
                // The gain, both channel gains and both binning values below repeat the shutter
                // pattern: clear the limits, look up the parameter, report it if null, otherwise
                // enable and clamp it when available or disable its controls when not.
                LabelControl_LimitsCamGain.Text = "";
                nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraGain);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraGain";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraGain))
                {
                    LabelControl_CamGain.Enabled = true;
                    SpinEdit_CamGain.Enabled = true;
                    LabelControl_LimitsCamGain.Enabled = true;
                    if (nPara.m_nValue < nPara.m_nMinValue)
                    {
                        nPara.m_nValue = nPara.m_nMinValue;
                    }
                    if (nPara.m_nValue > nPara.m_nMaxValue)
                    {
                        nPara.m_nValue = nPara.m_nMaxValue;
                    }
                    SpinEdit_CamGain.Value = nPara.m_nValue;
                    SpinEdit_CamGain.Properties.MinValue = nPara.m_nMinValue;
                    SpinEdit_CamGain.Properties.MaxValue = nPara.m_nMaxValue;
                    LabelControl_LimitsCamGain.Text = "(" + nPara.m_nMinValue.ToString() + "..." + nPara.m_nMaxValue.ToString() + ")";
                }
                else
                {
                    LabelControl_CamGain.Enabled = false;
                    SpinEdit_CamGain.Enabled = false;
                    LabelControl_LimitsCamGain.Enabled = false;
                }
                LabelControl_LimitsCamGain1.Text = "";
                nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraGainChannel1);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraGainChannel1";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraGainChannel1))
                {
                    LabelControl_CamGain1.Enabled = true;
                    SpinEdit_CamGain1.Enabled = true;
                    LabelControl_LimitsCamGain1.Enabled = true;
                    if (nPara.m_nValue < nPara.m_nMinValue)
                    {
                        nPara.m_nValue = nPara.m_nMinValue;
                    }
                    if (nPara.m_nValue > nPara.m_nMaxValue)
                    {
                        nPara.m_nValue = nPara.m_nMaxValue;
                    }
                    SpinEdit_CamGain1.Value = nPara.m_nValue;
                    SpinEdit_CamGain1.Properties.MinValue = nPara.m_nMinValue;
                    SpinEdit_CamGain1.Properties.MaxValue = nPara.m_nMaxValue;
                    LabelControl_LimitsCamGain1.Text = "(" + nPara.m_nMinValue.ToString() + "..." + nPara.m_nMaxValue.ToString() + ")";
                }
                else
                {
                    LabelControl_CamGain1.Enabled = false;
                    SpinEdit_CamGain1.Enabled = false;
                    LabelControl_LimitsCamGain1.Enabled = false;
                }
                LabelControl_LimitsCamGain2.Text = "";
                nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraGainChannel2);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraGainChannel2";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraGainChannel2))
                {
                    LabelControl_CamGain2.Enabled = true;
                    SpinEdit_CamGain2.Enabled = true;
                    LabelControl_LimitsCamGain2.Enabled = true;
                    if (nPara.m_nValue < nPara.m_nMinValue)
                    {
                        nPara.m_nValue = nPara.m_nMinValue;
                    }
                    if (nPara.m_nValue > nPara.m_nMaxValue)
                    {
                        nPara.m_nValue = nPara.m_nMaxValue;
                    }
                    SpinEdit_CamGain2.Value = nPara.m_nValue;
                    SpinEdit_CamGain2.Properties.MinValue = nPara.m_nMinValue;
                    SpinEdit_CamGain2.Properties.MaxValue = nPara.m_nMaxValue;
                    LabelControl_LimitsCamGain2.Text = "(" + nPara.m_nMinValue.ToString() + "..." + nPara.m_nMaxValue.ToString() + ")";
                }
                else
                {
                    LabelControl_CamGain2.Enabled = false;
                    SpinEdit_CamGain2.Enabled = false;
                    LabelControl_LimitsCamGain2.Enabled = false;
                }
                LabelControl_LimitsCamHorzBinning.Text = "";
                nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.HorizontalBinning);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "HorizontalBinning";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.HorizontalBinning))
                {
                    LabelControl_CamHorzBinning.Enabled = true;
                    SpinEdit_CamHorzBinning.Enabled = true;
                    LabelControl_LimitsCamHorzBinning.Enabled = true;
                    if (nPara.m_nValue < nPara.m_nMinValue)
                    {
                        nPara.m_nValue = nPara.m_nMinValue;
                    }
                    if (nPara.m_nValue > nPara.m_nMaxValue)
                    {
                        nPara.m_nValue = nPara.m_nMaxValue;
                    }
                    SpinEdit_CamHorzBinning.Value = nPara.m_nValue;
                    SpinEdit_CamHorzBinning.Properties.MinValue = nPara.m_nMinValue;
                    SpinEdit_CamHorzBinning.Properties.MaxValue = nPara.m_nMaxValue;
                    LabelControl_LimitsCamHorzBinning.Text = "(" + nPara.m_nMinValue.ToString() + "..." + nPara.m_nMaxValue.ToString() + ")";
                }
                else
                {
                    LabelControl_CamHorzBinning.Enabled = false;
                    SpinEdit_CamHorzBinning.Enabled = false;
                    LabelControl_LimitsCamHorzBinning.Enabled = false;
                }
                LabelControl_LimitsCamVertBinning.Text = "";
                nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.VerticalBinning);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "VerticalBinning";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.VerticalBinning))
                {
                    LabelControl_CamVertBinning.Enabled = true;
                    SpinEdit_CamVertBinning.Enabled = true;
                    LabelControl_LimitsCamVertBinning.Enabled = true;
                    if (nPara.m_nValue < nPara.m_nMinValue)
                    {
                        nPara.m_nValue = nPara.m_nMinValue;
                    }
                    if (nPara.m_nValue > nPara.m_nMaxValue)
                    {
                        nPara.m_nValue = nPara.m_nMaxValue;
                    }
                    SpinEdit_CamVertBinning.Value = nPara.m_nValue;
                    SpinEdit_CamVertBinning.Properties.MinValue = nPara.m_nMinValue;
                    SpinEdit_CamVertBinning.Properties.MaxValue = nPara.m_nMaxValue;
                    LabelControl_LimitsCamVertBinning.Text = "(" + nPara.m_nMinValue.ToString() + "..." + nPara.m_nMaxValue.ToString() + ")";
                }
                else
                {
                    LabelControl_CamVertBinning.Enabled = false;
                    SpinEdit_CamVertBinning.Enabled = false;
                    LabelControl_LimitsCamVertBinning.Enabled = false;
                }
                // The pixel-format controls are enabled only when both the selected format and its
                // availability flags are available. Otherwise the combo is disabled and its items
                // are not touched.
                if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraPixelFormat)
                    && m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraPixelFormatAvailable))
                {
                    LabelControl_CamPixelFormat.Enabled = true;
                    ComboBoxEdit_CamPixelFormat.Enabled = true;
                    // Each entry of the bool list says whether the pixel format with that index
                    // can be used; the list position is cast to PylonPixelFormat to get the
                    // format.
                    CMikroCADInitialParameterValueTypeBoolArray tempPara = m_InitialParameterSet.bArrGetParameter(MikroCADInitialParameterID.CameraPixelFormatAvailable);
                    if (tempPara == null)
                    {
                        if (strError != "")
                        {
                            strError += ",";
                        }
                        strError += "CameraPixelFormatAvailable";
                    }
                    else
                    {
                        // Items are cleared so that repeated calls do not append duplicates. Only
                        // formats whose flag is true are added, in ascending index order, so a
                        // combo position is not the format index. For flags [true, false, true,
                        // true] the items are formats 0, 2 and 3.
                        ComboBoxEdit_CamPixelFormat.Properties.Items.Clear();
                        // At most the first 27 flags are considered. GetCameraCommonParameter
                        // applies the same cap, so combo positions and its rebuilt list stay
                        // aligned.
                        for (int i = 0; i < tempPara.m_bValueList.Count && i < 27; i++)
                        {
                            if (tempPara.m_bValueList[i])
                            {
                                ComboBoxEdit_CamPixelFormat.Properties.Items.Add(GetPixelFormatString((PylonPixelFormat)i));
                            }
                        }
                    }

                    // The stored format is looked up even when the availability flags were null.
                    // In that case the items were not cleared, so if the combo still holds items
                    // from an earlier call, the selection falls to index 0 below.
                    nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraPixelFormat);
                    if (nPara == null)
                    {
                        if (strError != "")
                        {
                            strError += ",";
                        }
                        strError += "CameraPixelFormat";
                    }
                    else
                    {
                        // With no items, no selection is set at all.
                        if (ComboBoxEdit_CamPixelFormat.Properties.Items.Count > 0)
                        {
                            // The stored format is at the number of available formats before it;
                            // a format that is not available falls back to the first entry rather
                            // than leaving the selection undefined.
                            if (tempPara != null && nPara.m_nValue >= 0 && nPara.m_nValue < tempPara.m_bValueList.Count && nPara.m_nValue < 27 && tempPara.m_bValueList[nPara.m_nValue])
                            {
                                // Take(n).Count(b => b) counts the true flags before the stored
                                // format. For flags [true, false, true, true] and stored format 3,
                                // Take(3) gives [true, false, true], which has two true entries.
                                // Index 2 is therefore selected, the third item, which is format
                                // 3.
                                ComboBoxEdit_CamPixelFormat.SelectedIndex = tempPara.m_bValueList.Take(nPara.m_nValue).Count(b => b);
                            }
                            else
                            {
                                ComboBoxEdit_CamPixelFormat.SelectedIndex = 0;
                            }
                        }
                    }
                }
                else
                {
                    LabelControl_CamPixelFormat.Enabled = false;
                    ComboBoxEdit_CamPixelFormat.Enabled = false;
                }

                // The value -1 marks the frame-rate control as unusable. It stays -1 when the
                // enable parameter is null or not available, and that hides the whole frame-rate
                // panel below.
                int camFrameRateEnabled = -1;
                nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraFrameRateEnabled);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraFrameRateEnabled";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraFrameRateEnabled))
                {
                    camFrameRateEnabled = nPara.m_nValue;
                }

                // Any stored value above 0 counts as enabled and 0 as disabled. With the checkbox
                // unchecked, the rate text box is disabled and its text is left as it was.
                if (camFrameRateEnabled >= 0)
                {
                    CheckEdit_CamFrameRateEnabled.Checked = camFrameRateEnabled > 0;
                    TextEdit_CamFrameRate.Enabled = camFrameRateEnabled > 0;
                    if (camFrameRateEnabled > 0)
                    {
                        // The rate is only looked up while the feature is enabled. A null rate
                        // parameter is reported by name, but the checkbox and text box states set
                        // above remain.
                        fPara = m_InitialParameterSet.dGetParameter(MikroCADInitialParameterID.CameraFrameRate);
                        if (fPara == null)
                        {
                            if (strError != "")
                            {
                                strError += ",";
                            }
                            strError += "CameraFrameRate";
                        }
                        else
                        {
                            // The rate is floored at 1e-10 rather than clamped to limits. A stored
                            // rate of zero or below therefore displays as "0.00" after F2
                            // formatting.
                            if (fPara.m_dValue < 0.0000000001)
                            {
                                fPara.m_dValue = 0.0000000001;
                            }
                            TextEdit_CamFrameRate.Text = fPara.m_dValue.ToString("F2");
                        }
                    }
                }
                else
                {
                    PanelControl_CamFrameRate.Visible = false;
                }
            }
            catch
            {
                // Any exception replaces the collected names with one GUI error message. In that
                // case the result no longer says which parameters were missing.
                strError = CMessages.GetErrorString(MikroCADErrorCode.GuiException);
            }
            return (strError);
        }

        /// <summary>
        /// Writes the common camera controls back into the parameter set, the reverse of
        /// SetCameraCommonParameter. Missing parameters are reported by name and unavailable ones
        /// are left untouched. Each value written is clamped into its [min, max] range.
        /// </summary>
        private string GetCameraCommonParameter()
        {
            string strError = "";
            try
            {
                CMikroCADInitialParameterValueTypeInt nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraShutter);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraShutter";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraShutter))
                {
                    // SpinEdit.Value is a decimal, and the cast to int drops any fraction toward
                    // zero before clamping.
                    nPara.m_nValue = (int)SpinEdit_CamShutter.Value;
                    if (nPara.m_nValue < nPara.m_nMinValue)
                    {
                        nPara.m_nValue = nPara.m_nMinValue;
                    }
                    if (nPara.m_nValue > nPara.m_nMaxValue)
                    {
                        nPara.m_nValue = nPara.m_nMaxValue;
                    }
                }

                CMikroCADInitialParameterValueTypeFloat fPara = m_InitialParameterSet.dGetParameter(MikroCADInitialParameterID.CameraShutterTimeBase);
                if (fPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraShutterTimeBase";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraShutterTimeBase))
                {
                    // This inner try makes unparseable text report only this parameter while the
                    // remaining parameters are still written. The previous value stays in fPara,
                    // because the assignment never completes.
                    try
                    {
                        fPara.m_dValue = Convert.ToDouble(TextEdit_CamShutterTimeBase.Text);
                        if (fPara.m_dValue < fPara.m_dMinValue)
                        {
                            fPara.m_dValue = fPara.m_dMinValue;
                        }
                        if (fPara.m_dValue > fPara.m_dMaxValue)
                        {
                            fPara.m_dValue = fPara.m_dMaxValue;
                        }
                    }
                    catch
                    {
                        if (strError != "")
                        {
                            strError += ",";
                        }
                        strError += "CameraShutterTimeBase";
                    }
                }

                nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraGain);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraGain";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraGain))
                {
                    nPara.m_nValue = (int)SpinEdit_CamGain.Value;
                    if (nPara.m_nValue < nPara.m_nMinValue)
                    {
                        nPara.m_nValue = nPara.m_nMinValue;
                    }
                    if (nPara.m_nValue > nPara.m_nMaxValue)
                    {
                        nPara.m_nValue = nPara.m_nMaxValue;
                    }
                }

                nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraGainChannel1);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraGainChannel1";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraGainChannel1))
                {
                    nPara.m_nValue = (int)SpinEdit_CamGain1.Value;
                    if (nPara.m_nValue < nPara.m_nMinValue)
                    {
                        nPara.m_nValue = nPara.m_nMinValue;
                    }
                    if (nPara.m_nValue > nPara.m_nMaxValue)
                    {
                        nPara.m_nValue = nPara.m_nMaxValue;
                    }
                }

                nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraGainChannel2);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraGainChannel2";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraGainChannel2))
                {
                    nPara.m_nValue = (int)SpinEdit_CamGain2.Value;
                    if (nPara.m_nValue < nPara.m_nMinValue)
                    {
                        nPara.m_nValue = nPara.m_nMinValue;
                    }
                    if (nPara.m_nValue > nPara.m_nMaxValue)
                    {
                        nPara.m_nValue = nPara.m_nMaxValue;
                    }
                }

                nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.HorizontalBinning);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "HorizontalBinning";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.HorizontalBinning))
                {
                    nPara.m_nValue = (int)SpinEdit_CamHorzBinning.Value;
                    if (nPara.m_nValue < nPara.m_nMinValue)
                    {
                        nPara.m_nValue = nPara.m_nMinValue;
                    }
                    if (nPara.m_nValue > nPara.m_nMaxValue)
                    {
                        nPara.m_nValue = nPara.m_nMaxValue;
                    }
                }

                nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.VerticalBinning);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "VerticalBinning";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.VerticalBinning))
                {
                    nPara.m_nValue = (int)SpinEdit_CamVertBinning.Value;
                    if (nPara.m_nValue < nPara.m_nMinValue)
                    {
                        nPara.m_nValue = nPara.m_nMinValue;
                    }
                    if (nPara.m_nValue > nPara.m_nMaxValue)
                    {
                        nPara.m_nValue = nPara.m_nMaxValue;
                    }
                }

                // Rebuilt from the same flags, with the same 27-entry cap and in the same order as
                // the combo items in SetCameraCommonParameter. Position k in this list is
                // therefore the format shown at combo index k.
                List<PylonPixelFormat> pixelFormatList = new List<PylonPixelFormat>();
                CMikroCADInitialParameterValueTypeBoolArray tempPara = m_InitialParameterSet.bArrGetParameter(MikroCADInitialParameterID.CameraPixelFormatAvailable);
                if (tempPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraPixelFormatAvailable";
                }
                else
                {
                    for(int i = 0; i < tempPara.m_bValueList.Count && i < 27; i++)
                    {
                        if (tempPara.m_bValueList[i])
                        {
                            pixelFormatList.Add((PylonPixelFormat)i);
                        }
                    }
                    // If every flag is false there is no usable format. The name is then reported,
                    // and the pixel format below is not written because the list is empty.
                    if (pixelFormatList.Count == 0)
                    {
                        if (strError != "")
                        {
                            strError += ",";
                        }
                        strError += "CameraPixelFormatAvailable";
                    }
                }
                nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraPixelFormat);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraPixelFormat";
                }
                else if (pixelFormatList.Count > 0 && m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraPixelFormat))
                {
                    // A selection of -1 (nothing chosen), or one past the list end, falls back to
                    // the first available format. For flags [true, false, true, true] and
                    // SelectedIndex 1, format 2 is stored.
                    int tempIndex = ComboBoxEdit_CamPixelFormat.SelectedIndex;
                    if (tempIndex < 0 || tempIndex >= pixelFormatList.Count)
                    {
                        tempIndex = 0;
                    }
                    // Stores the format as its integer index, the inverse of the cast used when
                    // the list was built.
                    nPara.m_nValue = (int)pixelFormatList[tempIndex];
                }

                // As in SetCameraCommonParameter, -1 means the enable parameter could not be read.
                // Here its stored value is taken whenever the parameter exists, so any stored
                // value of 0 or more leads to the checkbox state being written back.
                int camFrameRateEnabled = -1;
                nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraFrameRateEnabled);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraFrameRateEnabled";
                }
                else
                {
                    camFrameRateEnabled = nPara.m_nValue;
                }

                if (camFrameRateEnabled >= 0)
                {
                    // nPara still refers to the CameraFrameRateEnabled parameter here, because
                    // camFrameRateEnabled >= 0 only when that lookup was not null. The checkbox
                    // state is stored as 1 or 0.
                    nPara.m_nValue = CheckEdit_CamFrameRateEnabled.Checked ? 1 : 0;
                    // The rate is read from the text box only while the checkbox is checked. An
                    // unchecked box leaves the stored rate unchanged.
                    if (CheckEdit_CamFrameRateEnabled.Checked)
                    {
                        fPara = m_InitialParameterSet.dGetParameter(MikroCADInitialParameterID.CameraFrameRate);
                        if (fPara == null)
                        {
                            if (strError != "")
                            {
                                strError += ",";
                            }
                            strError += "CameraFrameRate";
                        }
                        else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraFrameRateEnabled))
                        {
                            try
                            {
                                // Parsed in the current culture, matching the F2 text written by
                                // SetCameraCommonParameter. Values at or below zero are raised to
                                // 1e-10, and unparseable text reports "CameraFrameRate" without
                                // changing the stored rate.
                                fPara.m_dValue = Convert.ToDouble(TextEdit_CamFrameRate.Text);
                                if (fPara.m_dValue < 0.0000000001)
                                {
                                    fPara.m_dValue = 0.0000000001;
                                }
                            }
                            catch
                            {
                                if (strError != "")
                                {
                                    strError += ",";
                                }
                                strError += "CameraFrameRate";
                            }
                        }
                    }
                }
            }
            catch
            {
                // As in the Set method, an exception replaces any collected names with one GUI
                // error message. Parameters written before the exception keep their new values.
                strError = CMessages.GetErrorString(MikroCADErrorCode.GuiException);
            }
            return (strError);
        }
        /// <summary>
        /// Shows the trigger settings: the trigger on/off checkbox and the trigger source and
        /// activation combo boxes. The stored integer is used directly as the combo item index, and
        /// GetCameraTriggerParameter stores the selected index back, so the order of the combo
        /// items defines what each value means.
        /// </summary>
        private string SetCameraTriggerParameter()
        {
            string strError = "";
            try
            {
                CMikroCADInitialParameterValueTypeBool bPara = m_InitialParameterSet.bGetParameter(MikroCADInitialParameterID.CameraTriggerOn);
                if(bPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraTriggerOn";
                }
                else  if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraTriggerOn))
                {
                    CheckEdit_CamTriggeredMeas.Checked = bPara.m_bValue;
                }
                else
                {
                    // When the parameter is unavailable, the checkbox is disabled but keeps
                    // whatever Checked state it already had.
                    CheckEdit_CamTriggeredMeas.Enabled = false;
                }

                CMikroCADInitialParameterValueTypeInt nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraTriggerSource);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraTriggerSource";
                }
                else
                {
                    // Out-of-range values are reset to 0 before the availability check. With three
                    // combo items, a stored 5 becomes 0 even when the controls end up disabled.
                    // This relies on the combo items being filled before this method runs; with no
                    // items, every value fails the test and becomes 0.
                    if (nPara.m_nValue < 0 || nPara.m_nValue >= ComboBoxEdit_CamTriggerSource.Properties.Items.Count)
                    {
                        nPara.m_nValue = 0;
                    }
                    if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraTriggerSource))
                    {
                        LabelControl_CamTriggerSource.Enabled = true;
                        ComboBoxEdit_CamTriggerSource.Enabled = true;
                        // After the range check, this index refers to an existing item whenever
                        // the combo has any items.
                        ComboBoxEdit_CamTriggerSource.SelectedIndex = nPara.m_nValue;
                    }
                    else
                    {
                        LabelControl_CamTriggerSource.Enabled = false;
                        ComboBoxEdit_CamTriggerSource.Enabled = false;
                    }
                }

                nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraTriggerActivation);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraTriggerActivation";
                }
                else
                {
                    // Trigger activation follows the same rule as trigger source: an out-of-range
                    // value becomes 0 first, then the controls are enabled and selected only if
                    // the parameter is available.
                    if (nPara.m_nValue < 0 || nPara.m_nValue >= ComboBoxEdit_CameraTriggerActivation.Properties.Items.Count)
                    {
                        nPara.m_nValue = 0;
                    }
                    if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraTriggerActivation))
                    {
                        LabelControl_CameraTriggerActivation.Enabled = true;
                        ComboBoxEdit_CameraTriggerActivation.Enabled = true;
                        ComboBoxEdit_CameraTriggerActivation.SelectedIndex = nPara.m_nValue;
                    }
                    else
                    {
                        LabelControl_CameraTriggerActivation.Enabled = false;
                        ComboBoxEdit_CameraTriggerActivation.Enabled = false;
                    }
                }
            }
            catch
            {
                strError = CMessages.GetErrorString(MikroCADErrorCode.GuiException);
            }
            return (strError);
        }
        /// <summary>
        /// Reads the trigger controls back into the parameter set. Each value is written only when
        /// its parameter exists and is available, and missing parameters are reported by name.
        /// </summary>
        private string GetCameraTriggerParameter()
        {
            string strError = "";
            try
            {
                CMikroCADInitialParameterValueTypeBool bPara = m_InitialParameterSet.bGetParameter(MikroCADInitialParameterID.CameraTriggerOn);
                if (bPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraTriggerOn";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraTriggerOn))
                {
                    // The checkbox is copied as is, with no range to enforce.
                    bPara.m_bValue = CheckEdit_CamTriggeredMeas.Checked;
                }

                CMikroCADInitialParameterValueTypeInt nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraTriggerSource);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraTriggerSource";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraTriggerSource))
                {
                    // SelectedIndex is -1 when nothing is selected. The range check turns that,
                    // and anything past the last item, into 0.
                    nPara.m_nValue = ComboBoxEdit_CamTriggerSource.SelectedIndex;
                    if (nPara.m_nValue < 0 || nPara.m_nValue >= ComboBoxEdit_CamTriggerSource.Properties.Items.Count)
                    {
                        nPara.m_nValue = 0;
                    }
                }
                nPara = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.CameraTriggerActivation);
                if (nPara == null)
                {
                    if (strError != "")
                    {
                        strError += ",";
                    }
                    strError += "CameraTriggerActivation";
                }
                else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraTriggerActivation))
                {
                    // Uses the same index-to-value mapping and fallback to 0 as trigger source.
                    nPara.m_nValue = ComboBoxEdit_CameraTriggerActivation.SelectedIndex;
                    if (nPara.m_nValue < 0 || nPara.m_nValue >= ComboBoxEdit_CameraTriggerActivation.Properties.Items.Count)
                    {
                        nPara.m_nValue = 0;
                    }
                }
            }
            catch
            {
                // Any exception replaces the collected names with the GUI error message, and
                // values already written keep their new state.
                strError = CMessages.GetErrorString(MikroCADErrorCode.GuiException);
            }
            return (strError);
        }
    }
}
