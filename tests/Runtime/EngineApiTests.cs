/*
 * Checks that engine API wrappers call through the function table that TestEngine owns. Each test
 * writes the address of a native-callable static method into the slot a wrapper uses, calls the
 * wrapper, and then inspects the static fields that method set or returned. Objects travel as long
 * handles and flags as bytes. The static fields are shared by every test in the class, so each
 * test sets the ones it reads.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UnityEngine;
using WinRTBridge;
using Xunit;
using static UnityEngineProxy.InternalCalls;

namespace Tests.Runtime
{
	public unsafe class EngineApiTests
	{
		/// <summary>
		/// Last int argument a slot function received, kept so the test can check what the wrapper
		/// passed.
		/// </summary>
		static int s_Int;
		/// <summary>
		/// Objects received from the wrapper, or handed back to it, by the slot functions.
		/// </summary>
		static object s_First, s_Second;
		/// <summary>
		/// Backing store for the capture-exceptions flag. TakeFlag writes it and ReturnFlag reads
		/// it, so a set followed by a get round-trips.
		/// </summary>
		static byte s_Flag;

		/// <summary>
		/// UnmanagedCallersOnly methods can only be reached through function pointers, which is the
		/// form the table holds.
		/// </summary>
		[UnmanagedCallersOnly]
		static void TakeIntInt(int a, int b) { s_Int = b; }
		/// <summary>
		/// Records the argument and returns a new handle to s_Second, so the wrapper has to turn
		/// that handle back into an object.
		/// </summary>
		[UnmanagedCallersOnly]
		static long ReturnSecondFor(int a) { s_Int = a; return GCHandledObjects.ObjectToGCHandle(s_Second); }
		[UnmanagedCallersOnly]
		static long ReturnSecond(long a) { return GCHandledObjects.ObjectToGCHandle(s_Second); }
		/// <summary>
		/// Resolves both handles with GCHandleToPinnedArrayObject. The terrain test shows this also
		/// yields non-array objects.
		/// </summary>
		[UnmanagedCallersOnly]
		static void TakeLongLong(long a, long b) { s_First = GCHandledObjects.GCHandleToPinnedArrayObject(a); s_Second = GCHandledObjects.GCHandleToPinnedArrayObject(b); }
		[UnmanagedCallersOnly]
		static byte ReturnFlag() { return s_Flag; }
		[UnmanagedCallersOnly]
		static void TakeFlag(byte value) { s_Flag = value; }

		public EngineApiTests()
		{
			TestEngine.Start();
		}

		[Fact]
		public void ScreenCaptureReachesTheEngine()
		{
			// The pointer's signature, here two ints and no result, has to match what the wrapper
			// calls through the slot.
			TestEngine.SetFunction((int)FunctionDefs.kScreenCapture_CUSTOM_CaptureScreenshotFunc, (delegate* unmanaged<int, int, void>)&TakeIntInt);
			TestEngine.SetFunction((int)FunctionDefs.kScreenCapture_CUSTOM_CaptureScreenshotAsTextureFunc, (delegate* unmanaged<int, long>)&ReturnSecondFor);
			var texture = new Texture2D();
			s_Second = texture;

			ScreenCapture.CaptureScreenshot("shot.png");
			// When called with only a file name, the wrapper passes 1 as the second int.
			Assert.Equal(1, s_Int);
			Assert.Same(texture, ScreenCapture.CaptureScreenshotAsTexture(4));
			// Here the argument 4 reaches the slot as its only int.
			Assert.Equal(4, s_Int);
		}

		[Fact]
		public void AssetBundleUtilityPassesBothArrays()
		{
			TestEngine.SetFunction((int)FunctionDefs.kAssetBundleUtility_CUSTOM_PatchAssetBundlesFunc, (delegate* unmanaged<long, long, void>)&TakeLongLong);
			var bundles = new[] { new AssetBundle() };
			var files = new[] { "level.bundle" };

			// Both arrays go out as handles and arrive as the very same arrays, not copies.
			AssetBundleUtility.PatchAssetBundles(bundles, files);
			Assert.Same(bundles, s_First);
			Assert.Same(files, s_Second);
		}

		[Fact]
		public void CrashReportHandlerSwitchGoesThroughTheEngine()
		{
			TestEngine.SetFunction((int)FunctionDefs.kCrashReportHandler_Set_Custom_PropEnableCaptureExceptionsFunc, (delegate* unmanaged<byte, void>)&TakeFlag);
			TestEngine.SetFunction((int)FunctionDefs.kCrashReportHandler_Get_Custom_PropEnableCaptureExceptionsFunc, (delegate* unmanaged<byte>)&ReturnFlag);

			// Setting true reaches TakeFlag as byte 1. The getter turns ReturnFlag's byte back
			// into a bool.
			UnityEngine.CrashReportHandler.CrashReportHandler.enableCaptureExceptions = true;
			Assert.Equal(1, s_Flag);
			Assert.True(UnityEngine.CrashReportHandler.CrashReportHandler.enableCaptureExceptions);
		}

		[Fact]
		public void TerrainColliderDataGoesThroughTheEngine()
		{
			// The setter passes the collider's own handle first and the terrain data second. The
			// getter passes one handle and receives one back.
			TestEngine.SetFunction((int)FunctionDefs.kTerrainCollider_Set_Custom_PropTerrainDataFunc, (delegate* unmanaged<long, long, void>)&TakeLongLong);
			TestEngine.SetFunction((int)FunctionDefs.kTerrainCollider_Get_Custom_PropTerrainDataFunc, (delegate* unmanaged<long, long>)&ReturnSecond);
			var collider = new TerrainCollider();
			var terrain = new TerrainData();

			collider.terrainData = terrain;
			Assert.Same(collider, s_First);
			Assert.Same(terrain, s_Second);
			Assert.Same(terrain, collider.terrainData);
		}
	}
}
