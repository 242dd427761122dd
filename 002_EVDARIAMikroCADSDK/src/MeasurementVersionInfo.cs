/*
 * Plain data holders for version numbers. CSensorVersionInfo stores one sensor's module, interface
 * and firmware versions and its sensor type. CMeasurementVersionInfo stores its own module and
 * interface versions plus a list of per-sensor records.
 */
using System;
using System.Collections.Generic;

namespace EVDARIA.MikroCADSDK
{
    public class CSensorVersionInfo
    {
        public UInt32 m_dwModuleVersion;
        public UInt32 m_dwInterfaceVersion;
        public UInt32 m_dwFirmwareVersion;

        public MikroCADSDK.SensorTypeID m_SensorTypeID;

        public CSensorVersionInfo()
        {
            m_dwModuleVersion = m_dwInterfaceVersion = m_dwFirmwareVersion = 0;
            m_SensorTypeID = MikroCADSDK.SensorTypeID.None;
        }
    }

    public class CMeasurementVersionInfo
    {
        public UInt32 m_dwModuleVersion;
        public UInt32 m_dwInterfaceVersion;

        public List<CSensorVersionInfo> m_SensorVersionInfo;

        public CMeasurementVersionInfo()
        {
            m_dwModuleVersion = m_dwInterfaceVersion = 0;
            // The list starts empty rather than null, so callers can add sensor records directly.
            m_SensorVersionInfo = new List<CSensorVersionInfo>();
        }
    }
}
