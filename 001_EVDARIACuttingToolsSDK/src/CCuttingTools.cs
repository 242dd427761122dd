using System;

namespace EVDARIA.CuttingToolsSDK
{
    /// <summary>
    /// Wrapper class around the native cutting tools library. 
    /// </summary>
    public class CCuttingTools
    {
        private int m_nSizeX;
        private int m_nSizeY;
        private double m_dScaleX;
        private double m_dScaleY;
        private double m_dScaleZ;
        private bool m_bInitialized;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CCuttingTools()
        {
            // With zero sizes and m_bInitialized false, Calculate returns -10001 and the result
            // array properties return null until Initialize succeeds.
            m_nSizeX = 0;
            m_nSizeY = 0;
            // Scales start at 1.0 rather than 0, but they do not count until Initialize validates
            // them together with the sizes.
            m_dScaleX = 1.0;
            m_dScaleY = 1.0;
            m_dScaleZ = 1.0;
            m_bInitialized = false;
        }

        /// <summary>
        /// Constructor that initializes the tool kit with the supplied sizes and scales.
        /// </summary>
        public CCuttingTools(int nSizeX,
                                 int nSizeY,
                                 double dScaleX,
                                 double dScaleY,
                                 double dScaleZ)
        {
            // This constructor delegates to Initialize and discards its result. A caller cannot
            // tell from construction alone whether the values were accepted; Calculate and the
            // result getters will then report -10001 or null.
            Initialize(nSizeX, nSizeY, dScaleX, dScaleY, dScaleZ);
        }

        /// <summary>
        /// Sets the path to the CuttingTools DLL directory. The DLL is loaded from this path, hence you 
        /// do not need to set Environment Variables or to copy the DLL into the application Debug or Release 
        /// directories.
        /// 
        /// IMPORTANT: you must call this function prior to any other call of this wrapper class, because it effects 
        /// the native library loading.
        /// 
        /// </summary>
        /// <param name="stProgramPath">The path to the directory containing libraries needed for tools execution.</param>
        public void SetProgramPath(string stProgramPath)
        {
            // An empty string leaves both the process Path and the native module path untouched. A
            // null reference differs from "" and passes this test, so the Path lookup that follows
            // then receives null.
            if (stProgramPath != "")
            {
                // The new directory is appended to this process's own environment. The native
                // loader searches Path, so the change has to happen before the first call into the
                // native library triggers its load.
                string stDLL = Environment.GetEnvironmentVariable("Path") ?? "";
                // The substring check stops the same directory from being appended again on
                // repeated calls. A path that merely appears inside a longer entry is also treated
                // as present and is not added. The lookup is case-sensitive.
                if (stDLL.IndexOf(stProgramPath) < 0)
                {
                    // Appending keeps existing entries ahead of this directory in the search
                    // order. A copy of the library found earlier on Path would therefore still be
                    // loaded first.
                    Environment.SetEnvironmentVariable("Path", stDLL + ";" + stProgramPath);
                }
                // The module path is passed on even when Path already contained the directory, so
                // a repeated call still updates it.
                CCuttingToolsImport.SetModulePath(stProgramPath);
            }
        }

        /// <summary>
        /// Initializes the tool kit.
        /// </summary>
        /// <param name="nSizeX">The image size along the non-profile (scanning) axis (slice).</param>
        /// <param name="nSizeY">The image size along the profile axis.</param>
        /// <param name="dScaleX">The slice axis resolution in millimeter. If dScaleY is negative, the sensor profile axis and the slice axis are permuted.</param>
        /// <param name="dScaleY">The profile axis (i.e. the linear camera direction) resolution in millimeter, if negative, the sensor profile axis and the slice axis are permuted.</param>
        /// <param name="dScaleZ">The height resolution, must be positive.</param>
        /// <returns>True if tool kit has been successfully initialized.</returns>
        public bool Initialize(int nSizeX,
                               int nSizeY,
                               double dScaleX,
                               double dScaleY,
                               double dScaleZ)
        {
            m_nSizeX = nSizeX;
            m_nSizeY = nSizeY;
            m_dScaleX = dScaleX;
            m_dScaleY = dScaleY;
            m_dScaleZ = dScaleZ;
            // Initialization succeeds only when both sizes are at least 2 and every scale exceeds
            // 1e-10, the profile scale being taken by magnitude. Zero or NaN scales therefore fail,
            // as do negative slice or height scales; a negative profile scale permutes the axes.
            // The fields are assigned before the check, so a failed call still overwrites the
            // sizes and scales and leaves m_bInitialized false.
            return m_bInitialized = ((m_nSizeX >= 2) && (m_nSizeY >= 2) && (m_dScaleX > 0.0000000001) && (Math.Abs(m_dScaleY) > 0.0000000001) && (m_dScaleZ > 0.0000000001));
        }


        /// <summary>
        /// Indicates the path to measurement programs.
        /// </summary>
        /// <param name="stMeasProgPath">The measurement program storage directory</param>
        public void SetMeasProgramPath(string stMeasProgPath)
        {
            CCuttingToolsImport.SetMeasProgramPath(stMeasProgPath);
        }

        /// <summary>
        /// Loads measurement parameters from a file names stMeasProgName.
        /// </summary>
        /// <param name="stMeasProgName">The measurement program name</param>
        /// <returns>True if the program has been successfully loaded.</returns>
        public bool LoadMeasProgram(string stMeasProgName)
        {
            return CCuttingToolsImport.LoadMeasProgram(stMeasProgName);
        }

        /// <summary>
        /// Stores a measurement program stMeasProgName from actual measurement parameters.
        /// </summary>
        /// <param name="stMeasProgName">The measurement program name</param>
        public void SaveMeasProgram(string stMeasProgName)
        {
            CCuttingToolsImport.SaveMeasProgram(stMeasProgName);
        }

