// Stand-in for DevExpress Utils (not the vendor's code): written from this program's calls only.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>
    /// A plain holder: setting BackColor, ForeColor or Font leaves the matching Options flag
    /// unchanged, while DevExpress sets it to true. Code reading the flags sees false unless it
    /// sets them itself.
    /// </summary>
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    [Serializable]
    public class SerializableAppearanceObject : AppearanceObject { }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return value.ToString();
            string f = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            try { return string.Format(f, value); } catch (FormatException) { return value.ToString(); }
        }
    }

    public class PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public DxImageUri ImageUri { get; } = new DxImageUri();
    }

    public class DxImageUri
    {
        public string Uri { get; set; }
    }

    public class SuperToolTip { }

    /// <summary>
    /// Stores its settings only and never shows a tooltip, unlike DevExpress.
    /// </summary>
    public class ToolTipController : Component
    {
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public int InitialDelay { get; set; }
        public int ReshowDelay { get; set; }
        public bool KeepWhileHovered { get; set; }
        public bool Rounded { get; set; }
        public ToolTipType ToolTipType { get; set; }
    }

    public class OptionsLayoutBase
    {
        public bool StoreAppearance { get; set; }
        public bool StoreAllOptions { get; set; }
    }

    public class OptionsLayoutGrid : OptionsLayoutBase { }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
    }

    public class LayoutUpgradeEventArgs : EventArgs { }

    public delegate void LayoutUpgradeEventHandler(object sender, LayoutUpgradeEventArgs e);

    public static class StringExtensions
    {
        public static bool EndsWithInvariantCultureIgnoreCase(this string s, string value) => s.EndsWith(value, StringComparison.InvariantCultureIgnoreCase);
    }
}

namespace DevExpress.Utils.Svg
{
    [Serializable]
    public class SvgImage
    {
        public SvgImage() { }
        /// <summary>
        /// Keeps the stream's whole content as text in Data without parsing it as SVG, unlike
        /// DevExpress, which builds an image from the stream.
        /// </summary>
        public SvgImage(System.IO.Stream stream) { Data = new System.IO.StreamReader(stream).ReadToEnd(); }
        public string Data { get; set; }
    }

    public class SvgPalette { }
}

namespace DevExpress.Utils.Animation
{
    public enum WaitingAnimatorType { Default, Ring, Line, Bar }
    public enum Transitions { Fade, SlideFade, Push, Shape, Dissolve, Clock, Cover, Comb, Zoom, ReelHorizontal, ReelVertical }
}

namespace DevExpress.Utils.Controls
{
    public enum SnapMode { None, OwnerControl, SnapForms, All }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
