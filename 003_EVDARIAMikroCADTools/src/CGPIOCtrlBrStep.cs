using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using EVDARIA.MikroCADSDK;

namespace EVDARIA.MikroCADTools
{
    /// <summary>
    /// Class to control the GPIO input value settings for the BrStep command
    /// </summary>
    class CGPIOCtrlBrStep
    {
        // Reference the ComboBoxes created in the calling Form
        private ComboBoxEdit[] m_ComboBox;

        // These fileds describes the available GPIO inputs of the device that represents by this instance 
        private UInt64 m_ulMask;
        /// <summary>
        /// Shared by every step. Only the picker state of the step currently shown is edited.
        /// </summary>
        private UInt64 m_ulInput;

        // Stores the current ValueIndex
        private int m_nCurrValueIndex;

        // Stores the current Value
        private List<CMikroCADGPIOValueItem> m_ValueList;

        // Initalized with valid class instance
        private CLanguageAdmin m_LanguageAdmin = null;

        //To break up the call of the eventhandler SelectedIndexChanged at initialization
        bool m_bInit = false;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="LanguageAdmin">: Valid class instance</param>
        public CGPIOCtrlBrStep(CLanguageAdmin LanguageAdmin)
        {
            m_ComboBox = new ComboBoxEdit[SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT];
            if (m_ComboBox != null)
            {
                for (int i = 0; i < SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT; i++)
                {
                    m_ComboBox[i] = null;
                }
            }

            m_LanguageAdmin = LanguageAdmin;

            m_ulMask = 0x0000000000000000;
            m_ulInput = 0x0000000000000000;

            m_ValueList = new List<CMikroCADGPIOValueItem>();

            // -1 means no step is shown. m_bInit starts as true, so ReadCurrValue does not write
            // into a step until the caller clears it through bInitializing.
            m_nCurrValueIndex = -1;
            m_bInit = true;
        }

        /// <summary>
        /// Clears all ValueIndizes
        /// </summary>
        public void Clear()
        {
            m_ValueList.Clear();
        }

        /// <summary>
        /// Stores the reference to the ComboBox of the calling Form
        /// </summary>
        /// <param name="nIndex">: Index to store the ComboBox(Must be >= 0 and < MIKROCAD_MAX_ALT_USER_PINS_COUNT</param>
        /// <param name="ComboBox">: Valid ComboBox instance</param>
        public void SetComboBox(int nIndex, ComboBoxEdit ComboBox)
        {
            if ((m_ComboBox != null) && (nIndex >= 0 && nIndex < SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT) && (ComboBox != null))
            {
                m_ComboBox[nIndex] = ComboBox;
            }
        }

        /// <summary>
        /// Set/Insert current Masks
        /// </summary>
        /// <param name="ulMask">: Available Input mask</param>
        /// <param name="ulInput">: Input mask</param>
        public void SetMask(UInt64 ulMask, UInt64 ulInput)
        {
            //Initialized?
            if (IsInitialized() == true)
            {
                //Pls's
                m_ulMask = ulMask;
                m_ulInput = ulInput;

                //Set 'm_ComboBox's Visibility
                for (int i = 0; i < SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT; i++)
                {
                    // Pickers stay disabled while the list is empty. Only pins whose mask bit and
                    // input bit are both set can be edited.
                    m_ComboBox[i].Enabled = ((m_ValueList != null && m_ValueList.Count > 0) &&    //Data available
                                              (GetMaskValue(i, m_ulMask) == true) && (GetMaskValue(i, m_ulInput) == true));         //Can only set if output is available
                }
            }
        }

        /// <summary>
        /// Set Value at position nIndex
        /// </summary>
        /// <param name="nIndex">>= 0 and < nNumValues</param>
        /// <param name="Value">Valid Value</param>
        public void SetValue(int nIndex, CMikroCADGPIOValueItem Value)
        {
            // The value is copied into the existing item, so the caller's object is not kept. An
            // index outside the list is ignored.
            if ((m_ValueList != null && nIndex >= 0 && nIndex < m_ValueList.Count) && (Value != null && m_ValueList[nIndex] != null))
            {
                m_ValueList[nIndex].Assign(Value);
            }
        }

        /// <summary>
        /// Inserts a new Value to the end of the list
        /// </summary>
        /// <param name="Value">Valid Value</param>
        public void AddValue(CMikroCADGPIOValueItem Value)
        {
            if ((m_ValueList != null) && (Value != null))
            {
                // The list stores a copy, so later changes to Value do not affect the list.
                CMikroCADGPIOValueItem NewItem = new CMikroCADGPIOValueItem();
                if (NewItem != null)
                {
                    NewItem.Assign(Value);
                    m_ValueList.Add(NewItem);
                }
            }
        }

