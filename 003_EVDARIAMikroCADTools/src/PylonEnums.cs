/*
 * Enumerations for camera pixel formats, trigger sources and trigger edges.
 */
namespace EVDARIA.MikroCADTools
{
    enum PylonPixelFormat
    {
        Mono8       = 0,
        Mono10      = 1,
        Mono12      = 2,
        Mono16      = 3,
        Mono12Packed= 4,
        BayerGR8    = 5,
        BayerRG8    = 6,
        BayerGB8    = 7,
        BayerBG8    = 8,
        BayerGR10   = 9,
        BayerRG10   = 10,
        BayerGB10   = 11,
        BayerBG10   = 12,
        BayerGR12   = 13,
        BayerRG12   = 14,
        BayerGB12   = 15,
        BayerBG12   = 16,
        YUV422Packed= 17,
        YUV422_YUYV_Packed  = 18,
        BayerGB12Packed     = 19,
        BayerGR12Packed     = 20,
        BayerRG12Packed     = 21,
        BayerBG12Packed     = 22,
        BayerGR16   = 23,
        BayerRG16   = 24,
        BayerGB16   = 25,
        BayerBG16   = 26,

        /// <summary>
        /// Last is one past BayerBG16, so it equals the number of real formats.
        /// </summary>
        Last        = 27,
    }

    enum PylonTriggerSource
    {
        Line1,
        Line2,
        Line3,
        Line4,
        /// <summary>
        /// Software is 4, so the count member that follows is 5.
        /// </summary>
        Software,

        /// <summary>
        /// Number of sources, not a source.
        /// </summary>
        m_cNumPylonTriggerSources
    };

    enum PylonTriggerActivation
    {
       RisingEdge = 0,
       FallingEdge =1, 
    };               

}
