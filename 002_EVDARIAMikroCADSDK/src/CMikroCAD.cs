using System;
using System.Collections.Generic;
using System.Threading;

namespace EVDARIA.MikroCADSDK
{
	public class CMikroCAD
	{
		/// <summary>
		/// Starts with sentinel sizes of -1 and unit scales, so the buffer getters, which require
		/// sizes above 2, return null until Initialize has read real values. Every managed
		/// companion object is created here once and lives as long as the instance.
		/// </summary>
		public CMikroCAD() {
			m_bInitialized = false;
			m_nCamSizeX = m_nCamSizeY = -1;
			m_nProjSizeX = m_nProjSizeY = -1;
			m_dScaleX = m_dScaleY = m_dScaleZ = 1;
			m_InitialParameter = new CMikroCADInitialParameterSet();
			m_MeasProgramSet = new CMeasProgramSet();
			m_SimpleCalibParameter = new CSimpleCalibParameter();
			m_MultiLevelCalibParameter = new CMultiLevelCalibParameter();
			m_BasisConfiguration = new CBasisConfiguration();
			m_Events = new CSensorEvents();
		}

		/// <summary>
		/// The finalizer releases the native session and events only if this instance opened the
		/// latest session and it was not released since; Deinitialize can therefore run on
		/// the finalizer thread as well as from user code.
		/// </summary>
		~CMikroCAD() {
			if (m_nSession != 0 && m_nSession == Volatile.Read(ref s_nSession)) {
				Deinitialize();
			}
		}

		/// <summary>
		/// Appends stProgramPath to this process's Path variable and then hands the same folder to
		/// the native side; an empty string does nothing. The duplicate test is a plain substring
		/// search, so a folder contained in a longer entry (C:\Sensor inside C:\Sensor\Bin) counts
		/// as present and is not appended. Only the environment of the current process is changed.
		/// </summary>
		public void SetProgramPath(string stProgramPath) {
			if (stProgramPath != "") {
				string OldPath = Environment.GetEnvironmentVariable("Path") ?? "";
				if (OldPath.IndexOf(stProgramPath) < 0) {
					Environment.SetEnvironmentVariable("Path", OldPath + ";" + stProgramPath);
				}
				CMeasurementImport.SetProgramPath(stProgramPath);
			}
		}

		/// <summary>
		/// Static, so it needs no instance. After the module and interface versions, it queries
		/// each sensor module index from 0 to count-1 and adds an entry only when the query returns
		/// nonzero. With three modules where index 1 fails, the list holds the entries for indexes
		/// 0 and 2.
		/// </summary>
		public static CMeasurementVersionInfo GetVersionInfos() {
			CMeasurementVersionInfo VersionInfos = new CMeasurementVersionInfo();
			if (VersionInfos == null) {
				return null;
			}
			VersionInfos.m_SensorVersionInfo.Clear();
			CMeasurementImport.GetModuleVersionInfo(out VersionInfos.m_dwModuleVersion, out VersionInfos.m_dwInterfaceVersion);
			UInt32 dwNumConnectedSensorModules = CMeasurementImport.GetNumConnectedSensorModules();
			for (UInt32 dwSensorIndex = 0; dwSensorIndex < dwNumConnectedSensorModules; ++dwSensorIndex) {
				CSensorVersionInfo SensorVersionInfo = new CSensorVersionInfo();
				if (SensorVersionInfo == null) {
					continue;
				}
				if (CMeasurementImport.GetSensorModuleInfo(dwSensorIndex, out SensorVersionInfo.m_dwModuleVersion, out SensorVersionInfo.m_dwFirmwareVersion, out SensorVersionInfo.m_dwInterfaceVersion, out SensorVersionInfo.m_SensorTypeID) != 0) {
					VersionInfos.m_SensorVersionInfo.Add(SensorVersionInfo);
				}
			}
			return VersionInfos;
		}

		/// <summary>
		/// Returns null, not an empty array, when the count is 0. Otherwise slot i holds the serial
		/// number reported for sensor index i, and the count call comes first so the lookups only
		/// use indexes below it.
		/// </summary>
		public static UInt32[] ListSensors() {
			UInt32[] SerialNumbers = null;
			UInt32 dwNumSensors = CMeasurementImport.ListAllSensors();
			if (dwNumSensors > 0) {
				SerialNumbers = new UInt32[dwNumSensors];
				if (SerialNumbers != null) {
					for (UInt32 dwSensorNo = 0; dwSensorNo < dwNumSensors; ++dwSensorNo) {
						SerialNumbers[dwSensorNo] = CMeasurementImport.GetSensorSerialNumber(dwSensorNo);
					}
				}
			}
			return SerialNumbers;
		}

		/// <summary>
		/// The cached geometry is cleared first, so a failed or repeated call never leaves values
		/// from an earlier sensor. The session number is taken before the native call, so even a
		/// failed Initialize makes this instance the newest session for the finalizer check.
		/// </summary>
		public int Initialize(UInt32 dwSensorNo, SensorOperatingMode OperatingMode = SensorOperatingMode.Measure) {
			m_bInitialized = false;
			m_nCamSizeX = m_nCamSizeY = -1;
			m_nProjSizeX = m_nProjSizeY = -1;
			m_dScaleX = m_dScaleY = m_dScaleZ = 1;
			if (m_Events != null) {
				m_Events.Initialize();
			}
			if (m_InitialParameter == null || m_MeasProgramSet == null || m_Events == null) {
				return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
			}
			m_nSession = Interlocked.Increment(ref s_nSession);
			int nRet = CMeasurementImport.Initialize(dwSensorNo, OperatingMode);
			// After a successful native start, three groups are read and checked independently:
			// camera size (each side at least 2), projector size (the same) and the X, Y and Z
			// scales (each at least 1e-10). A failing group is reset to its sentinel and sets the
			// result to -168, while the remaining groups are still read. Example: a 1280 by 1024
			// camera and a valid projector with ScaleZ read as 0 give scales 1,1,1, a return of
			// -168 and bInitialized false, and no Deinitialize is issued.
			if (nRet == (int)ErrorCodes.ERRMDL_NOERROR) {
				// The || chain stops at the first failing read, so when the X size cannot be read
				// the Y size is never queried.
				if (CMeasurementImport.GetIntegerParameter(MeasurementParameterID.CurrCameraSizeX, out m_nCamSizeX) != (int)ErrorCodes.ERRMDL_NOERROR ||
					CMeasurementImport.GetIntegerParameter(MeasurementParameterID.CurrCameraSizeY, out m_nCamSizeY) != (int)ErrorCodes.ERRMDL_NOERROR ||
					m_nCamSizeX < 2 || m_nCamSizeY < 2) {
					m_nCamSizeX = m_nCamSizeY = -1;
					nRet = -168;
				}
				if (CMeasurementImport.GetIntegerParameter(MeasurementParameterID.CurrProjectorSizeX, out m_nProjSizeX) != (int)ErrorCodes.ERRMDL_NOERROR ||
					CMeasurementImport.GetIntegerParameter(MeasurementParameterID.CurrProjectorSizeY, out m_nProjSizeY) != (int)ErrorCodes.ERRMDL_NOERROR ||
					m_nProjSizeX < 2 || m_nProjSizeY < 2) {
					m_nProjSizeX = m_nProjSizeY = -1;
					nRet = -168;
				}
				if (CMeasurementImport.GetFloatParameter(MeasurementParameterID.ScaleX, out m_dScaleX) != (int)ErrorCodes.ERRMDL_NOERROR ||
					CMeasurementImport.GetFloatParameter(MeasurementParameterID.ScaleY, out m_dScaleY) != (int)ErrorCodes.ERRMDL_NOERROR ||
					CMeasurementImport.GetFloatParameter(MeasurementParameterID.ScaleZ, out m_dScaleZ) != (int)ErrorCodes.ERRMDL_NOERROR ||
					m_dScaleX < 1e-10 || m_dScaleY < 1e-10 || m_dScaleZ < 1e-10) {
					m_dScaleX = m_dScaleY = m_dScaleZ = 1;
					nRet = -168;
				}
			}
			// True only for a full success; a native error or a -168 from the checks above leaves
			// it false.
			m_bInitialized = (nRet == (int)ErrorCodes.ERRMDL_NOERROR);
			return nRet;
		}

