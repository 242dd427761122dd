/*
 * Drives CMikroCAD through its sensor jobs against a simulated sensor: listing and starting it,
 * measuring, projecting, calibrating, keeping programs, initial parameters and configurations,
 * events and user data. Each test checks result codes and data arrays against values worked out
 * from that sensor. Most tests get a running wrapper from Started. The others call Sensor or only
 * InitializeSensor and build up what they need. Several open a second wrapper on the same sensor
 * to show that a write reached the sensor and not only the first wrapper's memory.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using EVDARIA.MikroCADSDK;
using Xunit;

namespace EVDARIA.Tests
{
    /// <summary>
    /// The sensor jobs through CMikroCAD and its data classes, on the native stand-in: one simulated sensor with a
    /// 64x48 camera and a 96x72 projector, 0.01 mm per pixel, whose storage is the folder MIKROCAD_SENSOR_DIR.
    /// </summary>
    [Collection("Native")]
    public class MikroCADTests : StandInSensorTest
    {
        /// <summary>
        /// Camera width and height in pixels; heights, valid flags and camera images are row-major
        /// arrays of CX * CY entries, so pixel (x, y) sits at y * CX + x.
        /// </summary>
        private const int CX = 64, CY = 48;

        /// <summary>
        /// A result other than 0 from Initialize fails the calling test here rather than at some
        /// later step.
        /// </summary>
        private static CMikroCAD Started()
        {
            CMikroCAD SDK = new CMikroCAD();
            Assert.Equal(0, SDK.Initialize(1001));
            return SDK;
        }

        /// <summary>
        /// Asserts a result of 0, so a refused read fails the test instead of handing back whatever
        /// the call left in the out value.
        /// </summary>
        private static int Int(CMikroCAD SDK, MeasurementParameterID ID)
        {
            int nValue;
            Assert.Equal(0, SDK.GetIntegerParameter(ID, out nValue));
            return nValue;
        }

        /// <summary>
        /// Casts the enum to the int the wrapper's methods return, so assertions compare like with
        /// like.
        /// </summary>
        private static int E(MikroCADErrorCode Code)
        {
            return (int)Code;
        }

        // The stand-in's height at camera pixel (x, y): a ramp by shutter and gain plus the fringe of the program.
        private static void AssertHeight(short[] nHeights, int x, int y, double dShutter, int nStripeWidth, int nImages)
        {
            // Worked example: at (10, 5) with shutter 200, stripe width 8 and 12 images, the ramp
            // gives 2 * (10 - 32) + (5 - 24) = -63 and the fringe 400 * sin(1.25 pi) ≈ -282.84,
            // about -345.84 in all; CX / 2 and CY / 2 are integer divisions giving 32 and 24.
            double dHeight = dShutter / 100 * (x - CX / 2) + (y - CY / 2) + 2 * 200.0 * nImages / 12 * Math.Sin(Math.PI * x / nStripeWidth);
            // The stored short must lie within 1 of the formula, bounds included, which absorbs
            // the rounding of the fractional value.
            Assert.InRange(nHeights[y * CX + x], dHeight - 1, dHeight + 1);
        }

        [Fact]
        public void FindsTheSensorAndKeepsItsDescription()
        {
            Sensor(2002, SensorTypeID.AlligatorVimba);
            // After Sensor(2002, ...) only 2002 is listed, so both static calls report exactly one
            // sensor.
            Assert.Equal(new uint[] { 2002 }, CMikroCAD.ListSensors());
            Assert.Equal(SensorTypeID.AlligatorVimba, CMikroCAD.GetVersionInfos().m_SensorVersionInfo.Single().m_SensorTypeID);
            CMikroCAD SDK = new CMikroCAD();
            Assert.Equal(new uint[] { 2002 }, SDK.ListAllSensors(SensorTypeID.AlligatorVimba));
            // A type with no sensor yields null, not an empty array.
            Assert.Null(SDK.ListAllSensors(SensorTypeID.DSP));
            CSensorDescription Descr = SDK.ListSensorDescriptions(SensorTypeID.AlligatorVimba).Single();
            Assert.Equal(2002u, Descr.m_dwSensorNo);
            Assert.Equal(CameraDriverTypeID.Vimba, Descr.m_CameraDriverTypeID);
            // The camera ID changes only on the returned object; WriteSensorDescription stores it
            // and ListSensorDescriptionsAll reads it back.
            Descr.m_stCameraID = "MyCam-42";
            Assert.Equal(0, SDK.WriteSensorDescription(Descr));
            CSensorDescription Read = SDK.ListSensorDescriptionsAll(SensorTypeID.AlligatorVimba).Single();
            Assert.Equal("MyCam-42", Read.m_stCameraID);
            // Keeps SDK reachable to this point, so its finalizer cannot run while the calls above
            // are being checked.
            GC.KeepAlive(SDK);
        }

        [Fact]
        public void StartsTheSensorAndKeepsItsParametersAndAreas()
        {
            CMikroCAD SDK = Started();
            Assert.True(SDK.bInitialized);
            Assert.Equal(new[] { CX, CY, 96, 72 }, new[] { SDK.nCamSizeX, SDK.nCamSizeY, SDK.nProjSizeX, SDK.nProjSizeY });
            Assert.Equal(SensorTypeID.AlligatorPylonGigE, SDK.TypeID);
            // A wrapper dropped unused leaves this session running when it is collected
            ((Action)(() => new CMikroCAD()))();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            int nLow, nHigh;
            // Shutter 300 reads back unchanged; the upper limit of 30000 is why 40000 is refused
            // in the next test.
            Assert.Equal(0, SDK.SetIntegerParameter(MeasurementParameterID.CameraShutter, 300));
            Assert.Equal(300, Int(SDK, MeasurementParameterID.CameraShutter));
            SDK.GetIntegerParameterLimits(MeasurementParameterID.CameraShutter, out nLow, out nHigh);
            Assert.Equal(30000, nHigh);
            // The gain kept by WriteConfig comes back after a new start only through ReadConfig.
            SDK.SetIntegerParameter(MeasurementParameterID.CameraGain, 250);
            Assert.Equal(0, SDK.WriteConfig());
            // After Deinitialize clears bInitialized, Initialize on the same wrapper restarts with
            // gain 100, not the 250 written.
            SDK.Deinitialize();
            Assert.False(SDK.bInitialized);
            Assert.Equal(0, SDK.Initialize(1001));
            Assert.Equal(100, Int(SDK, MeasurementParameterID.CameraGain));
            Assert.Equal(0, SDK.ReadConfig());
            Assert.Equal(250, Int(SDK, MeasurementParameterID.CameraGain));
            // A 0.2 mm square measuring area at the centre leaves 21 x 21 pixels, a mask the 10 columns it marks;
            // outside a 0.1 mm projection area the camera sees no light.
            SDK.SetMeasurementArea(0.2, 0.2, -0.1, -0.1);
            SDK.Measure();
            Assert.Equal(21 * 21, SDK.byValidData.Count(b => b == 1));
            // The mask holds 1 where i % CX < 10, columns 0 to 9 of every row: 10 * 48 = 480 valid
            // pixels.
            SDK.SetMeasurementArea(Enumerable.Range(0, CX * CY).Select(i => (byte)(i % CX < 10 ? 1 : 0)).ToArray());
            SDK.Measure();
            Assert.Equal(10 * CY, SDK.byValidData.Count(b => b == 1));
            SDK.ResetMeasurementArea();
            // Full brightness is then limited to a 0.1 mm area: corner pixel 0 stays 0, while the
            // centre pixel at 24 * 64 + 32 = 1568 sees 255.
            byte[] byImage = new byte[CX * CY];
            SDK.ProjectValue(255);
            SDK.SetProjectionArea(0.1, 0.1, -0.05, -0.05);
            SDK.GetCameraImage8(byImage);
            Assert.Equal(new[] { 0, 255 }, new int[] { byImage[0], byImage[CY / 2 * CX + CX / 2] });
            SDK.ResetProjectionArea();
            SDK.Deinitialize();
        }

        [Fact]
        public void AnotherSensorNumberOrTypeAndParametersOutsideTheRulesAreRefused()
        {
            // Only sensor 4711 is present now, so starting 1001 fails with DeviceID. That failure
            // also clears bInitialized and drops the heights the earlier Measure produced.
            Sensor(4711, SensorTypeID.AlligatorPylonGigE);
            CMikroCAD SDK = new CMikroCAD();
            Assert.Equal(0, SDK.Initialize(4711));
            SDK.Measure();
            Assert.Equal(E(MikroCADErrorCode.DeviceID), SDK.Initialize(1001));
            Assert.False(SDK.bInitialized);
            Assert.Null(SDK.nHeightImageData);
            Assert.Equal(E(MikroCADErrorCode.DeviceID), SDK.InitializeSensor(1001));
            // With DSP chosen by CreateSensor, sensor 4711 of type AlligatorPylonGigE is refused.
            // After Deinitialize, CreateSensor itself refuses the type value 9.
            Assert.Equal(0, SDK.CreateSensor(SensorTypeID.DSP));
            Assert.Equal(E(MikroCADErrorCode.InvalidSensorType), SDK.InitializeSensor(4711));
            SDK.Deinitialize();
            Assert.Equal(E(MikroCADErrorCode.InvalidSensorType), SDK.CreateSensor((SensorTypeID)9));
            // Setting a parameter before InitializeSensor reports NotInitialized; after
            // InitializeSensor it works without a full Initialize.
            Assert.Equal(E(MikroCADErrorCode.NotInitialized), SDK.SetIntegerParameter(MeasurementParameterID.CameraShutter, 300));
            int nValue;
            Assert.Equal(0, SDK.InitializeSensor(4711));
            // 40000 exceeds the shutter limit, and TextureCorrFactorRed 20 is outside its float
            // limits. The refused set leaves the default 200 in place.
            Assert.Equal(E(MikroCADErrorCode.ParameterOutsideOfLimits), SDK.SetIntegerParameter(MeasurementParameterID.CameraShutter, 40000));
            Assert.Equal(E(MikroCADErrorCode.ParameterOutsideOfLimits), SDK.SetFloatParameter(MeasurementParameterID.TextureCorrFactorRed, 20));
            Assert.Equal(200, Int(SDK, MeasurementParameterID.CameraShutter));
            // MaxCameraSizeX reports SetParameter, a code distinct from the limits error.
            Assert.Equal(E(MikroCADErrorCode.SetParameter), SDK.SetIntegerParameter(MeasurementParameterID.MaxCameraSizeX, 5));
            // An unknown ID reports 0 from ParameterAvailable and ParameterNotAvailable from the
            // getter.
            Assert.Equal(0u, SDK.ParameterAvailable((MeasurementParameterID)12345));
            Assert.Equal(E(MikroCADErrorCode.ParameterNotAvailable), SDK.GetIntegerParameter((MeasurementParameterID)12345, out nValue));
            SDK.DeinitializeSensor();
        }

        [Fact]
        public void MeasuresHeightsThatFollowTheParametersAndSeesWhatIsProjected()
        {
            CMikroCAD SDK = Started();
            // Height data stays null until the first Measure.
            Assert.Null(SDK.nHeightImageData);
            Assert.Equal(0, SDK.Measure());
            short[] nHeights = SDK.nHeightImageData;
            byte[] byValid = SDK.byValidData;
            Assert.True(byValid.All(b => b == 1));
            // With the default program every pixel carries flag 1, and heights follow shutter 200,
            // stripe width 8 and 12 images.
            AssertHeight(nHeights, 10, 5, 200, 8, 12);
            // The default program's fringe is 16 pixels: each row's spectrum peaks at 64 / 16 = 4.
            short[] nSpectrum = SDK.nPowerSpectrumData;
            // Range(1, 31) skips bin 0 and stops below bin 32; ordering descending and taking
            // First gives the index of the largest bin.
            Assert.Equal(4, Enumerable.Range(1, CX / 2 - 1).OrderByDescending(k => nSpectrum[k]).First());
            // This depth at the default shutter is kept for comparison below; the zeroed array
            // receives the column profile.
            double dDepth = SDK.GetGrooveDepth(nHeights, new short[CX * CY], byValid);
            // The camera sees what the projector projects.
            byte[] byImage = new byte[CX * CY], byRoi = new byte[10 * 5];
            Assert.Equal(0, SDK.ProjectValue(100));
            SDK.GetCameraImage8(byImage);
            Assert.True(byImage.All(b => b == 100));
            // The circle pattern lights the centre pixel 1568 at 255 and leaves corner pixel 0
            // dark.
            Assert.Equal(0, SDK.ProjectPattern(MeasurementPattern.Circle));
            SDK.GetCameraImage8(byImage);
            Assert.Equal(new[] { 255, 0 }, new int[] { byImage[CY / 2 * CX + CX / 2], byImage[0] });
            // A gradient of 2 per projector column: camera column 10 sees projector column 15.
            Assert.Equal(0, SDK.ProjectImage8(Enumerable.Range(0, 96 * 72).Select(i => (byte)(i % 96 * 2)).ToArray()));
            // ROI bounds 10..19 and 10..14 are inclusive, 10 columns by 5 rows to fill the 50-byte
            // buffer; byRoi[0] is camera pixel (10, 10).
            Assert.Equal(0, SDK.GetCameraImageROI8(byRoi, 10, 10, 19, 14));
            Assert.Equal(30, byRoi[0]);
            // With the lamp off every camera pixel is 0; the lamp is switched back on before
            // measuring again.
            SDK.SwitchOnOffProjectorLamp(false);
            SDK.GetCameraImage8(byImage);
            Assert.True(byImage.All(b => b == 0));
            SDK.SwitchOnOffProjectorLamp(true);
            // A smaller shutter flattens the ramp: other heights, a smaller groove depth (max - min of the column
            // profile, which comes back in the output).
            SDK.SetIntegerParameter(MeasurementParameterID.CameraShutter, 100);
            SDK.Measure();
            AssertHeight(SDK.nHeightImageData, 10, 5, 100, 8, 12);
            short[] nProfile = new short[CX * CY];
            double dFlatter = SDK.GetGrooveDepth(SDK.nHeightImageData, nProfile, SDK.byValidData);
            // The profile fills the first CX entries of the output array; its spread times 0.001
            // must match the depth within one unit either way.
            int nRange = nProfile.Take(CX).Max() - nProfile.Take(CX).Min();
            Assert.True(dFlatter < dDepth);
            Assert.InRange(dFlatter, (nRange - 1) * 0.001, (nRange + 1) * 0.001);
            SDK.Deinitialize();
        }

        [Fact]
        public void MeasuringAndProjectingOutsideTheirRulesAreRefused()
        {
            CMikroCAD SDK = Started();
            // Columns 60 to 70 pass the camera's last column 63.
            Assert.Equal(E(MikroCADErrorCode.ParameterOutsideOfLimits), SDK.GetCameraImageROI8(new byte[10 * 5], 60, 10, 70, 14));
            // Pattern value 9 and stripe pattern value 20 are refused as ArrayIndex; a name not in
            // the set gives MeasProgNotExists.
            Assert.Equal(E(MikroCADErrorCode.ArrayIndex), SDK.ProjectPattern((MeasurementPattern)9));
            Assert.Equal(E(MikroCADErrorCode.ArrayIndex), SDK.ProjectStripePattern((MeasurementStripePattern)20, false));
            Assert.Equal(E(MikroCADErrorCode.MeasProgNotExists), SDK.SelectCurrentMeasurementProgram("nope"));
            // A fringe of brightness 20 (modulation 10) stays below the program's threshold 20: no valid pixel.
            SDK.SetIntegerParameter(MeasurementParameterID.ProjectorBrightness, 20);
            // Besides the NotEnoughValidData result, every pixel carries flag 3 instead of 1.
            Assert.Equal(E(MikroCADErrorCode.NotEnoughValidData), SDK.Measure());
            Assert.True(SDK.byValidData.All(b => b == 3));
            SDK.Deinitialize();
            // After Deinitialize, measuring and projecting both report NotInitialized.
            Assert.Equal(E(MikroCADErrorCode.NotInitialized), SDK.Measure());
            Assert.Equal(E(MikroCADErrorCode.NotInitialized), SDK.ProjectValue(1));
        }

        [Fact]
        public void MeasuringProgramsAreKeptOnTheSensorAndInAFileAndMeasureWithTheirSettings()
        {
            CMikroCAD SDK = new CMikroCAD();
            // Reading programs needs InitializeSensor followed by InitializeDataTransfer; without
            // the latter the read reports NoDataTransfer, as the next test shows.
            Assert.Equal(0, SDK.InitializeSensor(1001));
            SDK.InitializeDataTransfer();
            Assert.Equal(0, SDK.ReadMeasProgDataFromSensor());
            CMeasProgramSet Set = SDK.MeasProgramSet;
            Assert.Equal(0, Set.AddMeasurementProgram("Fine"));
            Set.AddMeasurementProgram("Coarse");
            // Names compare without regard to case: FINE clashes with Fine, and
            // SelectCurrentMeasurementProgram finds Fine as fine below.
            Assert.Equal((int)Result.ErrorMeasProgramName, Set.AddMeasurementProgram("FINE"));
            // Fine runs gray code from plane 2 with 9 planes, plus one phase-shift item of 6
            // images with stripes 4 pixels wide.
            CMeasurementParameterGrayCodePhaseShift Fine = new CMeasurementParameterGrayCodePhaseShift { m_nGrayCodeStart = 2, m_nGrayCodeNumPlanes = 9 };
            Fine.m_PhaseShiftList.Add(new CMeasurementParameterPhaseShiftItem { m_nPhaseShiftNumImg = 6, m_nPhaseShiftStripesWidth = 4 });
            Assert.Equal(0, Set.SetMeasurementParameter("Fine", MeasurementMode.GrayCodePhaseShift, Fine));
            Set.SetThesholdPowerSpectrum(30, "Coarse");
            // Moving index 1, Coarse, to the front gives the order Coarse, Fine that the second
            // wrapper reads back.
            Set.MeasProgToFront(1);
            Assert.Equal(0, SDK.WriteMeasProgDataToSensor());
            // A second wrapper reading the programs from the sensor shows they were stored there,
            // not only in SDK's set.
            CMikroCAD Other = new CMikroCAD();
            Other.InitializeSensor(1001);
            Other.InitializeDataTransfer();
            Assert.Equal(0, Other.ReadMeasProgDataFromSensor());
            CMeasProgramSet Read = Other.MeasProgramSet;
            Assert.Equal(new[] { "Coarse", "Fine" }, new[] { Read.GetMeasProgramName(0), Read.GetMeasProgramName(1) });
            Assert.True(Read.GetMeasurementParameter("Fine").IsEqual(Set.GetMeasurementParameter("Fine")));
            // Fine measures with stripes 4 pixels wide in 6 images; Coarse's threshold 30 refuses a fringe that
            // Fine's 20 takes.
            Assert.Equal(0, SDK.Initialize(1001));
            Assert.Equal(0, SDK.SelectCurrentMeasurementProgram("fine"));
            SDK.Measure();
            AssertHeight(SDK.nHeightImageData, 10, 5, 200, 4, 6);
            SDK.SetIntegerParameter(MeasurementParameterID.ProjectorBrightness, 50);
            Assert.Equal(0, SDK.Measure());
            SDK.SelectCurrentMeasurementProgram("Coarse");
            Assert.Equal(E(MikroCADErrorCode.NotEnoughValidData), SDK.Measure());
            string stFile = Path.Combine(m_stDir, "progs.dat");
            Assert.Equal(0, SDK.WriteMeasProgramData(stFile));
            // InitializeMeasProgData empties the set. ReadMeasProgramData then loads the file and
            // ReadMeasProgSet runs before the set is checked, with Coarse still first.
            SDK.InitializeMeasProgData();
            Assert.Equal(0, SDK.MeasProgramSet.nNumMeasPrograms);
            Assert.Equal(0, SDK.ReadMeasProgramData(stFile));
            Assert.Equal(0, SDK.ReadMeasProgSet());
            Assert.Equal("Coarse", SDK.MeasProgramSet.GetMeasProgramName(0));
            SDK.Deinitialize();
            GC.KeepAlive(Other);
        }

        [Fact]
        public void ProgramsAndInitialParametersAreRefusedWithoutTransferOrFromAMissingOrBrokenFile()
        {
            CMikroCAD SDK = new CMikroCAD();
            SDK.InitializeSensor(1001);
            // The program added here is gone after the refused read, so a read failing with
            // NoDataTransfer still leaves the set empty.
            SDK.MeasProgramSet.AddMeasurementProgram("Stale");
            Assert.Equal(E(MikroCADErrorCode.NoDataTransfer), SDK.ReadMeasProgDataFromSensor());
            Assert.Equal(0, SDK.MeasProgramSet.nNumMeasPrograms);
            // Initial parameters need the data transfer too.
            Assert.Equal(E(MikroCADErrorCode.NoDataTransfer), SDK.ReadInitialParameterFromSensor());
            string stBad = Path.Combine(m_stDir, "bad.dat");
            // A three-byte file is refused as InvalidFileFormat. A path with no file gives
            // FileNotExists for both program and initial-parameter reads.
            File.WriteAllBytes(stBad, new byte[] { 1, 2, 3 });
            Assert.Equal(E(MikroCADErrorCode.InvalidFileFormat), SDK.ReadMeasProgramData(stBad));
            Assert.Equal(E(MikroCADErrorCode.FileNotExists), SDK.ReadMeasProgramData(Path.Combine(m_stDir, "none.dat")));
            Assert.Equal(E(MikroCADErrorCode.FileNotExists), SDK.ReadInitialParameter(Path.Combine(m_stDir, "none.dat")));
            SDK.DeinitializeSensor();
        }

        [Fact]
        public void InitialParametersAreKeptOnTheSensorAndInAFile()
        {
            CMikroCAD SDK = new CMikroCAD();
            SDK.InitializeSensor(1001);
            SDK.InitializeDataTransfer();
            // The default shutter is 2000. The value is changed on the returned object and reaches
            // the sensor through WriteInitialParameterToSensor, as the second wrapper's 2500
            // shows.
            Assert.Equal(0, SDK.ReadInitialParameterFromSensor());
            CMikroCADInitialParameterSet Set = SDK.InitialParameter;
            Assert.Equal(2000, Set.nGetParameter(MikroCADInitialParameterID.CameraShutter).m_nValue);
            Set.nGetParameter(MikroCADInitialParameterID.CameraShutter).m_nValue = 2500;
            Assert.Equal(0, SDK.WriteInitialParameterToSensor());
            CMikroCAD Other = new CMikroCAD();
            Other.InitializeSensor(1001);
            Other.InitializeDataTransfer();
            Assert.Equal(0, Other.ReadInitialParameterFromSensor());
            Assert.Equal(2500, Other.InitialParameter.nGetParameter(MikroCADInitialParameterID.CameraShutter).m_nValue);
            string stFile = Path.Combine(m_stDir, "init.dat");
            // For the file round trip, gain 470 is written with Set.Write and
            // WriteInitialParameter. It is then checked after InitializeInitialParameter,
            // ReadInitialParameter and ReadInitialParameters, in that order.
            Set.nGetParameter(MikroCADInitialParameterID.CameraGain).m_nValue = 470;
            Assert.True(Set.Write());
            Assert.Equal(0, SDK.WriteInitialParameter(stFile));
            SDK.InitializeInitialParameter();
            Assert.Equal(0, SDK.ReadInitialParameter(stFile));
            Assert.True(SDK.ReadInitialParameters());
            Assert.Equal(470, Set.nGetParameter(MikroCADInitialParameterID.CameraGain).m_nValue);
            SDK.DeinitializeSensor();
            GC.KeepAlive(Other);
        }

        [Fact]
        public void CalibrationRunsFillTheCalibrationParametersOnTheSensor()
        {
            CMikroCAD SDK = Started();
            CSimpleCalibParameter Par = new CSimpleCalibParameter();
            // Plane calibration needs a measurement first; before Measure it reports
            // NotEnoughValidData.
            Assert.Equal(E(MikroCADErrorCode.NotEnoughValidData), SDK.SimpleCalibrationPlane());
            SDK.Measure();
            Assert.Equal(0, SDK.SimpleCalibrationPlane());
            Assert.Equal(0, SDK.SimpleCalibrationGrid());
            // Groove index 0 is accepted and 5 refused with ArrayIndex.
            Assert.Equal(0, SDK.SimpleCalibrationGroove(0));
            Assert.Equal(E(MikroCADErrorCode.ArrayIndex), SDK.SimpleCalibrationGroove(5));
            // On the simulated surface the calibrations give a grid X of 0.16 to two decimals and
            // a groove depth above 0.5.
            SDK.GetSimpleCalibrationParameter(Par);
            Assert.Equal(0.16, Par.m_Pieces.m_fGridX, 2);
            Assert.True(Par.m_Pieces.m_fGrooveDepth > 0.5);
            // Grid X 0.5 is pushed to the sensor by SimpleCalibrationToSensor below; the wrapper
            // started afterwards reads 0.5 and MultiLevel as the current mode.
            Par.m_Pieces.m_fGridX = 0.5f;
            Assert.Equal(0, SDK.SetSimpleCalibrationParameter(Par));
            CMultiLevelCalibParameter Multi = new CMultiLevelCalibParameter();
            // Sensor number 9 gives false and 1001 true; the multi-level parameters then carry a
            // system calibration time beginning with the current year.
            Assert.False(SDK.CalibrationOnSensor(9, CalibrationMode.MultiLevel));
            Assert.True(SDK.CalibrationOnSensor(1001, CalibrationMode.MultiLevel));
            Assert.Equal(0, SDK.GetMultiLevelCalibrationParameter(Multi));
            Assert.StartsWith(DateTime.Now.Year.ToString(), Multi.m_DateTime.m_stDateTimeSystemCalib);
            Assert.Equal(0, SDK.SimpleCalibrationToSensor());
            // Two wrappers run on sensor 1001 at once from here.
            CMikroCAD Other = Started();
            Other.GetSimpleCalibrationParameter(Par);
            Assert.Equal(0.5f, Par.m_Pieces.m_fGridX);
            Assert.Equal(CalibrationMode.MultiLevel, Other.CurrentCalibrationMode);
            // A transfer saves the sensor's calibration on the PC side and brings it back after a change.
            string stPcFile = Path.Combine(Directory.GetCurrentDirectory(), "MikroCADCalib_1001.bin");
            // CalibTransferFromSensor leaves stPcFile in the working directory; finally deletes it
            // and stops Other even when an assertion fails.
            try
            {
                Assert.False(SDK.InitializeSensorForDataTransfer(9, CalibrationMode.Simple));
                Assert.True(SDK.InitializeSensorForDataTransfer(1001, CalibrationMode.Simple));
                Assert.Equal(0, SDK.CalibTransferFromSensor());
                // The sensor gets grid X 0.7, then CalibTransferToSensor writes the saved 0.5
                // back, which Other reads after a new Initialize.
                Par.m_Pieces.m_fGridX = 0.7f;
                SDK.SetSimpleCalibrationParameter(Par);
                SDK.SimpleCalibrationToSensor();
                Assert.Equal(0, SDK.CalibTransferToSensor());
                Other.Initialize(1001);
                Other.GetSimpleCalibrationParameter(Par);
                Assert.Equal(0.5f, Par.m_Pieces.m_fGridX);
            }
            finally
            {
                File.Delete(stPcFile);
                Other.Deinitialize();
            }
            GC.KeepAlive(SDK);
        }

        [Fact]
        public void ConfigurationFilesCarryTheSensorDataBothWays()
        {
            // Config files go into a subfolder of the test folder m_stDir.
            string stCfg = Path.Combine(m_stDir, "cfg"), stFile = Path.Combine(stCfg, "probe.mcc");
            Directory.CreateDirectory(stCfg);
            CMikroCAD SDK = new CMikroCAD();
            SDK.InitializeSensor(1001);
            Assert.Equal(0, SDK.SensorConfigurationInitialize());
            Assert.Equal(0, SDK.SensorConfigurationListAllConfigFiles(stCfg));
            // The sensor's configuration is read first; OnlyInFile is then added on the wrapper
            // side only.
            Assert.Equal(0, SDK.SensorConfigurationReadFromSensor(ConfigDataTransferMode.AllWithoutCalibration));
            // The file gets the program set as the caller holds it, under the caller's header.
            SDK.MeasProgramSet.AddMeasurementProgram("OnlyInFile");
            CConfigurationHeader Header = new CConfigurationHeader { m_SensorTypeID = SensorTypeID.AlligatorPylonGigE, m_dwSensorNo = 1001, m_stRemark = "my remark" };
            Assert.Equal(0, SDK.SensorConfigurationWriteFileHeaderData(Header));
            Assert.Equal(0, SDK.SensorConfigurationWriteToFile(stFile, false));
            Assert.Equal(0, SDK.SensorConfigurationListConfigFiles(stCfg, SensorTypeID.DSP));
            // ListConfigFiles returns the number of files of the given type: 0 for DSP, 1 for
            // AlligatorPylonGigE.
            Assert.Equal(1, SDK.SensorConfigurationListConfigFiles(stCfg, SensorTypeID.AlligatorPylonGigE));
            // Index 0 is the single file found by the listing just before.
            Assert.Equal(0, SDK.SensorConfigurationReadFileHeader(0));
            CConfigurationHeader Read = new CConfigurationHeader();
            Assert.Equal(0, SDK.SensorConfigurationReadFileHeaderData(Read));
            Assert.Equal("my remark", Read.m_stRemark);
            // Backup of the sensor (no programs), the file to the sensor, the backup back.
            Assert.Equal(0, SDK.SensorConfigurationBackupFromSensor());
            // Clearing the set shows that OnlyInFile comes back from the file alone.
            SDK.MeasProgramSet.Clear();
            Assert.Equal(0, SDK.SensorConfigurationReadFromFile(stFile, false));
            Assert.Equal("OnlyInFile", SDK.MeasProgramSet.GetMeasProgramName(0));
            // Writing only the program set gives the sensor one program, and restoring the backup
            // brings the count back to 0.
            Assert.Equal(0, SDK.SensorConfigurationWriteToSensor(ConfigDataTransferMode.MeasProgramSet));
            Assert.Equal(1, SDK.GetNumPredefinedMeasParameterSets());
            Assert.Equal(0, SDK.SensorConfigurationBackupToSensor());
            Assert.Equal(0, SDK.GetNumPredefinedMeasParameterSets());
            SDK.DeinitializeSensor();
        }

        [Fact]
        public void ConfigurationIsRefusedBeforeStartAndForMissingOrForeignFiles()
        {
            CMikroCAD SDK = new CMikroCAD();
            // Deinitialize on a wrapper never started is accepted; configuration before
            // InitializeSensor reports NotInitialized.
            SDK.Deinitialize();
            Assert.Equal(E(MikroCADErrorCode.NotInitialized), SDK.SensorConfigurationInitialize());
            SDK.InitializeSensor(1001);
            Assert.Equal(0, SDK.SensorConfigurationInitialize());
            Assert.Equal(E(MikroCADErrorCode.DirectoryNotExists), SDK.SensorConfigurationListAllConfigFiles(Path.Combine(m_stDir, "nodir")));
            Assert.Equal(E(MikroCADErrorCode.FileNotExists), SDK.SensorConfigurationReadFileHeader(Path.Combine(m_stDir, "none.mcc")));
            Assert.Equal(E(MikroCADErrorCode.FileNotExists), SDK.SensorConfigurationReadFromFile(Path.Combine(m_stDir, "none.mcc"), false));
            // A null header is refused with a code from ErrorCodes, not MikroCADErrorCode.
            Assert.Equal((int)ErrorCodes.ERRMDL_UNDEFINEDOBJECT, SDK.SensorConfigurationWriteFileHeaderData(null));
            // A file made for a DSP sensor does not go to this AlligatorPylonGigE sensor.
            string stDsp = Path.Combine(m_stDir, "dsp.mcc");
            // The refused read afterwards leaves dwSensorConfigurationLoadState at 2.
            SDK.SensorConfigurationWriteFileHeaderData(new CConfigurationHeader { m_SensorTypeID = SensorTypeID.DSP });
            Assert.Equal(0, SDK.SensorConfigurationWriteToFile(stDsp, false));
            Assert.Equal(E(MikroCADErrorCode.ConfigWrongSensorType), SDK.SensorConfigurationReadFromFile(stDsp, false));
            Assert.Equal(2u, SDK.dwSensorConfigurationLoadState);
            SDK.DeinitializeSensor();
        }

        [Fact]
        public void SensorEventsDeliverIntFloatAndStringResults()
        {
            CMikroCAD SDK = Started();
            Assert.Equal(new[] { SensorEventType.ProjectionEnd, SensorEventType.ExternalTrigger }, SDK.Events.EventTypeList);
            SemaphoreSlim Received = new SemaphoreSlim(0);
            string stLast = null;
            int nCount = 0;
            // The handler joins type, integer result, float result to six decimals and string
            // result into one line. Interlocked and the semaphore let the test thread read stLast
            // and nCount after each Wait.
            SDK.Events.m_SensorEvent = (SensorEvent Event) =>
            {
                stLast = Event.m_EventType + "|" + SDK.Events.nIntegerResult + "|" + SDK.Events.dFloatResult.ToString("F6") + "|" + SDK.Events.stFloatResult;
                Interlocked.Increment(ref nCount);
                Received.Release();
            };
            // This projection comes before StartEvents and raises no event, so the final count is
            // 3, one for each later job.
            SDK.ProjectValue(5);
            SDK.Events.StartEvents();
            SDK.ProjectValue(77);
            Assert.True(Received.Wait(2000));
            Assert.Equal("ProjectionEnd|77|0.000000|", stLast);
            SDK.Measure();
            // A measurement's float result is the mean height times dScaleZ, compared to six
            // decimals.
            double dMean = SDK.nHeightImageData.Average(n => (double)n) * SDK.dScaleZ;
            Assert.True(Received.Wait(2000));
            Assert.Equal("ProjectionEnd|0|" + dMean.ToString("F6") + "|", stLast);
            // A pattern projection puts its name in the string result and leaves both numbers 0.
            SDK.ProjectPattern(MeasurementPattern.Circle);
            Assert.True(Received.Wait(2000));
            Assert.Equal("ProjectionEnd|0|0.000000|Pattern Circle", stLast);
            SDK.Deinitialize();
            // The pause after Deinitialize gives any late event time to arrive before the count is
            // checked.
            Thread.Sleep(150);
            Assert.Equal(3, nCount);
        }

        [Fact]
        public void UserDataFilesAndAdditionalAdjustmentsStayOnTheSensor()
        {
            CMikroCAD SDK = Started();
            Assert.True(SDK.WriteUserDataFile("notes.txt", Encoding.ASCII.GetBytes("hello")));
            Assert.True(SDK.WriteUserDataFile("b.dat", new byte[] { 1, 2, 3 }));
            // With a third argument false, writing to an existing name is refused.
            Assert.False(SDK.WriteUserDataFile("notes.txt", new byte[] { 9 }, false));
            // The listing filters by wildcard and returns names in the asserted order, b.dat
            // before notes.txt.
            Assert.Equal(new[] { "notes.txt" }, SDK.ListUserDataFileDirectory("*.txt"));
            Assert.Equal(new[] { "b.dat", "notes.txt" }, SDK.ListUserDataFileDirectory("*"));
            Assert.Equal("hello", Encoding.ASCII.GetString(SDK.ReadUserDataFile("notes.txt")));
            SDK.DeleteUserDataFile("b.dat");
            Assert.False(SDK.UserDataFileExists("b.dat"));
            // No additional adjustments exist at first, so reading them reports FileNotExists.
            Assert.False(SDK.AdditionalAdjustmentsExists());
            Assert.Equal(E(MikroCADErrorCode.FileNotExists), SDK.AdditionalAdjustmentsRead());
            // The item set under m_cstIDPushButtonSwitch with size 1 is written to the sensor, and
            // a second wrapper finds it under the name PushButtonSwitch.
            Assert.True(SDK.AdditionalAdjustmentsSetItem(AdditionalAdjustments.m_cstIDPushButtonSwitch, 1, new byte[] { 1 }));
            Assert.Equal(0, SDK.AdditionalAdjustmentsWrite());
            CMikroCAD Other = Started();
            Assert.Equal(0, Other.AdditionalAdjustmentsRead());
            Assert.Equal(new byte[] { 1 }, Other.AdditionalAdjustmentsGetItem("PushButtonSwitch").byData);
            Other.Deinitialize();
            GC.KeepAlive(SDK);
        }

        [Fact]
        public void UserDataAndAdjustmentsOfWrongSizeOrNeverWrittenAreRefused()
        {
            CMikroCAD SDK = Started();
            // With no user files the listing is null, not empty, and reading a missing file
            // returns null.
            Assert.Null(SDK.ListUserDataFileDirectory("*"));
            Assert.Null(SDK.ReadUserDataFile("missing.txt"));
            // An empty byte array is refused and creates no file.
            Assert.False(SDK.WriteUserDataFile("empty.txt", new byte[0]));
            Assert.False(SDK.UserDataFileExists("empty.txt"));
            // Data whose length differs from the size, here 3 bytes for size 2, is refused, as is
            // size 0. A refused item does not exist afterwards, and an unknown name gives null.
            Assert.False(SDK.AdditionalAdjustmentsSetItem("Two", 2, new byte[] { 1, 2, 3 }));
            Assert.False(SDK.AdditionalAdjustmentsSetItem("Zero", 0));
            Assert.False(SDK.AdditionalAdjustmentsItemExists("Two"));
            Assert.Null(SDK.AdditionalAdjustmentsGetItem("None"));
            SDK.Deinitialize();
        }
    }
}
