/*
 * Tests the marshalling service that moves values between engine data and managed objects. Wrapper
 * objects take a native pointer into their first field and give it back. Managed values are sent
 * out through the callbacks registered with SetupMarshalCallbacks. Native values are built into
 * new managed objects that are returned as handles. A type with no mapping yields 0 and is
 * reported through the exception handler instead of throwing.
 */
using System;
using BridgeInterface;
using UnityEngine;
using WinRTBridge;
using Xunit;

namespace Tests.Runtime
{
	public class MarshallingTests
	{
		/// <summary>
		/// A user subclass with no entry of its own, so the pointer calls have to fall back to its
		/// base class.
		/// </summary>
		class OwnPlayable : UnityEngine.Experimental.Director.AnimationPlayable { }

		/// <summary>
		/// The marshalling service, fetched once per test instance after the engine has started.
		/// </summary>
		readonly IMarshalling _marshalling;

		public MarshallingTests()
		{
			TestEngine.Start();
			_marshalling = BridgeHost.Get<IMarshalling>();
		}

		[Fact]
		public void NativeValuesBecomeManagedAndBack()
		{
			// Each wrapper type stores the pointer 0x1234 in its first field and reads back the
			// same value.
			foreach (var wrapper in new object[] { new RectOffset(), new DetailRenderer(), new TerrainRenderer(), new TreeRenderer(), new StylePainter(),
				new UnityEngine.XR.WSA.WebCam.PhotoCaptureFrame(), new UnityEngine.Analytics.UnityAnalyticsHandler(), new UnityEngine.XR.Tango.MeshReconstructionServer() })
			{
				long handle = GCHandledObjects.ObjectToGCHandle(wrapper);
				_marshalling.MarshalNativePtrIntoFirstFieldGC(handle, 0x1234);
				Assert.Equal(0x1234, _marshalling.MarshalFirstFieldIntoNativePtrGC(handle));
			}

			string text = null;
			object renderers = null;
			ColorWrapper dry = default(ColorWrapper);
			int usePrototypeMesh = -1;
			// The callbacks are positional, so only the four slots the test needs are filled. They
			// must be registered before the MarshallManaged calls that invoke them.
			_marshalling.SetupMarshalCallbacks(null, null,
				(target, height, fade, array) => renderers = GCHandledObjects.GCHandleToPinnedArrayObject(array), null,
				(target, content, tooltip, image) => text = content + "|" + tooltip, null, null,
				(target, prototype, texture, healthy, dryColor) => dry = dryColor,
				(target, minW, maxW, minH, maxH, noise, bend, mode, mesh) => usePrototypeMesh = mesh,
				null, null, null, null, null, null);

			var lod = new LOD { renderers = new Renderer[] { new Renderer() } };
			// The renderers array goes out as a handle and reaches the callback as the same array.
			_marshalling.MarshallManagedScriptingLOD(GCHandledObjects.ObjectToGCHandle(lod), 1);
			Assert.Same(lod.renderers, renderers);
			_marshalling.MarshallManagedMonoGUIContent(GCHandledObjects.ObjectToGCHandle(new GUIContent { text = "Play", tooltip = "starts" }), 1);
			Assert.Equal("Play|starts", text);
			// The color arrives as a ColorWrapper, and the bool usePrototypeMesh arrives as the
			// int 1.
			_marshalling.MarshallManagedMonoDetailPrototype(GCHandledObjects.ObjectToGCHandle(new DetailPrototype { dryColor = new Color(0.1f, 0.2f, 0.3f, 1), usePrototypeMesh = true }), 1);
			Assert.Equal(0.3f, dry.b);
			Assert.Equal(1, usePrototypeMesh);

			// The native values become a new LOD returned as a handle. The array handle passed in
			// resolves back to the original renderers array.
			var back = (LOD)GCHandledObjects.GCHandleToObject(_marshalling.MarshallNativeLODTo(0.5f, 0.1f, GCHandledObjects.ArrayToGCHandle(lod.renderers)));
			Assert.Same(lod.renderers, back.renderers);
			Assert.Equal(0.5f, back.screenRelativeTransitionHeight);
			// The second rectangle becomes vert, with its fields mapped in order to x, y, width
			// and height.
			var glyph = (CharacterInfo)GCHandledObjects.GCHandleToObject(_marshalling.MarshallNativeScriptingCharacterInfoTo(65,
				new RectWrapper(), new RectWrapper { m_XMin = 10, m_YMin = 20, m_Width = 30, m_Height = 40 }, 8, 12, 2, false));
			Assert.Equal(new Rect(10, 20, 30, 40), glyph.vert);
			Assert.Equal(FontStyle.Italic, glyph.style);
		}

		[Fact]
		public void PointerTablesFallBackToTheBaseClassAndReportUnknownTypes()
		{
			string reported = null;
			BridgeHost.Get<IExceptionHandling>().SetupExceptionHandler((handle, message) => reported = message);

			// OwnPlayable round-trips 77 with nothing reported, which shows the lookup went up to
			// AnimationPlayable.
			long own = GCHandledObjects.ObjectToGCHandle(new OwnPlayable());
			_marshalling.MarshalNativePtrIntoFirstFieldGC(own, 77);
			Assert.Equal(77, _marshalling.MarshalFirstFieldIntoNativePtrGC(own));
			Assert.Null(reported);

			// Texture2D has no first-field mapping. The call returns 0 and reports a
			// NotImplementedException that names the method and the type.
			Assert.Equal(0, _marshalling.MarshalFirstFieldIntoNativePtrGC(GCHandledObjects.ObjectToGCHandle(new Texture2D())));
			Assert.Contains("NotImplementedException", reported);
			Assert.Contains("MarshalFirstFieldIntoNativePtr type: UnityEngine.Texture2D", reported);
		}

		[Fact]
		public void NullDestinationsAreLeftAloneAndAnyNonzeroFlagIsTrue()
		{
			bool called = false;
			_marshalling.SetupMarshalCallbacks(null, null, null, null, (target, content, tooltip, image) => called = true,
				null, null, null, null, null, null, null, null, null, null);
			// A handle of -1, which is what null maps to, is skipped, so the callback never runs.
			_marshalling.MarshallManagedMonoGUIContent(-1, 1);
			Assert.False(called);
			// A -1 destination must be skipped here as well, without throwing.
			_marshalling.MarshallNativeMonoDetailPrototype2To(1, 2, 3, 4, 5, 6, 2, 2, -1);

			var detail = new DetailPrototype();
			// A flag value of 2 reads as true, and the render mode comes out as Grass.
			_marshalling.MarshallNativeMonoDetailPrototype2To(1, 2, 3, 4, 5, 6, 2, 2, GCHandledObjects.ObjectToGCHandle(detail));
			Assert.True(detail.usePrototypeMesh);
			Assert.Equal(DetailRenderMode.Grass, detail.renderMode);
		}
	}
}