		/// <summary>
		/// Events are shut down before the native library. Incrementing the shared counter
		/// invalidates every instance's session, so no finalizer calls Deinitialize again until
		/// some Initialize runs. A second call runs the native Deinitialize again.
		/// </summary>
		public void Deinitialize() {
			if (m_Events != null) {
				m_Events.Deinitialize();
			}
			Interlocked.Increment(ref s_nSession);
			CMeasurementImport.Deinitialize();
			m_bInitialized = false;
		}

		/// <summary>
		/// Read live from the native side on every access, not cached.
		/// </summary>
		public SensorTypeID TypeID {
			get {
				return CMeasurementImport.GetSensorTypeID();
			}
		}

		public UInt32 ParameterAvailable(MeasurementParameterID ParameterID) {
			return CMeasurementImport.ParameterAvailable(ParameterID);
		}

		public int SetIntegerParameter(MeasurementParameterID ParameterID, int nParameter) {
			return CMeasurementImport.SetIntegerParameter(ParameterID, nParameter);
		}

		public int GetIntegerParameter(MeasurementParameterID ParameterID, out int nParameter) {
			return CMeasurementImport.GetIntegerParameter(ParameterID, out nParameter);
		}

		public int GetIntegerParameterLimits(MeasurementParameterID ParameterID, out int nMinParameter, out int nMaxParameter) {
			return CMeasurementImport.GetIntegerParameterLimits(ParameterID, out nMinParameter, out nMaxParameter);
		}

		public int SetFloatParameter(MeasurementParameterID ParameterID, double dParameter) {
			return CMeasurementImport.SetFloatParameter(ParameterID, dParameter);
		}

		public int GetFloatParameter(MeasurementParameterID ParameterID, out double dParameter) {
			return CMeasurementImport.GetFloatParameter(ParameterID, out dParameter);
		}

		public int GetFloatParameterLimits(MeasurementParameterID ParameterID, out double dMinParameter, out double dMaxParameter) {
			return CMeasurementImport.GetFloatParameterLimits(ParameterID, out dMinParameter, out dMaxParameter);
		}

		/// <summary>
		/// The rectangle values go to the native side unchanged, with no check against the cached
		/// camera size.
		/// </summary>
		public void SetMeasurementArea(double dSizeX, double dSizeY, double dX0, double dY0) {
			CMeasurementImport.SetMeasurementArea(dSizeX, dSizeY, dX0, dY0);
		}

		/// <summary>
		/// Passes the area as a pointer to the array's first byte with no length, so the array must
		/// cover whatever the native side reads. Nothing happens when byMeasArea is null or no
		/// camera size above 2 is cached. An empty array throws at &amp;byMeasArea[0], and the
		/// catch swallows that and any other exception, so failures are silent.
		/// </summary>
		unsafe public void SetMeasurementArea(byte[] byMeasArea) {
			try {
				if (byMeasArea != null && m_nCamSizeX > 2 && m_nCamSizeY > 2) {
					fixed (byte* pMeasArea = &byMeasArea[0]) {
						CMeasurementImport.SetMeasurementArea(pMeasArea);
					}
				}
			}
			catch {
			}
		}

		public void ResetMeasurementArea() {
			CMeasurementImport.ResetMeasurementArea();
		}

		public void SetProjectionArea(double dSizeX, double dSizeY, double dX0, double dY0) {
			CMeasurementImport.SetProjectionArea(dSizeX, dSizeY, dX0, dY0);
		}

		public void ResetProjectionArea() {
			CMeasurementImport.ResetProjectionArea();
		}

		/// <summary>
		/// The fixed form without [0] yields a null pointer for a null or empty array instead of
		/// throwing, so such a call reaches the native side with a null buffer. dwAverage is passed
		/// through as given.
		/// </summary>
		unsafe public int GetCameraImage8(byte[] byImage, UInt32 dwAverage = 1) {
			fixed (byte* pImage = byImage) {
				return (CMeasurementImport.GetCameraImage8(pImage, dwAverage));
			}
		}

		/// <summary>
		/// Pins the buffer the same way as GetCameraImage8. The corners nX0, nY0, nX1, nY1 and the
		/// full-image flag, sent as 1 or 0, go to the native side unchecked.
		/// </summary>
		unsafe public int GetCameraImageROI8(byte[] byImage, int nX0, int nY0, int nX1, int nY1, bool bFullImage = false) {
			fixed (byte* pImage = byImage) {
				return (CMeasurementImport.GetCameraImageROI8(pImage, nX0, nY0, nX1, nY1, bFullImage ? (byte)1 : (byte)0));
			}
		}

		/// <summary>
		/// Unlike the 8-bit version, &amp;byImage[0] throws for a null or empty array before any
		/// native call is made. No buffer length is passed, so the caller alone decides its size.
		/// </summary>
		unsafe public int GetCameraImage24(byte[] byImage, UInt32 dwAverage = 1) {
			fixed (byte* pImage = &byImage[0]) {
				return (CMeasurementImport.GetCameraImage24(pImage, dwAverage));
			}
		}

		public int ProjectValue(byte byValue) {
			return CMeasurementImport.ProjectValue(byValue);
		}

		public int ProjectColorValue(byte byRed, byte byGreen, byte byBlue) {
			return CMeasurementImport.ProjectColorValue(byRed, byGreen, byBlue);
		}

		/// <summary>
		/// Both projection calls pin the first element, so a null or empty array throws here. The
		/// buffer size is not checked on this side.
		/// </summary>
		unsafe public int ProjectImage8(byte[] byImage) {
			fixed (byte* pImage = &byImage[0]) {
				return (CMeasurementImport.ProjectImage8(pImage));
			}
		}

		unsafe public int ProjectImage24(byte[] byImage) {
			fixed (byte* pImage = &byImage[0]) {
				return (CMeasurementImport.ProjectImage24(pImage));
			}
		}

		/// <summary>
		/// The enum values are narrowed to short for the native call.
		/// </summary>
		public int ProjectPattern(MeasurementPattern Pattern) {
			return CMeasurementImport.ProjectPattern((short)Pattern);
		}

