namespace EVDARIA.MikroCADTools
{
    /// <summary>
    /// Modal dialog for one phase-shift item of a measuring program: its stripe width and its
    /// number of images. The caller reads the two properties after OK.
    /// </summary>
    public class MeasProgPhaseShiftDlg : MeasProgValuesDlg
    {
        public MeasProgPhaseShiftDlg(int nStripesWidth, int nNumImages)
            : base("Phase shift", "Stripe width:", "Number of images:", 3, 64, nStripesWidth, nNumImages)
        {
        }

        public int nStripesWidth
        {
            get { return (int)SpinEdit_Value1.Value; }
        }

        public int nNumImages
        {
            get { return (int)SpinEdit_Value2.Value; }
        }
    }
}
