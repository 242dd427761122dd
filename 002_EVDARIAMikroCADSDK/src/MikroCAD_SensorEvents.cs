/*
 * Polls the native measurement library for sensor events on separate threads and passes each event
 * on as a decoded value, a window message and a delegate call. Initialize stores the window handle
 * and reads the list of available event types. StartEvents starts native event delivery and
 * launches a polling thread, and Deinitialize clears the started flag so that polling loops exit.
 * SensorEvent holds one event's type, return type and raw payload, which SensorEventFunction
 * decodes into the integer, double or string fields that the read-only properties expose.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace EVDARIA.MikroCADSDK;

/// <summary>
/// Sensor event data
/// </summary>
public class SensorEvent
{
    public const int m_nSensorEventReturnBufferSize = 10240;

    public SensorEventType m_EventType;
    public SensorEventReturnType m_ReturnType;
    public byte[] m_byReturnBuffer;
    public byte[] m_byBuffer;

    public SensorEvent()
    {
        m_EventType = SensorEventType.None;
        m_ReturnType = SensorEventReturnType.None;
        m_byReturnBuffer = new byte[m_nSensorEventReturnBufferSize];
        // The extra 8 bytes hold the two 4-byte type headers that precede the payload.
        m_byBuffer = new byte[m_nSensorEventReturnBufferSize + 8];
    }

    /// <summary>
    /// Bytes 0 to 3 of m_byBuffer hold the event type and bytes 4 to 7 the return type, both read
    /// by BitConverter in machine byte order; the 10240 payload bytes that follow are then copied
    /// into m_byReturnBuffer. For example, on a little-endian machine a buffer starting 02 00 00 00
    /// gives ExternalTrigger. A buffer shorter than 10248 bytes throws partway through, so false is
    /// returned after a partial update.
    /// </summary>
    public bool FromBuffer()
    {
        try
        {
            if (m_byBuffer is null || m_byReturnBuffer is null)
                return false;

            int offset = 0;
            m_EventType = (SensorEventType)BitConverter.ToUInt32(m_byBuffer, offset);
            offset += sizeof(uint);
            m_ReturnType = (SensorEventReturnType)BitConverter.ToUInt32(m_byBuffer, offset);
            offset += sizeof(uint);
            for (int i = 0; i < m_nSensorEventReturnBufferSize; i++)
            {
                m_byReturnBuffer[i] = m_byBuffer[offset++];
            }
            return true;
        }
        catch
        {
            return false;
        }
    }
}

/// <summary>
/// SensorEventなど
/// </summary>
public class CSensorEvents
{
    public const int m_nSensorEventReturnBufferSize = 10240;

    /// <summary>
    /// SensorEvent delegate
    /// </summary>
    public delegate void SensorEventDelegate(SensorEvent Event);

    /// <summary>
    /// SensorEvent function
    /// </summary>
    public delegate void SensorEventFunc(object ReturnValue);

    /// <summary>
    /// SensorEvent function
    /// </summary>
    public SensorEventDelegate m_SensorEvent;

    private SensorEventType[] m_EventTypeList;
    /// <summary>
    /// This flag controls every polling loop: StartEvents sets it and Deinitialize clears it.
    /// </summary>
    private bool m_bStarted;

    // Window settings
    private IntPtr m_WndHandle;

    // Result
    private int m_nResult;
    private double m_dResult;
    private string m_stResult;

    [DllImport("user32.dll")]
    private static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

    /// <summary>
    /// Initialize
    /// </summary>
    public CSensorEvents()
    {
        m_bStarted = false;
        m_EventTypeList = null;
        m_WndHandle = IntPtr.Zero;
        m_nResult = 0;
        m_dResult = 0.0;
        m_stResult = "";
    }

    /// <summary>
    /// Initialize
    /// </summary>
    public void Initialize(nint WndHandle)
    {
        try
        {
            m_bStarted = false;
            m_EventTypeList = null;
            m_WndHandle = WndHandle;
            m_nResult = 0;
            m_dResult = 0.0;
            m_stResult = "";

            // Any exception is swallowed, which can leave the list null or partly filled. The list
            // also stays null when the library reports zero event types.
            uint uiNumAvailableEventTypes = CMeasurementImport.GetNumAvailableEventTypes();
            if(uiNumAvailableEventTypes > 0)
            {
                m_EventTypeList = new SensorEventType[uiNumAvailableEventTypes];
                if(m_EventTypeList != null)
                {
                    for(int i = 0; i < uiNumAvailableEventTypes; i++)
                        m_EventTypeList[i] = CMeasurementImport.GetEventType(i);
                }
            }
        }
        catch { }
    }

    public void Initialize()
    {
        // With a zero handle no window message is posted, so events reach the caller only through
        // m_SensorEvent and the result properties.
        Initialize(IntPtr.Zero);
    }

    /// <summary>
    /// Deinitialize
    /// </summary>
    public void Deinitialize()
    {
        // Each polling thread notices the cleared flag at its next loop check, at most about one
        // 50 ms sleep later. These are foreground threads, so they keep the process alive until
        // then.
        m_bStarted = false;
    }

    /// <summary>
    /// Start events
    /// </summary>
    public void StartEvents()
    {
        try
        {
            // StartSensorEvent runs only while the flag is clear, but a new polling thread starts
            // on every call. Two calls therefore give two threads reading the same event source.
            if(!m_bStarted)
                CMeasurementImport.StartSensorEvent();

            m_bStarted = true;

            Thread newThread = new(this.ThreadFunc);
            if(newThread is not null)
                newThread.Start();
        }
        catch { }
    }

    /// <summary>
    /// Thread function
    /// </summary>
    private void ThreadFunc()
    {
        try
        {
            // lockThis is created inside this method, so each polling thread locks its own object.
            object lockThis = new();
            while(m_bStarted)
            {
                lock(lockThis)
                {
                    SensorEvent Event = CMeasurementImport.GetEventData();
                    if(Event is not null)
                    {
                        if(Event.m_EventType != SensorEventType.None)
                            SensorEventFunction(Event);
                    }

                    // The 50 ms sleep after each poll caps fetching at about 20 events a second
                    // per thread.
                    Thread.Sleep(50);
                }
            }
        }
        catch { }
    }

    private void SensorEventFunction(SensorEvent Event)
    {
        // All three results are reset first, so only the one that matches the return type holds a
        // value. For example, a Float event leaves nIntegerResult at 0 and stFloatResult empty.
        try
        {
            // Initialize
            m_nResult = 0;
            m_dResult = 0.0;
            m_stResult = "";

            // The decoded value is stored before the window message is posted and the delegate
            // runs, so a handler reads this event's value unless another polling thread has
            // overwritten it since. The message carries only the two type codes, and the delegate
            // runs on the polling thread.
            if (Event is not null)
            {
                // Convert byte buffer to result
                switch (Event.m_ReturnType)
                {
                    case SensorEventReturnType.Int:
                        m_nResult = ReturnIntValue(Event.m_byReturnBuffer);
                        break;

                    case SensorEventReturnType.Float:
                        m_dResult = ReturnFloatValue(Event.m_byReturnBuffer);
                        break;

                    case SensorEventReturnType.String:
                        m_stResult = ReturnStringValue(Event.m_byReturnBuffer);
                        break;
                }

                // Post message if WndHandle is available
                if (m_WndHandle != IntPtr.Zero)
                    PostMessage(m_WndHandle, (uint)WindowsMessages.MikroCADEvents, (int)Event.m_EventType, (int)Event.m_ReturnType);

                // Call delegate
                if(m_SensorEvent is not null)
                    m_SensorEvent(Event);
            }
        }
        catch { }
    }

    /// <summary>
    /// Return number indices
    /// </summary>
    public SensorEventType[] EventTypeList
    {
        // This stays null until Initialize finds at least one event type.
        get { return m_EventTypeList; }
    }

    /// <summary>
    /// Return integer value
    /// </summary>
    public int nIntegerResult
    {
        get { return m_nResult; }
    }

    /// <summary>
    /// Return float value
    /// </summary>
    public double dFloatResult
    {
        get { return m_dResult; }
    }

    /// <summary>
    /// Return string value
    /// </summary>
    public string stFloatResult
    {
        // This property holds the string result, and it is empty unless the last event had a
        // String return type.
        get { return m_stResult; }
    }

    private int ReturnIntValue(byte[] byReturnBuffer)
    {
        try
        {
            // Reads the first 4 bytes in machine byte order and returns 0 for a null or shorter
            // buffer.
            return BitConverter.ToInt32(byReturnBuffer, 0);
        }
        catch{ return 0;}
    }

    private double ReturnFloatValue(byte[] byReturnBuffer)
    {
        try
        {
            // Reads the first 8 bytes as an IEEE 754 double and returns 0.0 on failure.
            return BitConverter.ToDouble(byReturnBuffer, 0);
        }
        catch { return 0.0; }
    }

    private string ReturnStringValue(byte[] byReturnBuffer)
    {
        try
        {
            string stReturn = "";
            // Each byte maps to the char with the same code, 0 to 255, so multi-byte UTF-8 text is
            // not decoded. A 10240-byte buffer with no zero byte reaches index 10240 and throws,
            // and the catch then returns an empty string.
            for(int i = 0; i <= m_nSensorEventReturnBufferSize; i++)
            {
                if(byReturnBuffer[i] == 0)
                    break;

                stReturn += (char)byReturnBuffer[i];
            }
            return stReturn;
        }
        catch{ return ""; }
    }
}
