/*
 * Moves sensor and projector settings between m_InitialParameterSet and the editors of this
 * dialog, and joins the projector and camera helpers into single calls. Set… methods read each
 * parameter, show it in an editor, and enable or disable the editor according to
 * ParameterAvailable. The trigger and common Set… methods also clamp the value and write the
 * clamped value back into the set. Get… methods read the editors and write the values into the
 * same parameter objects. Each method returns an empty string on success, otherwise the names of
 * the failed parameters or one general message from CMessages.
 */
namespace EVDARIA.MikroCADTools
{
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using DevExpress.XtraEditors;
  using EVDARIA.MikroCADSDK;



  internal partial class CInitParameterSensorAlligatorVimbaCtrl : CInitParameterSensorCtrl
  {
    #region Functions

    #region Functions Sensor

    ///****************************************************************************/
    ///*!\fn string CInitParameterSensorAlligatorVimbaCtrl::GetSensorParameter(void)
    // *
    // * \brief   Get sensor parameter data from dialog
    // *
    // * \return  empty string ... success, otherwise error text
    // *
    // *****************************************************************************/
    string GetSensorParameter()
    {
      // stError collects the names of parameters that could not be fetched or parsed, separated by
      // commas without spaces; an empty result means every available value was stored.
      string stError = "";

      try
      {
        // Each block follows the same pattern: a null parameter object is reported by name; an
        // existing one is written only when ParameterAvailable is true, otherwise it keeps its
        // current value and no error is added.
        CMikroCADInitialParameterValueTypeFloat ipWaitingTime = m_InitialParameterSet.dGetParameter(MikroCADInitialParameterID.SensorWaitingTime);
        if (ipWaitingTime == null)
        {
          if (stError != "") stError += ",";
          stError += "SensorWaitingTime";
        }
        else
        {
          // The inner try lets a bad entry in this one field be reported by name while the
          // remaining parameters are still processed.
          try
          {
            if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.SensorWaitingTime) == true)
            {
              ipWaitingTime.m_dValue = Convert.ToDouble(TextEdit_WaitingTime.Text);
              if (ipWaitingTime.m_dValue < 0.0) ipWaitingTime.m_dValue = 0.0;
            }
          }
          catch
          {
            if (stError != "") stError += ",";
            stError += "SensorWaitingTime";
          }
        }

