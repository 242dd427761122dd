/*
 * Defines a native callback delegate and the integer-backed enums that name sensor settings,
 * calibration choices, parameter IDs, events and error codes for the MikroCAD SDK. Every enum here
 * uses int storage, so a member's number, not its name, decides what an integer cast maps to, as
 * CSensorEvents does when it reads event and return types from a byte buffer. Changing an explicit
 * number, or reordering a member that relies on implicit numbering, changes the value that a cast
 * produces. Several enums end in a Last member placed after the real ones.
 */
using System.Runtime.InteropServices;

namespace EVDARIA.MikroCADSDK;

/// <summary>
/// StdCall is the Win32 calling convention. Any delegate instance handed to unmanaged code must
/// stay referenced from managed code, or the garbage collector can free it while the native side
/// still calls it.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void COMM_ERROR();

/// <summary>
/// Calibration data type
/// </summary>
public enum CalibrationType
{
    /// <summary>
    /// Values are not in declaration order: the telecentric kinds use 1 and 2, the groove kinds 11
    /// and 12, and multi-level 21. Enum.GetValues sorts by value, so it lists GrooveTelecentric
    /// before GrooveStandard.
    /// </summary>
    None = 0,
    GrooveStandard = 11,
    AdditionalGroove = 12,
    GrooveTelecentric = 1,
    AdditionalGrooveTelecentric = 2,
    MultiLevel = 21
};

/// <summary>
/// Calibration measure program
/// </summary>
public enum CalibrationMeasProgram
{
    /// <summary>
    /// Each value is the member's index, 0 to 4. The second number in the names doubles at each
    /// step, from 8 up to 128, while the value only grows by one.
    /// </summary>
    P_32_8 = 0,
    P_32_16 = 1,
    P_32_32 = 2,
    P_32_64 = 3,
    P_32_128 = 4
};

/// <summary>
/// Calibration mode
/// </summary>
public enum CalibrationMode
{
    None = 0,
    Simple = 1,
    MultiLevel = 2,
    /// <summary>
    /// Last is one past the highest real member, so for these consecutive values 0 to 2 it also
    /// equals the member count, 3.
    /// </summary>
    Last = 3
};

public enum CameraDriverTypeID
{
    None = 0,
    Pylon1394 = 1,
    PylonGigE = 2,
    Vimba = 3,
    /// <summary>
    /// Last = 4 follows None and the three driver IDs, which run without gaps from 0 to 3.
    /// </summary>
    Last = 4
};

/// <summary>
/// Modus for exchange config file between sensor and computer
/// </summary>
public enum ConfigDataTransferMode
{
    /// <summary>
    /// IDs 0 to 2 are consecutive, while the two wide values sit at the top of the 16-bit range:
    /// 0xFFFF is 65535 and 0xFFFE is 65534.
    /// </summary>
    InitialParameter = 0x00,
    MeasProgramSet = 0x01,
    Calibration = 0x02,
    AllWithoutCalibration = 0xFFFE,
    All = 0xFFFF
};

public enum FilterDirection
{
    /// <summary>
    /// These members have no explicit values, so the compiler numbers them 0, 1 and 2 in
    /// declaration order. Inserting a member before XY shifts its value.
    /// </summary>
    X,
    Y,
    XY
};

public enum MeasParameterAvailable
{
    /// <summary>
    /// Read = 1 and Write = 2 are distinct bits, and no member names their combination 3.
    /// </summary>
    None = 0,
    Read = 1,
    Write = 2
};

public enum MeasurementMirrorMode
{
    None = 0,
    X = 1,
    Y = 2,
    /// <summary>
    /// XY = 3 equals X | Y (1 | 2), so the bit for each axis can be tested separately.
    /// </summary>
    XY = 3
};

public enum MeasurementMode
{
    None = 0,
    GrayCodePhaseShift = 1,
    PhaseShift = 2,
    PhaseCode = 3
};

/// <summary>
/// Measurement parameter IDs
/// </summary>
public enum MeasurementParameterID
{
    // Camera parameter
    CurrCameraSizeX = 0,
    CurrCameraSizeY = 1,
    CurrCameraX0 = 2,
    CurrCameraY0 = 3,
    MaxCameraSizeX = 4,
    MaxCameraSizeY = 5,

