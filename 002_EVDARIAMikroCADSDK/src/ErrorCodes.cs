namespace EVDARIA.MikroCADSDK
{
    /// <summary>
    /// Return codes under the names that CMikroCAD, CMeasProgram(Set) and CBasisConfiguration
    /// use; each has the value of the MikroCADErrorCode that means the same.
    /// </summary>
    public enum ErrorCodes
    {
        ERRMDL_NOERROR = MikroCADErrorCode.None,
        ERRMDL_UNDEFINEDOBJECT = MikroCADErrorCode.Pointer
    }

    public enum ResultID
    {
        Ok = MikroCADErrorCode.None
    }

    public enum Result
    {
        OK = MikroCADErrorCode.None,
        ErrorInvalidPointer = MikroCADErrorCode.Pointer,
        ErrorParameterInconsistent = MikroCADErrorCode.MeasParamSet,
        ErrorFilterParameterInconsistent = MikroCADErrorCode.FilterParamSet,
        ErrorMeasProgramName = MikroCADErrorCode.MeasProgNameExists
    }

    public static class CMeasurement
    {
        public enum TErrorCore
        {
            RETURN_OK = MikroCADErrorCode.None,
            RETURN_OBJECTNOTCREATED = MikroCADErrorCode.Pointer,
            RETURN_DLLOPERATIONFAILED = MikroCADErrorCode.SensorLibraryFunc
        }
    }
}
