/*
 * Decodes multi-level calibration parameter blocks from a byte buffer. Each class reads its fields
 * in a fixed order at nCurrIndex, which is passed by reference, so calling their FromBuffer
 * methods in layout order reads consecutive blocks from one buffer.
 * CMultiLevelCalibParameterSensor does this itself for its camera, projector and measuring-field
 * parts. Enumeration values at or above their Last member are clamped rather than rejected, and an
 * exception from reading past the buffer end turns into false. Multi-byte values go through
 * BitConverter and so use the byte order of the running machine.
 */
using System;

// Verfahrensparameter
// Grundeinstellungen

namespace EVDARIA.MikroCADSDK
{
    /// <summary>
    /// Block of 9 bytes: calibration method (UInt32), groove-correction flag (one byte) and
    /// system-calibration mode (UInt32).
    /// </summary>
    public class CMultiLevelCalibParameterBasis
    {
        //Fields
        public MultiLevelCalibrationMethod m_CalibrationMethod;
        public bool m_bUseGrooveCorr;   // verwende Gräbchenkorrektur
        public MultiLevelCalibrationSysCalibMode m_SysCalibMode;

        //Initialization
        public CMultiLevelCalibParameterBasis()
        {
            // Defaults hold until FromBuffer runs; a read that fails midway keeps the fields
            // decoded before the failure.
            m_CalibrationMethod = MultiLevelCalibrationMethod.AutoMultiplePlanes;
            m_bUseGrooveCorr = false;
            m_SysCalibMode = MultiLevelCalibrationSysCalibMode.MultiPlane;
    }

        //Methods
        public bool FromBuffer(byte[] byBuffer, ref int nCurrIndex)
        {
            if (byBuffer == null) return (false);
            
            try
            {
                uint dwCalibrationMethod = (uint)BitConverter.ToUInt32(byBuffer, nCurrIndex); nCurrIndex += sizeof(UInt32);
                // A method value of Last or more becomes Last − 1, the value just below Last, so
                // the cast result always stays under Last.
                if (dwCalibrationMethod >= (uint)MultiLevelCalibrationMethod.Last) dwCalibrationMethod = (uint)MultiLevelCalibrationMethod.Last - 1;
                m_CalibrationMethod = (MultiLevelCalibrationMethod)dwCalibrationMethod;
                // Any nonzero byte counts as true.
                m_bUseGrooveCorr = (byBuffer[nCurrIndex++] == 0 ? false : true);
                uint dwSysCalibMode = (uint)BitConverter.ToUInt32(byBuffer, nCurrIndex); nCurrIndex += sizeof(UInt32);
                // Same clamp to Last − 1 as for the method.
                if(dwSysCalibMode >= (uint)MultiLevelCalibrationSysCalibMode.Last) dwSysCalibMode = (uint)MultiLevelCalibrationSysCalibMode.Last - 1;
                m_SysCalibMode = (MultiLevelCalibrationSysCalibMode)dwSysCalibMode;

                return (true);
            }
            catch 
            {
                return (false);
            }
        }
    }
        //CalibrationParameters - CMultiLevelCalibParameterDateTime
    public class CMultiLevelCalibParameterDateTime
    {
        //Constants
        const int m_cnDateTimeStrLen = 255;

        //Fields        
        public string m_stDateTimeCameraCalib;
        public string m_stDateTimeSystemCalib;
        
