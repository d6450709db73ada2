/*
 * Declares managed delegate signatures, nested in the partial InternalCalls class, that fix the
 * argument and return layout a native function must match when called through one of them. Each
 * delegate carries SuppressUnmanagedCodeSecurity, so a call through one bound to native code skips
 * the runtime's stack walk for unmanaged-code permission wherever code access security is
 * enforced. Arguments are only int, long, ulong, float, double and one-byte bool, and some results
 * come back as IInspectable objects. The types hold no state and have no behaviour of their own.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace UnityEngineProxy
{
	public static partial class InternalCalls
	{
		#region Delegate's types
		
		/// <summary>
		/// The U1 attribute makes this bool cross as a single byte holding 0 or 1. Without it, the
		/// marshaller uses its default four-byte Win32 BOOL, which would no longer match a one-byte
		/// native parameter.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_30_delegateType(int param_0, [MarshalAs(UnmanagedType.U1)] bool param_1);
		/// <summary>
		/// Every parameter and the result here are blittable. The marshaller passes them unchanged,
		/// with no conversion step.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		internal delegate int D_31_delegateType(int param_0);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_32_delegateType(int param_0, int param_1, int param_2);
		/// <summary>
		/// Parameters carry only positional names, so each argument must be supplied in the order
		/// the native function expects. The compiler checks count and type but cannot catch two
		/// swapped int arguments, such as a width and a height.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_33_delegateType(int param_0, int param_1, int param_2, int param_3);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_34_delegateType(int param_0, float param_1, int param_2, float param_3, float param_4, int param_5);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_35_delegateType(int ptr, int param_0, int param_1);
		/// <summary>
		/// A return attribute applies the one-byte rule to the result as well. Any nonzero byte
		/// from native code becomes true, and zero becomes false.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		internal delegate bool D_36_delegateType(int param_0, int param_1, int param_2, float param_3);
		[SuppressUnmanagedCodeSecurity]
		internal delegate long D_37_delegateType(int param_0, int param_1, float param_2);
		/// <summary>
		/// Long results are full 64-bit values on every platform. They are unaffected by whether
		/// the process is 32-bit or 64-bit.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		internal delegate long D_38_delegateType(int param_0);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_39_delegateType(int ptr, long param_0, int param_1);
		/// <summary>
		/// IInspectable on the return tells the marshaller that the native result is a Windows
		/// Runtime IInspectable interface pointer, which it wraps as a managed object. Names are
		/// ordered as text, not by number, which is why D_3 falls between D_39 and D_40.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.IInspectable)]
		internal delegate object D_3_delegateType(long param_0);
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		internal delegate bool D_40_delegateType(long param_0, int param_1, int param_2, float param_3);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_41_delegateType(int param_0, long param_1, int param_2, int param_3, int param_4, int param_5);
		[SuppressUnmanagedCodeSecurity]
		internal delegate int D_42_delegateType(int param_0, int param_1);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_43_delegateType(int param_0, int param_1, int param_2, float param_3, int param_4);
		/// <summary>
		/// Each bool is marked separately. An unmarked bool in the same list would still use the
		/// four-byte default and shift every later argument's expected size.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_44_delegateType(int param_0, long param_1, [MarshalAs(UnmanagedType.U1)] bool param_2, [MarshalAs(UnmanagedType.U1)] bool param_3);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_45_delegateType(int param_0, long param_1);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_46_delegateType(int param_0, [MarshalAs(UnmanagedType.U1)] bool param_1, float param_2);
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		internal delegate bool D_47_delegateType(int param_0, int param_1, int param_2, int param_3);
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		internal delegate bool D_48_delegateType(int param_0, int param_1, int param_2);
		/// <summary>
		/// With no parameters and no result, this shape only triggers a native call.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		internal delegate long D_49_delegateType(int param_0, int param_1, int param_2);
		[SuppressUnmanagedCodeSecurity]
		internal delegate long D_4_delegateType(long param_0);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_50_delegateType(int ptr, int param_0);
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		internal delegate bool D_51_delegateType(int param_0, long param_1);
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		internal delegate bool D_52_delegateType(int param_0, int param_1, long param_2);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_53_delegateType(int param_0, int param_1, float param_2);
		[SuppressUnmanagedCodeSecurity]
		internal delegate float D_54_delegateType(int param_0, int param_1);
		[SuppressUnmanagedCodeSecurity]
		internal delegate long D_55_delegateType(int param_0, int param_1);
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		internal delegate bool D_56_delegateType(int param_0, int param_1, int param_2, long param_3);
		/// <summary>
		/// None of these delegates carries UnmanagedFunctionPointer, so all use the marshaller's
		/// default calling convention. On 32-bit Windows, a native function declared with another
		/// convention would leave the stack unbalanced after the call.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_57_delegateType();
		/// <summary>
		/// This and D_66 are the only delegates here that use double. A native float in either
		/// position would be read with the wrong width.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		internal delegate double D_58_delegateType();
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_59_delegateType(int param_0, long param_1, int param_2);
		[SuppressUnmanagedCodeSecurity]
		internal delegate int D_5_delegateType(long param_0);
		[SuppressUnmanagedCodeSecurity]
		internal delegate long D_60_delegateType();
		/// <summary>
		/// Seven parameters are the longest list in this set. The two trailing bools each take one
		/// byte, as their attributes require.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_61_delegateType(int param_0, int param_1, int param_2, int param_3, int param_4, [MarshalAs(UnmanagedType.U1)] bool param_5, [MarshalAs(UnmanagedType.U1)] bool param_6);
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		internal delegate bool D_62_delegateType();
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_63_delegateType([MarshalAs(UnmanagedType.U1)] bool param_0);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_64_delegateType(long param_0, int param_1, int param_2);
		/// <summary>
		/// This is the only unsigned integer in the set. Values above long.MaxValue pass through
		/// with their bits unchanged.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_65_delegateType(int param_0, ulong param_1);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_66_delegateType(int param_0, double param_1);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_67_delegateType(int param_0, long param_1, int param_2, int param_3);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_68_delegateType(long param_0, float param_1);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_69_delegateType(int param_0, int param_1, long param_2, int param_3, long param_4);
		[SuppressUnmanagedCodeSecurity]
		internal delegate long D_6_delegateType(long param_0, [MarshalAs(UnmanagedType.U1)] bool param_1);
		[SuppressUnmanagedCodeSecurity]
		internal delegate float D_70_delegateType(long param_0, float param_1);
		[SuppressUnmanagedCodeSecurity]
		internal delegate int D_71_delegateType(long param_0, float param_1, float param_2);
		[SuppressUnmanagedCodeSecurity]
		internal delegate int D_72_delegateType(long param_0, int param_1);
		[SuppressUnmanagedCodeSecurity]
		internal delegate int D_73_delegateType(long param_0, int param_1, int param_2);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_74_delegateType(long param_0, long param_1);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_75_delegateType(long param_0, int param_1, float param_2);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_76_delegateType(int param_0, int param_1, float param_2, int param_3);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_77_delegateType(int param_0, int param_1, float param_2, float param_3);
		[SuppressUnmanagedCodeSecurity]
		internal delegate long D_78_delegateType(int param_0, int param_1, float param_2, int param_3, int param_4);
		[SuppressUnmanagedCodeSecurity]
		internal delegate long D_79_delegateType(int param_0, int param_1, int param_2, int param_3);
		[SuppressUnmanagedCodeSecurity]
		internal delegate long D_7_delegateType(long param_0, [MarshalAs(UnmanagedType.U1)] bool param_1, [MarshalAs(UnmanagedType.U1)] bool param_2, int param_3);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_80_delegateType(int param_0, int param_1, int param_2, int param_3, int param_4, [MarshalAs(UnmanagedType.U1)] bool param_5);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_81_delegateType(long param_0, int param_1, [MarshalAs(UnmanagedType.U1)] bool param_2);
		[SuppressUnmanagedCodeSecurity]
		internal delegate long D_82_delegateType(int param_0, long param_1);
		/// <summary>
		/// Three consecutive one-byte bools follow the long. Each keeps its own U1 attribute, so
		/// none falls back to four bytes.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		internal delegate long D_83_delegateType(int param_0, long param_1, [MarshalAs(UnmanagedType.U1)] bool param_2, [MarshalAs(UnmanagedType.U1)] bool param_3, [MarshalAs(UnmanagedType.U1)] bool param_4);
		/// <summary>
		/// The same IInspectable wrapping applies as for D_3, here with a single int argument.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.IInspectable)]
		internal delegate object D_84_delegateType(int param_0);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_85_delegateType(int param_0, int param_1, long param_2, int param_3);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_86_delegateType(int param_0, float param_1, float param_2, float param_3, float param_4, float param_5);
		/// <summary>
		/// With two int arguments, this is the widest delegate in the set that returns an
		/// IInspectable object.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.IInspectable)]
		internal delegate object D_87_delegateType(int param_0, int param_1);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_88_delegateType(int param_0, int param_1, int param_2, int param_3, int param_4, float param_5, float param_6);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_89_delegateType(int param_0, int param_1, float param_2, int param_3, float param_4, float param_5);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_8_delegateType(long param_0, int param_1);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_90_delegateType(int param_0, int param_1, float param_2, float param_3, float param_4);
		[SuppressUnmanagedCodeSecurity]
		internal delegate float D_91_delegateType(int param_0, int param_1, int param_2);
		[SuppressUnmanagedCodeSecurity]
		internal delegate float D_92_delegateType(int param_0, float param_1, float param_2);
		[SuppressUnmanagedCodeSecurity]
		internal delegate long D_93_delegateType(int param_0, int param_1, int param_2, int param_3, int param_4);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_94_delegateType(int param_0, int param_1, int param_2, int param_3, int param_4, long param_5);
		/// <summary>
		/// The first parameter is named ptr but typed int, so it carries exactly 32 bits whatever
		/// the process bitness.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_95_delegateType(int ptr, int param_0, float param_1, float param_2);
		[SuppressUnmanagedCodeSecurity]
		internal delegate long D_96_delegateType(int param_0, int param_1, int param_2, int param_3, int param_4, int param_5);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_97_delegateType(int param_0, int param_1, int param_2, int param_3, int param_4, int param_5, long param_6);
		[SuppressUnmanagedCodeSecurity]
		internal delegate int D_98_delegateType(int param_0, int param_1, float param_2, int param_3);
		[SuppressUnmanagedCodeSecurity]
		internal delegate void D_99_delegateType(int param_0, int param_1, int param_2, int param_3, int param_4, int param_5);
		/// <summary>
		/// D_9 closes the list after D_99 because names are ordered as text. A new entry should be
		/// placed by that same text ordering so it can be found by name.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		internal delegate bool D_9_delegateType(long param_0);

		#endregion
	}
}
