using System;
using System.Collections.Generic;
using System.Linq;

namespace EVDARIA.CuttingToolsSDK
{
    /// <summary>
    /// Error code offset for CuttingTools interface errors.
    /// All CuttingTools toolkit error codes are less than this constant.
    /// </summary>
    public static class CCuttingToolsErrorDefs
    {
        // Error codes
        /// <summary>
        /// Error code offset of CuttingTools toolkit
        /// </summary>
        public const int m_nErrorCodeOfs = -10000;               //!< Error code offset of CuttingTools toolkit
    };

    /// <summary>
    /// Cuttingtools error codes.
    /// </summary>
    public enum CuttingToolsErrorCode {
        // ************************************************************************
        // Definition of  error codes
        // ************************************************************************

        // General definitions
        None                        =  0,           //!< No error at all 
        /// <summary>
        /// Every code except None is negative and below CCuttingToolsErrorDefs.m_nErrorCodeOfs
        /// (-10000), so a toolkit error can be told apart from success by comparing against that
        /// offset. For example, -10001 &lt; -10000 marks an error, while None (0) does not.
        /// </summary>
        NotInitialized              =  -10001,	    //!< Instance not properly initialized before use
        Pointer                     =  -10102,      //!< Invalid pointer 
        Unknown                     =  -10103,      //!< Unknown Error
        /// <summary>
        /// The Set*Parameter codes -11571 to -11579 run in sequence, one per parameter group, so
        /// the code shows which group could not be applied.
        /// </summary>
        SetFormParameter            =  -11571,      //!< Error setting parameter for form determination
        SetPreparationParameter     =  -11572,      //!< Error setting parameter for preparation
        SetRatingParameter          =  -11573,      //!< Error setting parameter for rating
        SetRadiusParameter          =  -11574,      //!< Error setting parameter for radius detection
        SetFilterParameter          =  -11575,      //!< Error seting parameters for simple filter on the cutting tool image
        SetAlignParameter           =  -11576,      //!< Error seting parameters for line alignments
        SetKFactorParameter         =  -11577,      //!< Error seting parameters for KFactor evaluation
        SetContourParameter         =  -11578,      //!< Error setting parameters for contour evaluation
        SetFormDevParameter         =  -11579,      //!< Error setting parameters for form deviation evaluation
        /// <summary>
        /// This is a summary code. The step-specific codes that follow (-11583 to -11589) may carry
        /// the detail.
        /// </summary>
        ErrorCalc                   =  -11580,      //!< Failed in calculation (Error also possible in other error buffers)
        NoAlign                     =  -11583,      //!< Cutting edge is not aligned
        NoRadiusCalc                =  -11584,      //!< Failed in radius calculation 
        NoKFactorCalc               =  -11585,      //!< Failed in KFactor calculation
        NoFormDevCalc               =  -11586,      //!< Failed in FormDeviation calculation
        NoChamferCalc               =  -11587,      //!< Failed in Chamfer calculation
        NoChippingCalc              =  -11588,      //!< Failed in Chipping calculation
        NoContourCalc               =  -11589,      //!< Failed in Contour calculation

        // CuttingTools definitions
        CuttingEdgeEval             =  -12000,      //!< Common error for abnormal condition during information gathering procedure
        CuttingEdgeEvalIntern       =  -12501,      //!< Received an internal error messages inside evaluation
        InvalidParameter            =  -12502,      //!< Error for invalid parameter of function call
        /// <summary>
        /// The ID was outside the range of the parameter ID enums.
        /// </summary>
        InvalidParameterID          =  -12503,      //!< Error for invalid parameter ID (not in range between 0 and MAX_NUM_PARAMETERS) of function call
        InvalidResultID             =  -12504,      //!< Error for invalid result ID (not in range 0 and MAX_NUM_RESULTS) of function call    
        InvalidIndex                =  -12505,      //!< Error for invalid index.
        ResultNotAvailable          =  -12506,      //!< Requested result is not available
        ResultNotFound              =  -12507,      //!< Result not found
        
        /// <summary>
        /// These codes -12521 to -12527 run in the same step order as -11583 to -11589 (alignment,
        /// radius, KFactor, form deviation, chamfer, chipping, contour).
        /// </summary>
        Alignment                   =  -12521,      //!< Alignment is failed.
        Radius                      =  -12522,      //!< Radius calculation is failed.
        KFactor                     =  -12523,      //!< KFactor calculation is failed.
        FormDev                     =  -12524,      //!< Form deviation calculation is failed.
        Chamfer                     =  -12525,      //!< Chamfer calculation is failed.
        Chipping                    =  -12526,      //!< Chipping calculation is failed.
        Contour                     =  -12527,      //!< Contour calculation is failed.
        
        InvalidCutLine              =  -12531,      //!< Specified cut line is not valid.
        
        /// <summary>
        /// Buffer codes sit in their own -126xx band, separate from evaluation failures in the
        /// -125xx band.
        /// </summary>
        BufferInvalid               =  -12601,      //!< Buffer is invalid.
        BufferID                    =  -12603       //!< The requested buffer ID was invalid
    };

