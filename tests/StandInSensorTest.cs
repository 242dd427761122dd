using System;
using System.IO;
using System.Linq;
using EVDARIA.MikroCADSDK;

namespace EVDARIA.Tests
{
    /// <summary>
    /// Base of the tests on the native sensor stand-in: each test gets a new sensor 1001 of type AlligatorPylonGigE
    /// whose storage is a fresh folder; the environment is restored and the folder removed after it.
    /// </summary>
    public abstract class StandInSensorTest : IDisposable
    {
        private static readonly string[] m_stEnvNames = { "MIKROCAD_SENSOR_NO", "MIKROCAD_SENSOR_TYPE", "MIKROCAD_SENSOR_DIR" };
        private readonly string[] m_stEnvBefore = m_stEnvNames.Select(Environment.GetEnvironmentVariable).ToArray();
        protected readonly string m_stDir = Path.Combine(Path.GetTempPath(), "sensor_" + Guid.NewGuid().ToString("N"));

        protected StandInSensorTest()
        {
            Environment.SetEnvironmentVariable("MIKROCAD_SENSOR_DIR", m_stDir);
            Sensor(1001, SensorTypeID.AlligatorPylonGigE);
        }

        protected static void Sensor(uint dwSensorNo, SensorTypeID TypeID)
        {
            Environment.SetEnvironmentVariable("MIKROCAD_SENSOR_NO", dwSensorNo.ToString());
            Environment.SetEnvironmentVariable("MIKROCAD_SENSOR_TYPE", ((int)TypeID).ToString());
        }

        public virtual void Dispose()
        {
            // A dropped CMikroCAD deinitializes the one native session when finalized: let that happen now, not
            // in the middle of the next test.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            for (int i = 0; i < m_stEnvNames.Length; i++)
                Environment.SetEnvironmentVariable(m_stEnvNames[i], m_stEnvBefore[i]);
            if (Directory.Exists(m_stDir))
                Directory.Delete(m_stDir, true);
        }
    }
}
