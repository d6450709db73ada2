/*
 * Passes managed exceptions to native code through two callbacks that Initialize stores in static
 * fields; both stay null until then. Exceptions from script invocation reach HandleException
 * through the fast-call handler registered with MonoBehaviour. LogException formats a report and
 * sends it along with a store handle for the exception. Native code can throw into managed code
 * through RaiseException, and it can ask GetExceptionDescription to describe an exception handle.
 */
using System;
using BridgeInterface;
using UnityEngine;
using UnityEngineInternal;
using Windows.Foundation.Metadata;

namespace WinRTBridge
{
    [Windows.Foundation.Metadata.MarshalingBehavior(Windows.Foundation.Metadata.MarshalingType.Agile)]
    [Windows.Foundation.Metadata.Threading(Windows.Foundation.Metadata.ThreadingModel.Both)]
    [Windows.Foundation.Metadata.Version(16777216U)]
    [Windows.Foundation.Metadata.Activatable(16777216U)]
    sealed class ExceptionBridge : IExceptionHandling
    {
        private static ExceptionHandler _exceptionHandler;
        private static ExceptionLogger _exceptionLogger;

        /// <summary>
        /// The callbacks are static, so calling this again replaces them for every instance.
        /// </summary>
        public void Initialize(ExceptionHandler handler, ExceptionLogger logger)
        {
            _exceptionHandler = handler;
            _exceptionLogger = logger;
            MonoBehaviour.SetupFastCallExceptionHandler(new FastCallExceptionHandler(ExceptionBridge.HandleException));
        }

        /// <summary>
        /// Throws an exception.
        /// exceptionType 0 = UnityEngine.UnityException, everything else is just standard exception.
        /// </summary>
        public void RaiseException(int exceptionType, string exceptionMessage)
        {
            switch (exceptionType)
            {
                case 0:                    
                    throw new UnityException(exceptionMessage);
                default:
                    throw new Exception(exceptionMessage);                    
            }
        }

        public ExceptionDescription GetExceptionDescription(long handleId)
        {
            ExceptionDescription ret;
            object obj = GCHandledObjectStore.GCHandleToObject(handleId);
            ret.condition = "<Exception occured while getting exception description.>";
            ret.strippedStacktrace = ret.stacktrace = InternalUtils.GetStackTrace();
            ret.errorNum = 0;
            ret.file = "<Unknown>";
            ret.line = 0;
            try
            {
                Exception exception = (Exception)obj;
                ret.condition = exception.GetType().Name + ": " + exception.Message;

                // An exception that was created but never thrown has no stack trace, so the
                // current stack trace is used instead.
                ret.stacktrace = exception.StackTrace ?? "";
                if (string.IsNullOrEmpty(ret.stacktrace))
                    ret.stacktrace = InternalUtils.GetStackTrace();
                ret.strippedStacktrace = ret.stacktrace;                
            }
            catch (Exception ex)
            {
                LogException(ex, "GetExceptionDescription(" + handleId + ")");
            }
            return ret;
        }

        /// <summary>
        /// //Delegate used to handle exceptions coming from the script invocation routines
        /// </summary>
        private static void HandleException(Exception ex)
        {
            // Before Initialize, the exception is silently dropped.
            if (_exceptionHandler == null || ex == null)
                return;
            long handle = GCHandledObjectStore.ObjectToGCHandle(ex);
            _exceptionHandler(handle);
        }

        /// <summary>
        /// Does nothing until Initialize supplies a logger. Each call takes a new plain store slot
        /// for the exception.
        /// </summary>
        internal static void LogException(Exception ex, string additionalInfo=null)
        {
            if (_exceptionLogger == null || ex == null)
                return;
            long handle = GCHandledObjectStore.ObjectToGCHandle(ex);
            string stackTrace = ex.StackTrace;
            if (string.IsNullOrEmpty(stackTrace))
                stackTrace = InternalUtils.GetStackTrace();
            // Example: an InvalidOperationException with message "Bad state", no inner exception
            // and no extra info gives the lines "Exception: Bad state", "Type:
            // System.InvalidOperationException", its Source as "Module", "InnerException: <No
            // Data>" and "AdditionalInfo:<No Data>", then the stack trace.
            string logMessage = string.Format("Exception: {0}\nType: {1}\nModule: {2}\nInnerException: {3}\nAdditionalInfo:{4}\n{5}",
                                              ex.Message,
                                              ex.GetType().FullName,
                                              ex.Source,
                                              ex.InnerException != null ? (object)ex.InnerException.Message : "<No Data>",
                                              additionalInfo != null ? additionalInfo : "<No Data>",
                                              stackTrace);
            _exceptionLogger(handle, logMessage);
        }
    }
}
