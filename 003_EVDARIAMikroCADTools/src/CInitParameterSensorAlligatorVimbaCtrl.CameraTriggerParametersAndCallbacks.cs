using System;
using System.Windows.Forms;

using EVDARIA.MikroCADSDK;

namespace EVDARIA.MikroCADTools
{
	/// <summary>
	/// Control for setting the initial parameter set values of a system with sensor head type Alligator (using Vimba driver)
	/// </summary>
	internal partial class CInitParameterSensorAlligatorVimbaCtrl : CInitParameterSensorCtrl
	{
		/// <summary>
		/// Retrieves the values for the camera trigger from the according controls
		/// </summary>
		/// <returns>Returns the error message string which is empty if correct</returns>
		private string GetCameraTriggerParameter()
		{
			string stError = "";
			try
			{
				CMikroCADInitialParameterValueTypeBool Par1 = null;
				// Each trigger parameter is written only if the parameter set offers it. An
				// unavailable parameter is skipped without an error.
				if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraTriggerOn))
				{
					Par1 = m_InitialParameterSet.bGetParameter(MikroCADInitialParameterID.CameraTriggerOn);
					if (Par1 == null)
					{
						// Names of parameters that could not be fetched are collected as a
						// comma-separated list, for example "CameraTriggerOn,CameraTriggerDelay".
						if (stError != "")
							stError += ",";
						stError += "CameraTriggerOn";
					}
					else
					{
						Par1.m_bValue = CheckEdit_CamTriggeredMeas.Checked;
					}
				}
				CMikroCADInitialParameterValueTypeEnum Par2 = null;
				if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraTriggerActivation))
				{
					Par2 = m_InitialParameterSet.EnumGetParameter(MikroCADInitialParameterID.CameraTriggerActivation);
					if (Par2 == null)
					{
						if (stError != "")
							stError += ",";
						stError += "CameraTriggerActivation";
					}
					else
					{
						// An index outside the enum list, including -1 when nothing is selected,
						// leaves the stored value unchanged and adds no error.
						if (ComboBoxEdit_CameraTriggerActivation.SelectedIndex >= 0 && ComboBoxEdit_CameraTriggerActivation.SelectedIndex < Par2.m_EnumList.FindAll(E => E.m_stValue != "").Count)
						{
							// The combo box index maps to a position among the enum entries with
							// text (those the combo shows), and the entry's own value is stored
							// rather than the index itself.
							Par2.m_nValue = Par2.m_EnumList.FindAll(E => E.m_stValue != "")[ComboBoxEdit_CameraTriggerActivation.SelectedIndex].m_nValue;
						}
					}
				}
				CMikroCADInitialParameterValueTypeFloat Par3 = null;
				if (m_InitialParameterSet.ParameterAvailable(MikroCADInitialParameterID.CameraTriggerDelay))
				{
					Par3 = m_InitialParameterSet.dGetParameter(MikroCADInitialParameterID.CameraTriggerDelay);
					if (Par3 == null)
					{
						if (stError != "")
							stError += ",";
						stError += "CameraTriggerDelay";
					}
					else
					{
						double dVal = 0.0;
						try
						{
							dVal = Convert.ToDouble(TextEdit_TriggerDelay.Text);
							Par3.m_dValue = dVal;
						}
						catch
						{
							if (stError != "")
								stError += ",";
							stError += "CameraTriggerDelay";
						}
					}
				}
			}
			catch
			{
				// Any other exception replaces the collected list with the general
				// invalid-parameter message.
				stError = CMessages.GetErrorString(MikroCADErrorCode.InvalidParameter);
			}
			// An empty string means every available parameter was written.
			return stError;
		}
        /// <summary>
        /// Searches in a parameter item for an item referring to a certain parameter type
        /// </summary>
        /// <param name="Par">Parameter item to be searched</param>
        /// <param name="stID">Parameter ID</param>
        /// <param name="nNum">Number specifying which of the items to get in case of multiple occurence</param>
        private CMikroCADGPIOValueItem SearchGPIOItem(CMikroCADInitialParameterValueTypeCfgGPIO Par, string stID, int nNum = 0)
        {
            // A missing configuration item yields null, so callers must handle a null result.
            if (Par == null)
                return null;
            return Par.GetGPIOItem(stID, nNum);
        }
        /// <summary>
        /// Retrieves the number of brightness step GPIO items in a configuration parameter item
        /// </summary>
        /// <param name="Par">Configuration parameter item</param>
        private int GetNumBrStepItems(CMikroCADInitialParameterValueTypeCfgGPIO Par)
        {
            // A missing configuration item counts as zero brightness steps.
            if (Par == null)
                return 0;
            int nNum = 0;
            for (int i = 0; i < Par.m_ValueItemList.Count; i++)
            {
                if (Par.m_ValueItemList[i] != null)
                {
                    // The match is case-insensitive and finds "BrightnessStep" anywhere in the ID,
                    // so IDs such as "BrightnessStep1" and "BrightnessStep2" each add one to the
                    // count. Null entries are skipped and not counted.
                    string stID = Par.m_ValueItemList[i].m_stID.ToUpper();
                    if (stID.IndexOf("BrightnessStep".ToUpper()) >= 0)
                        nNum++;
                }
            }
            return nNum;
        }
		/// <summary>
		/// Sets all available GUI controls to read-only
		/// </summary>
		public override void SetReadOnly()
		{
			// Every editable input is disabled, so nothing can be changed while the panel is
			// read-only.
			TextEdit_WaitingTime.Enabled = false;
			TextEdit_SequenceTimeDelay.Enabled = false;
			SpinEdit_NumDummyFrames.Enabled = false;
			m_ProjGPIOCtrlStatusLED1.Enabled = false;
			m_ProjGPIOCtrlStatusLED2.Enabled = false;
			m_ProjGPIOCtrlFan.Enabled = false;
			m_ProjGPIOCtrlBrSensor.Enabled = false;
			m_ProjGPIOCtrlBrightnessStep.Enabled = false;
			SpinEdit_GPIONumBrStep.Enabled = false;
			SpinEdit_GPIOSelBrStep.Enabled = false;
			ComboBoxEdit_ProjTriggerMode.Enabled = false;
			ComboBoxEdit_ProjTriggerPolarity.Enabled = false;
			ComboBoxEdit_ProjTriggerEdge.Enabled = false;
			TextEdit_ProjTriggerPulseWidth.Enabled = false;
			SpinEdit_BitDepth.Enabled = false;
			SpinEdit_ProjBrightness.Enabled = false;
			SpinEdit_CamShutter.Enabled = false;
			TextEdit_CamShutterTimeBase.Enabled = false;
			SpinEdit_CamGain.Enabled = false;
			SpinEdit_CamHorzBinning.Enabled = false;
			SpinEdit_CamVertBinning.Enabled = false;
			ComboBoxEdit_Format7Mode.Enabled = false;
			ComboBoxEdit_CamPixelFormat.Enabled = false;
			SpinEdit_PacketSize.Enabled = false;
			SpinEdit_CamAcceptDelay.Enabled = false;
			CheckEdit_CamTriggeredMeas.Enabled = false;
			ComboBoxEdit_CameraTriggerActivation.Enabled = false;
			TextEdit_TriggerDelay.Enabled = false;
		}
		/// <summary>
		/// Changed the number of GPIO items for selecting a certain brightness step
		/// </summary>
		private void SpinEdit_GPIONumBrStep_EditValueChanged(object sender, EventArgs e)
		{
			if (m_ProjGPIOCtrlBrightnessStep != null)
			{
				m_ProjGPIOCtrlBrightnessStep.nNumValues = (int)SpinEdit_GPIONumBrStep.Value;
				// With zero steps, both the selector and the brightness inputs are disabled, and
				// the limits label is cleared in the else branch.
				LabelControl_GPIOSelBrStep.Enabled = m_ProjGPIOCtrlBrightnessStep.nNumValues > 0;
				SpinEdit_GPIOSelBrStep.Enabled = m_ProjGPIOCtrlBrightnessStep.nNumValues > 0;
				if (m_ProjGPIOCtrlBrightnessStep.nNumValues > 0)
				{
					// The selector range follows the step count. With 4 steps it allows 0 to 4,
					// and each change resets the selection to 0.
					SpinEdit_GPIOSelBrStep.Properties.MaxValue = m_ProjGPIOCtrlBrightnessStep.nNumValues;
					SpinEdit_GPIOSelBrStep.Value = 0;
					SpinEdit_GPIOSelBrStep.Properties.MinValue = 0;
					SpinEdit_ProjBrightness.Enabled = true;
					LabelControl_ProjBrightness.Enabled = true;
					LabelControl_LimitsProjBrightness.Enabled = true;
					int nValue = (int)SpinEdit_ProjBrightness.Value;
					SpinEdit_ProjBrightness.Properties.MinValue = 0;
					// The old brightness is kept while it still fits the new step count; otherwise
					// it falls back to 1. For example, with 3 steps a value of 2 stays, but 5
					// becomes 1. The value is set before the new maximum, so the stored value must
					// already be in range when the limit shrinks.
					SpinEdit_ProjBrightness.Value = (nValue <= m_ProjGPIOCtrlBrightnessStep.nNumValues) ? nValue : 1;
					SpinEdit_ProjBrightness.Properties.MaxValue = m_ProjGPIOCtrlBrightnessStep.nNumValues;
					LabelControl_LimitsProjBrightness.Text = "(1..." + m_ProjGPIOCtrlBrightnessStep.nNumValues.ToString() + ")";
				}
				else
				{
					LabelControl_LimitsProjBrightness.Text = "";
					SpinEdit_ProjBrightness.Enabled = false;
					LabelControl_ProjBrightness.Enabled = false;
					LabelControl_LimitsProjBrightness.Enabled = false;
				}
			}
		}
		/// <summary>
		/// Changed the GPIO values for selecting a certain brightness step
		/// </summary>
		private void SpinEdit_GPIOSelBrStep_EditValueChanged(object sender, EventArgs e)
		{
			if (m_ProjGPIOCtrlBrightnessStep != null && m_ProjGPIOCtrlBrightnessStep.nCurrValueIndex >= 0 && m_ProjGPIOCtrlBrightnessStep.nCurrValueIndex <= m_ProjGPIOCtrlBrightnessStep.ValueList.Count)
			{
				m_ProjGPIOCtrlBrightnessStep.nCurrValueIndex = (int)SpinEdit_GPIOSelBrStep.Value;
			}
		}
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on explicit disposal, not when called from a
			// finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
