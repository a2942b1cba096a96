/*
 * Revit failure preprocessor that checks each failure message during a commit and rolls the
 * transaction back on the first failure that has had three or more resolution attempts or is
 * CannotMakeTypeCB. Otherwise it lets Revit continue.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace RalbeRix.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        var failures = failuresAccessor.GetFailureMessages();

        foreach (FailureMessageAccessor fail in failures)
        {
            int count = failuresAccessor.GetAttemptedResolutionTypes(fail).Count;
            // Three or more attempted resolution types stops further retries and warns the user.
            if (count >= 3)
            {

                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;

            }

            // This rollback happens without a dialog.
            if (fail.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }
        return FailureProcessingResult.Continue;
    }
}
