// Stand-in for the DevExpress controls used by the tools part (003), handing on to WinForms.
// Mask settings are kept as set; no mask is applied (the spin edits limit input through NumericUpDown).
namespace DevExpress.XtraEditors.Mask;

/// <summary>Read from the .resx by the designers (cast from GetObject); 003 names no member.</summary>
public enum MaskType { }

/// <summary>Read from the .resx by the designers (cast from GetObject); 003 names no member.</summary>
public enum AutoCompleteType { }

public class MaskProperties
{
    public AutoCompleteType AutoComplete { get; set; }
    public bool BeepOnError { get; set; }
    public string EditMask { get; set; }
    public bool IgnoreMaskBlank { get; set; }
    public MaskType MaskType { get; set; }
    public char PlaceHolder { get; set; }
    public bool SaveLiteral { get; set; }
    public bool ShowPlaceHolders { get; set; }
    public bool UseMaskAsDisplayFormat { get; set; }
}