    /// <summary>
    /// cuttingtools cut line origin definitions
    /// </summary>
    public enum CutLineOrigin
    {
        /// <summary>
        /// This selects where cut-line positions are measured from. The matching result coordinates
        /// are CutLineOrgEdgeX/Y for Edge and CutLineOrgCenterX/Y for Center.
        /// </summary>
        Edge = 0,           //!< Edge origin
        Center = 1,         //!< Center origin
    };

    /// <summary>
    /// cuttingtools cut line mode definitions
    /// </summary>
    public enum CutLineMode
    {
        /// <summary>
        /// This selects which data stage a cut line is taken from. FilteredData corresponds to
        /// CuttingToolsImgBufferID.FilteredProf.
        /// </summary>
        RawData = 0,        //!< RawData
        FilteredData = 1,   //!< Filtered Data
        CorrFilteredData = 2//!< Corrected Filtered Data
    }

    /// <summary>
    /// CuttingTools bool parameter ID definitions
    /// </summary>
    /// <remarks>
    /// Many toolkit functions require integer IDs as arguments which indicate specific 
    /// parameters to be read or written. These constants contain the values of the required 
    /// arguments
    /// </remarks>
    public enum CuttingToolsParameterBoolID
    {
        //************ Cuttingtools calculation ************
        //----- Form -----
        EvaluationFormSplitFlankLeft            = 505,  //!< [bool] Cut edge form detection: Use split flank detection for the left flank
        /// <summary>
        /// Parameter numbers are shared across the bool, int and float ID enums, and the type of
        /// the enum decides which accessor is used. For example, 505–507 are bool, 508 is int and
        /// 509 is float, so a new ID must not reuse a number taken in any of the sibling enums.
        /// </summary>
        EvaluationFormSplitFlankRight           = 506,  //!< [bool] Cut edge form detection: Use split flank detection for the right flank
        EvaluationFormForceLevelOnFlanks        = 507,  //!< [bool] Cut edge form detection: Force level on flanks
        //----- Levelling -----
        EvaluationLevellingSkipAuto             = 521,  //!< [bool] Leveling: Do not evaluate levelling automatically.
        EvaluationLevellingUseFixedX            = 522,  //!< [bool] Leveling: Use fixed value for x angle
        EvaluationLevellingUseFixedY            = 523,  //!< [bool] Leveling: Use fixed value for y angle
        EvaluationLevellingUseZLimit            = 526,  //!< [bool] Leveling: Correct outliers by limiting the z values: absolute value
        EvaluationLevellingUseAutoZLimit        = 527,  //!< [bool] Leveling: Correct outliers by limiting the z values: local basis
        EvaluationLevellingInvertZValues        = 528,  //!< [bool] Leveling: Mirror z axis of tool
        //----- CutLines -----
        EvaluationCutLinesFollowContour         = 543,  //!< [bool] Cut lines: Align borders to follow the cutting edge contour line
        //----- Radius -----
        EvaluationRadiusAuto                    = 561,  //!< [bool] Radius: Evaluate Radius automatically. If not set only the radius in the center is evaluated.
        //----- KFactor -----
        EvaluationKFactorUseManualRanges        = 583,  //!< [bool] KFactor: Use manual ranges
        /// <summary>
        /// This switches the KFactor evaluation to the ISO 13715 method.
        /// </summary>
        EvaluationISO13715                      = 584,  //!< [bool] KFactor: Use iso13715 from 01/2000
        //----- Contour -----
        EvaluationContourUseAbsAngle0           = 601,  //!< [bool] Contour: Evaluate abs angle of tool
        EvaluationContourUseAbsAngle1           = 602,  //!< [bool] Contour: Evaluate abs angle of flank
        EvaluationContourUseAbsAngle2           = 603,  //!< [bool] Contour: Evaluate abs angle of rinse
        EvaluationContourUseAbsAngle3           = 604,  //!< [bool] Contour: Evaluate abs angle of rake
        EvaluationContourUseAbsAngle4           = 605,  //!< [bool] Contour: Evaluate abs angle of edge
        /// <summary>
        /// The two digits name the pair of contour segments the angle is taken between. For
        /// example, 01 is flank to tool and 12 is rinse to flank, matching ContourAngle01 and
        /// ContourAngle12 in the results.
        /// </summary>
        EvaluationContourUseAngle13             = 611,  //!< [bool] Contour: Evaluate angle from rcw to rake
        EvaluationContourUseAngle01             = 612,  //!< [bool] Contour: Evaluate angle from flank to tool
        EvaluationContourUseAngle12             = 613,  //!< [bool] Contour: Evaluate angle from rinse to flank
        EvaluationContourUseAngle23             = 614,  //!< [bool] Contour: Evaluate angle from rake to rinse
        EvaluationContourUseAngle34             = 615,  //!< [bool] Contour: Evaluate angle from edge to rake
        /// <summary>
        /// Length indices follow the segment numbering used by the angles: 1 is flank, 2 is rinse
        /// and 3 is rake.
        /// </summary>
        EvaluationContourUseLength1             = 621,  //!< [bool] Contour: Evaluate length of flank
        EvaluationContourUseLength2             = 622,  //!< [bool] Contour: Evaluate length of rinse
        EvaluationContourUseLength3             = 623  //!< [bool] Contour: Evaluate length of rake
	};
    /// <summary>
    /// CuttingTools int parameter ID definitions
    /// </summary>
    /// <remarks>
    /// Many toolkit functions require integer IDs as arguments which indicate specific 
    /// parameters to be read or written. These constants contain the values of the required 
    /// arguments
    /// </remarks>
    public enum CuttingToolsParameterIntID
    {
        BrightnessStep                      = 11,   //!< [int] ***OMIT***
        DynamicMode                         = 12,   //!< [int] ***OMIT***
        CameraGain                          = 13,   //!< [int] ***OMIT***
        CameraShutter                       = 14,   //!< [int] ***OMIT***
        CameraShutterTimeBase               = 15,   //!< [int] ***OMIT***
        ProjectorBrightness                 = 16,   //!< [int] ***OMIT***
        //****************** Before call CuttingToolsEvaluate *******************
        NumCutLines                         = 21,   //!< [int] Number of CutLines 10-100
        //************ Cutting tools evaluation ************
        EvaluationSteps                     = 31,   //!< [int] Select steps to evaluate (bit coded value) Radius, Chamfer, Chipping, Contour, KFactor, Form
        //----- Form -----
        EvaluationFormEdgeType              = 500,  //!< [int] Cut edge form detection: Cut edge form
        EvaluationFormFlankTypeLeftInner    = 501,  //!< [int] Cut edge form detection: Flank type near center (left)
        EvaluationFormFlankTypeRightInner   = 502,  //!< [int] Cut edge form detection: Flank type near center (right)
        EvaluationFormFlankTypeLeftOuter    = 503,  //!< [int] Cut edge form detection: Flank type for far away center (left)
        EvaluationFormFlankTypeRightOuter   = 504,  //!< [int] Cut edge form detection: Flank type for far away center (right)
        /// <summary>
        /// Accepted values are 0 for left, 1 for right and 2 for both flanks.
        /// </summary>
        EvaluationFormFlankUndetectable     = 508,  //!< [int] Cut edge form detection: Undetectable flank (for angle and wedge angle (0 = left, 1 = right, 2 = both)
        //----- Rating -----
        EvaluationRatingNoExclExtremValues  = 551,  //!< [int] Rating: Use x positions for rating
        //----- Radius -----
        EvaluationRadiusWeight              = 563,  //!< [int] Radius: Weighting function for the r(phi) curve
        //----- FormDeviation -----
        EvaluationFormDeviationFitMode      = 571,  //!< [int] form Deviation: Base of deviation evaluation
        //----- KFactor -----
        EvaluationKFactorMode               = 581,  //!< [int] KFactor: Evaluation modes
        /// <summary>
        /// This chooses between the KFactorA results (41–50) and the KFactorB results (51–60).
        /// </summary>
        EvaluationKFactorReferenceFlank     = 582,  //!< [int] KFactor: KFactorA or KFactorB
        //----- Contour -----
        EvaluationContourAbsAngleReference  = 609   //!< [int] Contour: Reference for length and angle to upright orientation 0,1 or 2
    };
    /// <summary>
    /// CuttingTools float parameter ID definitions
    /// </summary>
    /// <remarks>
    /// Many toolkit functions require integer IDs as arguments which indicate specific 
    /// parameters to be read or written. These constants contain the values of the required 
    /// arguments
    /// </remarks>
    public enum CuttingToolsParameterFloatID
    {
        //----- Form -----
        EvaluationFormChamferAngle              = 509,  //!< [float] Cut edge form detection: Minimum chamfer angle
        EvaluationFormWedgeAngleLeft            = 510,  //!< [float] Cut edge form detection: Wedge angle left
        EvaluationFormWedgeAngleRight           = 511,  //!< [float] Cut edge form detection: Wedge angle right
        //----- Levelling -----
        EvaluationLevellingAngleX               = 524,  //!< [float] Leveling: Fix x angle value
        EvaluationLevellingAngleY               = 525,  //!< [float] Leveling: Fix y angle value
        /// <summary>
        /// The limits are centred on the mean and span the full range. For example, a mean of 2.0
        /// with a range of 0.4 gives limits of 1.8 and 2.2.
        /// </summary>
        EvaluationLevellingZLimitRange          = 529,  //!< [float] Leveling: Z limits = mean +- range/2
        //----- CutLines -----
        EvaluationCutLineLeftBorder             = 541,  //!< [float] Cutting edge contour: CutLine 0 position (percent)
        /// <summary>
        /// This is paired with EvaluationCutLineLeftBorder, and together they bound the span that
        /// the cut lines cover.
        /// </summary>
        EvaluationCutLineRightBorder            = 542,  //!< [float] Cutting edge contour: CutLine N position (percent)
        //----- Radius -----
        EvaluationRadiusFitLength               = 562,  //!< [float] Radius: Fit length for each calculated point of radius
        //----- FormDeviation -----
        EvaluationFormDeviationFitRadius        = 572,  //!< [float] Fit radius for circle fit calculation
        EvaluationFormDeviationFitEllipseA      = 573,  //!< [float] Half axis X of ellipson fit
        EvaluationFormDeviationFitEllipseB      = 574,  //!< [float] Half axis Y of ellipson fit
        EvaluationFormDeviationRakeAreaMin      = 575,  //!< [float] Evaluation limits for fit rake area
        EvaluationFormDeviationRakeAreaMax      = 576,  //!< [float] Evaluation limits for fit rake area
        EvaluationFormDeviationReliefAreaMin    = 577,  //!< [float] Evaluation limits for fit relief area
        EvaluationFormDeviationReliefAreaMax    = 578,  //!< [float] Evaluation limits for fit relief area
        //----- KFactor -----
        EvaluationKFactorBreakOffThreshold      = 585,  //!< [float] KFactor: Threshold for break off detection
        EvaluationKFactorFixedAngle             = 586,  //!< [float] KFactor: Fixed angle
        /// <summary>
        /// Start and end percents form one range per flank. Left uses 587/588 and right uses
        /// 589/590, and the manual-range switch is EvaluationKFactorUseManualRanges (583).
        /// </summary>
        EvaluationKFactorManualStartLeft        = 587,  //!< [float] KFactor: Start percent of left manual range
        EvaluationKFactorManualEndLeft          = 588,  //!< [float] KFactor: End percent of left manual range
        EvaluationKFactorManualStartRight       = 589,  //!< [float] KFactor: Start percent of right manual range
        EvaluationKFactorManualEndRight         = 590,  //!< [float] KFactor: End percent of right manual range
        //----- Contour -----
        EvaluationContourHolderTiltHor          = 591,  //!< [float] Contour: Holder like mount tilt hor
        EvaluationContourHolderTiltVer          = 592  //!< [float] Contour: Holder like mount tilt vert
    };