		public int ProjectStripePattern(MeasurementStripePattern Stripes, bool bInvers) {
			return CMeasurementImport.ProjectStripePattern((short)Stripes, bInvers ? (byte)1 : (byte)0);
		}

		public void SwitchOnOffProjectorLamp(bool bOn) {
			CMeasurementImport.SwitchOnOffProjectorLamp(bOn);
		}

		public bool bSwitchOnOffProjectorLampAvailable {
			get {
				return CMeasurementImport.SwitchOnOffProjectorLampAvailable();
			}
		}

		public ProjectorLampState ProjectorLampState {
			get {
				return CMeasurementImport.GetProjectorLampState();
			}
		}

		public int GetNumPredefinedMeasParameterSets() {
			return CMeasurementImport.GetNumPredefinedMeasParameterSets();
		}

		/// <summary>
		/// Builds the name one char per byte from a NUL-terminated string of signed bytes owned by
		/// the native side. Bytes 0x80 to 0xFF are negative as sbyte and convert to chars U+FF80 to
		/// U+FFFF, so only ASCII text comes through as written. The two readers below use the same
		/// loop.
		/// </summary>
		unsafe public string GetPredefinedMeasParameterSetName(UInt32 dwIndex) {
			string stName = "";
			sbyte* pName = CMeasurementImport.GetPredefinedMeasParameterSetName(dwIndex);
			while (*pName != 0) {
				stName += (char)*pName;
				++pName;
			}
			return stName;
		}

		/// <summary>
		/// An empty name is the default and is passed on as is; the native side decides what it
		/// means.
		/// </summary>
		public int SelectCurrentMeasurementProgram(string stMeasProgName = "") {
			return CMeasurementImport.SelectCurrentMeasurementProgram(stMeasProgName);
		}

		public int GetCurrentMeasurementProgramIndex() {
			return CMeasurementImport.GetCurrentMeasurementProgramIndex();
		}

		unsafe public string GetCurrentMeasurementProgram() {
			string stName = "";
			sbyte* pName = CMeasurementImport.GetCurrentMeasurementProgram();
			while (*pName != 0) {
				stName += (char)*pName;
				++pName;
			}
			return stName;
		}

		unsafe public string GetDefaultMeasProgramName() {
			string stName = "";
			sbyte* pName = CMeasurementImport.GetDefaultMeasProgramName();
			while (*pName != 0) {
				stName += (char)*pName;
				++pName;
			}
			return stName;
		}

		public int Measure(bool bOnSensor = true) {
			return CMeasurementImport.Measure(bOnSensor ? (byte)1 : (byte)0);
		}

		public void UnlockDataBuffer() {
			CMeasurementImport.UnlockDataBuffer();
		}

		/// <summary>
		/// Returns a fresh managed copy of the native height buffer, one Int16 per camera pixel:
		/// 1,310,720 values for a 1280 by 1024 camera. It is null when no camera size above 2 is
		/// cached or the native pointer is null. Every access copies the whole buffer again, so one
		/// read per measurement avoids repeated copies.
		/// </summary>
		unsafe public Int16[] nHeightImageData {
			get {
				if (m_nCamSizeX <= 2 || m_nCamSizeY <= 2) {
					return null;
				}
				Int16[] nData = null;
				Int16* pHeightData = CMeasurementImport.HeightImagePtr();
				if ((IntPtr)pHeightData != IntPtr.Zero) {
					int nBufferSize = m_nCamSizeX * m_nCamSizeY;
					nData = new Int16[nBufferSize];
					if (nData == null) {
						return null;
					}
					for (int n = 0; n < nBufferSize; ++n) {
						nData[n] = pHeightData[n];
					}
				}
				return nData;
			}
		}

		/// <summary>
		/// Copied the same way as nHeightImageData, with one byte per camera pixel.
		/// </summary>
		unsafe public byte[] byValidData {
			get {
				if (m_nCamSizeX <= 2 || m_nCamSizeY <= 2) {
					return null;
				}
				byte[] byData = null;
				byte* pDataData = CMeasurementImport.ValidDataPtr();
				if ((IntPtr)pDataData != IntPtr.Zero) {
					int nBufferSize = m_nCamSizeX * m_nCamSizeY;
					byData = new byte[nBufferSize];
					if (byData == null) {
						return null;
					}
					for (int n = 0; n < nBufferSize; ++n) {
						byData[n] = pDataData[n];
					}
				}
				return byData;
			}
		}

		/// <summary>
		/// Three bytes per pixel: a 1280 by 1024 camera gives 3 * 1280 * 1024 = 3,932,160 bytes.
		/// The product is computed in int, and it would overflow only beyond about 715 million
		/// pixels.
		/// </summary>
		unsafe public byte[] byCameraImageData {
			get {
				if (m_nCamSizeX <= 2 || m_nCamSizeY <= 2) {
					return null;
				}
				byte[] byImage = null;
				byte* pImageData = CMeasurementImport.CameraImagePtr();
				if ((IntPtr)pImageData != IntPtr.Zero) {
					int nBufferSize = 3 * m_nCamSizeX * m_nCamSizeY;
					byImage = new byte[nBufferSize];
					if (byImage == null) {
						return null;
					}
					for (int n = 0; n < nBufferSize; ++n) {
						byImage[n] = pImageData[n];
					}
				}
				return byImage;
			}
		}

		/// <summary>
		/// Uses the same three-bytes-per-pixel size and copy loop as byCameraImageData.
		/// </summary>
		unsafe public byte[] byCameraRawImageData {
			get {
				if (m_nCamSizeX <= 2 || m_nCamSizeY <= 2) {
					return null;
				}
				byte[] byImage = null;
				byte* pImageData = CMeasurementImport.CameraRawImagePtr();
				if ((IntPtr)pImageData != IntPtr.Zero) {
					int nBufferSize = 3 * m_nCamSizeX * m_nCamSizeY;
					byImage = new byte[nBufferSize];
					if (byImage == null) {
						return null;
					}
					for (int n = 0; n < nBufferSize; ++n) {
						byImage[n] = pImageData[n];
					}
				}
				return byImage;
			}
		}

		/// <summary>
		/// One Int16 per camera pixel, copied like nHeightImageData.
		/// </summary>
		unsafe public Int16[] nPowerSpectrumData {
			get {
				if (m_nCamSizeX <= 2 || m_nCamSizeY <= 2) {
					return null;
				}
				Int16[] nData = null;
				Int16* pPowerSpectrumData = CMeasurementImport.PowerSpectrumPtr();
				if ((IntPtr)pPowerSpectrumData != IntPtr.Zero) {
					int nBufferSize = m_nCamSizeX * m_nCamSizeY;
					nData = new Int16[nBufferSize];
					if (nData == null) {
						return null;
					}
					for (int n = 0; n < nBufferSize; ++n) {
						nData[n] = pPowerSpectrumData[n];
					}
				}
				return nData;
			}
		}

		/// <summary>
		/// Converts the native flag to bool on each access, with any nonzero value meaning locked.
		/// </summary>
		public bool bDataBufferLocked {
			get {
				return (CMeasurementImport.IsDataBufferLocked() != 0);
			}
		}

