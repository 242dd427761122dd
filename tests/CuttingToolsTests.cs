/*
 * xUnit tests drive CCuttingTools over synthetic height maps made by Wedge, a 1 mm wide wedge with
 * a rounded apex repeated over 40 rows. Calculated initializes and calculates a fresh tool, first
 * resetting the Z-inversion flag, because the native state is shared by the process and another
 * test here sets that flag to true. The tests check radius results against the wedge geometry and
 * a transposed layout, then cut and centre lines, refusals before Initialize or after clearing,
 * saved programs and fixed parameters, image buffers with the slope histogram, and the radius
 * correction table. The "Native" collection keeps these tests from running in parallel with one
 * another.
 */
using System;
using System.IO;
using EVDARIA.CuttingToolsSDK;
using Xunit;

namespace EVDARIA.Tests
{
    /// <summary>
    /// The cutting-tool jobs through CCuttingTools, on the native stand-in.
    /// </summary>
    [Collection("Native")]
    public class CuttingToolsTests
    {
        /// <summary>
        /// With the 0.005 mm X pitch and 0.05 mm Y pitch used in Initialize, the grid is 1 mm by 2
        /// mm.
        /// </summary>
        private const int NX = 200, NY = 40;

        // A wedge with a rounded apex of radius r, flanks of the given angle, in height steps of 0.0001 mm.
        private static short[] Wedge(double r, double dDegree)
        {
            short[] z = new short[NX * NY];
            // m is the flank slope, xc the 0.5 mm middle, and zc puts the apex circle tangent to
            // both flanks z = 0.5 - m·d, touching at xt; for r = 0.04 and 40° m ≈ 0.839, zc ≈
            // 0.4478 and xt ≈ 0.0257 mm.
            double m = Math.Tan(dDegree * Math.PI / 180), xc = NX * 0.005 / 2, zc = 0.5 - r * Math.Sqrt(1 + m * m), xt = r * Math.Sin(Math.Atan(m));
            for (int y = 0; y < NY; y++)
                for (int x = 0; x < NX; x++)
                {
                    double d = Math.Abs(x * 0.005 - xc);
                    // Inside xt the arc is used, outside the flank; dividing by 0.0001 gives the
                    // raw units of ScaleZ, e.g. 4878 at the apex and 805 at the edge, and each row
                    // is the same.
                    z[y * NX + x] = (short)Math.Round((d <= xt ? zc + Math.Sqrt(r * r - d * d) : 0.5 - m * d) / 0.0001);
                }
            return z;
        }

        private static CCuttingTools Calculated(double r, double dDegree)
        {
            CCuttingTools Tools = new CCuttingTools();
            // The native library is one for the process: undo what another test may have set.
            Tools.SetParameterBool((int)CuttingToolsParameterBoolID.EvaluationLevellingInvertZValues, false);
            Assert.True(Tools.Initialize(NX, NY, 0.005, 0.05, 0.0001));
            Assert.Equal(0, Tools.Calculate(Wedge(r, dDegree), null));
            return Tools;
        }

