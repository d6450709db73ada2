/*
 * Carries exceptions between managed code and the native player. A handler stored by
 * SetupExceptionHandler is shared by every HandleException call. HandleException passes each
 * exception on as a new GCHandledObjects handle with a formatted text, and it is also registered
 * with MonoBehaviour as its fast-call exception handler. Invoke routes any exception it catches
 * the same way.
 */
using System;
using Windows.Foundation.Metadata;

namespace WinRTBridge
{
    sealed class ExceptionBridge : BridgeInterface.IExceptionHandling
    {
        private static BridgeInterface.ExceptionHandler _exceptionHandler;

        public void SetupExceptionHandler(BridgeInterface.ExceptionHandler handler)
        {
            _exceptionHandler = handler;
            UnityEngine.MonoBehaviour.SetupFastCallExceptionHandler(HandleException);
        }

        public void RaiseException(int exceptionType, string exceptionMessage)
        {
            // Only type 0 raises anything, as a UnityException; other type numbers return without
            // effect.
            switch (exceptionType)
            {
                case 0: throw new UnityEngine.UnityException(exceptionMessage);
                default:
                    return;
            }
        }

        public BridgeInterface.ExceptionDescription GetExceptionDescription(long handleId)
        {
            BridgeInterface.ExceptionDescription result;
            var ex = GCHandledObjects.GCHandleToObject(handleId);
            // The placeholders are set first so that a failed cast or read still returns a filled
            // description.
            result.condition = "<Exception occured while getting exception description.";
            result.strippedStacktrace = "<Unknown>";
            result.stacktrace = "<Unknown>";
            result.errorNum = 0;
            result.file = "<Unknown>";
            result.line = 0;
            try
            {
                var exception = (Exception)ex;
                result.condition = exception.GetType().Name + ": " + exception.Message;
                result.stacktrace = exception.StackTrace ?? "";
                // The stripped trace is a plain copy of the full one.
                result.strippedStacktrace = result.stacktrace;
            }
            catch (Exception e)
            {
                HandleException(e, "GetExceptionDescription(" + handleId + ")");
            }
            return result;
        }

        internal static void HandleException(Exception ex)
        {
            HandleException(ex, null);
        }

        internal static void HandleException(Exception ex, string additionalInfo)
        {
            // Does nothing until a handler is set, or when ex is null.
            if (_exceptionHandler != null && ex != null)
            {
                // Each report allocates a fresh handle for the exception. The text lists the
                // message, type, source, inner message, extra info and stack trace, with <No Data>
                // for a missing inner exception or missing extra info.
                _exceptionHandler(GCHandledObjects.ObjectToGCHandle(ex),
                    String.Format("Exception: {0}\nType: {1}\nModule: {2}\nInnerException: {3}\nAdditionalInfo:{4}\n{5}",
                        ex.Message,
                        ex.GetType().FullName,
                        ex.Source,
                        ex.InnerException != null ? ex.InnerException.Message : "<No Data>",
                        additionalInfo != null ? additionalInfo : "<No Data>",
                        ex.StackTrace));
            }
        }

        /// <summary>
        /// Runs the action and reports, rather than rethrows, any exception, so the caller
        /// continues after a failure.
        /// </summary>
        internal static void Invoke(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
    }
}