        /// <summary>
        /// Utility function to display the list of available measurements programs saved in measurement program path.
        /// </summary>
        public void ListMeasurementPrograms()
        {
            CCuttingToolsImport.ListMeasurementPrograms();
        }

        /// <summary>
        /// Returns the number of measurement programs.
        /// </summary>
        /// <returns>The number of measurement programs</returns>
        public int nNumAvailableMeasPrograms
        {
            get
            {
                // The value is queried from the native side on every read rather than cached, so
                // it follows changes to the measurement program path.
                return CCuttingToolsImport.GetNumAvailableMeasProg();
            }
        }

        /// <summary>
        /// Returns the name of the measurement program at the given index.
        /// </summary>
        /// <param name="nIndex">The index</param>
        /// <returns>The measurement program name</returns>
        public string GetMeasProgramName(int nIndex)
        {
            // Valid indices run from 0 to nNumAvailableMeasPrograms minus 1; the index is not
            // range-checked here.
            return CCuttingToolsImport.GetMeasProgramName(nIndex);
        }

        /// <summary>
        /// Performs the tools coding measure computation.
        /// </summary>
        /// <param name="nData">The input profile pixel amplitudes.</param>
        /// <param name="nCamData">The input camera pixel amplitudes.</param>
        /// <returns>LMICT_OK if everything goes fine, -10001 if the tool kit is not initialized.</returns>
        public int Calculate(Int16[] nData, Int16[] nCamData)
        {
            // The check rejects computation before a successful Initialize, so the native call
            // never receives the zero sizes from the default constructor or values that failed
            // validation.
            if (m_bInitialized == false)
            {
                // -10001 is produced here in the wrapper, not by the native library. Callers
                // should treat it apart from the native error codes and from nLastError.
                return -10001;
            }
            // The sizes and scales stored at Initialize are passed on every call. The arrays are
            // expected to match m_nSizeX by m_nSizeY; the wrapper does not check their lengths.
            return CCuttingToolsImport.Calculate(nData, nCamData, m_nSizeX, m_nSizeY, m_dScaleX, m_dScaleY, m_dScaleZ);
        }
        /// <summary>
        /// Sets a boolean measurement parameter.
        /// </summary>
        /// <param name="nParameterID">The parameter unique ID</param>
        /// <param name="bParameter">The boolean value to set</param>
        public void SetParameterBool(int nParameterID, bool bParameter)
        {
            CCuttingToolsImport.SetParameterBool(nParameterID, bParameter);
        }

        /// <summary>
        /// Sets an integer type measurement parameter.
        /// </summary>
        /// <param name="nParameterID">The parameter unique ID</param>
        /// <param name="nParameter">The Integer value to set</param>
        public void SetParameterInt(int nParameterID, int nParameter)
        {
            CCuttingToolsImport.SetParameterInt(nParameterID, nParameter);
        }

        /// <summary>
        /// Sets a float type measurement parameter (actually dParameter is converted to float).
        /// </summary>
        /// <param name="nParameterID">The parameter unique ID</param>
        /// <param name="dParameter">The double that is converted to float value to set</param>
        public void SetParameterFloat(int nParameterID, double dParameter)
        {
            CCuttingToolsImport.SetParameterFloat(nParameterID, dParameter);
        }

        /// <summary>
        /// Sets an string measurement parameter.
        /// </summary>
        /// <param name="nParameterID">The parameter unique ID</param>
        /// <param name="stParameter">The string to be parsed</param>
        public void SetParameterString(int nParameterID, string stParameter)
        {
            CCuttingToolsImport.SetParameterString(nParameterID, stParameter);
        }

        /// <summary>
        /// Retrieves the desired boolean measurement parameter.
        /// </summary>
        /// <param name="nParameterID">The parameter unique ID</param>
        /// <returns>The requested parameter value</returns>
        public bool GetParameterBool(int nParameterID)
        {
            return CCuttingToolsImport.GetParameterBool(nParameterID);
        }

        /// <summary>
        /// Retrieves the desired integer type measurement parameter.
        /// </summary>
        /// <param name="nParameterID">The parameter unique ID</param>
        /// <returns>The requested parameter value</returns>
        public int GetParameterInt(int nParameterID)
        {
            return CCuttingToolsImport.GetParameterInt(nParameterID);
        }

        /// <summary>
        /// Retrieves the desired float (or double) type measurement parameter.
        /// </summary>
        /// <param name="nParameterID">The parameter unique ID</param>
        /// <returns>The requested parameter value</returns>
        public double GetParameterFloat(int nParameterID)
        {
            return CCuttingToolsImport.GetParameterFloat(nParameterID);
        }

        /// <summary>
        /// Retrieves the desired string measurement parameter.
        /// </summary>
        /// <param name="nParameterID">The parameter unique ID</param>
        /// <returns>The requested parameter value</returns>
        public string GetParameterString(int nParameterID)
        {
            return CCuttingToolsImport.GetParameterString(nParameterID);
        }

        /// <summary>
        /// Access to the desired non-cut line related result.
        /// </summary>
        /// <param name="nResultID">The result unique ID (i.e. LMICT_RESULT_AREA, LMICT_RESULT_W110, ...).</param>
        /// <param name="dValue">The result value</param>
        /// <returns>LMICT_OK if value has been successfully retrieved.</returns>
        public int GetResult(int nResultID, out double dValue)
        {
            // Out parameters must be assigned before returning. The native call assigns dValue
            // again, so this default only matters if that call throws.
            dValue = 0;
            // The return code is passed through unchanged from the native layer.
            return CCuttingToolsImport.GetResult(nResultID, out dValue);
        }
        /// <summary>
        /// Access to the desired cut line related result.
        /// </summary>
        /// <param name="nResultID">The result ID (i.e. LMICT_RESULT_DEPTH, LMICT_RESULT_WIDTH, ...).</param>
        /// <param name="nCutLineIndex">The cut line index to return the result from, must be lower than result of GetNumCutLines().</param>
        /// <param name="dValue">The result value</param>
        /// <param name="bValid">The validity flag returned by computation</param>
        /// <returns>LMICT_OK if value has been successfully retrieved.</returns>
        public int GetResultLine(int nResultID, int nCutLineIndex, out double dValue, out bool bValid)
        {
            // Both out values get defaults here, and the import overwrites them. On a non-OK
            // return code the value and validity flag should not be relied on.
            dValue = 0;
            bValid = false;
            return CCuttingToolsImport.GetResultLine(nResultID, nCutLineIndex, out dValue, out bValid);
        }

