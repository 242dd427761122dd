/*
 * Manages a collection of named measurement programs plus one unnamed default program, together
 * with a version number and an on-sensor flag. Name lookups compare upper-cased strings, so names
 * match regardless of case, and an empty name or a negative index selects the default program
 * instead of a list entry. Read and Write move the whole set through CMeasurementImport as one
 * byte buffer. That buffer holds version (4 bytes), flag (1), program count (4), then each
 * program's bytes followed by a 255-byte zero-padded name, and finally the default program.
 * Getters return the live program objects, so edits made through them change the set directly.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
 
namespace EVDARIA.MikroCADSDK
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CMeasProgramSet
    {
	    /// <summary>
	    /// Every name takes exactly this many bytes in the buffer; Write cuts longer names to 255
	    /// characters.
	    /// </summary>
	    private const int m_nMeasProgNameLength = 255;
 
	    private List<CMeasProgram> m_MeasProgList;
	    /// <summary>
	    /// Kept outside the list, reached with an empty name or a negative index, and written last
	    /// in the buffer.
	    /// </summary>
	    private CMeasProgram m_DefMeasProg;
        /// <summary>
        /// Read from the buffer and written back unchanged; nothing else in this class alters it.
        /// </summary>
        private uint m_dwVersion;
        /// <summary>
        /// Held as a byte so it can be copied straight into the buffer; bOnSensorFlag exposes it as
        /// a bool.
        /// </summary>
        private Byte m_byOnSensor;
 
        public CMeasProgramSet()
        {
		    m_MeasProgList = new List<CMeasProgram>();
	        m_DefMeasProg = new CMeasProgram();
		    m_dwVersion = 0;
		    m_byOnSensor = 1;
        }
 
        /// <summary>
        /// Empties only the named list; the default program, version and flag remain.
        /// </summary>
        public void Clear()
        {
            if (m_MeasProgList != null)
                m_MeasProgList.Clear();
        }      
        /// <summary>
        /// Rejects a name already used by any program, ignoring case: with "Test" present, adding
        /// "TEST" returns ErrorMeasProgramName. The new program gets the constructor defaults and
        /// is appended at the end.
        /// </summary>
        public int AddMeasurementProgram(string stMeasProgName)
        {
            if (m_MeasProgList == null)
                return (int)Result.ErrorInvalidPointer;
 
            foreach (CMeasProgram Prog in m_MeasProgList)
            {
                if (Prog != null && Prog.stMeasProgramName.ToUpper() == stMeasProgName.ToUpper())
                    return (int)Result.ErrorMeasProgramName;
            }
 
            CMeasProgram Program = new CMeasProgram(stMeasProgName);
            if (Program == null)
                return (int)Result.ErrorInvalidPointer;
            else
                m_MeasProgList.Add(Program);
 
            return (int)Result.OK;
        }
        /// <summary>
        /// Removes only the first program whose name matches ignoring case; an unknown name changes
        /// nothing and reports nothing.
        /// </summary>
        public void DeleteMeasurementProgram(string stMeasProgName)
        {
            if (m_MeasProgList != null)
            {
                stMeasProgName = stMeasProgName.ToUpper();
                for (int i = 0; i < m_MeasProgList.Count; i++)
                {
                    if (m_MeasProgList[i] != null && m_MeasProgList[i].stMeasProgramName.ToUpper() == stMeasProgName)
                    {
                        m_MeasProgList.RemoveAt(i);
                        return;
                    }
                }
            }
        }
 
        /// <summary>
        /// Routes the call to the program chosen by name, with an empty name meaning the default.
        /// An unknown name returns ErrorInvalidPointer; otherwise the program's own result codes
        /// pass through.
        /// </summary>
        public int SetMeasurementParameter(string stMeasProgName, MeasurementMode MeasMode, object Parameter)
        {
           if (m_MeasProgList == null || m_DefMeasProg == null)
               return (int)Result.ErrorInvalidPointer;
 
           CMeasProgram MP = null;
           if (stMeasProgName == "")
               MP = m_DefMeasProg;
           else
           {
               foreach (CMeasProgram Prog in m_MeasProgList)
               {
                   if (Prog != null && Prog.stMeasProgramName.ToUpper() == stMeasProgName.ToUpper())
                   {
                       MP = Prog;
                       break;
                   }
               }
           }
           if (MP == null)
               return (int)Result.ErrorInvalidPointer;
           else
               return MP.SetMeasurementParameter(MeasMode, Parameter);
        }
        /// <summary>
        /// Uses the same lookup as SetMeasurementParameter; the filter is copied into the chosen
        /// program's pre-filter list, optionally after clearing it.
        /// </summary>
        public int AddPreFilterParameter(string stMeasProgName, MeasurementPreFilterType FilterType, CFilterData Parameter, bool bClear = false)
        {
            if (m_MeasProgList == null || m_DefMeasProg == null)
                return (int)Result.ErrorInvalidPointer;
 
            CMeasProgram MP = null;
 
            if (stMeasProgName == "")
                MP = m_DefMeasProg;
            else
            {
                foreach (CMeasProgram Prog in m_MeasProgList)
                {
                    if (Prog != null && Prog.stMeasProgramName.ToUpper() == stMeasProgName.ToUpper())
                    {
                        MP = Prog;
                        break;
                    }
                }
            }
 
            if (MP == null)
                return (int)Result.ErrorInvalidPointer;
            else
                return MP.AddPreFilterParameter(FilterType, Parameter, bClear);
        }
        /// <summary>
        /// Replaces the whole set from the buffer that CMeasurementImport fills, sized to the
        /// maximum it reports. The list is cleared before reading, so after a failure it holds only
        /// the programs read so far. The default program keeps its earlier state unless its own
        /// read was reached.
        /// </summary>
        public bool Read()
        {
            int nMaxMeasProgramSetSize = CMeasurementImport.GetMeasProgramSetSize();
 
            if ( nMaxMeasProgramSetSize <= 0 ) 
                return false;
 
            Byte[] Buffer = new Byte[nMaxMeasProgramSetSize];
            int nBufferIndex = 0;
 
            if (Buffer == null || m_MeasProgList == null || m_DefMeasProg == null)
               return false;
 
            m_MeasProgList.Clear();
 
            try
            {
                if (!CMeasurementImport.ReadMeasProgramSet(Buffer))
                    return false;
 
                // Fields are read in the order Write puts them: version, then the one-byte flag,
                // then the program count.
                m_dwVersion = BitConverter.ToUInt32(Buffer, nBufferIndex);
                nBufferIndex += 4;
 
                m_byOnSensor = Buffer[nBufferIndex++];
 
                uint dwMeasProgList = BitConverter.ToUInt32(Buffer, nBufferIndex);
                nBufferIndex += 4;
 
                for ( uint i = 0; i < dwMeasProgList; i++)
                {
                    // Each program is built with defaults first, because its FromBuffer needs an
                    // existing pre-filter object to read into.
                    CMeasProgram Prog = new CMeasProgram();
                    if (Prog == null || !Prog.FromBuffer(Buffer, ref nBufferIndex))
                        return false;
 
                    string stMeasProgName = "";
                    bool bFindEnd = false;
                    // Always consumes exactly 255 bytes: characters are taken one byte each up to
                    // the first zero byte, and the rest is skipped. Example: bytes 'A', 'B', 0,
                    // ... give the name "AB" and still advance nBufferIndex by 255.
                    for (int j = 0; j < m_nMeasProgNameLength; j++)
                    {
                        if (Buffer[nBufferIndex] == 0)
                            bFindEnd = true;
 
                        if (bFindEnd)
                            nBufferIndex++;
                        else
                            stMeasProgName += (char)Buffer[nBufferIndex++];
                    }
                    Prog.stMeasProgramName = stMeasProgName;
 
                    m_MeasProgList.Add(Prog);
                }
 
                // The default program follows the last named program, and its read decides the
                // final result.
                return m_DefMeasProg.FromBuffer(Buffer, ref nBufferIndex);
            }
            catch
            {
                return false;
            }
 
        }
        /// <summary>
        /// Serializes the set into a buffer of exactly dwBufferSize bytes, in the layout Read
        /// expects, and passes it to CMeasurementImport. A null program in the list makes the
        /// method return false before anything is handed over.
        /// </summary>
        public bool Write()
        {
            uint dwBufferSize = this.dwBufferSize;
            Byte[] Buffer = new Byte[dwBufferSize];
            int nBufferIndex = 0;
 
            if (Buffer == null || m_MeasProgList == null || m_DefMeasProg == null)
                return false;
 
            try
            {
                Byte[] Data = System.BitConverter.GetBytes(m_dwVersion);
                Data.CopyTo(Buffer, nBufferIndex);
                nBufferIndex += 4;
 
                Buffer[nBufferIndex++] = m_byOnSensor;
               
                Data = System.BitConverter.GetBytes((uint)m_MeasProgList.Count);
                Data.CopyTo(Buffer, nBufferIndex);
                nBufferIndex += 4;
 
                for (int i = 0; i < m_MeasProgList.Count; i++)
                {
                    if (m_MeasProgList[i] == null || !m_MeasProgList[i].ToBuffer(Buffer, ref nBufferIndex))
                        return false;
 
                    for (int j = 0; j < m_nMeasProgNameLength; j++)
                    { 
                        // Each character is stored as its low byte and positions past the name's
                        // end are zero, so a 3-character name fills 3 bytes followed by 252 zeros.
                        Buffer[nBufferIndex++] = (j < m_MeasProgList[i].stMeasProgramName.Length ? (Byte)m_MeasProgList[i].stMeasProgramName[j] : (Byte)0);
                    }
                }
 
                if (!m_DefMeasProg.ToBuffer(Buffer, ref nBufferIndex))
                    return false;
 
                return (CMeasurementImport.WriteMeasProgramSet(Buffer));
            }
            catch
            {
                return false;
            }
 
        }
        /// <summary>
        /// Returns an empty string for an index outside the list or a null entry.
        /// </summary>
        public string GetMeasProgramName(int nIndex)
        {
            if (m_MeasProgList == null || nIndex < 0 || nIndex >= m_MeasProgList.Count || m_MeasProgList[nIndex] == null)
                return "";
            else
                return m_MeasProgList[nIndex].stMeasProgramName;
        }
        /// <summary>
        /// Returns the program object itself, not a copy; returns null when no name matches.
        /// </summary>
        public CMeasProgram GetMeasurementParameter(string stMeasProgName = "")
        {
            if (m_MeasProgList == null || m_DefMeasProg == null)
                return null;
 
            // With name = ""
            if (stMeasProgName == "") 
                return m_DefMeasProg;
 
            foreach (CMeasProgram Prog in m_MeasProgList)
            {
                if (Prog != null && Prog.stMeasProgramName.ToUpper() == stMeasProgName.ToUpper())
                    return Prog;
            }
 
            return null;
        }
        /// <summary>
        /// A negative index selects the default program; an index at or past Count gives null.
        /// </summary>
        public CMeasProgram GetMeasurementParameter(int nIndex)
        {
 
            if (m_MeasProgList == null || m_DefMeasProg == null)
                return null;
 
            if (nIndex < 0)
                return (m_DefMeasProg);
 
            if (nIndex < m_MeasProgList.Count)
                return (m_MeasProgList[nIndex]);
 
            return null;
        }
        /// <summary>
        /// Returns the matching program's pre-filter set; a match whose pre-filter is null is
        /// passed over and the search continues.
        /// </summary>
        public CDataAcquPreFilterDataSet GetPreFilterParameter(string stMeasProgName = "")
        {
            if (m_MeasProgList == null || m_DefMeasProg == null)
                return null;
 
            if (stMeasProgName == "")
                return (m_DefMeasProg.PreFilterParameter);
 
            foreach (CMeasProgram Prog in m_MeasProgList)
            {
                if (Prog != null && Prog.stMeasProgramName.ToUpper() == stMeasProgName.ToUpper()
                    && Prog.PreFilterParameter != null)
                    return (Prog.PreFilterParameter);
            }
          
            return null;
        }

        /// <summary>
        /// The program's property setter clamps the value to 1..200, so 0 becomes 1; an unknown
        /// name is ignored.
        /// </summary>
        public void SetThesholdPowerSpectrum(uint dwThres, string stMeasProgName = "")
        {
            if (m_MeasProgList == null || m_DefMeasProg == null)
                return;
 
            if (stMeasProgName == "")
            {
                m_DefMeasProg.dwThesholdPowerSpectrum = dwThres;
                return;
            }
 
            foreach (CMeasProgram Prog in m_MeasProgList)
            {
                if (Prog != null && Prog.stMeasProgramName.ToUpper() == stMeasProgName.ToUpper())
                {
                    Prog.dwThesholdPowerSpectrum = dwThres;
                    return;
                }
            }
        }
 
        /// <summary>
        /// A negative index targets the default program; out-of-range indices and null entries are
        /// ignored.
        /// </summary>
        public void SetThesholdPowerSpectrum(uint dwThres, int nIndex)
        {
            if (m_MeasProgList == null || m_DefMeasProg == null)
                return;
 
            if (nIndex < 0)
            { 
                m_DefMeasProg.dwThesholdPowerSpectrum = dwThres;
                return;
            }
 
            if (nIndex < m_MeasProgList.Count && m_MeasProgList[nIndex] != null)
                m_MeasProgList[nIndex].dwThesholdPowerSpectrum = dwThres;
        }
 
        /// <summary>
        /// Returns 0 when nothing matches; since a found program's getter clamps to at least 1, a
        /// result of 0 always means not found.
        /// </summary>
        public uint GetThesholdPowerSpectrum(string stMeasProgName = "")
        {
            if (m_MeasProgList == null || m_DefMeasProg == null)
                return 0;
            if (stMeasProgName == "")
                return (m_DefMeasProg.dwThesholdPowerSpectrum);
            foreach (CMeasProgram Prog in m_MeasProgList)
            {
                if (Prog != null && Prog.stMeasProgramName.ToUpper() == stMeasProgName.ToUpper())
                { 
                   return (Prog.dwThesholdPowerSpectrum);
                }
            }
          
            return 0;
        }
 
        /// <summary>
        /// Index form of the lookup above, with the same 0 result for no match.
        /// </summary>
        public uint GetThesholdPowerSpectrum(int nIndex)
        {
            if (m_MeasProgList == null || m_DefMeasProg == null)
                return 0;
            if (nIndex < 0) 
                return (m_DefMeasProg.dwThesholdPowerSpectrum);
            if (nIndex < m_MeasProgList.Count && m_MeasProgList[nIndex] != null)
                return (m_MeasProgList[nIndex].dwThesholdPowerSpectrum);
            return 0;
        }
       
        /// <summary>
        /// Moves the program at nIndex to position 0 by replacing it with a copy, so references
        /// obtained earlier no longer point into the list. Assign gives the copy an empty name, so
        /// the name is set again afterwards. An index of 0 or below does nothing, and an index past
        /// the end throws inside and is swallowed.
        /// </summary>
        public void MeasProgToFront(int nIndex)
        {
            try
            {
                if (nIndex > 0 && m_MeasProgList != null)
                {
                    CMeasProgram Prog = m_MeasProgList[nIndex].Assign();
                    Prog.stMeasProgramName = m_MeasProgList[nIndex].stMeasProgramName;
                    if (Prog != null)
                    {
                        m_MeasProgList.RemoveAt(nIndex);
                        m_MeasProgList.Insert(0, Prog);
                    }
                }
            }
            catch
            { 
            }
        }
 
        /// <summary>
        /// Finds the first list program whose settings equal the default program, ignoring names,
        /// and moves a copy of it to the front the same way. Nothing happens when that program is
        /// already first or no match exists.
        /// </summary>
        public void DefaultMeasProgToFront()
        {
            try
            {
                int nIndex = FindDefaultMeasProgram();
                if (nIndex > 0 && m_MeasProgList != null)
                {
                    CMeasProgram Prog = m_MeasProgList[nIndex].Assign();
                    Prog.stMeasProgramName = m_MeasProgList[nIndex].stMeasProgramName;
                    if (Prog != null)
                    {
                        m_MeasProgList.RemoveAt(nIndex);
                        m_MeasProgList.Insert(0, Prog);
                    }
                }
            }
            catch
            {
            }
        }
 
        /// <summary>
        /// Returns the index of the first content match with the default program, or -1 when none
        /// matches or an exception occurs.
        /// </summary>
        private int FindDefaultMeasProgram()
        {
            try
            {
                if (m_MeasProgList == null || m_DefMeasProg == null)
                    return -1;
 
                int nIndex = 0;
                foreach (CMeasProgram Prog in m_MeasProgList)
                {
                    if (Prog != null && Prog.IsEqual(m_DefMeasProg))
                        return nIndex;
                    nIndex++;
                }
 
                return -1;
            }
            catch
            {
                return -1;
            }
        }  
 
        /// <summary>
        /// Any nonzero stored byte reads as true; the setter stores only 1 or 0.
        /// </summary>
        public bool bOnSensorFlag
        {
            get { return (m_byOnSensor != 0); }
            set { m_byOnSensor = (value ? (Byte)1 : (Byte)0); }
        }
        public int nNumMeasPrograms
        {
            get { if (m_MeasProgList != null) return m_MeasProgList.Count; return 0; }
        }
        /// <summary>
        /// Matches Write: 9 header bytes including the 4-byte count, the default program, and for
        /// each non-null program its own size plus 255 name bytes. Example: two programs of 100
        /// bytes and a default of 100 give 9 + 100 + 2 × 355 = 819.
        /// </summary>
        private uint dwBufferSize
        { 
            get 
            {
                uint dwSize = 9 + m_DefMeasProg.dwBufferSize; // m_dwVersion + byOnSensorFlag.
                for (int i = 0; i < m_MeasProgList.Count; i++)
                {
                    if (m_MeasProgList[i] != null)
                        dwSize += m_MeasProgList[i].dwBufferSize + m_nMeasProgNameLength;
                }
                return dwSize;
            } 
        }  
        }
    }