    /// <summary>
    /// CuttingTools string parameter ID definitions
    /// </summary>
    /// <remarks>
    /// Many toolkit functions require integer IDs as arguments which indicate specific 
    /// parameters to be read or written. These constants contain the values of the required 
    /// arguments
    /// </remarks>
    public enum CuttingToolsParameterStringID {
        //****************** Calc related ********************
        MeasurementProgramName                  = 17,   //!< [String] Measurement program name to get tool-dependent parameters from tool database
    }

    /// <summary>
    /// CuttingTools image buffer ID definitions
    /// </summary>
    /// <remarks>
    /// <para>
    /// Many toolkit functions require integer IDs as arguments which indicate specific 
    /// image buffers to be read or written. These constants contain the values of the required 
    /// arguments
    /// </para>
    /// <para>
    /// <seealso cref="CuttingToolsParameterStringID"/>
    /// </para>
    /// </remarks>
    public enum CuttingToolsImgBufferID
    {
        /// <summary>
        /// Buffer IDs are array indexes starting at 0 with no gaps, up to Size.
        /// </summary>
        SrcCam                                      = 0,    //!< Buffer index of source image in camera coordinates
        SrcProf                                     = 1,    //!< Buffer index of source image in profile coordinates
        LevCam                                      = 2,    //!< Buffer index of leveled source img in camera coordinates in profile coordinates 
        /// <summary>
        /// The Cam and Prof buffers hold the same data in two coordinate systems: camera
        /// coordinates and profile coordinates.
        /// </summary>
        LevProf                                     = 3,    //!< Buffer index of leveled src img in profile coordinates
        FilteredProf                                = 4,    //!< Buffer index of filtered image in profile coordinates
        Mask                                        = 5,    //!< Buffer index of form mask in profile coordinates
        Slope                                       = 6,    //!< Buffer index of the local slope angle in profile coordinates
        CleanProf                                   = 7,    //!< Buffer index of the filtered image in profile coordinates
        SlopeX                                      = 8,    //!< Buffer index of the local slope angle in profile coordinates (x component)
        SlopeY                                      = 9,    //!< Buffer index of the local slope angle in profile coordinates (y component)
        /// <summary>
        /// Size equals the number of buffer IDs before it, so valid buffer IDs run from 0 to Size -
        /// 1 (0..9). A new buffer must be inserted before Size, and Size must be raised by one.
        /// </summary>
        Size                                        = 10    //!< Number of image buffers
			
    };
    
    
    /// <summary>
    /// CuttingTools image buffer set ID definitions
    /// </summary>
    /// <remarks>
    /// <para>
    /// Some toolkit functions require integer IDs as arguments which indicate sets of image 
    /// buffers. These constants contain the values of the required arguments
    /// </para>
    /// <para>
    /// <seealso cref="CuttingToolsParameterStringID"/>
    /// </para>
    /// </remarks>
    public enum CuttingToolsImgBufferSetID
    {
        //--------Image buffer from source image to leveled image---------
        //
        // Buffer Mask ID   Required Buffers Anywhere in List   Required Buffers Back to Front
        // 000000000000000  NONE (No range checking performed)  N/A
        // 100000000000000  SrcCam-PreFilter-Leveling           Leveling-PreFilter-SrcCam
        // 111000000000000  CreateValidField-PreFilter-Leveling CreateValidField-PreFilter-Leveling
        // 001000000000000  PreFilter-Leveling                  Leveling-PreFilter
        // 000100000000000  Leveling                            Leveling
        //
        Start                                       = 0,    //!< Buffers 0,1
        /// <summary>
        /// The buffer lists in these comments name the CuttingToolsImgBufferID values a step reads
        /// or writes. For example, CreateValidField touches SrcCam (0), SrcProf (1), LevCam (2) and
        /// FilteredProf (4).
        /// </summary>
        CreateValidField                            = 1,    //!< Buffers 0,1,2,4
        PreFilter                                   = 2,    //!< Buffers 2,4
        Leveling                                    = 3,    //!< Buffers 3
        /// <summary>
        /// Steps from CutLines onward mostly read FilteredProf (4). Chamfer uses no image buffer.
        /// </summary>
        CutLines                          = 4,    //!< Buffers 4
        Radius                            = 5,    //!< Buffers 4,5
        KFactor                           = 6,    //!< Buffers 4
        FormDeviation                     = 7,    //!< Buffers 7
        Chamfer                           = 8,    //!< No image buffer
        Chipping                          = 9,    //!< Buffers 4
        Contour                           = 10,    //!< Buffers 4
        
