/*
 * Holds one measurement program: a measurement parameter object for either the
 * gray-code-plus-phase-shift mode or the pure phase-shift mode, a pre-filter data set, a
 * power-spectrum threshold and a name. Both constructors run SetDefaults, so every new program
 * starts in GrayCodePhaseShift mode with one remove-invalid pre-filter and a threshold of 20.
 * Initialize, SetMeasurementParameter and AddPreFilterParameter then reshape it, and the setters
 * store copies made by the incoming object's Assign rather than the caller's object. ToBuffer
 * writes parameter, pre-filter and threshold in that order, and FromBuffer reads them back in the
 * same order. dwBufferSize gives the byte count of that layout; the name is not part of it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
 
namespace EVDARIA.MikroCADSDK
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CMeasProgram
    {
        private CMeasurementParameter m_MeasParameter;          //Measurement parameters.
        private CDataAcquPreFilterDataSet m_PreFilter;          //Prefilter parameters.
        /// <summary>
        /// Kept within 1..200 by the dwThesholdPowerSpectrum property; code in this class that sets
        /// the field directly bypasses that clamp until the getter is next read.
        /// </summary>
        private uint m_dwThesholdPowerSpectrum;                 // Theshold for power spectrum calculating
        /// <summary>
        /// Not written by ToBuffer and not compared by IsEqual; CMeasProgramSet stores the name
        /// separately in its own buffer layout.
        /// </summary>
        private string m_stName;
 
        public CMeasProgram()
        {
            SetDefaults();
            m_stName = "";
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, but with the given name;
        /// CMeasProgramSet.AddMeasurementProgram calls this after its duplicate-name check.
        /// </summary>
        public CMeasProgram(string stMeasProgName)
        {
            SetDefaults();
            m_stName = stMeasProgName;
        }
 
        /// <summary>
        /// Initialize a new measurement program.
        /// The measurement parameter and the filter parameters are seted to default.
        /// </summary>
        public void Initialize(MeasurementMode MeasMode)
        { 
            // Cleared first so that a mode other than the two handled leaves it null, and the
            // method returns at the check below without touching the pre-filter or the threshold.
            m_MeasParameter = null;
 
            try
            {
                switch (MeasMode)
                    {
                       //Create a default parameter instancc for the CMesaurementParameterGrayCodePhaseShift class.
                        case MeasurementMode.GrayCodePhaseShift:
                            m_MeasParameter = new CMeasurementParameterGrayCodePhaseShift();
                            if (m_MeasParameter == null)
                                return;
 
                            CMeasurementParameterGrayCodePhaseShift GrayPhase = m_MeasParameter as CMeasurementParameterGrayCodePhaseShift;
                            { 
                               // Values match those in SetDefaults: gray code start 1 with 11
                               // planes, plus one phase-shift item of 12 images and stripe width
                               // 8.
                               GrayPhase.m_nGrayCodeStart = 1;
                               GrayPhase.m_nGrayCodeNumPlanes = 11;
 
                               CMeasurementParameterPhaseShiftItem NewPhase = new CMeasurementParameterPhaseShiftItem();
                               NewPhase.m_nPhaseShiftNumImg = 12;
                               NewPhase.m_nPhaseShiftStripesWidth = 8;
                               GrayPhase.m_PhaseShiftList.Add(NewPhase);
                            }    
                            break;
                    //Create a default parameter instancc for the CMesaurementParameterPhaseShift class.
                     case MeasurementMode.PhaseShift:
                            // Pure phase-shift mode gets only the single phase-shift item with 12
                            // images and width 8, and no gray-code fields.
                            m_MeasParameter = new CMeasurementParameterPhaseShift();
                            CMeasurementParameterPhaseShift PhaseShiftParameter = m_MeasParameter as CMeasurementParameterPhaseShift;
                            {
                                CMeasurementParameterPhaseShiftItem NewPhase = new CMeasurementParameterPhaseShiftItem();
                                NewPhase.m_nPhaseShiftNumImg = 12;
                                NewPhase.m_nPhaseShiftStripesWidth = 8;
                                PhaseShiftParameter.m_PhaseShiftList.Add(NewPhase);
                            }
                            break;
                    }
                if (m_MeasParameter == null)
                    return;
 
                //Create default pre filter parametres.
                CFilterRemoveInvalidData RemoveInvalid = new CFilterRemoveInvalidData();
                {
                    RemoveInvalid.m_bUseEdges = false;
                    RemoveInvalid.m_Direction = FilterDirection.X;
                    RemoveInvalid.m_nEnlargeInvalid = 2;
                    RemoveInvalid.m_nFilterLengthX = RemoveInvalid.m_nFilterLengthY = 9;
                    RemoveInvalid.m_nMaximalRadius = 10;
                }
                  
                // A fresh data set replaces any filters added earlier, so Initialize discards
                // custom pre-filters as well as the previous measurement parameter.
                m_PreFilter = new CDataAcquPreFilterDataSet();
                m_PreFilter.m_FilterList.Clear();
                m_PreFilter.m_FilterList.Add(RemoveInvalid);
 
                // Same threshold as SetDefaults, inside the 1..200 range that the property
                // enforces.
                m_dwThesholdPowerSpectrum = 20;
            }
            catch
            {
                // Any exception ends initialization silently; fields that were already assigned
                // keep their new values.
                return;
 
            }
        }
       
 
        /// <summary>
        /// Set the measurment parameter for a given measurement mode.
        /// </summary>
        public int SetMeasurementParameter(MeasurementMode MeasMode, object Parameter)
        {
            // Returns ErrorInvalidPointer for a null object, and ErrorParameterInconsistent when
            // the object's class does not match MeasMode or the mode is unknown. In both of those
            // cases the current parameter is left as it was.
            if (Parameter == null)
                return (int)Result.ErrorInvalidPointer;
 
            switch (MeasMode)
            {
                case MeasurementMode.GrayCodePhaseShift: if (!(Parameter is CMeasurementParameterGrayCodePhaseShift))
                        return (int)Result.ErrorParameterInconsistent;
                    // Stores the copy returned by Assign, so later edits to the caller's object do
                    // not reach this program.
                    m_MeasParameter = (Parameter as CMeasurementParameterGrayCodePhaseShift).Assign();
                    break;
                case MeasurementMode.PhaseShift: if (!(Parameter is CMeasurementParameterPhaseShift))
                        return (int)Result.ErrorParameterInconsistent;
                    m_MeasParameter = (Parameter as CMeasurementParameterPhaseShift).Assign();
                    break;
                default: return (int)Result.ErrorParameterInconsistent;
            }
 
            if (m_MeasParameter == null)
                return (int)Result.ErrorInvalidPointer;
            else
                return (int)Result.OK;
        }
        /// <summary>
        /// Add prefilter parameters.
        /// </summary>
        public int AddPreFilterParameter(MeasurementPreFilterType FilterType, object Parameter, bool bClear = false)
        {
            // Fails without any change if there is no pre-filter set to add to.
            if (m_PreFilter == null || m_PreFilter.m_FilterList == null)
                return (int)Result.ErrorInvalidPointer;
 
            //clear filter list before adding?
            if (bClear)
                m_PreFilter.m_FilterList.Clear();
 
            //add a pre filter parameter.
            CFilterData Par = null;
            // When bClear is set, the list is already empty at this point, so a rejected parameter
            // still leaves no filters. For example, a Median call with a non-filter object and
            // bClear true returns ErrorFilterParameterInconsistent and the list stays empty.
            switch (FilterType)
            {
                case MeasurementPreFilterType.RemoveInvalid:
                    if (!(Parameter is CFilterRemoveInvalidData))
                        return (int)Result.ErrorFilterParameterInconsistent;
                    // RemoveInvalid requires the specific CFilterRemoveInvalidData class, and the
                    // stored filter is its copy.
                    Par = (Parameter as CFilterRemoveInvalidData).Assign();
                    break;
                case MeasurementPreFilterType.Gaussian:
                case MeasurementPreFilterType.Average:
                case MeasurementPreFilterType.Median:
                case MeasurementPreFilterType.RemovePeaks:
                    // These types only need to be a CFilterData; the object's own class is not
                    // checked against FilterType. The copy takes the type the call names.
                    if (!(Parameter is CFilterData))
                        return (int)Result.ErrorFilterParameterInconsistent;
                    Par = (Parameter as CFilterData).Assign();
                    if (Par != null)
                        Par.m_Type = FilterType;
                    break;
                default: return (int)Result.ErrorFilterParameterInconsistent;
            }
 
            // Only a successful copy is appended; a null copy is reported as ErrorInvalidPointer
            // and nothing is added.
            if (Par != null)
                m_PreFilter.m_FilterList.Add(Par);
 
            if (Par == null)
                return (int)Result.ErrorInvalidPointer;
            else
                return (int)Result.OK;
        }
 
        /// <summary>
        /// Returns a new program holding copies of this one's parameter and pre-filter and the same
        /// threshold, named stName rather than this program's name. It returns null when this
        /// program lacks either part or any copy step fails. The parameter goes through
        /// SetMeasurementParameter, so its stored mode decides which type check applies.
        /// </summary>
        public CMeasProgram Assign(string stName = "")
        {
            CMeasProgram NewMP = new CMeasProgram();
            if (NewMP == null || m_MeasParameter == null || m_PreFilter == null)
                return null;
 
            try
            {
                if (NewMP.SetMeasurementParameter(m_MeasParameter.m_MeasurementMode, m_MeasParameter) != (int)Result.OK)
                    return null;
                NewMP.m_PreFilter = m_PreFilter.Assign();
                if (NewMP.m_PreFilter == null)
                    return null;
 
                NewMP.m_dwThesholdPowerSpectrum = m_dwThesholdPowerSpectrum;
 
                NewMP.m_stName = stName;
 
                return (NewMP);
            }
            catch
            {
                return null;
            }
        }
 
        /// <summary>
        /// Performs the same copy as the overload above, but into an existing program, whose name
        /// is replaced by stName (empty by default). It returns false on the same failures, and
        /// steps already applied to MP are not undone.
        /// </summary>
        public bool Assign(ref CMeasProgram MP, string stName = "")
        {
 
            if (MP == null || m_MeasParameter == null || m_PreFilter == null) 
                return false;
 
            try
            {
                if (MP.SetMeasurementParameter(m_MeasParameter.m_MeasurementMode, m_MeasParameter) != (int)Result.OK)
                    return false;
                MP.m_PreFilter = m_PreFilter.Assign();
                if (MP.m_PreFilter == null)
                    return false;
 
                MP.m_dwThesholdPowerSpectrum = m_dwThesholdPowerSpectrum;
 
                MP.m_stName = stName;
 
                return true;
            }
            catch
            {
                return false;
            }
        }
       
        /// <summary>
        /// Compares the measurement parameter, the pre-filter and the threshold; the name is
        /// ignored, so two programs with different names but the same settings are equal.
        /// CMeasProgramSet relies on this to locate the default program in its list.
        /// </summary>
        public bool IsEqual(CMeasProgram Prog)
        {
            if (Prog == null || m_MeasParameter == null || !m_MeasParameter.IsEqual(Prog.m_MeasParameter)
                || m_PreFilter == null || !m_PreFilter.IsEqual(Prog.m_PreFilter) 
                || m_dwThesholdPowerSpectrum != Prog.m_dwThesholdPowerSpectrum)
                return false;
 
            return true;
        }
 
        /// <summary>
        /// Reads a 4-byte mode tag, the parameter's own bytes, the pre-filter's bytes and a 4-byte
        /// threshold, advancing nIndex past each. It needs an existing pre-filter object to read
        /// into, while the parameter object is replaced by a new one of the tagged mode.
        /// </summary>
        public bool FromBuffer(byte[] byBuffer, ref int nIndex)
        {
            if (byBuffer == null || m_PreFilter == null)
                return false;
 
            bool bRet = false;
            try
            {
                // This tag is the first field that the phase-shift parameter's ToBuffer writes, so
                // that parameter's FromBuffer starts at its version field. An unknown tag returns
                // false with nIndex already moved 4 bytes.
                uint dwMeasProgMode = BitConverter.ToUInt32(byBuffer, nIndex);
                nIndex += 4;
 
                switch (dwMeasProgMode)
                { 
                    case (uint)MeasurementMode.GrayCodePhaseShift : 
                        m_MeasParameter = new CMeasurementParameterGrayCodePhaseShift();
                        break;
                    case (uint)MeasurementMode.PhaseShift : 
                        m_MeasParameter = new CMeasurementParameterPhaseShift();
                        break;
                    default: return false;
                }
 
                if (m_MeasParameter == null)
                    return false;
 
                // The && skips reading the pre-filter when reading the parameter fails.
                bRet = m_MeasParameter.FromBuffer(byBuffer, ref nIndex) &&
                       m_PreFilter.FromBuffer(byBuffer, ref nIndex);
 
                // Stored without the 1..200 clamp; the property getter clamps it when it is next
                // read.
                m_dwThesholdPowerSpectrum = BitConverter.ToUInt32(byBuffer, nIndex);
                nIndex += 4;
            }
            catch
            {
                return false;
            }
            return bRet;
        }
 
        /// <summary>
        /// Writes at nIndex and advances it; byBuffer needs dwBufferSize free bytes from nIndex
        /// onward, otherwise the exception path returns false.
        /// </summary>
        public bool ToBuffer(byte[] byBuffer, ref int nIndex)
        {
            if (byBuffer == null || m_MeasParameter == null || m_PreFilter == null)
                return false;
 
            bool bRet = false;
            try
            {
                bRet = m_MeasParameter.ToBuffer(byBuffer, ref nIndex) &&
                       m_PreFilter.ToBuffer(byBuffer, ref nIndex);
 
                byte[] Data = System.BitConverter.GetBytes(m_dwThesholdPowerSpectrum);
                Data.CopyTo(byBuffer, nIndex);
                nIndex += 4;
            }
            catch
            {
                return false;
            }
            return bRet;
        }
 
        public uint dwBufferSize
        {
            get
            {
                // Example: a phase-shift parameter with one item contributes 12 plus one item's
                // size, and the pre-filter's own size is added after it.
                uint dwSize = 4; //m_dwThesholdPowerSpectrum
                if (m_MeasParameter != null)
                    dwSize += m_MeasParameter.dwBufferSize;
                if (m_PreFilter != null)
                    dwSize += m_PreFilter.dwBufferSize;
                return dwSize;
            }
        }
 
        public CMeasurementParameter MeasurementParameter
        {
            get
            {
                return m_MeasParameter;
            }
        }

        public CDataAcquPreFilterDataSet PreFilterParameter
        {
            get
            {
                return m_PreFilter;
            }
        }
 
        /// <summary>
        /// Both accessors clamp to 1..200, so setting 0 stores 1 and setting 500 stores 200. The
        /// getter also clamps values that FromBuffer or the Assign methods wrote straight to the
        /// field.
        /// </summary>
        public uint dwThesholdPowerSpectrum
        {
            get
            {
                if (m_dwThesholdPowerSpectrum < 1)
                    m_dwThesholdPowerSpectrum = 1;
                if (m_dwThesholdPowerSpectrum > 200)
                    m_dwThesholdPowerSpectrum = 200;
 
                return m_dwThesholdPowerSpectrum;
            }
            set
            {
                m_dwThesholdPowerSpectrum = value;
 
                if (m_dwThesholdPowerSpectrum < 1)
                    m_dwThesholdPowerSpectrum = 1;
                if (m_dwThesholdPowerSpectrum > 200)
                    m_dwThesholdPowerSpectrum = 200;
            }         
        }   
 
        public string stMeasProgramName
        {
            get { return m_stName; }
            set { m_stName = value; }
        }
 
        /// <summary>
        /// Called from both constructors. It builds the same GrayCodePhaseShift parameter,
        /// remove-invalid filter and threshold 20 as Initialize does for that mode. Any exception
        /// is swallowed, leaving whatever fields were already set.
        /// </summary>
        private void SetDefaults()
        { 
            try
            {
                m_MeasParameter = new CMeasurementParameterGrayCodePhaseShift();
                if (m_MeasParameter == null)
                    return;
 
                CMeasurementParameterGrayCodePhaseShift GrayPhase = m_MeasParameter as CMeasurementParameterGrayCodePhaseShift;
                { 
                    GrayPhase.m_nGrayCodeStart = 1;
                    GrayPhase.m_nGrayCodeNumPlanes = 11;
 
                    CMeasurementParameterPhaseShiftItem NewPhase = new CMeasurementParameterPhaseShiftItem();
                    NewPhase.m_nPhaseShiftNumImg = 12;
                    NewPhase.m_nPhaseShiftStripesWidth = 8;
                    GrayPhase.m_PhaseShiftList.Add(NewPhase);
                }
 
                // The single default pre-filter: remove-invalid data in X direction, edges off,
                // enlarge 2, filter length 9 on both axes and maximal radius 10.
                CFilterRemoveInvalidData RemoveInvalidData = new CFilterRemoveInvalidData();
                {
                    RemoveInvalidData.m_bUseEdges = false;
                    RemoveInvalidData.m_Direction = FilterDirection.X;
                    RemoveInvalidData.m_nEnlargeInvalid = 2;
                    RemoveInvalidData.m_nFilterLengthX = RemoveInvalidData.m_nFilterLengthY = 9;
                    RemoveInvalidData.m_nMaximalRadius = 10;
                }
 
                m_PreFilter = new CDataAcquPreFilterDataSet();
                m_PreFilter.m_FilterList.Clear();
                m_PreFilter.m_FilterList.Add(RemoveInvalidData);
 
                m_dwThesholdPowerSpectrum = 20;
            }
            catch
            { 
            }
        }
    }
}
