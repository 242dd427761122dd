namespace EVDARIA.MikroCADTools
{
    /// <summary>
    /// Modal dialog for the Gray-code part of a measuring program: the stripe width of the first
    /// plane and the number of planes. The caller reads the two properties after OK.
    /// </summary>
    public class MeasProgGrayCodeDlg : MeasProgValuesDlg
    {
        public MeasProgGrayCodeDlg(int nStripesWidthStart, int nNumPlanes)
            : base("Gray code", "Stripe width (start):", "Number of planes:", 1, 16, nStripesWidthStart, nNumPlanes)
        {
        }

        public int nStripesWidthStart
        {
            get { return (int)SpinEdit_Value1.Value; }
        }

        public int nNumPlanes
        {
            get { return (int)SpinEdit_Value2.Value; }
        }
    }
}