		/// <summary>
		/// Size is one past the last set ID, so valid set IDs are 0..10. A new set must go before
		/// Size, and Size must be increased to match.
		/// </summary>
		Size                                        = 11    //!< Last set ID
    }

    /// <summary>
    /// Definitions of evaluation steps. 
    /// </summary>
    /// <remarks>
    /// <para>
    /// Flags to enable evaluation steps in cuttingtools evaluation.
    /// </para>
    /// <para>
    /// Used with <see cref="CuttingToolsParameterIntID.EvaluationSteps"/>
    /// </para>
    /// </remarks>
    public enum EvaluationStepFlags
    {
        /// <summary>
        /// Each flag is a distinct power of two, so steps are combined with bitwise OR into the
        /// single int passed as CuttingToolsParameterIntID.EvaluationSteps. For example, Radius |
        /// KFactor | Contour = 0x01 + 0x04 + 0x20 = 0x25 (37). A new step must take the next free
        /// bit (0x0040) so it does not overlap an existing flag.
        /// </summary>
        Radius                                      = 0x0001,   //!< Flag to enable radius detection.
        FormDeviation                               = 0x0002,   //!< Flag to enable form deviation evaluation.
        KFactor                                     = 0x0004,   //!< Flag to enable kfactor evaluation.
        Chamfer                                     = 0x0008,   //!< Flag to enable chamfer detection.
        Chipping                                    = 0x0010,   //!< Flag to enable chipping detection.
        Contour                                     = 0x0020,   //!< Flag to enable contour evaluation.
    }

