/*
 * Holds one shared theme resource set plus one per theme type, filled with Light and Dark at
 * construction.
 */
using System.Collections.Generic;

namespace RalbeRix.Wpf.Styles;

internal class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();
        // Dictionary.Add throws on a repeated key, so each theme type holds one entry.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
