/*
 * XML-serializable copy of an exception and its first inner exception, filled in by
 * XmlHandler.ToExceptionResponse. Data, RemoteStackTraceString, RemoteStackIndex and WatsonBuckets
 * are never set there, so they keep their defaults.
 */
namespace FinaCommunicator.Model.Responses
{
    public class ExceptionResponse
    {
        public string ClassName { get; set; }
        public string Message { get; set; }
        public object Data { get; set; }
        /// <summary>
        /// InnerEx has its own InnerException typed object, which ToExceptionResponse leaves null,
        /// so nesting stops at one level.
        /// </summary>
        public InnerEx InnerException { get; set; }
        public object HelpURL { get; set; }
        public string StackTraceString { get; set; }
        public object RemoteStackTraceString { get; set; }
        public int RemoteStackIndex { get; set; }
        public string ExceptionMethod { get; set; }
        public int HResult { get; set; }
        public string Source { get; set; }
        public object WatsonBuckets { get; set; }
    }

    /// <summary>
    /// InnerEx takes ClassName, Message, StackTraceString, HResult and Source from the inner
    /// exception and leaves the rest at their defaults.
    /// </summary>
    public class InnerEx
    {
        public string ClassName { get; set; }
        public string Message { get; set; }
        public object Data { get; set; }
        public object InnerException { get; set; }
        public object HelpURL { get; set; }
        public object StackTraceString { get; set; }
        public object RemoteStackTraceString { get; set; }
        public int RemoteStackIndex { get; set; }
        public object ExceptionMethod { get; set; }
        public int HResult { get; set; }
        public object Source { get; set; }
        public object WatsonBuckets { get; set; }
    }
}