		/// <summary>
		/// Write-only property; the native side receives 1 or 0.
		/// </summary>
		public bool bUsePrefilter {
			set {
				CMeasurementImport.UsePrefilter(value ? (byte)1 : (byte)0);
			}
		}

		public static Int64 SaveHardwareLogfile(string filename) {
			return (CMeasurementImport.SaveHardwareLogfile(filename));
		}

		public int SetUSBCommErrorHandler(COMM_ERROR funcPtr) {
			return CMeasurementImport.SetUSBCommErrorHandler(funcPtr);
		}

		public int ReadConfig() {
			return CMeasurementImport.ReadConfig();
		}

		public int WriteConfig() {
			return CMeasurementImport.WriteConfig();
		}

		/// <summary>
		/// Runs m_MeasProgramSet.Write() and returns -164 when it reports false. Unlike
		/// WriteMeasProgDataToSensor, no native transfer follows.
		/// </summary>
		public int WriteMeasProgSet() {
			if (m_MeasProgramSet == null) {
				return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
			}
			if (m_MeasProgramSet.Write() == false) {
				return -164;
			}
			return (int)ErrorCodes.ERRMDL_NOERROR;
		}

		/// <summary>
		/// These four file methods pass the name to native code and return its code. None of them
		/// reads or writes the managed InitialParameter or MeasProgramSet objects.
		/// </summary>
		public int ReadInitialParameter(string stFileName) {
			return CMeasurementImport.ReadInitialParameterFromFile(stFileName);
		}

		public int WriteInitialParameter(string stFileName) {
			return CMeasurementImport.WriteInitialParameterToFile(stFileName);
		}

		public int ReadMeasProgramData(string stFileName) {
			return CMeasurementImport.ReadMeasProgramDataFromFile(stFileName);
		}

		public int WriteMeasProgramData(string stFileName) {
			return CMeasurementImport.WriteMeasProgramDataToFile(stFileName);
		}

		/// <summary>
		/// Mirrors WriteMeasProgSet: a false result from m_MeasProgramSet.Read() gives -165.
		/// </summary>
		public int ReadMeasProgSet() {
			if (m_MeasProgramSet == null) {
				return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
			}
			if (m_MeasProgramSet.Read() == false) {
				return -165;
			}
			return (int)ErrorCodes.ERRMDL_NOERROR;
		}

		/// <summary>
		/// The getter returns this same object each time, so changes a caller makes to it are what
		/// this class's later Write and Read calls act on.
		/// </summary>
		CMikroCADInitialParameterSet m_InitialParameter;
		public CMikroCADInitialParameterSet InitialParameter {
			get {
				return m_InitialParameter;
			}
		}
		CMeasProgramSet m_MeasProgramSet;
		public CMeasProgramSet MeasProgramSet {
			get {
				return m_MeasProgramSet;
			}
		}

		public CalibrationMode CurrentCalibrationMode {
			get {
				return (CMeasurementImport.GetCurrentCalibrationMode());
			}
		}

		CSimpleCalibParameter m_SimpleCalibParameter;
		public CSimpleCalibParameter SimpleCalibParameter {
			get {
				return m_SimpleCalibParameter;
			}
		}
		CMultiLevelCalibParameter m_MultiLevelCalibParameter;
		public CMultiLevelCalibParameter MultiLevelCalibParameter {
			get {
				return m_MultiLevelCalibParameter;
			}
		}

		/// <summary>
		/// Works like ListSensors but is limited to SensorType, with serials taken from the
		/// type-specific lookup at the same 0-based indexes. Returns null when no sensor matches.
		/// </summary>
		public UInt32[] ListAllSensors(SensorTypeID SensorType) {
			UInt32 dwNumSensors = CMeasurementImport.ListAllSensorsType(SensorType);
			if (dwNumSensors == 0) {
				return null;
			}
			UInt32[] SerialNumbers = new UInt32[dwNumSensors];
			if (SerialNumbers == null) {
				return null;
			}
			for (UInt32 dwSensorNo = 0; dwSensorNo < dwNumSensors; ++dwSensorNo) {
				SerialNumbers[dwSensorNo] = CMeasurementImport.GetSensorSerialNumberType(dwSensorNo);
			}
			return SerialNumbers;
		}

		/// <summary>
		/// The managed Write runs first, and the native side is asked to send data to the sensor
		/// only if it succeeds. A managed failure returns -304 and nothing is sent.
		/// </summary>
		public int WriteMeasProgDataToSensor() {
			if (m_MeasProgramSet == null) {
				return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
			}
			if (m_MeasProgramSet.Write() == false) {
				return -304;
			}
			return CMeasurementImport.WriteMeasProgDataToSensor();
		}

		/// <summary>
		/// The native call returns how many entries match stMask, and each entry is then fetched by
		/// index 0..n-1 as a NUL-terminated byte string. Unlike the sbyte readers, bytes here map
		/// to U+0000..U+00FF. Returns null when there are no entries or any exception occurs.
		/// </summary>
		unsafe public string[] ListUserDataFileDirectory(string stMask) {
			try {
				int nLength = CMeasurementImport.ListUserDataFileDirectory(stMask);
				if (nLength <= 0) {
					return null;
				}
				string[] stDataFileNameArray = new string[nLength];
				if (stDataFileNameArray != null) {
					for (int n = 0; n < nLength; ++n) {
						string stItem = "";
						byte* pItem = CMeasurementImport.GetUserDataFileDirectoryItem(n);
						while (*pItem != 0) {
							stItem += (char)*pItem;
							++pItem;
						}
						stDataFileNameArray[n] = stItem;
					}
				}
				return stDataFileNameArray;
			}
			catch {
				return null;
			}
		}
		public bool UserDataFileExists(string stDataFileName) {
			try {
				return (CMeasurementImport.UserDataFileExists(stDataFileName) != 0);
			}
			catch {
				return false;
			}
		}
		/// <summary>
		/// Returns false for null or empty data before anything is pinned. Otherwise the length
		/// travels with the pointer, bOverwriteExist is sent as 1 or 0, and any exception gives
		/// false.
		/// </summary>
		unsafe public bool WriteUserDataFile(string stDataFileName, byte[] byData, bool bOverwriteExist = true) {
			if (byData == null || byData.Length == 0) {
				return (false);
			}
			try {
				fixed (byte* pData = &byData[0]) {
					return (CMeasurementImport.WriteUserDataFile(stDataFileName, pData, (UInt32)byData.Length, bOverwriteExist ? (byte)1 : (byte)0) != 0);
				}
			}
			catch {
				return false;
			}
		}
		/// <summary>
		/// The size query decides the buffer length, and the native read then fills it. Returns
		/// null when the size is 0 or negative, when the read returns 0, or on any exception. A
		/// reported size of 256 allocates and returns 256 bytes.
		/// </summary>
		unsafe public byte[] ReadUserDataFile(string stDataFileName) {
			try {
				int nItemBytes = CMeasurementImport.GetUserDataFileSize(stDataFileName);
				if (nItemBytes <= 0) {
					return null;
				}
				byte[] byData = new byte[nItemBytes];
				if (byData != null) {
					fixed (byte* pData = &byData[0]) {
						if (CMeasurementImport.ReadUserDataFile(stDataFileName, pData) == 0) {
							byData = null;
						}
					}
				}
				return byData;
			}
			catch {
				return null;
			}
		}
		/// <summary>
		/// All failures, exceptions included, are swallowed and nothing is returned;
		/// UserDataFileExists can confirm the result.
		/// </summary>
		public void DeleteUserDataFile(string stDataFileName) {
			try {
				CMeasurementImport.DeleteUserDataFile(stDataFileName);
			}
			catch {
			}
		}