    // Projector parameter
    CurrProjectorSizeX = 10,
    /// <summary>
    /// Each projector ID is the matching camera ID plus 10. For example, CurrCameraSizeX = 0 pairs
    /// with CurrProjectorSizeX = 10, and MaxCameraSizeY = 5 pairs with MaxProjectorSizeY = 15.
    /// </summary>
    CurrProjectorSizeY = 11,
    CurrProjectorX0 = 12,
    CurrProjectorY0 = 13,
    MaxProjectorSizeX = 14,
    MaxProjectorSizeY = 15,

    // Camera filter
    CameraShutter = 101,
    CameraShutterTimeBase = 102,
    CameraGain = 103,

    // Projector parameter
    ProjectorBrightness = 151,
    ProjectorSwitchOnOff = 152,
    SensorBrightness = 160,
    Dynamic = 165,
    BrightnessOffsetHDRMode = 166,
    BrightnessOffsetSuperHDRMode = 167,

    // Sensor parameter
    SensorSwitchOnOff = 201,

    // Image processing
    UseTexture = 801,
    MirrorMode = 821,

    // Filter parameter
    NumPattern = 901,
    NumStripes = 902,

    // Texture correction
    TextureCorrFactorRed = 802,
    /// <summary>
    /// The texture correction IDs 802 to 805 are declared after 901 and 902, so declaration order
    /// here does not follow numeric order. Only the numbers matter to a cast.
    /// </summary>
    TextureCorrFactorGreen = 803,
    TextureCorrFactorBlue = 804,
    TextureCorrFactorBrightness = 805,

    // Measurement result
    ScaleX = 1000,
    ScaleY = 1001,
    ScaleZ = 1002,
    MaxProjectionAreaX = 1011,
    MaxProjectionAreaY = 1012,
    /// <summary>
    /// Readings such as the temperatures and projector status use the 2000 block, separate from the
    /// scale and projection-area values at 1000 to 1012.
    /// </summary>
    LEDTemperature = 2001,
    SystemTemperature = 2002,
    ProjectorStatus = 2003
};

/// <summary>
/// Patterns for measurement
/// </summary>
public enum MeasurementPattern
{
    Bright = 0,
    Dark = 1,
    MeasRange = 2,
    Sqare = 3,
    Circle = 4,
    SqareCross = 5,
    CircleCross = 6
};

public enum MeasurementPreFilterType
{
    /// <summary>
    /// Last = 6 is one past RemovePeaks and equals the number of members from None through
    /// RemovePeaks.
    /// </summary>
    None = 0,
    RemoveInvalid = 1,
    Gaussian = 2,
    Average = 3,
    Median = 4,
    RemovePeaks = 5,
    Last = 6
};

public enum MeasurementStripePattern
{
    None = 0,
    /// <summary>
    /// For each Index_N member the value is one more than log2 of N. For example, Index_1 = 1 since
    /// 2^0 = 1, Index_64 = 7 since 2^6 = 64, up to Index_1024 = 11.
    /// </summary>
    Index_1 = 1,
    Index_2 = 2,
    Index_4 = 3,
    Index_8 = 4,
    Index_16 = 5,
    Index_32 = 6,
    Index_64 = 7,
    Index_128 = 8,
    Index_256 = 9,
    Index_512 = 10,
    Index_1024 = 11
};

public enum MikroCADErrorCode
{
    /// <summary>
    /// None is 0 and every error below is negative, so a sign test separates failures from success
    /// and from the one positive status, 9000, at the end.
    /// </summary>
    None = 0,
    NotInitialized = -1,                // Sensor is not initialized
    Initializing = -2,                  // Sensor is still initializing
    FunctionNotImplemented = -3,

    InvalidVersion = -4,
    InvalidFileFormat = -5,
    FileSaveError = -6,
    m_cInternalError = -7,
    MikroCADErrorCommonInternal = -8,
    GuiException = -9,
    NoSuccess = -10,

    // Sensor
    SensorLibrary = -11,
    SensorLibraryFunc = -12,

