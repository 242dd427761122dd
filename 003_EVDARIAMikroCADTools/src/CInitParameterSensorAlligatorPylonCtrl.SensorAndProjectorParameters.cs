/*
 * Moves sensor, projector and camera start-up parameters between the shared parameter set
 * m_InitialParameterSet and the editor controls of this user control. The Set methods read each
 * parameter from the set, clamp it and show it in its control, and they disable the controls of a
 * parameter the set reports as not available. The Get methods do the reverse: they read the
 * controls, clamp the values and write them into the parameter objects returned by the set's
 * getters. Every method returns an empty string on success, a comma-separated list of the
 * parameters the set returned null for, or, if an exception is caught, one error string from
 * CMessages. The projector and camera entry points call their sub-methods in a fixed order and
 * join the non-empty results with ", ".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EVDARIA.MikroCADTools
{
    /// <summary>
    /// User control for setting of system initial parameters
    /// used by Alligator and Pylon sensors.
    /// </summary>
    partial class CInitParameterSensorAlligatorPylonCtrl : CInitParameterSensorCtrl
    {
        #region Sensorparameter

        /// <summary>
        /// Fills the sensor page from the parameter set: the waiting time text, the dummy frame
        /// count and the texture controls (use, waiting time, repetitions). Names of missing
        /// parameters are joined with "," and no space.
        /// </summary>
        private string SetSensorParameter()
        {
            // Stays empty when all three parameters are found; each parameter the set returns null
            // for adds its name.
            string stRetVal = "";
            try
            {
                // waiting time .................................................................
                EVDARIA.MikroCADSDK.CMikroCADInitialParameterValueTypeFloat ParamFloat = m_InitialParameterSet.dGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.SensorWaitingTime);
                // A null result means the set holds no such parameter, so only its name is
                // recorded and the controls keep whatever they showed before.
                if (ParamFloat == null)
                {
                    // A comma goes only before the second and later names, so two missing entries
                    // give "SensorWaitingTime,Texture".
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "SensorWaitingTime";
                }
                else
                {
                    // A parameter can exist in the set but be marked unavailable; then the label,
                    // the field and the unit label are greyed out instead of being given a value.
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.SensorWaitingTime))
                    {
                        double dValue = ParamFloat.m_dValue;
                        // The clamp works on a local copy, so a stored -1.5 shows as "0.00" while
                        // the parameter object keeps -1.5; "F2" always shows two decimals, for
                        // example 2.5 shows as "2.50".
                        if (dValue < 0.0) dValue = 0.0;
                        TextEdit_WaitingTime.Text = dValue.ToString("F2");
                    }
                    else
                    {
                        LabelControl_WaitingTime.Enabled = false;
                        TextEdit_WaitingTime.Enabled = false;
                        LabelControl_UnitWaitingTime.Enabled = false;
                    }
                }
                // number dummy frames .................................................................
                EVDARIA.MikroCADSDK.CMikroCADInitialParameterValueTypeInt ParamInt = m_InitialParameterSet.nGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.SensorNumDummyFrames);
                if (ParamInt == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "SensorNumDummyFrames";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.SensorNumDummyFrames))
                    {
                        // As with the waiting time, a negative count is shown as 0 but is not
                        // written back into ParamInt.
                        int nValue = ParamInt.m_nValue;
                        if (nValue < 0) nValue = 0;
                        SpinEdit_NumDummyFrames.Value = nValue;
                    }
                    else
                    {
                        LabelControl_NumDummyFrames.Enabled = false;
                        SpinEdit_NumDummyFrames.Enabled = false;
                    }
                }
                // texture image  .................................................................
                // - use
                // - waiting time
                // - number of repetitions
                EVDARIA.MikroCADSDK.CMikroCADInitialParameterValueTypeTexture ParamTexture = m_InitialParameterSet.TextureGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.Texture);
                // The texture parameter has no availability check, so its controls are filled
                // whenever the object exists and are never disabled here.
                if (ParamTexture == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "Texture";
                }
                else
                {
                    // Use
                    CheckEdit_Texture.Checked = ParamTexture.m_bUse;
                    // waiting time
                    if (ParamTexture.m_dwWaitingTime < 0) ParamTexture.m_dwWaitingTime = 0;
                    // Unlike the clamps above, the texture values are written back into the
                    // parameter object itself before they are shown.
                    SpinEdit_TextureWaitingTime.Value = (decimal)ParamTexture.m_dwWaitingTime;
                    // number of repetitions
                    if (ParamTexture.m_dwCamImgRepetitions < 1) ParamTexture.m_dwCamImgRepetitions = 1;
                    // A repetition count of 0 is raised to 1 in the parameter and in the spin
                    // edit, so at least one camera image is kept as the value.
                    SpinEdit_TextureNumRep.Value = (decimal)ParamTexture.m_dwCamImgRepetitions;
                }
            }
            catch
            {
                // Any exception replaces the names gathered so far with the generic
                // invalid-parameter text, so the caller cannot tell which parameter failed.
                stRetVal = CMessages.GetErrorString(EVDARIA.MikroCADSDK.MikroCADErrorCode.MIKROCAD_PARAMETER_INVALID);
            }
            return stRetVal;
        }

        /// <summary>
        /// The reverse of SetSensorParameter: copies the waiting time, the dummy frame count and
        /// the texture settings from the controls into the parameter objects of
        /// m_InitialParameterSet.
        /// </summary>
        private string GetSensorParameter()
        {
            string stRetVal = "";
            try
            {
                // waiting time .................................................................
                EVDARIA.MikroCADSDK.CMikroCADInitialParameterValueTypeFloat ParamFloat = m_InitialParameterSet.dGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.SensorWaitingTime);
                if (ParamFloat == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "SensorWaitingTime";
                }
                else
                {
                    try
                    {
                        if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.SensorWaitingTime))
                        {
                            // The text is parsed with the current culture, so the decimal
                            // separator shown by SetSensorParameter through ToString("F2") is read
                            // back the same way.
                            ParamFloat.m_dValue = Convert.ToDouble(TextEdit_WaitingTime.Text);
                            if (ParamFloat.m_dValue < 0.0) ParamFloat.m_dValue = 0.0;
                        }
                    }
                    catch { stRetVal += "SensorWaitingTime"; }
                }
                // number dummy frames .................................................................
                EVDARIA.MikroCADSDK.CMikroCADInitialParameterValueTypeInt ParamInt = m_InitialParameterSet.nGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.SensorNumDummyFrames);
                if (ParamInt == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "SensorNumDummyFrames";
                }
                else
                {
                    // If the parameter exists but is unavailable, its stored value is left
                    // unchanged and the spin edit is ignored.
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.SensorNumDummyFrames))
                    {
                        // The cast from decimal truncates toward zero, so a spin value of 2.7
                        // would be stored as 2.
                        ParamInt.m_nValue = (int)SpinEdit_NumDummyFrames.Value;
                        if (ParamInt.m_nValue < 0) ParamInt.m_nValue = 0;
                    }
                }
                // texture image  .................................................................
                // - use
                // - image vertically mirrored
                // - waiting time
                // - number of repetitions
                EVDARIA.MikroCADSDK.CMikroCADInitialParameterValueTypeTexture ParamTexture = m_InitialParameterSet.TextureGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.Texture);
                if (ParamTexture == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "Texture";
                }
                else
                {
                    // use
                    ParamTexture.m_bUse = CheckEdit_Texture.Checked;
                    // image vertically mirrored
                    ParamTexture.m_TextureMode = EVDARIA.MikroCADSDK.TextureMode.ProjectGray;
                    // waiting time
                    ParamTexture.m_dwWaitingTime = (uint)SpinEdit_TextureWaitingTime.Value;
                    if (ParamTexture.m_dwWaitingTime < 0) ParamTexture.m_dwWaitingTime = 0;
                    // number of repetitions
                    ParamTexture.m_dwCamImgRepetitions = (uint)SpinEdit_TextureNumRep.Value;
                    // A repetition count of 0 is stored as 1, which matches the lower limit used
                    // when the controls are filled.
                    if (ParamTexture.m_dwCamImgRepetitions < 1) ParamTexture.m_dwCamImgRepetitions = 1;
                }
            }
            catch
            {
                stRetVal = CMessages.GetErrorString(EVDARIA.MikroCADSDK.MikroCADErrorCode.MIKROCAD_PARAMETER_INVALID);
            }
            return stRetVal;
        }
        /////////////////////////////////////////////////////////
        // PROJEKTOR    -   PARAMETER
        private string SetProjectorParameter()
        {
            string stRetVal = "";
            try
            {
                // GPIO
                string stTemp = SetProjectorGPIOParameter();
                // Results are joined with ", ", while the loaders join internally with ",". For
                // example "GPIOConfig" and "ProjectorBitDepth,ProjectorBrightness" combine into
                // "GPIOConfig, ProjectorBitDepth,ProjectorBrightness".
                if (stTemp != "")
                {
                    if (stRetVal != "") stRetVal += ", ";
                    stRetVal += stTemp;
                }
                // trigger
                stTemp = SetProjectorTriggerParameter();
                if (stTemp != "")
                {
                    if (stRetVal != "") stRetVal += ", ";
                    stRetVal += stTemp;
                }
                // common
                stTemp = SetProjectorCommonParameter();
                if (stTemp != "")
                {
                    if (stRetVal != "") stRetVal += ", ";
                    stRetVal += stTemp;
                }
            }
            catch
            {
                // Reached only by an exception that escapes a sub-method's own handling. It
                // discards any messages already joined.
                stRetVal = CMessages.GetErrorString(EVDARIA.MikroCADSDK.MikroCADErrorCode.MIKROCAD_PARAMETER_INVALID);
            }
            return stRetVal;
        }

        /// <summary>
        /// Writes all projector controls back into the parameter set in the same GPIO, trigger,
        /// common order and joins their results the same way as SetProjectorParameter.
        /// </summary>
        private string GetProjectorParameter()
        {
            string stRetVal = "";
            try
            {
                // GPIO
                string stTemp = GetProjectorGPIOParameter();
                if (stTemp != "")
                {
                    if (stRetVal != "") stRetVal += ", ";
                    stRetVal += stTemp;
                }
                // trigger
                stTemp = GetProjectorTriggerParameter();
                if (stTemp != "")
                {
                    if (stRetVal != "") stRetVal += ", ";
                    stRetVal += stTemp;
                }
                // common
                stTemp = GetProjectorCommonParameter();
                if (stTemp != "")
                {
                    if (stRetVal != "") stRetVal += ", ";
                    stRetVal += stTemp;
                }
            }
            catch
            {
                stRetVal = CMessages.GetErrorString(EVDARIA.MikroCADSDK.MikroCADErrorCode.MIKROCAD_PARAMETER_INVALID);
            }
            return stRetVal;
        }

        /////////////////////////////////////////////////////////
        // CAMERA    -   PARAMETER
        private string SetCameraParameter()
        {
            string stRetVal = "";
            try
            {
                // Common
                string stTemp = SetCameraCommonParameter();
                if (stTemp != "")
                {
                    if (stRetVal != "") stRetVal += ", ";
                    stRetVal += stTemp;
                }
                // trigger
                stTemp = SetCameraTriggerParameter();
                if (stTemp != "")
                {
                    if (stRetVal != "") stRetVal += ", ";
                    stRetVal += stTemp;
                }
                // specific
                if (m_SensorTypeID == EVDARIA.MikroCADSDK.SensorTypeID.AlligatorPylonGigE)
                {
                    stTemp = SetCameraGigEParameter();
                    if (stTemp != "")
                    {
                        if (stRetVal != "") stRetVal += ", ";
                        stRetVal += stTemp;
                    }
                }
            }
            catch
            {
                stRetVal = CMessages.GetErrorString(EVDARIA.MikroCADSDK.MikroCADErrorCode.MIKROCAD_PARAMETER_INVALID);
            }
            return stRetVal;
        }

        /// <summary>
        /// Writes the camera controls back in the same order as SetCameraParameter, again calling
        /// the GigE writer only for the AlligatorPylonGigE sensor type.
        /// </summary>
        private string GetCameraParameter()
        {
            string stRetVal = "";
            try
            {
                // common
                string stTemp = GetCameraCommonParameter();
                if (stTemp != "")
                {
                    if (stRetVal != "") stRetVal += ", ";
                    stRetVal += stTemp;
                }
                // trigger
                stTemp = GetCameraTriggerParameter();
                if (stTemp != "")
                {
                    if (stRetVal != "") stRetVal += ", ";
                    stRetVal += stTemp;
                }
                // specific
                if (m_SensorTypeID == EVDARIA.MikroCADSDK.SensorTypeID.AlligatorPylonGigE)
                {
                    stTemp = GetCameraGigEParameter();
                    if (stTemp != "")
                    {
                        if (stRetVal != "") stRetVal += ", ";
                        stRetVal += stTemp;
                    }
                }
            }
            catch
            {
                stRetVal = CMessages.GetErrorString(EVDARIA.MikroCADSDK.MikroCADErrorCode.MIKROCAD_PARAMETER_INVALID);
            }
            return stRetVal;
        }

        #endregion

        #region Projektor

        /////////////////////////////////////////////////////////
        // Projektor    -   GPIO - PARAMETER
        private string SetProjectorGPIOParameter()
        {
            string stRetVal = "";
            // bInitializing is raised before loading and lowered after the try/catch, so it is
            // lowered again on both the normal path and the caught-exception path.
            if (m_ProjGPIOCtrlBrightnessStep != null)
                m_ProjGPIOCtrlBrightnessStep.bInitializing = true;
            try
            {
                EVDARIA.MikroCADSDK.CMikroCADInitialParameterValueTypeCfgGPIO ParamGPIO = m_InitialParameterSet.GPIOGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.GPIOConfig);
                if (ParamGPIO == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "GPIOConfig";
                    // Without a GPIOConfig parameter the whole GPIO group is disabled, not only
                    // single fields.
                    GroupControl_ProjGPIO.Enabled = false;
                }
                else
                {
                    // Port Configuration Parameter .......................................
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.GPIOConfig))
                    {
                        GroupControl_ProjGPIO.Enabled = true;
                        EVDARIA.MikroCADSDK.CMikroCADGPIOValueItem ValueItem;
                        // Items are looked up by their ID strings. When an item or its sub-control
                        // is absent, that output is skipped without adding anything to the result.
                        ValueItem = SearchGPIOItem(ParamGPIO, "StatusLED 1");
                        if ((ValueItem != null) && (m_ProjGPIOCtrlStatusLED1 != null))
                            m_ProjGPIOCtrlStatusLED1.SetValues(ParamGPIO.m_ulMask, ParamGPIO.m_ulInput, ValueItem);
                        ValueItem = SearchGPIOItem(ParamGPIO, "StatusLED 2");
                        if ((ValueItem != null) && (m_ProjGPIOCtrlStatusLED2 != null))
                            m_ProjGPIOCtrlStatusLED2.SetValues(ParamGPIO.m_ulMask, ParamGPIO.m_ulInput, ValueItem);
                        ValueItem = SearchGPIOItem(ParamGPIO, "Fan");
                        if ((ValueItem != null) && (m_ProjGPIOCtrlFan != null))
                            m_ProjGPIOCtrlFan.SetValues(ParamGPIO.m_ulMask, ParamGPIO.m_ulInput, ValueItem);
                        ValueItem = SearchGPIOItem(ParamGPIO, "BrightnessSensor");
                        if ((ValueItem != null) && (m_ProjGPIOCtrlBrSensor != null))
                            m_ProjGPIOCtrlBrSensor.SetValues(ParamGPIO.m_ulMask, ParamGPIO.m_ulInput, ValueItem);
                        if (m_ProjGPIOCtrlBrightnessStep != null)
                        {
                            // The step count is capped at 14, and the spin edit shows the count
                            // minus one. For example 5 items show 4, and 20 items are capped to 14
                            // and show 13.
                            int nNumItems = GetNumBrStepItems(ParamGPIO);
                            if (nNumItems > 14) nNumItems = 14;
                            SpinEdit_GPIONumBrStep.Properties.MaxValue = 14;
                            SpinEdit_GPIONumBrStep.Value = nNumItems - 1;
                            List<EVDARIA.MikroCADSDK.CMikroCADGPIOValueItem> myValueList = new List<EVDARIA.MikroCADSDK.CMikroCADGPIOValueItem>();
                            if (myValueList != null)
                            {
                                // Steps are fetched by ID and a running index. The loop stops at
                                // the first index with no item, so the list can be shorter than
                                // nNumItems.
                                for (int nCnt = 0; nCnt < nNumItems; nCnt++)
                                {
                                    ValueItem = SearchGPIOItem(ParamGPIO, "BrightnessStep", nCnt);
                                    if (ValueItem == null) break;
                                    myValueList.Add(ValueItem);
                                }
                                // The mask is set and the old values are cleared before the new
                                // items are added, so the control holds only the steps from this
                                // load.
                                m_ProjGPIOCtrlBrightnessStep.SetMask(ParamGPIO.m_ulMask, ParamGPIO.m_ulInput);
                                m_ProjGPIOCtrlBrightnessStep.Clear();
                                for (int nCnt=0; nCnt<myValueList.Count; nCnt++)
                                    m_ProjGPIOCtrlBrightnessStep.AddValue(myValueList[nCnt]);
                                // -1 leaves no step selected, and nNumValues holds the highest
                                // index. For example, 3 items give nNumValues 2 and a selection
                                // range of 0 to 2.
                                m_ProjGPIOCtrlBrightnessStep.nCurrValueIndex = -1;
                                m_ProjGPIOCtrlBrightnessStep.nNumValues = (myValueList.Count - 1);
                                // With one or no step there is nothing to choose, so the selector
                                // and its label are disabled and keep their old range.
                                LabelControl_GPIOSelBrStep.Enabled = m_ProjGPIOCtrlBrightnessStep.nNumValues > 0;
                                SpinEdit_GPIOSelBrStep.Enabled = m_ProjGPIOCtrlBrightnessStep.nNumValues > 0;
                                if (m_ProjGPIOCtrlBrightnessStep.nNumValues > 0)
                                {
                                    SpinEdit_GPIOSelBrStep.Properties.MaxValue = m_ProjGPIOCtrlBrightnessStep.nNumValues;
                                    SpinEdit_GPIOSelBrStep.Value = 0;
                                    SpinEdit_GPIOSelBrStep.Properties.MinValue = 0;
                                }
                            }
                        }
                    }
                    else
                    {
                        GroupControl_ProjGPIO.Enabled = false;
                    }
                }
            }
            catch
            {
                stRetVal = CMessages.GetErrorString(EVDARIA.MikroCADSDK.MikroCADErrorCode.MIKROCAD_PARAMETER_INVALID);
            }
            if (m_ProjGPIOCtrlBrightnessStep != null)
                m_ProjGPIOCtrlBrightnessStep.bInitializing = false;
            return stRetVal;
        }

        /// <summary>
        /// Rebuilds the GPIOConfig value list from the sub-controls. The list is cleared, then one
        /// item is added per sub-control whose GetValues returns true, in the order LED 1, LED 2,
        /// fan, brightness sensor, then all brightness steps.
        /// </summary>
        private string GetProjectorGPIOParameter()
        {
            string stRetVal = "";
            // m_stGPIOError is reset first, so the text appended to the result at the end can only
            // come from this call.
            m_stGPIOError = "";
            try
            {
                EVDARIA.MikroCADSDK.CMikroCADInitialParameterValueTypeCfgGPIO ParamGPIO = m_InitialParameterSet.GPIOGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.GPIOConfig);
                if (ParamGPIO == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "GPIOConfig";
                }
                else
                {
                    // Port Configuration Parameter .......................................
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.GPIOConfig))
                    {
                        // Because the list is cleared first, an output whose control is absent or
                        // whose GetValues returns false drops out of the configuration instead of
                        // keeping its earlier entry.
                        ParamGPIO.m_ValueItemList.Clear();
                        EVDARIA.MikroCADSDK.CMikroCADGPIOValueItem ValueItem;
                        // A new item is created for every entry and then tagged with its ID, so
                        // each list entry is a separate object.
                        ValueItem = new EVDARIA.MikroCADSDK.CMikroCADGPIOValueItem();
                        if ((ValueItem != null) && (m_ProjGPIOCtrlStatusLED1 != null) && m_ProjGPIOCtrlStatusLED1.GetValues())
                        {
                            ValueItem.Assign(m_ProjGPIOCtrlStatusLED1.Value);
                            ValueItem.m_stID = "StatusLED 1";
                            ParamGPIO.m_ValueItemList.Add(ValueItem);
                        }
                        ValueItem = new EVDARIA.MikroCADSDK.CMikroCADGPIOValueItem();
                        if ((ValueItem != null) && (m_ProjGPIOCtrlStatusLED2 != null) && m_ProjGPIOCtrlStatusLED2.GetValues())
                        {
                            ValueItem.Assign(m_ProjGPIOCtrlStatusLED2.Value);
                            ValueItem.m_stID = "StatusLED 2";
                            ParamGPIO.m_ValueItemList.Add(ValueItem);
                        }
                        ValueItem = new EVDARIA.MikroCADSDK.CMikroCADGPIOValueItem();
                        if ((ValueItem != null) && (m_ProjGPIOCtrlFan != null) && m_ProjGPIOCtrlFan.GetValues())
                        {
                            ValueItem.Assign(m_ProjGPIOCtrlFan.Value);
                            ValueItem.m_stID = "Fan";
                            ParamGPIO.m_ValueItemList.Add(ValueItem);
                        }
                        ValueItem = new EVDARIA.MikroCADSDK.CMikroCADGPIOValueItem();
                        if ((ValueItem != null) && (m_ProjGPIOCtrlBrSensor != null) && m_ProjGPIOCtrlBrSensor.GetValues())
                        {
                            ValueItem.Assign(m_ProjGPIOCtrlBrSensor.Value);
                            ValueItem.m_stID = "BrightnessSensor";
                            ParamGPIO.m_ValueItemList.Add(ValueItem);
                        }
                        if ((m_ProjGPIOCtrlBrightnessStep != null) && m_ProjGPIOCtrlBrightnessStep.GetValues())
                        {
                            // Every step is stored with the same ID "BrightnessStep", so only its
                            // position in the list tells steps apart; the loader reads them back
                            // by this ID and a running index.
                            List<EVDARIA.MikroCADSDK.CMikroCADGPIOValueItem> myValueList = m_ProjGPIOCtrlBrightnessStep.ValueList;
                            for (int nCnt = 0; nCnt < myValueList.Count; nCnt++)
                            {
                                ValueItem = new EVDARIA.MikroCADSDK.CMikroCADGPIOValueItem();
                                if (ValueItem != null)
                                {
                                    ValueItem.Assign(myValueList[nCnt]);
                                    ValueItem.m_stID = "BrightnessStep";
                                    ParamGPIO.m_ValueItemList.Add(ValueItem);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                stRetVal = CMessages.GetErrorString(EVDARIA.MikroCADSDK.MikroCADErrorCode.MIKROCAD_PARAMETER_INVALID);
            }
            // The GPIO error text is appended with no separator after the name list or error
            // string.
            return stRetVal + m_stGPIOError;
        }

        /////////////////////////////////////////////////////////
        // Projektor    -   TRIGGER - PARAMETER
        private string SetProjectorTriggerParameter()
        {
            string stRetVal = "";
            try
            {
                // Trigger-Mode .......................................
                EVDARIA.MikroCADSDK.CMikroCADInitialParameterValueTypeInt ParamInt = m_InitialParameterSet.nGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorTriggerMode);
                if (ParamInt == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "ProjectorTriggerMode";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorTriggerMode))
                    {
                        LabelControl_ProjTriggerMode.Enabled = true;
                        ComboBoxEdit_ProjTriggerMode.Enabled = true;
                        // Mode, polarity and edge are clamped to 0 or 1 in the parameter object
                        // itself, so a stored 3 becomes 1 both in the set and in the combo box.
                        if (ParamInt.m_nValue < 0) ParamInt.m_nValue = 0;
                        if (ParamInt.m_nValue > 1) ParamInt.m_nValue = 1;
                        ComboBoxEdit_ProjTriggerMode.SelectedIndex = ParamInt.m_nValue;
                    }
                    else
                    {
                        LabelControl_ProjTriggerMode.Enabled = false;
                        ComboBoxEdit_ProjTriggerMode.Enabled = false;
                    }
                }
                // Trigger Polarity .......................................
                ParamInt = m_InitialParameterSet.nGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorTriggerPolarity);
                if (ParamInt == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "ProjectorTriggerPolarity";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorTriggerPolarity))
                    {
                        LabelControl_ProjTriggerPolarity.Enabled = true;
                        ComboBoxEdit_ProjTriggerPolarity.Enabled = true;
                        if (ParamInt.m_nValue < 0) ParamInt.m_nValue = 0;
                        if (ParamInt.m_nValue > 1) ParamInt.m_nValue = 1;
                        ComboBoxEdit_ProjTriggerPolarity.SelectedIndex = ParamInt.m_nValue;
                    }
                    else
                    {
                        LabelControl_ProjTriggerPolarity.Enabled = false;
                        ComboBoxEdit_ProjTriggerPolarity.Enabled = false;
                    }
                }
                // Trigger-Flanke .......................................
                ParamInt = m_InitialParameterSet.nGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorTriggerEdge);
                if (ParamInt == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "ProjectorTriggerEdge";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorTriggerEdge))
                    {
                        LabelControl_ProjTriggerEdge.Enabled = true;
                        ComboBoxEdit_ProjTriggerEdge.Enabled = true;
                        if (ParamInt.m_nValue < 0) ParamInt.m_nValue = 0;
                        if (ParamInt.m_nValue > 1) ParamInt.m_nValue = 1;
                        ComboBoxEdit_ProjTriggerEdge.SelectedIndex = ParamInt.m_nValue;
                    }
                    else
                    {
                        LabelControl_ProjTriggerEdge.Enabled = false;
                        ComboBoxEdit_ProjTriggerEdge.Enabled = false;
                    }
                }
                // Trigger-Pulsewidth.......................................
                EVDARIA.MikroCADSDK.CMikroCADInitialParameterValueTypeFloat ParamFloat = m_InitialParameterSet.dGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorTriggerPulseWidth);
                if (ParamFloat == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "ProjectorTriggerPulseWidth";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorTriggerPulseWidth))
                    {
                        LabelControl_ProjTriggerPulseWidth.Enabled = true;
                        TextEdit_ProjTriggerPulseWidth.Enabled = true;
                        // The pulse width is raised to at least 1e-10 in the parameter object.
                        // With "F2" formatting such a tiny value shows as "0.00".
                        if (ParamFloat.m_dValue < 0.0000000001) ParamFloat.m_dValue = 0.0000000001;
                        TextEdit_ProjTriggerPulseWidth.Text = ParamFloat.m_dValue.ToString("F2");
                    }
                    else
                    {
                        LabelControl_ProjTriggerPulseWidth.Enabled = false;
                        TextEdit_ProjTriggerPulseWidth.Enabled = false;
                    }
                }
            }
            catch
            {
                stRetVal = CMessages.GetErrorString(EVDARIA.MikroCADSDK.MikroCADErrorCode.MIKROCAD_PARAMETER_INVALID);
            }
            return stRetVal;
        }

        /// <summary>
        /// Writes the trigger controls back. Mode and polarity are clamped to the parameter's own
        /// m_nMinValue and m_nMaxValue rather than to the fixed 0..1 used when loading, and the
        /// edge is stored as the selected index.
        /// </summary>
        private string GetProjectorTriggerParameter()
        {
            string stRetVal = "";
            try
            {
                // Trigger-Mode
                EVDARIA.MikroCADSDK.CMikroCADInitialParameterValueTypeInt ParamInt = m_InitialParameterSet.nGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorTriggerMode);
                if (ParamInt == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "ProjectorTriggerMode";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorTriggerMode))
                    {
                        // A combo box with no selection gives index -1, which the next line raises
                        // to m_nMinValue.
                        ParamInt.m_nValue = ComboBoxEdit_ProjTriggerMode.SelectedIndex;
                        if (ParamInt.m_nValue < ParamInt.m_nMinValue) ParamInt.m_nValue = ParamInt.m_nMinValue;
                        if (ParamInt.m_nValue > ParamInt.m_nMaxValue) ParamInt.m_nValue = ParamInt.m_nMaxValue;
                    }
                }
                // Trigger Polarity
                ParamInt = m_InitialParameterSet.nGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorTriggerPolarity);
                if (ParamInt == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "ProjectorTriggerPolarity";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorTriggerPolarity))
                    {
                        ParamInt.m_nValue = ComboBoxEdit_ProjTriggerPolarity.SelectedIndex;
                        if (ParamInt.m_nValue < ParamInt.m_nMinValue) ParamInt.m_nValue = ParamInt.m_nMinValue;
                        if (ParamInt.m_nValue > ParamInt.m_nMaxValue) ParamInt.m_nValue = ParamInt.m_nMaxValue;
                    }
                }
                // Trigger-Flanke
                ParamInt = m_InitialParameterSet.nGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorTriggerEdge);
                if (ParamInt == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "ProjectorTriggerEdge";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorTriggerEdge))
                    {
                        ParamInt.m_nValue = ComboBoxEdit_ProjTriggerEdge.SelectedIndex;
                    }
                }
                // Trigger-Pulsewidth.......................................
                EVDARIA.MikroCADSDK.CMikroCADInitialParameterValueTypeFloat ParamFloat = m_InitialParameterSet.dGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorTriggerPulseWidth);
                if (ParamFloat == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "ProjectorTriggerPulseWidth";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorTriggerPulseWidth))
                    {
                        // The inner try limits a bad pulse width text to this one name. Mode,
                        // polarity and edge have already been written by then.
                        try
                        {
                            ParamFloat.m_dValue = Convert.ToDouble(TextEdit_ProjTriggerPulseWidth.Text);
                            // The same 1e-10 floor as in the loader, so a typed 0 or a negative
                            // value is stored as 1e-10.
                            if (ParamFloat.m_dValue < 0.0000000001) ParamFloat.m_dValue = 0.0000000001;
                        }
                        catch
                        {
                            if (stRetVal != "") stRetVal += ",";
                            stRetVal += "ProjectorTriggerPulseWidth";
                        }
                    }
                }
            }
            catch
            {
                stRetVal = CMessages.GetErrorString(EVDARIA.MikroCADSDK.MikroCADErrorCode.MIKROCAD_PARAMETER_INVALID);
            }
            return stRetVal;
        }

        /////////////////////////////////////////////////////////
        // Projektor    -   COMMON - PARAMETER
        private string SetProjectorCommonParameter()
        {
            string stRetVal = "";
            try
            {
                // Bit Depth .......................................
                EVDARIA.MikroCADSDK.CMikroCADInitialParameterValueTypeInt ParamInt = m_InitialParameterSet.nGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorBitDepth);
                if (ParamInt == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "ProjectorBitDepth";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorBitDepth))
                    {
                        LabelControl_ProjTriggerBitDepth.Enabled = true;
                        SpinEdit_BitDepth.Enabled = true;
                        // Both clamps write into the parameter object, so a stored 10 becomes 8
                        // and a stored 2 becomes 5.
                        if (ParamInt.m_nValue < 5) ParamInt.m_nValue = 5;
                        if (ParamInt.m_nValue > 8) ParamInt.m_nValue = 8;
                        SpinEdit_BitDepth.Value = ParamInt.m_nValue;
                    }
                    else
                    {
                        LabelControl_ProjTriggerBitDepth.Enabled = false;
                        SpinEdit_BitDepth.Enabled = false;
                    }
                }
                // Projector Brightness .......................................
                LabelControl_LimitsProjBrightness.Text = "";
                ParamInt = m_InitialParameterSet.nGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorBrightness);
                if (ParamInt == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "ProjectorBrightness";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorBrightness))
                    {
                        LabelControl_ProjBrightness.Enabled = true;
                        // The spin edit is enabled only when the range is not empty. When max
                        // equals min the value is fixed, the field stays disabled and the limits
                        // label remains empty.
                        SpinEdit_ProjBrightness.Enabled = ParamInt.m_nMaxValue > ParamInt.m_nMinValue;
                        LabelControl_LimitsProjBrightness.Enabled = true;
                        if (ParamInt.m_nValue < ParamInt.m_nMinValue) ParamInt.m_nValue = ParamInt.m_nMinValue;
                        if (ParamInt.m_nValue > ParamInt.m_nMaxValue) ParamInt.m_nValue = ParamInt.m_nMaxValue;
                        SpinEdit_ProjBrightness.Value = ParamInt.m_nValue;
                        SpinEdit_ProjBrightness.Properties.MinValue = ParamInt.m_nMinValue;
                        SpinEdit_ProjBrightness.Properties.MaxValue = ParamInt.m_nMaxValue;
                        // A range of 0 to 255 shows as "(0...255)".
                        LabelControl_LimitsProjBrightness.Text = (ParamInt.m_nMaxValue > ParamInt.m_nMinValue) ? ("(" + ParamInt.m_nMinValue + "..." + ParamInt.m_nMaxValue + ")") : "";
                    }
                    else
                    {
                        LabelControl_ProjBrightness.Enabled = false;
                        SpinEdit_ProjBrightness.Enabled = false;
                        LabelControl_LimitsProjBrightness.Enabled = false;
                    }
                }
            }
            catch
            {
                stRetVal = CMessages.GetErrorString(EVDARIA.MikroCADSDK.MikroCADErrorCode.MIKROCAD_PARAMETER_INVALID);
            }
            return stRetVal;
        }

        /// <summary>
        /// Writes the bit depth and brightness back into the parameter set, using the same clamps
        /// as SetProjectorCommonParameter: bit depth to 5..8 and brightness to the parameter's own
        /// minimum and maximum.
        /// </summary>
        private string GetProjectorCommonParameter()
        {
            string stRetVal = "";
            try
            {
                // Bit Depth
                EVDARIA.MikroCADSDK.CMikroCADInitialParameterValueTypeInt ParamInt = m_InitialParameterSet.nGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorBitDepth);
                if (ParamInt == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "ProjectorBitDepth";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorBitDepth))
                    {
                        // The decimal spin value is truncated by the cast and then forced into
                        // 5..8, so an out-of-range entry is stored as the nearest limit.
                        ParamInt.m_nValue = (int)SpinEdit_BitDepth.Value;
                        if (ParamInt.m_nValue < 5) ParamInt.m_nValue = 5;
                        if (ParamInt.m_nValue > 8) ParamInt.m_nValue = 8;
                    }
                }
                // Projector Brightness
                ParamInt = m_InitialParameterSet.nGetParameter(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorBrightness);
                if (ParamInt == null)
                {
                    if (stRetVal != "") stRetVal += ",";
                    stRetVal += "ProjectorBrightness";
                }
                else
                {
                    if (m_InitialParameterSet.ParameterAvailable(EVDARIA.MikroCADSDK.MikroCADInitialParameterID.ProjectorBrightness))
                    {
                        // Brightness is clamped against the limits held in the parameter object,
                        // not against the spin edit's own MinValue and MaxValue.
                        ParamInt.m_nValue = (int)SpinEdit_ProjBrightness.Value;
                        if (ParamInt.m_nValue < ParamInt.m_nMinValue) ParamInt.m_nValue = ParamInt.m_nMinValue;
                        if (ParamInt.m_nValue > ParamInt.m_nMaxValue) ParamInt.m_nValue = ParamInt.m_nMaxValue;
                    }
                }
            }
            catch
            {
                stRetVal = CMessages.GetErrorString(EVDARIA.MikroCADSDK.MikroCADErrorCode.MIKROCAD_PARAMETER_INVALID);
            }
            return stRetVal;
        }
        #endregion
    }
}
