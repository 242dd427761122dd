namespace EVDARIA.MikroCADSDK
{
    /// <summary>
    /// Native code calls this, so the signature must match its expected layout.
    /// </summary>
    internal unsafe delegate void SensorEventInternalFunc(SensorEventType EventType, SensorEventReturnType ReturnType, byte* pbyReturnBuffer);

    public static class SDK
    {
        /// <summary>
        /// Number of alternative user pins of the projector port (one picker per pin in a GPIO row).
        /// </summary>
        public const int MIKROCAD_MAX_ALT_USER_PINS_COUNT = 14;
    }
}
