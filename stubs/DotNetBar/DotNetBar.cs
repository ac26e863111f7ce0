// Stand-in for the commercial DevComponents DotNetBar control suite, written from the callers in src/, not from the vendor.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor
    {
        BlueOrb,
        BlueWithBackground,
        OrangeWithBackground
    }

    public enum eColorSchemePart
    {
        BarBackground,
        BarBackground2,
        BarDockedBorder,
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        PanelText
    }

    public enum eCornerType
    {
        Square,
        Rounded
    }

    /// <summary>
    /// The vendor enum has further styles; this stub lists only the two that the callers set.
    /// </summary>
    public enum eDotNetBarStyle
    {
        Office2007,
        StyleManagerControlled
    }

    public enum eStyleBorderType
    {
        Solid
    }

    public enum eStyleTextAlignment
    {
        Near,
        Center
    }

    public enum eShortcut
    {
        AltDown
    }

    /// <summary>Visual style settings; the stand-in only keeps the values.</summary>
    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public string Class { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
    }

    /// <summary>
    /// Derives from the WinForms Button, so it paints as a plain button; ColorTable and Style are
    /// only stored here, while the vendor control draws its face from them.
    /// </summary>
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : Label
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();

        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }
    }
}