    /// <summary>
    /// Codes are grouped in numeric bands with gaps between them, such as -21 to -33, -100 to -181,
    /// -201 to -205 and -300 to -304. A new member that reused an existing number would compare
    /// equal to the old one, and ToString could print either name.
    /// </summary>
    BufferLocked = -21,
    CheckSumError = -22,
    DirectoryNotExists = -31,
    FileNotExists = -32,
    FileAlreadyExists = -33,
    ConnectionToSensor = -100,          // Connection to sensor error
    DeviceID = -101,
    Pointer = -102,
    Unknown = -103,
    InvalidDataSize = -104,
    DataArrayFormat = -151,
    NoParameterSet = -161,
    SetParameter = -162,                // Error on exchanging parameter
    ReadCameraImg = -163,
    WriteParameter = -164,
    ReadParameter = -165,
    ReadParameterLimits = -166,
    ParameterNotAvailable = -167,
    ParameterOutsideOfLimits = -168,    // Parameter outside of limits
    ParameterExists = -169,
    ParameterNotExists = -170,
    InitParameter = -171,
    ArrayIndex = -172,
    DataConversion = -173,
    InvalidSensorType = -174,
    InvalidParameterType = -175,
    ReadTextureImg = -176,
    MIKROCAD_PARAMETER_INVALID = -177,
    InvalidParameter = -178,
    ILLEGAL_VALUE = -179,
    WrongMeasMode = -181,

    MeasParamSet = -201,
    FilterParamSet = -202,
    Filter = -203,
    MeasProgNameExists = -204,
    MeasProgNotExists = -205,

    NoDataTransfer = -300,
    InvalidDataTransferID = -301,
    DataTransfer = -302,
    ReadDataFromSensor = -303,
    WriteDataToSensor = -304,

    /// <summary>
    /// The four-digit negative codes continue in bands: -1001 to -1025, -1101 to -1221, -1301 to
    /// -1311, -1401 to -1421 and -1491 to -1585. The configuration codes start at -9001.
    /// </summary>
    SequenceTooMuchImages = -1001,
    SequenceFormat = -1002,
    SequenceItem = -1003,
    SequenceIndex = -1004,
    SequenceAlloc = -1005,
    SequenceImageToSensor = -1006,
    SequenceProjectImage = -1007,   // Error on projecting image
    SequenceStart = -1008,
    SequenceStop = -1009,
    SequenceAdd = -1010,
    MeasSequenceItem = -1021,
    SequenceTiming = -1022,
    SequenceNoImage = -1023,
    SequenceTexture = -1024,
    Error_FirstSeqStepError = -1025,

    NumBufferItems = -1101,
    NotEnoughValidData = -1201,     // Not enough valid points
    CalcXYZ = -1202,                // Error in calc xyz
    OutData = -1203,                // Output data buffer too small
    GetCameraImage = -1204,         // Error on grabbing camera image
    ProjectImage = -1205,           // Error on projecting image
    PreFilter = -1221,              // Error on pre-filter

    NotCalib = -1301,               // No calibration data available
    CalibData = -1302,              // Calibration error
    CalibHeightImg = -1303,         // Calibration with light source with only height valid
    InvalidCalibMode = -1304,       // Invalid calibration mode
    CalibCalcPlane = -1305,
    CalibCalcGroove = -1306,
    CalibReadParameter = -1307,
    CalibWriteParameter = -1308,
    CalibAOI = -1309,
    WrongCalibMode = -1310,
    CalibPowerSpectrum = -1311,

    Calculation = -1401,            // Error on calc XYZ points
    TooLittleValues = -1421,

    // Camera/projector
    CameraDriver = -1491,
    ProjectorDriver = -1492,
    Camera = -1501,
    GrabTimeout = -1502,
    InvalidPixelFormat = -1503,
    InvalidFrameNumber = -1504,
    InvalidFrameSize = -1505,
    Projector = -1541,
    DeviceNotRegistered = -1581,
    DeviceNotFound = -1582,
    OpenDevice = -1583,
    ProjectorCameraSync = -1584,
    ListDevices = -1585,

    // Sensor configuration
    ConfigReadMeasProg = -9001,
    ConfigWriteMeasProg = -9002,
    ConfigMeasProgTransferToSensor = -9003,
    ConfigMeasProgTransferFromSensor = -9004,
    ConfigReadAdjustments = -9021,
    ConfigWriteAdjustments = -9022,
    ConfigAdjustmentsTransferToSensor = -9023,
    ConfigAdjustmentsTransferFromSensor = -9024,
    ConfigReadBasisConfig = -9025,
    ConfigWriteBasisConfig = -9026,
    ConfigReadCalibData = -9027,
    ConfigWriteCalibData = -9028,
    ConfigReadData = -9029,
    ConfigWriteData = -9030,
    ConfigWrongSensorType = -9031,
    ConfigReadHeaderData = -9032,
    ConfigWriteHeaderData = -9033,

    // Not an error: a status of the initial parameter panels (positive, so no error code shares
    // its ST_ERROR_ string)
    NoError_InitParamCtrl_InitDLL = 9000
};