        [Fact]
        public void EvaluatesCutLinesCentreLineAndResultsFromTheData()
        {
            CCuttingTools Tools = Calculated(0.04, 40);
            double dRadius, dOtherRadius;
            Assert.True(Tools.ResultAvailable((int)CuttingToolsResultID.Radius));
            Assert.Equal(0, Tools.GetResult((int)CuttingToolsResultID.Radius, out dRadius));
            Calculated(0.08, 30).GetResult((int)CuttingToolsResultID.Radius, out dOtherRadius);
            // Only the order is tested: the larger apex must give the larger radius, and 0.04 must
            // come out above 0.02.
            Assert.True(dOtherRadius > dRadius && dRadius > 0.02);
            // A negative profile scale permutes the axes: the same tool laid out transposed gives the same radius
            short[] Data = Wedge(0.04, 40), Transposed = new short[Data.Length];
            for (int i = 0; i < Data.Length; i++)
                Transposed[i % NX * NY + i / NX] = Data[i];
            CCuttingTools Permuted = new CCuttingTools();
            // Sizes and pitches are swapped and the Y pitch made negative; the radius must then
            // match to six decimal places.
            Assert.True(Permuted.Initialize(NY, NX, 0.05, -0.005, 0.0001));
            Assert.Equal(0, Permuted.Calculate(Transposed, null));
            Permuted.GetResult((int)CuttingToolsResultID.Radius, out dOtherRadius);
            Assert.Equal(dRadius, dOtherRadius, 6);

            int nValues = Tools.GetNumCutLineValues(0);
            double[] X = new double[nValues], Y = new double[nValues], Z = new double[nValues];
            Assert.True(Tools.nNumCutLines > 1);
            Assert.True(Tools.GetCutLine(0, X, Y) >= 0);
            Assert.True(Tools.GetCutLine3D(0, 0, X, Y, Z) >= 0);
            double[] CX = new double[Tools.nNumCenterLinePoints], CY = new double[CX.Length], CZ = new double[CX.Length];
            Assert.True(Tools.GetCenterLine(CX, CY, CZ));
            // One centre-line point per row, starting near the 0.5 mm apex middle.
            Assert.Equal(NY, CX.Length);
            Assert.InRange(CX[0], 0.45, 0.55);
            Assert.Equal(NX * NY, Tools.nResultProfileData.Length);
        }

        [Fact]
        public void CalculateBeforeInitializeAndResultsBeforeCalculateAreRefused()
        {
            CCuttingTools Tools = new CCuttingTools();
            // Calculate before Initialize returns -10001 and leaves the result profile null.
            Assert.Equal(-10001, Tools.Calculate(Wedge(0.04, 40), null));
            Assert.Null(Tools.nResultProfileData);
            Assert.True(Tools.Initialize(NX, NY, 0.005, 0.05, 0.0001));
            // Clearing after Initialize leaves no result, so GetResult must return non-zero.
            Tools.ClearAllData(false);
            double dValue;
            Assert.False(Tools.ResultAvailable((int)CuttingToolsResultID.Radius));
            Assert.NotEqual(0, Tools.GetResult((int)CuttingToolsResultID.Radius, out dValue));
        }

