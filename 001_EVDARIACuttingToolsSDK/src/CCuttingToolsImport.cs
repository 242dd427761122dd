using System;
using System.Runtime.InteropServices;

namespace EVDARIA.CuttingToolsSDK
{
	/// <summary>
	/// Static P/Invoke layer over the native measurement library. Extern entry points ending in Tmp
	/// are private; the public wrappers in the Custom members region turn their byte flags into
	/// bool, read returned C strings, and pin managed arrays for the calls that fill buffers.
	/// </summary>
	internal static class CCuttingToolsImport
	{
		/// <summary>
		/// Set path from where to load the .pmcx files
		/// </summary>
		/// <param name="stModulePath">Path of the .pmcx files</param>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_SetModulePath", CallingConvention = CallingConvention.Cdecl)]
		public static extern void SetModulePath(string stModulePath);
		

		/// <summary>
		/// Sets path from where to load the measurement program file (.pmcx)
		/// </summary>
		/// <param name="stMeasProgPath">Path from where to load the measurement program files (.pmcx)</param>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_SetMeasProgramPath", CallingConvention = CallingConvention.Cdecl)]
		public static extern void SetMeasProgramPath(string stMeasProgPath);


		/// <summary>
		/// Load measurement program
		/// </summary>
		/// <param name="stMeasProgName">The measurement program name</param>
		/// <returns>Indicates if error occurred (0 = OK)</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_LoadMeasProgram", CallingConvention = CallingConvention.Cdecl)]
		private static extern byte LoadMeasProgramTmp(string stMeasProgName);