    /// <summary>
    /// Definitions of result IDs. 
    /// </summary>
    /// <remarks>
    /// Used with <see cref="CuttingToolsGetCutEdgeResult"/>, <see cref="CuttingToolsGetCutEdgeResultSimple"/>,
    /// <see cref="CuttingToolsGetCutEdgeResultArray"/> and <see cref="CuttingToolsGetCutEdgeResultArraySimple"/>
    /// </remarks>
    public enum CuttingToolsResultID
    {
        //Radius
        Radius                              = 11,   //!< [di] [Radius] Mean value of radius (mm) 
        /// <summary>
        /// Each measurement occupies a block of consecutive IDs, with the mean value first and then
        /// Min, Max and StdDev in that order. Results that are read as arrays rely on this layout.
        /// </summary>
        RadiusMin                           = 12,   //!< [di] [Radius] Min value of radius (mm)
        RadiusMax                           = 13,   //!< [di] [Radius] Max value of radius (mm)
        RadiusStdDev                        = 14,   //!< [di] [Radius] Standard deviation value of radius (mm)
        RadiusXM                            = 15,   //!< [di] [Radius] Position of mean radius calculation (mm)
        RadiusYM                            = 16,   //!< [di] [Radius] Position of mean radius calculation (mm)

        //KFactor
        KFactor                             = 21,   //!< [di] [KFactor] KFactor value (mm)
        /// <summary>
        /// This is the same value block as KFactor (21), holding Min, Max and StdDev in order,
        /// followed by the measurement points at 25–28.
        /// </summary>
        KFactorMin                          = 22,   //!< [di] [KFactor] KFactor value (mm)
        KFactorMax                          = 23,   //!< [di] [KFactor] KFactor value (mm)
        KFactorStdDev                       = 24,   //!< [di] [KFactor] KFactor std. dev.
        KFactorPtLowX                       = 25,   //!< [di] [KFactor] Measurement position (mm)
        KFactorPtLowY                       = 26,   //!< [di] [KFactor] Measurement height (mm)
        KFactorPtHighX                      = 27,   //!< [di] [KFactor] Measurement position (mm)
        KFactorPtHighY                      = 28,   //!< [di] [KFactor] Measurement height (mm)
        