        /// <summary>
        /// Returns a flag indicating if the result is available to avoid exception when calling one of the Getresult functions.
        /// For example, Some resuts are only available if LMICT_PARAM_LINE2_STATS is true or LMICT_PARAM_USE_CAM_IN if true.
        /// </summary>
        /// <param name="nResultID">The result unique ID (i.e. LMICT_RESULT_AREA, LMICT_RESULT_W110, ...)</param>
        /// <returns>true if result data can be retrieved.</returns>
        public bool ResultAvailable(int nResultID)
        {
            return CCuttingToolsImport.ResultAvailable(nResultID);
        }
        /// <summary>
        /// Returns a flag indicating if the cut line related result is available to avoid exception when calling one of the Getresult functions.
        /// For example, Some resuts are only available if LMICT_PARAM_LINE2_STATS is true or LMICT_PARAM_USE_CAM_IN if true.
        /// </summary>
        /// <param name="nResultID">The result unique ID (i.e. LMICT_RESULT_DEPTH, LMICT_RESULT_WIDTH, ...)</param>
        /// <param name="nCutLineIndex">The cut line index to return the result from, must be lower than result of GetNumCutLines().</param>
        /// <returns>true if result data can be retrieved.</returns>
        public bool ResultAvailableLine(int nResultID, int nCutLineIndex)
        {
            return CCuttingToolsImport.ResultAvailableLine(nResultID, nCutLineIndex);
        }

        /// <summary>
        /// Returns the number of cut lines depending on measurement parameters LMICT_IDX_LINE2_STATS_.
        /// </summary>
        /// <returns>The number of cut lines in analysis, 1 or 3 depending if LMICT_IDX_LINE2_STATS is set.</returns>
        public int nNumCutLines
        {
            get
            {
                // The count is read from the native side each time, so it reflects whatever
                // parameters were active at the last computation.
                return CCuttingToolsImport.GetNumCutLines();
            }
        }


        /// <summary>
        /// Returns the number of values of one cut line depending on measurement parameters.
        /// Normally, a cut line has the same line length as the active part of the input profiles.
        /// </summary>
        /// <param name="nCutLineIndex">The index of cut line to return the number of values from.</param>
        /// <returns>Number of values in cut line, normally the active part length of input profile, if not available return -1</returns>

        public int GetNumCutLineValues(int nCutLineIndex)
        {
            return CCuttingToolsImport.GetNumCutLineValues(nCutLineIndex);
        }

        /// <summary>
        /// Access to a computed cut line along the active profile area in mm from values from index 0 to value (nCutLineVal - 1).
        /// </summary>
        /// <param name="nCutLineIndex">The cut line index to return the values from, must be lower than result of GetNumCutLines().</param>
        /// <param name="dXValues">The X values in mm, dXValues must have been allocated with size of number of available result, see GetNumCutLineValues(). </param>
        /// <param name="dYValues">The Y values in mm, return values.</param>
        /// <param name="CutLineMode">Choice of cut line computation. Filtered or elevated data. With black filter mode, it's possible to have line displaying only elevated or filtered data.</param>
        /// <returns>Number of values in cut line.</returns>
        public int GetCutLine(int nCutLineIndex,
                             double[] dXValues,
                             double[] dYValues,
                             CutLineMode CutLineMode = EVDARIA.CuttingToolsSDK.CutLineMode.FilteredData )
        {
            // The arrays are written by the native side. Their required length is given by
            // GetNumCutLineValues for this cut line index, and the wrapper does not check it.
            return CCuttingToolsImport.GetCutLine(nCutLineIndex, dXValues, dYValues, CutLineMode);
        }

        /// <summary>
        /// Access to a computed cut line along the cutting tool axis in mm from values from index 0 to value (nCutLineVal - 1).
        /// </summary>
        /// <param name="nCutLineIndex">The cut line index to return the values from, must be lower than result of GetNumCutLines().</param>
        /// <param name="nOrigin">Coordinate origin (1= left edge, 2= right edge or 3= column)</param>
        /// <param name="dXValues">The X values in mm, dXValues must have been allocated with size of number of available result, see GetNumCutLineValues(). </param>
        /// <param name="dYValues">The Y values in mm, return values.</param>
        /// <param name="dZValues">The Z values in mm, return values.</param>
        /// <returns>The number of values of one cut line</returns>
        public int GetCutLine3D(int nCutLineIndex,
                                int nOrigin,
                                double[] dXValues,
                                double[] dYValues,
                                double[] dZValues,
                                CutLineMode CutLineMode = EVDARIA.CuttingToolsSDK.CutLineMode.FilteredData)
        {
            // As with GetCutLine, all three arrays must already hold at least the cut line's value
            // count. nOrigin is passed through unchecked.
            return CCuttingToolsImport.GetCutLine3D(nCutLineIndex, nOrigin, dXValues, dYValues, dZValues, CutLineMode);
        }

        /// <summary>
        /// Returns the number of values in the center line.
        /// LMICT_RESULT_ENABLE_CENTER_LINE must be true, otherwise the returned value is null.
        /// </summary>
        /// <returns>The number of values in the center line</returns>
        public int nNumCenterLinePoints
        {
            get
            {
                return CCuttingToolsImport.GetNumCenterLinePoints();
            }
        }

