// Stand-in for Autodesk Revit's API (Autodesk.Revit.DB): the failure processing that RalbeRix calls.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack
    }

    public enum FailureResolutionType
    {
        Default,
        DeleteElements,
        SkipElements
    }

    /// <summary>
    /// Identifies a kind of failure; two ids with the same Guid are equal.
    /// </summary>
    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid)
        {
            this.Guid = guid;
        }

        public Guid Guid { get; }

        public override bool Equals(object obj) => obj is FailureDefinitionId other && other.Guid == this.Guid;

        public override int GetHashCode() => this.Guid.GetHashCode();

        public static bool operator ==(FailureDefinitionId left, FailureDefinitionId right) => Equals(left, right);

        public static bool operator !=(FailureDefinitionId left, FailureDefinitionId right) => !Equals(left, right);
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(new Guid("5c0e2a8e-3f4b-4d7a-9c21-6b1f0d3e8a47"));
        }
    }

    /// <summary>
    /// One failure message of a transaction, with the resolutions already tried on it.
    /// </summary>
    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _failureDefinitionId;

        public FailureMessageAccessor(FailureDefinitionId failureDefinitionId, IEnumerable<FailureResolutionType> attemptedResolutionTypes)
        {
            _failureDefinitionId = failureDefinitionId;
            this.AttemptedResolutionTypes = new List<FailureResolutionType>(attemptedResolutionTypes);
        }

        internal List<FailureResolutionType> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId() => _failureDefinitionId;
    }

    /// <summary>
    /// The failure messages of one transaction, as handed to a failures preprocessor.
    /// </summary>
    public class FailuresAccessor
    {
        private readonly List<FailureMessageAccessor> _failureMessages;

        public FailuresAccessor(IEnumerable<FailureMessageAccessor> failureMessages)
        {
            _failureMessages = new List<FailureMessageAccessor>(failureMessages);
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => new List<FailureMessageAccessor>(_failureMessages);

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure)
            => new List<FailureResolutionType>(failure.AttemptedResolutionTypes);
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }
}
