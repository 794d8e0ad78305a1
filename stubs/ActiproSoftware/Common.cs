// Stand-in for ActiproSoftware UIStudio's shared parts (defaultable booleans, colour schemes, renderer bases,
// the renderer manager): only what DordeLia calls. Renderers are cosmetic here: they keep their colour scheme.
using System.ComponentModel;
using System.Drawing;
using ActiproSoftware.Drawing;
using ActiproSoftware.WinUICoreInternal;

namespace ActiproSoftware.ComponentModel
{
    public enum DefaultableBoolean { Default, True, False }
}

namespace ActiproSoftware.Drawing
{
    public enum WindowsColorSchemeType { Royale, Silver, LunaBlue, Black }

    public class WindowsColorScheme
    {
        public WindowsColorScheme(string name, WindowsColorSchemeType schemeType, Color baseColor)
        {
            Name = name;
            SchemeType = schemeType;
            // Every gradient begin, middle and end gets the one base colour, so a scheme in this
            // stub paints flat, whereas UIStudio's colour schemes hold separate gradient colours.
            FormBackGradientBegin = FormBackGradientEnd = baseColor;
            ToolBarBackGradientBegin = ToolBarBackGradientMiddle = ToolBarBackGradientEnd = baseColor;
        }

        public static WindowsColorScheme VisualStudio2005 => new WindowsColorScheme("VisualStudio2005", WindowsColorSchemeType.Royale, SystemColors.Control);

        public string Name { get; }
        public WindowsColorSchemeType SchemeType { get; }
        public Color FormBackGradientBegin { get; set; }
        public Color FormBackGradientEnd { get; set; }
        public Color ToolBarBackGradientBegin { get; set; }
        public Color ToolBarBackGradientMiddle { get; set; }
        public Color ToolBarBackGradientEnd { get; set; }

        internal static WindowsColorScheme FromType(WindowsColorSchemeType type)
        {
            Color color = type == WindowsColorSchemeType.LunaBlue ? Color.FromArgb(158, 190, 245)
                : type == WindowsColorSchemeType.Silver ? Color.FromArgb(225, 226, 236)
                : type == WindowsColorSchemeType.Black ? Color.FromArgb(83, 83, 83) : SystemColors.Control;
            return new WindowsColorScheme(type.ToString(), type, color);
        }
    }
}

namespace ActiproSoftware.WinUICoreInternal
{
    /// <summary>Base of every renderer: the colour scheme it was made with (null: system colours).</summary>
    public abstract class UIRenderer
    {
        protected UIRenderer(WindowsColorScheme colorScheme) { ColorScheme = colorScheme; }
        public WindowsColorScheme ColorScheme { get; }
    }
}

namespace ActiproSoftware.WinUICore
{
    public class UIRendererManager : Component
    {
        /// <summary>
        /// Only stored in this stub, so changing it restyles nothing, whereas UIStudio's renderer
        /// manager applies the chosen scheme to its renderers.
        /// </summary>
        public WindowsColorSchemeType ColorSchemeType { get; set; }
    }
}

namespace ActiproSoftware.UIStudio.TabStrip
{
    public abstract class TabStripRenderer : UIRenderer
    {
        protected TabStripRenderer(WindowsColorScheme colorScheme) : base(colorScheme) { }
    }
}