        /// <summary>
        /// Returns the values of the computed center line.
        /// </summary>
        /// <param name="dXValues">The returned X values in mm, dXValues must have been allocated with size of nNumCenterLinePoints().</param>
        /// <param name="dYValues">The returned Y values in mm, dYValues must have been allocated with size of nNumCenterLinePoints().</param>
        /// <param name="dZValues">The returned Z values in mm, dZValues must have been allocated with size of nNumCenterLinePoints().</param>
        /// <returns>true if data has been successfully copied into supplied arrays.</returns>
        public bool GetCenterLine(double[] dXValues,
                                double[] dYValues,
                                double[] dZValues)
        {
            // The three arrays must be sized to nNumCenterLinePoints beforehand; the wrapper
            // allocates nothing here.
            return CCuttingToolsImport.GetCenterLine(dXValues, dYValues, dZValues);
        }


        /// <summary>
        /// Returns the number of values in the chipping characteristics chart.
        /// LMICT_RESULT_ENABLE_CHIPPING_CHARACTERISTICS must be true, otherwise the returned value is null.
        /// </summary>
        /// <returns>The number of values in the chipping characteristics chart</returns>
        public int nNumChippingCharacteristicsPoints
        {
            get
            {
                return CCuttingToolsImport.GetNumChippingCharacteristicsPoints();
            }
        }

        /// <summary>
        /// Returns the chipping characteristics table (W versus H%) 
        /// </summary>
        /// <param name="dXValues">The returned W values in mm, dXValues must have been allocated with size of nNumChippingCharacteristicsPoints().</param>
        /// <param name="dYValues">The returned H values in mm, dYValues must have been allocated with size of nNumChippingCharacteristicsPoints().</param>
        /// <returns>true if data has been successfully copied into supplied arrays.</returns>
        public bool GetChippingCharacteristics(double[] dXValues,
                                                double[] dYValues)
        {
            // Both arrays must be sized to nNumChippingCharacteristicsPoints beforehand.
            return CCuttingToolsImport.GetChippingCharacteristics(dXValues, dYValues);
        }

        /// <summary>
        /// Initializes (clears) all persistent data.
        /// </summary>
        /// <param name="bKeepSource">If LMICT_FALSE, clears the source buffer.</param>
        public void ClearAllData(bool bKeepSource)
        {
            // Passing true keeps the source buffer, and passing false clears it along with
            // everything else.
            CCuttingToolsImport.ClearAllData(bKeepSource);
        }

        /// <summary>
        /// Copies the radius correction table into client memory buffer.
        /// </summary>
        /// <param name="byBuffer">The memory client memory buffer (must be of defined size by RadiusCorrTableSize()).</param>
        /// <returns>false if failed.</returns>
        public bool RadiusCorrTableCopyToBuffer(byte[] byBuffer)
        {
            // The caller's buffer must be at least nRadiusCorrTableSize bytes; the length is not
            // checked before the native call.
            return CCuttingToolsImport.RadiusCorrTableCopyToBuffer(byBuffer);
        }

        /// <summary>
        /// Allocates a buffer of the radius correction table size and fills it through the tool kit.
        /// </summary>
        /// <returns>The filled buffer, null if failed.</returns>
        /// <see cref="RadiusCorrTableCopyToBuffer(byte[])"/>
        public byte[] RadiusCorrTableCopyFromBuffer()
        {
            // The table size is read fresh from the native side each time, so the buffer always
            // matches the table as it currently stands.
            int nRadiusCorrTableSize = CCuttingToolsImport.GetRadiusCorrTableSize();
            // An empty or unavailable table, reported as zero or a negative size, returns null
            // instead of allocating a zero-length or invalid array.
            if (nRadiusCorrTableSize <= 0)
            {
                return null;
            }

            // A managed allocation that fails throws OutOfMemoryException rather than returning
            // null. This method has no try block, so that exception reaches the caller.
            Byte[] byBuffer = new Byte[nRadiusCorrTableSize];
            if (byBuffer == null)
            {
                return null;
            }
            // If the native copy fails, the partly filled buffer is discarded and null is
            // returned. Callers never see incomplete table data.
            if (!CCuttingToolsImport.RadiusCorrTableCopyToBuffer(byBuffer))
            {
                return null;
            }
            return byBuffer;
        }

        /// <summary>
        /// Loads the radius correction table from a buffer filled by RadiusCorrTableCopyToBuffer.
        /// </summary>
        /// <returns>false if failed.</returns>
        public bool RadiusCorrTableCopyFromBuffer(byte[] byBuffer)
        {
            return CCuttingToolsImport.RadiusCorrTableCopyFromBuffer(byBuffer);
        }

        /// <summary>
        /// Reset radius correction table, clear all existing data.
        /// </summary>
        public void ResetRadiusCorrTable()
        {
            CCuttingToolsImport.ResetRadiusCorrTable();
        }

        /// <summary>
        /// Returns the size in bytes of the radius correction table.
        /// </summary>
        /// <returns>the size in bytes of the radius correction table.</returns>
        public int nRadiusCorrTableSize
        {
            get
            {
                return CCuttingToolsImport.GetRadiusCorrTableSize();
            }
        }


        /// <summary>
        /// return computed profile with effective scale.
        /// No copy is done, the position points to previously allocated memory in the computation processing.
        /// </summary>
        /// <returns>null if the tool kit is not initialized or the function fails, else the computation array of size X x Y.</returns>
        public Int16[] nResultProfileData
        {
            get
            {
                // The sizes are only meaningful after a successful Initialize, so null is returned
                // rather than asking the native side for an array shaped from unvalidated
                // dimensions.
                if (m_bInitialized == false)
                {
                    return null;
                }
                // The requested shape comes from the stored sizes, not from the last Calculate
                // input. If Initialize is called again with different sizes before the next
                // Calculate, this shape can disagree with the stored result.
                return CCuttingToolsImport.GetResultProfileData(m_nSizeX, m_nSizeY);
            }
        }

