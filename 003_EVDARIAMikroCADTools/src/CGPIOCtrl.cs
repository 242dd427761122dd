using System;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using EVDARIA.MikroCADSDK;

namespace EVDARIA.MikroCADTools
{
    /// <summary>
    /// Drives one row of pickers, one per pin, for a single GPIO value. Each picker holds "-", "1"
    /// or "0" (index 0, 1, 2), and a valid value has at most one pin selected.
    /// </summary>
    class CGPIOCtrl
    {
        // Events
        public event CommonMessage m_Message;

        // Reference the ComboBoxes created in the calling Form
        private ComboBoxEdit[] m_ComboBox;    

        // Direction of the GPIO inputs (bInput: true = input / false = output)
        private bool m_bInput;
        
        // These fileds describes the available GPIO inputs of the device that represents by this instance 
        private UInt64 m_ulMask;
        private UInt64 m_ulInput;

        // Stores the current Value
        private CMikroCADGPIOValueItem m_Value;

        // Initalized with valid class instance
        private CLanguageAdmin m_LanguageAdmin = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="bInput">: true = Input - false = Output</param>
        /// <param name="LanguageAdmin">: Valid class instance</param>
        public CGPIOCtrl(bool bInput, CLanguageAdmin LanguageAdmin)
        {
            // One picker slot per pin. Every slot must be filled through SetComboBox before
            // SetValues or GetValues do anything, because IsInitialized requires all of them to be
            // non-null.
            m_ComboBox = new ComboBoxEdit[SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT];
            if (m_ComboBox != null)
            {
                for (int i = 0; i < SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT; i++ )
                {
                    m_ComboBox[i] = null;
                }
            }

            m_bInput = bInput;
            m_LanguageAdmin = LanguageAdmin;

            // A zero mask leaves every picker disabled until SetValues supplies the real masks.
            m_ulMask = 0x0000000000000000;
            m_ulInput = 0x0000000000000000;

            m_Value = new CMikroCADGPIOValueItem();
        }

        /// <summary>
        /// Stores the reference to the ComboBox of the calling Form
        /// </summary>
        /// <param name="nIndex">: Index to store the ComboBox(Must be >= 0 and < MIKROCAD_MAX_ALT_USER_PINS_COUNT</param>
        /// <param name="ComboBox">: Valid ComboBox instance</param>
        public void SetComboBox(int nIndex, ComboBoxEdit ComboBox)
        {
            if ((m_ComboBox != null) && (nIndex >= 0) && (nIndex < SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT) && (ComboBox != null))
            {
                m_ComboBox[nIndex] = ComboBox;
            }
        }

        /// <summary>
        /// Set/Insert current Values
        /// </summary>
        /// <param name="ulMask">: Available Input mask</param>
        /// <param name="ulInput">: Input mask</param>
        /// <param name="Value">: Current Value</param>
        public void SetValues(UInt64 ulMask, UInt64 ulInput, CMikroCADGPIOValueItem Value)
        {
            //Initialized?
            if (IsInitialized() == true)
            {
                //Pls's
                m_ulMask = ulMask;
                // In the input direction a picker is enabled only where the mask bit is set and
                // the input bit is clear. In the output direction both bits must be set.
                m_ulInput = ulInput;

                // A null Value keeps the previously stored value, and the pickers are then redrawn
                // from it.
                if (Value != null)
                {
                    m_Value.Assign(Value);
                }

                //Set 'm_ComboBox's to inital Condition
                for (int i = 0; i < SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT; i++)
                {
                    // Rebuilding the item list resets the picker to "-" before the stored bit is
                    // shown again. The fixed order of "-", "1", "0" is what maps SelectedIndex to
                    // the stored bits.
                    m_ComboBox[i].Properties.Items.Clear();
                    m_ComboBox[i].Properties.Items.Add("-");
                    m_ComboBox[i].Properties.Items.Add("1");
                    m_ComboBox[i].Properties.Items.Add("0");
                    m_ComboBox[i].SelectedIndex = 0;

                    //Set Enabled state/Visibility
                    if (m_bInput == true)   //Can only set if input is available and input is unset
                    {
                        m_ComboBox[i].Enabled = ((GetMaskValue(i, m_ulMask) == true) && (GetMaskValue(i, m_ulInput) == false));
                    }
                    else
                    {   //Can only set if output is available and input is set
                        m_ComboBox[i].Enabled = ((GetMaskValue(i, m_ulMask) == true) && (GetMaskValue(i, m_ulInput) == true));
                    }
                }

                //Select ValueIndex in m_ComboBox
                int nBitIndex = GetBit(m_Value.m_ulValue);
                // GetBit returns -1 for zero or for more than one set bit, so an empty or invalid
                // value leaves all pickers at "-". A bit at or above the picker count is also
                // ignored.
                if (nBitIndex >= 0 && nBitIndex < SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT)
                {
                    // Index 2 shows "0" when m_bInvers is set and index 1 shows "1" otherwise. For
                    // example, value 0x4 with m_bInvers true selects "0" on picker 2.
                    m_ComboBox[nBitIndex].SelectedIndex = m_Value.m_bInvers == true ? 2 : 1;
                }
            }
        }

