/*
 * Fills a native function table with pointers to managed callbacks so the engine's native code can
 * call into scripts. InitializeFunctionTable finds methods by name on a type loaded from the
 * UnityEngine assembly and binds each one to a matching delegate type. It then wraps static
 * methods of TypeInformation, TypeInformationGatherer, ObjectInstantiator, ArrayBridge and
 * Utils in delegates of the same kind. Finally it writes one function pointer per
 * delegate into consecutive slots of the table, whose order must match the layout the native side
 * expects. The delegates live in instance fields, so they stay reachable only as long as this
 * object does.
 */
namespace WinRTBridge
{
    using System.Runtime.InteropServices;
    using System;
    using System.Reflection;

    /// <summary>
    /// An instance must stay referenced for as long as native code may call through the table. Its
    /// fields are what keep the delegates alive, and if this object is collected the delegates can
    /// be collected too, leaving the native pointers dangling.
    /// </summary>
    sealed class FunctionTableBridge : BridgeInterface.IMethodTools
    {
        /// <summary>
        /// Each delegate type fixes the signature of one table slot. A reflected method bound to it
        /// must have exactly these parameter and return types, or CreateDelegate throws
        /// ArgumentException. Instances cross the boundary as long values, and method or type
        /// descriptors cross as IntPtr.
        /// </summary>
        delegate IntPtr GetUnityTypeDelegate(int id, IntPtr methodPtr);
        delegate long CreateInstanceDelegate(IntPtr managedHandle);
        delegate long InvokeDefaultConstructorDelegate(long instance);
        /// <summary>
        /// Unsafe because args is a raw pointer to native long values, and no count is passed
        /// alongside it.
        /// </summary>
        unsafe delegate long InvokeMethodDelegate(long instance, long* args, IntPtr methodPtr);
        delegate long InvokeMethodTypeDelegate(long instance, long arg, IntPtr unityMethod);
        delegate bool GetFieldBooleanDelegate(long instance, IntPtr getterMethodPtr);
        delegate void SetFieldBooleanDelegate(long instance, bool value, IntPtr setterMethodPtr);
        delegate float GetFieldSingleDelegate(long instance, IntPtr getterMethodPtr);
        delegate void SetFieldSingleDelegate(long instance, float value, IntPtr setterMethodPtr);
        /// <summary>
        /// Struct fields are read and written one float at a time, with the float chosen by index.
        /// </summary>
        delegate float GetFieldStructDelegate(long instance, int index, IntPtr getterMethodPtr);
        delegate void SetFieldStructDelegate(long instance, float value, int index, IntPtr setterMethodPtr);
        delegate long GetFieldInt64Delegate(long instance, IntPtr getterMethodPtr);
        delegate void SetFieldInt64Delegate(long instance, long value, IntPtr setterMethodPtr);
        delegate long GetSystemTypeHandleDelegate(int typeId);
        delegate int GetTypeIdFromObjectDelegate(long instance);
        delegate void GatherTypeInformationDelegate(int typeId, IntPtr typeInformation);
        delegate long CreateObjectFromTypeIdDelegate(int typeId);
        /// <summary>
        /// scriptingObjects points at objectCount consecutive long values, so a count of 0 means no
        /// element is read.
        /// </summary>
        unsafe delegate void FillIListWithObjectsDelegate(long listObject, long* scriptingObjects, int objectCount);
        delegate void ThrowExceptionDelegate(long exceptionObject);
        delegate bool IsDebuggerAttachedDelegate();
        /// <summary>
        /// The message arrives as a managed string, so the runtime marshals it from native text on
        /// every call.
        /// </summary>
        delegate void ThrowNewExceptionDelegate(string message);


        /// <summary>
        /// These are held in fields rather than locals because
        /// Marshal.GetFunctionPointerForDelegate does not keep its delegate alive. A delegate
        /// reclaimed by the garbage collector would leave a stale pointer in the native table.
        /// </summary>
        GetUnityTypeDelegate getUnityTypeDelegate;
        CreateInstanceDelegate createInstanceDelegate;
        InvokeDefaultConstructorDelegate invokeDefaultConstructorDelegate;
        InvokeMethodDelegate invokeMethodDelegate;
        /// <summary>
        /// Seven fields share one delegate type and differ only in the reflected method each is
        /// bound to.
        /// </summary>
        InvokeMethodTypeDelegate invokeMethodBooleanDelegate;
        InvokeMethodTypeDelegate invokeMethodInt32Delegate;
        InvokeMethodTypeDelegate invokeMethodInt64Delegate;
        InvokeMethodTypeDelegate invokeMethodSingleDelegate;
        InvokeMethodTypeDelegate invokeMethodDoubleDelegate;
        InvokeMethodTypeDelegate invokeMethodStringDelegate;
        InvokeMethodTypeDelegate invokeMethodClassDelegate;
        GetFieldBooleanDelegate getFieldBooleanDelegate;
        SetFieldBooleanDelegate setFieldBooleanDelegate;
        GetFieldSingleDelegate getFieldSingleDelegate;
        SetFieldSingleDelegate setFieldSingleDelegate;
        GetFieldStructDelegate getFieldStructDelegate;
        SetFieldStructDelegate setFieldStructDelegate;
        GetFieldInt64Delegate getFieldInt64Delegate;
        SetFieldInt64Delegate setFieldInt64Delegate;
        GetSystemTypeHandleDelegate getSystemTypeHandleDelegate;
        GetTypeIdFromObjectDelegate getObjectTypeIdDelegate;
        /// <summary>
        /// This reuses GetTypeIdFromObjectDelegate because it too maps a long handle to an int type
        /// id.
        /// </summary>
        GetTypeIdFromObjectDelegate getTypeIdFromSystemTypeDelegate;