        /// <summary>
        /// These mirror 21–24 in the same order.
        /// </summary>
        KFactorDR                           = 31,   //!< [di] [KFactor] For debug reasons, KFactor value 0 (mm)
        KFactorMinDR                        = 32,   //!< [di] [KFactor] For debug reasons, KFactor value 0 (mm)
        KFactorMaxDR                        = 33,   //!< [di] [KFactor] For debug reasons, KFactor value 0 (mm)
        KFactorStdDevDR                     = 34,   //!< [di] [KFactor] For debug reasons, KFactor std. dev.
        
        /// <summary>
        /// The A and B groups share one layout offset by 10 (41 ↔ 51, 45 ↔ 55, and so on), so the
        /// equivalent result for the other flank is found by adding or subtracting 10.
        /// </summary>
        KFactorA                            = 41,   //!< [di] [KFactorA] KFactorA value (mm)
        KFactorMinA                         = 42,   //!< [di] [KFactorA] KFactorA value (mm)
        KFactorMaxA                         = 43,   //!< [di] [KFactorA] KFactorA value (mm)
        KFactorStdDevA                      = 44,   //!< [di] [KFactorA] KFactorA std. dev.
        KFactorABreakOffX                   = 45,   //!< [di] [KFactorA] Breakoff on the flank (x) (mm)
        KFactorABreakOffY                   = 46,   //!< [di] [KFactorA] Breakoff on the flank (y) (mm)
        KFactorAFlankX0                     = 47,   //!< [di] [KFactorA] Begin of flank zone (mm)
        KFactorAFlankY0                     = 48,   //!< [di] [KFactorA] Begin of flank zone (mm)
        KFactorAFlankX1                     = 49,   //!< [di] [KFactorA] End of flank zone (mm)
        KFactorAFlankY1                     = 50,   //!< [di] [KFactorA] End of flank zone (mm)

        KFactorB                            = 51,   //!< [di] [KFactorB] KFactorB value (mm)
        KFactorMinB                         = 52,   //!< [di] [KFactorB] KFactorB value (mm)
        KFactorMaxB                         = 53,   //!< [di] [KFactorB] KFactorB value (mm)
        KFactorStdDevB                      = 54,   //!< [di] [KFactorB] KFactorB std. dev. 
        KFactorBBreakOffX                   = 55,   //!< [di] [KFactorB] Breakoff on the flank (x) (mm)
        KFactorBBreakOffY                   = 56,   //!< [di] [KFactorB] Breakoff on the flank (y) (mm)
        KFactorBFlankX0                     = 57,   //!< [di] [KFactorB] Begin of flank zone (mm)
        KFactorBFlankY0                     = 58,   //!< [di] [KFactorB] Begin of flank zone (mm)
        KFactorBFlankX1                     = 59,   //!< [di] [KFactorB] End of flank zone (mm)
        KFactorBFlankY1                     = 60,   //!< [di] [KFactorB] End of flank zone (mm)

        /// <summary>
        /// This result is not tied to a single evaluation step.
        /// </summary>
        TiltAngleToBase                     = 61,   //!< [di] [None] Mounting tilt angle

        //Chipping
        Chipping                            = 71,   //!< [di] [Chipping] Chipping value (mm)
        ChippingMax                         = 72,   //!< [di] [Chipping] Maximum chipping value (mm)

        //Form deviation
        FormDeviationLow                    = 81,   //!< [di] [Formdeviation[Low] Mean formdeviation (mm)
        FormDeviationLowMin                 = 82,   //!< [di] [Formdeviation[Low] Minimum formdeviation (mm)
        FormDeviationLowMax                 = 83,   //!< [di] [Formdeviation[Low] Maximum formdeviation (mm)
        FormDeviationLowStDev               = 84,   //!< [di] [Formdeviation[Low] Standard deviation of formdeviation
        
        /// <summary>
        /// Form deviation is reported for four regions (Low, Radius, Up, All), each a block of four
        /// starting at 81, 85, 89 and 93.
        /// </summary>
        FormDeviationRadius                 = 85,   //!< [di] [Formdeviation[Radius] Mean formdeviation (mm)
        FormDeviationRadiusMin              = 86,   //!< [di] [Formdeviation[Radius] Minimum formdeviation (mm)
        FormDeviationRadiusMax              = 87,   //!< [di] [Formdeviation[Radius] Maximum formdeviation (mm)
        FormDeviationRadiusStDev            = 88,   //!< [di] [Formdeviation[Radius] Standard deviation of formdeviation

        FormDeviationUp                     = 89,   //!< [di] [Formdeviation[Up] Mean formdeviation (mm)
        FormDeviationUpMin                  = 90,   //!< [di] [Formdeviation[Up] Minimum formdeviation (mm)
        FormDeviationUpMax                  = 91,   //!< [di] [Formdeviation[Up] Maximum formdeviation (mm)
        FormDeviationUpStDev                = 92,   //!< [di] [Formdeviation[Up] Standard deviation of formdeviation

