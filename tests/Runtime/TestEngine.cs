using System;
using System.Runtime.InteropServices;
using WinRTBridge;

namespace Tests.Runtime
{
	/// <summary>
	/// The engine's part for the tests: a function table of the tests' own functions, with the
	/// bridge started on it once.
	/// </summary>
	static class TestEngine
	{
		const int kSlots = 2615;
		static readonly IntPtr s_Table;

		static TestEngine()
		{
			s_Table = Marshal.AllocHGlobal(kSlots * 8);
			for (int i = 0; i < kSlots; i++)
				Marshal.WriteInt64(s_Table, i * 8, 0);
			RuntimeServices.Initialize(s_Table);
		}

		internal static void Start()
		{
		}

		/// <summary>
		/// The function is native-callable, as the engine's are, so the bridge makes its own
		/// delegate of the slot's type for it.
		/// </summary>
		internal static unsafe void SetFunction(int slot, void* function)
		{
			Marshal.WriteInt64(s_Table, slot * 8, (long)function);
		}
	}
}
