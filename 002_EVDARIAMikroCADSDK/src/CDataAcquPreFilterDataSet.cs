/*
 * Keeps an ordered list of measurement pre-filters and can copy, compare, size and serialize it.
 * The serialized form is a 4-byte count followed by each filter. FromBuffer reads a 4-byte type
 * code per filter, builds the matching filter object, then lets that filter parse its own bytes.
 * ToBuffer writes the count and hands each filter to its own ToBuffer. Both methods advance the
 * caller's nIndex cursor, so this set can sit among other data in one buffer. dwBufferSize gives
 * the byte count a caller needs before calling ToBuffer.
 */
using System;
using System.Collections.Generic;

namespace EVDARIA.MikroCADSDK
{
    public class CDataAcquPreFilterDataSet
    {
        /*******************************************************************************/
        /* Konstruktor der CDataAcquPreFilterDataSet-Klasse
        */
        public CDataAcquPreFilterDataSet()
        {
            m_FilterList = new List<CFilterData>();
        }
        /*******************************************************************************/
        /* Assignment  **/

        public CDataAcquPreFilterDataSet Assign()
        {
            // The new set gets its own list, but it holds the same CFilterData references as this
            // one. Changing a filter through either set therefore affects both.
            CDataAcquPreFilterDataSet Set = new CDataAcquPreFilterDataSet();

            if ((m_FilterList != null) && (Set != null) && (Set.m_FilterList != null))
            {
                foreach (CFilterData Data in m_FilterList)
                {
                    // Null entries are not copied, so the copy can have fewer entries than the
                    // source.
                    if (Data != null)
                        Set.m_FilterList.Add(Data);
                }
            }

            return Set;
        }
        /*******************************************************************************/
        /* equality test methods */

        public bool IsEqual(CDataAcquPreFilterDataSet Set)
        {
            try
            {
                // A null Set, or lists of different lengths, give false. A null entry or null list
                // throws, and the catch also returns false.
                bool bIsEqual = (Set != null) && (m_FilterList.Count == Set.m_FilterList.Count);

                if (bIsEqual)
                    for (int nIndex = 0; nIndex < m_FilterList.Count; nIndex++)
                        bIsEqual = bIsEqual && (m_FilterList[nIndex].IsEqual(Set.m_FilterList[nIndex]));

                return bIsEqual;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /*******************************************************************************/
        /* serialize methods */

        public UInt32 dwBufferSize
        {
            get
            {
                // Starts at 4 for the count field, then adds each non-null filter's own size.
                UInt32 dwBufferSize = 4U;

                for (int nIndex = 0; nIndex < m_FilterList.Count; nIndex++)
                    if (m_FilterList[nIndex] != null)
                        dwBufferSize += m_FilterList[nIndex].dwBufferSize;

                return dwBufferSize;
            }
        }

        public bool FromBuffer(byte[] byBuffer, ref int nIndex)
        {
            if ((byBuffer == null) || (m_FilterList == null)) return false;

            // The list is cleared first. A failed read leaves only the filters parsed before the
            // failure, and nIndex stays advanced past the bytes consumed.
            m_FilterList.Clear();

            try
            {
                UInt32 dwCount = BitConverter.ToUInt32(byBuffer, nIndex); nIndex += 4;

                for (UInt32 dw = 0; dw < dwCount; dw++)
                {
                    CFilterData Filter = null;

                    // The type code is consumed here, so the filter's FromBuffer starts at the
                    // bytes after it.
                    UInt32 dwType = BitConverter.ToUInt32(byBuffer, nIndex); nIndex += 4;

                    // Average, Gaussian, Median and RemovePeaks all use the base CFilterData built
                    // with their type. RemoveInvalid gets the CFilterRemoveInvalidData subtype.
                    // Any other code leaves Filter null, and the read fails.
                    switch ((MeasurementPreFilterType)dwType)
                    {
                        case MeasurementPreFilterType.Average:
                        case MeasurementPreFilterType.Gaussian:
                        case MeasurementPreFilterType.Median:
                        case MeasurementPreFilterType.RemovePeaks:
                            Filter = new CFilterData((MeasurementPreFilterType)dwType);
                            break;
                        case MeasurementPreFilterType.RemoveInvalid:
                            Filter = new CFilterRemoveInvalidData();
                            break;
                    }

                    if ((Filter == null) || (!Filter.FromBuffer(byBuffer, ref nIndex))) return false;

                    m_FilterList.Add(Filter);
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
        /*******************************************************************************/

        public bool ToBuffer(byte[] byBuffer, ref int nIndex)
        {
            try
            {
                if ((byBuffer == null) || (m_FilterList == null)) return false;

                byte[] abyLength = BitConverter.GetBytes((UInt32)m_FilterList.Count);
                // The count includes null entries, but the loop below returns false at the first
                // null entry.
                abyLength.CopyTo(byBuffer, nIndex); nIndex += 4;

                for (int nFilter = 0; nFilter < m_FilterList.Count; nFilter++)
                    if ((m_FilterList[nFilter] == null) || (!m_FilterList[nFilter].ToBuffer(byBuffer, ref nIndex))) return false;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /*******************************************************************************/
        /* data fields */

        public List<CFilterData> m_FilterList;
    }
}
