/*
 * Calibration parameter records are read from and written to flat byte arrays, one block of fields
 * per class. Each FromBuffer and ToBuffer takes the array and a ref index, handles its fields in a
 * fixed order, and advances the index by the bytes it used, so composite classes just call their
 * parts in sequence. The next block then starts where the previous one stopped. Static or virtual
 * dwBufferSize values give block sizes for sizing arrays. Assign copies values and IsEqual
 * compares them field by field; the filter classes use virtual methods so a subclass can append
 * fields after the base block.
 */
using System;

namespace EVDARIA.MikroCADSDK
{
	/// <summary>
	/// Groups five parameter blocks of a multi-level calibration and can only deserialize them,
	/// reading them back to back from one buffer.
	/// </summary>
	public class CMultiLevelCalibParameter
	{
		public CMultiLevelCalibParameterBasis m_Basis;
		public CMultiLevelCalibParameterDateTime m_DateTime;
		public CMultiLevelCalibParameterPieces m_Pieces;
		public CMultiLevelCalibParameterAntiMoireFilter m_Filter;
		public CMultiLevelCalibParameterSensor m_Sensor;

		public CMultiLevelCalibParameter()
		{
			m_Basis = new CMultiLevelCalibParameterBasis();
			m_DateTime = new CMultiLevelCalibParameterDateTime();
			m_Pieces = new CMultiLevelCalibParameterPieces();
			m_Filter = new CMultiLevelCalibParameterAntiMoireFilter();
			m_Sensor = new CMultiLevelCalibParameterSensor();
		}

		public bool FromBuffer(byte[] byBuffer, ref int nCurrIndex)
		{
			// The fields are public and can be set to null after construction, so each one is
			// checked before the chained reads dereference it.
			if (byBuffer == null || m_Basis == null || m_DateTime == null || m_Pieces == null || m_Filter == null || m_Sensor == null)
				return false;

			// Reads basis, date/time, pieces, filter and sensor in that order, each continuing
			// from where the previous one left nCurrIndex. The first part that returns false stops
			// the chain, and this method does not restore the cursor.
			try
			{
				if (!m_Basis.FromBuffer(byBuffer, ref nCurrIndex)) 
					return false;
				if (!m_DateTime.FromBuffer(byBuffer, ref nCurrIndex)) 
					return false;
				if (!m_Pieces.FromBuffer(byBuffer, ref nCurrIndex)) 
					return false;
				if (!m_Filter.FromBuffer(byBuffer, ref nCurrIndex)) 
					return false;
				if (!m_Sensor.FromBuffer(byBuffer, ref nCurrIndex)) 
					return false;

				return true;
			}
			catch
			{
				// Any exception thrown while a part reads is reported as false instead of reaching
				// the caller.
				return false;
			}
		}

		/// <summary>
		/// True only when all five parts are present and the sensor block reports itself valid. The
		/// other four blocks are not checked for content.
		/// </summary>
		public bool bValid
		{
			get
			{
				if (m_Basis == null || m_DateTime == null || m_Pieces == null || m_Filter == null || m_Sensor == null)
					return false;
				if (!m_Sensor.bValid)
					return false;

				return true;
			}
		}
	}

	/// <summary>
	/// Six 16-bit date and time fields, serialized as 12 bytes in the order year, month, day, hour,
	/// minute, second.
	/// </summary>
	public class CSimpleCalibParameterDateTimeItem
	{
		public ushort m_wYear, m_wMon, m_wDay, m_wHour, m_wMin, m_wSec;

		/// <summary>
		/// With these all-zero defaults, ToDateTime and DateTime throw, because System.DateTime
		/// needs year, month and day to be at least 1.
		/// </summary>
		public CSimpleCalibParameterDateTimeItem() : base() { m_wYear = m_wMon = m_wDay = m_wHour = m_wMin = m_wSec = 0; }

		public bool FromBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (byBuffer == null)
				return false;

