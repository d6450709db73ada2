/*
 * Holds a delegate that takes a MonoBehaviour and returns void, a native trampoline pointer, and a
 * tag whose one non-None value matches that signature.
 */
#region

using System;
using UnityEngine;

#endregion

namespace WinRTBridge
{
    internal enum FastInvokeTrampolineType
    {
        None,
        Ret_Void_Arg_MonoBehaviour
    }

    internal delegate void UnityFastInvokeDelegate(MonoBehaviour instance);

    internal class UnityFastInvokeTrampoline
    {
        /// <summary>
        /// Each field starts empty: a null delegate, a zero pointer and the None tag.
        /// </summary>
        public UnityFastInvokeDelegate m_delegate = null;
        public IntPtr m_trampoline = IntPtr.Zero;
        public FastInvokeTrampolineType m_type = FastInvokeTrampolineType.None;
    }
}
