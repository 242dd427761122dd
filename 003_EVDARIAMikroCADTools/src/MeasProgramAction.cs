namespace EVDARIA.MikroCADTools
{
    public enum MeasProgramAction
    { 
        /// <summary>
        /// Numbering matches InitParameterAction so both act on values 0 to 4 alike.
        /// </summary>
        NewMeasProgSet              = 0, 
        LoadMeasProgSetFromSensor   = 1, // TCP / IP access
        SaveMeasProgSetToSensor     = 2, // FTP access

        // To handle each parameter seperately. This action MUST also know the usage
        // of an additional ID given as GetParameter / SetParameter
        SetParameter                = 3,
        /// <summary>
        /// Needs an extra ID to name the parameter.
        /// </summary>
        GetParameter                = 4
    };
}