			try
			{
				// Each field takes two bytes in the machine's byte order and moves the cursor by
				// 2. Example: nIndex 10 on entry reads bytes 10 to 21 and leaves nIndex at 22.
				m_wYear = BitConverter.ToUInt16(byBuffer, nIndex);
				nIndex = nIndex + 2;
				m_wMon = BitConverter.ToUInt16(byBuffer, nIndex);
				nIndex = nIndex + 2;
				m_wDay = BitConverter.ToUInt16(byBuffer, nIndex);
				nIndex = nIndex + 2;
				m_wHour = BitConverter.ToUInt16(byBuffer, nIndex);
				nIndex = nIndex + 2;
				m_wMin = BitConverter.ToUInt16(byBuffer, nIndex);
				nIndex = nIndex + 2;
				m_wSec = BitConverter.ToUInt16(byBuffer, nIndex);
				nIndex = nIndex + 2;
			}
			catch
			{
				// An index too close to the end makes BitConverter throw. Fields already read keep
				// their new values and nIndex stays advanced past them, so a failed read leaves a
				// partly updated item.
				return false;
			}

			return true;
		}

		public bool ToBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (byBuffer == null)
				return false;

			try
			{
				// GetBytes of a ushort yields exactly two bytes. CopyTo throws if fewer than two
				// remain at nIndex, and the catch turns that into false with nIndex already moved
				// past the earlier fields.
				byte[] pBlock = BitConverter.GetBytes(m_wYear);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 2;
				pBlock = BitConverter.GetBytes(m_wMon);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 2;
				pBlock = BitConverter.GetBytes(m_wDay);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 2;
				pBlock = BitConverter.GetBytes(m_wHour);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 2;
				pBlock = BitConverter.GetBytes(m_wMin);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 2;
				pBlock = BitConverter.GetBytes(m_wSec);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 2;
			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Milliseconds and smaller units of DT are dropped. The ref parameter is only read, never
		/// changed.
		/// </summary>
		public void FromDateTime(ref System.DateTime DT)
		{
			m_wYear = (ushort)DT.Year;
			m_wMon = (ushort)DT.Month;
			m_wDay = (ushort)DT.Day;
			m_wHour = (ushort)DT.Hour;
			m_wMin = (ushort)DT.Minute;
			m_wSec = (ushort)DT.Second;
		}

		/// <summary>
		/// Throws ArgumentOutOfRangeException for impossible combinations such as month 13 or 30
		/// February, which a buffer read can produce since FromBuffer does not check ranges.
		/// </summary>
		public System.DateTime ToDateTime()
		{
			return new System.DateTime(m_wYear, m_wMon, m_wDay, m_wHour, m_wMin, m_wSec);
		}

		/// <summary>
		/// A null Item leaves this instance unchanged.
		/// </summary>
		public void Assign(CSimpleCalibParameterDateTimeItem Item)
		{
			if (Item != null)
			{
				m_wYear = Item.m_wYear;
				m_wMon = Item.m_wMon;
				m_wDay = Item.m_wDay;
				m_wHour = Item.m_wHour;
				m_wMin = Item.m_wMin;
				m_wSec = Item.m_wSec;
			}
		}

		/// <summary>
		/// Builds the same value as ToDateTime, as a new value on every access, with the same
		/// exceptions for invalid fields.
		/// </summary>
		public System.DateTime DateTime => new System.DateTime(m_wYear, m_wMon, m_wDay, m_wHour, m_wMin, m_wSec);

		/// <summary>
		/// Six fields times two bytes.
		/// </summary>
		public static uint dwBufferSize => 12;

		public bool IsEqual(CSimpleCalibParameterDateTimeItem DT)
		{
			if (DT == null)
				return false;
			// A null argument counts as unequal rather than throwing.
			return m_wYear == DT.m_wYear && m_wMon == DT.m_wMon && m_wDay == DT.m_wDay && m_wHour == DT.m_wHour && m_wMin == DT.m_wMin && m_wSec == DT.m_wSec;
		}
	}

	/// <summary>
	/// Three timestamps, for reference plane, grid and groove, always serialized in that order as
	/// 36 bytes.
	/// </summary>
	public class CSimpleCalibParameterDateTime
	{
		public CSimpleCalibParameterDateTimeItem m_DateTimeRefPlane, m_DateTimeGrid, m_DateTimeGroove;

		public CSimpleCalibParameterDateTime() : base()
		{
			m_DateTimeRefPlane = new CSimpleCalibParameterDateTimeItem();
			m_DateTimeGrid = new CSimpleCalibParameterDateTimeItem();
			m_DateTimeGroove = new CSimpleCalibParameterDateTimeItem();
		}

		public bool FromBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (byBuffer == null || m_DateTimeRefPlane == null || m_DateTimeGrid == null || m_DateTimeGroove == null)
				return false;

