/*
 * Describes the typed values of device initial parameters: a common base with an enabled flag, and
 * one subclass per kind of value, from plain bool, int, double and string to bool and int lists,
 * GPIO configurations, brightness lists, enumerations and texture settings. A
 * CMikroCADInitialParameter ties an ID and a type tag to one such value object. Each subclass's
 * Assign copies state from another instance of the same subclass, and list-holding ones rebuild
 * their lists so the two objects share no list or entry object. A source of another type, or null,
 * leaves the target unchanged, and exceptions raised while copying are swallowed. GPIO
 * configurations can also be searched by item ID.
 */
using System;
using System.Collections.Generic;

namespace EVDARIA.MikroCADSDK
{
    /// <summary>
    /// Base for every initial parameter value; m_bEnabled starts true, and no Assign override here
    /// copies it, so the target keeps its own setting.
    /// </summary>
    public abstract class CMikroCADInitialParameterValueType
    {
        #region Variablendeklaration
        public bool m_bEnabled;
        #endregion
        #region Konstruktor/Destruktor
        public CMikroCADInitialParameterValueType()
        {
            m_bEnabled = true;
        }
        #endregion
        #region Methode
        /// <summary>
        /// Copies the value from Param into this object. Overrides test the runtime type with "is",
        /// so null or a different subclass does nothing; they also catch and discard exceptions, so
        /// a failed copy is silent and may be partial.
        /// </summary>
        public abstract void Assign(CMikroCADInitialParameterValueType Param);
        #endregion
    }
    public class CMikroCADInitialParameterValueTypeBool : CMikroCADInitialParameterValueType
    {
        #region Variablendeklaration
        public bool m_bValue;
        #endregion
        #region Konstruktor/Destruktor
        public CMikroCADInitialParameterValueTypeBool()
        {
            m_bValue = false;
        }
        #endregion
        #region Methoden
        /// <summary>
        /// Only m_bValue is copied.
        /// </summary>
        public override void Assign(CMikroCADInitialParameterValueType Param)
        {
            try
            {
                if (Param is CMikroCADInitialParameterValueTypeBool)
                {
                    CMikroCADInitialParameterValueTypeBool Value = Param as CMikroCADInitialParameterValueTypeBool;
                    this.m_bValue = Value.m_bValue;
                }
            }
            catch
            {
            }
        }
        #endregion
    }
    /// <summary>
    /// Integer value with optional limits and a step size. By default the value is -1, the limits
    /// span the full int range, the step is 1 and both Use flags are false; nothing in these
    /// classes checks m_nValue against the limits or the step.
    /// </summary>
    public class CMikroCADInitialParameterValueTypeInt : CMikroCADInitialParameterValueType
    {
        #region Variablendeklaration
        public int m_nValue;
        public int m_nMinValue;
        public int m_nMaxValue;
        public int m_nIncrement;
        public bool m_bUseMinValue;
        public bool m_bUseMaxValue;
        #endregion
        #region Konstruktor/Destruktor
        public CMikroCADInitialParameterValueTypeInt()
        {
            m_nValue = -1;
            m_nMinValue = int.MinValue;
            m_nMaxValue = int.MaxValue;
            m_nIncrement = 1;
            m_bUseMinValue = m_bUseMaxValue = false;
        }
        #endregion
        #region Methoden
        /// <summary>
        /// Copies the value, both limits, the step and both Use flags.
        /// </summary>
        public override void Assign(CMikroCADInitialParameterValueType Param)
        {
            try
            {
                if (Param is CMikroCADInitialParameterValueTypeInt)
                {
                    CMikroCADInitialParameterValueTypeInt Value = Param as CMikroCADInitialParameterValueTypeInt;
                    this.m_nValue = Value.m_nValue;
                    this.m_nMinValue = Value.m_nMinValue;
                    this.m_nMaxValue = Value.m_nMaxValue;
                    this.m_nIncrement = Value.m_nIncrement;
                    this.m_bUseMinValue = Value.m_bUseMinValue;
                    this.m_bUseMaxValue = Value.m_bUseMaxValue;
                }
            }
            catch
            {
            }
        }
        #endregion
    }
    /// <summary>
    /// Double value with optional limits; by default the value is 0.0, the limits are
    /// double.MinValue (the most negative finite double) and double.MaxValue, and both Use flags
    /// are off.
    /// </summary>
    public class CMikroCADInitialParameterValueTypeFloat : CMikroCADInitialParameterValueType
    {
        #region Variablendeklaration
        public double m_dValue;
        public double m_dMinValue;
        public double m_dMaxValue;
        public bool m_bUseMinValue;
        public bool m_bUseMaxValue;
        #endregion
        #region Konstruktor/Destruktor
        public CMikroCADInitialParameterValueTypeFloat()
        {
            m_dValue = 0.0;
            m_dMinValue = double.MinValue;
            m_dMaxValue = double.MaxValue;
            m_bUseMinValue = m_bUseMaxValue = false;
        }
        #endregion
        #region Methoden
        public override void Assign(CMikroCADInitialParameterValueType Param)
        {
            try
            {
                if (Param is CMikroCADInitialParameterValueTypeFloat)
                {
                    CMikroCADInitialParameterValueTypeFloat Value = Param as CMikroCADInitialParameterValueTypeFloat;
                    this.m_dValue = Value.m_dValue;
                    this.m_dMinValue = Value.m_dMinValue;
                    this.m_dMaxValue = Value.m_dMaxValue;
                    this.m_bUseMinValue = Value.m_bUseMinValue;
                    this.m_bUseMaxValue = Value.m_bUseMaxValue;
                }
            }
            catch
            {
            }
        }
        #endregion
    }
    public class CMikroCADInitialParameterValueTypeString : CMikroCADInitialParameterValueType
    {
        #region Variablendeklaration
        public string m_stValue;
        #endregion
        #region Konstruktor/Destruktor
        public CMikroCADInitialParameterValueTypeString()
        {
            m_stValue = "";
        }
        #endregion
        #region Methoden
        /// <summary>
        /// The string reference is copied; since strings are immutable, later reassignment of the
        /// source field does not affect this object.
        /// </summary>
        public override void Assign(CMikroCADInitialParameterValueType Param)
        {
            try
            {
                if(Param is CMikroCADInitialParameterValueTypeString)
                {
                    CMikroCADInitialParameterValueTypeString Value = Param as CMikroCADInitialParameterValueTypeString;
                    this.m_stValue = Value.m_stValue;
                }
            }
            catch
            {
            }
        }
        #endregion
    }
    /// <summary>
    /// List of bools; Assign replaces the contents rather than the list object, so outside
    /// references to m_bValueList see the new values.
    /// </summary>
    public class CMikroCADInitialParameterValueTypeBoolArray : CMikroCADInitialParameterValueType
    {
        #region Variablendeklaration
        public List<bool> m_bValueList = null;
        #endregion
        #region Konstruktor/Destruktor
        public CMikroCADInitialParameterValueTypeBoolArray()
        {
            m_bValueList = new List<bool>();
        }
        #endregion
        #region Methoden
        /// <summary>
        /// The target list is cleared first, so a source whose list is null leaves this one empty;
        /// if the target list itself is null, nothing changes.
        /// </summary>
        public override void Assign(CMikroCADInitialParameterValueType Param)
        {
            try
            {
                if ((Param is CMikroCADInitialParameterValueTypeBoolArray) && (m_bValueList != null))
                {
                    this.m_bValueList.Clear();
                    CMikroCADInitialParameterValueTypeBoolArray Value = Param as CMikroCADInitialParameterValueTypeBoolArray;
                    if (Value.m_bValueList != null)
                    {
                        for (int i = 0; i < Value.m_bValueList.Count; i++)
                        {
                            this.m_bValueList.Add(Value.m_bValueList[i]);
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
    }
    /// <summary>
    /// List of ints handled the same way as the bool list: Assign clears and refills the existing
    /// list element by element.
    /// </summary>
    public class CMikroCADInitialParameterValueTypeIntArray : CMikroCADInitialParameterValueType
    {
        #region Variablendeklaration
        public List<int> m_nValueList = null;
        #endregion
        #region Konstruktor/Destruktor
        public CMikroCADInitialParameterValueTypeIntArray()
        {
            m_nValueList = new List<int>();
        }
        #endregion
        #region Methoden
        public override void Assign(CMikroCADInitialParameterValueType Param)
        {
            try
            {
                if ((Param is CMikroCADInitialParameterValueTypeIntArray) && (m_nValueList != null))
                {
                    m_nValueList.Clear();
                    CMikroCADInitialParameterValueTypeIntArray Value = Param as CMikroCADInitialParameterValueTypeIntArray;
                    if (Value.m_nValueList != null)
                    {
                        for (int i = 0; i < Value.m_nValueList.Count; i++)
                        {
                            this.m_nValueList.Add(Value.m_nValueList[i]);
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
    }
    /// <summary>
    /// One GPIO entry: a value, an inversion flag and the ID that GetGPIOItem matches against.
    /// </summary>
    public class CMikroCADGPIOValueItem
    {
        #region Variablendeklaration
        public ulong m_ulValue;
        public bool m_bInvers;
        public string m_stID;
        #endregion  
        #region Konstruktor/Destruktor
        public CMikroCADGPIOValueItem() 
        {
            m_ulValue = 0;
            m_bInvers = false;
            m_stID = "";
        }
        #endregion
        #region Methoden
        public void Initialize(String stID, ulong ulValue, bool bInvers)
        {
            m_stID = stID;
            m_ulValue = ulValue;
            m_bInvers = bInvers;
        }
        /// <summary>
        /// Copies all three fields; a null Item leaves this entry as it was.
        /// </summary>
        public void Assign(CMikroCADGPIOValueItem Item) 
        {
            if (Item != null)
            {
                this.m_stID = Item.m_stID;
                this.m_ulValue = Item.m_ulValue;
                this.m_bInvers = Item.m_bInvers;
            }
        }
        #endregion
    }
    /// <summary>
    /// GPIO configuration: a mask, an input word and a list of ID-tagged value items.
    /// </summary>
    public class CMikroCADInitialParameterValueTypeCfgGPIO : CMikroCADInitialParameterValueType
    {
        #region Variablendeklaration
        public ulong m_ulMask;
        public ulong m_ulInput;
        public List<CMikroCADGPIOValueItem> m_ValueItemList;
        #endregion
        #region Konstruktor/Destruktor
        public CMikroCADInitialParameterValueTypeCfgGPIO()
        {
            m_ulMask = m_ulInput = 0;
            m_ValueItemList = new List<CMikroCADGPIOValueItem>();
        }
        #endregion
        #region Methoden
        /// <summary>
        /// The item list is cleared before the source list is checked, and mask and input are
        /// copied only when the source list is non-null, so a source with a null list leaves this
        /// object with no items and its old mask and input. Each item is copied into a new
        /// CMikroCADGPIOValueItem; a null source entry therefore becomes a default item with an
        /// empty ID, value 0 and no inversion.
        /// </summary>
        public override void Assign(CMikroCADInitialParameterValueType Param)
        {
            try
            {
                if ((Param is CMikroCADInitialParameterValueTypeCfgGPIO) && (m_ValueItemList != null))
                {
                    m_ValueItemList.Clear();
                    CMikroCADInitialParameterValueTypeCfgGPIO CfgGPIO = Param as CMikroCADInitialParameterValueTypeCfgGPIO;
                    if (CfgGPIO.m_ValueItemList != null)
                    {
                        this.m_ulMask = CfgGPIO.m_ulMask;
                        this.m_ulInput = CfgGPIO.m_ulInput;
                        for (int i = 0; i < CfgGPIO.m_ValueItemList.Count; i++)
                        {
                            CMikroCADGPIOValueItem Item = new CMikroCADGPIOValueItem();
                            if (Item != null)
                            {
                                Item.Assign(CfgGPIO.m_ValueItemList[i]);
                                this.m_ValueItemList.Add(Item);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Stores the given instance itself, not a copy, so later changes to Item show in this
        /// list; null is ignored.
        /// </summary>
        public void AddItem(CMikroCADGPIOValueItem Item)
        {
            if (Item != null)
            {
                m_ValueItemList.Add(Item);
            }
        }
        /// <summary>
        /// Returns the nNum-th item, counting from zero, whose ID matches stID ignoring case
        /// through ToUpper, or null if the list is null or there are fewer matches. Example: IDs
        /// "A", "b", "B" with stID "b" and nNum 1 give the third item. stID and the ID of every
        /// non-null item examined must be non-null, since ToUpper is called on both with no catch
        /// here.
        /// </summary>
        public CMikroCADGPIOValueItem GetGPIOItem(String stID, int nNum=0)
        {
            if (m_ValueItemList == null) return null;
            int nCount = 0;
            foreach (CMikroCADGPIOValueItem Item in this.m_ValueItemList)
            {
                if ((Item != null) && (Item.m_stID.ToUpper() == stID.ToUpper()))
                {
                    if (nCount == nNum) return Item;
                    nCount++;
                }
            }
            return null;
        }
        #endregion
    }
    /// <summary>
    /// One brightness setting: projector brightness, camera shutter and camera gain, all -1 by
    /// default.
    /// </summary>
    public class CMikroCADBrightnessItem
    {
        #region Variablendeklaration
        public int m_nProjectorBrightness;
        public int m_nCameraShutter;
        public int m_nCameraGain;
        #endregion
        #region Konstruktor/Destruktor
        public CMikroCADBrightnessItem()
        {
            m_nProjectorBrightness = m_nCameraShutter = m_nCameraGain = -1;
        }
        #endregion
        #region Methoden
        public void Initialize(int nProjectorBrightness, int nCameraShutter, int nCameraGain)
        {
            m_nProjectorBrightness = nProjectorBrightness;
            m_nCameraShutter = nCameraShutter;
            m_nCameraGain = nCameraGain;
        }
        /// <summary>
        /// Has no null check, so a null Item throws NullReferenceException.
        /// </summary>
        public void Assign(CMikroCADBrightnessItem Item)
        {
            m_nProjectorBrightness = Item.m_nProjectorBrightness;
            m_nCameraShutter = Item.m_nCameraShutter;
            m_nCameraGain = Item.m_nCameraGain;
        }
        #endregion
    }
    /// <summary>
    /// One entry of an enumeration: an int value paired with a string.
    /// </summary>
    public class CMikroCADInitialParameterValueTypeEnumEntry
    {
        #region Konstruktor/Destruktor
        public CMikroCADInitialParameterValueTypeEnumEntry()
        {
            m_nValue = 0;
            m_stValue = "";
        }
        #endregion
        #region Variablendeklaration
        public int m_nValue;
        public string m_stValue;
        #endregion
    }
    public class CMikroCADInitialParameterValueTypeBrightnessList : CMikroCADInitialParameterValueType
    {
        #region Variablendeklaration
        public List<CMikroCADBrightnessItem> m_BrightnessList = null;
        #endregion
        #region Konstruktor/Destruktor
        public CMikroCADInitialParameterValueTypeBrightnessList()
        {
            m_BrightnessList = new List<CMikroCADBrightnessItem>();
        }
        #endregion
        #region Methoden
        /// <summary>
        /// Each source entry is copied into a new CMikroCADBrightnessItem. A null entry makes
        /// CMikroCADBrightnessItem.Assign throw; the exception is swallowed, so the list keeps only
        /// the entries before it.
        /// </summary>
        public override void Assign(CMikroCADInitialParameterValueType Param)
        {
            try
            {
                if ((Param is CMikroCADInitialParameterValueTypeBrightnessList) && (m_BrightnessList != null))
                {
                    m_BrightnessList.Clear();
                    CMikroCADInitialParameterValueTypeBrightnessList Value = Param as CMikroCADInitialParameterValueTypeBrightnessList;
                    if (Value.m_BrightnessList != null)
                    {
                        for (int i = 0; i < Value.m_BrightnessList.Count; i++)
                        {
                            CMikroCADBrightnessItem Item = new CMikroCADBrightnessItem();
                            if (Item != null)
                            {
                                Item.Assign(Value.m_BrightnessList[i]);
                                m_BrightnessList.Add(Item);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
    }
    /// <summary>
    /// An int value plus a list of int/string entries; nothing here checks that m_nValue appears
    /// among the entries.
    /// </summary>
    public class CMikroCADInitialParameterValueTypeEnum : CMikroCADInitialParameterValueType
    {
        #region Variablendeklaration
        public int m_nValue;
        public List<CMikroCADInitialParameterValueTypeEnumEntry> m_EnumList = null;
        #endregion
        #region Konstruktor/Destruktor
        public CMikroCADInitialParameterValueTypeEnum()
        {
            m_nValue = 0;
            m_EnumList = new List<CMikroCADInitialParameterValueTypeEnumEntry>();
        }
        #endregion
        #region Methoden
        /// <summary>
        /// m_nValue is copied even when the source list is null. Entries are rebuilt field by
        /// field; a null source entry throws on access, which is swallowed and leaves only the
        /// entries copied so far.
        /// </summary>
        public override void Assign(CMikroCADInitialParameterValueType Param)
        {
            try
            {
                if ((Param is CMikroCADInitialParameterValueTypeEnum) && (m_EnumList != null))
                {
                    m_EnumList.Clear();
                    CMikroCADInitialParameterValueTypeEnum Value = Param as CMikroCADInitialParameterValueTypeEnum;
                    m_nValue = Value.m_nValue;
                    if (Value.m_EnumList != null)
                    {
                        for (int i = 0; i < Value.m_EnumList.Count; i++)
                        {
                            CMikroCADInitialParameterValueTypeEnumEntry Item = new CMikroCADInitialParameterValueTypeEnumEntry();
                            if (Item != null)
                            {
                                Item.m_nValue = Value.m_EnumList[i].m_nValue;
                                Item.m_stValue = Value.m_EnumList[i].m_stValue;
                                this.m_EnumList.Add(Item);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
    }
    /// <summary>
    /// Texture settings: mode, waiting time, camera image repetitions and a use flag, defaulting to
    /// ProjectGray, 0, 3 and true.
    /// </summary>
    public class CMikroCADInitialParameterValueTypeTexture : CMikroCADInitialParameterValueType
    {
        #region Variablendeklaration
        public TextureMode m_TextureMode;
        public uint m_dwWaitingTime;
        public uint m_dwCamImgRepetitions;
        public bool m_bUse;
        #endregion
        #region Konstruktor/Destruktor
        public CMikroCADInitialParameterValueTypeTexture() 
        {
            m_TextureMode = TextureMode.ProjectGray;
            m_dwWaitingTime = 0;
            m_dwCamImgRepetitions = 3;
            m_bUse = true;
        }
        #endregion
        #region Methoden
        /// <summary>
        /// Copies all four texture fields.
        /// </summary>
        public override void Assign(CMikroCADInitialParameterValueType Param)
        {
            try
            {
                if ((Param is CMikroCADInitialParameterValueTypeTexture) && (Param != null))
                {
                    CMikroCADInitialParameterValueTypeTexture Value = Param as CMikroCADInitialParameterValueTypeTexture;
                    m_TextureMode = Value.m_TextureMode;
                    m_dwWaitingTime = Value.m_dwWaitingTime;
                    m_dwCamImgRepetitions = Value.m_dwCamImgRepetitions;
                    m_bUse = Value.m_bUse;
                }
            }
            catch
            {
            }
        }
        #endregion
    }
    /// <summary>
    /// Pairs a parameter ID and a type tag with its value object; m_Value starts null, and nothing
    /// here checks that the value's class matches m_Type.
    /// </summary>
    public class CMikroCADInitialParameter
    {
        #region Konstruktor/Destruktor
        public CMikroCADInitialParameter()
        {
            m_ID = MikroCADInitialParameterID.None;
            m_Type = MikroCADInitialParameterType.None;
            m_Value = null;
        }
        #endregion
        #region Variablendeklaration
        public MikroCADInitialParameterID m_ID;
        public MikroCADInitialParameterType m_Type;
        public CMikroCADInitialParameterValueType m_Value;
        #endregion
    }
}