        FormDeviationAll                    = 93,   //!< [di] [Formdeviation[All] Mean formdeviation (mm)
        FormDeviationAllMin                 = 94,   //!< [di] [Formdeviation[All] Minimum formdeviation (mm)
        FormDeviationAllMax                 = 95,   //!< [di] [Formdeviation[All] Maximum formdeviation (mm)
        FormDeviationAllStDev               = 96,   //!< [di] [Formdeviation[All] Standard deviation of formdeviation
        
        //Contour
        ContourAbsAngle0                    = 101,  //!< [di] [Contour] Abs angle at middle of upper flank of edge (rad)
        ContourAbsAngle0Min                 = 102,  //!< [di] [Contour] Minimum value  (rad)
        ContourAbsAngle0Max                 = 103,  //!< [di] [Contour] Maximum value (rad)
        ContourAbsAngle0StdDev              = 104,  //!< [di] [Contour] Standard deviation
      
        ContourAbsAngle1                    = 105,  //!< [di] [Contour] Abs angle at middle of flank of edge (rad)
        ContourAbsAngle1Min                 = 106,  //!< [di] [Contour] Minimum value (rad)
        ContourAbsAngle1Max                 = 107,  //!< [di] [Contour] Maximum value (rad)
        ContourAbsAngle1StdDev              = 108,  //!< [di] [Contour] Standard deviation
        
        ContourAbsAngle2                    = 109,  //!< [di] [Contour] Abs angle at middle of rinse of edge (rad)
        ContourAbsAngle2Min                 = 110,  //!< [di] [Contour] Minimum value (rad)
        ContourAbsAngle2Max                 = 111,  //!< [di] [Contour] Maximum value (rad)
        ContourAbsAngle2StdDev              = 112,  //!< [di] [Contour] Standard deviation
        
        ContourAbsAngle3                    = 113,  //!< [di] [Contour] Abs angle at middle of rake of edge (rad)
        ContourAbsAngle3Min                 = 114,  //!< [di] [Contour] Minimum value (rad)
        ContourAbsAngle3Max                 = 115,  //!< [di] [Contour] Maximum value (rad)
        ContourAbsAngle3StdDev              = 116,  //!< [di] [Contour] Standard deviation
        
        ContourAbsAngle4                    = 117,  //!< [di] [Contour] Abs angle at rake/relief border of edge (rad)
        ContourAbsAngle4Min                 = 118,  //!< [di] [Contour] Minimum value (rad)
        ContourAbsAngle4Max                 = 119,  //!< [di] [Contour] Maximum value (rad)
        ContourAbsAngle4StdDev              = 120,  //!< [di] [Contour] Standard deviation
        
        ContourAngle13                      = 126,  //!< [di] [Contour] Angle from Rake center to rake/relief (rad)
        ContourAngle13Min                   = 127,  //!< [di] [Contour] Minimum value (rad)
        ContourAngle13Max                   = 128,  //!< [di] [Contour] Maximum value (rad)
        ContourAngle13StdDev                = 129,  //!< [di] [Contour] Standard deviation
        
        ContourAngle01                      = 130,  //!< [di] [Contour] Angle from Flank center to tool border (rad)
        ContourAngle01Min                   = 131,  //!< [di] [Contour] Minimum value (rad)
        ContourAngle01Max                   = 132,  //!< [di] [Contour] Maximum value (rad)
        ContourAngle01StdDev                = 133,  //!< [di] [Contour] Standard deviation
        
        ContourAngle12                      = 134,  //!< [di] [Contour] Angle from Rinse center to flank center (rad)
        ContourAngle12Min                   = 135,  //!< [di] [Contour] Minimum value (rad)
        ContourAngle12Max                   = 136,  //!< [di] [Contour] Maximum value (rad)
        ContourAngle12StdDev                = 137,  //!< [di] [Contour] Standard deviation
        
        ContourAngle23                      = 138,  //!< [di] [Contour] Angle from Rake center to rinse center (rad)
        ContourAngle23Min                   = 139,  //!< [di] [Contour] Minimum value (rad)
        ContourAngle23Max                   = 140,  //!< [di] [Contour] Maximum value (rad)
        ContourAngle23StdDev                = 141,  //!< [di] [Contour] Standard deviation
        
        ContourAngle34                      = 142,  //!< [di] [Contour] Angle from Edge center to rake center (rad)
        ContourAngle34Min                   = 143,  //!< [di] [Contour] Minimum value (rad)
        ContourAngle34Max                   = 144,  //!< [di] [Contour] Maximum value (rad)
        ContourAngle34StdDev                = 145,  //!< [di] [Contour] Standard deviation
        
