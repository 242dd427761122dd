/*
 * Models measurement parameters that can be cloned, compared, written into a flat byte buffer and
 * read back from one, with a gray-code/phase-shift variant that carries a list of phase-shift
 * items. The abstract base holds the mode and version that every variant shares. The variant
 * writes a 20-byte header of mode, version, gray-code start, plane count and item count, then 8
 * bytes per item, which each item writes itself through the same by-reference index. dwBufferSize
 * gives the number of bytes ToBuffer needs, so the buffer should be sized from it first.
 * FromBuffer reads the layout back starting after the mode word.
 */
using System;
using System.Collections.Generic;

namespace EVDARIA.MikroCADSDK
{
    /// <summary>
    /// Base for all measurement parameter variants; subclasses set m_MeasurementMode in their
    /// constructor and implement cloning, serialization and the byte size that ToBuffer writes.
    /// </summary>
    public abstract class CMeasurementParameter
    {
        public MeasurementMode m_MeasurementMode;
        public uint m_dwVersion;
        #region Konstruktor/Destruktor
        public CMeasurementParameter()
        {
            m_MeasurementMode = MeasurementMode.None;
            m_dwVersion = 0;
        }
        #endregion
        public abstract CMeasurementParameter Assign();
        /// <summary>
        /// Two parameters match only if the other is non-null and both mode and version agree; the
        /// subclass override calls this first and then compares its own fields.
        /// </summary>
        public virtual bool IsEqual(CMeasurementParameter Par)
        {
            if ((Par == null) || m_MeasurementMode != Par.m_MeasurementMode) return false;
            if (m_dwVersion != Par.m_dwVersion) return false;
            return true;
        }
        /// <summary>
        /// Both serialization methods take nIndex by reference and advance it past what they
        /// handle, so calls can be chained over one buffer; they report failure with false instead
        /// of throwing.
        /// </summary>
        public abstract bool FromBuffer(byte[] byBuffer, ref int nIndex);
        public abstract bool ToBuffer(byte[] byBuffer, ref int nIndex);
        public abstract uint dwBufferSize { get; }
    }
    #region Messparameter: GrayCodePhaseShift

