// Stand-in for the RJCodeUI_M1 library (colours, appearance settings and colour helpers)
namespace RJCodeUI_M1.Settings
{
    public enum UITheme { Light, Dark }

    public enum UIStyle { Default, Eight }

    /// <summary>Named colours of the palette.</summary>
    public static class RJColors
    {
        public static Color GARDENIA_Blue { get; } = Color.FromArgb(0, 97, 162);
        public static Color GARDENIA_Grey { get; } = Color.FromArgb(132, 129, 132);
        public static Color GARDENIA_Orange { get; } = Color.FromArgb(236, 122, 8);
        public static Color GARDENIA_Red { get; } = Color.FromArgb(200, 30, 45);
        public static Color Confirm { get; } = Color.FromArgb(46, 160, 67);
        public static Color Cancel { get; } = Color.FromArgb(130, 130, 130);
        public static Color Delete { get; } = Color.FromArgb(220, 53, 69);
        public static Color Deactive { get; } = Color.FromArgb(170, 170, 170);
        public static Color LightGrey { get; } = Color.FromArgb(211, 211, 211);
        public static Color Yellow { get; } = Color.FromArgb(240, 200, 20);
        public static Color Sky { get; } = Color.FromArgb(80, 170, 230);
        public static Color FireOpal { get; } = Color.FromArgb(233, 92, 75);
        public static Color Forest { get; } = Color.FromArgb(34, 120, 60);
        public static Color Axolotl { get; } = Color.FromArgb(100, 130, 100);
        public static Color Petunia { get; } = Color.FromArgb(150, 90, 170);
        public static Color FantasyColorScheme12 { get; } = Color.FromArgb(255, 220, 130);
        public static Color SideMenuColor { get; } = Color.FromArgb(24, 96, 144);
        public static Color LightBackground { get; } = Color.FromArgb(240, 245, 249);
        public static Color LightItemBackground { get; } = Color.White;
        public static Color LightActiveBackground { get; } = Color.FromArgb(215, 230, 242);
        public static Color LightTextColor { get; } = Color.FromArgb(60, 60, 60);
    }

    /// <summary>Appearance in use by the whole program (the theme toggle rewrites these).</summary>
    public static class UIAppearance
    {
        public static UITheme Theme { get; set; } = UITheme.Light;
        public static UIStyle Style { get; set; } = UIStyle.Default;
        public static Color StyleColor { get; set; } = RJColors.GARDENIA_Blue;
        public static Color PrimaryStyleColor { get; set; } = RJColors.GARDENIA_Blue;
        public static Color BackgroundColor { get; set; } = RJColors.LightBackground;
        public static Color ItemBackgroundColor { get; set; } = RJColors.LightItemBackground;
        public static Color ActiveBackgroundColor { get; set; } = RJColors.LightActiveBackground;
        public static Color TextColor { get; set; } = RJColors.LightTextColor;
        public static Color PrimaryTextColor { get; set; } = RJColors.LightTextColor;
        public static Color FormBorderColor { get; set; } = RJColors.GARDENIA_Blue;
        public static int FormBorderSize { get; set; } = 1;
        public static bool MultiChildForms { get; set; } = true;
        public static bool ChildFormMarker { get; set; } = true;
    }

    public static class SettingsManager
    {
        /// <summary>No appearance file is kept: the light theme with the program colours is the stored setting.</summary>
        public static void LoadApperanceSettings()
        {
            UIAppearance.Style = UIStyle.Default;
            UIAppearance.FormBorderColor = RJColors.GARDENIA_Blue;
            UIAppearance.FormBorderSize = 1;
        }
    }
}

namespace RJCodeUI_M1.Utils
{
    public static class ColorEditor
    {
        /// <summary>Colour moved towards black by the given percentage.</summary>
        public static Color Darken(this Color c, int percent) => Mix(c, 0, percent);

        /// <summary>Colour moved towards white by the given percentage.</summary>
        public static Color Lighten(this Color c, int percent) => Mix(c, 255, percent);

        static Color Mix(Color c, int to, int percent)
        {
            int M(int v) => Math.Max(0, Math.Min(255, v + (to - v) * percent / 100));
            return Color.FromArgb(c.A, M(c.R), M(c.G), M(c.B));
        }
    }
}