        /// <summary>
        /// return computed camera image with effective scale.
        /// No copy is done, the position points to previously allocated memory in the computation processing.
        /// </summary>
        /// <returns>null if the tool kit is not initialized or the function fails, else the computation array of size X x Y.</returns>
        public Int16[] nResultCameraData
        {
            get
            {
                // This guard works the same way as the profile data getter and for the same
                // reason.
                if (m_bInitialized == false)
                {
                    return null;
                }
                // The returned length is m_nSizeX times m_nSizeY; for example, a 1000 by 2048
                // setup yields 2,048,000 values.
                return CCuttingToolsImport.GetResultCameraData(m_nSizeX, m_nSizeY);
            }
        }

        /// <summary>
        /// Returns valid data mask with effective scale.
        /// No copy is done, the position points to previously allocated memory in the computation processing.
        /// </summary>
        /// <returns>null if the tool kit is not initialized or the function fails, else the computation array of size X x Y.</returns>
        public byte[] byResultProfileValidData
        {
            get
            {
                // This guard works the same way as the other result getters. The mask here is one
                // byte per pixel, not Int16.
                if (m_bInitialized == false)
                {
                    return null;
                }
                return CCuttingToolsImport.GetResultProfileValidData(m_nSizeX, m_nSizeY);
            }
        }

 
        
        /// <summary>
        /// Returns the last error code.
        /// </summary>
        /// <returns>The last error code in CCuttingTools</returns>
        public int nLastError
        {
            get
            {
                // The error code is read from the native library. -10001 from Calculate is
                // generated in the wrapper and is never reflected here.
                return CCuttingToolsImport.GetLastError();
            }
        }

        /// <summary>
        /// Activate/deactivate data traces in a data file (e.g. for debugging purposes).
        /// </summary>
        public bool bWriteDataInFile
        {
            set
            {
                // This property is write-only. The flag is forwarded at once, and there is no
                // getter to read the current state back.
                CCuttingToolsImport.WriteDataInFile(value);
            }
        }


        /// <summary>
        /// Loads a radius correction table.
        /// </summary>
        /// <param name="stFilename">The path of the file containing the radius correction table.</param>
        /// <returns>true if radius correction table successfully loaded.</returns>
        public bool LoadRadiusCorrTable(string stFilename)
        {
            return CCuttingToolsImport.LoadRadiusCorrTable(stFilename);
        }

        /// <summary>
        /// Saves the radius correction table.
        /// </summary>
        /// <param name="stFilename">The path of the file to save the radius correction table.</param>
        /// <returns>true if radius correction table successfully saved.</returns>
        public bool SaveRadiusCorrTable(string stFilename)
        {
            return CCuttingToolsImport.SaveRadiusCorrTable(stFilename);
        }

        /// <summary>
        /// Releases client radius correction table.
        /// </summary>
        public void DropRadiusCorrTable()
        {
            CCuttingToolsImport.DropRadiusCorrTable();
        }

        /// <summary>
        /// Appends a new corrected radius reference value.
        /// </summary>
        /// <param name="dRadius">Radius reference.</param>
        /// <returns>index of the newly inserted reference, -1 if error.</returns>
        public int RadiusCorrTableInsertReference(double dRadius)
        {
            // The returned index is the position to use with SetRadiusCorrTableValue; -1 signals
            // failure.
            return CCuttingToolsImport.RadiusCorrTableInsertReference(dRadius);
        }

        /// <summary>
        /// Appends a new resolution reference value.
        /// </summary>
        /// <param name="dResolution">Resolution reference.</param>
        /// <returns>index of the newly inserted resolution, -1 if error.</returns>
        public int RadiusCorrTableInsertResolution(double dResolution)
        {
            // The returned index pairs with a reference index in SetRadiusCorrTableValue; -1
            // signals failure.
            return CCuttingToolsImport.RadiusCorrTableInsertResolution(dResolution);
        }

        /// <summary>
        /// Deletes the radius reference at specified index.
        /// </summary>
        /// <param name="nIndex">Index of the corresponding radius reference.</param>
        public void RadiusCorrTableDeleteReference(int nIndex)
        {
            CCuttingToolsImport.RadiusCorrTableDeleteReference(nIndex);
        }

        /// <summary>
        /// Deletes the resolution reference at specified index.
        /// </summary>
        /// <param name="nIndex">Index of the corresponding resolution reference.</param>
        public void RadiusCorrTableDeleteResolution(int nIndex)
        {
            CCuttingToolsImport.RadiusCorrTableDeleteResolution(nIndex);
        }

        /// <summary>
        /// Sets a radius correction value.
        /// </summary>
        /// <param name="nIndexReference">Index of the radius reference.</param>
        /// <param name="nIndexResolution">Index of the resolution reference.</param>
        /// <param name="dRadius">Corrected radius.</param>
        public void SetRadiusCorrTableValue(int nIndexReference, int nIndexResolution, double dRadius)
        {
            CCuttingToolsImport.SetRadiusCorrTableValue(nIndexReference, nIndexResolution, dRadius);
        }

        /// <summary>
        /// Returns the name (with path) of the file containing the radius correction table.
        /// </summary>
        /// <returns>Name (with path) of the file containing the radius correction table.</returns>
        public string stRadiusCorrTableFilename
        {
            get
            {
                return CCuttingToolsImport.GetRadiusCorrTableFilename();
            }
        }

        /// <summary>
        /// Returns the number of radius reference values.
        /// </summary>
        /// <returns>Number of radius reference values.</returns>
        public int nRadiusCorrTableReferenceCount
        {
            get
            {
                return CCuttingToolsImport.GetRadiusCorrTableReferenceCount();
            }
        }

        /// <summary>
        /// Returns the number of resolution reference values.
        /// </summary>
        /// <returns>Number of resolution reference values.</returns>
        public int nRadiusCorrTableResolutionCount
        {
            get
            {
                return CCuttingToolsImport.GetRadiusCorrTableResolutionCount();
            }
       }