        //Methoden
        public bool FromBuffer(byte[] byBuffer, ref int nCurrIndex)
        {
            // Reads two fixed 255-byte text fields, camera calibration time first and system
            // calibration time second, 510 bytes in all. There is no constructor, so both string
            // fields stay null until a read assigns them.
            if (byBuffer == null) return (false);

            try
            {
                m_stDateTimeCameraCalib = FromDateTimeString(byBuffer, ref nCurrIndex);
                // An empty first field counts as failure. A block whose first byte is zero
                // therefore returns false after 255 bytes have been consumed, and the system field
                // is not read.
                if (m_stDateTimeCameraCalib == "") return (false);
                m_stDateTimeSystemCalib = FromDateTimeString(byBuffer, ref nCurrIndex);
                if (m_stDateTimeSystemCalib == "") return (false);

                return (true);
            }
            catch
            {
                return (false);
            }
        }
        private string FromDateTimeString(byte[] byBuffer, ref int nCurrIndex)
        {
            if (byBuffer == null) return ("");

            try
            {
                // Each byte becomes one char until the first zero. All 255 bytes are consumed so
                // the next field stays aligned. Running off the buffer end yields an empty string,
                // which FromBuffer reports as failure.
                string stDateTime = "";
                bool bTerminated = false;
                for (int nIndex = 0; nIndex < m_cnDateTimeStrLen; ++nIndex)
                {
                    if (byBuffer[nCurrIndex] == 0) bTerminated = true;
                    if (!bTerminated) stDateTime += (char)byBuffer[nCurrIndex];
                    ++nCurrIndex;
                }
                return (stDateTime);
            }
            catch
            {
                return ("");
            }
        }
    }
        //Parameters - CMultiLevelCalibParameterPieces
    public class CMultiLevelCalibParameterPieces
    {
        //Fields
        public double m_dGridSizeX;
        public double m_dGridSizeY;
        public MultiLevelCalibrationGridMode m_GridMode;
        public double m_dGrooveDepth;

        //Initialization
        public CMultiLevelCalibParameterPieces()
        {
            m_dGridSizeX = m_dGridSizeY = m_dGrooveDepth = 0.0;
            m_GridMode = MultiLevelCalibrationGridMode.Grid;
        }

        //Methods
        public bool FromBuffer(byte[] byBuffer, ref int nCurrIndex)
        {
            // Block of 28 bytes: grid size X and Y as doubles, grid mode as UInt32 clamped to Last
            // − 1, and groove depth as a double. The doubles are kept exactly as read.
            if (byBuffer == null) return (false);

            try
            {
                m_dGridSizeX = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);
                m_dGridSizeY = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);
                uint dwGridMode = (uint)BitConverter.ToUInt32(byBuffer, nCurrIndex); nCurrIndex += sizeof(UInt32);
                if (dwGridMode >= (uint)MultiLevelCalibrationGridMode.Last) dwGridMode = (uint)MultiLevelCalibrationGridMode.Last - 1;
                m_GridMode = (MultiLevelCalibrationGridMode)dwGridMode;
                m_dGrooveDepth = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);

