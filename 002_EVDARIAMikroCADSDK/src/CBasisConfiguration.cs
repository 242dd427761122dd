/*
 * Fills a sensor's basic configuration from the native measurement library. Read pins a managed
 * buffer and lets CMeasurementImport.SensorReadBasisConfiguration fill it. It then decodes a fixed
 * layout: a device id, a descriptor byte, the sensor number, two driver type ids and two 512-byte
 * zero-terminated ID strings. dwBuffersize and the parsing order in Read describe the same layout,
 * so they must change together. Values are read with BitConverter and therefore in the byte order
 * of the running machine.
 */
using System;
using System.Linq;

namespace EVDARIA.MikroCADSDK
{
    /// <summary>
    /// Basic configuration (driver ids)
    /// </summary>
    public class CBasisConfiguration
    {
        //Constants
        private const uint m_cdwIDstringLength = 512;

        //Fields
        public uint m_dwSensorNo;
        public EVDARIA.MikroCADSDK.ProjectorDriverTypeID m_ProjectorDriverTypeID;
        public EVDARIA.MikroCADSDK.CameraDriverTypeID m_CameraDriverTypeID;
        public string m_stProjectorID;
        public string m_stCameraID;
        private int m_nDeviceID;
        private byte m_byDescSet;

        //Initialization
        public CBasisConfiguration()
        {
            // None marks a configuration that has not been read yet, because Read never stores
            // None for either driver type.
            m_dwSensorNo = 0;
            m_ProjectorDriverTypeID = EVDARIA.MikroCADSDK.ProjectorDriverTypeID.None;
            m_CameraDriverTypeID = EVDARIA.MikroCADSDK.CameraDriverTypeID.None;
            m_stProjectorID = m_stCameraID = "";
            m_nDeviceID = 0;
            m_byDescSet = 0;
        }

        //Methods
        public unsafe int Read(EVDARIA.MikroCADSDK.SensorTypeID TypeID)
        {
            // dwBuffersize gives 4 + 1 + 3·4 + 2·512 = 1041 bytes. Only a pointer is passed to the
            // native call, so this buffer has to cover the whole layout parsed below.
            byte[] abyBuffer = new byte[dwBuffersize];

            if (abyBuffer == null) return (int)CMeasurement.TErrorCore.RETURN_OBJECTNOTCREATED;

            try
            {
                // fixed pins the array so the garbage collector cannot move it while native code
                // writes through the pointer. A result other than OK is passed back unchanged,
                // before any field is touched.
                fixed (byte* pbyBuffer = &abyBuffer[0])
                {
                    int nRet = EVDARIA.MikroCADSDK.CMeasurementImport.SensorReadBasisConfiguration(TypeID, pbyBuffer);
                    if (nRet != (int)CMeasurement.TErrorCore.RETURN_OK) return nRet;
                }

                // Offsets in the buffer: device id 0–3, descriptor byte 4, sensor number 5–8,
                // projector driver 9–12, camera driver 13–16, projector ID from 17, camera ID from
                // 529.
                int nCurrIndex = 0;
                m_nDeviceID = BitConverter.ToInt32(abyBuffer, nCurrIndex);
                nCurrIndex += sizeof(int);
                m_byDescSet = abyBuffer[nCurrIndex++];
                m_dwSensorNo = BitConverter.ToUInt32(abyBuffer, nCurrIndex);
                nCurrIndex += sizeof(uint);

                uint dwTemp = 0;
                dwTemp = BitConverter.ToUInt32(abyBuffer, nCurrIndex);
                nCurrIndex += sizeof(uint);
                // Out-of-range projector driver values from the native layer fall back to Alligator,
                // so the cast below always yields a defined member.
                if (dwTemp <= (uint)EVDARIA.MikroCADSDK.ProjectorDriverTypeID.None) dwTemp = (uint)EVDARIA.MikroCADSDK.ProjectorDriverTypeID.Alligator;
                if (dwTemp >= (uint)EVDARIA.MikroCADSDK.ProjectorDriverTypeID.Last) dwTemp = (uint)EVDARIA.MikroCADSDK.ProjectorDriverTypeID.Alligator;
                m_ProjectorDriverTypeID = (EVDARIA.MikroCADSDK.ProjectorDriverTypeID)dwTemp;

                dwTemp = BitConverter.ToUInt32(abyBuffer, nCurrIndex);
                nCurrIndex += sizeof(uint);
                // Values at or below None map to Pylon1394, values at or beyond Last map to
                // Vimba.
                if (dwTemp <= (uint)EVDARIA.MikroCADSDK.CameraDriverTypeID.None) dwTemp = (uint)EVDARIA.MikroCADSDK.CameraDriverTypeID.Pylon1394;
                if (dwTemp >= (uint)EVDARIA.MikroCADSDK.CameraDriverTypeID.Last) dwTemp = (uint)EVDARIA.MikroCADSDK.CameraDriverTypeID.Vimba;
                m_CameraDriverTypeID = (EVDARIA.MikroCADSDK.CameraDriverTypeID)dwTemp;

                bool bIDTerminated = false;

                m_stProjectorID = "";
                // All 512 bytes are consumed even after the first zero, so the camera ID always
                // starts 512 bytes later. Each byte becomes the char with the same code.
                for (uint nLoopIndex = 0; nLoopIndex < m_cdwIDstringLength; ++nLoopIndex)
                {
                    if (abyBuffer[nCurrIndex] == 0) bIDTerminated = true;
                    if (!bIDTerminated) m_stProjectorID += (char)abyBuffer[nCurrIndex];
                    ++nCurrIndex;
                }

                bIDTerminated = false;

                m_stCameraID = "";
                for (uint nLoopIndex = 0; nLoopIndex < m_cdwIDstringLength; ++nLoopIndex)
                {
                    if (abyBuffer[nCurrIndex] == 0) bIDTerminated = true;
                    if (!bIDTerminated) m_stCameraID += (char)abyBuffer[nCurrIndex];
                    ++nCurrIndex;
                }

                return (int)CMeasurement.TErrorCore.RETURN_OK;
            }
            catch
            {
                // Any exception while decoding ends up here; fields assigned before it keep their
                // new values.
                return (int)CMeasurement.TErrorCore.RETURN_DLLOPERATIONFAILED;
            }
        }

        //Properties
        private uint dwBuffersize
        {
            get
            {
                // m_nDeviceID + m_byDescSet + m_dwSensorNo + m_ProjectorDriverTypeID + m_CameraDriverTypeID + 
                // m_stProjectorID + m_stCameraID
                uint dwBuffersize = (uint)(sizeof(int) + sizeof(byte) + (3 * sizeof(uint))) + (2 * m_cdwIDstringLength);

                return dwBuffersize;
            }
        }        
    }
}