        GatherTypeInformationDelegate gatherTypeInformationDelegate;

        CreateObjectFromTypeIdDelegate createObjectFromTypeIdDelegate;
        FillIListWithObjectsDelegate fillIListWithObjectsDelegate;

        IsDebuggerAttachedDelegate isDebuggerAttachedDelegate;
        ThrowExceptionDelegate throwExceptionDelegate;
        ThrowNewExceptionDelegate throwNewArgumentExceptionDelegate;
        ThrowNewExceptionDelegate throwNewExceptionDelegate;
        ThrowNewExceptionDelegate throwNewIndexOutOfRangeExceptionDelegate;
        ThrowNewExceptionDelegate throwNewInvalidOperationExceptionDelegate;
        ThrowNewExceptionDelegate throwNewNotImplementedExceptionDelegate;
        ThrowNewExceptionDelegate throwNewNullReferenceExceptionDelegate;
        ThrowNewExceptionDelegate throwNewSecurityExceptionDelegate;
        ThrowNewExceptionDelegate throwNewUnityExceptionDelegate;

        /// <summary>
        /// table carries the address of a native array of pointer-sized slots, and exactly 35
        /// pointers are written to it, one per delegate field, in declaration order. The first 19
        /// come from reflected methods and the rest from static C# methods. Any exception thrown
        /// before the writes leaves the table untouched; adding, removing or reordering a write
        /// shifts every later slot the native side reads.
        /// </summary>
        public unsafe void InitializeFunctionTable(Int32 table)
        {
            // Assembly.GetType returns null when no type has this name, and the DeclaredMethods
            // loop below then throws before anything is bound.
            var methodUtilityType = AssemblyLoader.UnityEngineAssembly.GetType("UnityEngine.Internal.$MethodUtility");

            MethodInfo getUnityTypeInfo = null;
            MethodInfo createInstanceMethodInfo = null;
            MethodInfo invokeDefaultConstructorMethodInfo = null;
            MethodInfo invokeMethodMethodInfo = null;
            MethodInfo invokeMethodBooleanMethodInfo = null;
            MethodInfo invokeMethodInt32MethodInfo = null;
            MethodInfo invokeMethodInt64MethodInfo = null;
            MethodInfo invokeMethodSingleMethodInfo = null;
            MethodInfo invokeMethodDoubleMethodInfo = null;
            MethodInfo invokeMethodStringMethodInfo = null;
            MethodInfo invokeMethodClassMethodInfo = null;
            MethodInfo getFieldBooleanMethodInfo = null;
            MethodInfo setFieldBooleanMethodInfo = null;
            MethodInfo getFieldSingleMethodInfo = null;
            MethodInfo setFieldSingleMethodInfo = null;
            MethodInfo getFieldStructMethodInfo = null;
            MethodInfo setFieldStructMethodInfo = null;
            MethodInfo getFieldInt64MethodInfo = null;
            MethodInfo setFieldInt64MethodInfo = null;

            // DeclaredMethods lists only methods declared on this type itself, not inherited ones,
            // and includes both public and non-public methods.
            foreach (var method in methodUtilityType.GetTypeInfo().DeclaredMethods)
            {
                // Names that begin with '$' are skipped, so a helper whose name matches a case
                // below but carries the prefix is never bound.
                if (method.Name[0] == '$')
                    continue;

                // Names not listed are ignored. If a listed name occurs more than once, as
                // overloads would, the last one enumerated overwrites the earlier ones.
                switch (method.Name)
                {
                    case "GetUnityType":
                        getUnityTypeInfo = method;
                        break;
                    case "CreateInstance":
                        createInstanceMethodInfo = method;
                        break;
                    case "InvokeDefaultConstructor":
                        invokeDefaultConstructorMethodInfo = method;
                        break;
                    case "InvokeMethod":
                        invokeMethodMethodInfo = method;
                        break;
                    case "InvokeMethodBoolean":
                        invokeMethodBooleanMethodInfo = method;
                        break;
                    case "InvokeMethodInt32":
                        invokeMethodInt32MethodInfo = method;
                        break;
                    case "InvokeMethodInt64":
                        invokeMethodInt64MethodInfo = method;
                        break;
                    case "InvokeMethodSingle":
                        invokeMethodSingleMethodInfo = method;
                        break;
                    case "InvokeMethodDouble":
                        invokeMethodDoubleMethodInfo = method;
                        break;
                    case "InvokeMethodString":
                        invokeMethodStringMethodInfo = method;
                        break;
                    case "InvokeMethodClass":
                        invokeMethodClassMethodInfo = method;
                        break;
                    case "GetFieldBoolean":
                        getFieldBooleanMethodInfo = method;
                        break;
                    case "SetFieldBoolean":
                        setFieldBooleanMethodInfo = method;
                        break;
                    case "GetFieldSingle":
                        getFieldSingleMethodInfo = method;
                        break;
                    case "SetFieldSingle":
                        setFieldSingleMethodInfo = method;
                        break;
                    case "GetFieldStruct":
                        getFieldStructMethodInfo = method;
                        break;
                    case "SetFieldStruct":
                        setFieldStructMethodInfo = method;
                        break;
                    case "GetFieldInt64":
                        getFieldInt64MethodInfo = method;
                        break;
                    case "SetFieldInt64":
                        setFieldInt64MethodInfo = method;
                        break;
                }
            }

            // Any name missing from the type leaves its MethodInfo null, so the CreateDelegate
            // call on it throws NullReferenceException, and binding stops at the first missing
            // one.
            getUnityTypeDelegate = (GetUnityTypeDelegate)getUnityTypeInfo.CreateDelegate(typeof(GetUnityTypeDelegate));
            createInstanceDelegate = (CreateInstanceDelegate)createInstanceMethodInfo.CreateDelegate(typeof(CreateInstanceDelegate));
            invokeDefaultConstructorDelegate = (InvokeDefaultConstructorDelegate)invokeDefaultConstructorMethodInfo.CreateDelegate(typeof(InvokeDefaultConstructorDelegate));
            invokeMethodDelegate = (InvokeMethodDelegate)invokeMethodMethodInfo.CreateDelegate(typeof(InvokeMethodDelegate));
            // Each of these seven reflected methods must take (long, long, IntPtr) and return long
            // to fit the shared delegate type.
            invokeMethodBooleanDelegate = (InvokeMethodTypeDelegate)invokeMethodBooleanMethodInfo.CreateDelegate(typeof(InvokeMethodTypeDelegate));
            invokeMethodInt32Delegate = (InvokeMethodTypeDelegate)invokeMethodInt32MethodInfo.CreateDelegate(typeof(InvokeMethodTypeDelegate));
            invokeMethodInt64Delegate = (InvokeMethodTypeDelegate)invokeMethodInt64MethodInfo.CreateDelegate(typeof(InvokeMethodTypeDelegate));
            invokeMethodSingleDelegate = (InvokeMethodTypeDelegate)invokeMethodSingleMethodInfo.CreateDelegate(typeof(InvokeMethodTypeDelegate));
            invokeMethodDoubleDelegate = (InvokeMethodTypeDelegate)invokeMethodDoubleMethodInfo.CreateDelegate(typeof(InvokeMethodTypeDelegate));
            invokeMethodStringDelegate = (InvokeMethodTypeDelegate)invokeMethodStringMethodInfo.CreateDelegate(typeof(InvokeMethodTypeDelegate));
            invokeMethodClassDelegate = (InvokeMethodTypeDelegate)invokeMethodClassMethodInfo.CreateDelegate(typeof(InvokeMethodTypeDelegate));
            getFieldBooleanDelegate = (GetFieldBooleanDelegate)getFieldBooleanMethodInfo.CreateDelegate(typeof(GetFieldBooleanDelegate));
            setFieldBooleanDelegate = (SetFieldBooleanDelegate)setFieldBooleanMethodInfo.CreateDelegate(typeof(SetFieldBooleanDelegate));
            getFieldSingleDelegate = (GetFieldSingleDelegate)getFieldSingleMethodInfo.CreateDelegate(typeof(GetFieldSingleDelegate));
            setFieldSingleDelegate = (SetFieldSingleDelegate)setFieldSingleMethodInfo.CreateDelegate(typeof(SetFieldSingleDelegate));
            getFieldStructDelegate = (GetFieldStructDelegate)getFieldStructMethodInfo.CreateDelegate(typeof(GetFieldStructDelegate));
            setFieldStructDelegate = (SetFieldStructDelegate)setFieldStructMethodInfo.CreateDelegate(typeof(SetFieldStructDelegate));
            getFieldInt64Delegate = (GetFieldInt64Delegate)getFieldInt64MethodInfo.CreateDelegate(typeof(GetFieldInt64Delegate));
            setFieldInt64Delegate = (SetFieldInt64Delegate)setFieldInt64MethodInfo.CreateDelegate(typeof(SetFieldInt64Delegate));

            // These ones are already in C#, so I'm just faking out the C++ interface to make them the same format,
            // so we can fill out the function pointers and they'll all be in one struct.
            getSystemTypeHandleDelegate = new GetSystemTypeHandleDelegate(TypeInformation.GetTypeObjectHandleFromTypeId);
            // Two fields of the same delegate type point at different TypeInformation methods. One
            // reads the type id of an object handle, the other the type id of a handle to a
            // System.Type object.
            getObjectTypeIdDelegate = new GetTypeIdFromObjectDelegate(TypeInformation.GetObjectTypeIdFromObjectHandle);
            getTypeIdFromSystemTypeDelegate = new GetTypeIdFromObjectDelegate(TypeInformation.GetTypeIdFromSystemTypeObjectHandle);

            // GatherTypeInfo must match (int, IntPtr) with no return value; the IntPtr is the
            // native buffer the caller passes in.
            gatherTypeInformationDelegate = new GatherTypeInformationDelegate(TypeInformationGatherer.GatherTypeInfo);

            createObjectFromTypeIdDelegate = new CreateObjectFromTypeIdDelegate(ObjectInstantiator.CreateObjectFromTypeId);
            // FillIListWithObjects must itself take a long* parameter to match this unsafe
            // delegate type.
            fillIListWithObjectsDelegate = new FillIListWithObjectsDelegate(ArrayBridge.FillIListWithObjects);

            // The Utils callbacks fill the last ten slots of the table, ending with
            // throwNewUnityExceptionDelegate as slot 35.
            isDebuggerAttachedDelegate = new IsDebuggerAttachedDelegate(Utils.IsDebuggerAttached);
            throwExceptionDelegate = new ThrowExceptionDelegate(Utils.ThrowException);
            throwNewArgumentExceptionDelegate = new ThrowNewExceptionDelegate(Utils.ThrowNewArgumentException);
            throwNewExceptionDelegate = new ThrowNewExceptionDelegate(Utils.ThrowNewException);
            throwNewIndexOutOfRangeExceptionDelegate = new ThrowNewExceptionDelegate(Utils.ThrowNewIndexOutOfRangeException);
            throwNewInvalidOperationExceptionDelegate = new ThrowNewExceptionDelegate(Utils.ThrowNewInvalidOperationException);
            throwNewNotImplementedExceptionDelegate = new ThrowNewExceptionDelegate(Utils.ThrowNewNotImplementedException);
            throwNewNullReferenceExceptionDelegate = new ThrowNewExceptionDelegate(Utils.ThrowNewNullReferenceException);
            throwNewSecurityExceptionDelegate = new ThrowNewExceptionDelegate(Utils.ThrowNewSecurityException);
            // After this assignment every field is set. The table writes below read all of them,
            // so a field added above also needs a write placed at the slot position native code
            // expects.
            throwNewUnityExceptionDelegate = new ThrowNewExceptionDelegate(Utils.ThrowNewUnityException);

			// Prepare the function table for C++
			IntPtr* idlFunTable = (IntPtr*)table;
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(getUnityTypeDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(createInstanceDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(invokeDefaultConstructorDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(invokeMethodDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(invokeMethodBooleanDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(invokeMethodInt32Delegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(invokeMethodInt64Delegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(invokeMethodSingleDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(invokeMethodDoubleDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(invokeMethodStringDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(invokeMethodClassDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(getFieldBooleanDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(setFieldBooleanDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(getFieldSingleDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(setFieldSingleDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(getFieldStructDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(setFieldStructDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(getFieldInt64Delegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(setFieldInt64Delegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(getSystemTypeHandleDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(getObjectTypeIdDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(getTypeIdFromSystemTypeDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(gatherTypeInformationDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(createObjectFromTypeIdDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(fillIListWithObjectsDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(isDebuggerAttachedDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(throwExceptionDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(throwNewArgumentExceptionDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(throwNewExceptionDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(throwNewIndexOutOfRangeExceptionDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(throwNewInvalidOperationExceptionDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(throwNewNotImplementedExceptionDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(throwNewNullReferenceExceptionDelegate);
			*idlFunTable++ = Marshal.GetFunctionPointerForDelegate(throwNewSecurityExceptionDelegate);
			*idlFunTable   = Marshal.GetFunctionPointerForDelegate(throwNewUnityExceptionDelegate);
		}
	}
}
