using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace DraleNor.Revit.Extentions.Forms {
	public class CantReplaceWarningSwallower : IFailuresPreprocessor {
		public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor) {
			var failureMessageAccessors = failuresAccessor.GetFailureMessages();
			foreach (var failureMessageAccessor in failureMessageAccessors) {
				var attemptedResolutionTypes = failuresAccessor.GetAttemptedResolutionTypes(failureMessageAccessor);
				// After three or more attempted resolution types on one failure, the transaction is
				// rolled back instead of trying another resolution.
				if (attemptedResolutionTypes.Count >= 3) {
					TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
					return FailureProcessingResult.ProceedWithRollBack;
				}
				if (failureMessageAccessor.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB) failuresAccessor.DeleteWarning(failureMessageAccessor);
			}
			return FailureProcessingResult.Continue;
		}
	}
}
