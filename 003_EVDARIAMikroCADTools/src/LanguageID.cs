namespace EVDARIA.MikroCADTools
{
    public enum LanguageID
    {
        /// <summary>
        /// Lower bound for checks, not a language.
        /// </summary>
        Invalid     = -1,
        Default     = 0,
        English     = 1,
        German      = 2,

        /// <summary>
        /// End marker, not a language; valid entries lie below it.
        /// </summary>
        Last,
        NumOfLanguages = Last
    }
}
