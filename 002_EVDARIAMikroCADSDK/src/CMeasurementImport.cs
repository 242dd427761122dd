using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace EVDARIA.MikroCADSDK
{
    /// <summary>
    /// Imports funcions from MikroCADSDK.dll
    /// </summary>
    internal static class CMeasurementImport
    {
        /// <summary>
        /// Set new MikroCADSDK directory
        /// </summary>
        /// <param name="stProgramPath">Base program path (where sensors.ini and defaults directory are located).</param>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SetProgramPath")]
        public static extern void SetProgramPath(string stProgramPath);

        /// <summary>
        /// Get module version and interface versions (to SDK DLL).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetModuleVersionInfo")]
        public static extern void GetModuleVersionInfo(out UInt32 dwModuleVersion, out UInt32 m_dwInterfaceVersion);

        /// <summary>
        /// Get number of connected sensor modules
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetNumConnectedSensorModules")]
        public static extern UInt32 GetNumConnectedSensorModules();

        /// <summary>
        /// Get sensor module information
        /// This is a non-blocking function.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetSensorModuleInfo")]
        public static extern byte GetSensorModuleInfo(UInt32 dwIndex, out UInt32 dwModuleVersion, out UInt32 m_dwFirmwareVersion, out UInt32 dwInterfaceVersion,
                                                        out SensorTypeID SensorType);

        /// <summary>
        /// List connected sensor modules
        /// This is a blocking function. This means, the function returns after listing the connected sensor modules.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ListAllSensors")]
        public static extern UInt32 ListAllSensors();

        /// <summary>
        /// Get sensor serial number
        /// Call MikroCAD_ListAllSensors before calling this function.
        /// This is a non-blocking function.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetSensorSerialNumber")]
        public static extern UInt32 GetSensorSerialNumber(UInt32 dwIndex);

        /// <summary>
        /// Get sensor type ID
        /// Call MikroCAD_ListAllSensors before calling this function.
        /// This is a non-blocking function.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetSensorTypeID")]
        public static extern SensorTypeID GetSensorTypeID();

        /// <summary>
        /// Save hardware log information to file (for debugging).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SaveHardwareLogfile")]
        public static extern Int32 SaveHardwareLogfile([In][MarshalAs(UnmanagedType.LPStr)] string filename);

        /// <summary>
        /// Initialize sensor for measurement or configuration.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_Initialize")]
        public static extern Int32 Initialize(UInt32 dwSensorNo, SensorOperatingMode OperatingMode);

        /// <summary>
        /// Release all sensors (including resources acquired by each driver).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_Deinitialize")]
        public static extern void Deinitialize();

        /// <summary>
        /// Set function for handling of USB errors during file data transfer (send calibration/configuration to sensor or receive calibration/configuration from sensor).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SetUSBCommErrorHandler")]
        public static extern Int32 SetUSBCommErrorHandler(COMM_ERROR func);

        /// <summary>
        /// Get state of given measurement parameter ID.
        /// </summary>
        /// <returns>Zero MeasurementParameterID is not available, otherwise available.</returns>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ParameterAvailable")]
        public static extern UInt32 ParameterAvailable(MeasurementParameterID ParameterID);

        /// <summary>
        /// Set integer parameter given by MeasuerementParameterID
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SetIntegerParameter")]
        public static extern Int32 SetIntegerParameter(MeasurementParameterID ParameterID, Int32 nParameter);

        /// <summary>
        /// Get integer parameter given by MeasuerementParameterID
        /// </summary>
        /// <returns>Zero if OK, otherwise error value (e.g. wrong ParameterID).</returns>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetIntegerParameter")]
        public static extern Int32 GetIntegerParameter(MeasurementParameterID ParameterID, out Int32 nParameter);

        /// <summary>
        /// Get integer parameter limits given by MeasurementParameterID
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetIntegerParameterLimits")]
        public static extern Int32 GetIntegerParameterLimits(MeasurementParameterID ParameterID, out Int32 nMinParameter, out Int32 nMaxParameter);

        /// <summary>
        /// Set floating point parameter given by MeasuerementParameterID
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SetFloatParameter")]
        public static extern Int32 SetFloatParameter(MeasurementParameterID ParameterID, double dParameter);

        /// <summary>
        /// Get floating point parameter given by MeasuerementParameterID
        /// </summary>
        /// <returns>Zero if OK, otherwise error value (e.g. wrong ParameterID).</returns>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetFloatParameter")]
        public static extern Int32 GetFloatParameter(MeasurementParameterID ParameterID, out double dParameter);

        /// <summary>
        /// Get floating point parameter limits given by MeasurementParameterID
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetFloatParameterLimits")]
        public static extern Int32 GetFloatParameterLimits(MeasurementParameterID ParameterID, out double dMinParameter, out double dMaxParameter);

        /// <summary>
        /// Set measurement area (physical X/Y coordinates of 4 corner points). 
        /// </summary>
        /// <param name="dSizeX">Physical size of measurement area in X direction in mm.</param>
        /// <param name="dSizeY">Physical size of measurement area in Y direction in mm.</param>
        /// <param name="dX0">Left border of measurement area in mm (relativ to measurement area center).</param>
        /// <param name="dY0">Upper border of measurement area in mm (relativ to measurement area center).</param>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SetMeasurementArea")]
        public static extern void SetMeasurementArea(double dSizeX, double dSizeY, double dX0, double dY0);

        /// <summary>
        /// Set arbitary measurement area using mask.
        /// </summary>
        /// <param name="pbyMeasArea">Pointer to mask data (Buffer size must be RESOLUTION_X*RESOLUTION_Y bytes).</param>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SetMeasurementAreaMask")]
        public static unsafe extern void SetMeasurementArea(byte* pbyMeasArea);

        /// <summary>
        /// Reset measurement area to default values.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ResetMeasurementArea")]
        public static extern void ResetMeasurementArea();

        /// <summary>
        /// Set projection area (physical X/Y coordinates of 4 corner points). 
        /// </summary>
        /// <param name="dSizeX">Physical size of projection area in X direction in mm.</param>
        /// <param name="dSizeY">Physical size of projection area in Y direction in mm.</param>
        /// <param name="dX0">Left border of projection area in mm (relativ to projection area center).</param>
        /// <param name="dY0">Upper border of projection area in mm (relativ to projection area center).</param>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SetProjectionArea")]
        public static extern void SetProjectionArea(double dSizeX, double dSizeY, double dX0, double dY0);

        /// <summary>
        /// Reset projection area to default values.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ResetProjectionArea")]
        public static extern void ResetProjectionArea();

        /// <summary>
        /// Get Image of CCD-camera, 8 bit (GetCameraRawImagePtr() function must be called before).
        /// </summary>
        /// <param name="pbyImage">Buffer for storing Image (size of buffer must be X-resolution*Y-resolution echo function parameter).</param>
        /// <param name="dwAverage">Average images (0=auto find, default=1, max 16).</param>
        /// <returns>Zero if OK, otherwise error value (e.g. not enough memory).</returns>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetCameraImage8")]
        public static unsafe extern Int32 GetCameraImage8(byte* pbyImage, UInt32 dwAverage = 1);

        /// <summary>
        /// Get ROI image of CCD-camera, 8 bit. (GetCameraRawImagePtr() function must be called before).
        /// </summary>
        /// <param name="pbyImage">Buffer for storing ROI-Image.</param>
        /// <param name="nX0">X-coordinate of left-up corner of ROI.</param>
        /// <param name="nY0">Y-coordinate of left-up corner of ROI.</param>
        /// <param name="nX1">X-coordinate of right-bottom corner of ROI.</param>
        /// <param name="nY1">Y-coordinate of right-bottom corner of ROI.</param>
        /// <param name="byFullImage">Get full image (X0=0, Y0=0, X1=RESULUTION_X-1, Y1=RESULUTION_Y-1</param>
        /// <returns>Zero if OK, otherwise error value (e.g. not enough memory).</returns>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetCameraImageROI8")]
        public static unsafe extern Int32 GetCameraImageROI8(byte* pbyImage, Int32 nX0, Int32 nY0, Int32 nX1, Int32 nY1, byte byFullImage = 0);

        /// <summary>
        /// Get color image of CCD-camera.
        /// </summary>
        /// <param name="pbyImage">Buffer for storing image (size of buffer must be RESOLUTION_X*RESOLUTION_Y*3).</param>
        /// <param name="dwAverage">Average images (0=auto find, default=1, max 16).</param>
        /// <returns>Zero if OK, otherwise error value (e.g. not enough memory).</returns>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetCameraImage24")]
        public static unsafe extern Int32 GetCameraImage24(byte* pbyImage, UInt32 dwAverage = 1);

        /// <summary>
        /// Project gray value.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ProjectValue")]
        public static extern Int32 ProjectValue(byte byValue);

        /// <summary>
        /// Porject color value.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ProjectColorValue")]
        public static extern Int32 ProjectColorValue(byte byRed, byte byGreen, byte byBlue);

        /// <summary>
        /// Project image, 8 bit.
        /// </summary>
        /// <param name="pbyImage">Image to be projected (size of buffer must be RESOLUTION_X*RESOLUTION_Y).</param>
        /// <returns>Zero if OK, otherwise error value (e.g. not enough memory).</returns>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ProjectImage8")]
        public static unsafe extern Int32 ProjectImage8(byte* pbyImage);

        /// <summary>
        /// Project color image.
        /// </summary>
        /// <param name="pbyImage">Image to be projected (size of buffer must be RESOLUTION_X*RESOLUTION_Y*3).</param>
        /// <returns>Zero if OK, otherwise error value (e.g. not enough memory).</returns>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ProjectImage24")]
        public static unsafe extern Int32 ProjectImage24(byte* pbyImage);

        /// <summary>
        /// Project pattern given by index.
        /// </summary>
        /// <param name="nPatternIndex">Pattern index.</param>
        /// <returns>Zero if OK, otherwise error value (e.g. wrong pattern index).</returns>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ProjectPattern")]
        public static extern Int32 ProjectPattern(Int16 nPatternIndex);

        /// <summary>
        /// Project Striped pattern given by index
        /// </summary>
        /// <param name="nPatternIndex">Pattern index.</param>
        /// <param name="byInvers">0 = Stripes are same as in pattern file, 1=projection inverted (bright becomes dark and vice versa).</param>
        /// <returns>Zero if OK, otherwise error value (e.g. wrong pattern index).</returns>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ProjectStripePattern")]
        public static extern Int32 ProjectStripePattern(Int16 nPatternIndex, byte byInvers);

        /// <summary>
        /// Returns TRUE if OS supports control of projector lamp (switch light on/off), else FALSE.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SwitchOnOffProjectorLampAvailable")]
        static extern byte SwitchOnOffProjectorLampAvailableTmp();
        /// <summary>
        /// Returns TRUE if OS supports control of projector lamp (switch light on/off), else FALSE.
        /// </summary>
        public static bool SwitchOnOffProjectorLampAvailable()
        {
            // Any nonzero byte from the native side counts as true, not only 1.
            byte byBool = SwitchOnOffProjectorLampAvailableTmp();
            return byBool != 0;
        }

        /// <summary>
        /// Switches projector lamp on, otherwise lamp switched off.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SwitchOnOffProjectorLamp")]
        static extern void SwitchOnOffProjectorLampTmp(byte byOn);
        /// <summary>
        /// Switches projector lamp on, otherwise lamp switched off.
        /// </summary>
        public static void SwitchOnOffProjectorLamp(bool bOn)
        {
            // true is sent as 1 and false as 0. No other values reach the native side.
            SwitchOnOffProjectorLampTmp((byte)(bOn == true ? 1 : 0));
        }

        /// <summary>
        /// Get projector lamp state (switched on / switched off).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetProjectorLampState")]
        public static extern ProjectorLampState GetProjectorLampState();

        /// <summary>
        /// Get number of predefined measurement program data.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetNumPredefinedMeasParameterSets")]
        public static extern Int32 GetNumPredefinedMeasParameterSets();

        /// <summary>
        /// Get predefined measurement parameter name (e.g. default mode, high multi, flat reflecting..)
        /// </summary>
        /// <param name="dwIndex">Index (0 based)</param>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetPredefinedMeasParameterSetName")]
        public unsafe static extern SByte* GetPredefinedMeasParameterSetName(UInt32 dwIndex);

        /// <summary>
        /// Select current measuremnt program. 
        /// Loads settings from measurement program file if available.
        /// </summary>
        /// <param name="stMeasProgName">base name (without extension) of measurement program file</param>
        /// <returns>Zero if OK, otherwise error value (e.g. MEASPROG_NOT_FOUND).</returns>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SelectCurrentMeasurementProgram")]
        public static extern Int32 SelectCurrentMeasurementProgram([MarshalAs(UnmanagedType.LPStr)] string stMeasProgName = "");

        /// <summary>
        /// Get index of current measurement program
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetCurrentMeasurementProgramIndex")]
        public static extern Int32 GetCurrentMeasurementProgramIndex();

        /// <summary>
        /// Get current measurement program name.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetCurrentMeasurementProgram")]
        public unsafe extern static SByte* GetCurrentMeasurementProgram();

        /// <summary>
        /// Get name of default measurement program file (see also GetCurrentMeasurementProgram()).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetDefaultMeasProgramName")]
        public unsafe static extern SByte* GetDefaultMeasProgramName();

        /// <summary>
        /// Do measurement.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_Measure")]
        public extern static Int32 Measure(byte byOnSensor = 1);

        /// <summary>
        /// Returns a pointer of the heights data. The procedure Measure() must process succesfully earlier.
        /// The calling procedure must read the data in short (not byte) format.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_HeightImagePtr")]
        public extern static unsafe Int16* HeightImagePtr();

        /// <summary>
        /// Returns a pointer to the valid data image. One byte per pixel.
        /// The procedure Measure() must process succesfully earlier.
        /// Possible values of the byte: VALID_VALUE, OUT_OF_RANGE_VALUE, NOT_ENOUGH_POWER.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ValidDataPtr")]
        public extern static unsafe byte* ValidDataPtr();

        /// <summary>
        /// Returns a pointer to the camera image data. One byte per pixel.
        /// Dimensions: CAMERA_IMAGE_WIDTH, CAMERA_IMAGE_HEIGHT (defined in MikroCADSDK.h)
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_CameraImagePtr")]
        public extern static unsafe byte* CameraImagePtr();

        /// <summary>
        /// Returns a pointer to the raw camera image data. 
        /// One byte per pixel if camera is a mono camera. Three byte per pixel if camera is a color camera.
        /// Dimensions: RESOLUTION_X, RESOLUTION_Y (defined in MikroCADSDK.h)
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_CameraRawImagePtr")]
        public extern static unsafe byte* CameraRawImagePtr();

        /// <summary>
        /// Returns a pointer of the power image. The procedure Measure() must process succesfully earlier.
        /// The calling procedure must read the data in short format.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_PowerSpectrumPtr")]
        public extern static unsafe Int16* PowerSpectrumPtr();

        /// <summary>
        /// Returns TRUE if data buffer is locked, otherwise FALSE
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_IsDataBufferLocked")]
        public extern static byte IsDataBufferLocked();

        /// <summary>
        /// Unlock data buffer. May be called after data is read. 
        /// The data of the measurement procedure are locked by the last call after measurement and reading data.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_UnlockDataBuffer")]
        public extern static void UnlockDataBuffer();

        /// <summary>
        /// Use prefilter
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_UsePrefilter")]
        public extern static void UsePrefilter(byte byUse);

        /// <summary>
        /// Read measurement program settings from sensor.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ReadMeasProgramSet")]
        static extern unsafe byte ReadMeasProgramSetTmp(byte* pbyMeasProgSet);
        /// <summary>
        /// Read measurement program settings from sensor.
        /// </summary>
        public static unsafe bool ReadMeasProgramSet(byte[] byMeasProgSet)
        {
            // Only a null array is rejected here. An empty array makes &byMeasProgSet[0] throw
            // IndexOutOfRangeException, and the catch turns that into false as well.
            if (byMeasProgSet == null)
                return false;

            bool bRet = false;
            try
            {
                // The native call receives no length, so the array must already hold at least
                // GetMeasProgramSetSize() bytes. The array is pinned only inside this block, so
                // the native side must not keep the pointer after the call returns.
                fixed (byte* bp = &byMeasProgSet[0])
                {
                    // The native result is a byte flag: any nonzero value means success and zero
                    // means failure.
                    bRet = ReadMeasProgramSetTmp(bp) != 0 ? true : false;
                }
            }
            catch
            {
                // Any exception, including the one from an empty array, becomes a plain false with
                // no detail. Callers cannot tell a bad buffer from a sensor failure.
                return false;
            }
            return bRet;
        }

        /// <summary>
        /// Get measurement program data size.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetMeasProgramSetSize")]
        public static extern Int32 GetMeasProgramSetSize();

        /// <summary>
        /// Write measurement program settings to sensor.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_WriteMeasProgramSet")]
        static extern unsafe byte WriteMeasProgramSetTmp(byte* pbyMeasProgSet, UInt32 dwParameterSize);
        /// <summary>
        /// Write measurement program settings to sensor.
        /// </summary>
        public static unsafe bool WriteMeasProgramSet(byte[] byMeasProgSet)
        {
            // As with the read wrapper, null returns false directly, and an empty array returns
            // false through the catch.
            if (byMeasProgSet == null)
                return false;
            bool bRet = false;
            try
            {
                fixed (byte* bp = &byMeasProgSet[0])
                {
                    // The array length is passed as the data size, so the whole array is sent. Its
                    // length should therefore match GetMeasProgramSetSize(). For example, a
                    // 512-byte array sends exactly 512 bytes.
                    bRet = WriteMeasProgramSetTmp(bp, (UInt32)byMeasProgSet.Length) != 0 ? true : false;
                }
            }
            catch
            {
                return false;
            }
            return bRet;
        }

        /// <summary>
        /// Read initial parameter settings from sensor.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ReadInitialParameter")]
        static extern unsafe byte ReadInitialParameterTmp(byte* pbyInitialSettings);
        /// <summary>
        /// Read initial parameter settings from sensor.
        /// </summary>
        public static unsafe bool ReadInitialParameter(byte[] byInitialSettings)
        {
            // Null returns false here, and an empty array returns false through the catch. The
            // array gets no length check, so it must be at least GetInitialParameterSize() bytes
            // long.
            if (byInitialSettings == null)
                return false;
            bool bRet = false;
            try
            {
                // No size is passed to the native read, so an undersized array has no protection
                // on this side.
                fixed (byte* bp = &byInitialSettings[0])
                {
                    bRet = ReadInitialParameterTmp(bp) != 0 ? true : false;
                }
            }
            catch
            {
                return false;
            }
            return bRet;
        }

        /// <summary>
        /// Get initial parameter data size.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetInitialParameterSize")]
        public static extern Int32 GetInitialParameterSize();

        /// <summary>
        /// Write initial parameter settings to sensor.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_WriteInitialParameter")]
        static extern unsafe byte WriteInitialParameterTmp(byte* pbyInitialSettings, UInt32 dwParameterSize);
        /// <summary>
        /// Write initial parameter settings to sensor.
        /// </summary>
        public static unsafe bool WriteInitialParameter(byte[] byInitialSettings)
        {
            // Null returns false here, and an empty array returns false through the catch.
            if (byInitialSettings == null)
                return false;
            bool bRet = false;
            try
            {
                fixed (byte* bp = &byInitialSettings[0])
                {
                    // The full array length is sent as dwParameterSize, so the array should be
                    // sized with GetInitialParameterSize().
                    bRet = WriteInitialParameterTmp(bp, (UInt32)byInitialSettings.Length) != 0 ? true : false;
                }
            }
            catch
            {
                return false;
            }
            return bRet;
        }

        /// <summary>
        /// Read measurement parameter from sensor memory (at power on the sensor reads measurement parameter from ini file). 
        /// Must be called after power on or reset of sensor (also after calibration data is received).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ReadConfig")]
        public static extern Int32 ReadConfig();

        /// <summary>
        /// Write measurement parameter to sensor memory (at power on the sensor reads measurement parameter from ini file). 
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_WriteConfig")]
        public static extern Int32 WriteConfig();

        /// <summary>
        /// Read initial settings from file.
        /// </summary>
        /// <param name="stFileName">file name of intial setting file</param>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ReadInitialParameterFromFile")]
        public static extern Int32 ReadInitialParameterFromFile([MarshalAs(UnmanagedType.LPStr)] string stFileName);

        /// <summary>
        /// Write initial settings to file.
        /// </summary>
        /// <param name="stFileName">file name of initial setting file</param>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_WriteInitialParameterToFile")]
        public static extern Int32 WriteInitialParameterToFile([MarshalAs(UnmanagedType.LPStr)] string stFileName);

        /// <summary>
        /// Read measurement program data from file.
        /// </summary>
        /// <param name="stFileName">File name of measurement program data file</param>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ReadMeasProgramDataFromFile")]
        public static extern Int32 ReadMeasProgramDataFromFile([MarshalAs(UnmanagedType.LPStr)] string stFileName);

        /// <summary>
        /// Write measurement program data to file.
        /// </summary>
        /// <param name="stFileName">File name of measurement program data file.</param>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_WriteMeasProgramDataToFile")]
        public static extern Int32 WriteMeasProgramDataToFile([MarshalAs(UnmanagedType.LPStr)] string stFileName);

        /// <summary>
        /// Get number of possible sensor event types.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetNumAvailableEventTypes")]
        public static extern UInt32 GetNumAvailableEventTypes();

        /// <summary>
        /// Get sensor event type given by index. dwIndex must be smaller than number of possible sensor event types.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetEventType")]
        static extern Int32 GetEventTypeTmp(Int32 nIndex);
        /// <summary>
        /// Get sensor event type given by index. dwIndex must be smaller than number of possible sensor event types.
        /// </summary>
        public static SensorEventType GetEventType(Int32 nIndex)
        {
            // The native int is cast straight to the enum. A value the enum does not name still
            // passes through as an undefined SensorEventType rather than failing.
            return (SensorEventType)GetEventTypeTmp(nIndex);
        }

        /// <summary>
        /// Start listening for sensor events (this will open communication to sensor).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_StartSensorEvent")]
        public static extern void StartSensorEvent();

        /// <summary>
        /// Get sensor event data (if available). 
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetEventData")]
        static extern unsafe byte GetEventDataTmp(byte* pbyBuffer);
        /// <summary>
        /// Get sensor event data (if available). 
        /// </summary>
        public static unsafe SensorEvent GetEventData()
        {
            try
            {
                // The new instance is never null, so the two checks that follow only guard the
                // buffer.
                SensorEvent se = new SensorEvent();
                if (se == null) { return null; }
                if (se.m_byBuffer == null) { return null; }
                // The native call receives no length, so m_byBuffer must already be large enough
                // for one whole event record. It is pinned only for the call.
                fixed (byte* se_ = &se.m_byBuffer[0])
                {
                    // A zero return means no event was available, and the wrapper reports that as
                    // null.
                    if (GetEventDataTmp(se_) == 0)
                    {
                        return null;
                    }
                }
                // Null is also returned when parsing fails or the event type is NONE. Callers
                // cannot tell "no event" from "unreadable event", but they never receive a NONE
                // event.
                return (se.FromBuffer() == true) && (se.m_EventType != SensorEventType.None) ? se : null;
            }
            catch
            {
                // An exception is likewise reported as null, which is the same as "no event".
                return null;
            }
        }

        /// <summary>
        /// Stop listening for sensor events (this will close communication to sensor).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_StopSensorEvent")]
        public static extern void StopSensorEvent();

        /// <summary>
        /// Get current calibration mode (factory or user calibration).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetCurrentCalibrationMode")]
        public static extern CalibrationMode GetCurrentCalibrationMode();

        /// <summary>
        /// Process calibration (call GetCalibrationState to check when finished).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_CalibrationOnSensor")]
        static extern byte CalibrationOnSensorTmp(UInt32 dwSensorNo, CalibrationMode CalMode);
        /// <summary>
        /// Process calibration (call GetCalibrationState to check when finished).
        /// </summary>
        public static bool CalibrationOnSensor(UInt32 dwSensorNo, CalibrationMode CalMode)
        {
            // Any nonzero native byte means the calibration started. GetCalibrationState reports
            // when it finishes.
            return CalibrationOnSensorTmp(dwSensorNo, CalMode) != 0;
        }

        /// <summary>
        /// Perform grid calibration.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GridCalibration")]
        public static extern Int32 GridCalibration();

        /// <summary>
        /// Perform plane calibration.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_PlaneCalibration")]
        public static extern Int32 PlaneCalibration();

        /// <summary>
        /// Get number of possible groove calibrations (may be 2 (user+factory) or 4 (user+factory+user2+factory2)).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetNumGrooveCalibrations")]
        public static extern Int32 GetNumGrooveCalibrations();

        /// <summary>
        /// Perform groove calibration of given nIndex.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GrooveCalibration")]
        public static extern Int32 GrooveCalibration(Int32 nIndex);

        /// <summary>
        /// Get calibration state
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetCalibrationState")]
        public static extern UInt32 GetCalibrationState();

        /// <summary>
        /// Send calibration data to sensor message queue. This queue is processed in main loop but not by interrupt.
        /// Call GetCalibrationState() for state of calibration transfer.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_CalibrationToSensor")]
        public static extern Int32 CalibrationToSensor();

        /// <summary>
        /// Get calibration result raw data.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetCalibrationResultData")]
        public static extern unsafe Int16* GetCalibrationResultData();

        /// <summary>
        /// Unlock calibration data result buffer (after GetCalibrationResultData().
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_UnlockCalibrationDataBuffer")]
        public static extern void UnlockCalibrationDataBuffer();

        /// <summary>
        /// Get size of simple calibration buffer.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetSimpleCalibrationBufferSize")]
        public static extern UInt32 GetSimpleCalibrationBufferSize();

        /// <summary>
        /// Get simple calibration parameter.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetSimpleCalibrationParameter")]
        public static extern unsafe byte GetSimpleCalibrationParameter(byte* pbyData);

        /// <summary>
        /// Set simple calibration parameter.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SetSimpleCalibrationParameter")]
        public static extern unsafe byte SetSimpleCalibrationParameter(byte* pbyData);

        /// <summary>
        /// Get size of multi level calibration buffer.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetMultiLevelCalibrationBufferSize")]
        public static extern UInt32 GetMultiLevelCalibrationBufferSize();

        /// <summary>
        /// Get multi level calibration parameter.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetMultiLevelCalibrationParameter")]
        public static extern unsafe byte GetMultiLevelCalibrationParameter(byte* pbyData);

        /// <summary>
        /// List sensors available on all ports (or only sensors of given type) (blocking function).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ListAllSensorsType")]
        public static extern UInt32 ListAllSensorsType(SensorTypeID SensorType);

        /// <summary>
        /// Get sensor serial number of list given by MikroCAD_ListAllSensorsType.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetSensorSerialNumberType")]
        public static extern UInt32 GetSensorSerialNumberType(UInt32 dwIndex);

        /// <summary>
        /// Create sensor interface (create sensor class).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_CreateSensor")]
        public static extern Int32 CreateSensor(SensorTypeID TypeID);

        /// <summary>
        /// Initialize sensor for measurement or configuration.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_InitializeSensor")]
        public static extern Int32 InitializeSensor(UInt32 dwSensorNo);

        /// <summary>
        /// Deinitialize sensor.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_DeinitializeSensor")]
        public static extern void DeinitializeSensor();

        /// <summary>
        /// Initialize file data transfer (calibration/configuration/measurement program).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_InitializeDataTransfer")]
        public static extern void InitializeDataTransfer();

        /// <summary>
        /// Initialize measurement program data.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_InitializeMeasProgData")]
        public static extern void InitializeMeasProgData();

        /// <summary>
        /// Read measurement program data from sensor.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ReadMeasProgDataFromSensor")]
        public static extern Int32 ReadMeasProgDataFromSensor();

        /// <summary>
        /// Write measurement program to sensor.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_WriteMeasProgDataToSensor")]
        public static extern Int32 WriteMeasProgDataToSensor();

        /// <summary>
        /// Initialize initial parameter data.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_InitializeInitialParameter")]
        public static extern void InitializeInitialParameter();

        /// <summary>
        /// Read initial parameter from sensor.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ReadInitialParameterFromSensor")]
        public static extern Int32 ReadInitialParameterFromSensor();

        /// <summary>
        /// Write initial parameter to sensor.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_WriteInitialParameterToSensor")]
        public static extern Int32 WriteInitialParameterToSensor();

        /// <summary>
        /// List cameras.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ListCameraDevices")]
        private static extern Int32 ListCameraDevicesTmp();

        /// <summary>
        /// Get camera device ID.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetCameraDeviceID")]
        private static unsafe extern byte* GetCameraDeviceID(Int32 nIndex);

        /// <summary>
        /// List cameras and return their device IDs.
        /// </summary>
        public static unsafe List<string> ListCameraDevices()
        {
            // Two outcomes look different to the caller. An empty list means no devices were
            // found. Null means an exception occurred.
            List<string> lstDeviceIDs = new List<string>();
            try
            {
                Int32 nNumDevices = ListCameraDevicesTmp();
                // Zero and negative counts both give an empty list.
                if (nNumDevices <= 0) { return lstDeviceIDs; }
                for (Int32 i = 0; i < nNumDevices; i++)
                {
                    string stDeviceID = "";
                    // The ID is read as a zero-terminated byte string from native memory. The
                    // pointer is read before the next GetCameraDeviceID call.
                    for (byte* pc = GetCameraDeviceID(i); *pc != 0; pc++)
                    {
                        // Each byte is widened to the char with the same code (0–255). No
                        // multi-byte decoding is done, so non-ASCII bytes become Latin-1
                        // characters.
                        stDeviceID += (char)*pc;
                    }
                    // Empty IDs are dropped, so the list can be shorter than nNumDevices. A list
                    // position is therefore not necessarily the native device index.
                    if (stDeviceID != "") { lstDeviceIDs.Add(stDeviceID); }
                }
            }
            catch
            {
                return null;
            }
            return lstDeviceIDs;
        }

        /// <summary>
        /// List sensors and return sensor description of available sensors.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ListSensorDescriptions")]
        private static extern Int32 ListSensorDescriptionsTmp(SensorTypeID TypeID);

        /// <summary>
        /// List all sensors plugged to computer and for each plugged sensor return its description.
        /// 
        /// The difference between this function and ListSensorDescriptionsTmp(...) is that ListSensorDescriptionsTmp(...) also checks a sensor connectivity 
        /// after it build sensors' list. So sensors which are unpluged are not listed.
        /// This function only fullfiles boards list and returns all sensors which were plugged after computer is started.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ListSensorDescriptionsAll")]
        private static extern Int32 GetSensorDescriptionsAllTmp(SensorTypeID TypeID);

        /// <summary>
        /// Get sensor description of list given by MikroCAD_ListSensorDescriptions(...) or in list given by GetSensorDescriptionsAllTmp(...).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetSensorDescription")]
        private static extern Int32 GetSensorDescriptionTmp(Int32 nIndex, Byte[] byData);

        /// <summary>
        /// List sensors and return sensor descriptions (all plugged sensors if bListAll is set).
        /// </summary>
        public static List<CSensorDescription> ListSensorDescriptions(SensorTypeID TypeID, bool bListAll = false)
        {
            // An empty list means no sensors were found or some entry failed. Null means an
            // exception occurred.
            List<CSensorDescription> lstDescriptions = new List<CSensorDescription>();
            try
            {
                UInt32 dwBufferSize = CSensorDescription.dwBufferSize;
                // If bListAll is set, the call lists every sensor seen since startup, including
                // unplugged ones. Otherwise it lists only sensors that pass the connectivity
                // check. Either call fills the native list that GetSensorDescriptionTmp indexes.
                Int32 nNumSensors = bListAll ? GetSensorDescriptionsAllTmp(TypeID) : ListSensorDescriptionsTmp(TypeID);
                if (nNumSensors <= 0) { return lstDescriptions; }
                for (Int32 i = 0; i < nNumSensors; i++)
                {
                    // A fresh buffer of CSensorDescription.dwBufferSize bytes is used for each
                    // entry. The native side writes into it without being told its size.
                    byte[] byData = new byte[dwBufferSize];
                    if (GetSensorDescriptionTmp(i, byData) != 0)
                    {
                        // All or nothing: if one entry cannot be fetched, descriptions already
                        // collected are discarded and an empty list is returned.
                        lstDescriptions.Clear();
                        return lstDescriptions;
                    }
                    CSensorDescription Descr = new CSensorDescription();
                    if (Descr.Read(byData) != 0)
                    {
                        // A parse failure on any entry also discards the whole list, the same way
                        // a fetch failure does.
                        lstDescriptions.Clear();
                        return lstDescriptions;
                    }
                    lstDescriptions.Add(Descr);
                }
            }
            catch
            {
                return null;
            }
            return lstDescriptions;
        }

        /// <summary>
        /// Set new sensor description for current sensor (current settings).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_WriteSensorDescription")]
        private static extern Int32 WriteSensorDescriptionTmp(Byte[] byData);

        /// <summary>
        /// Set new sensor description for current sensor (current settings).
        /// </summary>
        public static Int32 WriteSensorDescription(CSensorDescription Descr)
        {
            // -102 is this wrapper's own code for a null description. It is not a value returned
            // by the native library.
            if (Descr == null) { return -102; }
            byte[] byData = new byte[CSensorDescription.dwBufferSize];
            // A nonzero result from serializing is passed back unchanged, and nothing is sent to
            // the sensor.
            Int32 nRet = Descr.Write(byData);
            if (nRet != 0) { return nRet; }
            // The buffer always has the fixed CSensorDescription.dwBufferSize length, whatever
            // Descr.Write filled in.
            return WriteSensorDescriptionTmp(byData);
        }

        /// <summary>
        /// Initialize sensor for calibration or configuration data transfer with filesystem. 
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_InitializeSensorForDataTransfer")]
        private static extern Byte InitializeSensorForDataTransferTmp(UInt32 dwSensorNo, CalibrationMode CalMode);

        /// <summary>
        /// Initialize sensor for calibration or configuration data transfer with filesystem. 
        /// </summary>
        public static bool InitializeSensorForDataTransfer(UInt32 dwSensorNo, CalibrationMode CalMode)
        {
            // Any nonzero native byte counts as success.
            return InitializeSensorForDataTransferTmp(dwSensorNo, CalMode) != 0;
        }

        /// <summary>
        /// Transfer calibration from sensor. 
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_CalibTransferFromSensor")]
        public static extern Int32 CalibTransferFromSensor();

        /// <summary>
        /// Transfer calibration to sensor.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_CalibTransferToSensor")]
        public static extern Int32 CalibTransferToSensor();

        /// <summary>
        /// Load old ODSCAD calibration files.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_CalibTransferLoadFromFilesOldVersion")]
        public static extern Int32 CalibTransferLoadFromFilesOldVersion([MarshalAs(UnmanagedType.LPStr)] string stDir, CalibrationMode CalMode);

        /// <summary>
        /// Intialize sensor configuration transfer with filesystem.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationInitialize")]
        public static extern Int32 SensorConfigurationInitialize();

        /// <summary>
        /// Get all sensor configuration files.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationListAllConfigFiles")]
        public static extern Int32 SensorConfigurationListAllConfigFiles([MarshalAs(UnmanagedType.LPStr)] string stDir);

        /// <summary>
        /// Get all sensor configuration files which match given directory and sensor type.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationListConfigFiles")]
        public static extern Int32 SensorConfigurationListConfigFiles([MarshalAs(UnmanagedType.LPStr)] string stDir, SensorTypeID TypeID);

        /// <summary>
        /// Get sensor configuration file name given by index and directory.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationGetConfigFileName")]
        private unsafe static extern Byte* SensorConfigurationGetConfigFileNameTmp(Int32 nIndex);
        /// <summary>
        /// Get sensor configuration file name given by index and directory.
        /// </summary>
        public static unsafe string SensorConfigurationGetConfigFileName(Int32 nIndex)
        {
            // Unlike ListCameraDevices, this method has no try/catch, so any exception reaches the
            // caller.
            string stFileName = "";
            byte* pc;

            // The name is read as a zero-terminated byte string, with each byte widened to one
            // char (Latin-1 style). An index the native list does not hold gives whatever pointer
            // the native side returns.
            for (pc = SensorConfigurationGetConfigFileNameTmp(nIndex); *pc != 0; pc++)
            {
                stFileName += (char)*pc;
            }
            return stFileName;
        }

        /// <summary>
        /// Test if conguration/calibration (VD file) file exists.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationFileExists")]
        private static extern Byte SensorConfigurationFileExistsTmp(string stDir, string stFileName);
        /// <summary>
        /// Test if conguration/calibration (VD file) file exists.
        /// </summary>
        public static bool SensorConfigurationFileExists(string stDir, string stFileName)
        {
            // Any nonzero native byte means the file exists.
            return SensorConfigurationFileExistsTmp(stDir, stFileName) != 0;
        }

        /// <summary>
        /// Add new configuration file.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationAddNewConfigFile")]
        public static extern unsafe Int32 SensorConfigurationAddNewConfigFile(string stDir, string stFileName, byte* pbyHeaderDataBuffer, string stDataFromFile = "");

        /// <summary>
        /// Delete given configuration file.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationDeleteConfigFile")]
        public static extern void SensorConfigurationDeleteConfigFile(string stDir, string stFileName);

        /// <summary>
        /// Read sensor configuration file header.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationReadFileHeaderIndex")]
        public static extern Int32 SensorConfigurationReadFileHeader(int nIndex);
        /// <summary>
        /// Read sensor configuration file header.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationReadFileHeader")]
        public static extern Int32 SensorConfigurationReadFileHeader([MarshalAs(UnmanagedType.LPStr)] string stFileName);

        /// <summary>
        /// Read sensor configuration file header data.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationReadFileHeaderData")]
        public static extern unsafe Int32 SensorConfigurationReadFileHeaderData(byte* pbyData);

        /// <summary>
        /// Write sensor configuration file header data.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationWriteFileHeaderData")]
        public static extern unsafe Int32 SensorConfigurationWriteFileHeaderData(byte* pbyData);

        /// <summary>
        /// Check if further setting are required.
        /// For example ODSCAD20 requires adjustment of reference sensing in case of external sensor.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationSettingsRequired")]
        private static extern Byte SensorConfigurationSettingsRequiredTmp();
        /// <summary>
        /// Check if further setting are required.
        /// For example ODSCAD20 requires adjustment of reference sensing in case of external sensor.
        /// </summary>
        public static bool SensorConfigurationSettingsRequired()
        {
            // Any nonzero native byte means further settings are required.
            return SensorConfigurationSettingsRequiredTmp() != 0;
        }

        /// <summary>
        /// Read configuration from file.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationReadFromFile")]
        public static extern Int32 SensorConfigurationReadFromFile([MarshalAs(UnmanagedType.LPStr)] string stFileName, byte byWithCalibration);

        /// <summary>
        /// Write configuration to file.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationWriteToFile")]
        public static extern Int32 SensorConfigurationWriteToFile([MarshalAs(UnmanagedType.LPStr)] string stFileName, byte byWithCalibration);

        /// <summary>
        /// Read configuration from sensor.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationReadFromSensor")]
        public static extern Int32 SensorConfigurationReadFromSensor(ConfigDataTransferMode Mode);

        /// <summary>
        /// Write configuration to sensor.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationWriteToSensor")]
        public static extern Int32 SensorConfigurationWriteToSensor(ConfigDataTransferMode Mode);

        /// <summary>
        /// Store configuration from active sensor to backup in sensor.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationBackupFromSensor")]
        public static extern Int32 SensorConfigurationBackupFromSensor();

        /// <summary>
        /// Store configuration from backup to active configuration in sensor.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationBackupToSensor")]
        public static extern Int32 SensorConfigurationBackupToSensor();

        /// <summary>
        /// Load configuration and calibration from old ODSCAD files.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationLoadFromFilesODSCADVersion")]
        public static extern CalibrationMode SensorConfigurationLoadFromFilesODSCADVersion([MarshalAs(UnmanagedType.LPStr)] string stDir);

        /// <summary>
        /// Returns basis configuration for connected sensor.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorReadBasisConfiguration")]
        public static extern unsafe int SensorReadBasisConfiguration(SensorTypeID TypeID, byte* pbyBuffer);

        /// <summary>
        /// Get last sensor read config operation state (either sensor read, write, restore factory settings, backup)
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SensorConfigurationGetLoadState")]
        public static extern UInt32 SensorConfigurationGetLoadState();

        /// <summary>
        /// Get additional configuration parameters of current sensor configuration
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetConfigurationParameter")]
        public static extern void GetConfigurationParameter(ConfigDataTransferMode Mode);

        /// <summary>
        /// Set additional configuration parameters for current sensor configuration.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SetConfigurationParameter")]
        public static extern void SetConfigurationParameter(ConfigDataTransferMode Mode);

        /// <summary>
        /// Get calibration mode of current calibration of current sensor configuration.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetConfigurationCalibrationMode")]
        public static extern CalibrationMode GetConfigurationCalibrationMode();

        /// <summary>
        /// Get groove depth.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetGrooveDepth")]
        public static extern unsafe double GetGrooveDepth(Int16* pnDataIn, Int16* pnDataOut, byte* pbyValid);

        /// <summary>
        /// Get user data directory.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ListUserDataFileDirectory")]
        public static extern Int32 ListUserDataFileDirectory([MarshalAs(UnmanagedType.LPStr)] string stMask);

        /// <summary>
        /// Get file name of given user data file directory item.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetUserDataFileDirectoryItem")]
        public static extern unsafe byte* GetUserDataFileDirectoryItem(Int32 nIndex);

        /// <summary>
        /// Unlike the wrapped *Exists calls, this returns the raw native byte, so callers must
        /// treat nonzero as true themselves.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_UserDataFileExists")]
        public static extern byte UserDataFileExists([MarshalAs(UnmanagedType.LPStr)] string stDataFileName);

        /// <summary>
        /// dwDataSize is the number of bytes read from pbyData, so the pointer must cover at least
        /// that many bytes. byOverwriteExist is passed as a byte flag.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_WriteUserDataFile")]
        public static extern unsafe byte WriteUserDataFile([MarshalAs(UnmanagedType.LPStr)] string stDataFileName, byte* pbyData, UInt32 dwDataSize, byte byOverwriteExist);

        /// <summary>
        /// The size is returned as Int32. Callers should check it before using it to allocate a
        /// buffer for ReadUserDataFile.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_GetUserDataFileSize")]
        public static extern Int32 GetUserDataFileSize([MarshalAs(UnmanagedType.LPStr)] string stDataFileName);

        /// <summary>
        /// No buffer length is passed, so pbyData must already be large enough for the whole file.
        /// GetUserDataFileSize is the matching size query.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ReadUserDataFile")]
        public static extern unsafe byte ReadUserDataFile([MarshalAs(UnmanagedType.LPStr)] string stDataFileName, byte* pbyData);

        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_DeleteUserDataFile")]
        public static extern void DeleteUserDataFile([MarshalAs(UnmanagedType.LPStr)] string stDataFileName);

        /// <summary>
        /// Reset to factory settings.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_ResetToFactorySettings")]
        public static extern Int32 ResetToFactorySettings(ConfigDataTransferMode Mode);

        /// <summary>
        /// Set current settings as factory settings
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_CurrentSettingsAsFactorySettings")]
        public static extern Int32 CurrentSettingsAsFactorySettings(ConfigDataTransferMode Mode);

        /// <summary>
        /// Set user defined parameter set of given index.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_SetUserDefinedParameterSet")]
        public static extern void SetUserDefinedParameterSet(Int32 nIndex, Int32 nProjectorBrightness, Int32 nCameraShutter, Int32 nCameraGain);

        /// <summary>
        /// Enable or disable the given user defined parameter set change (UDPS).
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_EnableUserDefinedParameterSet")]
        static extern void EnableUserDefinedParameterSetTmp(byte byEnabled);
        /// <summary>
        /// Enable or disable the given user defined parameter set change (UDPS).
        /// </summary>
        public static void EnableUserDefinedParameterSet(bool bEnabled)
        {
            // true is sent as 1 and false as 0. No other values reach the native side.
            EnableUserDefinedParameterSetTmp((byte)(bEnabled == true ? 1 : 0));
        }


        /// <summary>
        /// Check if additional adjustments dafa exists.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_AdditionalAdjustmentsExists")]
        static extern byte AdditionalAdjustmentsExistsTmp();
        /// <summary>
        /// Check if additional adjustments dafa exists.
        /// </summary>
        public static bool AdditionalAdjustmentsExists()
        {
            // Any nonzero native byte means the data exists.
            return AdditionalAdjustmentsExistsTmp() != 0;
        }

        /// <summary>
        /// Read additional adjustments.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_AdditionalAdjustmentsRead")]
        public static extern Int32 AdditionalAdjustmentsRead();

        /// <summary>
        /// Write additional adjustments if values have changed.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_AdditionalAdjustmentsWrite")]
        public static extern Int32 AdditionalAdjustmentsWrite();

        /// <summary>
        /// Set additional adjustments item values.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_AdditionalAdjustmentsSetItem")]
        static extern unsafe byte AdditionalAdjustmentsSetItemTmp([MarshalAs(UnmanagedType.LPStr)] string stID, UInt32 dwDataSize, byte* pbyData);
        /// <summary>
        /// Set additional adjustments item values.
        /// </summary>
        public static unsafe bool AdditionalAdjustmentsSetItem(string stID, UInt32 dwDataSize, byte[] byData = null)
        {
            try
            {
                // A zero size is rejected before the native call, even when byData is null.
                if (dwDataSize == 0) { return false; }
                // With byData null, a null pointer goes to the native side together with a nonzero
                // dwDataSize. That case is allowed here and left to the native call to handle.
                if (byData != null) 
                {
                    // The array length must equal dwDataSize exactly. A longer array is rejected
                    // as well, so the native side never reads past the array and never ignores
                    // part of it.
                    if (byData.Length != (int)dwDataSize) { return false; }
                    fixed (byte* p = &byData[0])
                    {
                        // The array is pinned only for the duration of this call.
                        return AdditionalAdjustmentsSetItemTmp(stID, dwDataSize, p) != 0;
                    }
                }
                else
                {
                    return AdditionalAdjustmentsSetItemTmp(stID, dwDataSize, null) != 0;
                }
            }
            catch
            {
                // Exceptions become false, the same as a rejected size or a native failure.
                return false;
            }
        }

        /// <summary>
        /// Get additional adjustmetns item values.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_AdditionalAdjustmentsGetItemDataSize")]
        static extern UInt32 AdditionalAdjustmentsGetItemDataSizeTmp([MarshalAs(UnmanagedType.LPStr)] string stID);
        /// <summary>
        /// This is the second half of a two-step read. The size comes from
        /// AdditionalAdjustmentsGetItemDataSizeTmp, and this call fills a buffer of exactly that
        /// size. Zero means success.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_AdditionalAdjustmentsGetItemData")]
        static extern unsafe Int32 AdditionalAdjustmentsGetItemDataTmp([MarshalAs(UnmanagedType.LPStr)] string stID, byte* pbyBuffer, UInt32 dwBufferSize);
        /// <summary>
        /// Get additional adjustments item values.
        /// </summary>
        public static unsafe AdditionalAdjustments AdditionalAdjustmentsGetItem(string stID)
        {
            try
            {
                UInt32 dwBufferSize = AdditionalAdjustmentsGetItemDataSizeTmp(stID);
                // A zero size gives null. Null here also means "no such item or no data", not only
                // failure.
                if (dwBufferSize == 0) { return null; }
                byte[] byBuffer = new byte[dwBufferSize];
                // A new array is never null, and the check before this one already ruled out a
                // zero-length array, so &byBuffer[0] below cannot throw.
                if (byBuffer == null) { return null; }
                fixed (byte* byBuffer_ = &byBuffer[0])
                {
                    // A nonzero return is treated as failure, and no partial data is parsed.
                    if (AdditionalAdjustmentsGetItemDataTmp(stID, byBuffer_, dwBufferSize) != 0) { return null; }
                }
                AdditionalAdjustments aa = new AdditionalAdjustments();
                // Null is returned if FromBuffer rejects the bytes. The caller therefore sees the
                // same null for a missing item, a read error and a parse error.
                return ((aa != null) && (aa.FromBuffer(byBuffer))) ? aa : null;
            }
            catch
            {
                // Exceptions also become null.
                return null;
            }
        }
        /// <summary>
        /// Check if additional adjustments item exists.
        /// </summary>
        [DllImport(@"MikroCADSDK.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MikroCAD_AdditionalAdjustmentsItemExists")]
        static extern byte AdditionalAdjustmentsItemExistsTmp([MarshalAs(UnmanagedType.LPStr)] string stID);
        /// <summary>
        /// Check if additional adjustments item exists.
        /// </summary>
        public static bool AdditionalAdjustmentsItemExists(string stID)
        {
            // Any nonzero native byte means the item exists.
            return AdditionalAdjustmentsItemExistsTmp(stID) != 0;
        }
    }
}
