/*
 * Covers runtime start-up and the services built on it: loading assemblies from a
 * newline-separated list, filling the engine's function table, type ids and array types, creating
 * objects and arrays from type ids, and the handle table. The handle-table checks include pinned
 * arrays and the engine's own handle validation. Values are exchanged as ints and long handles,
 * the forms the engine uses.
 */
using System;
using System.Runtime.InteropServices;
using BridgeInterface;
using WinRTBridge;
using Xunit;

namespace Tests.Runtime
{
	public class RuntimeStartTests
	{
		/// <summary>
		/// Used only to map one page at a fixed low address for the function table.
		/// </summary>
		[DllImport("libc", SetLastError = true)]
		static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

		/// <summary>
		/// A byte-sized enum, used to show that enum arrays are pinned as int elements.
		/// </summary>
		enum Small : byte { A, B, C }
		struct Named { public string name; }
		/// <summary>
		/// A struct whose nested struct holds a string reference. PinnedArray does not pin it.
		/// </summary>
		struct Holder { public int id; public Named named; }

		public RuntimeStartTests()
		{
			TestEngine.Start();
		}

		[Fact]
		public void LoadAssembliesOrdersThemAndReturnsTheMetadata()
		{
			var utils = BridgeHost.Get<IUtils>();
			// Names may be split by CRLF or LF. Entries that fail to load, such as Missing.dll, do
			// not make the result zero.
			Assert.NotEqual(0, utils.LoadAssemblies("UnityPlayer.dll\r\nTests.dll\nUnityEngine.dll\nMissing.dll"));
			var loaded = AssemblyLoader.LoadedAssemblies;
			// UnityEngine comes first and only once, even though it is listed third.
			// UnityEngineProxy is loaded although it is not listed.
			Assert.Equal("UnityEngine", loaded[0].GetName().Name);
			Assert.Single(loaded, a => a.GetName().Name == "UnityEngine");
			Assert.Contains(loaded, a => a.GetName().Name == "Tests");
			Assert.Contains(loaded, a => a.GetName().Name == "UnityEngineProxy");

			// A null list returns 0 and leaves the reason in LoadAssembliesError.
			Assert.Equal(0, utils.LoadAssemblies(null));
			Assert.StartsWith("Failed to load assemblies:", utils.LoadAssembliesError);
		}

		[Fact]
		public unsafe void FunctionTableGetsCallablePointers()
		{
			BridgeHost.Get<IUtils>().LoadAssemblies("Tests.dll");
			// The engine's table sits below 2 GB, as the 32-bit table address requires: a low address
			// that MAP_FIXED_NOREPLACE keeps to on x86 and Arm alike.
			var table = mmap((IntPtr)0x40000000, (UIntPtr)4096, 3, 0x22 | 0x100000, -1, IntPtr.Zero);
			// The test reads slot 20 as a function from a handle to its type id, and slot 34 only
			// has to be filled.
			BridgeHost.Get<IMethodTools>().InitializeFunctionTable(table.ToInt32());

			var objectTypeId = (delegate* unmanaged<long, int>)((IntPtr*)table)[20];
			Assert.Equal(TypeInformation.GetTypeIdFromType(typeof(Uri)), objectTypeId(GCHandledObjects.ObjectToGCHandle(new Uri("http://a/"))));
			Assert.NotEqual(IntPtr.Zero, ((IntPtr*)table)[34]);
		}

		[Fact]
		public void TypeIdsAndArrayTypes()
		{
			// Ids are stable, so asking twice for one type gives the same id. Null gives 0.
			int id = TypeInformation.GetTypeIdFromType(typeof(Version));
			Assert.Equal(id, TypeInformation.GetTypeIdFromType(typeof(Version)));
			Assert.Equal(0, TypeInformation.GetTypeIdFromType(null));
			var types = BridgeHost.Get<ITypeInformation>();
			// MakeArrayType takes a rank: 1 gives a one-dimensional array type and 2 a
			// two-dimensional one, each returned as a type id.
			Assert.Equal(typeof(Version[]), TypeInformation.GetTypeFromTypeId(types.MakeArrayType(id, 1)));
			Assert.Equal(typeof(Version[,]), TypeInformation.GetTypeFromTypeId(types.MakeArrayType(id, 2)));
		}