                return (true);
            }
            catch 
            {
                return (false);
            }
        }
    }
        //Parameters - CMultiLevelCalibParameterAntiMoireFilter
    public class CMultiLevelCalibParameterAntiMoireFilter
    {
        //Fields
        public bool m_bUsePreFilter;
        public FilterDirection m_FilterDirection;
        public uint m_dwNumRepetition;

        //Initialization
        public CMultiLevelCalibParameterAntiMoireFilter()
        {
            m_bUsePreFilter = false;
            m_FilterDirection = FilterDirection.XY;
            m_dwNumRepetition = 1;
        }

        //Methods
        public bool FromBuffer(byte[] byBuffer, ref int nCurrIndex)
        {
            // Block of 9 bytes: prefilter flag byte, filter direction (UInt32) and repetition
            // count (UInt32).
            if (byBuffer == null) return (false);

            try
            {
                m_bUsePreFilter = (byBuffer[nCurrIndex++] == 0 ? false : true);
                uint dwFilterDirection = (uint)BitConverter.ToUInt32(byBuffer, nCurrIndex); nCurrIndex += sizeof(UInt32);
                // Values beyond the last direction are clamped to XY.
                if (dwFilterDirection > (uint)FilterDirection.XY) dwFilterDirection = (uint)FilterDirection.XY;
                m_FilterDirection = (FilterDirection)dwFilterDirection;
                m_dwNumRepetition = (uint)BitConverter.ToUInt32(byBuffer, nCurrIndex); nCurrIndex += sizeof(UInt32);
                // A stored count of 0 becomes 1, the constructor default, so the count read back
                // is never below 1.
                if (m_dwNumRepetition < 1) m_dwNumRepetition = 1;

                return (true);
            }
            catch
            {
                return (false);
            }
        }
    }
        //Parameters - CMultiLevelCalibParameterSensorCamera
    public class CMultiLevelCalibParameterSensorCamera
    {
        //Fields
        public double m_dPixelSizeX;
        public double m_dPixelSizeY;
        public double m_dFocalLength;
        public MultiLevelCalibrationCameraMirrorMode m_MirrorMode;

        //Initialization
        public CMultiLevelCalibParameterSensorCamera()
        {
            m_dPixelSizeX = m_dPixelSizeY = m_dFocalLength = 0.0;
            m_MirrorMode = MultiLevelCalibrationCameraMirrorMode.None;
        }

        //Methods
        public bool FromBuffer(byte[] byBuffer, ref int nCurrIndex)
        {
            // Block of 28 bytes: pixel size X and Y and focal length as doubles, then the mirror
            // mode as UInt32 clamped to Last − 1.
            if (byBuffer == null) return (false);
            
            try
            {
                m_dPixelSizeX = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);
                m_dPixelSizeY = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);
                m_dFocalLength = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);
                uint dwCameraMirrorMode = (uint)BitConverter.ToUInt32(byBuffer, nCurrIndex); nCurrIndex += sizeof(UInt32);
                if (dwCameraMirrorMode >= (uint)MultiLevelCalibrationCameraMirrorMode.Last) dwCameraMirrorMode = (uint)MultiLevelCalibrationCameraMirrorMode.Last -1;
                m_MirrorMode = (MultiLevelCalibrationCameraMirrorMode)dwCameraMirrorMode;

                return (true);
            }
            catch
            {
                return (false);
            }
        }
    }
        //Parameters - CMultiLevelCalibParameterSensorProjector
    public class CMultiLevelCalibParameterSensorProjector
    {
        //Fields
        public int m_nRangeSizeX;
        public int m_nRangeSizeY;
        public int m_nRangeX0;
        public int m_nRangeY0;
        public double m_dPixelSizeX;
        public double m_dPixelSizeY;
        public double m_dFocalLength;

        public CMultiLevelCalibParameterSensorProjector()
        {
            m_nRangeSizeX = m_nRangeSizeY = m_nRangeX0 = m_nRangeY0 = 0;
            m_dPixelSizeX = m_dPixelSizeY = m_dFocalLength = 0.0;
        }

        //Methods
        public bool FromBuffer(byte[] byBuffer, ref int nCurrIndex)
        {
            // Block of 40 bytes: m_nRangeSizeX, m_nRangeSizeY, m_nRangeX0 and m_nRangeY0 as Int32,
            // then pixel size X, pixel size Y and focal length as doubles.
            if (byBuffer == null) return (false);
            
            try
            {
                m_nRangeSizeX = BitConverter.ToInt32(byBuffer, nCurrIndex); nCurrIndex += sizeof(Int32);
                m_nRangeSizeY = BitConverter.ToInt32(byBuffer, nCurrIndex); nCurrIndex += sizeof(Int32);
                m_nRangeX0 = BitConverter.ToInt32(byBuffer, nCurrIndex); nCurrIndex += sizeof(Int32);
                m_nRangeY0 = BitConverter.ToInt32(byBuffer, nCurrIndex); nCurrIndex += sizeof(Int32);
                m_dPixelSizeX = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);
                m_dPixelSizeY = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);
                m_dFocalLength = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);

                return (true);
            }
            catch
            {
                return (false);
            }
        }
    }
        //Parameters - CMultiLevelCalibParameterSensorMeasField
    public class CMultiLevelCalibParameterSensorMeasField
    {
        //Fields
        public double m_dMinX;
        public double m_dMaxX;
        public double m_dMinY;
        public double m_dMaxY;
        public double m_dMinZ;
        public double m_dMaxZ;

        //Initialization
        public CMultiLevelCalibParameterSensorMeasField()
        {
            m_dMinX = m_dMaxX = m_dMinY = m_dMaxY = m_dMinZ = m_dMaxZ = 0.0;
        }

        //Methods
        public bool FromBuffer(byte[] byBuffer, ref int nCurrIndex)
        {
            // Block of 48 bytes: six doubles in the order min X, max X, min Y, max Y, min Z, max
            // Z, kept exactly as read.
            if (byBuffer == null) return (false);

            try
            {
                m_dMinX = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);
                m_dMaxX = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);
                m_dMinY = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);
                m_dMaxY = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);
                m_dMinZ = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);
                m_dMaxZ = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);

                return (true);
            }
            catch
            {
                return (false);
            }
        }
    }
        //Parameters - CMultiLevelCalibParameterSensor
    public class CMultiLevelCalibParameterSensor
    {
        //Fields
        public CMultiLevelCalibParameterSensorCamera m_Camera;
        public CMultiLevelCalibParameterSensorProjector m_Projector;
        public CMultiLevelCalibParameterSensorMeasField m_MeasField;
        public double m_dResulutionXY;
        public double m_dResulutionZ;
        public MultiLevelCalibrationTextureMode m_TextureMode;

        //Initialization
        public CMultiLevelCalibParameterSensor()
        {
            // The three parts are created here. Because they are public fields, a caller can set
            // them to null, a case that bValid and FromBuffer both check for.
            m_Camera = new CMultiLevelCalibParameterSensorCamera();
            m_Projector = new CMultiLevelCalibParameterSensorProjector();
            m_MeasField = new CMultiLevelCalibParameterSensorMeasField();
            m_dResulutionXY = m_dResulutionZ = 0.0;
            m_TextureMode = MultiLevelCalibrationTextureMode.None;
        }

        /// <summary>
        /// True only while all three parts exist; FromBuffer makes the same check before reading.
        /// </summary>
        public bool bValid
        { 
            get 
            {
                return ((m_Camera != null) && (m_Projector != null) && (m_MeasField != null));
            }
        }
        public bool FromBuffer(byte[] byBuffer, ref int nCurrIndex)
        {
            // If a part is missing, false is returned before any byte is read, and nCurrIndex is
            // unchanged.
            if (byBuffer == null || m_Camera == null || m_Projector == null || m_MeasField == null) return (false);

            try
            {
                // Parts are read in this order: camera (28 bytes), projector (40), measuring field
                // (48), then two resolution doubles and the texture mode, 136 bytes in all. If a
                // part fails, nCurrIndex stays where that part left it.
                if (!m_Camera.FromBuffer(byBuffer, ref nCurrIndex)) return (false);
                if (!m_Projector.FromBuffer(byBuffer, ref nCurrIndex)) return (false);
                if (!m_MeasField.FromBuffer(byBuffer, ref nCurrIndex)) return (false);
                m_dResulutionXY = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);
                m_dResulutionZ = BitConverter.ToDouble(byBuffer, nCurrIndex); nCurrIndex += sizeof(double);
                uint dwTextureMode = (uint)BitConverter.ToUInt32(byBuffer, nCurrIndex); nCurrIndex += sizeof(uint);
                // Texture mode uses the same Last − 1 clamp as the other enumerations.
                if (dwTextureMode >= (uint)MultiLevelCalibrationTextureMode.Last) dwTextureMode = (uint)MultiLevelCalibrationTextureMode.Last - 1;
                m_TextureMode = (MultiLevelCalibrationTextureMode)dwTextureMode;
                
                return (true);
            }
            catch
            {
                return (false);
            }
        }
    }
}
