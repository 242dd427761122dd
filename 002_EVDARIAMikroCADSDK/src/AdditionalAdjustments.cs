/*
 * Holds an ID string and an optional byte payload, and moves them to and from a flat byte buffer.
 * The buffer holds a 255-byte ID field padded with zeros, then a 4-byte payload length, then the
 * payload bytes. FromBuffer clears every field before parsing, and a read that carries a payload
 * sets m_bInitialized. ToBuffer writes nothing unless that flag is set.
 */
using System;
using System.Collections.Generic;

namespace EVDARIA.MikroCADSDK
{
    public class AdditionalAdjustments
    {
        /// <summary>
        /// Fixed width of the ID field in bytes, used by both FromBuffer and ToBuffer.
        /// </summary>
        private const int m_cstIDLength = 255;

        public const string m_cstIDPushButtonSwitch = "PushButtonSwitch";

        public string m_stID;
        public byte[] byData;
        public bool m_bInitialized;

        public AdditionalAdjustments()
        {
            m_stID = "";
            byData = null;
            m_bInitialized = false;
        }

        public bool FromBuffer(byte[] byBuffer)
        {
            m_stID = ""; byData = null; m_bInitialized = false;

            if (byBuffer == null) return false;

            try
            {
                Int32 nBufferIndex = 0;
                m_stID = "";

                bool bTerminate = false;

                for (Int32 n = 0; n < m_cstIDLength; n++)
                {
                    if (byBuffer[nBufferIndex] == 0) bTerminate = true;
                    // Once a zero byte is seen, each later position appends a NUL char, so m_stID
                    // always ends up 255 chars long. For example, "ABC" followed by a zero gives
                    // "ABC" plus 252 NUL chars.
                    m_stID += (char)(bTerminate ? (byte)0 : byBuffer[nBufferIndex]);
                    nBufferIndex++;
                }

                // BitConverter reads the length in the machine's byte order.
                UInt32 dw = BitConverter.ToUInt32(byBuffer, nBufferIndex); nBufferIndex += 4;

                // A zero length returns true, but byData stays null and m_bInitialized stays
                // false.
                if (dw == 0)
                    return true;

                byData = new byte[dw];
                if (byData == null)
                    return false;

                // If the length exceeds the bytes left in the buffer, an index exception is thrown
                // and the catch returns false.
                for (UInt32 dwIndex = 0; dwIndex < dw; dwIndex++)
                {
                    byData[dwIndex] = byBuffer[nBufferIndex];
                    nBufferIndex++;
                }

                return m_bInitialized = true;
            }
            catch (Exception)
            {
                return m_bInitialized = false;
            }
        }

        public bool ToBuffer(byte[] byBuffer)
        {
            if ((byBuffer == null) || (!m_bInitialized)) return false;

            try
            {
                Int32 nBufferIndex = 0;
                bool bTerminate = false;

                for (Int32 n = 0; n < m_cstIDLength; n++)
                {
                    // Positions past the end of the string, or after its first NUL, are written as
                    // 0. Each char is cast to byte, so only its low 8 bits are kept.
                    if ((n >= m_stID.Length) || (m_stID[n] == 0)) bTerminate = true;
                    byBuffer[nBufferIndex] = (byte)(bTerminate ? (byte)0 : (byte)m_stID[n]);
                    nBufferIndex++;
                }

                // The buffer must hold 259 bytes plus the payload length. A shorter buffer throws
                // after some bytes are already written, and the method returns false.
                byte[] by = BitConverter.GetBytes((UInt32)((byData != null) ? byData.Length : 0));
                by.CopyTo(byBuffer, nBufferIndex); nBufferIndex += 4;

                if ((byData == null) || (byData.Length == 0))
                    return true;

                for (Int32 nIndex = 0; nIndex < byData.Length; nIndex++)
                {
                    byBuffer[nBufferIndex] = byData[nIndex];
                    nBufferIndex++;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
    }
}
