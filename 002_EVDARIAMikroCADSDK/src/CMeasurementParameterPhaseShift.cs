/*
 * Parameter set for the pure phase-shift mode: a list of phase-shift items alongside the inherited
 * mode and version fields. IsEqual compares class, base fields and the items in list order.
 * ToBuffer writes mode, version, item count and then each item. FromBuffer starts at the version
 * because the caller reads the mode tag first, as CMeasProgram.FromBuffer does before choosing
 * this class. dwBufferSize gives the size of that layout.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
 
using System.Collections.Generic;
 
using System.Text;
 
 
namespace EVDARIA.MikroCADSDK
{
	/// <summary> 
	/// Used to measure morire fringe projetion patterns with a phase shift algorithm
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class CMeasurementParameterPhaseShift : CMeasurementParameter
	{
		/// <summary>
		/// CMeasProgram edits this list directly when it builds defaults, adding one item with 12
		/// images and stripe width 8.
		/// </summary>
		public List<CMeasurementParameterPhaseShiftItem> m_PhaseShiftList;
		
		/// <summary>
		/// Initialize this instance.
		/// </summary>
		public CMeasurementParameterPhaseShift()
		{
			m_MeasurementMode = MeasurementMode.PhaseShift;
			m_PhaseShiftList = new List<CMeasurementParameterPhaseShiftItem>();
		}
 
		/// <summary>
		///This methode create a instance of the CMesaurementParameterPhaseShift class.
		/// </summary>  
		public override CMeasurementParameter Assign()
		{
			//Create a instance of the CMesaurementParameterPhaseShift class.
			CMeasurementParameterPhaseShift Par = new CMeasurementParameterPhaseShift();
			// Assign copies every CMeasurementParameterPhaseShiftItem through its own Assign, so the
			// copy and the source share no item.
			if (Par != null)
			{
				Par.m_MeasurementMode = m_MeasurementMode;
				Par.m_dwVersion = m_dwVersion;
				if (m_PhaseShiftList != null &&
					Par.m_PhaseShiftList != null)
				{
					foreach (CMeasurementParameterPhaseShiftItem Item in m_PhaseShiftList)
					{
						if (Item != null)
							Par.m_PhaseShiftList.Add(Item.Assign());
					}
				}
			}
            return Par;
		}
 
		/// <summary>
		/// Items are compared pairwise by position, so the same items in a different order are not
		/// equal; an exception during the comparison yields false.
		/// </summary>
		public override bool IsEqual(CMeasurementParameter Par)
		{
			if (!(Par is CMeasurementParameterPhaseShift))// Is of the same class ?
				return false;
 
			if (!base.IsEqual(Par))
				return false;
 
			try
			{
				CMeasurementParameterPhaseShift Param = Par as CMeasurementParameterPhaseShift;
				if (Param.m_PhaseShiftList.Count != m_PhaseShiftList.Count)
					return false;
				bool bEqual = true;
				for (int i = 0; i < m_PhaseShiftList.Count; i++)
				{
					bEqual = bEqual && m_PhaseShiftList[i].IsEqual(Param.m_PhaseShiftList[i]);
				}
				return bEqual;
			}
			catch
			{
				return false;
			}
		}
 
		public override bool FromBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (byBuffer == null || m_PhaseShiftList == null)
				return false;
 
			// Existing items are dropped before reading. A failed item read clears the list again,
			// while an exception leaves the items read so far.
			m_PhaseShiftList.Clear();
			try
			{
				m_dwVersion = BitConverter.ToUInt32(byBuffer, nIndex);
                nIndex += 4;              
 
				// Each of the counted entries is read through the item's own FromBuffer, which
				// advances nIndex.
				uint nCount = BitConverter.ToUInt32(byBuffer, nIndex);
                nIndex += 4;
               
				for (uint i = 0; i < nCount; i++)
				{
					CMeasurementParameterPhaseShiftItem Item = new CMeasurementParameterPhaseShiftItem();
					if (Item == null || !Item.FromBuffer(byBuffer, ref nIndex))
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
			if (byBuffer == null || m_PhaseShiftList == null)
				return false;
 
			try
			{
				// The mode is written first even though this class's FromBuffer does not read it;
				// the caller consumes it as the type tag.
				byte[] byData = System.BitConverter.GetBytes((uint)m_MeasurementMode);
				byData.CopyTo(byBuffer, nIndex);
				nIndex += 4;
               
				byData = System.BitConverter.GetBytes(m_dwVersion);
				byData.CopyTo(byBuffer, nIndex);
				nIndex += 4;
               
				byData = System.BitConverter.GetBytes((uint)m_PhaseShiftList.Count);
				byData.CopyTo(byBuffer, nIndex);
                nIndex += 4;
               
				foreach (CMeasurementParameterPhaseShiftItem Item in m_PhaseShiftList)
				{
					if (Item == null || !Item.ToBuffer(byBuffer, ref nIndex))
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
 
		public override uint dwBufferSize
		{
			get
			{
				// 8 bytes for mode and version plus 4 for the count; each item adds a fixed size,
				// so three items give 12 + 3 × the item size.
				uint dwSize = 8 + 4;
				if (m_PhaseShiftList != null)
				{
					dwSize += (uint)m_PhaseShiftList.Count * CMeasurementParameterPhaseShiftItem.dwBufferSize;
				}
				return dwSize;
			}
		}
	}
}