		[Fact]
		public void ObjectsAndArraysAreCreatedFromTypeIds()
		{
			var creator = BridgeHost.Get<IObjectInstantiation>();
			var arrays = BridgeHost.Get<IArrayTools>();
			int intId = TypeInformation.GetTypeIdFromType(typeof(int));
			// CreateArray returns an array handle whose length is the requested 5.
			Assert.Equal(5, arrays.GetArrayLength(creator.CreateArray(intId, 5)));
			long grid = creator.CreateArray2D(intId, 2, 3);
			Assert.IsType<int[,]>(GCHandledObjects.GCHandleToPinnedArrayObject(grid));
			// Elements are reached by their index in row-major order, as they lie in memory.
			arrays.SetArrayValue(grid, 4, GCHandledObjects.ObjectToGCHandle(9));
			// Flat index 4 in a 2 by 3 array is row 4 / 3 = 1 and column 4 % 3 = 1, which is why
			// the element is [1, 1].
			Assert.Equal(9, ((int[,])GCHandledObjects.GCHandleToPinnedArrayObject(grid))[1, 1]);
			Assert.Equal(9, GCHandledObjects.GCHandleToObject(arrays.GetArrayValue(grid, 4)));
			Assert.IsType<int[,,]>(GCHandledObjects.GCHandleToPinnedArrayObject(creator.CreateArray3D(intId, 2, 3, 4)));
			// CreateObjectFromTypeId returns a handle to a new object of that type, here a
			// Version.
			Assert.IsType<Version>(GCHandledObjects.GCHandleToObject(ObjectInstantiator.CreateObjectFromTypeId(TypeInformation.GetTypeIdFromType(typeof(Version)))));
		}

		[Fact]
		public void HandlesGiveBackTheirObjects()
		{
			var text = "kept";
			long handle = GCHandledObjects.ObjectToGCHandle(text);
			Assert.Same(text, GCHandledObjects.GCHandleToObject(handle));
			// Null has no handle of its own and maps to -1.
			Assert.Equal(-1, GCHandledObjects.ObjectToGCHandle(null));

			var arrays = BridgeHost.Get<IArrayTools>();
			// An object array holds element handles. Storing the string's handle at index 1 and
			// reading it back gives the same object.
			long array = GCHandledObjects.ArrayToGCHandle(new object[2]);
			arrays.SetArrayValue(array, 1, handle);
			Assert.Same(text, GCHandledObjects.GCHandleToObject(arrays.GetArrayValue(array, 1)));

			var pinned = new PinnedArray(new[] { 4, 5 });
			// Ptr is the address of the pinned data, so offset 4 is the second int, 5.
			Assert.Equal(5, System.Runtime.InteropServices.Marshal.ReadInt32(new IntPtr(pinned.Ptr), 4));
			// An enum array is pinned as ints, and a value set later reaches that copy.
			var enums = new PinnedArray(new[] { Small.A, Small.B });
			enums.SetValue(0, Small.C);
			// Small.C has the value 2, and it is read back as an int at offset 0.
			Assert.Equal(2, System.Runtime.InteropServices.Marshal.ReadInt32(new IntPtr(enums.Ptr), 0));
			// A struct holding a struct with a reference is not pinned.
			Assert.Equal(0, new PinnedArray(new Holder[1]).Ptr);

			// The engine's view of a handle, with the counts' address narrowed to int as it holds it.
			string reported = null;
			BridgeHost.Get<IExceptionHandling>().SetupExceptionHandler((h, message) => reported = message);
			var objects = (GCHandledObjects)BridgeHost.Get<IGCHandledObjects>();
			// A handle splits into a block id, taken from the bits above the lowest 11, and an
			// index within that block, taken from the low 11 bits. For example, handle 4099 is
			// block 2, index 3.
			int blockId = (int)handle >> 11;
			// A handle that passes validation leaves the exception handler uncalled.
			objects.ValidateObject(handle, blockId, (int)handle & 2047, 1, (int)objects.GetPointerToReferences(blockId));
			Assert.Null(reported);
		}
	}
}