public enum MikroCADInitialParameterID
{
    /// <summary>
    /// IDs fall in bands by the hundreds and thousands. The projector window uses 201 to 204 and
    /// the camera window 221 to 224, so each projector ID is its camera counterpart minus 20.
    /// </summary>
    None = 0,
    ProjectorBrightness = 1,
    CameraShutter = 20,
    CameraShutterTimeBase = 21,
    CameraGain = 22,
    ProjectorSizeX = 201,
    ProjectorSizeY = 202,
    ProjectorX0 = 203,
    ProjectorY0 = 204,
    CameraSizeX = 221,
    CameraSizeY = 222,
    CameraX0 = 223,
    CameraY0 = 224,
    MinPartOfValidCamPoints = 1001,
    OffsetStepsDynamic2 = 1002,
    OffsetStepsDynamic3 = 1003,
    WaitingTimeAfterParamSetInMSec = 1004,
    MirrorMode = 1005,
    WriteDataFiles = 1101,
    WriteCameraData = 1102,
    PatternRange = 1103,
    PatternWidth = 1104,
    BrightnessStepList = 2001,
    Texture = 2011,
    HorizontalBinning = 4001,
    VerticalBinning = 4002,
    CameraGainChannel1 = 4011,
    CameraGainChannel2 = 4012,
    CameraFormat7Mode = 4030,
    CameraPixelFormatAvailable = 4031,
    CameraPixelFormat = 4032,
    CameraFrameRate = 4041,
    CameraFrameRateEnabled = 4042,
    CameraTriggerOn = 4051,
    CameraTriggerSource = 4052,
    CameraTriggerActivation = 4053,
    CameraTriggerDelay = 4054,
    CameraPacketSize = 4061,
    CameraInterPacketDelay = 4062,
    CameraTransmissionDelay = 4063,
    CameraBandwidthReserve = 4064,
    CameranBandwidthAccumulation = 4065,
    CameraAcceptDelay = 4066,
    ProjectorTriggerMode = 5001,
    ProjectorTriggerPolarity = 5002,
    ProjectorTriggerEdge = 5003,
    ProjectorTriggerPulseWidth = 5004,
    ProjectorBitDepth = 5011,
    SensorWaitingTime = 6001,
    SensorNumDummyFrames = 6002,
    SensorSequenceTimeDelay = 6003,
    GPIOConfig = 8001,
    AmplificationFactorToMinGain = 9001,
    BitsPerPixel = 9002,
    MaxFrameRate = 9003,
    CurrFrameRate = 9004,
    MaxCameraFrequency = 9005,
    StatusLED1 = 9051,
    /// <summary>
    /// StatusLED2 = 9053 is declared before Fan = 9052, so listing by value puts Fan between the
    /// two LEDs.
    /// </summary>
    StatusLED2 = 9053,
    Fan = 9052,
    SensorBrightnessState = 9054
};

public enum MikroCADInitialParameterType
{
    /// <summary>
    /// Values run from 0 to 10 without gaps. GPIOConfig = 7 here is a type code, a different number
    /// from the ID GPIOConfig = 8001 in MikroCADInitialParameterID.
    /// </summary>
    None = 0,
    Bool = 1,
    Int = 2,
    Float = 3,
    String = 4,
    BoolArray = 5,
    IntArray = 6,
    GPIOConfig = 7,
    BrightnessList = 8,
    Enum = 9,
    Texture = 10
};

/// <summary>
/// Mirror mode
/// </summary>
public enum MirrorMode
{
    /// <summary>
    /// These members use the same numbers as MeasurementMirrorMode, so a cast between the two enums
    /// keeps None, X, Y and XY aligned.
    /// </summary>
    None = 0,
    X = 1,
    Y = 2,
    XY = 3
};

/// <summary>
/// Camera mirror mode
/// </summary>
public enum MultiLevelCalibrationCameraMirrorMode
{
    /// <summary>
    /// Each of the values 0 to 7 is a distinct member, and Last = 8 counts them.
    /// </summary>
    None = 0,
    Hor = 1,
    Vert = 2,
    Rot180 = 3,
    Mirror90Left = 4,
    Left90 = 5,
    Right90 = 6,
    Mirror90Right = 7,
    Last = 8
};

