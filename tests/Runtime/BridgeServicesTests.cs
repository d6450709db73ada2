/*
 * Exercises the bridge services that BridgeHost hands out: raising and reporting exceptions, debug
 * output, reference data kept on engine objects, and object comparison. Every object crosses the
 * boundary as a long handle from GCHandledObjects and is resolved back with it. The constructor
 * touches TestEngine first, so the function table and runtime are set up before any service is
 * fetched.
 */
using System;
using BridgeInterface;
using WinRTBridge;
using Xunit;

namespace Tests.Runtime
{
	public class BridgeServicesTests
	{
		public BridgeServicesTests()
		{
			// Start is empty. Calling it only forces TestEngine's static constructor to run, and
			// that builds the table and initializes the runtime once per test process.
			TestEngine.Start();
		}

		[Fact]
		public void ExceptionsReachTheEngineAndAreDescribed()
		{
			var exceptions = BridgeHost.Get<IExceptionHandling>();
			object reported = null;
			string text = null;
			// The handler receives the exception's handle and a message. Resolving the handle lets
			// the test check that it is the same object.
			exceptions.SetupExceptionHandler((handle, message) => { reported = GCHandledObjects.GCHandleToObject(handle); text = message; });

			// Code 0 makes RaiseException throw an engine exception that carries the given
			// message.
			var thrown = Assert.Throws<UnityEngine.UnityException>(() => exceptions.RaiseException(0, "bad state"));
			// Code 5 must return without throwing, or the test fails on this line.
			exceptions.RaiseException(5, "ignored");
			// Invoke hands what the action throws to the handler set above. The asserts that
			// follow check that object and a message holding both the text and the exception type.
			ExceptionBridge.Invoke(() => { throw thrown; });
			Assert.Same(thrown, reported);
			Assert.Contains("Exception: bad state\nType: UnityEngine.UnityException", text);

			// The condition is the short type name followed by the message, and the stripped stack
			// trace is expected to equal the full one.
			var description = exceptions.GetExceptionDescription(GCHandledObjects.ObjectToGCHandle(thrown));
			Assert.Equal("UnityException: bad state", description.condition);
			Assert.Equal(description.stacktrace, description.strippedStacktrace);
			// A handle to something that is not an exception returns a fixed error text as its
			// condition instead of throwing.
			Assert.Equal("<Exception occured while getting exception description.", exceptions.GetExceptionDescription(GCHandledObjects.ObjectToGCHandle("no exception")).condition);
		}

		/// <summary>
		/// Collects everything the trace listeners receive, so the test can see what the debug
		/// output service wrote.
		/// </summary>
		class Recorder : System.Diagnostics.TraceListener
		{
			internal readonly System.Text.StringBuilder Text = new System.Text.StringBuilder();
			public override void Write(string message) { Text.Append(message); }
			public override void WriteLine(string message) { Text.AppendLine(message); }
		}

		[Fact]
		public void DebugOutputReachesTheDebugger()
		{
			var recorder = new Recorder();
			// The listener is attached only around the Log call, so it does not pick up trace
			// output from elsewhere.
			System.Diagnostics.Trace.Listeners.Add(recorder);
			BridgeHost.Get<IDebugOutput>().Log("engine says hi");
			System.Diagnostics.Trace.Listeners.Remove(recorder);
			Assert.Contains("engine says hi", recorder.Text.ToString());
		}

		[Fact]
		public void EngineObjectReferenceDataIsReadAndWritten()
		{
			var tools = BridgeHost.Get<IUnityEngineObjectTools>();
			var texture = new UnityEngine.Texture2D();
			long handle = GCHandledObjects.ObjectToGCHandle(texture);
			// The cached pointer and instance id are written through the object's handle and read
			// back the same way.
			tools.ScriptingObjectSetReferenceDataCachedPtrGC(handle, 0x1000);
			tools.ScriptingObjectSetReferenceDataInstanceIDGC(handle, 42);
			Assert.Equal(0x1000, tools.ScriptingObjectGetReferenceDataCachedPtrGC(handle));
			Assert.Equal(42, tools.ScriptingObjectGetReferenceDataInstanceIDGC(handle));
			// The handle must resolve to an engine object. A string handle fails with
			// InvalidCastException.
			Assert.Throws<InvalidCastException>(() => tools.ScriptingObjectGetReferenceDataInstanceIDGC(GCHandledObjects.ObjectToGCHandle("text")));
		}

		[Fact]
		public void UtilsCompareObjectsAndThrowTheNamedExceptions()
		{
			var utils = BridgeHost.Get<IUtils>();
			var one = new object();
			// Two handles made from one object compare equal, while a second object of the same
			// type does not.
			Assert.True(utils.CompareObjects(GCHandledObjects.ObjectToGCHandle(one), GCHandledObjects.ObjectToGCHandle(one)));
			Assert.False(utils.CompareObjects(GCHandledObjects.ObjectToGCHandle(one), GCHandledObjects.ObjectToGCHandle(new object())));
			Assert.Equal("gone", Assert.Throws<IndexOutOfRangeException>(() => Utils.ThrowNewIndexOutOfRangeException("gone")).Message);
			var own = new TimeoutException();
			// ThrowException rethrows the very object behind the handle, not a wrapper around it.
			Assert.Same(own, Assert.Throws<TimeoutException>(() => Utils.ThrowException(GCHandledObjects.ObjectToGCHandle(own))));
		}
	}
}
