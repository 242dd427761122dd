namespace EVDARIA.MikroCADSDK
{
    /// <summary>
    /// Native code calls this, so the signature must match its expected layout.
    /// </summary>
    internal unsafe delegate void SensorEventInternalFunc(SensorEventType EventType, SensorEventReturnType ReturnType, byte* pbyReturnBuffer);
}
