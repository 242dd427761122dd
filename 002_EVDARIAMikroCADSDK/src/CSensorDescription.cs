/*
 * Describes one sensor as a device ID, a set flag, a sensor number, projector and camera driver
 * types, and two ID strings. Read and Write move it through a fixed 2069-byte layout starting at
 * offset 0. The layout is a 4-byte size, a 4-byte signed device ID, a 1-byte flag, three 4-byte
 * values, then two 1024-byte zero-padded strings. Both methods return 0 on success, -102 for a
 * null buffer, -165 for a buffer that is too short, and -103 when an exception is caught.
 */
using System;
using System.Collections.Generic;

namespace EVDARIA.MikroCADSDK
{
    public class CSensorDescription
    {
        /// <summary>
        /// Fixed width in bytes of each ID string field.
        /// </summary>
        private const UInt32 m_cdwDescrIDStrLen = 1024;

        public Int32 m_nDeviceID;

        public bool m_bDescSet;

        public UInt32 m_dwSensorNo;

        public ProjectorDriverTypeID m_ProjectorDriverTypeID;
        public CameraDriverTypeID m_CameraDriverTypeID;

        public string m_stProjectorID;
        public string m_stCameraID;

        public CSensorDescription()
        {
            m_nDeviceID = -1;
            m_bDescSet = false;
            m_dwSensorNo = 0U;
            m_ProjectorDriverTypeID = ProjectorDriverTypeID.None;
            m_CameraDriverTypeID = CameraDriverTypeID.None;
            m_stProjectorID = m_stCameraID = "";
        }

        public int Read(byte[] byBuffer)
        {
            if (byBuffer == null)
                return -102;

            try
            {
                UInt32 dwBufferSize = CSensorDescription.dwBufferSize;

                // A buffer shorter than 2069 bytes is rejected before any field is touched.
                if (byBuffer.Length < dwBufferSize)
                    return -165;

                int nBufferIndex = 0;

                UInt32 dwSize = System.BitConverter.ToUInt32(byBuffer, nBufferIndex); nBufferIndex += 4;
                // The stored size must be at least 2069. Larger values are accepted, and any extra
                // bytes are ignored.
                if (dwSize < dwBufferSize)
                    return -165;

                m_nDeviceID = System.BitConverter.ToInt32(byBuffer, nBufferIndex); nBufferIndex += 4;

                // Any nonzero byte reads as true.
                m_bDescSet = (byBuffer[nBufferIndex++] == 0) ? false : true;

                m_dwSensorNo = System.BitConverter.ToUInt32(byBuffer, nBufferIndex); nBufferIndex += 4;

                m_ProjectorDriverTypeID = (ProjectorDriverTypeID)System.BitConverter.ToUInt32(byBuffer, nBufferIndex); nBufferIndex += 4;
                m_CameraDriverTypeID = (CameraDriverTypeID)System.BitConverter.ToUInt32(byBuffer, nBufferIndex); nBufferIndex += 4;

                m_stProjectorID = m_stCameraID = "";

                bool bTerminate = false;

                // The projector ID starts at offset 21 (4+4+1+4+4+4). Appending stops at the first
                // zero, so the string has no padding. The loop still consumes all 1024 bytes,
                // which puts the camera ID at offset 1045.
                for (UInt32 dw = 0; dw < m_cdwDescrIDStrLen; dw++)
                {
                    if (byBuffer[nBufferIndex] == 0) bTerminate = true;
                    if (!bTerminate) m_stProjectorID = m_stProjectorID + (char)byBuffer[nBufferIndex];
                    nBufferIndex++;
                }

                bTerminate = false;

                for (UInt32 dw = 0; dw < m_cdwDescrIDStrLen; dw++)
                {
                    if (byBuffer[nBufferIndex] == 0) bTerminate = true;
                    if (!bTerminate) m_stCameraID = m_stCameraID + (char)byBuffer[nBufferIndex];
                    nBufferIndex++;
                }
            }
            catch (Exception)
            { 
                return -103;
            }

            return 0;
        }

        public int Write(byte[] byBuffer)
        {
            if (byBuffer == null)
                return -102;

            try
            {
                UInt32 dwBufferSize = CSensorDescription.dwBufferSize;

                if (byBuffer.Length < dwBufferSize)
                    return -165;

                int nBufferIndex = 0;
                byte[] by;

                by = System.BitConverter.GetBytes(dwBufferSize);
                by.CopyTo(byBuffer, nBufferIndex); nBufferIndex += 4;

                by = System.BitConverter.GetBytes((Int32)m_nDeviceID);
                by.CopyTo(byBuffer, nBufferIndex); nBufferIndex += 4;

                byBuffer[nBufferIndex++] = (m_bDescSet) ? (byte)1 : (byte)0;

                by = System.BitConverter.GetBytes(m_dwSensorNo);
                by.CopyTo(byBuffer, nBufferIndex); nBufferIndex += 4;

                by = System.BitConverter.GetBytes((UInt32)m_ProjectorDriverTypeID);
                by.CopyTo(byBuffer, nBufferIndex); nBufferIndex += 4;

                by = System.BitConverter.GetBytes((UInt32)m_CameraDriverTypeID);
                by.CopyTo(byBuffer, nBufferIndex); nBufferIndex += 4;

                // IDs longer than 1024 chars are cut off, and each char keeps only its low 8 bits.
                // A full 1024-char ID gets no terminating zero, which Read tolerates because its
                // loop is bounded.
                for (UInt32 dw = 0; dw < m_cdwDescrIDStrLen; dw++)
                    byBuffer[nBufferIndex++] = (dw < m_stProjectorID.Length) ? (byte)m_stProjectorID[(int)dw] : (byte)0;

                for (UInt32 dw = 0; dw < m_cdwDescrIDStrLen; dw++)
                    byBuffer[nBufferIndex++] = (dw < m_stCameraID.Length) ? (byte)m_stCameraID[(int)dw] : (byte)0;
            }
            catch (Exception)
            {
                return -103;
            }

            return 0;
        }

        static public UInt32 dwBufferSize
        {
            get
            {
                // 4+4+1+4+4+4+1024+1024 = 2069.
                return 4 +
                       4 +
                       1 +
                       4 +
                       4 +
                       4 +
                       m_cdwDescrIDStrLen +
                       m_cdwDescrIDStrLen;
            }
        }
    }
}
