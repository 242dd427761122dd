/*
 * Stores the header of a calibration data set as a fixed-size binary record and moves it between
 * memory, a byte buffer and a file in the all-users application-data folder.
 * CConfigurationHeader.ToBuffer writes, in one fixed order, an identifier, numeric fields,
 * fixed-width zero-padded text fields and a six-part timestamp. FromBuffer reads them back in that
 * same order and uses CConfigurationHeaderTimeItem for the timestamp. Both take a running index by
 * reference, so the caller's index ends just past the record. dwDataSize must equal the bytes
 * these two methods walk; SaveToFile allocates exactly that much, and ReadFromFile parses whatever
 * the file holds from offset zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace EVDARIA.MikroCADSDK
{
    /// <summary>
    /// Zeitstempel aus CConfigurationHeader
    /// </summary>
    class CConfigurationHeaderTimeItem
    {
        //Fields
        public ushort m_wYear;
        public ushort m_wMon;
        public ushort m_wDay;
        public ushort m_wHour;
        public ushort m_wMin;
        public ushort m_wSec;

        //Initialization
        public CConfigurationHeaderTimeItem()
        {
            // All-zero parts do not form a valid date, so on a fresh item ToDateTime returns the
            // current time and ToDateTimeString returns an empty string.
            m_wYear = m_wMon = m_wDay = m_wHour = m_wMin = m_wSec = 0;
        }

        //Methods
        public bool FromBuffer(byte[] byBuffer, ref int nIndex)
        {
            // Reads six consecutive UInt16 values, year first and seconds last, 12 bytes in all,
            // advancing nIndex by 2 each time. If the buffer ends early, the exception is caught
            // and false is returned, with nIndex already past the values that were read.
            if (byBuffer == null) return false;

            try
            {
                m_wYear = BitConverter.ToUInt16(byBuffer, nIndex); nIndex += sizeof(UInt16);
                m_wMon = BitConverter.ToUInt16(byBuffer, nIndex); nIndex += sizeof(UInt16);
                m_wDay = BitConverter.ToUInt16(byBuffer, nIndex); nIndex += sizeof(UInt16);
                m_wHour = BitConverter.ToUInt16(byBuffer, nIndex); nIndex += sizeof(UInt16);
                m_wMin = BitConverter.ToUInt16(byBuffer, nIndex); nIndex += sizeof(UInt16);
                m_wSec = BitConverter.ToUInt16(byBuffer, nIndex); nIndex += sizeof(UInt16);

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Writes the six parts in the same order and width that FromBuffer reads them, each
        /// through BitConverter.GetBytes. An index that runs past the buffer end makes CopyTo
        /// throw, and the method returns false.
        /// </summary>
        public bool ToBuffer(byte[] byBuffer, ref int nIndex)
        {
            if (byBuffer == null) return false;

            try
            {
                byte[] abyValue = BitConverter.GetBytes(m_wYear);
                abyValue.CopyTo(byBuffer, nIndex); nIndex += sizeof(UInt16);
                abyValue = BitConverter.GetBytes(m_wMon);
                abyValue.CopyTo(byBuffer, nIndex); nIndex += sizeof(UInt16);
                abyValue = BitConverter.GetBytes(m_wDay);
                abyValue.CopyTo(byBuffer, nIndex); nIndex += sizeof(UInt16);
                abyValue = BitConverter.GetBytes(m_wHour);
                abyValue.CopyTo(byBuffer, nIndex); nIndex += sizeof(UInt16);
                abyValue = BitConverter.GetBytes(m_wMin);
                abyValue.CopyTo(byBuffer, nIndex); nIndex += sizeof(UInt16);
                abyValue = BitConverter.GetBytes(m_wSec);
                abyValue.CopyTo(byBuffer, nIndex); nIndex += sizeof(UInt16);

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Keeps only whole seconds; milliseconds and the DateTime kind are dropped, so a round
        /// trip through the buffer loses sub-second precision.
        /// </summary>
        public void FromDateTime(ref DateTime DT)
        {
            m_wYear = (ushort)DT.Year;
            m_wMon = (ushort)DT.Month;
            m_wDay = (ushort)DT.Day;
            m_wHour = (ushort)DT.Hour;
            m_wMin = (ushort)DT.Minute;
            m_wSec = (ushort)DT.Second;
        }
        public DateTime ToDateTime()
        {
            // Parts that do not form a valid date, such as month 0 or 31 February, make the
            // constructor throw, and the current time is returned instead of a failure.
            try
            {
                DateTime DT = new DateTime(m_wYear, m_wMon, m_wDay, m_wHour, m_wMin, m_wSec);
                return DT;
            }
            catch
            {
                return DateTime.Now;
            }
        }
        /// <summary>
        /// Formats with the current culture's long date and short time patterns, so the text
        /// depends on machine settings; parts that form no valid date give an empty string.
        /// </summary>
        public string ToDateTimeString()
        {
            try
            {
                DateTime DT = new DateTime(m_wYear, m_wMon, m_wDay, m_wHour, m_wMin, m_wSec);
                return DT.ToLongDateString() + " / " + DT.ToShortTimeString();
            }
            catch
            {}
            return ("");
        }

        //Properties
        public static uint dwDataSize
        {
            get
            {
                // Six UInt16 parts make 12 bytes; CConfigurationHeader.dwDataSize adds this for
                // the timestamp.
                return (uint)(6 * sizeof(UInt16));
            }
        }
    }

    /// <summary>
    /// Konfigurationssatz-Header
    /// </summary>
    public class CConfigurationHeader
    {
        //Constants
        private const int m_cnRemarkLen = 2048;
        /// <summary>
        /// Byte widths of the fixed text fields. Each field takes exactly its width in the record
        /// whatever the text length, so changing one width shifts every later field and changes
        /// dwDataSize.
        /// </summary>
        private const int m_cnOrderNoLen = 255;
        private const int m_cnCustomerLen = 512;
        private const int m_cnMeasAreaLen = 512;
        private const int m_cnSoftwareVersionLen = 512;

        private const int m_cnIDLen = 512;
        private const int m_cnTypeLen = 255;
        private const int m_cnNameLen = 2048;


        //Fields
        /// <summary>
        /// Version
        /// </summary>
        public uint m_dwVersion;

        /// <summary>
        /// Sensor-Typ
        /// </summary>
        public EVDARIA.MikroCADSDK.SensorTypeID m_SensorTypeID;
        
        /// <summary>
        /// Geräte-Nummer
        /// </summary>
        public uint m_dwSensorNo;

        /// <summary>
        /// Kalibriermodus
        /// </summary>
        public EVDARIA.MikroCADSDK.CalibrationMode m_CalibrationMode;
        
        /// <summary>
        /// Kalibrierstatus
        /// </summary>
        public uint m_dwCalibState;

        /// <summary>
        /// Messbereich
        /// </summary>
        public string m_stMeasArea;
        
        /// <summary>
        /// Bemerkungen
        /// </summary>
        public string m_stRemark;
        
        /// <summary>
        /// Bestell-Nr
        /// </summary>
        public string m_stOrderNo;

        /// <summary>
        /// Kunde
        /// </summary>
        public string m_stCustomer;
        
        /// <summary>
        /// Erstellungszeit
        /// </summary>
        public DateTime m_TimeCreate;
        
        /// <summary>
        /// Firmware-Version
        /// </summary>
        public string m_stSoftwareVersion;

        /// <summary>
        /// Projektor-Treiber-Typ
        /// </summary>
        public EVDARIA.MikroCADSDK.ProjectorDriverTypeID m_ProjectorDriverTypeID;

        /// <summary>
        /// Kamera-Treiber-Typ
        /// </summary>
        public EVDARIA.MikroCADSDK.CameraDriverTypeID m_CameraDriverTypeID;

        /// <summary>
        /// Projektor-ID
        /// </summary>
        public string m_stProjectorID;

        /// <summary>
        /// Kamera-ID
        /// </summary>
        public string m_stCameraID;

        /// <summary>
        /// Projektor-Type
        /// </summary>
        public string m_stProjectorType;

        /// <summary>
        /// Kamera-Type
        /// </summary>
        public string m_stCameraType;

        /// <summary>
        /// Sensor-Name
        /// </summary>
        public string m_stSensorName;

        /// <summary>
        /// Scratch converter between m_TimeCreate and the 12 timestamp bytes; Assign does not copy
        /// it.
        /// </summary>
        private CConfigurationHeaderTimeItem m_DateTimeItem;
        
        //ID des Datei-Headers
        private static string m_stFileID = "__MIKRO_CAD_CALIBRATION_FILE__";
        
        //Initialization
        public CConfigurationHeader()
        {
            // m_TimeCreate starts at construction time, so a header saved without setting it
            // records when the object was made. The driver ids start as None, a value FromBuffer
            // never produces.
            m_dwVersion = 0;
            m_SensorTypeID = EVDARIA.MikroCADSDK.SensorTypeID.None;
            m_dwSensorNo = 0;
            m_CalibrationMode = EVDARIA.MikroCADSDK.CalibrationMode.None;
            m_dwCalibState = 0;
            m_stMeasArea = m_stRemark = m_stOrderNo = m_stCustomer = "";
            m_TimeCreate = DateTime.Now;
            m_stSoftwareVersion = "";
            m_ProjectorDriverTypeID = EVDARIA.MikroCADSDK.ProjectorDriverTypeID.None;
            m_CameraDriverTypeID = EVDARIA.MikroCADSDK.CameraDriverTypeID.None;
            m_stProjectorID = m_stCameraID = "";
            m_stProjectorType = m_stCameraType = "";
            m_stSensorName = "";

            // Created here because both buffer methods rely on it.
            m_DateTimeItem = new CConfigurationHeaderTimeItem();
        }

        //Methoden
        public bool FromBuffer(byte[] byBuffer, ref int nIndex)
        {
            if (byBuffer == null) return false;

            // The identifier is stepped over by its length, one byte per character as SetID writes
            // it, and its bytes are not compared. Every later offset depends on this skip.
            try
            {
                //File-Header überspringen
                nIndex += (int)m_stFileID.Length;

                m_dwVersion = BitConverter.ToUInt32(byBuffer, nIndex);
                nIndex += sizeof(UInt32);

                UInt32 dwTemp = BitConverter.ToUInt32(byBuffer, nIndex);
                nIndex += sizeof(UInt32);
                // Unknown sensor types become DSP; the same clamp is used on write, so both
                // sides agree.
                if (dwTemp < (uint)EVDARIA.MikroCADSDK.SensorTypeID.DSP || dwTemp >= (uint)EVDARIA.MikroCADSDK.SensorTypeID.Last) dwTemp = (UInt32)EVDARIA.MikroCADSDK.SensorTypeID.DSP;
                m_SensorTypeID = (EVDARIA.MikroCADSDK.SensorTypeID)dwTemp;

                m_dwSensorNo = (UInt32)BitConverter.ToUInt32(byBuffer, nIndex);
                nIndex += sizeof(UInt32);

                dwTemp = BitConverter.ToUInt32(byBuffer, nIndex);
                nIndex += sizeof(UInt32);
                // A mode of None or out of range is stored and read as Simple.
                if (dwTemp == (UInt32)EVDARIA.MikroCADSDK.CalibrationMode.None || dwTemp >= (UInt32)EVDARIA.MikroCADSDK.CalibrationMode.Last) dwTemp = (UInt32)EVDARIA.MikroCADSDK.CalibrationMode.Simple;
                m_CalibrationMode = (EVDARIA.MikroCADSDK.CalibrationMode)dwTemp;

                m_dwCalibState = BitConverter.ToUInt32(byBuffer, nIndex);
                nIndex += sizeof(UInt32);

                // Text fields are read at fixed widths: 512 bytes for the measuring area, 2048 for
                // the remark, 255 for the order number and 512 for the customer. Each read
                // consumes its full width.
                m_stMeasArea = StringFromBuffer(byBuffer, (int)m_cnMeasAreaLen, ref nIndex);
                m_stRemark = StringFromBuffer(byBuffer, (int)m_cnRemarkLen, ref nIndex);
                m_stOrderNo = StringFromBuffer(byBuffer, (int)m_cnOrderNoLen, ref nIndex);
                m_stCustomer = StringFromBuffer(byBuffer, (int)m_cnCustomerLen, ref nIndex);

                // The timestamp goes through the helper item. A buffer that ends here fails the
                // read, while a stored date that is invalid becomes the current time rather than a
                // failure.
                if (m_DateTimeItem == null || !m_DateTimeItem.FromBuffer(byBuffer, ref nIndex)) return false;
                m_TimeCreate = m_DateTimeItem.ToDateTime();

                m_stSoftwareVersion = StringFromBuffer(byBuffer, (int)m_cnSoftwareVersionLen, ref nIndex);
                dwTemp = BitConverter.ToUInt32(byBuffer, nIndex);
                nIndex += sizeof(uint);
                if (dwTemp <= (uint)EVDARIA.MikroCADSDK.ProjectorDriverTypeID.None) dwTemp = (uint)EVDARIA.MikroCADSDK.ProjectorDriverTypeID.Alligator;
                if (dwTemp >= (uint)EVDARIA.MikroCADSDK.ProjectorDriverTypeID.Last) dwTemp = (uint)EVDARIA.MikroCADSDK.ProjectorDriverTypeID.Alligator;
                m_ProjectorDriverTypeID = (EVDARIA.MikroCADSDK.ProjectorDriverTypeID)dwTemp;

                dwTemp = BitConverter.ToUInt32(byBuffer, nIndex);
                nIndex += sizeof(uint);
                // Camera driver clamping matches CBasisConfiguration: low values become Pylon1394,
                // high values Vimba.
                if (dwTemp <= (uint)EVDARIA.MikroCADSDK.CameraDriverTypeID.None) dwTemp = (uint)EVDARIA.MikroCADSDK.CameraDriverTypeID.Pylon1394;
                if (dwTemp >= (uint)EVDARIA.MikroCADSDK.CameraDriverTypeID.Last) dwTemp = (uint)EVDARIA.MikroCADSDK.CameraDriverTypeID.Vimba;
                m_CameraDriverTypeID = (EVDARIA.MikroCADSDK.CameraDriverTypeID)dwTemp;

                // These ID, type and name strings are the last fields. If the buffer ends inside
                // them, StringFromBuffer returns empty strings and the method still returns true.
                m_stProjectorID = StringFromBuffer(byBuffer, (int)m_cnIDLen, ref nIndex);
                m_stCameraID = StringFromBuffer(byBuffer, (int)m_cnIDLen, ref nIndex);
                m_stProjectorType = StringFromBuffer(byBuffer, (int)m_cnTypeLen, ref nIndex);
                m_stCameraType = StringFromBuffer(byBuffer, (int)m_cnTypeLen, ref nIndex);
                m_stSensorName = StringFromBuffer(byBuffer, (int)m_cnNameLen, ref nIndex);

                return true;
            }
            catch
            {
                return false;
            }
        }
        public bool ToBuffer(byte[] byBuffer, ref int nIndex)
        {
            if (byBuffer == null) return false;

            // Needs at least dwDataSize bytes from nIndex. It writes the identifier, then the same
            // fields with the same order and widths that FromBuffer reads.
            try
            {
                //ID des Datei-Headers
                SetID(byBuffer, ref nIndex);

                //Version und Sensor-Type
                byte[] abyValue = BitConverter.GetBytes(m_dwVersion);
                abyValue.CopyTo(byBuffer, nIndex);
                nIndex += sizeof(uint);

                UInt32 dwTemp = (UInt32)m_SensorTypeID;
                if (dwTemp < (UInt32)EVDARIA.MikroCADSDK.SensorTypeID.DSP || dwTemp >= (uint)EVDARIA.MikroCADSDK.SensorTypeID.Last) dwTemp = (UInt32)EVDARIA.MikroCADSDK.SensorTypeID.DSP;
                abyValue = BitConverter.GetBytes(dwTemp);
                abyValue.CopyTo(byBuffer, nIndex);
                nIndex += sizeof(uint);

                abyValue = BitConverter.GetBytes(m_dwSensorNo);
                abyValue.CopyTo(byBuffer, nIndex);
                nIndex += sizeof(uint);

                //Kalibriersatz-Modus, Status
                dwTemp = (UInt32)m_CalibrationMode;
                if (dwTemp == (UInt32)EVDARIA.MikroCADSDK.CalibrationMode.None || dwTemp >= (UInt32)EVDARIA.MikroCADSDK.CalibrationMode.Last) dwTemp = (UInt32)EVDARIA.MikroCADSDK.CalibrationMode.Simple;
                abyValue = BitConverter.GetBytes(dwTemp);
                abyValue.CopyTo(byBuffer, nIndex);
                nIndex += sizeof(uint);

                abyValue = BitConverter.GetBytes(m_dwCalibState);
                abyValue.CopyTo(byBuffer, nIndex);
                nIndex += sizeof(uint);

                //Texte einkopieren
                StringToBuffer(m_stMeasArea, byBuffer, (int)m_cnMeasAreaLen, ref nIndex);
                // StringToBuffer zero-pads short text and cuts long text at the field width. It
                // swallows its own exceptions, so an overflow inside a text field does not on its
                // own make this method return false.
                StringToBuffer(m_stRemark, byBuffer, (int)m_cnRemarkLen, ref nIndex);
                StringToBuffer(m_stOrderNo, byBuffer, (int)m_cnOrderNoLen, ref nIndex);
                StringToBuffer(m_stCustomer, byBuffer, (int)m_cnCustomerLen, ref nIndex);

                //Datum-Uhrzeit einkopieren
                m_DateTimeItem.FromDateTime(ref m_TimeCreate);
                // m_TimeCreate was copied into the helper just before, so the stored timestamp
                // holds whole seconds only.
                if (!m_DateTimeItem.ToBuffer(byBuffer, ref nIndex)) return false;

                StringToBuffer(m_stSoftwareVersion, byBuffer, (int)m_cnSoftwareVersionLen, ref nIndex);

                // Driver ids are written as stored, without the clamping FromBuffer applies, so a
                // header saved with None reads back as Alligator and Pylon1394.
                abyValue = BitConverter.GetBytes((uint)m_ProjectorDriverTypeID);
                abyValue.CopyTo(byBuffer, nIndex);
                nIndex += sizeof(uint);

                abyValue = BitConverter.GetBytes((uint)m_CameraDriverTypeID);
                abyValue.CopyTo(byBuffer, nIndex);
                nIndex += sizeof(uint);

                StringToBuffer(m_stProjectorID, byBuffer, (int)m_cnIDLen, ref nIndex);
                StringToBuffer(m_stCameraID, byBuffer, (int)m_cnIDLen, ref nIndex);

                StringToBuffer(m_stProjectorType, byBuffer, (int)m_cnTypeLen, ref nIndex);
                StringToBuffer(m_stCameraType, byBuffer, (int)m_cnTypeLen, ref nIndex);

                StringToBuffer(m_stSensorName, byBuffer, (int)m_cnNameLen, ref nIndex);

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Copies every public field from Header; strings are shared by reference, which is
        /// harmless because .NET strings are immutable. The private timestamp helper is not shared.
        /// A null Header leaves this object unchanged.
        /// </summary>
        public void Assign(CConfigurationHeader Header)
        {
            if (Header != null)
            {
                this.m_dwVersion = Header.m_dwVersion;
                this.m_SensorTypeID = Header.m_SensorTypeID;
                this.m_dwSensorNo = Header.m_dwSensorNo;
                this.m_CalibrationMode = Header.m_CalibrationMode;
                this.m_dwCalibState = Header.m_dwCalibState;
                this.m_stMeasArea = Header.m_stMeasArea;
                this.m_stRemark = Header.m_stRemark;
                this.m_stOrderNo = Header.m_stOrderNo;
                this.m_stCustomer = Header.m_stCustomer;
                this.m_stSoftwareVersion = Header.m_stSoftwareVersion;
                this.m_TimeCreate = Header.m_TimeCreate;
                this.m_ProjectorDriverTypeID = Header.m_ProjectorDriverTypeID;
                this.m_CameraDriverTypeID = Header.m_CameraDriverTypeID;
                this.m_stProjectorID = Header.m_stProjectorID;
                this.m_stCameraID = Header.m_stCameraID;
                this.m_stProjectorType = Header.m_stProjectorType;
                this.m_stCameraType = Header.m_stCameraType;
                this.m_stSensorName = Header.m_stSensorName;
            }
        }

        //Daten-Dateien-Einlese-Methoden
        public void SaveToFile(string stFileName = "")
        {
            // Path.GetFileName drops any directory part, so the file always lands directly in the
            // all-users application-data folder. A name given with a folder path keeps only its
            // last segment, and an empty name selects MikroCADConfigHeader.dat.
            stFileName = Path.GetFileName(stFileName);
            if (stFileName != "") stFileName = SpecialDirectories.AllUsersApplicationData + "\\" + stFileName;
            else stFileName = SpecialDirectories.AllUsersApplicationData + "\\MikroCADConfigHeader.dat";

            // dwDataSize is 7491 bytes: 28 for the seven UInt32 values, 30 for the identifier,
            // 7421 for the text fields and 12 for the timestamp.
            byte[] abyBuffer = new byte[dwDataSize];
            if (abyBuffer != null)
            {
                int nIndex = 0;
                // The file is written only when serialization succeeds; I/O exceptions from
                // File.WriteAllBytes are not caught here.
                if (ToBuffer(abyBuffer, ref nIndex))
                {
                    File.WriteAllBytes(stFileName, abyBuffer);
                }
            }
        } 
        public bool ReadFromFile(string stFileName = "")
        {
            stFileName = Path.GetFileName(stFileName);
            if (stFileName != "") stFileName = SpecialDirectories.AllUsersApplicationData + "\\" + stFileName;
            else stFileName = SpecialDirectories.AllUsersApplicationData + "\\MikroCADConfigHeader.dat";

            // A missing file gives false. A file of any length is parsed from offset 0, and
            // FromBuffer's result is returned.
            if (!File.Exists(stFileName)) return false;

            byte[] abyBuffer = File.ReadAllBytes(stFileName);
            if (abyBuffer == null) return false;

            int nIndex = 0;
            return FromBuffer(abyBuffer, ref nIndex);
        }

        //Properties
        public static uint dwDataSize
        {
            // Must match the bytes that ToBuffer writes and FromBuffer reads; the identifier
            // counts as one byte per character of m_stFileID.
            get
            {
                // m_dwVersion + m_dwSensorNo + m_dwCalibState + (m_SensorTypeID + m_CalibrationMode + 
                // m_ProjectorDriverTypeID + m_CameraDriverTypeID) + m_stFileID + (m_stMeasArea + m_stRemark + 
                // m_stProjectorID + m_stCameraID + m_stOrderNo + m_stCustomer + m_stSoftwareVersion) +
                // (m_stProjectorType + m_stCameraType) + m_stSensorName + m_TimeCreate

                return ((uint)(3 * sizeof(UInt32)) + (4 * sizeof(UInt32)) + (uint)m_stFileID.Length +
                        (m_cnMeasAreaLen + m_cnRemarkLen + m_cnOrderNoLen + m_cnCustomerLen + m_cnSoftwareVersionLen +
                        m_cnIDLen + m_cnIDLen) + 
                        (m_cnTypeLen + m_cnTypeLen) + 
                        m_cnNameLen + CConfigurationHeaderTimeItem.dwDataSize);
            }
        }
        public static string stFileExt { get { return (".mcc"); } }
        public static string stArchiveFileExt { get { return (".car"); } }

        //Hiflsfunktionen
        private string StringFromBuffer(byte[] byBuffer, int nStrLen, ref int nIndex)
        {
            // Consumes exactly nStrLen bytes and appends each byte as the char with the same code
            // until the first zero. Bytes after the zero are skipped but still counted, which
            // keeps the next field aligned. For example, width 5 holding 'A','B',0,'C','D' gives
            // "AB" and advances nIndex by 5.
            if (byBuffer == null || nStrLen <= 0) return ("");

            string stText = "";
            try
            {
                bool bTerminated = false;
                for (int nCharIndex = 0; nCharIndex < nStrLen; ++nCharIndex)
                {
                    if (byBuffer[nIndex] == 0) bTerminated = true;
                    if (!bTerminated) stText += (char)byBuffer[nIndex];
                    ++nIndex;
                }
            }
            catch
            {
                // If the buffer ends inside the field, an empty string comes back, and nIndex
                // stays where reading failed.
                return ("");
            }
            return stText;
        }
        private void StringToBuffer(string stText, byte[] byBuffer, int nStrLen, ref int nIndex)
        {
            if (byBuffer == null || nStrLen <= 0) return;

            try
            {
                // Always writes exactly nStrLen bytes: the low byte of each character, then zeros.
                // Text as long as the width or longer fills the field with no terminating zero and
                // is cut, so "abcdef" in a 4-byte field reads back as "abcd". A null string writes
                // all zeros. Characters above code 255 do not survive the round trip.
                for (int nCharIndex = 0; nCharIndex < nStrLen; ++nCharIndex)
                {
                    byBuffer[nIndex++] = stText != null && nCharIndex < stText.Length ? (byte)stText[nCharIndex] : (byte)0;
                }
            }
            catch
            { }
        }
        private void SetID(byte[] byBuffer, ref int nIndex)
        {
            if (byBuffer == null) return;

            try
            {
                // Writes one byte per identifier character and is the counterpart of the skip at
                // the start of FromBuffer; an overflow is swallowed.
                for (int nCharIndex = 0; nCharIndex < m_stFileID.Length; ++nCharIndex)
                {
                    byBuffer[nIndex++] = (byte)m_stFileID[nCharIndex];
                }
            }
            catch
            { }
        }
    }
}