    /// <summary>
    /// One phase-shift step: an image count and a stripe width, stored in the buffer as two 4-byte
    /// ints.
    /// </summary>
    public class CMeasurementParameterPhaseShiftItem
    {
        #region Variablendeklaration
        public int m_nPhaseShiftNumImg;
        public int m_nPhaseShiftStripesWidth;
        #endregion
        #region Konstruktor/Destruktor
        public CMeasurementParameterPhaseShiftItem()
        {
            m_nPhaseShiftNumImg = m_nPhaseShiftStripesWidth = 0;
        }
        #endregion
        #region Methoden
        public CMeasurementParameterPhaseShiftItem Assign()
        {
            CMeasurementParameterPhaseShiftItem Par = new CMeasurementParameterPhaseShiftItem();
            if (Par != null)
            {
                Par.m_nPhaseShiftNumImg = m_nPhaseShiftNumImg;
                Par.m_nPhaseShiftStripesWidth = m_nPhaseShiftStripesWidth;
            }
            return Par;
        }
        public bool IsEqual(CMeasurementParameterPhaseShiftItem Par)
        {
            return (Par != null) && (m_nPhaseShiftNumImg == Par.m_nPhaseShiftNumImg) && (m_nPhaseShiftStripesWidth == Par.m_nPhaseShiftStripesWidth);
        }
        /// <summary>
        /// Reads two Int32 values in BitConverter's platform byte order. If the buffer runs out,
        /// the exception is caught and false is returned, but nIndex may already have moved 4 bytes
        /// if only the first value fit.
        /// </summary>
        public bool FromBuffer(byte[] byBuffer, ref int nIndex)
        {
            if (byBuffer == null) return false;
            try
            {
                m_nPhaseShiftNumImg = BitConverter.ToInt32(byBuffer, nIndex); nIndex += 4;
                m_nPhaseShiftStripesWidth = BitConverter.ToInt32(byBuffer, nIndex); nIndex += 4;
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// CopyTo throws when fewer than 4 bytes remain, and that becomes false here; a first value
        /// already written stays in the buffer and nIndex stays advanced.
        /// </summary>
        public bool ToBuffer(byte[] byBuffer, ref int nIndex)
        {
            if (byBuffer == null) return false;
            try
            {
                Byte[] byTmp = BitConverter.GetBytes(m_nPhaseShiftNumImg);
                byTmp.CopyTo(byBuffer, nIndex);
                nIndex += 4;
                byTmp = BitConverter.GetBytes(m_nPhaseShiftStripesWidth);
                byTmp.CopyTo(byBuffer, nIndex);
                nIndex += 4;
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Two 4-byte ints, matching exactly what ToBuffer writes and FromBuffer reads.
        /// </summary>
        public static uint dwBufferSize { get { return 8; } }
        #endregion
    }
    /// <summary>
    /// Gray-code plus phase-shift parameters; the constructor fixes the mode to GrayCodePhaseShift
    /// and starts with an empty item list.
    /// </summary>
    public class CMeasurementParameterGrayCodePhaseShift : CMeasurementParameter
    {
        #region Variablendeklaration
        public int m_nGrayCodeStart;
        public int m_nGrayCodeNumPlanes;
        public List<CMeasurementParameterPhaseShiftItem> m_PhaseShiftList = null;
        #endregion
        #region Konstruktor/Destruktor
        public CMeasurementParameterGrayCodePhaseShift()
        {
            m_MeasurementMode = MeasurementMode.GrayCodePhaseShift;
            m_nGrayCodeStart = m_nGrayCodeNumPlanes = 0;
            m_PhaseShiftList = new List<CMeasurementParameterPhaseShiftItem>();
        }
        #endregion
        #region Methoden
        /// <summary>
        /// Items are copied through their own Assign, so the new object shares no item instances
        /// with this one. Null items are skipped.
        /// </summary>
        public override CMeasurementParameter Assign()
        {
            CMeasurementParameterGrayCodePhaseShift Par = new CMeasurementParameterGrayCodePhaseShift();
            if (Par != null)
            {
                Par.m_MeasurementMode = this.m_MeasurementMode;
                Par.m_dwVersion = this.m_dwVersion;
                Par.m_nGrayCodeStart = this.m_nGrayCodeStart;
                Par.m_nGrayCodeNumPlanes = this.m_nGrayCodeNumPlanes;
                // If this object's list is null, the clone keeps only the scalar fields and an
                // empty list.
                if ((this.m_PhaseShiftList != null) && (Par.m_PhaseShiftList != null))
                {
                    foreach (CMeasurementParameterPhaseShiftItem Item in this.m_PhaseShiftList)
                    {
                        if (Item != null) Par.m_PhaseShiftList.Add(Item.Assign());
                    }
                }
            }
            return Par;
        }
        public override bool IsEqual(CMeasurementParameter Par)
        {
            // The type is checked before the base call, so comparing against any other variant
            // gives false even when mode and version match.
            if (!(Par is CMeasurementParameterGrayCodePhaseShift)) return false;
            if (!base.IsEqual(Par)) return false;
            try
            {
                CMeasurementParameterGrayCodePhaseShift PP = Par as CMeasurementParameterGrayCodePhaseShift;
                // Lists must have the same length and equal items in the same order; a null item
                // or null list throws inside the try and yields false.
                bool bEqual = (this.m_nGrayCodeStart == PP.m_nGrayCodeStart) && (this.m_nGrayCodeNumPlanes == PP.m_nGrayCodeNumPlanes) && (this.m_PhaseShiftList.Count == PP.m_PhaseShiftList.Count);
                if (bEqual)
                {
                    // The loop keeps going after a mismatch; once any item differs, bEqual stays
                    // false.
                    for (int i = 0; i < m_PhaseShiftList.Count; i++)
                    {
                        bEqual &= this.m_PhaseShiftList[i].IsEqual(PP.m_PhaseShiftList[i]);
                    }
                }
                return bEqual;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Reads version, gray-code start, plane count and item count, then that many 8-byte items.
        /// No mode word is read, so nIndex must already point past the 4-byte mode that ToBuffer
        /// writes first. The list is cleared up front, so on failure it ends empty, but the version
        /// and scalar fields may already hold new values and nIndex stays where reading stopped.
        /// Example: an item count of 2 consumes 16 + 2 × 8 = 32 bytes.
        /// </summary>
        public override bool FromBuffer(byte[] byBuffer, ref int nIndex)
        {
            if ((byBuffer == null) || (m_PhaseShiftList == null)) return false;
            this.m_PhaseShiftList.Clear();
            try
            {
                m_dwVersion = BitConverter.ToUInt32(byBuffer, nIndex); nIndex += 4;
                m_nGrayCodeStart = BitConverter.ToInt32(byBuffer, nIndex); nIndex += 4;
                m_nGrayCodeNumPlanes = BitConverter.ToInt32(byBuffer, nIndex); nIndex += 4;
                // The count is read as unsigned; a count larger than the buffer holds makes an
                // item read fail at the buffer's end, which clears the list.
                uint dwNum = BitConverter.ToUInt32(byBuffer, nIndex); nIndex += 4;
                for (uint i = 0; i < dwNum; i++)
                {
                    CMeasurementParameterPhaseShiftItem Item = new CMeasurementParameterPhaseShiftItem();
                    if ((Item == null) || (!Item.FromBuffer(byBuffer, ref nIndex)))
                    {
                        m_PhaseShiftList.Clear();
                        return false;
                    }
                    m_PhaseShiftList.Add(Item);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        public override bool ToBuffer(byte[] byBuffer, ref int nIndex)
        {
            if ((byBuffer == null) || (this.m_PhaseShiftList == null)) return false;
            try
            {
                // The mode is written first as a 4-byte unsigned value; FromBuffer does not read
                // it back.
                Byte[] byTmp = BitConverter.GetBytes((uint)m_MeasurementMode);
                byTmp.CopyTo(byBuffer, nIndex); 
                nIndex += 4;
                byTmp = BitConverter.GetBytes(m_dwVersion);
                byTmp.CopyTo(byBuffer, nIndex); 
                nIndex += 4;
                byTmp = BitConverter.GetBytes(m_nGrayCodeStart);
                byTmp.CopyTo(byBuffer, nIndex); 
                nIndex += 4;
                byTmp = BitConverter.GetBytes(m_nGrayCodeNumPlanes);
                byTmp.CopyTo(byBuffer, nIndex); 
                nIndex += 4;
                byTmp = BitConverter.GetBytes((uint)this.m_PhaseShiftList.Count);
                byTmp.CopyTo(byBuffer, nIndex); 
                nIndex += 4;
                foreach (CMeasurementParameterPhaseShiftItem Item in this.m_PhaseShiftList)
                {
                    // A null item stops writing with false; bytes already written and the index
                    // advance already made are not undone.
                    if ((Item == null) || (!Item.ToBuffer(byBuffer, ref nIndex)))
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion
        #region Properties
        /// <summary>
        /// 20 bytes for five 4-byte header words plus 8 per item; with 3 items that is 20 + 3 × 8 =
        /// 44. The buffer must have this much room from nIndex for ToBuffer to succeed.
        /// </summary>
        public override uint dwBufferSize
        {
            get
            {
                uint dwSize = 20;
                if (m_PhaseShiftList != null)
                {
                    dwSize += ((uint)this.m_PhaseShiftList.Count) * CMeasurementParameterPhaseShiftItem.dwBufferSize;
                }
                return dwSize;
            }
        }
        #endregion
    }
    #endregion
}
