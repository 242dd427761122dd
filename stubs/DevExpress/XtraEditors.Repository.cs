// Stand-in for the DevExpress controls used by the tools part (003), handing on to WinForms.
// The repository items reached through an editor's .Properties; settings with no WinForms effect are plain properties.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository;

public class RepositoryItemTextEdit : ISupportInitialize
{
    readonly TextBox owner;
    internal RepositoryItemTextEdit(TextBox owner) { this.owner = owner; }
    public string AccessibleDescription { get; set; }
    public string AccessibleName { get; set; }
    public bool AutoHeight { get; set; }
    public MaskProperties Mask { get; } = new MaskProperties();
    public string NullValuePrompt { get; set; }
    public bool NullValuePromptShowForEmptyValue { get; set; }
    public bool UseSystemPasswordChar { get => owner.UseSystemPasswordChar; set => owner.UseSystemPasswordChar = value; }
    /// <summary>
    /// BeginInit and EndInit do nothing here, so every setter acts at once; in DevExpress they hold
    /// back property changes until EndInit.
    /// </summary>
    public void BeginInit() { }
    public void EndInit() { }
}

public class RepositoryItemComboBox : ISupportInitialize
{
    readonly ComboBox owner;
    TextEditStyles textEditStyle;
    internal RepositoryItemComboBox(ComboBox owner)
    {
        this.owner = owner;
        Items = new ComboBoxItemCollection(owner.Items);
        Appearance = new AppearanceObject(owner);
    }
    public string AccessibleDescription { get; set; }
    public string AccessibleName { get; set; }
    public bool AutoHeight { get; set; }
    public AppearanceObject Appearance { get; }
    /// <summary>
    /// These two appearances are detached here and change nothing on screen, unlike DevExpress,
    /// where they style the disabled editor and its drop-down list.
    /// </summary>
    public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject(null);
    public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject(null);
    public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    public bool HideSelection { get; set; }
    public ComboBoxItemCollection Items { get; }
    public string NullValuePrompt { get; set; }
    public bool NullValuePromptShowForEmptyValue { get; set; }
    /// <summary>DisableTextEditor and HideTextEditor make the combo a drop-down list (pick only).</summary>
    public TextEditStyles TextEditStyle
    {
        get => textEditStyle;
        set
        {
            textEditStyle = value;
            // HideTextEditor gives a pick-only drop-down here; in DevExpress it hides the text box
            // and leaves only the buttons.
            owner.DropDownStyle = value == TextEditStyles.DisableTextEditor || value == TextEditStyles.HideTextEditor
                ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }
    }
    public void BeginInit() { }
    public void EndInit() { }
}

public class RepositoryItemSpinEdit : ISupportInitialize
{
    readonly NumericUpDown owner;
    internal RepositoryItemSpinEdit(NumericUpDown owner) { this.owner = owner; }
    public string AccessibleDescription { get; set; }
    public string AccessibleName { get; set; }
    public bool AutoHeight { get; set; }
    public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    public bool HideSelection { get; set; }
    public decimal Increment { get => owner.Increment; set => owner.Increment = value; }
    /// <summary>false: whole numbers only; true: two decimal places.</summary>
    public bool IsFloatValue { get => owner.DecimalPlaces > 0; set => owner.DecimalPlaces = value ? 2 : 0; }
    public MaskProperties Mask { get; } = new MaskProperties();
    public decimal MaxValue { get => owner.Maximum; set => owner.Maximum = value; }
    public decimal MinValue { get => owner.Minimum; set => owner.Minimum = value; }
    public string NullValuePrompt { get; set; }
    public bool NullValuePromptShowForEmptyValue { get; set; }
    public void BeginInit() { }
    public void EndInit() { }
}

public class RepositoryItemCheckEdit : ISupportInitialize
{
    readonly CheckBox owner;
    internal RepositoryItemCheckEdit(CheckBox owner) { this.owner = owner; }
    public string AccessibleDescription { get; set; }
    public string AccessibleName { get; set; }
    public bool AutoHeight { get; set; }
    /// <summary>The check box's text.</summary>
    public string Caption { get => owner.Text; set => owner.Text = value; }
    public string DisplayValueChecked { get; set; }
    public string DisplayValueGrayed { get; set; }
    public string DisplayValueUnchecked { get; set; }
    public void BeginInit() { }
    public void EndInit() { }
}
