// Stand-in for DevExpress LookAndFeel, Skins, Sparkline and ExpressApp (not the vendor's code): written from this program's calls only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public Color SkinMaskColor { get; set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }

    public static class LookAndFeelHelper
    {
        public static void ForceDefaultLookAndFeelChanged() { }
    }
}

namespace DevExpress.Skins
{
    public class Skin
    {
        public const string DefaultSkinPaletteName = "DefaultSkinPalette";
        public SvgPaletteDictionary CustomSvgPalettes { get; } = new SvgPaletteDictionary();
        public SvgPaletteSet SvgPalettes { get; } = new SvgPaletteSet();
    }

    public class SvgPaletteDictionary
    {
        readonly Dictionary<string, Utils.Svg.SvgPalette> palettes = new Dictionary<string, Utils.Svg.SvgPalette>();
        public Utils.Svg.SvgPalette this[string name] => palettes.TryGetValue(name, out var p) ? p : palettes[name] = new Utils.Svg.SvgPalette();
    }

    public class SvgPaletteSet
    {
        readonly Dictionary<object, SvgPaletteHolder> holders = new Dictionary<object, SvgPaletteHolder>();
        public SvgPaletteHolder this[object key] => holders.TryGetValue(key, out var h) ? h : holders[key] = new SvgPaletteHolder();
    }

    public class SvgPaletteHolder
    {
        /// <summary>
        /// Empty body, so the palette is never applied, unlike DevExpress.
        /// </summary>
        public void SetCustomPalette(Utils.Svg.SvgPalette palette, bool apply) { }
    }

    public static class CommonSkins
    {
        static readonly Skin skin = new Skin();
        /// <summary>
        /// Every call returns the one shared Skin, whatever the argument, whereas DevExpress
        /// returns the skin of the given look and feel's current skin.
        /// </summary>
        public static Skin GetSkin(LookAndFeel.UserLookAndFeel lookAndFeel) => skin;
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        /// <summary>
        /// Empty body, so no skin is registered, unlike DevExpress.
        /// </summary>
        public void RegisterSkin(Info.SkinBlobXmlCreator creator) { }
    }
}

namespace DevExpress.Skins.Info
{
    public class SkinBlobXmlCreator
    {
        public SkinBlobXmlCreator(string skinName, string resourcePath, Assembly assembly, string baseSkinName) { }
    }
}

namespace DevExpress.Sparkline
{
    public abstract class SparklineViewBase { }

    public class LineSparklineView : SparklineViewBase
    {
        public float ScaleFactor { get; set; } = 1f;
    }
}

namespace DevExpress.ExpressApp
{
    public enum FrameworkSettingsCompatibilityMode { Latest, v20_1, v20_2, v21_1, v21_2, v22_1, v22_2 }

    public static class FrameworkSettings
    {
        public static FrameworkSettingsCompatibilityMode DefaultSettingsCompatibilityMode { get; set; }
    }
}