        /// <summary>
        /// Returns the index in radius correction table of the supplied radius reference value.
        /// </summary>
        /// <param name="dRadius"> Radius reference value.</param>
        /// <returns>Index in radius correction table of the supplied radius reference value.</returns>
        public int GetRadiusCorrTableReferenceIndex(double dRadius)
        {
            return CCuttingToolsImport.GetRadiusCorrTableReferenceIndex(dRadius);
        }

        /// <summary>
        /// Returns the index in radius correction table of the supplied resolution reference value.
        /// </summary>
        /// <param name="dResolution"> Resolution reference value.</param>
        /// <returns>Index in radius correction table of the supplied resolution reference value.</returns>
        public int GetRadiusCorrTableResolutionIndex(double dResolution)
        {
            return CCuttingToolsImport.GetRadiusCorrTableResolutionIndex(dResolution);
        }

        /// <summary>
        /// Returns the radius reference value at supplied index in the radius correction table.
        /// </summary>
        /// <param name="nIndexReference">Index in radius correction table of the wanted reference value.</param>
        /// <returns>Radius reference value at supplied index in radius correction table.</returns>
        public double GetRadiusCorrTableReferenceValue(int nIndexReference)
        {
            return CCuttingToolsImport.GetRadiusCorrTableReferenceValue(nIndexReference);
        }

        /// <summary>
        /// Returns the resolution reference value at supplied index in the radius correction table.
        /// </summary>
        /// <param name="nIndexResolution">Index in radius correction table of the wanted resolution reference value.</param>
        /// <returns>Resolution reference value at supplied index in radius correction table.</returns>
        public double GetRadiusCorrTableResolutionValue(int nIndexResolution)
        {
            return CCuttingToolsImport.GetRadiusCorrTableResolutionValue(nIndexResolution);
        }

        /// <summary>
        /// Returns a radius correction value.
        /// </summary>
        /// <param name="nIndexReference">Index of the radius reference.</param>
        /// <param name="nIndexResolution">Index of the resolution reference.</param>
        public double GetRadiusCorrTableValue(int nIndexReference, int nIndexResolution)
        {
            return CCuttingToolsImport.GetRadiusCorrTableValue(nIndexReference, nIndexResolution);
        }

        /// <summary>
        /// Returns the corrected radius for supplied radius and resolution.
        /// </summary>
        /// <param name="dRadius"> Radius.</param>
        /// <param name="dResolution">Resolution.</param>
        /// <returns>corrected radius for supplied radius and resolution.</returns>
        public double GetCorrectedRadius(double dRadius, double dResolution)
        {
            return CCuttingToolsImport.GetCorrectedRadius(dRadius, dResolution);
        }




        /// <summary>
        /// Activate/desactivate the CuttingTools image buffer.
        /// If bUsed is false then LMICT_RESULT_USE_IMG_BUFFER result flag is set to false.
        /// The CuttingTools image buffer is some measurement image buffer without any automatic CuttingTools behaviour, that one can access to. It basically contains, several cuts of images of parts consecutive from the slice direction.
        /// This buffer must be allocated with EnableCuttingToolsImageBuffer() API.
        /// </summary>
        /// <param name="bUsed">True to activate image buffer, else false.</param>
        public void UseImageBuffer(bool bUsed)
        {
            CCuttingToolsImport.UseImageBuffer(bUsed);
        }

        /// <summary>
        /// returns the size of desired image buffer in the buffer set (a call to GetLastError() must be done first).
        /// </summary>
        /// <param name="SetID">The buffer set identifier: LMICT_SET_RAW(EVDARIA.CuttingToolsSDK.CuttingToolsSetID.Raw), LMICT_SET_MEAS(EVDARIA.CuttingToolsSDK.CuttingToolsSetID.Meas) or LMICT_SET_MASK(EVDARIA.CuttingToolsSDK.CuttingToolsSetID.Mask).</param>
        /// <param name="ID">The image buffer identifier (in the set). see possible values at CuttingToolsImgBufferID comment.</param>
        /// <returns>0 if failed</returns>
        public int GetImageBufferSize(CuttingToolsImgBufferSetID SetID,
                                        CuttingToolsImgBufferID ID)
        {
            // Returns 0 on failure. The size methods along X and Y return -1 on failure instead,
            // so callers need to check each against its own sentinel.
            return CCuttingToolsImport.GetImageBufferSize(SetID, ID);
        }

        /// <summary>
        /// Returns the size along X (slice) axis of desired image buffer in the buffer set.
        /// </summary>
        /// <param name="SetID">The buffer set identifier: LMICT_SET_RAW(CuttingToolsSetID.Raw), LMICT_SET_MEAS(CuttingToolsSetID.Meas) or LMICT_SET_MASK(CuttingToolsSetID.Mask).</param>
        /// <param name="ID">The image buffer identifier (in the set). see possible values at CuttingToolsImgBufferID comment.</param>
        /// <returns>size along X (slice) axis of desired image, -1 if failed.</returns>
        public int GetImageBufferSizeX(CuttingToolsImgBufferSetID SetID,
                                    CuttingToolsImgBufferID ID)
        {
            return CCuttingToolsImport.GetImageBufferSizeX(SetID, ID);
        }

        /// <summary>
        /// Returns the size along Y (profile) axis of desired image buffer in the buffer set.
        /// </summary>
        /// <param name="SetID">The buffer set identifier: LMICT_SET_RAW(CuttingToolsSetID.Raw), LMICT_SET_MEAS(CuttingToolsSetID.Meas) or LMICT_SET_MASK(CuttingToolsSetID.Mask).</param>
        /// <param name="ID">The image buffer identifier (in the set). see possible values at CuttingToolsImgBufferID comment.</param>
        /// <returns>size along Y (profile) axis of desired image, -1 if failed.</returns>
        public int GetImageBufferSizeY(CuttingToolsImgBufferSetID SetID,
                                        CuttingToolsImgBufferID ID)
        {
            return CCuttingToolsImport.GetImageBufferSizeY(SetID, ID);
        }

