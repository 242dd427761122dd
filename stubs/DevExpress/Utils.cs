// Stand-in for the DevExpress controls used by the tools part (003), handing on to WinForms.
// Appearance: Font, BackColor, ForeColor and (on labels) the text alignment hand on to the owning control;
// the rest is kept as set.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils;

public enum HorzAlignment { Near, Center }

public enum VertAlignment { Center }

public class AppearanceOptions
{
    public bool UseFont { get; set; }
    public bool UseTextOptions { get; set; }
}

public class TextOptions
{
    readonly Label owner;
    HorzAlignment h;
    VertAlignment? v;
    internal TextOptions(Label owner) { this.owner = owner; }
    public HorzAlignment HAlignment { get => h; set { h = value; Apply(); } }
    public VertAlignment VAlignment { get => v ?? default; set { v = value; Apply(); } }
    void Apply()
    {
        if (owner == null) return;
        bool centre = v == VertAlignment.Center;
        owner.TextAlign = h == HorzAlignment.Center
            ? (centre ? ContentAlignment.MiddleCenter : ContentAlignment.TopCenter)
            : (centre ? ContentAlignment.MiddleLeft : ContentAlignment.TopLeft);
    }
}

public class AppearanceObject
{
    readonly Control owner;
    Font font;
    Color backColor, foreColor;
    /// <param name="owner">The control the appearance hands on to; null keeps it detached.</param>
    public AppearanceObject(Control owner) { this.owner = owner; TextOptions = new TextOptions(owner as Label); }
    public Font Font { get => font; set { font = value; if (owner != null && value != null) owner.Font = value; } }
    public Color BackColor { get => backColor; set { backColor = value; if (owner != null) owner.BackColor = value; } }
    public Color ForeColor { get => foreColor; set { foreColor = value; if (owner != null) owner.ForeColor = value; } }
    public int FontSizeDelta { get; set; }
    public FontStyle FontStyleDelta { get; set; }
    public LinearGradientMode GradientMode { get; set; }
    public Image Image { get; set; }
    public Image DisabledImage { get; set; }
    public Image HoverImage { get; set; }
    public Image PressedImage { get; set; }
    public AppearanceOptions Options { get; } = new AppearanceOptions();
    public TextOptions TextOptions { get; }
}