        [Fact]
        public void ParametersMeasuringProgramsAndFixedParametersAreKept()
        {
            // A new folder per run keeps earlier program files from changing the count of 2 below.
            string stDir = Path.Combine(Path.GetTempPath(), "ct_progs_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(stDir);
            CCuttingTools Tools = new CCuttingTools();
            Tools.SetMeasProgramPath(stDir);
            Tools.SetParameterInt((int)CuttingToolsParameterIntID.NumCutLines, 7);
            Tools.SetParameterFloat((int)CuttingToolsParameterFloatID.EvaluationCutLineLeftBorder, 20.5);
            Tools.SetParameterBool((int)CuttingToolsParameterBoolID.EvaluationLevellingInvertZValues, true);
            // ProgA holds 7 cut lines, 20.5 and true; ProgB holds 12, so loading ProgA must bring
            // 7 back though 12 was set last.
            Tools.SaveMeasProgram("ProgA");
            Tools.SetParameterInt((int)CuttingToolsParameterIntID.NumCutLines, 12);
            Tools.SaveMeasProgram("ProgB");
            Tools.ListMeasurementPrograms();
            Assert.Equal(2, Tools.nNumAvailableMeasPrograms);
            Assert.True(Tools.LoadMeasProgram("ProgA"));
            Assert.Equal(7, Tools.GetParameterInt((int)CuttingToolsParameterIntID.NumCutLines));
            Assert.Equal(20.5, Tools.GetParameterFloat((int)CuttingToolsParameterFloatID.EvaluationCutLineLeftBorder));
            Assert.True(Tools.GetParameterBool((int)CuttingToolsParameterBoolID.EvaluationLevellingInvertZValues));
            Assert.False(Tools.LoadMeasProgram("Missing"));

            Tools.SetParameterString((int)CuttingToolsParameterStringID.MeasurementProgramName, "Current");
            string stIni = Path.Combine(stDir, "fixed.ini");
            // Write, change, then read must restore "Current"; a file that does not exist reads as
            // false.
            Assert.True(Tools.WriteFixedParameter(stIni));
            Tools.SetParameterString((int)CuttingToolsParameterStringID.MeasurementProgramName, "changed");
            Assert.True(Tools.ReadFixedParameter(stIni));
            Assert.Equal("Current", Tools.GetParameterString((int)CuttingToolsParameterStringID.MeasurementProgramName));
            Assert.False(Tools.ReadFixedParameter(Path.Combine(stDir, "none.ini")));
        }

        [Fact]
        public void ImageBuffersAndSlopeHistogramFollowTheLastCalculate()
        {
            CCuttingTools Tools = Calculated(0.04, 40);
            // The Start/SrcProf buffer holds the input grid: NX wide, NX·NY values.
            Assert.True(Tools.ImageBufferExists(CuttingToolsImgBufferSetID.Start, CuttingToolsImgBufferID.SrcProf));
            Assert.Equal(NX, Tools.GetImageBufferSizeX(CuttingToolsImgBufferSetID.Start, CuttingToolsImgBufferID.SrcProf));
            Assert.Equal(NX * NY, Tools.GetImageBufferData(CuttingToolsImgBufferSetID.Start, CuttingToolsImgBufferID.SrcProf).Length);
            int nPoints = Tools.GetNumSlopeYHistogramPoints(false);
            double dSum = 0;
            for (int i = 0; i < nPoints; i++)
                dSum += Tools.GetSlopeYHistogramValue(i, false);
            // Some histogram weight and at least one peak are required; exact values are not
            // checked.
            Assert.True(dSum > 0);
            Assert.True(Tools.nNumSlopeYHistogramPeaks >= 1);
        }

        [Fact]
        public void RadiusCorrectionTableInterpolatesAndCopiesThroughABuffer()
        {
            CCuttingTools Tools = new CCuttingTools();
            // The table is emptied first because its state is shared with other tests.
            Tools.DropRadiusCorrTable();
            // Each insert returns the sorted position: 0.05 at 0, 0.1 at 1, then 0.01 at 0, giving
            // references 0.01, 0.05 and 0.1.
            Assert.Equal(0, Tools.RadiusCorrTableInsertReference(0.05));
            Assert.Equal(1, Tools.RadiusCorrTableInsertReference(0.1));
            Assert.Equal(0, Tools.RadiusCorrTableInsertReference(0.01));
            Assert.Equal(0, Tools.RadiusCorrTableInsertResolution(0.002));
            Assert.Equal(1, Tools.RadiusCorrTableInsertResolution(0.01));
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 2; j++)
                    Tools.SetRadiusCorrTableValue(i, j, Tools.GetRadiusCorrTableReferenceValue(i) + 0.01 * j);
            // Half way between the resolutions the correction is half of 0.01.
            Assert.Equal(0.075 + 0.005, Tools.GetCorrectedRadius(0.075, 0.006), 6);

            // The overload without arguments returns the table as bytes; the one taking a buffer
            // loads it back.
            byte[] byBuffer = Tools.RadiusCorrTableCopyFromBuffer();
            Assert.NotNull(byBuffer);
            // A 4-byte buffer is refused with false.
            Assert.False(Tools.RadiusCorrTableCopyToBuffer(new byte[4]));
            Tools.RadiusCorrTableDeleteReference(1);
            Assert.Equal(2, Tools.nRadiusCorrTableReferenceCount);
            // Loading the saved bytes after deleting reference 0.05 restores three references and
            // cell (1,1) as 0.05 + 0.01.
            Assert.True(Tools.RadiusCorrTableCopyFromBuffer(byBuffer));
            Assert.Equal(3, Tools.nRadiusCorrTableReferenceCount);
            Assert.Equal(0.06, Tools.GetRadiusCorrTableValue(1, 1), 6);
        }
    }
}