        /// <summary>
        /// Returns the scale along X axis (slice) of desired image buffer in the buffer set.
        /// </summary>
        /// <param name="SetID">The buffer set identifier: LMICT_SET_RAW(CuttingToolsSetID.Raw), LMICT_SET_MEAS(CuttingToolsSetID.Meas) or LMICT_SET_MASK(CuttingToolsSetID.Mask).</param>
        /// <param name="ID">The image buffer identifier (in the set). see possible values at CuttingToolsImgBufferID comment.</param>
        /// <returns>resolution along X (slice) axis of desired image</returns>
        public double GetImageBufferScaleX(CuttingToolsImgBufferSetID SetID,
                                            CuttingToolsImgBufferID ID)
        {
            return CCuttingToolsImport.GetImageBufferScaleX(SetID, ID);
        }

        /// <summary>
        /// Returns the scale along Y axis (profile) of desired image buffer in the buffer set.
        /// </summary>
        /// <param name="SetID">The buffer set identifier: LMICT_SET_RAW(CuttingToolsSetID.Raw), LMICT_SET_MEAS(CuttingToolsSetID.Meas) or LMICT_SET_MASK(CuttingToolsSetID.Mask).</param>
        /// <param name="ID">The image buffer identifier (in the set). see possible values at CuttingToolsImgBufferID comment.</param>
        /// <returns>resolution along Y (profile) axis of desired image</returns>
        public double GetImageBufferScaleY(CuttingToolsImgBufferSetID SetID,
                                            CuttingToolsImgBufferID ID)
        {
            return CCuttingToolsImport.GetImageBufferScaleY(SetID, ID);
        }

        /// <summary>
        /// Returns the scale along Z axis (height) of desired image buffer in the buffer set.
        /// </summary>
        /// <param name="SetID">The buffer set identifier: LMICT_SET_RAW(CuttingToolsSetID.Raw), LMICT_SET_MEAS(CuttingToolsSetID.Meas) or LMICT_SET_MASK(CuttingToolsSetID.Mask).</param>
        /// <param name="ID">The image buffer identifier (in the set). see possible values at CuttingToolsImgBufferID comment.</param>
        /// <returns>resolution along Z (height) axis of desired image</returns>
        public double GetImageBufferScaleZ(CuttingToolsImgBufferSetID SetID,
                                        CuttingToolsImgBufferID ID)
        {
            return CCuttingToolsImport.GetImageBufferScaleZ(SetID, ID);
        }


        /// <summary>
        /// Informs if the desired image buffer exists, a call to this function must be performed to be sure that all returned values are OK.
        /// </summary>
        /// <param name="SetID">The buffer set identifier: LMICT_SET_RAW(CuttingToolsSetID.Raw), LMICT_SET_MEAS(CuttingToolsSetID.Meas) or LMICT_SET_MASK(CuttingToolsSetID.Mask).</param>
        /// <param name="ID">The image buffer identifier (in the set). see possible values at CuttingToolsImgBufferID comment.</param>
        /// <returns>true if exists</returns>
        public bool ImageBufferExists(CuttingToolsImgBufferSetID SetID,
                                       CuttingToolsImgBufferID ID)
        {
            return CCuttingToolsImport.ImageBufferExists(SetID, ID);
        }

        /// <summary>
        /// Informs if the desired image buffer has valid data, a call to this function must be performed to be sure that all returned values are OK.
        /// </summary>
        /// <param name="SetID">The buffer set identifier: LMICT_SET_RAW(CuttingToolsSetID.Raw), LMICT_SET_MEAS(CuttingToolsSetID.Meas) or LMICT_SET_MASK(CuttingToolsSetID.Mask).</param>
        /// <param name="ID">The image buffer identifier (in the set). see possible values at CuttingToolsImgBufferID comment.</param>
        /// <returns>true if valid data</returns>
        public bool ImageBufferHasValidField(CuttingToolsImgBufferSetID SetID,
                                             CuttingToolsImgBufferID ID)
        {
            return CCuttingToolsImport.ImageBufferHasValidField(SetID, ID);
        }

        /// <summary>
        /// Returns a copy of the desired image buffer data.
        /// The buffer is allocated with the size returned by GetImageBufferSize().
        /// </summary>
        /// <param name="SetID">The buffer set identifier: LMICT_SET_RAW(CuttingToolsSetID.Raw), LMICT_SET_MEAS(CuttingToolsSetID.Meas) or LMICT_SET_MASK(CuttingToolsSetID.Mask).</param>
        /// <param name="ID">The image buffer identifier (in the set). see possible values at CuttingToolsImgBufferID comment.</param>
        /// <returns>null if failed.</returns>
        /// <see cref="GetImageBufferValid(CuttingToolsImgBufferSetID, CuttingToolsImgBufferID)"/>
        public Int16[] GetImageBufferData(CuttingToolsImgBufferSetID SetID,
                                            CuttingToolsImgBufferID ID)
        {
            // The size comes from the native side for this set and identifier. Zero means the
            // buffer does not exist or the size query failed.
            int nBufferSize = GetImageBufferSize(SetID, ID);
            // Sizes of zero or less end the method before any allocation, so a missing buffer
            // yields null rather than an empty array.
            if (nBufferSize <= 0)
            {
                return null;
            }

            // Any exception from the allocation or the native copy is swallowed and reported as
            // null. A null therefore cannot distinguish a failed copy from an out-of-memory
            // condition or a marshalling error.
            try
            {
                Int16[] nBuffer = new Int16[nBufferSize];
                if (nBuffer == null)
                {
                    return null;
                }
                // The array is returned only when the native copy reports success; otherwise null
                // is returned even though the array was filled partly or not at all.
                return (CCuttingToolsImport.GetImageBufferData(SetID, ID, nBuffer) == true) ? nBuffer : null;
            }
            catch
            {
                return null;
            }
           
        }