        /// <summary>
        /// Set while Initializing the class
        /// </summary>
        public bool bInitializing
        {
            // While this is true, ReadCurrValue returns without touching the list. Picker resets
            // during setup then cannot overwrite stored steps.
            set
            {
                m_bInit = value;
            }
        }

        /// <summary>
        /// Reads the Values from current m_ComboBox into current Value index
        /// </summary>
        /// <returns>true for success</returns>
        public bool GetValues()
        {
            //Initialized?
            if (IsInitialized() == false)
            {
                return false;
            }

            //Read currCombox values
            return ReadCurrValue();
        }

        /// <summary>
        /// Checks if CGPIOCtrlBrStep is initialized properly
        /// </summary>
        /// <returns>true: Is initialized / false: Is not initialized</returns>
        public bool IsInitialized()
        {
            // Check pointers
            bool bInit = ((m_ComboBox != null) && (m_ValueList != null));
            if (bInit == true)
            {
                // Check m_ComboBoxes
                for (int i = 0; i < SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT; i++)
                {
                    bInit = bInit && (m_ComboBox[i] != null);
                }
            }

            return bInit;
        }

        /// <summary>
        /// Gets the number of Values / Sets the last ValueIndex (the list then holds value + 1 Values)
        /// </summary>
        public int nNumValues
        {
            get
            {
                return m_ValueList.Count - 1;
            }
            set
            {
                // The assigned value is the last index, so assigning 3 keeps four items. Assigning
                // -1 empties the list, and anything below -1 leaves the list unchanged.
                int nValues = value + 1;

                if (nValues >= 0)
                {
                    if (nValues < m_ValueList.Count)
                    {
                        while (nValues < m_ValueList.Count)
                            m_ValueList.RemoveAt(m_ValueList.Count - 1);
                    }
                    else if (nValues > m_ValueList.Count)
                    {
                        // A new instance is created for each added item, so the steps never share
                        // one object.
                        CMikroCADGPIOValueItem NewItem = new CMikroCADGPIOValueItem();
                        if (NewItem != null)
                        {
                            while (nValues > m_ValueList.Count)
                            {
                                m_ValueList.Add(NewItem);
                                NewItem = new CMikroCADGPIOValueItem();
                            }
                        }
                    }

                    for (int i = 0; i < SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT; i++ )
                    {
                        m_ComboBox[i].Enabled = ((m_ValueList != null && m_ValueList.Count > 0) &&    //Data available
                                                  (GetMaskValue(i, m_ulMask) == true) && (GetMaskValue(i, m_ulInput) == true));         //Can only set if output is available
                    }
                }

                // This first saves the pickers into the current step, then redraws them. If the
                // current index now lies beyond the shortened list, the save is skipped and step 0
                // is shown.
                ToComboBox(m_nCurrValueIndex < m_ValueList.Count ? m_nCurrValueIndex : 0);
            }
        }

        /// <summary>
        /// Set new Currentindex -> ValueIndex that is displayed in the GPIO ComboBoxes
        /// </summary>
        public int nCurrValueIndex
        {

            get
            {
                return m_nCurrValueIndex;
            }
            set
            {
                // ToComboBox saves the pickers into the old step before the index changes.
                // Swapping these two lines would write the old step's pickers into the new step.
                ToComboBox(value);
                m_nCurrValueIndex = value;
            }
        }

        /// <summary>
        /// Gives the Value of the current ValueIndex
        /// </summary>
        public UInt64 ullCurrentValue
        {
            get 
            {
                // Returns 0 when no step is shown, which cannot be told apart from a step with no
                // pins set.
                if (m_nCurrValueIndex >= 0 && m_nCurrValueIndex < m_ValueList.Count)
                {
                    return m_ValueList[m_nCurrValueIndex].m_ulValue;
                }

                return 0x0000000000000000;
            }
        }

        /// <summary>
        /// Readonly: Get the List of GPIO-Values
        /// </summary>
        public List<CMikroCADGPIOValueItem> ValueList
        {
            get
            {
                return m_ValueList;
            }
        }