        /// <summary>
        /// Saves the measurement program
        /// </summary>
        /// <param name="stMeasProgName">Specifies the measurement program execution. 
        /// (e.g. The .pxmcx file is named according to this name) </param>
        [DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_SaveMeasProgram", CallingConvention = CallingConvention.Cdecl)]
		public static extern void SaveMeasProgram(string stMeasProgName);


        /// <summary>
        /// As soon as a measurement is made, the name of the program is written to a log  file.
        /// This function produces an output file that contains the list of the measurement programs, wihout duplication.
        /// It will scan all files with a user specified from the content, otherwise it will default to include *.out only.
        /// </summary>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_ListMeasurementPrograms", CallingConvention = CallingConvention.Cdecl)]
		public static extern void ListMeasurementPrograms();

        /// <summary>
        /// Count of measurement program names available to GetMeasProgramName.
        /// </summary>
        [DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetNumAvailableMeasProg", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetNumAvailableMeasProg();

        /// <summary>
        /// Returns a pointer to a zero-terminated byte string held by the library. It is read only
        /// through GetMeasProgramName.
        /// </summary>
        [DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetMeasProgramName", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe byte* GetMeasProgramNameTmp(int nIndex);

		/// <summary>
		/// Calculates results using the current measurement program
		/// </summary>
		/// <param name="pnData">The profile data</param>
		/// <param name="pnCamData">The camera data</param>
		/// <param name="nSizeX">number of points in a profile</param>
		/// <param name="nSizeY">number of profiles in a scan</param>
		/// <param name="dScaleX">dScaleX spacing between points inside a profile in Unit</param> 
		/// <param name="dScaleY">dScaleY spacing between profiles in a scan in Unit</param> 
		/// <param name="dScaleZ">dScaleZ resolution on Z axis in Unit</param>
		/// <returns>Indicates if error occurred (0 = OK)</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_Calculate", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe int CalculateTmp(Int16* pnData, Int16* pnCamData, int nSizeX, int nSizeY, double dScaleX, double dScaleY, double dScaleZ);
		

		/// <summary>
		/// Returns pointer to resulting profile data (array [512][40])
		/// </summary>
		/// <returns>Pointer to resulting profile data  (array [512][40])</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_PtrToResultProfileData", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe Int16* PtrToResultProfileData();


		/// <summary>
		/// Returns pointer to resulting camera data (array [512][40])
		/// </summary>
		/// <returns>Pointer to resulting camera data (array [512][40])</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_PtrToResultCameraData", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe Int16* PtrToResultCameraData();


		/// <summary>
		/// Returns pointer to resulting profile valid data (array [512][40])
		/// </summary>
		/// <returns>Pointer to resulting profile valid data (array [512][40])</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_PtrToResultProfileValidData", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe byte* PtrToResultProfileValidData();


		/// <summary>
		/// This function allows you to change a bool parameter if the specified parameter was already declared in the configuration file
		/// </summary>
		/// <param name="nnParameterID">The parameter is internally declared as a pair of type and code.
		/// (For instance, PARAM_X_PIXEL_SIZE meaning that the pixel size along the X axis is specified in a float type variable. 
		/// It is declared into a custom class called CParametre.)</param>
		/// <param name="byParameter">New parameter value</param>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_SetParameterBool", CallingConvention = CallingConvention.Cdecl)]
		private static extern void SetParameterBoolTmp(int nnParameterID, byte byParameter);

		
		/// <summary>
		/// This function allows you to change a int parameter if the specified parameter was already declared in the configuration file.
		/// </summary>
		/// <param name="nParameterID">The parameter is internally declared as a pair of type and code.
		/// (For instance, PARAM_X_PIXEL_SIZE meaning that the pixel size along the X axis is specified in a float type variable.  
		/// It is declared into a custom class called CParametre.)</param>
		/// <param name="nParameter">New parameter value</param>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_SetParameterInt", CallingConvention = CallingConvention.Cdecl)]
		public static extern void SetParameterInt(int nParameterID, int nParameter);

		/// <summary>
		/// This function allows you to change a double parameter if the specified parameter was already declared in the configuration file.
		/// </summary>
		/// <param name="nParameterID">The parameter is internally declared as a pair of type and code.
		/// (For instance, PARAM_X_PIXEL_SIZE meaning that the pixel size along the X axis is specified in a float type variable.  
		/// It is declared into a custom class called CParametre.)</param>
		/// <param name="dParameter">New parameter value</param>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_SetParameterFloat", CallingConvention = CallingConvention.Cdecl)]
		public static extern void SetParameterFloat(int nParameterID, double dParameter);


		/// <summary>
		/// This function allows you to change a string parameter if the specified parameter was already declared in the configuration file.
		/// </summary>
		/// <param name="nParameterID">The parameter is internally declared as a pair of type and code.
		/// (For instance, PARAM_X_PIXEL_SIZE meaning that the pixel size along the X axis is specified in a float type variable.  
		/// It is declared into a custom class called CParametre.)</param>
		/// <param name="stParameter">New parameter value</param>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_SetParameterString", CallingConvention = CallingConvention.Cdecl)]
		public static extern void SetParameterString(int nParameterID, string stParameter);


		/// <summary>
		/// Get the current value of the bool paramter
		/// </summary>
		/// <param name="nParameterID">Paramter ID</param>
		/// <returns>Parameter value</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetParameterBool", CallingConvention = CallingConvention.Cdecl)]
		private static extern byte GetParameterBoolTmp(int nParameterID);


		/// <summary>
		/// Get the current value of the int paramter
		/// </summary>
		/// <param name="nParameterID">Paramter ID</param>
		/// <returns>Parameter value</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetParameterInt", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetParameterInt(int nParameterID);


		/// <summary>
		/// Get the current value of the double paramter
		/// </summary>
		/// <param name="nParameterID">Paramter ID</param>
		/// <returns>Parameter value</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetParameterFloat", CallingConvention = CallingConvention.Cdecl)]
		public static extern double GetParameterFloat(int nParameterID);

		
		/// <summary>
		/// Get the current value of the string paramter
		/// </summary>
		/// <param name="nParameterID">Paramter ID</param>
		/// <returns>Parameter value</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetParameterString", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe byte* GetParameterStringTmp(int nParameterID);


		/// <summary>
		/// Get result
		/// </summary>
		/// <param name="nResultID">Result ID (e.g. cutline #1)</param>
		/// <param name="dValue">Result value</param>
		/// <returns>Indicates if error occurred (0 = OK)</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetResult(int nResultID, out double dValue);


		/// <summary>
		/// Get the specified data of the the cut line at the index. 
		/// </summary>
		/// <param name="nResultID">Result ID (e.g. cutline #1)</param>
		/// <param name="nCutLineIndex">cut line index</param>
		/// <param name="dValue">Result value</param>
		/// <param name="byValid">Result validity</param>
		/// <returns>Indicates if error occurred (0 = OK)</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetResultLine", CallingConvention = CallingConvention.Cdecl)]
		private static extern int GetResultLineTmp(int nResultID, int nCutLineIndex, out double dValue, out byte byValid);


		/// <summary>
		/// Get if a result is available (already calculated or not)
		/// </summary>
		/// <param name="nResultID">Result ID (e.g. cutline #1)</param>
		/// <returns>Result not available (0) or result available (non 0)</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_ResultAvailable", CallingConvention = CallingConvention.Cdecl)]
		private static extern byte ResultAvailableTmp(int nResultID);


        /// <summary>
        /// Get if a result is available (already calculated or not)
        /// </summary>
        /// <param name="nResultID">Result ID (e.g. cutline #1)</param>
        /// <param name="nCutLineIndex">cut line index</param>
        /// <returns>Result not available (0) or result available (non 0)</returns>
        [DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_ResultAvailableLine", CallingConvention = CallingConvention.Cdecl)]
        private static extern byte ResultAvailableLineTmp(int nResultID, int nCutLineIndex);


        /// <summary>
		/// Get the number of cut lines detected during the process
		/// </summary>
		/// <returns>The number of cut lines</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetNumCutLines", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetNumCutLines();


        /// <summary>
        /// Get the number of valid cut lines points
        /// </summary>
        /// <param name="nCutLineIndex">cut line index</param>
        /// <returns>The number of points</returns>
        [DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetNumCutLineValues", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetNumCutLineValues(int nCutLineIndex);

		
		/// <summary>
		/// Get the 2D cut line specified by the index.
		/// </summary>
		/// <param name="nCutLineIndex">cut line index</param>
		/// <param name="pdXValues">Pointer to X value</param>
		/// <param name="pdYValues">Pointer to Z value</param>
		/// <param name="CutLineMode">cutline mode (e.g. filtered data, raw data)</param>
		/// <returns>Indicates if error occurred (0 = OK)</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetCutLine", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe int GetCutLineTmp(int nCutLineIndex, double* pdXValues, double* pdYValues, CutLineMode CutLineMode);

		
		/// <summary>
		/// Gets the 3D cut line specified by the index and the origine starting the reading. 
		/// </summary>
		/// <param name="nCutLineIndex">cut line index</param>
		/// <param name="pdXValues">Pointer to X value</param>
		/// <param name="pdYValues">Pointer to Y value</param>
		/// <param name="pdZValues">Pointer to Z value</param>
		/// <param name="nOrigin">Origin from witch cut line is extracted</param>
		/// <param name="CutLineMode">cutline mode (e.g. filtered data, raw data)</param>
		/// <returns>Indicates if error occurred (0 = OK)</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetCutLine3D", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe int GetCutLine3DTmp(int nCutLineIndex, int nOrigin, double* pdXValues, double* pdYValues, double* pdZValues, CutLineMode CutLineMode);
		

		/// <summary>
		/// Returns the number of points that constitues the center line
		/// </summary>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetNumCenterLinePoints", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetNumCenterLinePoints();


        /// <summary>
        /// Returns the points that constitues the cut line used as basis for all subsequent measument calculations
        /// </summary>
        /// <param name="pdXValues">Pointer to X value</param>
        /// <param name="pdYValues">Pointer to Y value</param>
        /// <param name="pdZValues">Pointer to Z value</param>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetCenterLine", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe byte GetCenterLineTmp(double* pdXValues, double* pdYValues, double* pdZValues);


		/// <summary>
		/// Returns the number of point that constitues the chipping cross section of the tool
		/// </summary>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetNumChippingCharacteristicsPoints", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetNumChippingCharacteristicsPoints();


        /// <summary>
        /// Returns the chipping characteristics 
        /// </summary>
        /// <param name="pdXValues">Pointer to X value</param>
        /// <param name="pdYValues">Pointer to Y value</param>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetChippingCharacteristics", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe byte GetChippingCharacteristicsTmp(double* pdXValues, double* pdYValues);


		/// <summary>
		/// Clears all buffered measurement data
		/// </summary>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_ClearAllData", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ClearAllDataTmp(byte byKeepSource);


		/// <summary>
		/// Returns the size (number of values) of the radius correction table
		/// </summary>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetRadiusCorrTableSize", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetRadiusCorrTableSize();


		/// <summary>
		/// Transfers the content of the radius correction table to the specified buffer
		/// </summary>
		/// <param name="pbyBuffer">Pointer</param>
		/// <param name="nBufferSize">size of the buffer</param>
		/// <returns>Indicates if error occurred (0 = OK)</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_RadiusCorrTableCopyToBuffer", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe byte RadiusCorrTableCopyToBufferTmp(byte* pbyBuffer, int nBufferSize);


		/// <summary>
		/// Transfers the content of the specified buffer to the radius correction table
		/// </summary>
		/// <param name="pbyBuffer">Pointer</param>
		/// <param name="nBufferSize">size of the buffer</param>
		/// <returns>Indicates if error occurred (0 = OK)</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_RadiusCorrTableCopyFromBuffer", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe byte RadiusCorrTableCopyFromBufferTmp(byte* pbyBuffer, int nBufferSize);


		/// <summary>
		/// Resets the radius correction table to its default
		/// </summary>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_ResetRadiusCorrTable", CallingConvention = CallingConvention.Cdecl)]
		public static extern void ResetRadiusCorrTable();


		/// <summary>
		/// Returns the code of the last error
		/// </summary>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetLastError", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetLastError();


		/// <summary>
		/// Specify whether the configurable code will access or write files (mainly used for debugging purpose)
		/// </summary>
		/// <param name="byWrite">If non 0, the configurable code will access data files</param>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_WriteDataInFile", CallingConvention = CallingConvention.Cdecl)]
		private static extern void WriteDataInFileTmp(byte byWrite);


		/// <summary>
		/// Read the radius correction from a file
		/// </summary>
		/// <param name="stFilename">Filename</param>
		/// <returns>Indicates if error occurred (0 = OK)</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_LoadRadiusCorrTable", CallingConvention = CallingConvention.Cdecl)]
		private static extern byte LoadRadiusCorrTableTmp(string stFilename);


		/// <summary>
		/// Save the radius correction in a file
		/// </summary>
		/// <param name="stFilename">Filename</param>
		/// <returns>Indicates if error occurred (0 = OK)</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_SaveRadiusCorrTable", CallingConvention = CallingConvention.Cdecl)]
		private static extern byte SaveRadiusCorrTableTmp(string stFilename);


		/// <summary>
		/// Delete the reference table
		/// </summary>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_DropRadiusCorrTable", CallingConvention = CallingConvention.Cdecl)]
		public static extern void DropRadiusCorrTable();


		/// <summary>
		/// Add a reference to radius correction table
		/// </summary>
		/// <param name="dRadius">value </param>
		/// <returns>Indicates if error occurred (-1 = Error)</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_RadiusCorrTableInsertReference", CallingConvention = CallingConvention.Cdecl)]
		public static extern int RadiusCorrTableInsertReference(double dRadius);


        /// <summary>
		/// Add a resolution to radius correction table
		/// </summary>
		/// <param name="dResolution">value </param>
		/// <returns>-1 if error otherwise index</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_RadiusCorrTableInsertResolution", CallingConvention = CallingConvention.Cdecl)]
		public static extern int RadiusCorrTableInsertResolution(double dResolution);


		/// <summary>
		/// Delete the reference corresponding at the index given
		/// </summary>
		/// <param name="nIndex">index in reference table</param>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_RadiusCorrTableDeleteReference", CallingConvention = CallingConvention.Cdecl)]
		public static extern void RadiusCorrTableDeleteReference(int nIndex);

        
		/// <summary>
        /// Delete the resolution corresponding at the index given
		/// </summary>
        /// <param name="nIndex">index in resolution table</param>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_RadiusCorrTableDeleteResolution", CallingConvention = CallingConvention.Cdecl)]
		public static extern void RadiusCorrTableDeleteResolution(int nIndex);


		/// <summary>
		/// Set value of the radius correction table
		/// </summary>
		/// <param name="nIndexReference">index of the reference</param>
		/// <param name="nIndexResolution">index of resolution</param>
		/// <param name="dRadius">radius</param>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_SetRadiusCorrTableValue", CallingConvention = CallingConvention.Cdecl)]
		public static extern void SetRadiusCorrTableValue(int nIndexReference, int nIndexResolution, double dRadius);


		/// <summary>
		/// Get radius correction table name
		/// </summary>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetRadiusCorrTableFilename", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe byte* GetRadiusCorrTableFilenameTmp();


		/// <summary>
		/// Returns the number of references found in the radius correction table
		/// </summary>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetRadiusCorrTableReferenceCount", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetRadiusCorrTableReferenceCount();


		/// <summary>
		/// Returns the number of resolution found in the radius correction table
		/// </summary>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetRadiusCorrTableResolutionCount", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetRadiusCorrTableResolutionCount();

        
		/// <summary>
		/// Returns the index into the reference table corresponding to the given radius
		/// </summary>
        /// <param name="dRadius">radius of the reference</param>
        [DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetRadiusCorrTableReferenceIndex", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetRadiusCorrTableReferenceIndex(double dRadius);


		/// <summary>
		/// Returns the index into the resolution table corresponding to the given resolution
		/// </summary>
		/// <param name="dResolution">resolution</param>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetRadiusCorrTableResolutionIndex", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetRadiusCorrTableResolutionIndex(double dResolution);


		/// <summary>
		/// Get the radius of the reference given by its index
		/// </summary>
		/// <param name="nIndexReference">Index of the reference</param>
		/// <returns>The radius of the reference</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetRadiusCorrTableReferenceValue", CallingConvention = CallingConvention.Cdecl)]
		public static extern double GetRadiusCorrTableReferenceValue(int nIndexReference);


		/// <summary>
		/// Get the resolution given by its index
		/// </summary>
		/// <param name="nIndexResolution">Index of the resolution</param>
		/// <returns>The resolution of a measurement</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetRadiusCorrTableResolutionValue", CallingConvention = CallingConvention.Cdecl)]
		public static extern double GetRadiusCorrTableResolutionValue(int nIndexResolution);


		/// <summary>
		/// Get the radius correction given by the reference and resolution indexes
		/// </summary>
		/// <param name="nIndexReference">Index of the reference</param>
        /// <param name="nIndexResolution">Index of the resolution</param>
		/// <returns>The radius correction correpsonding to the index</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetRadiusCorrTableValue", CallingConvention = CallingConvention.Cdecl)]
		public static extern double GetRadiusCorrTableValue(int nIndexReference, int nIndexResolution);


		/// <summary>
		/// Get correted radius
		/// </summary>
		/// <param name="dRadius">Radius</param>
		/// <param name="dResolution">Resolution</param>
		/// <returns>The correcteda value following radius and resolution</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetCorrectedRadius", CallingConvention = CallingConvention.Cdecl)]
		public static extern double GetCorrectedRadius(double dRadius, double dResolution);


		/// <summary>
		/// Allow or disallow image buffers acquisition and use
		/// </summary>
		/// <param name="byUsed">Does the camera produces intensity image</param>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_UseImageBuffer", CallingConvention = CallingConvention.Cdecl)]
		private static extern void UseImageBufferTmp(byte byUsed);


		/// <summary>
		/// Get the size of the image buffer
		/// </summary>
		/// <param name="SetID">Buffer set on which operation is to be performed</param>
		/// <param name="ID">Import or export buffer</param>
		/// <returns>Buffer size</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetImageBufferSize", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetImageBufferSize(CuttingToolsImgBufferSetID SetID, CuttingToolsImgBufferID ID);


		/// <summary>
		/// Get the size in X of the image buffer
		/// </summary>
		/// <param name="SetID">Buffer set on which operation is to be performed</param>
		/// <param name="ID">Import or export buffer</param>
		/// <returns>Buffer size</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetImageBufferSizeX", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetImageBufferSizeX(CuttingToolsImgBufferSetID SetID, CuttingToolsImgBufferID ID);


		/// <summary>
		/// Get the size in Y of the image buffer
		/// </summary>
		/// <param name="SetID">Buffer set on which operation is to be performed</param>
		/// <param name="ID">Import or export buffer</param>
		/// <returns>Buffer size</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetImageBufferSizeY", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetImageBufferSizeY(CuttingToolsImgBufferSetID SetID, CuttingToolsImgBufferID ID);

        /// <summary>
        /// Get the size in X of one pixel of the image buffer
        /// </summary>
        /// <param name="SetID">Buffer set on which operation is to be performed</param>
        /// <param name="ID">Import or export buffer</param>
        /// <returns>Pixel size</returns>
        [DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetImageBufferScaleX", CallingConvention = CallingConvention.Cdecl)]
        public static extern double GetImageBufferScaleX(CuttingToolsImgBufferSetID SetID, CuttingToolsImgBufferID ID);

        /// <summary>
        /// Get the size in Y of one pixel of the image buffer
        /// </summary>
        /// <param name="SetID">Buffer set on which operation is to be performed</param>
        /// <param name="ID">Import or export buffer</param>
        /// <returns>Pixel size</returns>
        [DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetImageBufferScaleY", CallingConvention = CallingConvention.Cdecl)]
        public static extern double GetImageBufferScaleY(CuttingToolsImgBufferSetID SetID, CuttingToolsImgBufferID ID);

        /// <summary>
        /// Get the size in Z of one pixel from the image buffer
        /// </summary>
        /// <param name="SetID">Buffer set on which operation is to be performed</param>
        /// <param name="ID">Import or export buffer</param>
        /// <returns>Pixel size</returns>
        [DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetImageBufferScaleZ", CallingConvention = CallingConvention.Cdecl)]
        public static extern double GetImageBufferScaleZ(CuttingToolsImgBufferSetID SetID, CuttingToolsImgBufferID ID);


		/// <summary>
		/// Has the image buffer been acquired
		/// </summary>
		/// <param name="SetID">Buffer set on which operation is to be performed</param>
		/// <param name="ID">Import or export buffer</param>
		/// <returns>Image buffer been allocated</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_ImageBufferExists", CallingConvention = CallingConvention.Cdecl)]
		private static extern byte ImageBufferExistsTmp(CuttingToolsImgBufferSetID SetID, CuttingToolsImgBufferID ID);


		/// <summary>
		/// Has the image buffer valid information for each pixel
		/// </summary>
		/// <param name="SetID">Buffer set on which operation is to be performed</param>
		/// <param name="ID">Import or export buffer</param>
		/// <returns>Image buffer been has valid field</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_ImageBufferHasValidField", CallingConvention = CallingConvention.Cdecl)]
		private static extern byte ImageBufferHasValidFieldTmp(CuttingToolsImgBufferSetID SetID, CuttingToolsImgBufferID ID);
        

		/// <summary>
		/// Get the image buffer data
		/// </summary>
		/// <param name="SetID">Buffer set on which operation is to be performed</param>
		/// <param name="ID">Import or export buffer</param>
		/// <param name="pnData">Image buffer data</param>
		/// <returns>get image buffer data succeeded</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetImageBufferData", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe byte GetImageBufferDataTmp(CuttingToolsImgBufferSetID SetID, CuttingToolsImgBufferID ID, Int16* pnData);


		/// <summary>
		/// Get the image buffer valid
		/// </summary>
		/// <param name="SetID">Buffer set on which operation is to be performed</param>
		/// <param name="ID">Import or export buffer</param>
		/// <param name="pbyData">Image buffer valid data</param>
		/// <returns>get image buffer valid succeeded</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetImageBufferValid", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe byte GetImageBufferValidTmp(CuttingToolsImgBufferSetID SetID, CuttingToolsImgBufferID ID, byte* pbyData);


		/// <summary>
		/// Get the number of points in slope histogram
		/// </summary>
		/// <param name="byFiltered">If non 0, returns the number points of filtered slope</param>
		/// <returns>The number of points</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetNumSlopeYHistogramPoints", CallingConvention = CallingConvention.Cdecl)]
		private static extern int GetNumSlopeYHistogramPointsTmp(byte byFiltered);


		/// <summary>
		/// Get the value of slope histogram at the specified index
		/// </summary>
		/// <param name="nIndex">Index in the histogram</param>
		/// <param name="byFiltered">If non 0, returns the filtered slope histogram</param> 
		/// <returns>The value of the historgram</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetSlopeYHistogramValue", CallingConvention = CallingConvention.Cdecl)]
		private static extern double GetSlopeYHistogramValueTmp(int nIndex, byte byFiltered);


		/// <summary>
		/// Get the number of peak in the histogram
		/// </summary>
		/// <returns>The number of peaks</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetNumSlopeYHistogramPeaks", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetNumSlopeYHistogramPeaks();


		/// <summary>
		/// Get the number of valleys in the histogram
		/// </summary>
		/// <returns>The number of valleys</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetNumSlopeYHistogramValleys", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetNumSlopeYHistogramValleys();


		/// <summary>
		/// Get the value of peak at the specified index
		/// </summary>
		/// <returns>The value of peaks</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetSlopeYHistogramPeakValue", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetSlopeYHistogramPeakValue(int nIndex);


		/// <summary>
		/// Get the value of valley at the specified index
		/// </summary>
		/// <returns>The value of valleys</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_GetSlopeYHistogramValleyValue", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetSlopeYHistogramValleyValue(int nIndex);


		/// <summary>
		/// Get values of fixed parameters file
		/// </summary>
		/// <param name="stFileName">Filename</param>
		/// <returns>Indicates if error occurred (0 = OK)</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_ReadFixedParameter", CallingConvention = CallingConvention.Cdecl)]
		private static extern byte ReadFixedParameterTmp(string stFileName);


		/// <summary>
		/// Write values of fixed parameters file
		/// </summary>
		/// <param name="stFileName">Filename</param>
		/// <returns>Indicates if error occurred (0 = OK)</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_WriteFixedParameter", CallingConvention = CallingConvention.Cdecl)]
		private static extern byte WriteFixedParameterTmp(string stFileName);


		/// <summary>
		/// Write default values to fixed parameters file
		/// </summary>
		/// <param name="stFileName">Filename</param>
		/// <returns>Indicates if error occurred (0 = OK)</returns>
		[DllImport("CuttingToolsSDK.dll", EntryPoint = "CuttingTool_WriteDefaultFixedParameter", CallingConvention = CallingConvention.Cdecl)]
		private static extern byte WriteDefaultFixedParameterTmp(string stFileName);

		#region Custom members

		/// <summary>
		/// Returns true when the library returns a non-zero byte, and false when it returns 0.
		/// </summary>
		public static bool LoadMeasProgram(string stMeasProgName)
		{
			if (LoadMeasProgramTmp(stMeasProgName) == 0) return false;
			else return true;
		}

		/// <summary>
		/// Pins the profile and camera data for the duration of the native calculation.
		/// </summary>
		public static unsafe int Calculate(Int16[] nData, Int16[] nCamData, int nSizeX, int nSizeY, double dScaleX, double dScaleY, double dScaleZ)
		{
			fixed (Int16* pnData = nData)
			fixed (Int16* pnCamData = nCamData)
			{
				return CalculateTmp(pnData, pnCamData, nSizeX, nSizeY, dScaleX, dScaleY, dScaleZ);
			}
		}

        /// <summary>
        /// Reads the zero-terminated name returned by the library for nIndex. Each byte becomes one
        /// char, so bytes above 127 map directly to U+0080..U+00FF and multi-byte text is not
        /// decoded.
        /// </summary>
        public static unsafe string GetMeasProgramName(int nIndex)
        {
            try
            {
                string sCharName = "";
                // The string is read straight from the returned pointer and never freed here, so
                // the memory belongs to the library.
                byte* p_dChar = GetMeasProgramNameTmp(nIndex);
                // A null pointer, for example for an index the library does not serve, gives an
                // empty string.
                if (p_dChar == null) return "";
                // Reading stops at the first zero byte, so the returned string never contains a
                // NUL character.
                while (*p_dChar != '\0')
                {
                    // Builds the string one char at a time, which costs O(n²) for long names.
                    sCharName += (char)*p_dChar;
                    p_dChar++;
                }
                return sCharName;
			}
			catch
			{
			}
			// Any exception while reading also gives an empty string, so callers cannot tell a
			// failure from an empty name.
			return "";
		}

		/// <summary>
		/// Copies nSizeX * nSizeY Int16 values from the library's result profile buffer into a new
		/// managed array. For a 512 x 40 scan that is 20480 values. The sizes must match the data
		/// the library produced, because reading walks the native pointer that many steps with no
		/// bound check.
		/// </summary>
		public static unsafe Int16[] GetResultProfileData(int nSizeX, int nSizeY)
		{
			// Sizes below 2 in either direction return null without touching native memory.
			if ((nSizeX < 2) || (nSizeY < 2)) return null;
			try
			{
				// The count is a plain int product, so both sizes together must fit in an int.
				int nNbrVal = nSizeX * nSizeY;
                Int16[] p_xData = new Int16[nNbrVal];
				if (p_xData == null) return null;
                // The array is a copy. Later library calls do not change it, and a null native
                // pointer gives null rather than an empty array.
                Int16* p_PtrData = PtrToResultProfileData();
				if (p_PtrData == null) return null;
				// Reads sequentially, so the native buffer is taken as one contiguous block of
				// nNbrVal values.
				for (int i = 0; i < nNbrVal; i++) p_xData[i] = *p_PtrData++;
				return p_xData;
			}
			catch
			{
			}
			// Any exception during allocation or copying is swallowed, and the caller sees null.
			return null;
		}

		/// <summary>
		/// Same copy as GetResultProfileData, but from the camera result buffer. The same size
		/// rules and null results apply.
		/// </summary>
		public static unsafe Int16[] GetResultCameraData(int nSizeX, int nSizeY)
		{
			if ((nSizeX < 2) || (nSizeY < 2)) return null;
			try
			{
				int nNbrVal = nSizeX * nSizeY;
                Int16[] p_xData = new Int16[nNbrVal];
				if (p_xData == null) return null;
                Int16* p_PtrData = PtrToResultCameraData();
				if (p_PtrData == null) return null;
				for (int i = 0; i < nNbrVal; i++) p_xData[i] = *p_PtrData++;
				return p_xData;
			}
			catch
			{
			}
			return null;
		}

		/// <summary>
		/// Same copy as GetResultProfileData, one byte per point, from the profile valid buffer.
		/// For 512 x 40 this gives 20480 bytes.
		/// </summary>
		public static unsafe byte [] GetResultProfileValidData(int nSizeX, int nSizeY)
		{
			if ((nSizeX < 2) || (nSizeY < 2)) return null;
			try
			{
				int nNbrVal = nSizeX * nSizeY;
                byte[] p_xData = new byte[nNbrVal];
				if (p_xData == null) return null;
				byte* p_PtrData = PtrToResultProfileValidData();
				if (p_PtrData == null) return null;
				for (int i = 0; i < nNbrVal; i++) p_xData[i] = *p_PtrData++;
				return p_xData;
			}
			catch
			{
			}
			return null;
		}

		/// <summary>
		/// The library takes the flag as a byte, so true is sent as 1 and false as 0.
		/// </summary>
		public static void SetParameterBool(int nParameterID, bool bParameter)
		{
			SetParameterBoolTmp(nParameterID, bParameter ? (byte)1 : (byte)0);
		}

		/// <summary>
		/// Any non-zero byte from the library counts as true.
		/// </summary>
		public static bool GetParameterBool(int nParameterID)
		{
			return GetParameterBoolTmp(nParameterID) != 0;
		}

		/// <summary>
		/// Reads the string parameter the same way as GetMeasProgramName: one char per byte up to
		/// the first zero. A null pointer or an exception gives an empty string.
		/// </summary>
		public static unsafe string GetParameterString(int nParameterID)
		{
			try
			{
				string sRes = "";
				byte* pChar = GetParameterStringTmp(nParameterID);
				if (pChar == null) return "";
				while (*pChar != '\0')
				{
					sRes += (char)*pChar;
					pChar++;
				}
                // sRes starts as an empty string and is only appended to, so it is never null at
                // this point.
                return sRes ?? ""; // if null, return empty string
			}
			catch
			{
			}
			return "";
		}

		/// <summary>
		/// Wraps GetResultLineTmp and turns the validity byte into bool. bValid is true only when
		/// the call returns 0 and the byte is non-zero. dValue is always whatever the library
		/// wrote.
		/// </summary>
		public static int GetResultLine(int nResultID, int nCutLineIndex, out double dValue, out bool bValid)
		{
			bValid = false;
            byte byTmp = 0;
            int nRes = GetResultLineTmp(nResultID, nCutLineIndex, out dValue, out byTmp);
			// On a non-zero result, bValid stays false even if the library set the byte.
			if (nRes == 0) bValid = (byTmp == 0) ? false : true;
			return nRes;
		}

		public static bool ResultAvailable(int nResultID)
		{
            return ResultAvailableTmp(nResultID) == 0 ? false : true; 
        }

        public static bool ResultAvailableLine(int nResultID, int nCutLineIndex)
        {
            return ResultAvailableLineTmp(nResultID, nCutLineIndex) == 0 ? false : true; 
        }

        /// <summary>
        /// Copies the 2D cut line at the given index into the caller's arrays. Only pointers are
        /// passed and no length, so each array must already hold at least as many values as the
        /// library writes for this cut line and mode. The wrapper does not check the array lengths.
        /// </summary>
        public static unsafe int GetCutLine(int nCutLineIndex, double[] dXValues, double[] dYValues, CutLineMode CutLineMode = CutLineMode.FilteredData)
        {
            // A null array returns -10102 without calling the library, so callers can tell an
            // argument error from a native result code.
            if ((dXValues == null) || (dYValues == null)) return -10102;
            try
            {
                // Taking the address of element 0 throws on an empty array. The catch below turns
                // that into -10103, so an empty array never reaches the library.
                fixed (Double* pXValues = &dXValues[0])
                fixed (Double* pYValues = &dYValues[0])
                {
                    // The arrays are pinned only for the duration of this call. The library must
                    // not keep these pointers after it returns, because the garbage collector may
                    // then move the arrays.
                    return GetCutLineTmp(nCutLineIndex, pXValues, pYValues, CutLineMode);
                }
            }
            catch
            {
                // Any exception raised while pinning or calling ends up here as -10103. The
                // exception itself is discarded.
                return -10103;
            }
        }

        /// <summary>
        /// 3D variant of GetCutLine. It has the same rules: no length is passed, nulls give -10102,
        /// and an empty array or any exception gives -10103. nOrigin is passed through to the
        /// library unchanged.
        /// </summary>
        public static unsafe int GetCutLine3D(int nCutLineIndex, int nOrigin, double[] dXValues, double[] dYValues, double[] dZValues, CutLineMode CutLineMode = CutLineMode.FilteredData)
        {
            if ((dXValues == null) || (dYValues == null) || (dZValues == null)) return -10102;
            try
            {
                fixed (Double* pXValues = &dXValues[0])
                fixed (Double* pYValues = &dYValues[0])
                fixed (Double* pZValues = &dZValues[0])
                {
                    return GetCutLine3DTmp(nCutLineIndex, nOrigin, pXValues, pYValues, pZValues, CutLineMode);
                }
            }
            catch
            {
                return -10103;
            }
        }

        /// <summary>
        /// Fills the three arrays with the center line points. Each array must be at least as long
        /// as the library writes, because no length is passed. A null or empty array, or any
        /// exception, returns false, which is the same as a zero result from the library.
        /// </summary>
        public static unsafe bool GetCenterLine(double[] dXValues, double[] dYValues, double[] dZValues)
        {
            if ((dXValues == null) || (dYValues == null) || (dZValues == null)) return false;
            try
            {
                fixed (Double* pXValues = &dXValues[0])
                fixed (Double* pYValues = &dYValues[0])
                fixed (Double* pZValues = &dZValues[0])
                {
                    return GetCenterLineTmp(pXValues, pYValues, pZValues) == 0 ? false : true;
                }
            }
            catch { return false; }
        }

        /// <summary>
        /// Fills X and Y with the chipping characteristics. The size rule is the same as for
        /// GetCenterLine. A false result does not distinguish a bad argument from a library
        /// failure.
        /// </summary>
        public static unsafe bool GetChippingCharacteristics(double[] dXValues, double[] dYValues)
        {
            if ((dXValues == null) || (dYValues == null)) return false;
            try
            {
                fixed (Double* pXValues = &dXValues[0])
                fixed (Double* pYValues = &dYValues[0])
                {
                    return GetChippingCharacteristicsTmp(pXValues, pYValues) == 0 ? false : true;
                }
            }
            catch { return false; }
        }


		/// <summary>
		/// bKeepSource is sent to the library as 1 or 0.
		/// </summary>
		public static void ClearAllData(bool bKeepSource)
		{
			ClearAllDataTmp(bKeepSource ? (byte)1 : (byte)0);
		}

		/// <summary>
		/// Copies the radius correction table into byBuffer. Unlike the point getters, the buffer
		/// length is passed, so the library receives the real capacity. A null or empty buffer
		/// returns false without copying.
		/// </summary>
		public static unsafe bool RadiusCorrTableCopyToBuffer(byte[] byBuffer)
		{
			if (byBuffer == null) return false;
			try
			{
				fixed (Byte* pbyBuffer = &byBuffer[0])
				{
					return RadiusCorrTableCopyToBufferTmp(pbyBuffer, byBuffer.Length) == 0 ? false : true;
				}
			}
			catch { return false; }
		}

		/// <summary>
		/// Loads the radius correction table from byBuffer, passing its full length. Null and empty
		/// buffers return false before the library is called.
		/// </summary>
		public static unsafe bool RadiusCorrTableCopyFromBuffer(byte[] byBuffer)
		{
			if (byBuffer == null) return false;
			try
			{
				fixed (Byte* pbyBuffer = &byBuffer[0])
				{
					return RadiusCorrTableCopyFromBufferTmp(pbyBuffer, byBuffer.Length) == 0 ? false : true;
				}
			}
			catch { return false; }
		}

		/// <summary>
		/// Sends 1 or 0 to switch the library's file access for debugging on or off.
		/// </summary>
		public static void WriteDataInFile(bool bWrite)
		{
			WriteDataInFileTmp(bWrite ? (byte)1 : (byte)0);
		}

		/// <summary>
		/// True means the library returned a non-zero byte.
		/// </summary>
		public static bool LoadRadiusCorrTable(string stFilename)
		{
			return (LoadRadiusCorrTableTmp(stFilename) == 0) ? false : true;
		}

		public static bool SaveRadiusCorrTable(string stFilename)
		{
			return (SaveRadiusCorrTableTmp(stFilename) == 0) ? false : true;
		}

		/// <summary>
		/// Reads the radius correction table filename from library-owned memory, one char per byte.
		/// A null pointer or an exception gives an empty string.
		/// </summary>
		public static unsafe string GetRadiusCorrTableFilename()
		{
			try
			{
				string sFromC = "";
				byte* pChar = GetRadiusCorrTableFilenameTmp();
				if (pChar == null) return "";
				while (*pChar != '\0')
				{
					sFromC += (char)*pChar;
					pChar++;
				}
                return sFromC ?? ""; // if null, return empty string
            }
			catch
			{
			}
			return "";
		}

		/// <summary>
		/// Sends 1 or 0 to allow or disallow the use of image buffers.
		/// </summary>
		public static void UseImageBuffer(bool bUsed)
		{
			UseImageBufferTmp(bUsed ? (byte)1 : (byte)0);
		}

		public static bool ImageBufferExists(CuttingToolsImgBufferSetID SetID, CuttingToolsImgBufferID ID)
		{
			return (ImageBufferExistsTmp(SetID, ID) == 0) ? false : true;
		}

		public static bool ImageBufferHasValidField(CuttingToolsImgBufferSetID SetID, CuttingToolsImgBufferID ID)
		{
			return (ImageBufferHasValidFieldTmp(SetID, ID) == 0) ? false : true;
		}

		/// <summary>
		/// Copies the image buffer selected by SetID and ID into nData. No size is passed, so nData
		/// must hold at least the number of values the library writes for that buffer. A null or
		/// empty array, or any exception, returns false.
		/// </summary>
		public static unsafe bool GetImageBufferData(CuttingToolsImgBufferSetID SetID, CuttingToolsImgBufferID ID, Int16[] nData)
		{
			if (nData == null) return false;
			try
			{
				fixed (Int16* pnData = &nData[0])
				{
					return (GetImageBufferDataTmp(SetID, ID, pnData) == 0) ? false : true;
				}
			}
			catch { return false; }
		}

		/// <summary>
		/// Valid-flag counterpart of GetImageBufferData, with the same sizing rule and the same
		/// false result for null, empty or failing input.
		/// </summary>
		public static unsafe bool GetImageBufferValid(CuttingToolsImgBufferSetID SetID, CuttingToolsImgBufferID ID, byte[] byData)
		{
			if (byData == null) return false;
			try
			{
				fixed (Byte* pbyData = &byData[0])
				{
					return (GetImageBufferValidTmp(SetID, ID, pbyData) == 0) ? false : true;
				}
			}
			catch { return false; }
		}

		/// <summary>
		/// bFiltered picks the filtered histogram when true (sent as 1) and the unfiltered one
		/// otherwise.
		/// </summary>
		public static int GetNumSlopeYHistogramPoints(bool bFiltered)
		{
			return GetNumSlopeYHistogramPointsTmp(bFiltered ? (byte)1 : (byte)0);
		}

		/// <summary>
		/// nIndex is passed through unchecked. Keep it below GetNumSlopeYHistogramPoints for the
		/// same bFiltered value.
		/// </summary>
		public static double GetSlopeYHistogramValue(int nIndex, bool bFiltered)
		{
			return GetSlopeYHistogramValueTmp(nIndex, bFiltered ? (byte)1 : (byte)0);
		}

		/// <summary>
		/// True means the library returned a non-zero byte. The file name is passed unchanged.
		/// </summary>
		public static bool ReadFixedParameter(string stFileName)
		{
			return (ReadFixedParameterTmp(stFileName) == 0) ? false : true;
		}

		public static bool WriteFixedParameter(string stFileName)
		{
			return (WriteFixedParameterTmp(stFileName) == 0) ? false : true;
		}

		/// <summary>
		/// True means the library returned a non-zero byte for writing the default values to
		/// stFileName.
		/// </summary>
		public static bool WriteDefaultFixedParameter(string stFileName)
		{
			return (WriteDefaultFixedParameterTmp(stFileName) == 0) ? false : true;
		}
		#endregion
	}
}
