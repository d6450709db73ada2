/*
 * Gets and sets the native pointer held in an analytics handler's m_Ptr field.
 */
using System;

namespace WinRTBridge
{
    internal class UnityAnalyticsHandlerIntPtrMarshaler : IIntPtrMarshaler
    {
        /// <summary>
        /// Passing an object of another type throws InvalidCastException at the cast.
        /// </summary>
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.Analytics.UnityAnalyticsHandler)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.Analytics.UnityAnalyticsHandler)o).m_Ptr;
        }
    }
}