        /// <summary>
        /// Reads the Values from m_ComboBox into m_Value (or shows an error message)
        /// </summary>
        /// <returns>true for success</returns>
        public bool GetValues()
        {
            //Initialized?
            if (IsInitialized() == false)
            {
                return false;
            }

            //Pls's
            m_Value.m_ulValue = 0;
            m_Value.m_bInvers = false;

            //Add value
            for (int i = 0; i < SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT; i++ )
            {
                // Disabled pickers are skipped, so a selection left on a pin the masks exclude is
                // not read.
                if ((m_ComboBox[i].Enabled == true) && (m_ComboBox[i].SelectedIndex > 0))
                {
                    //Add value
                    m_Value.m_ulValue |= SetMaskValue(i, true);
                    // With several selections, the last enabled pin decides m_bInvers. That case
                    // is rejected just below in any case.
                    m_Value.m_bInvers = m_ComboBox[i].SelectedIndex > 1;
                }
            }

            //Correct m_Value?
            if (IsCorrectValue(m_Value.m_ulValue) == false)
            {
                // On failure m_Value still holds the combined bits read here, not the previous
                // value.
                if (m_Message != null && m_LanguageAdmin != null)
                {
                    m_Message(MessageID.ErrorMessage, m_LanguageAdmin.GetString("ST_ERR_INVALID_GPIO_INPUT"));
                }
                return false;
            }

            //Success
            return true;
        }

        /// <summary>
        /// Checks if CGPIOCtrl is initialized properly
        /// </summary>
        /// <returns>true: Is initialized / false: Is not initialized</returns>
        public bool IsInitialized()
        {
            // Check pointers
            bool bInit = ((m_ComboBox != null) && (m_Value != null));
            if (bInit == true)
            {
                // Check m_ComboBoxes
                for (int i = 0; i < SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT; i++ )
                {
                    bInit = bInit && (m_ComboBox[i] != null);
                }
            }

            return bInit;
        }

        /// <summary>
        /// Checks if for a valid GPIO combination in ulValue
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns>true: ulValue contains a valid GPIO combination  / false: ulValue does not contain a valid GPIO combination</returns>
        public bool IsCorrectValue(UInt64 ulValue)
        {
            UInt64 ulSelectCount = 0;
            // Every pin bit is counted. Zero bits counts as valid.
            for (int i = 0; i < SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT; i++ )
            {
                if (((ulValue >> i) & (UInt64)0x00000001) != 0x00)
                {
                    ulSelectCount++;
                }
            }

            //Only one value allowed
            return ulSelectCount <= (UInt64)0x00000001;
        }

        /// <summary>
        /// Readonly: Get the current Value
        /// </summary>
        public CMikroCADGPIOValueItem Value
        {
            get 
            {
                return m_Value;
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
        /// Returns the first BitNumber from ulValue (from Bit0 to Bit63) and -1 if no Bit or more than one Bit is set.
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        private int GetBit(UInt64 ulValue)
        {
            // Zero and multi-bit values both give -1. Because IsCorrectValue only looks at bits 0
            // to 7, a single bit at 8 or above is still returned.
            if (ulValue == 0x0000000000000000 || IsCorrectValue(ulValue) == false)
                return -1;

            for (int i = 0; i < 64; i++ )
            {
                if (((ulValue >> i) & (UInt64)0x00000001) != 0x00)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the state of the giben mask bit
        /// </summary>
        /// <param name="nIndex">Index of the mask: 0..(MIKROCAD_MAX_ALT_USER_PINS_COUNT -1)</param>
        /// <returns></returns>
        private bool GetMaskValue(int nIndex, UInt64 ulMask)
        {
            // Out-of-range indices read as unset, which keeps pickers beyond the count disabled.
            if (nIndex < 0 || nIndex >= SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT)
            {
                return false;
            }

            return ((ulMask >> nIndex) & (UInt64)0x00000001) != 0x00;
        }

        /// <summary>
        /// Returns a mask with the bit at nIndex set to bValue
        /// </summary>
        /// <param name="nIndex">Index of the mask: 0..(MIKROCAD_MAX_ALT_USER_PINS_COUNT -1)</param>
        /// <param name="bValue"></param>
        /// <returns></returns>
        private UInt64 SetMaskValue(int nIndex, bool bValue)
        {
            UInt64 ulHelp = 0;
            // Out-of-range indices yield 0, so an OR with the result has no effect.
            if (nIndex >= 0 && nIndex < SDK.MIKROCAD_MAX_ALT_USER_PINS_COUNT)
            {
                UInt64 ulSet = ((bValue == true) ? (UInt64)0x00000001 : (UInt64)0x00000000);
                ulHelp = ulSet << nIndex;
            }

            return ulHelp;
        }
    }
}
