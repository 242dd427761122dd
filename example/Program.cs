/*
 * Main picks a verb from the first argument: none or "sdk" runs a console pass through the sensor
 * SDK and then the cutting-tool evaluation, and any other verb goes to ToolsHost.Run with the
 * remaining arguments. RunSdk lists sensors, opens the first, sets and reads back a parameter,
 * measures and prints height statistics over valid points. It then reopens the sensor to write a
 * measuring-program set, read it back and read the initial parameters. Finally it feeds the
 * measured height image and scales into CCuttingTools. The return value is the exit code: 1 when
 * no sensor is found or Initialize fails, else 0.
 */
using System;
using System.Linq;
using EVDARIA.CuttingToolsSDK;
using EVDARIA.MikroCADSDK;

namespace EVDARIA.Example
{
    /// <summary>
    /// The example program: "sdk" does a caller's part for the two SDKs; the other verbs put a
    /// control or dialog of the tools part on a window (see ToolsHost).
    /// </summary>
    static class Program
    {
        /// <summary>
        /// WinForms forms and modal dialogs opened through ToolsHost need a single-threaded
        /// apartment on the main thread.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            string stVerb = args.Length > 0 ? args[0] : "sdk";
            if (stVerb == "sdk")
                return RunSdk();
            // Skip(1) drops the verb, so "measprog EVDARIA" hands on just {"EVDARIA"}.
            return ToolsHost.Run(stVerb, args.Skip(1).ToArray());
        }

        static int RunSdk()
        {
            uint[] adwSensors = CMikroCAD.ListSensors();
            if (adwSensors == null)
            {
                Console.WriteLine("no sensor found");
                return 1;
            }
            Console.WriteLine("sensors: " + string.Join(", ", adwSensors));

            CMikroCAD SDK = new CMikroCAD();
            // Only a return of 0 counts as success; any other value ends the run with exit code 1.
            int nRet = SDK.Initialize(adwSensors[0]);
            Console.WriteLine("Initialize(" + adwSensors[0] + ") = " + nRet + ", type " + SDK.TypeID);
            if (nRet != 0)
                return 1;

            int nShutter;
            SDK.SetIntegerParameter(MeasurementParameterID.CameraShutter, 250);
            // Reading back prints the value the SDK holds rather than the 250 that was requested.
            SDK.GetIntegerParameter(MeasurementParameterID.CameraShutter, out nShutter);
            Console.WriteLine("camera shutter set to " + nShutter);

            nRet = SDK.Measure();
            short[] anHeight = SDK.nHeightImageData;
            byte[] abyValid = SDK.byValidData;
            int nSizeX, nSizeY;
            double dScaleX, dScaleY, dScaleZ;
            SDK.GetIntegerParameter(MeasurementParameterID.CurrCameraSizeX, out nSizeX);
            SDK.GetIntegerParameter(MeasurementParameterID.CurrCameraSizeY, out nSizeY);
            SDK.GetFloatParameter(MeasurementParameterID.ScaleX, out dScaleX);
            SDK.GetFloatParameter(MeasurementParameterID.ScaleY, out dScaleY);
            SDK.GetFloatParameter(MeasurementParameterID.ScaleZ, out dScaleZ);
            // Keeps each height whose byValidData entry at the same index is 1; raw values times
            // ScaleZ give mm, e.g. 4878 at 0.0001 is 0.4878 mm.
            short[] anValidHeight = anHeight.Where((h, i) => abyValid[i] == 1).ToArray();
            Console.WriteLine("Measure = " + nRet + ": height image " + nSizeX + " x " + nSizeY + ", " + anValidHeight.Length + " valid points, height "
                              + anValidHeight.Min() * dScaleZ + " .. " + anValidHeight.Max() * dScaleZ + " mm, mean " + anValidHeight.Average(h => h) * dScaleZ + " mm");

            // A measuring-program set written to the sensor and read back.
            SDK.Deinitialize();
            // After Deinitialize the sensor and the data transfer are opened separately, which the
            // program-set transfer below uses.
            SDK.InitializeSensor(adwSensors[0]);
            SDK.InitializeDataTransfer();
            CMeasProgramSet Set = SDK.MeasProgramSet;
            Set.Clear();
            Set.AddMeasurementProgram("Fine");
            Set.AddMeasurementProgram("Coarse");
            Console.WriteLine("WriteMeasProgDataToSensor = " + SDK.WriteMeasProgDataToSensor());
            // Clearing before the read makes the printed names come from the sensor, not from the
            // set filled just above.
            Set.Clear();
            Console.WriteLine("ReadMeasProgDataFromSensor = " + SDK.ReadMeasProgDataFromSensor() + ": programs "
                              + string.Join(", ", Enumerable.Range(0, Set.nNumMeasPrograms).Select(i => Set.GetMeasProgramName(i))));

            // The initial (start-up) parameters of the sensor.
            Console.WriteLine("ReadInitialParameterFromSensor = " + SDK.ReadInitialParameterFromSensor());
            // nGetParameter can give null, which is checked before the fields are read.
            CMikroCADInitialParameterValueTypeInt Shutter = SDK.InitialParameter.nGetParameter(MikroCADInitialParameterID.CameraShutter);
            if (Shutter != null)
                Console.WriteLine("initial camera shutter " + Shutter.m_nValue + " (" + Shutter.m_nMinValue + " .. " + Shutter.m_nMaxValue + ")");
            SDK.DeinitializeSensor();

            // The cutting-tool evaluation on the measured data.
            CCuttingTools Tools = new CCuttingTools();
            // Size and scales are the ones read after Measure, so the grid matches anHeight.
            Console.WriteLine("CCuttingTools.Initialize = " + Tools.Initialize(nSizeX, nSizeY, dScaleX, dScaleY, dScaleZ));
            Console.WriteLine("CCuttingTools.Calculate = " + Tools.Calculate(anHeight, null));
            foreach (CuttingToolsResultID ID in new[] { CuttingToolsResultID.Radius, CuttingToolsResultID.KFactor, CuttingToolsResultID.ChippingMax })
            {
                double dValue;
                // A GetResult return of 0 means the value is set; G5 prints five significant
                // digits.
                Console.WriteLine("  " + ID + ": " + (Tools.GetResult((int)ID, out dValue) == 0 ? dValue.ToString("G5") : "not available"));
            }
            Console.WriteLine("  cut lines: " + Tools.nNumCutLines + ", centre line points: " + Tools.nNumCenterLinePoints);
            // Keeps SDK reachable up to here, so it cannot be collected or finalized while the
            // cutting-tool steps run.
            GC.KeepAlive(SDK);
            return 0;
        }
    }
}