		public bool AdditionalAdjustmentsExists() {
			return CMeasurementImport.AdditionalAdjustmentsExists();
		}
		public int AdditionalAdjustmentsRead() {
			return CMeasurementImport.AdditionalAdjustmentsRead();
		}
		public int AdditionalAdjustmentsWrite() {
			return CMeasurementImport.AdditionalAdjustmentsWrite();
		}
		/// <summary>
		/// byData defaults to null and goes to the native call together with dwDataSize as given.
		/// No check of dwDataSize against byData.Length is made here.
		/// </summary>
		public bool AdditionalAdjustmentsSetItem(string stID, UInt32 dwDataSize, byte[] byData = null) {
			return CMeasurementImport.AdditionalAdjustmentsSetItem(stID, dwDataSize, byData);
		}
		public AdditionalAdjustments AdditionalAdjustmentsGetItem(string stID) {
			return CMeasurementImport.AdditionalAdjustmentsGetItem(stID);
		}
		public bool AdditionalAdjustmentsItemExists(string stID) {
			return CMeasurementImport.AdditionalAdjustmentsItemExists(stID);
		}

		public int CreateSensor(SensorTypeID TypeID) {
			return CMeasurementImport.CreateSensor(TypeID);
		}

		public int InitializeSensor(UInt32 dwSensorNo) {
			return CMeasurementImport.InitializeSensor(dwSensorNo);
		}

		public void DeinitializeSensor() {
			CMeasurementImport.DeinitializeSensor();
		}

		public void InitializeDataTransfer() {
			CMeasurementImport.InitializeDataTransfer();
		}

		/// <summary>
		/// Clears the native program data first and then the managed set, so both sides start
		/// empty.
		/// </summary>
		public void InitializeMeasProgData() {
			CMeasurementImport.InitializeMeasProgData();
			if (m_MeasProgramSet != null) {
				m_MeasProgramSet.Clear();
			}
		}
		/// <summary>
		/// Both copies are cleared before the transfer. If the native read fails, its code is
		/// returned and the managed set stays empty. After a successful read,
		/// m_MeasProgramSet.Read() fills it, and a false result from that call gives -303.
		/// </summary>
		public int ReadMeasProgDataFromSensor() {
			InitializeMeasProgData();
			int nRet = CMeasurementImport.ReadMeasProgDataFromSensor();
			if (nRet != (int)ErrorCodes.ERRMDL_NOERROR) {
				return nRet;
			}
			if (m_MeasProgramSet == null) {
				return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
			}
			if (m_MeasProgramSet.Read() == false) {
				return -303;
			}
			return (int)ErrorCodes.ERRMDL_NOERROR;
		}

		/// <summary>
		/// Resets both sides for the initial parameters, like InitializeMeasProgData does for the
		/// program set.
		/// </summary>
		public void InitializeInitialParameter() {
			CMeasurementImport.InitializeInitialParameter();
			if (m_InitialParameter != null) {
				m_InitialParameter.Initialize();
			}
		}
		/// <summary>
		/// Returns the managed Read() result directly, with no native transfer.
		/// </summary>
		public bool ReadInitialParameters() {
			return (m_InitialParameter.Read());
		}
		/// <summary>
		/// Follows the same order as ReadMeasProgDataFromSensor: reset, native read, then managed
		/// Read, with -303 if the managed step fails.
		/// </summary>
		public int ReadInitialParameterFromSensor() {
			InitializeInitialParameter();
			int nRet = CMeasurementImport.ReadInitialParameterFromSensor();
			if (nRet != (int)ErrorCodes.ERRMDL_NOERROR) {
				return nRet;
			}
			if (m_InitialParameter == null) {
				return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
			}
			if (m_InitialParameter.Read() == false) {
				return -303;
			}
			return (int)ErrorCodes.ERRMDL_NOERROR;
		}
		/// <summary>
		/// The managed Write runs first and gives -304 if it fails; otherwise the native transfer
		/// runs and its code is returned.
		/// </summary>
		public int WriteInitialParameterToSensor() {
			if (m_InitialParameter == null) {
				return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
			}
			if (m_InitialParameter.Write() == false) {
				return -304;
			}
			return (CMeasurementImport.WriteInitialParameterToSensor());
		}

		public List<String> ListCameraDevices() {
			return (CMeasurementImport.ListCameraDevices());
		}
		/// <summary>
		/// The two listings differ only in the bool passed to the native call: true for the All
		/// variant, false for the other.
		/// </summary>
		public List<CSensorDescription> ListSensorDescriptionsAll(SensorTypeID TypeID) {
			return (CMeasurementImport.ListSensorDescriptions(TypeID, true));
		}
		public List<CSensorDescription> ListSensorDescriptions(SensorTypeID TypeID) {
			return (CMeasurementImport.ListSensorDescriptions(TypeID, false));
		}
		public int WriteSensorDescription(CSensorDescription Descr) {
			return (CMeasurementImport.WriteSensorDescription(Descr));
		}