        CMikroCADInitialParameterValueTypeFloat ipSeqTimeDelay = m_InitialParameterSet.dGetParameter(MikroCADInitialParameterID.SensorSequenceTimeDelay);
        if (ipSeqTimeDelay == null)
        {
          if (stError != "") stError += ",";
          stError += "SensorSequenceTimeDelay";
        }
        else
        {
          try
          {
            if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.SensorSequenceTimeDelay) == true)
            {
              // Same parse-and-clamp rule as the waiting time: "abc" leaves the old delay in place
              // and reports SensorSequenceTimeDelay, while "-1" stores 0.0.
              ipSeqTimeDelay.m_dValue = Convert.ToDouble(TextEdit_SequenceTimeDelay.Text);
              if (ipSeqTimeDelay.m_dValue < 0.0) ipSeqTimeDelay.m_dValue = 0.0;
            }
          }
          catch
          {
            if (stError != "") stError += ",";
            stError += "SensorSequenceTimeDelay";
          }
        }

        CMikroCADInitialParameterValueTypeInt ipNumDummyFrames = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.SensorNumDummyFrames);
        if (ipNumDummyFrames == null)
        {
          if (stError != "") stError += ",";
          stError += "SensorNumDummyFrames";
        }
        else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.SensorNumDummyFrames) == true)
        {
          // The int cast truncates the spin editor's decimal value toward zero, so 3.7 becomes 3;
          // a value outside the int range throws and lands in the outer catch.
          ipNumDummyFrames.m_nValue = (int)SpinEdit_NumDummyFrames.Value;
          if (ipNumDummyFrames.m_nValue < 0) ipNumDummyFrames.m_nValue = 0;
        }

        #region Fringe Projection

        CMikroCADInitialParameterValueTypeTexture tmptexture = m_InitialParameterSet.TextureGetParameter(MikroCADInitialParameterID.Texture);

        if (tmptexture == null)
        {
          if (stError != "") stError += ",";
          stError += "Texture";
        }
        else
        {
          // Unlike the other parameters, texture is written without a ParameterAvailable check.
          // The mode is always set to ProjectGray, whatever the dialog shows.
          tmptexture.m_bUse = CheckEdit_Texture.Checked;
          tmptexture.m_TextureMode = TextureMode.ProjectGray;

          // The uint cast throws for a negative or out-of-range spin value, and the outer catch
          // turns that into the general error text.
          tmptexture.m_dwWaitingTime = (uint)SpinEdit_TextureWaitingTime.Value;
          if (tmptexture.m_dwWaitingTime < 0) tmptexture.m_dwWaitingTime = 0;

          tmptexture.m_dwCamImgRepetitions = (uint)SpinEdit_TextureNumRep.Value;
          // At least one camera image repetition is kept, so a spin value of 0 is stored as 1.
          if (tmptexture.m_dwCamImgRepetitions < 1) tmptexture.m_dwCamImgRepetitions = 1;
        }

        #endregion
      }
      catch
      {
        // Any exception not handled by an inner try replaces the names collected so far with the
        // single general message. Parameters written before the failure keep their new values.
        stError = CMessages.GetErrorString(MikroCADErrorCode.NoError_InitParamCtrl_InitDLL);
      }

      return stError;
    }

    #endregion




    #region Functions Projector

    ///****************************************************************************/
    ///*!\fn string CInitParameterSensorAlligatorVimbaCtrl::SetProjectorParameter(void)
    // *
    // * \brief   Set projector parameter data in dialog
    // *
    // * \return  empty string ... success, otherwise error text
    // *
    // *****************************************************************************/
    string SetProjectorParameter()
    {
      // Joins the non-empty helper results with ", ", while the helpers themselves use ",". For
      // example, GPIO "GPIOConfig" and trigger "ProjectorTriggerMode,ProjectorTriggerEdge" give
      // "GPIOConfig, ProjectorTriggerMode,ProjectorTriggerEdge".
      string stError = "";

      try
      {
        // The order is GPIO, trigger, common. An error text from one helper does not stop the
        // following ones, so the dialog is still filled as far as possible.
        string stErrorValue = SetProjectorGPIOParameter();
        if (stErrorValue != "")
        {
          if (stError != "") stError += ", ";
          stError += stErrorValue;
        }

        stErrorValue = SetProjectorTriggerParameter();
        if (stErrorValue != "")
        {
          if (stError != "") stError += ", ";
          stError += stErrorValue;
        }

        stErrorValue = SetProjectorCommonParameter();
        if (stErrorValue != "")
        {
          if (stError != "") stError += ", ";
          stError += stErrorValue;
        }
      }
      catch
      {
        // The helpers catch their own exceptions and return text instead; if anything here still
        // throws, the joined text is replaced by the general message.
        stError = CMessages.GetErrorString(MikroCADErrorCode.NoError_InitParamCtrl_InitDLL);
      }

      return stError;
    }

    ///****************************************************************************/
    ///*!\fn string CInitParameterSensorAlligatorVimbaCtrl::GetProjectorParameter(void)
    // *
    // * \brief   Get projector parameter data from dialog
    // *
    // * \return  empty string ... success, otherwise error text
    // *
    // *****************************************************************************/
    string GetProjectorParameter()
    {
      // Mirrors SetProjectorParameter in the same order, but copies the editors back into the
      // parameter set; errors are joined the same way.
      string stError = "";

      try
      {
        // The GPIO result already includes m_stGPIOError, so that text reaches the caller as part
        // of the GPIO portion.
        string stErrorValue = GetProjectorGPIOParameter();
        if (stErrorValue != "")
        {
          if (stError != "") stError += ", ";
          stError += stErrorValue;
        }

        stErrorValue = GetProjectorTriggerParameter();
        if (stErrorValue != "")
        {
          if (stError != "") stError += ", ";
          stError += stErrorValue;
        }

        stErrorValue = GetProjectorCommonParameter();
        if (stErrorValue != "")
        {
          if (stError != "") stError += ", ";
          stError += stErrorValue;
        }
      }
      catch
      {
        stError = CMessages.GetErrorString(MikroCADErrorCode.NoError_InitParamCtrl_InitDLL);
      }

      return stError;
    }

    #endregion




    #region Functions Camera

    ///****************************************************************************/
    ///*!\fn string CInitParameterSensorAlligatorVimbaCtrl::SetCameraParameter(void)
    // *
    // * \brief   Set camera parameter data in dialog
    // *
    // * \return  empty string ... success, otherwise error text
    // *
    // *****************************************************************************/
    string SetCameraParameter()
    {
      // The camera helpers run in the order common, then trigger, which is not the projector's
      // order; their results are joined with ", ".
      string stError = "";

      try
      {
        string stErrorValue = SetCameraCommonParameter();
        if (stErrorValue != "")
        {
          if (stError != "") stError += ", ";
          stError += stErrorValue;
        }

        stErrorValue = SetCameraTriggerParameter();
        if (stErrorValue != "")
        {
          if (stError != "") stError += ", ";
          stError += stErrorValue;
        }
      }
      catch
      {
        stError = CMessages.GetErrorString(MikroCADErrorCode.NoError_InitParamCtrl_InitDLL);
      }

      return stError;
    }

    ///****************************************************************************/
    ///*!\fn string CInitParameterSensorAlligatorVimbaCtrl::GetCameraParameter(void)
    // *
    // * \brief   Get camera parameter data from dialog
    // *
    // * \return  empty string ... success, otherwise error text
    // *
    // *****************************************************************************/
    string GetCameraParameter()
    {
      string stError = "";

      try
      {
        // Same order and joining as SetCameraParameter, here writing the editor values into the
        // parameter set.
        string stErrorValue = GetCameraCommonParameter();
        if (stErrorValue != "")
        {
          if (stError != "") stError += ", ";
          stError += stErrorValue;
        }

        stErrorValue = GetCameraTriggerParameter();
        if (stErrorValue != "")
        {
          if (stError != "") stError += ", ";
          stError += stErrorValue;
        }
      }
      catch
      {
        stError = CMessages.GetErrorString(MikroCADErrorCode.NoError_InitParamCtrl_InitDLL);
      }


      return stError;
    }

    #endregion




    #region Functions Projector GPIO

    /// <summary>
    /// Fills the GPIO group from the GPIOConfig parameter: four single items go to their own
    /// controls, and all BrightnessStep items go to one list control with a selector spin editor.
    /// </summary>
    private string SetProjectorGPIOParameter()
    {
      string stError = "";

      // bInitializing is held true on the brightness-step control for the whole fill. It is reset
      // after the try/catch, so it is cleared even when an exception was caught.
      if (m_ProjGPIOCtrlBrightnessStep != null) m_ProjGPIOCtrlBrightnessStep.bInitializing = true;

      try
      {
        CMikroCADInitialParameterValueTypeCfgGPIO ipGPIO = m_InitialParameterSet.GPIOGetParameter(MikroCADInitialParameterID.GPIOConfig);

        // A null configuration reports GPIOConfig and disables the whole group; an existing but
        // unavailable one also disables the group, but without an error.
        if (ipGPIO == null)
        {
          if (stError != "") stError += ",";
          stError += "GPIOConfig";
          GroupControl_ProjGPIO.Enabled = false;
        }
        else
        {
          if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.GPIOConfig) == true)
          {
            GroupControl_ProjGPIO.Enabled = true;

            // These ID strings must match the m_stID values written by GetProjectorGPIOParameter,
            // or the item is not found on the next fill. A null item or null control leaves that
            // control untouched.
            CMikroCADGPIOValueItem itemTemp = SearchGPIOItem(ipGPIO, "StatusLED 1", 0);
            if (itemTemp != null && m_ProjGPIOCtrlStatusLED1 != null) m_ProjGPIOCtrlStatusLED1.SetValues(ipGPIO.m_ulMask, ipGPIO.m_ulInput, itemTemp);

            itemTemp = SearchGPIOItem(ipGPIO, "StatusLED 2", 0);
            if (itemTemp != null && m_ProjGPIOCtrlStatusLED2 != null) m_ProjGPIOCtrlStatusLED2.SetValues(ipGPIO.m_ulMask, ipGPIO.m_ulInput, itemTemp);

            itemTemp = SearchGPIOItem(ipGPIO, "Fan", 0);
            if (itemTemp != null && m_ProjGPIOCtrlFan != null) m_ProjGPIOCtrlFan.SetValues(ipGPIO.m_ulMask, ipGPIO.m_ulInput, itemTemp);

            itemTemp = SearchGPIOItem(ipGPIO, "BrightnessSensor", 0);
            if (itemTemp != null && m_ProjGPIOCtrlBrSensor != null) m_ProjGPIOCtrlBrSensor.SetValues(ipGPIO.m_ulMask, ipGPIO.m_ulInput, itemTemp);

            if (m_ProjGPIOCtrlBrightnessStep != null)
            {
              // Anzahl der Helligkeitsstufen holen
              int nNumBrStepValue = GetNumBrStepItems(ipGPIO);

              // The step count is capped at 14, and the count spin editor shows one less than the
              // count: 5 steps show 4, and 20 steps are cut to 14 and show 13.
              if (nNumBrStepValue > 14) nNumBrStepValue = 14;
              SpinEdit_GPIONumBrStep.Properties.MaxValue = 14;
              SpinEdit_GPIONumBrStep.Value = nNumBrStepValue - 1;

              // Daten der Helligkeitsstufen holen
              List<CMikroCADGPIOValueItem> values = new List<CMikroCADGPIOValueItem>();
              if (values != null)
              {
                // Collects BrightnessStep items for indices 0, 1, 2 … up to the capped count and
                // stops at the first index that returns null, so a gap ends the list.
                for (int index = 0; index < nNumBrStepValue; index++)
                {
                  itemTemp = SearchGPIOItem(ipGPIO, "BrightnessStep", index);
                  if (itemTemp == null) break;

                  values.Add(itemTemp);
                }

                // Daten der Helligkeitsstufen im separaten GPIO-Control setzen
                m_ProjGPIOCtrlBrightnessStep.SetMask(ipGPIO.m_ulMask, ipGPIO.m_ulInput);
                // The mask and input bits are handed over first, then the list control is cleared
                // and refilled, so no steps from an earlier fill remain.
                m_ProjGPIOCtrlBrightnessStep.Clear();
                for (int index = 0; index < values.Count; index++) m_ProjGPIOCtrlBrightnessStep.AddValue(values[index]);
                
                // Index und Anzahl der Helligkeitsstufen im separaten GPIO-Control setzen
                m_ProjGPIOCtrlBrightnessStep.nCurrValueIndex = -1;
                // nNumValues holds the highest selectable index, not the count. For example, 4
                // collected steps give nNumValues 3 and a selector range of 0..3, while one or
                // zero steps give 0 or -1 and disable the selector.
                m_ProjGPIOCtrlBrightnessStep.nNumValues = values.Count - 1;
                LabelControl_GPIOSelBrStep.Enabled = m_ProjGPIOCtrlBrightnessStep.nNumValues > 0;
                SpinEdit_GPIOSelBrStep.Enabled = m_ProjGPIOCtrlBrightnessStep.nNumValues > 0;
                if (m_ProjGPIOCtrlBrightnessStep.nNumValues > 0)
                {
                  SpinEdit_GPIOSelBrStep.Properties.MaxValue = m_ProjGPIOCtrlBrightnessStep.nNumValues;
                  // Every fill resets the selector to the first step.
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
        // An exception skips the remaining controls and returns only the general message; whatever
        // was enabled or filled before the failure stays as it is.
        stError = CMessages.GetErrorString(MikroCADErrorCode.NoError_InitParamCtrl_InitDLL);
      }

      if (m_ProjGPIOCtrlBrightnessStep != null) m_ProjGPIOCtrlBrightnessStep.bInitializing = false;

      return stError;
    }

    /// <summary>
    /// Rebuilds GPIOConfig's item list from the dialog controls, in the order StatusLED 1,
    /// StatusLED 2, Fan, BrightnessSensor, then all brightness steps.
    /// </summary>
    private string GetProjectorGPIOParameter()
    {
      string stError = "";
      // m_stGPIOError is a field: it is cleared here and appended to the returned text, so
      // anything written into it before this method returns becomes part of the result.
      m_stGPIOError = "";

      try
      {
        CMikroCADInitialParameterValueTypeCfgGPIO ipGPIO = m_InitialParameterSet.GPIOGetParameter(MikroCADInitialParameterID.GPIOConfig);
        if (ipGPIO == null)
        {
          if (stError != "") stError += ",";
          stError += "GPIOConfig";
        }
        else
        {
          // Only an available parameter has its list cleared and rebuilt. An unavailable one keeps
          // its previous items.
          if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.GPIOConfig) == true)
          {
            // Wertliste löschen
            ipGPIO.m_ValueItemList.Clear();

            // Statusled 1
            CMikroCADGPIOValueItem itemTemp = new CMikroCADGPIOValueItem();
            if (itemTemp != null)
            {
              // A null control, or one whose GetValues returns false, contributes nothing, and
              // since the list was cleared, its earlier item is gone. Otherwise a fresh item is
              // filled via Assign and its m_stID is set to the name that SetProjectorGPIOParameter
              // searches for.
              if (m_ProjGPIOCtrlStatusLED1 != null && m_ProjGPIOCtrlStatusLED1.GetValues() == true)
              {
                itemTemp.Assign(m_ProjGPIOCtrlStatusLED1.Value);
                itemTemp.m_stID = "StatusLED 1";
                ipGPIO.m_ValueItemList.Add(itemTemp);
              }
            }

            // Statusled 2
            itemTemp = new CMikroCADGPIOValueItem();
            if (itemTemp != null)
            {
              if (m_ProjGPIOCtrlStatusLED2 != null && m_ProjGPIOCtrlStatusLED2.GetValues() == true)
              {
                itemTemp.Assign(m_ProjGPIOCtrlStatusLED2.Value);
                itemTemp.m_stID = "StatusLED 2";
                ipGPIO.m_ValueItemList.Add(itemTemp);
              }
            }

            // Lüfter
            itemTemp = new CMikroCADGPIOValueItem();
            if (itemTemp != null)
            {
              if (m_ProjGPIOCtrlFan != null && m_ProjGPIOCtrlFan.GetValues() == true)
              {
                itemTemp.Assign(m_ProjGPIOCtrlFan.Value);
                itemTemp.m_stID = "Fan";
                ipGPIO.m_ValueItemList.Add(itemTemp);
              }
            }

            // Helligkeitssensor
            itemTemp = new CMikroCADGPIOValueItem();
            if (itemTemp != null)
            {
              if (m_ProjGPIOCtrlBrSensor != null && m_ProjGPIOCtrlBrSensor.GetValues() == true)
              {
                itemTemp.Assign(m_ProjGPIOCtrlBrSensor.Value);
                itemTemp.m_stID = "BrightnessSensor";
                ipGPIO.m_ValueItemList.Add(itemTemp);
              }
            }

            // Helligkeitsstufen
            if (m_ProjGPIOCtrlBrightnessStep != null && m_ProjGPIOCtrlBrightnessStep.GetValues() == true)
            {
              // Every step gets the same ID "BrightnessStep", so only their order after the single
              // items tells them apart. SetProjectorGPIOParameter reads them back by index in that
              // order.
              List<CMikroCADGPIOValueItem> valueList = m_ProjGPIOCtrlBrightnessStep.ValueList;

              for (int index = 0; index < valueList.Count; index++)
              {
                itemTemp = new CMikroCADGPIOValueItem();
                if (itemTemp != null)
                {
                  if (m_ProjGPIOCtrlBrightnessStep != null)
                  {
                    itemTemp.Assign(valueList[index]);
                    itemTemp.m_stID = "BrightnessStep";
                    ipGPIO.m_ValueItemList.Add(itemTemp);
                  }
                }
              }
            }
          }
        }
      }
      catch
      {
        // The general message replaces stError, but m_stGPIOError is still appended, and the item
        // list may be left partly rebuilt.
        stError = CMessages.GetErrorString(MikroCADErrorCode.NoError_InitParamCtrl_InitDLL);
      }

      // If stError is empty and m_stGPIOError holds text, that text alone is returned as the
      // error.
      return stError + m_stGPIOError;
    }

    #endregion




    #region Functions Projector Trigger

    ///****************************************************************************/
    ///*!\fn string CInitParameterSensorAlligatorVimbaCtrl::SetProjectorTriggerParameter(void)
    // *
    // * \brief   Set projector trigger parameter data in dialog
    // *
    // * \return  empty string ... success, otherwise error text
    // *
    // *****************************************************************************/
    string SetProjectorTriggerParameter()
    {
      // Mode, polarity and edge are each clamped to 0..1, written back into the parameter set, and
      // used as the combo box index. A stored value of 3 selects index 1, and the set then holds 1
      // as well.
      string stError = "";

      try
      {
        // Projektoransteuerung
        CMikroCADInitialParameterValueTypeInt ipTriggerMode = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.ProjectorTriggerMode);
        // A null parameter only adds its name; the label and combo box keep whatever Enabled state
        // they had.
        if (ipTriggerMode == null)
        {
          if (stError != "") stError += ",";
          stError += "ProjectorTriggerMode";
        }
        else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.ProjectorTriggerMode) == true)
        {
          LabelControl_ProjTriggerMode.Enabled = true;
          ComboBoxEdit_ProjTriggerMode.Enabled = true;

          // This clamp changes the parameter set even though the method's job is to fill the
          // dialog.
          if (ipTriggerMode.m_nValue < 0) ipTriggerMode.m_nValue = 0;
          if (ipTriggerMode.m_nValue > 1) ipTriggerMode.m_nValue = 1;
          ComboBoxEdit_ProjTriggerMode.SelectedIndex = ipTriggerMode.m_nValue;
        }
        else
        {
          LabelControl_ProjTriggerMode.Enabled = false;
          ComboBoxEdit_ProjTriggerMode.Enabled = false;
        }


        // Polarität
        CMikroCADInitialParameterValueTypeInt ipTriggerPolarity = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.ProjectorTriggerPolarity);
        if (ipTriggerPolarity == null)
        {
          if (stError != "") stError += ",";
          stError += "ProjectorTriggerPolarity";
        }
        else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.ProjectorTriggerPolarity) == true)
        {
          LabelControl_ProjTriggerPolarity.Enabled = true;
          ComboBoxEdit_ProjTriggerPolarity.Enabled = true;

          if (ipTriggerPolarity.m_nValue < 0) ipTriggerPolarity.m_nValue = 0;
          if (ipTriggerPolarity.m_nValue > 1) ipTriggerPolarity.m_nValue = 1;
          ComboBoxEdit_ProjTriggerPolarity.SelectedIndex = ipTriggerPolarity.m_nValue;
        }
        else
        {
          LabelControl_ProjTriggerPolarity.Enabled = false;
          ComboBoxEdit_ProjTriggerPolarity.Enabled = false;
        }


        // Flanke
        CMikroCADInitialParameterValueTypeInt ipTriggerEdge = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.ProjectorTriggerEdge);
        if (ipTriggerEdge == null)
        {
          if (stError != "") stError += ",";
          stError += "ProjectorTriggerEdge";
        }
        else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.ProjectorTriggerEdge) == true)
        {
          LabelControl_ProjTriggerEdge.Enabled = true;
          ComboBoxEdit_ProjTriggerEdge.Enabled = true;

          if (ipTriggerEdge.m_nValue < 0) ipTriggerEdge.m_nValue = 0;
          if (ipTriggerEdge.m_nValue > 1) ipTriggerEdge.m_nValue = 1;
          ComboBoxEdit_ProjTriggerEdge.SelectedIndex = ipTriggerEdge.m_nValue;
        }
        else
        {
          LabelControl_ProjTriggerEdge.Enabled = false;
          ComboBoxEdit_ProjTriggerEdge.Enabled = false;
        }


        // Pulsbreite
        CMikroCADInitialParameterValueTypeFloat ipTriggerPulseWidth = m_InitialParameterSet.dGetParameter(MikroCADInitialParameterID.ProjectorTriggerPulseWidth);
        if (ipTriggerPulseWidth == null)
        {
          if (stError != "") stError += ",";
          stError += "ProjectorTriggerPulseWidth";
        }
        else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.ProjectorTriggerPulseWidth) == true)
        {
          LabelControl_ProjTriggerPulseWidth.Enabled = true;
          TextEdit_ProjTriggerPulseWidth.Enabled = true;

          // Pulse width is kept at 1e-10 or more and shown with two decimals in the current
          // culture. So 1.234 shows as "1.23", and anything below 0.005, including the 1e-10
          // minimum, shows as "0.00".
          if (ipTriggerPulseWidth.m_dValue < 0.0000000001) ipTriggerPulseWidth.m_dValue = 0.0000000001;
          TextEdit_ProjTriggerPulseWidth.Text = ipTriggerPulseWidth.m_dValue.ToString("F2");
        }
        else
        {
          LabelControl_ProjTriggerPulseWidth.Enabled = false;
          TextEdit_ProjTriggerPulseWidth.Enabled = false;
        }
      }
      catch
      {
        stError = CMessages.GetErrorString(MikroCADErrorCode.NoError_InitParamCtrl_InitDLL);
      }

      return stError;
    }

    ///****************************************************************************/
    ///*!\fn string CInitParameterSensorAlligatorVimbaCtrl::GetProjectorTriggerParameter(void)
    // *
    // * \brief   Get projector trigger parameter data from dialog
    // *
    // * \return  empty string ... success, otherwise error text
    // *
    // *****************************************************************************/
    string GetProjectorTriggerParameter()
    {
      // Writes the combo box indices and the pulse width text back into the projector trigger
      // parameters.
      string stError = "";

      try
      {
        // Projektoransteuerung
        CMikroCADInitialParameterValueTypeInt ipTriggerMode = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.ProjectorTriggerMode);
        if (ipTriggerMode == null)
        {
          if (stError != "") stError += ",";
          stError += "ProjectorTriggerMode";
        }
        else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.ProjectorTriggerMode) == true)
        {
          // Mode and polarity are clamped to the parameter's own m_nMinValue..m_nMaxValue, while
          // SetProjectorTriggerParameter uses the fixed range 0..1. For example, index 1 with a
          // maximum of 0 is stored as 0.
          ipTriggerMode.m_nValue = ComboBoxEdit_ProjTriggerMode.SelectedIndex;
          if (ipTriggerMode.m_nValue < ipTriggerMode.m_nMinValue) ipTriggerMode.m_nValue = ipTriggerMode.m_nMinValue;
          if (ipTriggerMode.m_nValue > ipTriggerMode.m_nMaxValue) ipTriggerMode.m_nValue = ipTriggerMode.m_nMaxValue;
        }

        // Polarität
        CMikroCADInitialParameterValueTypeInt ipTriggerPolarity = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.ProjectorTriggerPolarity);
        if (ipTriggerPolarity == null)
        {
          if (stError != "") stError += ",";
          stError += "ProjectorTriggerPolarity";
        }
        else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.ProjectorTriggerPolarity) == true)
        {
          ipTriggerPolarity.m_nValue = ComboBoxEdit_ProjTriggerPolarity.SelectedIndex;
          if (ipTriggerPolarity.m_nValue < ipTriggerPolarity.m_nMinValue) ipTriggerPolarity.m_nValue = ipTriggerPolarity.m_nMinValue;
          if (ipTriggerPolarity.m_nValue > ipTriggerPolarity.m_nMaxValue) ipTriggerPolarity.m_nValue = ipTriggerPolarity.m_nMaxValue;
        }

        // Flanke
        CMikroCADInitialParameterValueTypeInt ipTriggerEdge = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.ProjectorTriggerEdge);
        if (ipTriggerEdge == null)
        {
          if (stError != "") stError += ",";
          stError += "ProjectorTriggerEdge";
        }
        else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.ProjectorTriggerEdge) == true)
        {
          // Edge takes the selected index as it is, with no range check, so a combo box with no
          // selection (index -1) stores -1.
          ipTriggerEdge.m_nValue = ComboBoxEdit_ProjTriggerEdge.SelectedIndex;
        }

        // Pulsbreite
        CMikroCADInitialParameterValueTypeFloat ipTriggerPulseWidth = m_InitialParameterSet.dGetParameter(MikroCADInitialParameterID.ProjectorTriggerPulseWidth);
        if (ipTriggerPulseWidth == null)
        {
          if (stError != "") stError += ",";
          stError += "ProjectorTriggerPulseWidth";
        }
        else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.ProjectorTriggerPulseWidth) == true)
        {
          try
          {
            // The shown text was rounded to two decimals, so saving without editing can change the
            // value: 1.234 comes back as 1.23, and "0.00" parses as 0 and is raised to 1e-10. A
            // parse failure keeps the old value and adds the name.
            ipTriggerPulseWidth.m_dValue = Convert.ToDouble(TextEdit_ProjTriggerPulseWidth.Text);
            if (ipTriggerPulseWidth.m_dValue < 0.0000000001) ipTriggerPulseWidth.m_dValue = 0.0000000001;
          }
          catch
          {
            if (stError != "") stError += ",";
            stError += "ProjectorTriggerPulseWidth";
          }
        }
      }
      catch
      {
        stError = CMessages.GetErrorString(MikroCADErrorCode.NoError_InitParamCtrl_InitDLL);
      }


      return stError;
    }

    #endregion




    #region Functions Projector Common

    ///****************************************************************************/
    ///*!\fn string CInitParameterSensorAlligatorVimbaCtrl::SetProjectorCommonParameter(void)
    // *
    // * \brief   Set projector parameter data in dialog
    // *
    // * \return  empty string ... success, otherwise error text
    // *
    // *****************************************************************************/
    string SetProjectorCommonParameter()
    {
      // Fills the bit depth and brightness editors; as with the trigger values, clamped values are
      // written back into the parameter set.
      string stError = "";

      try
      {
        // Bittiefe
        CMikroCADInitialParameterValueTypeInt ipBitDepth = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.ProjectorBitDepth);
        if (ipBitDepth == null)
        {
          if (stError != "") stError += ",";
          stError += "ProjectorBitDepth";
        }
        else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.ProjectorBitDepth) == true)
        {
          LabelControl_ProjTriggerBitDepth.Enabled = true;
          SpinEdit_BitDepth.Enabled = true;

          // Bit depth is kept within 5..8, so a stored 3 becomes 5 and a stored 12 becomes 8.
          if (ipBitDepth.m_nValue < 5) ipBitDepth.m_nValue = 5;
          if (ipBitDepth.m_nValue > 8) ipBitDepth.m_nValue = 8;
          SpinEdit_BitDepth.Value = ipBitDepth.m_nValue;
        }
        else
        {
          LabelControl_ProjTriggerBitDepth.Enabled = false;
          SpinEdit_BitDepth.Enabled = false;
        }


        // Helligkeit
        LabelControl_LimitsProjBrightness.Text = "";

        // The limits label was emptied just before this, so it stays blank when the brightness
        // parameter is null or unavailable.
        CMikroCADInitialParameterValueTypeInt ipBrightness = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.ProjectorBrightness);
        if (ipBrightness == null)
        {
          if (stError != "") stError += ",";
          stError += "ProjectorBrightness";
        }
        else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.ProjectorBrightness) == true)
        {
          LabelControl_ProjBrightness.Enabled = true;
          // The spin editor is editable only when the range has width: with min 100 and max 100 it
          // stays disabled, the value is forced to 100, and the limits label stays blank.
          SpinEdit_ProjBrightness.Enabled = ipBrightness.m_nMaxValue > ipBrightness.m_nMinValue;
          LabelControl_LimitsProjBrightness.Enabled = true;

          if (ipBrightness.m_nValue < ipBrightness.m_nMinValue) ipBrightness.m_nValue = ipBrightness.m_nMinValue;
          if (ipBrightness.m_nValue > ipBrightness.m_nMaxValue) ipBrightness.m_nValue = ipBrightness.m_nMaxValue;
          SpinEdit_ProjBrightness.Value = ipBrightness.m_nValue;
          SpinEdit_ProjBrightness.Properties.MinValue = ipBrightness.m_nMinValue;
          SpinEdit_ProjBrightness.Properties.MaxValue = ipBrightness.m_nMaxValue;
          // The limits text shows the range, e.g. min 0 and max 255 give "(0...255)".
          LabelControl_LimitsProjBrightness.Text =  (ipBrightness.m_nMaxValue <= ipBrightness.m_nMinValue) ? "" : "(" + ipBrightness.m_nMinValue.ToString() + "..." + ipBrightness.m_nMaxValue.ToString() + ")";
        }
        else
        {
          LabelControl_ProjBrightness.Enabled = false;
          SpinEdit_ProjBrightness.Enabled = false;
          LabelControl_LimitsProjBrightness.Enabled = false;
        }
      }
      catch
      {
        stError = CMessages.GetErrorString(MikroCADErrorCode.NoError_InitParamCtrl_InitDLL);
      }

      return stError;
    }

    ///****************************************************************************/
    ///*!\fn string CInitParameterSensorAlligatorVimbaCtrl::GetProjectorCommonParameter(void)
    // *
    // * \brief   Get projector parameter data from dialog
    // *
    // * \return  empty string ... success, otherwise error text
    // *
    // *****************************************************************************/
    string GetProjectorCommonParameter()
    {
      // Writes the editor values back, clamping bit depth to 5..8 as the Set method does and
      // brightness to the parameter's own limits.
      string stError = "";

      try
      {
        // Bittiefe
        CMikroCADInitialParameterValueTypeInt ipBitDepth = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.ProjectorBitDepth);
        if (ipBitDepth == null)
        {
          if (stError != "") stError += ",";
          stError += "ProjectorBitDepth";
        }
        else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.ProjectorBitDepth) == true)
        {
          ipBitDepth.m_nValue = (int)SpinEdit_BitDepth.Value;
          if (ipBitDepth.m_nValue < 5) ipBitDepth.m_nValue = 5;
          if (ipBitDepth.m_nValue > 8) ipBitDepth.m_nValue = 8;
        }

        // Helligkeit
        CMikroCADInitialParameterValueTypeInt ipBrightness = m_InitialParameterSet.nGetParameter(MikroCADInitialParameterID.ProjectorBrightness);
        if (ipBrightness == null)
        {
          if (stError != "") stError += ",";
          stError += "ProjectorBrightness";
        }
        else if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.ProjectorBrightness) == true)
        {
          // The int cast truncates the decimal value, and the result is then clamped. For example,
          // 300 with a maximum of 255 is stored as 255.
          ipBrightness.m_nValue = (int)SpinEdit_ProjBrightness.Value;
          if (ipBrightness.m_nValue < ipBrightness.m_nMinValue) ipBrightness.m_nValue = ipBrightness.m_nMinValue;
          if (ipBrightness.m_nValue > ipBrightness.m_nMaxValue) ipBrightness.m_nValue = ipBrightness.m_nMaxValue;
        }
      }
      catch
      {
        // An exception here leaves any value already written in place and returns only the general
        // message.
        stError = CMessages.GetErrorString(MikroCADErrorCode.NoError_InitParamCtrl_InitDLL);
      }

      return stError;
    }

    #endregion

    #endregion
  }
}