/// <summary>
/// Grid mode
/// </summary>
public enum MultiLevelCalibrationGridMode
{
    /// <summary>
    /// There is no None member here, so the five grid modes take 0 to 4 and Last = 5 equals their
    /// count.
    /// </summary>
    Grid = 0,
    GridDiffuseLight = 1,
    GridPlane = 2,
    GridDiffuseLightPlane = 3,
    GridColorYellowPurple = 4,
    Last = 5
};

/// <summary>
/// Multi level calibration methods
/// </summary>
public enum MultiLevelCalibrationMethod
{
    ManMultiplePlanes = 0,
    ManMultipleParallelPlanes = 1,
    AutoMultiplePlanes = 2,
    AutoMultipleParallelPlanes = 3,
    AutoMultipleParallelPlanesFix = 4,
    Last = 5
};

/// <summary>
/// System calibration modes
/// </summary>
public enum MultiLevelCalibrationSysCalibMode
{
    /// <summary>
    /// Last = 9 follows the nine modes numbered 0 to 8.
    /// </summary>
    TeleCyl = 0,
    TeleGroove = 1,
    TeleGroovePlane = 2,
    TeleGrooveMultiPlane = 3,
    TwoPlanes = 4,
    MultiPlane = 5,
    MultiPlaneCorr = 6,
    MultiPlaneCorrParallelZCorr = 7,
    MultiPlaneParallelZCorr = 8,
    Last = 9
};

/// <summary>
/// Texture mode
/// </summary>
public enum MultiLevelCalibrationTextureMode
{
    None = 0,
    Gray = 1,
    Color = 2,
    Extern = 3,
    Last = 4
};

/// <summary>
/// Projector driver
/// </summary>
public enum ProjectorDriverTypeID
{
    None = 0,
    Alligator = 1,
    Last = 2
};

/// <summary>
/// Lamp state
/// </summary>
public enum ProjectorLampState
{
    /// <summary>
    /// Indefinite = 0 is the default value of a field of this type, so an unset lamp state reads as
    /// Indefinite.
    /// </summary>
    Indefinite = 0,
    On = 1,
    Off = 2
};

/// <summary>
/// Projector position to camera
/// </summary>
public enum ProjectorPositionToCamera
{
    Right = 0,
    Left = 1,
    Top = 2,
    Bottom = 3
};

/// <summary>
/// Sensor event return type
/// </summary>
public enum SensorEventReturnType
{
    /// <summary>
    /// This value chooses how CSensorEvents decodes a payload. Int reads 4 bytes, Float reads 8
    /// bytes as a double, and String reads bytes up to the first zero. None, or any other value,
    /// leaves all results reset.
    /// </summary>
    None = 0,
    Int = 1,
    Float = 2,
    String = 3
};

/// <summary>
/// Sensor events
/// </summary>
public enum SensorEventType
{
    /// <summary>
    /// The SensorEvent constructor sets None, and the polling thread in CSensorEvents skips any
    /// event whose type is still None.
    /// </summary>
    None = 0,

    ProjectionEnd = 1,
    ExternalTrigger = 2,

    Last = 3
};

/// <summary>
/// Sensor operating mode
/// </summary>
public enum SensorOperatingMode
{
    Measure = 0,
    SimpleCalib = 1
};

public enum SensorTypeID
{
    None = 0,
    DSP = 2,
    AlligatorPylon1394 = 3,
    AlligatorPylonGigE = 4,
    AlligatorVimba = 5,
    /// <summary>
    /// Value 1 is unused, so Last = 6 is one past the highest ID but not the member count. A loop
    /// from 0 to Last would visit 1, which has no name.
    /// </summary>
    Last = 6
};

/// <summary>
/// Simple calibration flag
/// </summary>
public enum SimpleCalibFlag
{
    None = 0,
    /// <summary>
    /// The values are the powers of two 1, 2 and 4, so they can be combined with |. For example,
    /// Plane | Groove gives 5, which has no member, and without a [Flags] attribute ToString prints
    /// "5".
    /// </summary>
    Plane = 1,
    Grid = 2,
    Groove = 4
};

/// <summary>
/// Texture mode
/// </summary>
public enum TextureMode
{
    ProjectGray = 0,
    ProjectColor = 1,
    Last = 2
};

// User messages for windows
public enum WindowsMessages
{
    /// <summary>
    /// 0x0400 (1024) is the Win32 WM_USER base for application-defined messages. MikroCADEvents is
    /// WM_USER + 1 (1025), posted by CSensorEvents with the event type in wParam and the return
    /// type in lParam.
    /// </summary>
    WMUser = 0x0400,
    MikroCADEvents = 0x0401
};