		public bool CalibrationOnSensor(UInt32 dwSensorNo, CalibrationMode CalMode) {
			return (CMeasurementImport.CalibrationOnSensor(dwSensorNo, CalMode));
		}
		public int SimpleCalibrationGrid() {
			return (CMeasurementImport.GridCalibration());
		}
		public int SimpleCalibrationPlane() {
			return (CMeasurementImport.PlaneCalibration());
		}
		public int SimpleCalibrationGroove(int nIndex) {
			return (CMeasurementImport.GrooveCalibration(nIndex));
		}
		public int SimpleCalibrationToSensor() {
			return (CMeasurementImport.CalibrationToSensor());
		}
		public void SimpleCalibrationUnlockBuffer() {
			CMeasurementImport.UnlockCalibrationDataBuffer();
		}
		/// <summary>
		/// Round trip through a byte buffer: the native side reports the size, fills the buffer,
		/// and Par.FromBuffer parses it from offset 0. Returns -168 when the size is 0, -1307 when
		/// filling or parsing fails, and -103 for any exception.
		/// </summary>
		unsafe public int GetSimpleCalibrationParameter(CSimpleCalibParameter Par) {
			if (Par == null) {
				return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
			}
			try {
				UInt32 dwBytes = CMeasurementImport.GetSimpleCalibrationBufferSize();
				if (dwBytes == 0) {
					return -168;
				}
				byte[] byBuffer = new byte[dwBytes];
				if (byBuffer == null) {
					return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
				}
				fixed (byte* pPar = &byBuffer[0]) {
					if (CMeasurementImport.GetSimpleCalibrationParameter(pPar) == 0) {
						return -1307;
					}
				}
				int dwOffset = 0;
				if (Par.FromBuffer(byBuffer, ref dwOffset) == false) {
					return -1307;
				}
			}
			catch {
				return -103;
			}
			return (int)ErrorCodes.ERRMDL_NOERROR;
		}
		/// <summary>
		/// Follows the same sequence and codes as GetSimpleCalibrationParameter, using the
		/// multi-level size query, fill call and parser.
		/// </summary>
		unsafe public int GetMultiLevelCalibrationParameter(CMultiLevelCalibParameter Par) {
			if (Par == null) {
				return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
			}
			try {
				UInt32 dwBytes = CMeasurementImport.GetMultiLevelCalibrationBufferSize();
				if (dwBytes == 0) {
					return -168;
				}
				byte[] byBuffer = new byte[dwBytes];
				if (byBuffer == null) {
					return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
				}
				fixed (byte* pPar = &byBuffer[0]) {
					if (CMeasurementImport.GetMultiLevelCalibrationParameter(pPar) == 0) {
						return -1307;
					}
				}
				int dwOffset = 0;
				if (Par.FromBuffer(byBuffer, ref dwOffset) == false) {
					return -1307;
				}
			}
			catch {
				return -103;
			}
			return (int)ErrorCodes.ERRMDL_NOERROR;
		}
		/// <summary>
		/// Runs the getter's steps in reverse: Par.ToBuffer writes into a buffer of the native size
		/// from offset 0, and only then is the buffer passed to the native side. A ToBuffer failure
		/// and a native failure both give -1308.
		/// </summary>
		unsafe public int SetSimpleCalibrationParameter(CSimpleCalibParameter Par) {
			if (Par == null) {
				return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
			}
			try {
				UInt32 dwBytes = CMeasurementImport.GetSimpleCalibrationBufferSize();
				if (dwBytes == 0) {
					return -168;
				}
				byte[] byBuffer = new byte[dwBytes];
				if (byBuffer == null) {
					return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
				}
				int dwOffset = 0;
				if (Par.ToBuffer(byBuffer, ref dwOffset) == false) {
					return -1308;
				}
				fixed (byte* pPar = &byBuffer[0]) {
					if (CMeasurementImport.SetSimpleCalibrationParameter(pPar) == 0) {
						return -1308;
					}
				}
			}
			catch {
				return -103;
			}
			return (int)ErrorCodes.ERRMDL_NOERROR;
		}
		public UInt32 dwSimpleCalibrationState {
			get {
				return (CMeasurementImport.GetCalibrationState());
			}
		}
		/// <summary>
		/// One Int16 per camera pixel, copied from the native calibration result with the same size
		/// guard as nHeightImageData.
		/// </summary>
		unsafe public Int16[] nSimpleCalibrationResultBuffer {
			get {
				if (m_nCamSizeX <= 2 || m_nCamSizeY <= 2) {
					return null;
				}
				Int16[] nData = null;
				Int16* pErrorData = CMeasurementImport.GetCalibrationResultData();
				if ((IntPtr)pErrorData != IntPtr.Zero) {
					int nBufferSize = m_nCamSizeX * m_nCamSizeY;
					nData = new Int16[nBufferSize];
					if (nData == null) {
						return null;
					}
					for (int n = 0; n < nBufferSize; ++n) {
						nData[n] = pErrorData[n];
					}
				}
				return nData;
			}
		}
		public int nNumSimpleCalibrationsGroove {
			get {
				return (CMeasurementImport.GetNumGrooveCalibrations());
			}
		}
		public int ResetToFactorySettings(ConfigDataTransferMode Mode) {
			return CMeasurementImport.ResetToFactorySettings(Mode);
		}

		public void SetUserDefinedParameterSet(int nIndex, int nProjectorBrightness, int nCameraShutter, int nCameraGain) {
			CMeasurementImport.SetUserDefinedParameterSet(nIndex, nProjectorBrightness, nCameraShutter, nCameraGain);
		}

		/// <summary>
		/// These transfer and loader calls pass straight through and, unlike the
		/// SensorConfiguration readers further down, never refresh the managed objects.
		/// </summary>
		public bool InitializeSensorForDataTransfer(UInt32 dwSensorNo, CalibrationMode CalMode) {
			return (CMeasurementImport.InitializeSensorForDataTransfer(dwSensorNo, CalMode));
		}
		public int CalibTransferFromSensor() {
			return (CMeasurementImport.CalibTransferFromSensor());
		}
		public int CalibTransferToSensor() {
			return (CMeasurementImport.CalibTransferToSensor());
		}
		public int CalibTransferLoadFromFilesOldVersion(string stDir, CalibrationMode CalMode) {
			return (CMeasurementImport.CalibTransferLoadFromFilesOldVersion(stDir, CalMode));
		}

