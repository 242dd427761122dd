/*
 * Reads and writes the sensor's start-up parameters as one byte buffer shared with the native
 * library, and looks single parameters up by ID. Read asks for the buffer size, fetches the buffer
 * and parses it item by item; Write sums the item sizes, serialises the count and the items, and
 * hands the buffer back. The typed getters all go through GetItem and GetValue, so each lookup is
 * a linear search of the list that the last Read filled.
 */
using System;
using System.Collections.Generic;

namespace EVDARIA.MikroCADSDK
{
    /// <summary>
    /// The sensor's initial (start-up) parameters as the native library hands them over.
    /// Byte layout of the buffer: UInt32 number of items, then the items back to back, each in
    /// the layout of CMikroCADInitialParameterItem.ToBuffer.
    /// </summary>
    public class CMikroCADInitialParameterSet
    {
        /// <summary>
        /// Holds items in buffer order; Read, Write and every lookup share this list.
        /// </summary>
        private List<CMikroCADInitialParameterItem> m_ItemList;

        public CMikroCADInitialParameterSet()
        {
            m_ItemList = new List<CMikroCADInitialParameterItem>();
        }

        public void Initialize()
        {
            // Only empties the list; it makes no call into the native library.
            m_ItemList.Clear();
        }

        /// <summary>
        /// Replaces the items with those the native library holds. False when it holds no valid buffer.
        /// </summary>
        public bool Read()
        {
            // Cleared first, so every false return below leaves an empty set and never the old
            // items.
            m_ItemList.Clear();
            int nSize = CMeasurementImport.GetInitialParameterSize();
            // A buffer shorter than 4 bytes cannot hold even the item count.
            if (nSize < sizeof(UInt32))
                return false;
            byte[] byBuffer = new byte[nSize];
            if (!CMeasurementImport.ReadInitialParameter(byBuffer))
                return false;
            int nIndex = 0;
            uint dwNoItems = BitConverter.ToUInt32(byBuffer, nIndex);
            nIndex += 4;
            // Each FromBuffer advances nIndex past its own item, so item 2 starts where item 1
            // ended, e.g. at 4 plus the size of item 1.
            for (uint i = 0; i < dwNoItems; i++)
            {
                CMikroCADInitialParameterItem Item = new CMikroCADInitialParameterItem();
                if (!Item.FromBuffer(byBuffer, ref nIndex))
                {
                    // One bad item discards the items already parsed, so a caller never sees a
                    // partial set.
                    m_ItemList.Clear();
                    return false;
                }
                m_ItemList.Add(Item);
            }
            return true;
        }

        /// <summary>
        /// Hands the items back to the native library.
        /// </summary>
        public bool Write()
        {
            // Example: two items of 12 and 20 bytes give 4 + 12 + 20 = 36 bytes; an empty list
            // gives a 4-byte buffer that holds a count of 0.
            uint dwSize = 4;
            foreach (CMikroCADInitialParameterItem Item in m_ItemList)
                dwSize += Item.dwBufferSize;
            byte[] byBuffer = new byte[dwSize];
            BitConverter.GetBytes((uint)m_ItemList.Count).CopyTo(byBuffer, 0);
            int nIndex = 4;
            foreach (CMikroCADInitialParameterItem Item in m_ItemList)
            {
                // A failing item stops the write before the native library is called.
                if (!Item.ToBuffer(byBuffer, ref nIndex))
                    return false;
            }
            return CMeasurementImport.WriteInitialParameter(byBuffer);
        }

        private CMikroCADInitialParameterItem GetItem(MikroCADInitialParameterID ID)
        {
            // Items without a parameter are skipped; with duplicate IDs the first item in the list
            // wins.
            return m_ItemList.Find(Item => Item.m_Parameter != null && Item.m_Parameter.m_ID == ID);
        }

        private CMikroCADInitialParameterValueType GetValue(MikroCADInitialParameterID ID)
        {
            CMikroCADInitialParameterItem Item = GetItem(ID);
            return (Item != null) ? Item.m_Parameter.m_Value : null;
        }

        /// <summary>
        /// False both when the ID has no item and when its item is marked unavailable.
        /// </summary>
        public bool ParameterAvailable(MikroCADInitialParameterID ID)
        {
            CMikroCADInitialParameterItem Item = GetItem(ID);
            return (Item != null) && Item.m_bAvailable;
        }

        /// <summary>
        /// This getter and the typed getters below cast with "as", so they return null when the ID
        /// is missing or its value has another type; callers must check for null.
        /// </summary>
        public CMikroCADInitialParameterValueTypeInt nGetParameter(MikroCADInitialParameterID ID)
        {
            return GetValue(ID) as CMikroCADInitialParameterValueTypeInt;
        }

        public CMikroCADInitialParameterValueTypeFloat dGetParameter(MikroCADInitialParameterID ID)
        {
            return GetValue(ID) as CMikroCADInitialParameterValueTypeFloat;
        }

        public CMikroCADInitialParameterValueTypeBool bGetParameter(MikroCADInitialParameterID ID)
        {
            return GetValue(ID) as CMikroCADInitialParameterValueTypeBool;
        }

        public CMikroCADInitialParameterValueTypeBoolArray bArrGetParameter(MikroCADInitialParameterID ID)
        {
            return GetValue(ID) as CMikroCADInitialParameterValueTypeBoolArray;
        }

        public CMikroCADInitialParameterValueTypeEnum EnumGetParameter(MikroCADInitialParameterID ID)
        {
            return GetValue(ID) as CMikroCADInitialParameterValueTypeEnum;
        }

        public CMikroCADInitialParameterValueTypeTexture TextureGetParameter(MikroCADInitialParameterID ID)
        {
            return GetValue(ID) as CMikroCADInitialParameterValueTypeTexture;
        }

        public CMikroCADInitialParameterValueTypeCfgGPIO GPIOGetParameter(MikroCADInitialParameterID ID)
        {
            return GetValue(ID) as CMikroCADInitialParameterValueTypeCfgGPIO;
        }
    }
}
