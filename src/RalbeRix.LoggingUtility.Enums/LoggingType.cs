using System.ComponentModel;

namespace RalbeRix.LoggingUtility.Enums
{
    /// <summary>
    /// This is the enumeration that specifies the logging message type for the log entry
    /// </summary>
    public enum LoggingType
    {
        /// <summary>
        /// Empty logging type
        /// </summary>
        [Description("EMPTY")]
        Empty,

        /// <summary>
        /// Debug logging type
        /// </summary>
        [Description("DEBUG")]
        Debug,

        /// <summary>
        /// Error logging type
        /// </summary>
        [Description("ERROR")]
        Error,

        /// <summary>
        /// Non fatal error logging type
        /// </summary>
        [Description("SOFT ERROR")]
        SoftError,

        /// <summary>
        /// Fatal error logging type
        /// </summary>
        [Description("HARD ERROR")]
        HardError,
    }
}
