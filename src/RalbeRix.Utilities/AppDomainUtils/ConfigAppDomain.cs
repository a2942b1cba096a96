/*
 * Keeps string settings for the whole AppDomain in its named data slots through SetData and
 * GetData, so every assembly loaded into the same domain sees the same values. Each getter falls
 * back to a default when a slot holds nothing, and most calls swallow exceptions, so a failure
 * shows up only as that default. InitAppDomain fills the product and sub-product slots that
 * ApplicationData reads to build folder paths, so it needs to run before those paths are first
 * resolved. The wood-framing and documentation checks read the same sub-product slot.
 */
using Ac.Products;
using System;

namespace RalbeRix.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {
        /// <summary>
        /// The field is public and not readonly, so reassigning it moves SetDesiredLanguage and
        /// GetDesiredLanguage to another slot. The other two key fields work the same way for their
        /// getters.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";

        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";

        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        /// <summary>
        /// Reads the LibraryPathFull slot, which is separate from the LibraryPath slot that
        /// SetComponentLibaryPath writes.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsH50.LibraryPathFull", "");
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsH50.LibraryPath", path);
            }
            catch
            {
            }
        }

        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsH50.LibraryPath", "");
        }

        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("RalbeRix.Domain.LibraryPath", path);
            }
            catch
            {
            }
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("RalbeRix.Domain.LibraryPath", "");
            }
            catch
            {
            }
            return "";
        }

        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// A failing SetData is ignored, so callers cannot tell whether a value was stored.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any non-null stored object is returned through ToString, and the default is used only
        /// when the slot holds null. A stored empty string therefore comes back as empty, not as
        /// the default.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                object data = AppDomain.CurrentDomain.GetData(code);
                if (data is not null)
                {
                    return data.ToString();
                }
                return defaulValue;
            }
            catch
            {
            }
            return defaulValue;
        }

        public static bool IsSmartDocumentation()
        {
            // Uses ordinal, case-sensitive string equality on the stored slots with an empty
            // default, so nothing is detected until InitAppDomain or SetValue has filled a slot.
            if (GetValue("ApplicationData_SubProductH50", "") == "DOCUMENTATION"
                || GetValue("ApplicationData_SubProductH50CLT", "") == "DOCUMENTATION")
            {
                return true;
            }
            return false;
        }

        public static bool IsWoodFramingClt()
        {
            // Either CLT or OAK in the sub-product slot counts, and in that case GetFileName takes
            // its sub-product from the StaticFolder slot.
            if (GetValue("ApplicationData_SubProductH50", "") == "CLT"
                || GetValue("ApplicationData_SubProductH50", "") == "OAK")
            {
                return true;
            }
            return false;
        }

        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
                return true;
            if (IsSmartDocumentation())
                return true;
            return false;
        }

        /// <summary>
        /// The steps run in order inside one try, so if HideCancelButton throws, ActiveFunction is
        /// not cleared and no error is reported.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductH50, string ApplicationData_SubProductH50, string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsH50.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsH50.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductH50", ApplicationData_ProductH50);
                SetValue("ApplicationData_SubProductH50", ApplicationData_SubProductH50);
                ProgressBar.Progress.HideCancelButton();
                SetValue("PelreLiaRevitBidExtentionsH50.ActiveFunction", "");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The display name is stored even if the base setup hit an exception, because the base
        /// method swallows it.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductH50, string ApplicationData_SubProductH50, string HelpURL, string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductH50, ApplicationData_SubProductH50, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsH50.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsH50.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsH50.ComponentDisplayName", "");
        }

        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsH50.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsH50.ActiveFunction", "");
        }

        public static string GetComponentName()
        {
            // The default tools4revit is returned whenever the ComponentName slot is empty.
            return GetValue("PelreLiaRevitBidExtentionsH50.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsH50.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsH50.DisplayVersion", "");
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsH50.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsH50.ProgramDataForlder", "");
        }

        /// <summary>
        /// Opens the stored help address. Nothing is launched when no address is stored.
        /// </summary>
        public static void ShowHelp()
        {
            try
            {
                string helpUrl = GetHelpUrl();
                if (!string.IsNullOrEmpty(helpUrl))
                {
                    WebUtils.HttpLinkLauncher.OpenLink(helpUrl);
                }
            }
            catch (Exception)
            {
            }
        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsH50.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {
            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// Finds the parameter keyed AppGuid and reads the slot named by its value followed by
        /// HelpUrl; for a value g1 the key is g1HelpUrl. A missing or blank parameter, a blank
        /// stored address or any exception gives an empty string.
        /// </summary>
        public static string GetHelpAdress(Component component)
        {
            try
            {
                if (component.Parameters is not null)
                {
                    var appGuidParameter = component.Parameters.Find(x => x.Key == "AppGuid");
                    if (appGuidParameter is not null && !string.IsNullOrWhiteSpace(appGuidParameter.Value))
                    {
                        var url = GetValue(appGuidParameter.Value + "HelpUrl", "");
                        if (!string.IsNullOrWhiteSpace(url))
                            return url;
                    }
                }
            }
            catch
            {
            }
            return string.Empty;
        }

        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // A null, empty or whitespace code is stored as en, so this method never writes a
            // blank value to the slot.
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
                twoLetterIsoLanguage = "en";
            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
    }
}