			// The && short-circuits, so a failing item stops the chain and later items keep their
			// previous values.
			return m_DateTimeRefPlane.FromBuffer(byBuffer, ref nIndex) && m_DateTimeGrid.FromBuffer(byBuffer, ref nIndex) && m_DateTimeGroove.FromBuffer(byBuffer, ref nIndex);
		}

		public bool ToBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (byBuffer == null || m_DateTimeRefPlane == null || m_DateTimeGrid == null || m_DateTimeGroove == null)
				return false;

			return m_DateTimeRefPlane.ToBuffer(byBuffer, ref nIndex) && m_DateTimeGrid.ToBuffer(byBuffer, ref nIndex) && m_DateTimeGroove.ToBuffer(byBuffer, ref nIndex);
		}

		/// <summary>
		/// Forwards each of Par's items to the matching item's Assign, which ignores null sources.
		/// A null item in this instance would throw here, because its own fields are not checked.
		/// </summary>
		public void Assign(CSimpleCalibParameterDateTime Par)
		{
			if (Par != null)
			{
				m_DateTimeRefPlane.Assign(Par.m_DateTimeRefPlane);
				m_DateTimeGrid.Assign(Par.m_DateTimeGrid);
				m_DateTimeGroove.Assign(Par.m_DateTimeGroove);
			}
		}

		public bool IsEqual(CSimpleCalibParameterDateTime DT)
		{
			if (DT == null)
				return false;
			return m_DateTimeRefPlane.IsEqual(DT.m_DateTimeRefPlane) && m_DateTimeGrid.IsEqual(DT.m_DateTimeGrid) && m_DateTimeGroove.IsEqual(DT.m_DateTimeGroove);
		}

		/// <summary>
		/// Three items times 12 bytes gives 36.
		/// </summary>
		public static uint dwBufferSize => 3u * CSimpleCalibParameterDateTimeItem.dwBufferSize;
	}

	/// <summary>
	/// Calibration type, number of additional planes, projector side, a grid-line flag and the
	/// measurement program, packed into 17 bytes.
	/// </summary>
	public class CSimpleCalibParameterBasic
	{
		public CalibrationType m_CalType;
		public int m_nNumAddPlanes;
		public ProjectorPositionToCamera m_PositionToCamera;
		public bool m_bNumGridLinesLess25;
		public CalibrationMeasProgram m_CalibrationMeasProgram;

		public CSimpleCalibParameterBasic() : base()
		{
			// Defaults: no calibration type, zero extra planes, projector on the left and program
			// P_32_32.
			m_CalType = CalibrationType.None;
			m_nNumAddPlanes = 0;
			m_PositionToCamera = ProjectorPositionToCamera.Left;
			m_bNumGridLinesLess25 = false;
			m_CalibrationMeasProgram = CalibrationMeasProgram.P_32_32;
		}

		public bool FromBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (byBuffer == null)
				return false;

			// There is no try/catch here. A buffer too short for the 17 bytes throws to the caller
			// instead of returning false. Casting the uint to the enum accepts any value,
			// including ones that name no member.
			m_CalType = (CalibrationType)BitConverter.ToUInt32(byBuffer, nIndex);
			nIndex = nIndex + 4;
			m_nNumAddPlanes = BitConverter.ToInt32(byBuffer, nIndex);
			nIndex = nIndex + 4;
			m_PositionToCamera = (ProjectorPositionToCamera)BitConverter.ToUInt32(byBuffer, nIndex);
			nIndex = nIndex + 4;
			// The flag is a single byte, and any nonzero byte reads as true. It shifts the
			// following field off 4-byte alignment, to offset 13 within the block.
			m_bNumGridLinesLess25 = byBuffer[nIndex++] != 0;
			m_CalibrationMeasProgram = (CalibrationMeasProgram)BitConverter.ToUInt32(byBuffer, nIndex);
			nIndex = nIndex + 4;

			return true;
		}

		public bool ToBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (byBuffer == null)
				return false;

			byte[] pBlock = BitConverter.GetBytes((uint)(m_CalType));
			pBlock.CopyTo(byBuffer, nIndex);
			nIndex = nIndex + 4;
			pBlock = BitConverter.GetBytes(m_nNumAddPlanes);
			pBlock.CopyTo(byBuffer, nIndex);
			nIndex = nIndex + 4;
			pBlock = BitConverter.GetBytes((uint)(m_PositionToCamera));
			pBlock.CopyTo(byBuffer, nIndex);
			nIndex = nIndex + 4;
			// Writes the flag as exactly 1 or 0, so a block read and written again normalizes any
			// nonzero flag byte to 1.
			byBuffer[nIndex++] = m_bNumGridLinesLess25 ? (byte)1 : (byte)0;
			pBlock = BitConverter.GetBytes((uint)(m_CalibrationMeasProgram));
			pBlock.CopyTo(byBuffer, nIndex);
			nIndex = nIndex + 4;

			return true;
		}

		public void Assign(CSimpleCalibParameterBasic Par)
		{
			if (Par != null)
			{
				m_CalType = Par.m_CalType;
				m_nNumAddPlanes = Par.m_nNumAddPlanes;
				m_PositionToCamera = Par.m_PositionToCamera;
				m_bNumGridLinesLess25 = Par.m_bNumGridLinesLess25;
				m_CalibrationMeasProgram = Par.m_CalibrationMeasProgram;
			}
		}

		public bool IsEqual(CSimpleCalibParameterBasic Par)
		{
			if (Par == null)
				return false;
			return m_CalType == Par.m_CalType && m_nNumAddPlanes == Par.m_nNumAddPlanes && m_PositionToCamera == Par.m_PositionToCamera && m_bNumGridLinesLess25 == Par.m_bNumGridLinesLess25 && m_CalibrationMeasProgram == Par.m_CalibrationMeasProgram;
		}

		/// <summary>
		/// 4 + 4 + 4 + 1 + 4 bytes for the three 32-bit values, the flag and the program.
		/// </summary>
		public static uint dwBufferSize => 17;
	}

	/// <summary>
	/// Pixel sizes and focal lengths for projector and camera, as six 32-bit floats.
	/// </summary>
	public class CSimpleCalibParameterOptic
	{
		public float m_fPixelSizeProjX, m_fPixelSizeProjY, m_fFocalLengthProj, m_fPixelSizeCamX, m_fPixelSizeCamY, m_fFocalLengthCam;

		/// <summary>
		/// Every value starts at 0.01 rather than zero.
		/// </summary>
		public CSimpleCalibParameterOptic() : base() { m_fPixelSizeProjX = m_fPixelSizeProjY = m_fFocalLengthProj = m_fPixelSizeCamX = m_fPixelSizeCamY = m_fFocalLengthCam = 0.01f; }

		public bool FromBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (byBuffer == null)
				return false;

			// Each float is four bytes in machine byte order. As in the basic block, an
			// out-of-range index throws instead of returning false.
			m_fPixelSizeProjX = BitConverter.ToSingle(byBuffer, nIndex);
			nIndex = nIndex + 4;
			m_fPixelSizeProjY = BitConverter.ToSingle(byBuffer, nIndex);
			nIndex = nIndex + 4;
			m_fFocalLengthProj = BitConverter.ToSingle(byBuffer, nIndex);
			nIndex = nIndex + 4;
			m_fPixelSizeCamX = BitConverter.ToSingle(byBuffer, nIndex);
			nIndex = nIndex + 4;
			m_fPixelSizeCamY = BitConverter.ToSingle(byBuffer, nIndex);
			nIndex = nIndex + 4;
			m_fFocalLengthCam = BitConverter.ToSingle(byBuffer, nIndex);
			nIndex = nIndex + 4;

			return true;
		}

		public bool ToBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (byBuffer == null)
				return false;

			byte[] pBlock = BitConverter.GetBytes(m_fPixelSizeProjX);
			pBlock.CopyTo(byBuffer, nIndex);
			nIndex = nIndex + 4;
			pBlock = BitConverter.GetBytes(m_fPixelSizeProjY);
			pBlock.CopyTo(byBuffer, nIndex);
			nIndex = nIndex + 4;
			pBlock = BitConverter.GetBytes(m_fFocalLengthProj);
			pBlock.CopyTo(byBuffer, nIndex);
			nIndex = nIndex + 4;
			pBlock = BitConverter.GetBytes(m_fPixelSizeCamX);
			pBlock.CopyTo(byBuffer, nIndex);
			nIndex = nIndex + 4;
			pBlock = BitConverter.GetBytes(m_fPixelSizeCamY);
			pBlock.CopyTo(byBuffer, nIndex);
			nIndex = nIndex + 4;
			pBlock = BitConverter.GetBytes(m_fFocalLengthCam);
			pBlock.CopyTo(byBuffer, nIndex);
			nIndex = nIndex + 4;

			return true;
		}

		public void Assign(CSimpleCalibParameterOptic Par)
		{
			if (Par != null)
			{
				m_fPixelSizeProjX = Par.m_fPixelSizeProjX;
				m_fPixelSizeProjY = Par.m_fPixelSizeProjY;
				m_fFocalLengthProj = Par.m_fFocalLengthProj;
				m_fPixelSizeCamX = Par.m_fPixelSizeCamX;
				m_fPixelSizeCamY = Par.m_fPixelSizeCamY;
				m_fFocalLengthCam = Par.m_fFocalLengthCam;
			}
		}

		public bool IsEqual(CSimpleCalibParameterOptic Par)
		{
			if (Par == null)
				return false;
			// Exact float equality: a NaN field never equals itself, so an instance holding NaN
			// compares unequal even to itself.
			return m_fPixelSizeProjX == Par.m_fPixelSizeProjX && m_fPixelSizeProjY == Par.m_fPixelSizeProjY && m_fFocalLengthProj == Par.m_fFocalLengthProj && m_fPixelSizeCamX == Par.m_fPixelSizeCamX && m_fPixelSizeCamY == Par.m_fPixelSizeCamY && m_fFocalLengthCam == Par.m_fFocalLengthCam;
		}

		/// <summary>
		/// Six floats times four bytes.
		/// </summary>
		public static uint dwBufferSize => 24u;
	}

	/// <summary>
	/// Grid spacing in X and Y and the groove depth, as three floats.
	/// </summary>
	public class CSimpleCalibParameterPieces
	{
		public float m_fGridX, m_fGridY, m_fGrooveDepth;

		public CSimpleCalibParameterPieces() : base() { m_fGridX = m_fGridY = m_fGrooveDepth = 0; }

		public bool FromBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (byBuffer == null)
				return false;

			try
			{
				m_fGridX = BitConverter.ToSingle(byBuffer, nIndex);
				nIndex = nIndex + 4;
				m_fGridY = BitConverter.ToSingle(byBuffer, nIndex);
				nIndex = nIndex + 4;
				m_fGrooveDepth = BitConverter.ToSingle(byBuffer, nIndex);
				nIndex = nIndex + 4;
			}
			catch
			{
				// A short buffer returns false, but fields already read keep their new values and
				// nIndex stays advanced.
				return false;
			}

			return true;
		}

		public bool ToBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (byBuffer == null)
				return false;

			try
			{
				byte[] pBlock = BitConverter.GetBytes(m_fGridX);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 4;
				pBlock = BitConverter.GetBytes(m_fGridY);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 4;
				pBlock = BitConverter.GetBytes(m_fGrooveDepth);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 4;
			}
			catch
			{
				return false;
			}

			return true;
		}

		public void Assign(CSimpleCalibParameterPieces Par)
		{
			if (Par != null)
			{
				m_fGridX = Par.m_fGridX;
				m_fGridY = Par.m_fGridY;
				m_fGrooveDepth = Par.m_fGrooveDepth;
			}
		}

		public bool IsEqual(CSimpleCalibParameterPieces Par)
		{
			if (Par == null)
				return false;
			return m_fGridX == Par.m_fGridX && m_fGridY == Par.m_fGridY && m_fGrooveDepth == Par.m_fGrooveDepth;
		}

		/// <summary>
		/// Three floats times four bytes.
		/// </summary>
		public static uint dwBufferSize => 12;
	}

	/// <summary>
	/// Axis limits for X, Y and Z plus a Z resolution, as seven floats.
	/// </summary>
	public class CSimpleCalibParameterMeasRange
	{
		public float m_fXMin, m_fXMax, m_fYMin, m_fYMax, m_fZMin, m_fZMax, m_fZResolution;

		/// <summary>
		/// The ranges default to zero, while the Z resolution defaults to 1.
		/// </summary>
		public CSimpleCalibParameterMeasRange() : base() { m_fXMin = m_fXMax = m_fYMin = m_fYMax = m_fZMin = m_fZMax = 0; m_fZResolution = 1; }

		public bool FromBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (byBuffer == null)
				return false;

			try
			{
				m_fXMin = BitConverter.ToSingle(byBuffer, nIndex);
				nIndex = nIndex + 4;
				m_fXMax = BitConverter.ToSingle(byBuffer, nIndex);
				nIndex = nIndex + 4;
				m_fYMin = BitConverter.ToSingle(byBuffer, nIndex);
				nIndex = nIndex + 4;
				m_fYMax = BitConverter.ToSingle(byBuffer, nIndex);
				nIndex = nIndex + 4;
				m_fZMin = BitConverter.ToSingle(byBuffer, nIndex);
				nIndex = nIndex + 4;
				m_fZMax = BitConverter.ToSingle(byBuffer, nIndex);
				nIndex = nIndex + 4;
				m_fZResolution = BitConverter.ToSingle(byBuffer, nIndex);
				nIndex = nIndex + 4;
			}
			catch
			{
				return false;
			}

			return true;
		}

		public bool ToBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (byBuffer == null)
				return false;

			try
			{
				byte[] pBlock = BitConverter.GetBytes(m_fXMin);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 4;
				pBlock = BitConverter.GetBytes(m_fXMax);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 4;
				pBlock = BitConverter.GetBytes(m_fYMin);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 4;
				pBlock = BitConverter.GetBytes(m_fYMax);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 4;
				pBlock = BitConverter.GetBytes(m_fZMin);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 4;
				pBlock = BitConverter.GetBytes(m_fZMax);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 4;
				pBlock = BitConverter.GetBytes(m_fZResolution);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 4;
			}
			catch
			{
				return false;
			}

			return true;
		}

		public void Assign(CSimpleCalibParameterMeasRange Par)
		{
			if (Par != null)
			{
				m_fXMin = Par.m_fXMin;
				m_fXMax = Par.m_fXMax;
				m_fYMin = Par.m_fYMin;
				m_fYMax = Par.m_fYMax;
				m_fZMin = Par.m_fZMin;
				m_fZMax = Par.m_fZMax;
				m_fZResolution = Par.m_fZResolution;
			}
		}

		public bool IsEqual(CSimpleCalibParameterMeasRange Par)
		{
			if (Par == null)
				return false;
			return m_fXMin == Par.m_fXMin && m_fXMax == Par.m_fXMax && m_fYMin == Par.m_fYMin && m_fYMax == Par.m_fYMax && m_fZMin == Par.m_fZMin && m_fZMax == Par.m_fZMax && m_fZResolution == Par.m_fZResolution;
		}

		/// <summary>
		/// Seven floats times four bytes.
		/// </summary>
		public static uint dwBufferSize => 28u;
	}

	/// <summary>
	/// The complete simple calibration record, laid out as date/time, basic, optic, pieces and
	/// measuring range.
	/// </summary>
	public class CSimpleCalibParameter
	{
		public CSimpleCalibParameterDateTime m_DateTime;
		public CSimpleCalibParameterBasic m_Basic;
		public CSimpleCalibParameterOptic m_Optic;
		public CSimpleCalibParameterPieces m_Pieces;
		public CSimpleCalibParameterMeasRange m_MeasRange;
		/// <summary>
		/// Gates FromBuffer, ToBuffer and Assign. It is set only in the constructor and never
		/// changes afterwards.
		/// </summary>
		private bool m_bInitialized;

		public CSimpleCalibParameter() : base()
		{
			m_DateTime = new CSimpleCalibParameterDateTime();
			m_Basic = new CSimpleCalibParameterBasic();
			m_Optic = new CSimpleCalibParameterOptic();
			m_Pieces = new CSimpleCalibParameterPieces();
			m_MeasRange = new CSimpleCalibParameterMeasRange();
			// True whenever all five parts were created. Later null assignments to the public
			// fields do not reset it.
			m_bInitialized = m_DateTime != null && m_Basic != null && m_Optic != null && m_Pieces != null && m_MeasRange != null;
		}

		public bool FromBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (!m_bInitialized || byBuffer == null)
				return false;

			// Reads 36 + 17 + 24 + 12 + 28 bytes in field order. The basic and optic blocks can
			// throw on a short buffer, and the others return false, which stops the && chain.
			return m_DateTime.FromBuffer(byBuffer, ref nIndex) && m_Basic.FromBuffer(byBuffer, ref nIndex) && m_Optic.FromBuffer(byBuffer, ref nIndex) && m_Pieces.FromBuffer(byBuffer, ref nIndex) && m_MeasRange.FromBuffer(byBuffer, ref nIndex);
		}

		public bool ToBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (!m_bInitialized || byBuffer == null)
				return false;

			return m_DateTime.ToBuffer(byBuffer, ref nIndex) && m_Basic.ToBuffer(byBuffer, ref nIndex) && m_Optic.ToBuffer(byBuffer, ref nIndex) && m_Pieces.ToBuffer(byBuffer, ref nIndex) && m_MeasRange.ToBuffer(byBuffer, ref nIndex);
		}

		public void Assign(CSimpleCalibParameter Par)
		{
			// Copies only when both instances report initialization. Otherwise this instance is
			// left untouched.
			if (Par != null && m_bInitialized && Par.m_bInitialized)
			{
				m_DateTime.Assign(Par.m_DateTime);
				m_Basic.Assign(Par.m_Basic);
				m_Optic.Assign(Par.m_Optic);
				m_Pieces.Assign(Par.m_Pieces);
				m_MeasRange.Assign(Par.m_MeasRange);
			}
		}

		public bool IsEqual(CSimpleCalibParameter Par)
		{
			// Does not consult m_bInitialized. It relies on every part in both instances being
			// non-null.
			if (Par == null)
				return false;
			return m_DateTime.IsEqual(Par.m_DateTime) && m_Basic.IsEqual(Par.m_Basic) && m_Optic.IsEqual(Par.m_Optic) && m_Pieces.IsEqual(Par.m_Pieces) && m_MeasRange.IsEqual(Par.m_MeasRange);
		}

		/// <summary>
		/// 36 + 17 + 24 + 12 + 28 = 117 bytes for the whole record.
		/// </summary>
		public static uint dwBufferSize => CSimpleCalibParameterDateTime.dwBufferSize + CSimpleCalibParameterBasic.dwBufferSize + CSimpleCalibParameterOptic.dwBufferSize + CSimpleCalibParameterPieces.dwBufferSize + CSimpleCalibParameterMeasRange.dwBufferSize;
	}

	/// <summary>
	/// Base settings of a measurement pre-filter: its type, window lengths in X and Y, and the
	/// direction.
	/// </summary>
	public class CFilterData
	{
		public MeasurementPreFilterType m_Type;
		public int m_nFilterLengthX;
		public int m_nFilterLengthY;
		public FilterDirection m_Direction;

		public CFilterData()
		{
			m_Type = MeasurementPreFilterType.None;
			// Both window lengths start at 3 and the direction at XY.
			m_nFilterLengthX = m_nFilterLengthY = 3;
			m_Direction = FilterDirection.XY;
		}

		public CFilterData(MeasurementPreFilterType Type)
		{
			m_Type = Type;
			m_nFilterLengthX = m_nFilterLengthY = 3;
			m_Direction = FilterDirection.XY;
		}

		/// <summary>
		/// Returns a new copy instead of changing this instance. Subclasses override it so the copy
		/// keeps their own type and extra fields.
		/// </summary>
		public virtual CFilterData Assign()
		{
			CFilterData pData = new CFilterData();
			if (pData != null)
			{
				pData.m_Type = m_Type;
				pData.m_nFilterLengthX = m_nFilterLengthX;
				pData.m_nFilterLengthY = m_nFilterLengthY;
				pData.m_Direction = m_Direction;
			}
			return pData;
		}

		public virtual bool IsEqual(CFilterData Data)
		{
			// Compares type and both lengths only. m_Direction plays no part, so filters differing
			// just in direction count as equal.
			return Data != null && m_Type == Data.m_Type && m_nFilterLengthX == Data.m_nFilterLengthX && m_nFilterLengthY == Data.m_nFilterLengthY;
		}

		/// <summary>
		/// Reads only the two lengths and the direction, 12 bytes, while ToBuffer writes the type
		/// first. The 4-byte type word must already be consumed before this call, and m_Type keeps
		/// the value the constructor set.
		/// </summary>
		public virtual bool FromBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (byBuffer == null)
				return false;

			try
			{
				m_nFilterLengthX = BitConverter.ToInt32(byBuffer, nIndex);
				nIndex = nIndex + 4;
				m_nFilterLengthY = BitConverter.ToInt32(byBuffer, nIndex);
				nIndex = nIndex + 4;
				m_Direction = (FilterDirection)BitConverter.ToUInt32(byBuffer, nIndex);
				nIndex = nIndex + 4;
			}
			catch
			{
				return false;
			}

			return true;
		}

		public virtual bool ToBuffer(byte[] byBuffer, ref int nIndex)
		{
			if (byBuffer == null)
				return false;

			try
			{
				// The type is written as the first 4-byte word, ahead of the fields that
				// FromBuffer reads.
				var pBlock = BitConverter.GetBytes((uint)m_Type);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 4;
				pBlock = BitConverter.GetBytes(m_nFilterLengthX);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 4;
				pBlock = BitConverter.GetBytes(m_nFilterLengthY);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 4;
				pBlock = BitConverter.GetBytes((uint)m_Direction);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 4;
			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Matches the 16 bytes ToBuffer writes, four 4-byte words. FromBuffer consumes 12 of them.
		/// </summary>
		public virtual uint dwBufferSize => 16;
	}

	/// <summary>
	/// Filter settings for removing invalid data, adding a maximal radius, an edge flag and an
	/// enlargement count after the base block.
	/// </summary>
	public class CFilterRemoveInvalidData : CFilterData
	{
		public int m_nMaximalRadius;
		public bool m_bUseEdges;
		public int m_nEnlargeInvalid;

		/// <summary>
		/// The base constructor runs first. These lines then replace its type, lengths of 3 and XY
		/// direction with this filter's defaults of 9, 9 and X.
		/// </summary>
		public CFilterRemoveInvalidData() : base()
		{
			m_Type = MeasurementPreFilterType.RemoveInvalid;
			m_nMaximalRadius = 10;
			m_bUseEdges = false;
			m_nEnlargeInvalid = 2;
			m_nFilterLengthX = m_nFilterLengthY = 9;
			m_Direction = FilterDirection.X;
		}

		/// <summary>
		/// The copy is typed as the base class but is a CFilterRemoveInvalidData, so callers can
		/// cast it back.
		/// </summary>
		public override CFilterData Assign()
		{
			CFilterRemoveInvalidData pData = new CFilterRemoveInvalidData();
			if (pData != null)
			{
				pData.m_Type = m_Type;
				pData.m_nFilterLengthX = m_nFilterLengthX;
				pData.m_nFilterLengthY = m_nFilterLengthY;
				pData.m_Direction = m_Direction;
				pData.m_nMaximalRadius = m_nMaximalRadius;
				pData.m_bUseEdges = m_bUseEdges;
				pData.m_nEnlargeInvalid = m_nEnlargeInvalid;
			}
			return pData;
		}

		public override bool IsEqual(CFilterData Data)
		{
			// The type test comes first, so the cast below cannot yield null. The base comparison
			// covers type and lengths.
			if (!(Data is CFilterRemoveInvalidData) || !base.IsEqual(Data))
				return false;

			try
			{
				CFilterRemoveInvalidData pData = Data as CFilterRemoveInvalidData;
				return m_nMaximalRadius == pData.m_nMaximalRadius && m_bUseEdges == pData.m_bUseEdges && m_nEnlargeInvalid == pData.m_nEnlargeInvalid;
			}
			catch
			{ }

			return false;
		}

		public override bool FromBuffer(byte[] byBuffer, ref int nIndex)
		{
			// The base block (12 bytes read) is read first, then 4 + 1 + 4 bytes here, so a read
			// advances nIndex by 21 in total.
			if (byBuffer == null || !base.FromBuffer(byBuffer, ref nIndex))
				return false;

			try
			{
				m_nMaximalRadius = BitConverter.ToInt32(byBuffer, nIndex);
				nIndex = nIndex + 4;
				// As in the basic block, the edge flag is one byte, and any nonzero value reads as
				// true.
				m_bUseEdges = byBuffer[nIndex++] != 0;
				m_nEnlargeInvalid = BitConverter.ToInt32(byBuffer, nIndex);
				nIndex = nIndex + 4;
			}
			catch
			{
				return false;
			}

			return true;
		}

		public override bool ToBuffer(byte[] byBuffer, ref int nIndex)
		{
			// The base block, including the type word, is written first, then this filter's 9
			// bytes. Example: nIndex 0 on entry ends at 25.
			if (byBuffer == null || !base.ToBuffer(byBuffer, ref nIndex))
				return false;

			try
			{
				var pBlock = BitConverter.GetBytes(m_nMaximalRadius);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 4;
				byBuffer[nIndex++] = m_bUseEdges ? (byte)1 : (byte)0;
				pBlock = BitConverter.GetBytes(m_nEnlargeInvalid);
				pBlock.CopyTo(byBuffer, nIndex);
				nIndex = nIndex + 4;
			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 16 base bytes plus 4 for the radius, 4 for the enlargement and 1 for the edge flag gives
		/// 25.
		/// </summary>
		public override uint dwBufferSize => base.dwBufferSize + 8u + 1u;
	}
}
