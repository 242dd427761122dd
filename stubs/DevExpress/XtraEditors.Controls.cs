// Stand-in for the DevExpress controls used by the tools part (003), handing on to WinForms.
// Editor buttons are kept but not drawn (the WinForms combo and spin draw their own); combo items are the ComboBox's items.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls;

/// <summary>Read from the .resx by the designers (cast from GetObject); 003 names no member.</summary>
public enum ButtonPredefines { }

public enum TextEditStyles { DisableTextEditor = 1, HideTextEditor = 2 }

public enum BorderStyles { NoBorder, Simple }

public class EditorButton
{
    public EditorButton(ButtonPredefines kind) { Kind = kind; }
    public ButtonPredefines Kind { get; }
}

public class EditorButtonCollection
{
    readonly List<EditorButton> buttons = new List<EditorButton>();
    public void AddRange(EditorButton[] items) => buttons.AddRange(items);
}

/// <summary>The items of the ComboBox itself.</summary>
public class ComboBoxItemCollection
{
    readonly ComboBox.ObjectCollection items;
    internal ComboBoxItemCollection(ComboBox.ObjectCollection items) { this.items = items; }
    public int Add(object item) => items.Add(item);
    public void AddRange(object[] items) => this.items.AddRange(items);
    public void Clear() => items.Clear();
    public int Count => items.Count;
}
