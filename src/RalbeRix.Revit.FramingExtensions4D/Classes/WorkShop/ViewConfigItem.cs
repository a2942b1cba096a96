/*
 * Renames a Revit view to the prefix plus the requested name, reads the name back, and logs a
 * localized error if the view does not carry that exact name. With retries on, a failed rename
 * leads to up to fifty tries of numbered names built from the requested name without its trailing
 * digits.
 */
using RalbeRix.ElementUtils;
using RalbeRix.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using RalbeRix.Revit.FramingExtensions4D.Resources.ML;
using RalbeRix.WorkshopDrawings.Assembly.Log;
using Autodesk.Revit.DB;

namespace RalbeRix.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        /// <summary>
        /// Returns true when the view is null, the combined name is blank, or an exception escapes
        /// the outer block. It returns false only when the name read back differs from the
        /// requested one.
        /// </summary>
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        var attemptName = name;
                        var coreName = attemptName;
                        // Strips trailing digits but keeps at least one character, so "Level 3"
                        // gives "Level " and "5" stays "5".
                        while (coreName.Length > 1 && char.IsDigit(coreName[coreName.Length - 1]))
                            coreName = coreName.Substring(0, coreName.Length - 1);
                        // Each pass tries the name set by the previous pass, so for "Level 3" pass
                        // 1 tries "Level 3", pass 2 "Level 1" and pass 3 "Level 2".
                        for (var i = 1; i <= 50; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + attemptName);
                                // Success is judged by reading the name back, not by the call
                                // returning without an exception.
                                if (view.GetViewName() == viewNamePrefix + attemptName)
                                    break;
                                else
                                {
                                    if (coreName[coreName.Length - 1] != ' ')
                                        coreName = coreName + " ";
                                    attemptName = coreName + i;
                                }
                            }
                            catch
                            {
                                // After an exception the counter goes straight onto the full
                                // requested name with no space, so "Level 3" with i = 4 gives
                                // "Level 34".
                                attemptName = name + i;
                            }
                        }
                    }
                    else
                    {
                        try { view.SetViewName(viewNamePrefix + name); }
                        catch { }
                    }

                    // The check is against the originally requested name, not against any fallback
                    // that was applied. A rename that threw is reported here as well.
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog)
                            AssemblyErrorLoger.Log(ReportItemType.Error, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        return false;
                    }
                }
            }
            catch { }
            return true;
        }
    }
}