        /// <summary>
        /// Returns a copy of the desired image buffer validity.
        /// The buffer is allocated with the size returned by GetImageBufferSize().
        /// </summary>
        /// <param name="SetID">The buffer set identifier: LMICT_SET_RAW(CuttingToolsSetID.Raw), LMICT_SET_MEAS(CuttingToolsSetID.Meas) or LMICT_SET_MASK(CuttingToolsSetID.Mask).</param>
        /// <param name="ID">The image buffer identifier (in the set). see possible values at CuttingToolsImgBufferID comment.</param>
        /// <returns>null if failed.</returns>
        /// <see cref="GetImageBufferData(CuttingToolsImgBufferSetID, CuttingToolsImgBufferID)"/>
        public byte[] GetImageBufferValid(CuttingToolsImgBufferSetID SetID,
                                            CuttingToolsImgBufferID ID)
        {
            // The validity array has the same element count as the data buffer, at one byte per
            // element, so both come from the same size query.
            int nBufferSize = GetImageBufferSize(SetID, ID);
            if (nBufferSize <= 0)
            {
                return null;
            }
                
            try
            {
                // Element counts match GetImageBufferData for the same set and identifier, so data
                // and validity can be indexed in parallel.
                Byte[] byBuffer = new Byte[nBufferSize];
                if (byBuffer == null)
                {
                    return null;
                }

                // The array is returned only on native success; in every other case the caller
                // gets null.
                return (CCuttingToolsImport.GetImageBufferValid(SetID, ID, byBuffer) == true) ? byBuffer : null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns number of points of slope Y histogram (filtered if bFiltered is true)
        /// </summary>
        /// <param name="bFiltered">Filtered histogram instead of raw histogram.</param>
        /// <returns>Number of points of the slope Y histogram, -1 if failed (most common reason could be a call to GetLastError()).</returns>
        public int GetNumSlopeYHistogramPoints(bool bFiltered)
        {
            return CCuttingToolsImport.GetNumSlopeYHistogramPoints(bFiltered);
        }

        /// <summary>
        /// Returns a value of slope Y histogram (filtered if bFiltered is true)
        /// </summary>
        /// <param name="nIndex">Index of desired point in range [0..GetNumSlopeYHistogramPoints() - 1]</param>
        /// <param name="bFiltered">Filtered histogram instead of raw histogram.</param>
        /// <returns>The nIndex point of slope Y histogram (NaN if failed).</returns>
        public double GetSlopeYHistogramValue(int nIndex,
                                            bool bFiltered)
        {
            // The index must lie below GetNumSlopeYHistogramPoints for the same bFiltered value;
            // the raw and filtered histograms can differ in length.
            return CCuttingToolsImport.GetSlopeYHistogramValue(nIndex, bFiltered);
        }


        /// <summary>
        /// Returns the number of peaks in filtered slope Y histogram.
        /// </summary>
        public int nNumSlopeYHistogramPeaks
        {
            get
            {
                return CCuttingToolsImport.GetNumSlopeYHistogramPeaks();
            }
        }

        /// <summary>
        /// Returns the number of valleys in filtered slope Y histogram.
        /// </summary>
        public int nNumSlopeYHistogramValleys
        {
            get
            {
                return CCuttingToolsImport.GetNumSlopeYHistogramValleys();
            }
        }

        /// <summary>
        /// Returns a found peak value in filtered slope Y histogram.
        /// </summary>
        /// <param name="nIndex">Index of desired peak in range [0..GetNumSlopeYHistogramPeaks() - 1].</param>
        /// <returns>Peak value of the filtered slope Y histogram, -1 if failed.</returns>
        public int GetSlopeYHistogramPeakValue(int nIndex)
        {
            // The index must lie below nNumSlopeYHistogramPeaks; -1 signals failure rather than a
            // peak value.
            return CCuttingToolsImport.GetSlopeYHistogramPeakValue(nIndex);
        }

        /// <summary>
        /// Returns a found valleys in filtered slope Y histogram.
        /// </summary>
        /// <param name="nIndex">Index of desired valley in range [0..GetNumSlopeYHistogramValleys() - 1].</param>
        /// <returns>Valley value of the filtered slope Y histogram, -1 if failed.</returns>
        public int GetSlopeYHistogramValleyValue(int nIndex)
        {
            // The index must lie below nNumSlopeYHistogramValleys; -1 signals failure.
            return CCuttingToolsImport.GetSlopeYHistogramValleyValue(nIndex);
        }

        /// <summary>
        /// Reads a fixed parameters ini file, that contents cuttingtools specific parameters like structure description, name file, in/out directory.
        /// </summary>
        /// <param name="stFileName">The tool coding fixed parameters ini file name (with path).</param>
        /// <returns>true if updated data with data from file.</returns>
        public bool ReadFixedParameter(string stFileName)
        {
            return CCuttingToolsImport.ReadFixedParameter(stFileName);
        }

        /// <summary>
        /// Writes a fixed parameters ini file, that contents cuttingtools specific parameters like structure description, name file, in/out directory.
        /// </summary>
        /// <param name="stFileName">The tool coding fixed parameters ini file name (with path).</param>
        /// <returns>true if file has been successfully written.</returns>
        public bool WriteFixedParameter(string stFileName)
        {
            return CCuttingToolsImport.WriteFixedParameter(stFileName);
        }


        /// <summary>
        /// Writes a fixed parameters ini file with default values, that contents cuttingtools specific parameters like structure description, name file, in/out directory.
        /// </summary>
        /// <param name="stFileName">The tool coding fixed parameters ini file name (with path).</param>
        /// <returns>true if file has been successfully written.</returns>
        public bool WriteDefaultFixedParameter(string stFileName)
        {
            return CCuttingToolsImport.WriteDefaultFixedParameter(stFileName);
        }
    }
}
