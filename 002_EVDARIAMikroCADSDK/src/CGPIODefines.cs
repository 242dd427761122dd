/*
 * Holds a GPIO count limit of 64 and four string identifiers as compile-time constants shared
 * across the SDK.
 */
namespace EVDARIA.MikroCADSDK;

/// <summary>
/// GPIO definitions
/// </summary>
public static class CGPIODefines
{
    public const int nMaxNumGPIOs = 64;

    public const string stIDBrightnessStep = "BrightnessStep";
    public const string stIDStatusLED = "StatusLED";
    public const string stIDFan = "Fan";
    public const string stIDBrightnessSensor = "BrightnessSensor";
}
