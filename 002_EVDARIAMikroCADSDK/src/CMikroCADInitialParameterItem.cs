/*
 * Holds one typed initial parameter (an ID, a type, a group and key name, an availability flag and
 * a type-specific value object) and converts it to and from a flat binary record. Initialize
 * creates the value object that matches the type. Assign and FromBuffer both go through Initialize
 * before filling that object, so every populated item has a value of the matching subclass.
 * ToBuffer refuses to run until m_bInitialized is set, and dwBufferSize returns the number of
 * bytes ToBuffer will write, so callers can size the buffer first. The record is laid out as ID,
 * type, 255-byte group, 255-byte key, enabled byte, the type's payload and a trailing available
 * byte, and FromBuffer reads the same order back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace EVDARIA.MikroCADSDK
{
    public class CMikroCADInitialParameterItem
    {
        private const int m_nIDStrLen = 255;
        /// <summary>
        /// Width in bytes of the zero-padded group field in the record. FromBuffer, ToBuffer and
        /// dwBufferSize all rely on it, so changing it changes the layout for all three at once.
        /// </summary>
        private const int m_nGroupStrLen = 255;
        /// <summary>
        /// Same fixed width for the key field, which sits directly after the group field.
        /// </summary>
        private const int m_nKeyStrLen = 255;
        /// <summary>
        /// Created anew by Initialize, and set to null at the start of Assign and FromBuffer. Its
        /// m_Value subclass must match m_Type, because the serializers cast the value according to
        /// the type.
        /// </summary>
        public CMikroCADInitialParameter m_Parameter;
        /// <summary>
        /// Serialized as the final byte of each record, after the type-specific payload.
        /// </summary>
        public bool m_bAvailable;
        /// <summary>
        /// Written into a 255-byte field at one char per byte, so only the first 255 characters and
        /// the low byte of each character come back from FromBuffer.
        /// </summary>
        public string m_stGroup;
        public string m_stKey;
        /// <summary>
        /// Set from Initialize's result. ToBuffer returns false while it is false, and Assign
        /// copies nothing from a source item where it is false.
        /// </summary>
        public bool m_bInitialized;

        /// <summary>
        /// A new item is marked available but has no parameter, so ToBuffer fails on it until
        /// Initialize runs.
        /// </summary>
        public CMikroCADInitialParameterItem()
        {
            m_Parameter = null;
            m_bAvailable = true;
            m_stGroup = m_stKey = "";
            m_bInitialized = false;
        }

        /// <summary>
        /// Resets the item for the given ID and type and creates the empty value object that type
        /// needs. The switch here must list the same types as the switches in FromBuffer, ToBuffer
        /// and dwBufferSize. The return value is also stored in m_bInitialized.
        /// </summary>
        public bool Initialize(MikroCADInitialParameterID ID, MikroCADInitialParameterType Type, String stGroup, String stKey)
        {
            // Availability is cleared here. FromBuffer and Assign set it again only after
            // Initialize has succeeded and the value has been filled.
            m_bAvailable = false;
            m_stGroup = stGroup;
            m_stKey = stKey;
            m_bInitialized = false;
            m_Parameter = new CMikroCADInitialParameter();
            if (m_Parameter != null)
            {
                m_Parameter.m_ID = ID;
                m_Parameter.m_Type = Type;
                // A type not listed here gets no value object from this switch, so the result is
                // false unless the new parameter already carries one.
                switch (Type)
                {
                    case MikroCADInitialParameterType.Bool:
                        m_Parameter.m_Value = new CMikroCADInitialParameterValueTypeBool();
                        break;

                    case MikroCADInitialParameterType.Int:
                        m_Parameter.m_Value = new CMikroCADInitialParameterValueTypeInt();
                        break;

                    case MikroCADInitialParameterType.Float:
                        m_Parameter.m_Value = new CMikroCADInitialParameterValueTypeFloat();
                        break;

                    case MikroCADInitialParameterType.String:
                        m_Parameter.m_Value = new CMikroCADInitialParameterValueTypeString();
                        break;

                    case MikroCADInitialParameterType.BoolArray:
                        {
                            m_Parameter.m_Value = new CMikroCADInitialParameterValueTypeBoolArray();
                            break;
                        }

                    case MikroCADInitialParameterType.IntArray:
                        {
                            m_Parameter.m_Value = new CMikroCADInitialParameterValueTypeIntArray();
                            break;
                        }

                    case MikroCADInitialParameterType.GPIOConfig:
                        {
                            m_Parameter.m_Value = new CMikroCADInitialParameterValueTypeCfgGPIO();
                            break;
                        }

                    case MikroCADInitialParameterType.BrightnessList:
                        {
                            m_Parameter.m_Value = new CMikroCADInitialParameterValueTypeBrightnessList();
                            break;
                        }

                    case MikroCADInitialParameterType.Enum:
                        {
                            m_Parameter.m_Value = new CMikroCADInitialParameterValueTypeEnum();
                            break;
                        }

                    case MikroCADInitialParameterType.Texture:
                        {
                            m_Parameter.m_Value = new CMikroCADInitialParameterValueTypeTexture();
                            break;
                        }
                }
            }
            return (m_bInitialized = (m_Parameter != null) && (m_Parameter.m_Value != null));
        }

        /// <summary>
        /// Makes this item a copy of Item by rebuilding the value object through Initialize and
        /// then letting the value copy its own fields. A null Item leaves this item unchanged.
        /// </summary>
        public void Assign(CMikroCADInitialParameterItem Item)
        {
            if (Item != null)
            {
                m_bAvailable = false;
                // Cleared before the check below, so copying from an item that was never
                // initialized leaves this one with no parameter and unavailable.
                m_Parameter = null;
                if (!Item.m_bInitialized)
                    return;
                // Initialize takes the source's ID, type, group and key. If it fails, this item
                // stays unavailable and no value is copied.
                if (Initialize(Item.m_Parameter.m_ID, Item.m_Parameter.m_Type, Item.m_stGroup, Item.m_stKey))
                {
                    // How deep this copy goes depends on the value class's own Assign. Only the
                    // availability flag is copied here directly.
                    m_Parameter.m_Value.Assign(Item.m_Parameter.m_Value);
                    m_bAvailable = Item.m_bAvailable;
                }
            }
        }

        /// <summary>
        /// Reads one record starting at nIndex and advances nIndex past it, so several records can
        /// be read back to back from one buffer. It returns false on a null buffer, an unhandled
        /// type or a read past the end, where the exception is swallowed. nIndex is not rewound in
        /// those cases, so it no longer points at the record's start.
        /// </summary>
        public bool FromBuffer(byte[] byBuffer, ref int nIndex)
        {
            m_bAvailable = false;
            m_Parameter = null;
            if (byBuffer == null)
                return false;
            // BitConverter reads in the machine's byte order, the same order ToBuffer writes in,
            // so a record reads back correctly on a machine with the writer's byte order.
            try
            {
                // ID
                uint dwValue = BitConverter.ToUInt32(byBuffer, nIndex);
                nIndex += 4;
                // The ID is taken as it stands. Nothing checks that it names a defined enum
                // member.
                MikroCADInitialParameterID ID = (MikroCADInitialParameterID)(int)dwValue;

                // Type
                dwValue = BitConverter.ToUInt32(byBuffer, nIndex);
                // The type word stays in dwValue, which the switch below compares against the enum
                // values cast to uint.
                nIndex += 4;

                // Group 
                m_stGroup = "";
                // All 255 bytes are consumed; the zero padding is cut off again.
                for (int i = 0; i < m_nGroupStrLen; i++)
                    m_stGroup += (char)byBuffer[nIndex++];
                m_stGroup = m_stGroup.TrimEnd('\0');

                // Key
                m_stKey = "";
                for (int j = 0; j < m_nKeyStrLen; j++)
                    m_stKey += (char)byBuffer[nIndex++];
                m_stKey = m_stKey.TrimEnd('\0');

                // Enabled
                bool bEnabled = (byBuffer[nIndex++] != 0);

                // A type number with no value object fails here. The default branch below rejects
                // any other type that gets past this point.
                if (!Initialize(ID, (MikroCADInitialParameterType)dwValue, m_stGroup, m_stKey))
                    return false;

                CMikroCADInitialParameterValueType Value = m_Parameter.m_Value;
                Value.m_bEnabled = bEnabled;
                // Each case reads its fields in exactly the order the matching ToBuffer case
                // writes them. Any change must be made in both places and in dwBufferSize.
                switch (dwValue)
                {
                    case (uint)MikroCADInitialParameterType.Bool:
                        {
                            CMikroCADInitialParameterValueTypeBool VValue = (CMikroCADInitialParameterValueTypeBool)Value;
                            VValue.m_bValue = (byBuffer[nIndex++] != 0);
                            break;
                        }

                    case (uint)MikroCADInitialParameterType.Int:
                        {
                            CMikroCADInitialParameterValueTypeInt VValue = (CMikroCADInitialParameterValueTypeInt)Value;
                            // Layout is value, minimum, maximum and increment as 4-byte ints, then
                            // the use-minimum and use-maximum bytes, 18 bytes in all.
                            VValue.m_nValue = BitConverter.ToInt32(byBuffer, nIndex);
                            nIndex += 4;
                            VValue.m_nMinValue = BitConverter.ToInt32(byBuffer, nIndex);
                            nIndex += 4;
                            VValue.m_nMaxValue = BitConverter.ToInt32(byBuffer, nIndex);
                            nIndex += 4;
                            VValue.m_nIncrement = BitConverter.ToInt32(byBuffer, nIndex);
                            nIndex += 4;
                            VValue.m_bUseMinValue = (byBuffer[nIndex++] != 0);
                            VValue.m_bUseMaxValue = (byBuffer[nIndex++] != 0);
                            break;
                        }


                    case (uint)MikroCADInitialParameterType.Float:
                        {
                            CMikroCADInitialParameterValueTypeFloat VValue = (CMikroCADInitialParameterValueTypeFloat)Value;
                            // Three 8-byte doubles followed by two flag bytes, 26 bytes in all.
                            VValue.m_dValue = BitConverter.ToDouble(byBuffer, nIndex);
                            nIndex += 8;
                            VValue.m_dMinValue = BitConverter.ToDouble(byBuffer, nIndex);
                            nIndex += 8;
                            VValue.m_dMaxValue = BitConverter.ToDouble(byBuffer, nIndex);
                            nIndex += 8;
                            VValue.m_bUseMinValue = (byBuffer[nIndex++] != 0);
                            VValue.m_bUseMaxValue = (byBuffer[nIndex++] != 0);
                            break;
                        }

                    case (uint)MikroCADInitialParameterType.String:
                        {
                            CMikroCADInitialParameterValueTypeString VValue = (CMikroCADInitialParameterValueTypeString)Value;
                            // Length-prefixed string: a 4-byte count, then one byte per character
                            // with no terminator, each byte becoming the char with the same code.
                            // A length of 0 leaves an empty string.
                            uint dwStringLen = BitConverter.ToUInt32(byBuffer, nIndex);
                            nIndex += 4;
                            VValue.m_stValue = "";
                            if (dwStringLen > 0)
                            {
                                for (uint i = 0; i < dwStringLen; i++)
                                    VValue.m_stValue += (char)byBuffer[nIndex++];
                            }
                            break;
                        }

                    case (uint)MikroCADInitialParameterType.BoolArray:
                        {
                            CMikroCADInitialParameterValueTypeBoolArray VValue = (CMikroCADInitialParameterValueTypeBoolArray)Value;
                            // A 4-byte count followed by one byte per flag. Any nonzero byte reads
                            // as true.
                            uint dwNoValues = BitConverter.ToUInt32(byBuffer, nIndex);
                            nIndex += 4;
                            VValue.m_bValueList.Clear();
                            for (ulong i = 0; i < dwNoValues; i++)
                                VValue.m_bValueList.Add(byBuffer[nIndex++] != 0);
                            break;
                        }

                    case (uint)MikroCADInitialParameterType.IntArray:
                        {
                            CMikroCADInitialParameterValueTypeIntArray VValue = (CMikroCADInitialParameterValueTypeIntArray)Value;
                            uint dwNoValues = BitConverter.ToUInt32(byBuffer, nIndex);
                            nIndex += 4;
                            VValue.m_nValueList.Clear();
                            // Each element is a 4-byte int, so a count of 3 consumes 4 + 12 = 16
                            // bytes.
                            for (int i = 0; i < dwNoValues; i++)
                            {
                                VValue.m_nValueList.Add(BitConverter.ToInt32(byBuffer, nIndex));
                                nIndex += 4;
                            }
                            break;
                        }

                    case (uint)MikroCADInitialParameterType.GPIOConfig:
                        {
                            CMikroCADInitialParameterValueTypeCfgGPIO VValue = (CMikroCADInitialParameterValueTypeCfgGPIO)Value;
                            VValue.m_ValueItemList.Clear();
                            // Mask and input come first as 8-byte values, then the item count.
                            // Each item is a 255-byte ID field, an 8-byte value and an invert
                            // byte, 264 bytes per item.
                            VValue.m_ulMask = BitConverter.ToUInt64(byBuffer, nIndex);
                            nIndex += 8;
                            VValue.m_ulInput = BitConverter.ToUInt64(byBuffer, nIndex);
                            nIndex += 8;
                            uint NoOfItems = BitConverter.ToUInt32(byBuffer, nIndex);
                            nIndex += 4;
                            // A count of 0 leaves the item list empty after the Clear above.
                            for (int i = 0; i < NoOfItems; i++)
                            {
                                CMikroCADGPIOValueItem ValueItem = new CMikroCADGPIOValueItem();
                                ValueItem.m_stID = "";
                                bool bEnd = false;
                                // The ID stops growing at the first zero byte, but all 255 bytes
                                // are still consumed so the next field starts at the right offset.
                                // As with group and key, no padding zeros end up in the string.
                                for (int j = 0; j < 255; j++)
                                {
                                    if (byBuffer[nIndex] == 0)
                                        bEnd = true;
                                    if (bEnd)
                                        nIndex++;
                                    else
                                        ValueItem.m_stID += (char)byBuffer[nIndex++];
                                }
                                ValueItem.m_ulValue = BitConverter.ToUInt64(byBuffer, nIndex);
                                nIndex += 8;
                                ValueItem.m_bInvers = (byBuffer[nIndex++] != 0);
                                VValue.m_ValueItemList.Add(ValueItem);
                            }
                            break;
                        }

                    case (uint)MikroCADInitialParameterType.BrightnessList:
                        {
                            CMikroCADInitialParameterValueTypeBrightnessList VValue = (CMikroCADInitialParameterValueTypeBrightnessList)Value;
                            uint dwNoOfItems = BitConverter.ToUInt32(byBuffer, nIndex);
                            nIndex += 4;
                            // Each entry is three 4-byte ints in the order projector brightness,
                            // camera shutter, camera gain, so each entry takes 12 bytes.
                            for (uint i = 0; i < dwNoOfItems; i++)
                            {
                                CMikroCADBrightnessItem Item = new CMikroCADBrightnessItem();
                                Item.m_nProjectorBrightness = BitConverter.ToInt32(byBuffer, nIndex);
                                nIndex += 4;
                                Item.m_nCameraShutter = BitConverter.ToInt32(byBuffer, nIndex);
                                nIndex += 4;
                                Item.m_nCameraGain = BitConverter.ToInt32(byBuffer, nIndex);
                                nIndex += 4;
                                VValue.m_BrightnessList.Add(Item);
                            }
                            break;
                        }

                    case (uint)MikroCADInitialParameterType.Enum:
                        {
                            CMikroCADInitialParameterValueTypeEnum VValue = (CMikroCADInitialParameterValueTypeEnum)Value;
                            // The selected value comes before the entry list. Each entry is a
                            // 4-byte value, a 4-byte name length and that many name bytes.
                            VValue.m_nValue = BitConverter.ToInt32(byBuffer, nIndex);
                            nIndex += 4;

                            uint dwNoEntries = BitConverter.ToUInt32(byBuffer, nIndex);
                            nIndex += 4;
                            for (uint i = 0; i < dwNoEntries; i++)
                            {
                                CMikroCADInitialParameterValueTypeEnumEntry Entry = new CMikroCADInitialParameterValueTypeEnumEntry();
                                if (Entry != null)
                                {
                                    Entry.m_nValue = BitConverter.ToInt32(byBuffer, nIndex);
                                    nIndex += 4;

                                    uint dwLen = BitConverter.ToUInt32(byBuffer, nIndex);
                                    nIndex += 4;
                                    Entry.m_stValue = "";
                                    for (uint j = 0; j < dwLen; j++)
                                    {
                                        char c = (char)byBuffer[nIndex++];
                                        Entry.m_stValue += c;
                                    }
                                }
                                VValue.m_EnumList.Add(Entry);
                            }
                            break;
                        }

                    case (uint)MikroCADInitialParameterType.Texture:
                        {
                            CMikroCADInitialParameterValueTypeTexture VValue = (CMikroCADInitialParameterValueTypeTexture)Value;
                            uint dwMode = BitConverter.ToUInt32(byBuffer, nIndex);
                            nIndex += 4;
                            // Only a mode word of 1 maps to ProjectColor. Every other value,
                            // including unknown ones, becomes ProjectGray.
                            VValue.m_TextureMode = (dwMode == 1) ? TextureMode.ProjectColor : TextureMode.ProjectGray;

                            // Waiting time and repetition count are unsigned 4-byte words, and the
                            // use flag is the last payload byte.
                            VValue.m_dwWaitingTime = BitConverter.ToUInt32(byBuffer, nIndex);
                            nIndex += 4;
                            VValue.m_dwCamImgRepetitions = BitConverter.ToUInt32(byBuffer, nIndex);
                            nIndex += 4;
                            VValue.m_bUse = (byBuffer[nIndex++] != 0);
                            break;
                        }

                    // A type that Initialize accepted but that has no layout here is rejected. By
                    // this point nIndex has already moved past the common header.
                    default:
                        return false;
                }
                // The available flag trails the payload, so it is read only after the
                // type-specific bytes have been consumed.
                m_bAvailable = (byBuffer[nIndex++] != 0);
            }
            catch
            {
                // Any out-of-range read lands here. m_bAvailable stays false, but m_Parameter may
                // hold a partly filled value from before the failure.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes this item as one record at nIndex and advances nIndex past it. byBuffer needs at
        /// least dwBufferSize bytes free from nIndex. Otherwise a write throws inside, false is
        /// returned, and the bytes written before the failure remain in the buffer.
        /// </summary>
        public bool ToBuffer(byte[] byBuffer, ref int nIndex)
        {
            // An item that was never initialized, or whose last Initialize failed, is not written,
            // and nIndex stays unchanged.
            if ((byBuffer == null) || !m_bInitialized)
                return false;
            try
            {
                // ID
                byte[] byValue = BitConverter.GetBytes((uint)m_Parameter.m_ID);
                byValue.CopyTo(byBuffer, nIndex);
                nIndex += 4;

                // Type
                byValue = BitConverter.GetBytes((uint)m_Parameter.m_Type);
                byValue.CopyTo(byBuffer, nIndex);
                nIndex += 4;

                // Group 
                int i;
                // Strings longer than the field are cut at 255 characters and shorter ones are
                // zero-padded, so the field always spans 255 bytes. For example, a group of "Cam"
                // writes 3 bytes followed by 252 zeros.
                for (i = 0; i < m_nGroupStrLen; i++)
                    byBuffer[nIndex++] = (byte)((i < m_stGroup.Length) ? m_stGroup[i] : 0);

                // Key
                for (i = 0; i < m_nKeyStrLen; i++)
                    byBuffer[nIndex++] = (byte)((i < m_stKey.Length) ? m_stKey[i] : 0);

                // Enabled
                CMikroCADInitialParameterValueType Value = m_Parameter.m_Value;
                // The enabled flag belongs to the value object but is written in the common
                // header, before the type-specific payload.
                byBuffer[nIndex++] = (byte)((Value.m_bEnabled) ? 1 : 0);

                // Unlike FromBuffer, this switch tests the enum type directly. Both switches must
                // cover the same types with the same field order.
                switch (m_Parameter.m_Type)
                {
                    case MikroCADInitialParameterType.Bool:
                        {
                            CMikroCADInitialParameterValueTypeBool VValue = (CMikroCADInitialParameterValueTypeBool)Value;
                            byBuffer[nIndex++] = (byte)((VValue.m_bValue) ? 1 : 0);
                            break;
                        }

                    case MikroCADInitialParameterType.Int:
                        {
                            CMikroCADInitialParameterValueTypeInt VValue = (CMikroCADInitialParameterValueTypeInt)Value;
                            byValue = BitConverter.GetBytes(VValue.m_nValue);
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 4;

                            byValue = BitConverter.GetBytes(VValue.m_nMinValue);
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 4;

                            byValue = BitConverter.GetBytes(VValue.m_nMaxValue);
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 4;

                            byValue = BitConverter.GetBytes(VValue.m_nIncrement);
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 4;

                            byBuffer[nIndex++] = (byte)((VValue.m_bUseMinValue) ? 1 : 0);
                            byBuffer[nIndex++] = (byte)((VValue.m_bUseMaxValue) ? 1 : 0);
                            break;
                        }

                    case MikroCADInitialParameterType.Float:
                        {
                            CMikroCADInitialParameterValueTypeFloat VValue = (CMikroCADInitialParameterValueTypeFloat)Value;
                            byValue = BitConverter.GetBytes(VValue.m_dValue);
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 8;

                            byValue = BitConverter.GetBytes(VValue.m_dMinValue);
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 8;

                            byValue = BitConverter.GetBytes(VValue.m_dMaxValue);
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 8;

                            byBuffer[nIndex++] = (byte)((VValue.m_bUseMinValue) ? 1 : 0);
                            byBuffer[nIndex++] = (byte)((VValue.m_bUseMaxValue) ? 1 : 0);
                            break;
                        }

                    case MikroCADInitialParameterType.String:
                        {
                            CMikroCADInitialParameterValueTypeString VValue = (CMikroCADInitialParameterValueTypeString)Value;
                            // The length prefix counts characters, and each character goes out as
                            // its low byte, so the number of bytes written after the prefix equals
                            // the prefix.
                            byValue = BitConverter.GetBytes((uint)(VValue.m_stValue.Length));
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 4;
                            if (VValue.m_stValue != "")
                            {
                                for (i = 0; i < VValue.m_stValue.Length; i++)
                                    byBuffer[nIndex++] = (byte)VValue.m_stValue[i];
                            }
                            break;
                        }

                    case MikroCADInitialParameterType.BoolArray:
                        {
                            CMikroCADInitialParameterValueTypeBoolArray VValue = (CMikroCADInitialParameterValueTypeBoolArray)Value;
                            // The count is written as a uint, so a list of 5 flags takes 4 + 5 = 9
                            // bytes.
                            byValue = BitConverter.GetBytes((uint)(VValue.m_bValueList.Count));
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 4;
                            for (i = 0; i < VValue.m_bValueList.Count; i++)
                                byBuffer[nIndex++] = (byte)((VValue.m_bValueList[i]) ? 1 : 0);
                            break;
                        }

                    case MikroCADInitialParameterType.IntArray:
                        {
                            CMikroCADInitialParameterValueTypeIntArray VValue = (CMikroCADInitialParameterValueTypeIntArray)Value;
                            byValue = BitConverter.GetBytes((uint)(VValue.m_nValueList.Count));
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 4;
                            for (i = 0; i < VValue.m_nValueList.Count; i++)
                            {
                                byValue = BitConverter.GetBytes(VValue.m_nValueList[i]);
                                byValue.CopyTo(byBuffer, nIndex);
                                nIndex += 4;
                            }
                            break;
                        }

                    case MikroCADInitialParameterType.GPIOConfig:
                        {
                            CMikroCADInitialParameterValueTypeCfgGPIO VValue = (CMikroCADInitialParameterValueTypeCfgGPIO)Value;
                            byValue = BitConverter.GetBytes(VValue.m_ulMask);
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 8;
                            byValue = BitConverter.GetBytes(VValue.m_ulInput);
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 8;
                            // The count follows mask and input here, matching the order FromBuffer
                            // expects.
                            byValue = BitConverter.GetBytes((uint)(VValue.m_ValueItemList.Count));
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 4;
                            for (i = 0; i < VValue.m_ValueItemList.Count; i++)
                            {
                                int j;
                                // The ID field is always 255 bytes wide, truncated or zero-padded
                                // like group and key. FromBuffer stops the ID at its first zero
                                // byte.
                                for (j = 0; j < 255; j++)
                                    byBuffer[nIndex++] = (byte)((j < VValue.m_ValueItemList[i].m_stID.Length) ? VValue.m_ValueItemList[i].m_stID[j] : 0);
                                byValue = BitConverter.GetBytes((ulong)(VValue.m_ValueItemList[i].m_ulValue));
                                byValue.CopyTo(byBuffer, nIndex);
                                nIndex += 8;
                                byBuffer[nIndex++] = (byte)((VValue.m_ValueItemList[i].m_bInvers) ? 1 : 0);
                            }
                            break;
                        }

                    case MikroCADInitialParameterType.BrightnessList:
                        {
                            CMikroCADInitialParameterValueTypeBrightnessList VValue = (CMikroCADInitialParameterValueTypeBrightnessList)Value;
                            byValue = BitConverter.GetBytes((uint)(VValue.m_BrightnessList.Count));
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 4;
                            for (i = 0; i < VValue.m_BrightnessList.Count; i++)
                            {
                                byValue = BitConverter.GetBytes(VValue.m_BrightnessList[i].m_nProjectorBrightness);
                                byValue.CopyTo(byBuffer, nIndex);
                                nIndex += 4;

                                byValue = BitConverter.GetBytes(VValue.m_BrightnessList[i].m_nCameraShutter);
                                byValue.CopyTo(byBuffer, nIndex);
                                nIndex += 4;

                                byValue = BitConverter.GetBytes(VValue.m_BrightnessList[i].m_nCameraGain);
                                byValue.CopyTo(byBuffer, nIndex);
                                nIndex += 4;
                            }
                            break;
                        }

                    case MikroCADInitialParameterType.Enum:
                        {
                            CMikroCADInitialParameterValueTypeEnum VValue = (CMikroCADInitialParameterValueTypeEnum)Value;
                            byValue = BitConverter.GetBytes(VValue.m_nValue);
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 4;
                            byValue = BitConverter.GetBytes((uint)(VValue.m_EnumList.Count));
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 4;
                            for (i = 0; i < VValue.m_EnumList.Count; i++)
                            {
                                byValue = BitConverter.GetBytes(VValue.m_EnumList[i].m_nValue);
                                byValue.CopyTo(byBuffer, nIndex);
                                nIndex += 4;

                                // Each entry name is length-prefixed with no terminator, so an
                                // empty name takes only its 4-byte length.
                                byValue = BitConverter.GetBytes((uint)VValue.m_EnumList[i].m_stValue.Length);
                                byValue.CopyTo(byBuffer, nIndex);
                                nIndex += 4;
                                int j;
                                for (j = 0; j < VValue.m_EnumList[i].m_stValue.Length; j++)
                                    byBuffer[nIndex++] = (byte)VValue.m_EnumList[i].m_stValue[j];
                            }
                            break;
                        }

                    case MikroCADInitialParameterType.Texture:
                        {
                            CMikroCADInitialParameterValueTypeTexture VValue = (CMikroCADInitialParameterValueTypeTexture)Value;
                            // The enum's numeric value goes out as a 4-byte word. FromBuffer reads
                            // it back as ProjectColor only when that word is 1.
                            byValue = BitConverter.GetBytes((uint)VValue.m_TextureMode);
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 4;
                            byValue = BitConverter.GetBytes(VValue.m_dwWaitingTime);
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 4;
                            byValue = BitConverter.GetBytes(VValue.m_dwCamImgRepetitions);
                            byValue.CopyTo(byBuffer, nIndex);
                            nIndex += 4;
                            byBuffer[nIndex++] = (byte)((VValue.m_bUse) ? 1 : 0);
                            break;
                        }

                    default:
                        // An unlisted type writes only the common header and returns false,
                        // leaving nIndex past that header.
                        return false;
                }
                // Nothing follows this byte, so nIndex now points to where a following record may
                // begin.
                byBuffer[nIndex++] = (byte)((m_bAvailable) ? 1 : 0);
            }
            catch
            {
                // Out-of-range writes end here, and nIndex already reflects the bytes written
                // before the failure.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Computes the byte length of the record ToBuffer produces for the current contents, so a
        /// caller can allocate the buffer before writing. It must be read after the value has been
        /// filled, because list and string lengths are counted.
        /// </summary>
        public uint dwBufferSize
        {
            get
            {
                // The fixed header is 4 + 4 + 255 + 255 + 1 + 1 = 520 bytes for every type, so a
                // Bool item, for example, totals 521.
                uint nValue = 4 +                                                                               // ID
                              4 +                                                                               // Type
                              m_nGroupStrLen +                                                                  // Group
                              m_nKeyStrLen +                                                                    // Key
                              1 +                                                                               // Enabled
                              1;                                                                                // Available

                // With no parameter, only the 520-byte header is counted.
                if (m_Parameter != null)
                {
                    switch (m_Parameter.m_Type)
                    {
                        case MikroCADInitialParameterType.Bool:
                            nValue += 1;                                                                      // Value
                            break;

                        case MikroCADInitialParameterType.Int:
                            nValue += 16 +                                                                  // Actual, minimum, maximum value and increment
                                      1 + 1;                                                                // Use Min and Max
                            break;

                        case MikroCADInitialParameterType.Float:
                            nValue += 24 +                                                                  // Actual, minimum and maximum value
                                      2;                                                                    // Use Min and Max
                            break;

                        case MikroCADInitialParameterType.String:
                            // The string length is added only once the item is initialized. A
                            // value of "abc" gives 520 + 4 + 3 = 527.
                            if (m_bInitialized)
                            {
                                CMikroCADInitialParameterValueTypeString VValue = (CMikroCADInitialParameterValueTypeString)m_Parameter.m_Value;
                                nValue += 4 +                                                                 // String length
                                          (uint)VValue.m_stValue.Length;                               	         // String
                            }
                            break;

                        case MikroCADInitialParameterType.BoolArray:
                            {
                                CMikroCADInitialParameterValueTypeBoolArray VValue = (CMikroCADInitialParameterValueTypeBoolArray)m_Parameter.m_Value;
                                nValue += 4 +                                                                 // No values
                                          (uint)VValue.m_bValueList.Count;                                       // Values
                                break;
                            }

                        case MikroCADInitialParameterType.IntArray:
                            {
                                CMikroCADInitialParameterValueTypeIntArray VValue = (CMikroCADInitialParameterValueTypeIntArray)m_Parameter.m_Value;
                                nValue += 4 +                                                                 // No values
                                          (uint)VValue.m_nValueList.Count*4;                                     // Values
                                break;
                            }

                        case MikroCADInitialParameterType.GPIOConfig:
                            {
                                CMikroCADInitialParameterValueTypeCfgGPIO VValue = (CMikroCADInitialParameterValueTypeCfgGPIO)m_Parameter.m_Value;
                                // Two items give 520 + 4 + (2 + 2) * 8 + 2 * 256 = 1068. This
                                // matches the 20 bytes plus 264 per item that ToBuffer writes.
                                nValue += 4 +                                                                                  // No values
                                          (uint)(VValue.m_ValueItemList.Count + 2) * 8 +                                       // Mask, input and values
                                          (uint)VValue.m_ValueItemList.Count * 256;                                            // ID string and invers flag
                                break;
                            }

                        case MikroCADInitialParameterType.BrightnessList:
                            {
                                CMikroCADInitialParameterValueTypeBrightnessList VValue = (CMikroCADInitialParameterValueTypeBrightnessList)m_Parameter.m_Value;
                                // Three ints per entry, so four entries add 4 + 48 = 52 bytes.
                                nValue += 4 +                                                                             // No values
                                          ((uint)VValue.m_BrightnessList.Count * 3) * 4;                                  // Projector power, camera exposure and gain
                                break;
                            }

                        case MikroCADInitialParameterType.Enum:
                            {
                                CMikroCADInitialParameterValueTypeEnum VValue = (CMikroCADInitialParameterValueTypeEnum)m_Parameter.m_Value;
                                // Entries named "on" and "off" add 8 + 2 * 8 + 2 + 3 = 29 bytes,
                                // 549 in total.
                                nValue += 8 +                                                                             // Actual value and no values
                                          (uint)VValue.m_EnumList.Count * 8;                                              // Enum value and string length
                                for (int i = 0; i < VValue.m_EnumList.Count; i++)
                                    nValue += (uint)VValue.m_EnumList[i].m_stValue.Length;
                                break;
                            }

                        case MikroCADInitialParameterType.Texture:
                            nValue += 4 +                                                                             // Mode
                                      4 +                                                                             // Waiting time
                                      4 +                                                                             // No of repetitions
                                      1;                                                                              // Use
                            break;
                    }
                }
                return nValue;
            }
        }
    }
}
