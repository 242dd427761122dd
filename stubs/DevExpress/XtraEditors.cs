// Stand-in for the DevExpress controls used by the tools part (003), handing on to WinForms.
// Each editor is the WinForms control that does the work; .Properties holds the repository item.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors;

public class XtraForm : Form { }

public class XtraUserControl : UserControl { }

public class SimpleButton : Button { }

public class LabelControl : Label
{
    public LabelControl() { Appearance = new AppearanceObject(this); }
    public AppearanceObject Appearance { get; }
    public new BorderStyles BorderStyle
    {
        get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
        set => base.BorderStyle = value == BorderStyles.Simple ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None;
    }
}

public class PanelControl : Panel, ISupportInitialize
{
    public PanelControl() { Appearance = new AppearanceObject(this); base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
    public AppearanceObject Appearance { get; }
    public new BorderStyles BorderStyle
    {
        get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
        set => base.BorderStyle = value == BorderStyles.Simple ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None;
    }
    public void BeginInit() { }
    public void EndInit() { }
}

public class GroupControl : GroupBox, ISupportInitialize
{
    public void BeginInit() { }
    public void EndInit() { }
}

public class ListBoxControl : ListBox, ISupportInitialize
{
    public void BeginInit() { }
    public void EndInit() { }
}

public class TextEdit : TextBox
{
    public TextEdit() { Properties = new RepositoryItemTextEdit(this); }
    public RepositoryItemTextEdit Properties { get; }
    public event EventHandler EditValueChanged;
    protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, e); }
}

public class ComboBoxEdit : ComboBox
{
    public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }
    public RepositoryItemComboBox Properties { get; }
}

public class SpinEdit : NumericUpDown
{
    // No range until one is given (NumericUpDown alone would stop at 100).
    public SpinEdit() { Properties = new RepositoryItemSpinEdit(this); Maximum = int.MaxValue; }
    public RepositoryItemSpinEdit Properties { get; }
    public event EventHandler EditValueChanged;

    // A value set from code is kept: the range widens to hold it (NumericUpDown would throw);
    // a later MinValue/MaxValue narrows it again and clamps.
    public new decimal Value
    {
        get => base.Value;
        set
        {
            if (value < Minimum) Minimum = value;
            if (value > Maximum) Maximum = value;
            base.Value = value;
        }
    }

    protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, e); }
}

public class CheckEdit : CheckBox
{
    public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }
    public RepositoryItemCheckEdit Properties { get; }
}
