// Plain stand-in of the Revit host's failure processing (RevitAPI), not the real API: a
// FailuresAccessor is made with its failure messages, each with its definition id and the
// resolution types already attempted; DeleteWarning removes a message from its list.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class FailureDefinitionId;

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new();
        }
    }

    public enum FailureResolutionType { Default, DeleteElements, FixElements }

    public enum FailureProcessingResult { Continue, ProceedWithRollBack }

    public class FailureMessageAccessor(FailureDefinitionId definitionId, params FailureResolutionType[] attemptedResolutionTypes)
    {
        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; } = attemptedResolutionTypes;
        public FailureDefinitionId GetFailureDefinitionId() => definitionId;
    }

    public class FailuresAccessor(params FailureMessageAccessor[] failureMessages)
    {
        private readonly List<FailureMessageAccessor> messages = failureMessages.ToList();
        public IList<FailureMessageAccessor> GetFailureMessages() => messages.ToList();
        public void DeleteWarning(FailureMessageAccessor message) => messages.Remove(message);
        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor message) => message.AttemptedResolutionTypes;
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }
}
