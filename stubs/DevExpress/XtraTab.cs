// Stand-in for the DevExpress controls used by the tools part (003), handing on to WinForms.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab;

public class XtraTabPage : TabPage { }

public class XtraTabControl : TabControl, ISupportInitialize
{
    public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
    public void BeginInit() { }
    public void EndInit() { }
}