        ContourLength1                      = 151,  //!< [di] [Contour] Length of flank (mm)
        ContourLength1Min                   = 152,  //!< [di] [Contour] Minimum value (mm)
        ContourLength1Max                   = 153,  //!< [di] [Contour] Maximum value (mm)
        ContourLength1StdDev                = 154,  //!< [di] [Contour] Standard deviation
        
        ContourLength2                      = 155,  //!< [di] [Contour] Length of rinse (mm)
        ContourLength2Min                   = 156,  //!< [di] [Contour] Minimum value (mm)
        ContourLength2Max                   = 157,  //!< [di] [Contour] Maximum value (mm)
        ContourLength2StdDev                = 158,  //!< [di] [Contour] Standard deviation
        
        ContourLength3                      = 159,  //!< [di] [Contour] Length of rake (mm)
        ContourLength3Min                   = 160,  //!< [di] [Contour] Minimum value (mm)
        ContourLength3Max                   = 161,  //!< [di] [Contour] Maximum value (mm)
        ContourLength3StdDev                = 162,  //!< [di] [Contour] Standard deviation
        
        /// <summary>
        /// In these coordinate IDs, the first digit is the border (0 or 1) and the second is the
        /// segment (1 flank, 2 rinse, 3 rake). X and Y alternate, so each border point is an X/Y
        /// pair.
        /// </summary>
        ContourX01                          = 163,  //!< [di] [Contour] Middle of flank border 0 (mm)
        ContourY01                          = 164,  //!< [di] [Contour] Middle of flank border 0 (mm)
        ContourX11                          = 165,  //!< [di] [Contour] Middle of flank border 1 (mm)
        ContourY11                          = 166,  //!< [di] [Contour] Middle of flank border 1 (mm)
        ContourX02                          = 167,  //!< [di] [Contour] Middle of rinse border 0 (mm)
        ContourY02                          = 168,  //!< [di] [Contour] Middle of rinse border 0 (mm)
        ContourX12                          = 169,  //!< [di] [Contour] Middle of rinse border 1 (mm)
        ContourY12                          = 170,  //!< [di] [Contour] Middle of rinse border 1 (mm)
        ContourX03                          = 171,  //!< [di] [Contour] Middle of rake border 0 (mm)
        ContourY03                          = 172,  //!< [di] [Contour] Middle of rake border 0 (mm)
        ContourX13                          = 173,  //!< [di] [Contour] Middle of rake border 1 (mm)
        ContourY13                          = 174,  //!< [di] [Contour] Middle of rake border 1 (mm)

        //Additional results for qualification
        Radius2                             = 181,  //!< [-] [-] Mean value of radius (mm); not leveled by profile (legacy)
        /// <summary>
        /// This mirrors the Radius block (11–16) offset by 170, with the same order of mean, Min,
        /// Max, StdDev, XM and YM.
        /// </summary>
        Radius2Min                          = 182,  //!< [-] [-] Min value of radius (mm); not leveled by profile (legacy)
        Radius2Max                          = 183,  //!< [-] [-] Max value of radius (mm); not leveled by profile (legacy)
        Radius2StdDev                       = 184,  //!< [-] [-] Standard deviation value of radius (mm); not leveled by profile (legacy)
        Radius2XM                           = 185,  //!< [-] [-] Position of mean radius calculation (mm); not leveled by profile (legacy)
        Radius2YM                           = 186,   //!< [-] [-] Position of mean radius calculation (mm); not leveled by profile (legacy)
        
        //other results
        LeftBorderLeveledCenter             = 201,  //!< [di] [Form-fit line position] Profile column in [%] coordinates
        RightBorderLeveledCenter            = 202,  //!< [di] [Form-fit line position] Profile column in [%] coordinates
        LeftBorderLeveledEdge               = 203,  //!< [di] [Form-fit line position] Profile column in [%] coordinates
        RightBorderLeveledEdge              = 204,  //!< [di] [Form-fit line position] Profile column in [%] coordinates
        /// <summary>
        /// The cut-line origin values correspond to the CutLineOrigin choice: Center is at edge
        /// position 0.0, and Edge is at -1.0, the tool edge.
        /// </summary>
        CutLineOrgCenterX                   = 205,  //!< [di] [Cut lines] x values ([mm] units) of the cut line where edge == 0.0 (mm)
        CutLineOrgCenterY                   = 206,  //!< [di] [Cut lines] y values ([mm] units) of the cut line where edge == 0.0 (mm)
        CutLineOrgEdgeX                     = 207,  //!< [di] [Cut lines Cut lines] x values ([mm] units) of the cut line where edge == -1.0 (tool edge)  (mm)
        CutLineOrgEdgeY                     = 208,  //!< [di] [Cut lines] y values ([mm] units) of the cut line where edge == -1.0 (tool edge) (mm)
        CutLineOrgSlopeX                    = 209,  //!< [di] [Cut lines] x values for the slopes (norm='slope angle=1') of the cut line (mm)
        /// <summary>
        /// Slope components are normalised so that the slope angle equals 1.
        /// </summary>
        CutLineOrgSlopeY                    = 210  //!< [di] [Cut lines] y values for the slopes (norm='slope angle=1') of the cut line (mm)
    };
}
