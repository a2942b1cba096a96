using System.Reflection;
using System.Runtime.CompilerServices;

namespace RalbeRix.SmartBrowser.Mui;

/// <summary>
/// Macht die Lokalisierung bequemer
/// </summary>
public static class SmartBrowserMui
{
    /// <summary>
    /// Holt einen lokalisierten, über <see cref="Ac.Mui.Localization"/> bereitgestellten
    /// Code
    /// </summary>
    /// <param name="mlCode">Der Code, der geholt werden soll</param>
    /// <param name="defaultValue">Der Fallback, falls nichts gefunden wird</param>
    /// <returns>Der resultierende Wert</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "") => Ac.Mui.Localization.GetString(
       Assembly.GetExecutingAssembly(), mlCode, defaultValue);

    /// <summary>
    /// Holt einen lokalisierten Code der aufrufenden Assembly und formatiert
    /// ihn mit den übergebenen Argumenten
    /// </summary>
    /// <param name="name">Der Code, der geholt werden soll</param>
    /// <param name="arguments">Die Argumente für die Formatierung</param>
    /// <returns>Der resultierende Wert</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string name, object[] arguments) => Ac.Mui.Localization.GetString(
           Assembly.GetCallingAssembly(), name, arguments, null, null);

    /// <summary>
    /// Wendet die Lokalisierung auf alle Controls eines
    /// Containers an
    /// </summary>
    /// <param name="container">Das zu behandelnde <see cref="System.Windows.Forms.Control"/></param>
    public static void SetControlsText(System.Windows.Forms.Control container)
    {
        // Unlike both GetString overloads, this passes no assembly, only the container. Those
        // overloads are marked NoInlining because GetExecutingAssembly and GetCallingAssembly
        // depend on the real stack frame. Inlining could change which assembly is reported. So the
        // first overload reads this library's texts, while the second reads the caller's.
        Ac.Mui.Localization.SetControlsText(container);
    }
}

public class SmartBrowserMuiHack
{
}