        /// <summary>
        /// Set (true) or Unset (false) Enabled of GPIO-Controls
        /// </summary>
        public bool Enabled
        {
            set
            {
                if (m_ComboBox != null)
                {
                    foreach (ComboBoxEdit ComboBox in m_ComboBox)
                    {
                        if (ComboBox != null)
                        {
                            ComboBox.Enabled = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the Values from m_ComboBox into the Value of the current ValueIndex
        /// </summary>
        /// <returns>true for success</returns>
        private bool ReadCurrValue()
        {
            //Do not read comboboxes while initializing
            if (m_bInit == true)
            {
                return true;
            }

            //Values available?
            if (m_nCurrValueIndex < 0 || m_nCurrValueIndex >= m_ValueList.Count)
            {
                return false;
            }

            //clean current Value
            m_ValueList[m_nCurrValueIndex].m_ulValue = 0x0000000000000000;

            //Parse comboboxes
            for (int i = 0; i < SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT; i++)
            {
                if (m_ComboBox[i].Enabled == true)
                {
                    bool bOut = false;
                    bool bInvert = false;

                    //SelectedIndex = 1 : GPIO-Bit is 1   1001
                    //SelectedIndex = 2 : GPIO-Bit is 0   1000
                    switch (m_ComboBox[i].SelectedIndex)
                    {
                        // Choosing "1" sets both the pin bit and an inversion bit 16 positions
                        // higher. For example, "1" on pin 2 gives 0x40004, while "0" gives only
                        // 0x4.
                        case 1: //1
                            bOut = true;
                            bInvert = true;
                            break;
                        case 2: //0
                            bOut = true;
                            bInvert = false;
                            break;
                        default:
                            break;
                    }

                    if (bOut == true)
                    {
                        //Assign Bit
                        m_ValueList[m_nCurrValueIndex].m_ulValue |= (UInt64)(((UInt64)0x0001) << i);

                        //Assign Inverted
                        if (bInvert == true)
                        {
                            // This relies on the pin count staying at 16 or less, so that the
                            // inversion bits do not overlap the pin bits.
                            m_ValueList[m_nCurrValueIndex].m_ulValue |= (UInt64)(((UInt64)0x0001) << (i + 16));
                        }
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Saves the current Value and shows the Value at nNewIndex in the ComboBoxes
        /// </summary>
        /// <param name="nNewIndex"></param>
        private void ToComboBox(int nNewIndex)
        {
            //Initialized?
            if (IsInitialized() == false)
            {
                return;
            }

            //Keine Values vorhanden
            if (m_ValueList.Count == 0)
            {
                // With an empty list the index is reset before saving, so ReadCurrValue does
                // nothing and returns false.
                m_nCurrValueIndex = -1;
            }
            //Save Values to current index
            ReadCurrValue();

            // A negative request falls back to step 0. If the list is empty, the pickers are still
            // reset to "-".
            if (nNewIndex < 0)
            {
                nNewIndex = 0;
            }

            //Set currComboBox to inital Condition
            for (int i = 0; i < SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT; i++)
            {
                m_ComboBox[i].Properties.Items.Clear();
                m_ComboBox[i].Properties.Items.Add("-");
                m_ComboBox[i].Properties.Items.Add("1");
                m_ComboBox[i].Properties.Items.Add("0");
                m_ComboBox[i].SelectedIndex = 0;
            }

            // Now fill currComboBox
            if (nNewIndex >= 0 && nNewIndex < m_ValueList.Count)
            {
                // The current index only moves when the target exists, otherwise it keeps its
                // previous value.
                m_nCurrValueIndex = nNewIndex;

                for (int i = 0; i < SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT; i++)
                {
                    UInt64 ulOut = ((m_ValueList[nNewIndex].m_ulValue >> i) & ((UInt64)0x0001));
                    UInt64 ulInv = ((m_ValueList[nNewIndex].m_ulValue >> (i + 16)) & ((UInt64)0x0001));
                    // Disabled pickers stay at "-" even if the stored step has their bit set.
                    if (m_ComboBox[i].Enabled == true)
                    {
                        if (ulOut == 0)
                        {
                            m_ComboBox[i].SelectedIndex = 0;
                        }
                        else
                        {
                            // The inversion bit selects "1" and a clear inversion bit selects "0",
                            // which is the reverse of ReadCurrValue's order of checks but the same
                            // mapping.
                            m_ComboBox[i].SelectedIndex = ulInv == 0 ? 2 : 1;
                        }
                    }
                }
            }            
        }

        /// <summary>
        /// Returns the state of the giben mask bit
        /// </summary>
        /// <param name="nIndex">Index of the mask: 0..(MIKROCAD_MAX_ALT_USER_PINS_COUNT -1)</param>
        /// <param name="ulMask"></param>
        /// <returns></returns>
        private bool GetMaskValue(int nIndex, UInt64 ulMask)
        {
            if (nIndex < 0 || nIndex >= SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT)
            {
                return false;
            }

            return ((ulMask >> nIndex) & (UInt64)0x00000001) != 0x00;
        }
    }
}