		public int SensorConfigurationInitialize() {
			return (CMeasurementImport.SensorConfigurationInitialize());
		}
		public int SensorConfigurationListAllConfigFiles(string stDir) {
			return (CMeasurementImport.SensorConfigurationListAllConfigFiles(stDir));
		}
		public int SensorConfigurationListConfigFiles(string stDir, SensorTypeID TypeID) {
			return (CMeasurementImport.SensorConfigurationListConfigFiles(stDir, TypeID));
		}
		public string SensorConfigurationGetConfigFileName(int nIndex) {
			return (CMeasurementImport.SensorConfigurationGetConfigFileName(nIndex));
		}
		public bool SensorConfigurationFileExists(string stDir, string stFileName) {
			return (CMeasurementImport.SensorConfigurationFileExists(stDir, stFileName));
		}
		public void SensorConfigurationDeleteConfigFile(string stDir, string stFileName) {
			CMeasurementImport.SensorConfigurationDeleteConfigFile(stDir, stFileName);
		}
		public int SensorConfigurationReadFileHeader(int nIndex) {
			return (CMeasurementImport.SensorConfigurationReadFileHeader(nIndex));
		}
		public int SensorConfigurationReadFileHeader(string stFileName) {
			return (CMeasurementImport.SensorConfigurationReadFileHeader(stFileName));
		}
		/// <summary>
		/// Packs the header into a buffer of the fixed size CConfigurationHeader.dwDataSize.
		/// Returns -165 when ToBuffer fails, otherwise the native return code.
		/// </summary>
		unsafe public int SensorConfigurationWriteFileHeaderData(CConfigurationHeader Header) {
			if (Header == null) {
				return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
			}
			byte[] byData = new byte[CConfigurationHeader.dwDataSize];
			if(byData == null) {
				return ((int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT);
			}
			int dwDataOffset = 0;
			if (Header.ToBuffer(byData, ref dwDataOffset) == false) {
				return (-165);
			}
			fixed (byte* pData = &byData[0]) {
				return (CMeasurementImport.SensorConfigurationWriteFileHeaderData(pData));
			}
		}
		/// <summary>
		/// Counterpart of SensorConfigurationWriteFileHeaderData: the header last read by
		/// SensorConfigurationReadFileHeader is copied into Header; -165 when it can't be parsed.
		/// </summary>
		unsafe public int SensorConfigurationReadFileHeaderData(CConfigurationHeader Header) {
			if (Header == null) {
				return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
			}
			byte[] byData = new byte[CConfigurationHeader.dwDataSize];
			int nRet;
			fixed (byte* pData = &byData[0]) {
				nRet = CMeasurementImport.SensorConfigurationReadFileHeaderData(pData);
			}
			// Header is parsed only after a successful native read; a native error is returned as
			// is, and Header is left untouched.
			if (nRet != (int)ErrorCodes.ERRMDL_NOERROR) {
				return nRet;
			}
			int dwDataOffset = 0;
			return Header.FromBuffer(byData, ref dwDataOffset) ? nRet : (-165);
		}
		public bool SensorConfigurationSettingsRequired() {
			return (CMeasurementImport.SensorConfigurationSettingsRequired());
		}
		/// <summary>
		/// File data is loaded natively first and then pulled into the managed objects through
		/// GetConfigurationParameter. All is chosen only when calibration was included, so only
		/// then are the managed calibration parameters refreshed.
		/// </summary>
		public int SensorConfigurationReadFromFile(string stFileName, bool bWithCalibration) {
			int nRet = CMeasurementImport.SensorConfigurationReadFromFile(stFileName, bWithCalibration ? (byte)1 : (byte)0);
			if (nRet != (int)ErrorCodes.ERRMDL_NOERROR) {
				return nRet;
			}
			return (GetConfigurationParameter(bWithCalibration ? ConfigDataTransferMode.All : ConfigDataTransferMode.AllWithoutCalibration));
		}
		/// <summary>
		/// Runs in the opposite order: the managed objects are pushed to the native side first, and
		/// the file is written only if that succeeded.
		/// </summary>
		public int SensorConfigurationWriteToFile(string stFileName, bool bWithCalibration) {
			int nRet=SetConfigurationParameter(bWithCalibration ? ConfigDataTransferMode.All : ConfigDataTransferMode.AllWithoutCalibration);
			if (nRet != (int)ErrorCodes.ERRMDL_NOERROR) {
				return nRet;
			}
			return (CMeasurementImport.SensorConfigurationWriteToFile(stFileName, bWithCalibration ? (byte)1 : (byte)0));
		}
		/// <summary>
		/// Follows the same pattern as SensorConfigurationReadFromFile, with the transfer mode
		/// chosen by the caller.
		/// </summary>
		public int SensorConfigurationReadFromSensor(ConfigDataTransferMode Mode) {
			int nRet = CMeasurementImport.SensorConfigurationReadFromSensor(Mode);
			if (nRet != (int)ErrorCodes.ERRMDL_NOERROR) {
				return nRet;
			}
			return (GetConfigurationParameter(Mode));
		}
		/// <summary>
		/// With bSetConfigPar false, the managed objects are not pushed, so the sensor receives
		/// whatever the native side already holds.
		/// </summary>
		public int SensorConfigurationWriteToSensor(ConfigDataTransferMode Mode, bool bSetConfigPar = true) {
			if (bSetConfigPar) {
				int nRet = SetConfigurationParameter(Mode);
				if (nRet != (int)ErrorCodes.ERRMDL_NOERROR) {
					return nRet;
				}
			}
			return (CMeasurementImport.SensorConfigurationWriteToSensor(Mode));
		}
		public int SensorConfigurationBackupFromSensor() {
			return (CMeasurementImport.SensorConfigurationBackupFromSensor());
		}
		public int SensorConfigurationBackupToSensor() {
			return (CMeasurementImport.SensorConfigurationBackupToSensor());
		}
		public CalibrationMode SensorConfigurationLoadFromFilesODSCADVersion(string stDir) {
			return (CMeasurementImport.SensorConfigurationLoadFromFilesODSCADVersion(stDir));
		}

		public int SensorReadBasisConfiguration(SensorTypeID TypeID) {
			if (m_BasisConfiguration == null) {
				return ((int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT);
			}
			return m_BasisConfiguration.Read(TypeID);
		}
		/// <summary>
		/// Refreshes the managed objects from the native configuration. For each part, the native
		/// GetConfigurationParameter is called with its result ignored, followed by the matching
		/// managed Read or calibration getter. A Read failure gives -165, and an unknown mode does
		/// nothing and returns no error.
		/// </summary>
		public int GetConfigurationParameter(ConfigDataTransferMode Mode) {
			int nRet = (int)ErrorCodes.ERRMDL_NOERROR;
			switch (Mode) {
				case ConfigDataTransferMode.InitialParameter:
					if (m_InitialParameter == null) {
						return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
					}
					CMeasurementImport.GetConfigurationParameter(ConfigDataTransferMode.InitialParameter);
					if (m_InitialParameter.Read() == false) {
						nRet = -165;
					}
					break;
				case ConfigDataTransferMode.MeasProgramSet:
					if (m_MeasProgramSet == null) {
						return (int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT;
					}
					CMeasurementImport.GetConfigurationParameter(ConfigDataTransferMode.MeasProgramSet);
					if (m_MeasProgramSet.Read() == false) {
						nRet = -165;
					}
					break;
				// The calibration kind stored in the configuration decides which managed parameter
				// object is filled. Any kind other than Simple or MultiLevel reads nothing and
				// returns no error.
				case ConfigDataTransferMode.Calibration:
					//Determine which calibration mode:
					CMeasurementImport.GetConfigurationParameter(ConfigDataTransferMode.Calibration);
					CalibrationMode CalMode = CMeasurementImport.GetConfigurationCalibrationMode();
					switch (CalMode) {
						case CalibrationMode.Simple:
							if (m_SimpleCalibParameter == null) {
								return ((int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT);
							}
							nRet = GetSimpleCalibrationParameter(m_SimpleCalibParameter);
							break;
						case CalibrationMode.MultiLevel:
							if (m_MultiLevelCalibParameter == null) {
								return ((int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT);
							}
							nRet = GetMultiLevelCalibrationParameter(m_MultiLevelCalibParameter);
							break;
						default:
							break;
					}
					break;
				case ConfigDataTransferMode.AllWithoutCalibration:
				case ConfigDataTransferMode.All:
					// For All, calibration is read first and its error is kept in nRet. The
					// initial parameters are still read, but the program set is skipped. Example:
					// a calibration result of -1307 with a successful initial Read returns -1307
					// and leaves m_MeasProgramSet unrefreshed.
					if (Mode == ConfigDataTransferMode.All) {
						CMeasurementImport.GetConfigurationParameter(ConfigDataTransferMode.Calibration);
						CalibrationMode CalMode_All = CMeasurementImport.GetConfigurationCalibrationMode();
						switch (CalMode_All) {
							case CalibrationMode.Simple:
								if (m_SimpleCalibParameter == null) {
									return ((int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT);
								}
								nRet = GetSimpleCalibrationParameter(m_SimpleCalibParameter); break;
							case CalibrationMode.MultiLevel:
								if (m_MultiLevelCalibParameter == null) {
									return ((int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT);
								}
								nRet = GetMultiLevelCalibrationParameter(m_MultiLevelCalibParameter); break;
							default:
								break;
						}
					}
					if (m_InitialParameter == null || m_MeasProgramSet == null) {
						return ((int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT);
					}
					CMeasurementImport.GetConfigurationParameter(ConfigDataTransferMode.InitialParameter);
					if (m_InitialParameter.Read() == false) {
						nRet = -165;
					}
					if (nRet == (int)ErrorCodes.ERRMDL_NOERROR) {
						CMeasurementImport.GetConfigurationParameter(ConfigDataTransferMode.MeasProgramSet);
						if (m_MeasProgramSet.Read() == false) {
							nRet = -165;
						}
					}
					break;
				default:
					break;
			}
			return nRet;
		}
		/// <summary>
		/// Mirrors GetConfigurationParameter: each managed object is written first, and the native
		/// SetConfigurationParameter for that part runs only if the Write succeeded, with its own
		/// result ignored. -164 marks a failed managed Write.
		/// </summary>
		public int SetConfigurationParameter(ConfigDataTransferMode Mode) {
			int nRet = (int)ErrorCodes.ERRMDL_NOERROR;
			switch (Mode) {
				case ConfigDataTransferMode.InitialParameter:
					if (m_InitialParameter == null) {
						return ((int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT);
					}
					if (m_InitialParameter.Write()) CMeasurementImport.SetConfigurationParameter(ConfigDataTransferMode.InitialParameter);
					else nRet = -164;
					break;
				case ConfigDataTransferMode.MeasProgramSet:
					if (m_MeasProgramSet == null) {
						return ((int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT);
					}
					if (m_MeasProgramSet.Write())CMeasurementImport.SetConfigurationParameter(ConfigDataTransferMode.MeasProgramSet);
					else nRet = -164;
					break;
				// This mode always serializes m_SimpleCalibParameter, whatever calibration kind is
				// active. The native calibration part is committed only when that step succeeded.
				case ConfigDataTransferMode.Calibration:
					if (m_SimpleCalibParameter == null) {
						return ((int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT);
					}
					nRet = SetSimpleCalibrationParameter(m_SimpleCalibParameter);
					if (nRet == (int)ErrorCodes.ERRMDL_NOERROR) CMeasurementImport.SetConfigurationParameter(ConfigDataTransferMode.Calibration);
					break;
				// Both combined modes require all three objects, including the simple calibration
				// object even for AllWithoutCalibration. The steps run in order: initial
				// parameters, program set, then for All the native calibration step, and the first
				// failure stops the rest. m_SimpleCalibParameter is not serialized in this branch;
				// only the native calibration step is issued.
				case ConfigDataTransferMode.AllWithoutCalibration:
				case ConfigDataTransferMode.All:
					if (m_InitialParameter == null || m_MeasProgramSet == null || m_SimpleCalibParameter == null) {
						return ((int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT);
					}
					if (m_InitialParameter.Write() == false) {
						nRet = -164;
					}
					if (nRet == (int)ErrorCodes.ERRMDL_NOERROR) {
						CMeasurementImport.SetConfigurationParameter(ConfigDataTransferMode.InitialParameter);
						if (m_MeasProgramSet.Write() == false) {
							nRet = -164;
						}
					}
					if (nRet == (int)ErrorCodes.ERRMDL_NOERROR) {
						CMeasurementImport.SetConfigurationParameter(ConfigDataTransferMode.MeasProgramSet);
					}
					if (Mode == ConfigDataTransferMode.All && nRet == (int)ErrorCodes.ERRMDL_NOERROR) {
						CMeasurementImport.SetConfigurationParameter(ConfigDataTransferMode.Calibration);
					}
					break;
				default:
					break;
			}
			return nRet;
		}

		public UInt32 dwSensorConfigurationLoadState {
			get {
				return (CMeasurementImport.SensorConfigurationGetLoadState());
			}
		}
		public CalibrationMode ConfigurationCalibrationMode {
			get {
				return (CMeasurementImport.GetConfigurationCalibrationMode());
			}
		}

		CBasisConfiguration m_BasisConfiguration;
		public CBasisConfiguration BasisConfiguration {
			get {
				return m_BasisConfiguration;
			}
		}

		/// <summary>
		/// All three arrays are pinned at their first element, so none may be null or empty. No
		/// lengths are passed, and the native double comes back unchanged.
		/// </summary>
		unsafe public double GetGrooveDepth(Int16[] nDataIn, Int16[] nDataOut, byte[] byValid) {
			fixed (Int16* pDataIn = &nDataIn[0], pDataOut = &nDataOut[0]) {
				fixed (byte* pValid = &byValid[0]) {
					return (CMeasurementImport.GetGrooveDepth(pDataIn, pDataOut, pValid));
				}
			}
		}
		public int CurrentSettingsAsFactorySettings(ConfigDataTransferMode Mode) {
			return(CMeasurementImport.CurrentSettingsAsFactorySettings(Mode));
		}

		/// <summary>
		/// Initialized at the start of every Initialize and shut down first in Deinitialize.
		/// </summary>
		CSensorEvents m_Events;
		public CSensorEvents Events {
			get {
				return m_Events;
			}
		}

		/// <summary>
		/// Camera width in pixels, -1 until Initialize reads a value of at least 2. The buffer
		/// getters test with &lt;= 2, so they copy only when both sides are 3 or more.
		/// </summary>
		int m_nCamSizeX;
		public int nCamSizeX {
			get {
				return (m_nCamSizeX);
			}
		}
		int m_nCamSizeY;
		public int nCamSizeY {
			get {
				return (m_nCamSizeY);
			}
		}
		/// <summary>
		/// Projector size, -1 whenever Initialize could not read a value of at least 2 for both
		/// sides.
		/// </summary>
		int m_nProjSizeX;
		public int nProjSizeX {
			get {
				return (m_nProjSizeX);
			}
		}
		int m_nProjSizeY;
		public int nProjSizeY {
			get {
				return (m_nProjSizeY);
			}
		}
		/// <summary>
		/// Scale factors from the native side, reset to 1 when unread or below 1e-10. They are only
		/// exposed, never applied to the copied buffers.
		/// </summary>
		double m_dScaleX;
		public double dScaleX {
			get {
				return (m_dScaleX);
			}
		}
		double m_dScaleY;
		public double dScaleY {
			get {
				return (m_dScaleY);
			}
		}
		double m_dScaleZ;
		public double dScaleZ {
			get {
				return (m_dScaleZ);
			}
		}

		/// <summary>
		/// Write-only switch; the bool is passed to the native side unchanged.
		/// </summary>
		public bool UserDefinedParameterSetEnabled {
			set {
				CMeasurementImport.EnableUserDefinedParameterSet(value);
			}
		}

		/// <summary>
		/// Process-wide session counter: every Initialize and Deinitialize, on any instance,
		/// increments it atomically.
		/// </summary>
		static int s_nSession;
		/// <summary>
		/// The value of s_nSession taken at this instance's last Initialize, which the finalizer
		/// compares against the counter. 0 means never initialized, because the first increment
		/// yields 1.
		/// </summary>
		int m_nSession;

		/// <summary>
		/// Set by Initialize only on full success and cleared by this instance's Deinitialize. A
		/// Deinitialize run through another instance does not clear it.
		/// </summary>
		bool m_bInitialized;
		public bool bInitialized {
			get {
				return (m_bInitialized);
			}
		}
	}
}
