namespace EVDARIA.MikroCADTools
{
    public enum LanguageID
    {
        Default     = 0,
        English     = 1,
        German      = 2,

        /// <summary>
        /// End marker, not a language; valid entries lie below it.
        /// </summary>
        Last
    }
}
