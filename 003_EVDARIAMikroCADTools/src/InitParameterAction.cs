namespace EVDARIA.MikroCADTools
{
    /// <summary>
    /// Some sensors can run in seperate modi; in this case the measurement 
    /// program is divided into two parts, the measurement program itself and
    /// the initialization program.
    /// 
    /// This action API is to show more detailed informationen of under circumstances 
    /// the user changes the consistency of the initialization parameter set.
    /// </summary>
    public enum InitParameterAction
    { 
        /// <summary>
        /// Value 0 starts a fresh initialization parameter set.
        /// </summary>
        NewInitParameter            = 0, 
        /// <summary>
        /// Loading uses the TCP/IP path, saving the FTP path; the two directions differ in
        /// transport.
        /// </summary>
        LoadInitParameterFromSensor = 1, // TCP / IP access
        SaveInitParameterToSensor   = 2, // FTP access

        // To handle each parameter seperately. This action MUST also know the usage
        // of an additional ID given as GetParameter / SetParameter
        SetParameter                = 3,
        /// <summary>
        /// Like SetParameter, needs the extra ID to name one parameter.
        /// </summary>
        GetParameter                = 4
    }
}
