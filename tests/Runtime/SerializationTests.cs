/*
 * Tests the MonoBehaviour serialization service. Remap walks a behaviour's serialized fields and
 * asks a native remapper for a replacement of each engine object by its instance id. A field whose
 * replacement fails is reported and left as it was, and the walk continues. Deserialize walks the
 * serialized fields in declaration order, base class first, and calls the reader once per value.
 * The remapper or reader must be set on the service before the call that uses it.
 */
using System;
using System.Collections.Generic;
using BridgeInterface;
using UnityEngine;
using WinRTBridge;
using Xunit;

namespace Tests.Runtime
{
	public class SerializationTests
	{
		/// <summary>
		/// The rules know the attribute by its name alone, from any namespace.
		/// </summary>
		class SerializeField : Attribute { }

		/// <summary>
		/// A plain serializable class. Its fields are walked in place, as part of the owner's
		/// fields.
		/// </summary>
		[Serializable]
		public class Nested
		{
			public Texture2D texture;
			public float x;
			public bool flag;
		}

		/// <summary>
		/// Engine-object fields in every shape the remap reaches: single, array, list and nested
		/// class.
		/// </summary>
		public class Scene : MonoBehaviour
		{
			public Texture2D single;
			public Texture2D broken;
			public Texture2D[] array;
			public List<Texture2D> list;
			public Nested nested;
		}

		public class WalkedBase : MonoBehaviour
		{
			public int first;
		}

		/// <summary>
		/// Only first, b, nested and kept are read. Static, readonly, NonSerialized and Dictionary
		/// fields are skipped, and a private field is read only when it is marked SerializeField.
		/// </summary>
		public class Walked : WalkedBase
		{
			public byte b;
			public static int s;
			public readonly int r;
			[NonSerialized] public int ns;
			int hidden;
			public Dictionary<int, int> dict;
			public Nested nested;
			[SerializeField] double kept;
		}

		/// <summary>
		/// The serialization service, fetched after the engine has started.
		/// </summary>
		readonly IMonoBehaviourSerialization _serializer;

		public SerializationTests()
		{
			TestEngine.Start();
			_serializer = BridgeHost.Get<IMonoBehaviourSerialization>();
		}

		static Texture2D Texture(int instanceId)
		{
			return new Texture2D { m_InstanceID = instanceId };
		}

		/// <summary>
		/// The engine's remapper: each instance id maps to the handle of a new texture with the id + 100.
		/// </summary>
		static long Replacement(int instanceId)
		{
			return GCHandledObjects.ObjectToGCHandle(Texture(instanceId + 100));
		}

		[Fact]
		public void RemapReplacesEngineObjectsAndReportsTheFieldThatFails()
		{
			string reported = null;
			BridgeHost.Get<IExceptionHandling>().SetupExceptionHandler((handle, message) => reported = message);
			var broken = Texture(13);
			var scene = new Scene
			{
				single = Texture(1), broken = broken, array = new[] { Texture(2), null }, list = new List<Texture2D> { Texture(3) },
				nested = new Nested { texture = Texture(4) }
			};
			// Id 13 throws, so that field keeps its old object. Every other texture is replaced by
			// one with id + 100, so 1 becomes 101.
			_serializer.SetNativeRemapper(id => id == 13 ? throw new InvalidOperationException("no replacement") : Replacement(id));
			_serializer.Remap(GCHandledObjects.ObjectToGCHandle(scene));

			Assert.Equal(101, scene.single.m_InstanceID);
			Assert.Equal(102, scene.array[0].m_InstanceID);
			// A null array element is left null.
			Assert.Null(scene.array[1]);
			Assert.Equal(103, scene.list[0].m_InstanceID);
			Assert.Equal(104, scene.nested.texture.m_InstanceID);
			Assert.Same(broken, scene.broken);
			Assert.Contains("no replacement", reported);
			Assert.Contains("for field broken in class " + typeof(Scene).FullName, reported);

			// The weaver remapper wraps the same function. An engine object with id 5 becomes 105,
			// and anything else gives null.
			var weaverRemapper = new SerializationWeaverRemapper(Replacement);
			Assert.Equal(105, ((Texture2D)weaverRemapper.GetNewInstanceToReplaceOldInstance(Texture(5))).m_InstanceID);
			Assert.Null(weaverRemapper.GetNewInstanceToReplaceOldInstance("not an engine object"));
		}

		[Fact]
		public void DeserializeAsksForTheSerializedFieldsInOrder()
		{
			var asked = new List<string>();
			string fieldsDuringRead = null;
			var texture = Texture(7);
			var walked = new Walked();
			// The value's address reaches the engine narrowed to int, so the engine writes nothing.
			_serializer.SetNativeReader(new SerializationReader((ptr, size, align) =>
			{
				// Each call gets the value's size and whether it is aligned: 4 for an int, 1
				// aligned for a byte, and 8 for a double.
				asked.Add(size + (align ? " aligned" : ""));
				// The field listing is captured during the first read, while the last serializable
				// type is still recorded.
				fieldsDuringRead = fieldsDuringRead ?? _serializer.OutputFieldsOfLastSerializable();
			}, () => { asked.Add("object"); return GCHandledObjects.ObjectToGCHandle(texture); }, null, null, null));
			_serializer.Deserialize(GCHandledObjects.ObjectToGCHandle(walked));

			// first, b, the nested class's texture, x and flag in place, then kept.
			Assert.Equal(new[] { "4", "1 aligned", "object", "4", "1 aligned", "8" }, asked);
			Assert.Same(texture, walked.nested.texture);
			Assert.StartsWith("Last serializable type was " + typeof(Walked).FullName, fieldsDuringRead);
			Assert.Contains("   System.Int32 first", fieldsDuringRead);
			Assert.Contains("   System.Double kept", fieldsDuringRead);
			Assert.DoesNotContain("hidden", fieldsDuringRead);
			// Once Deserialize returns, the record is cleared and the listing is empty.
			Assert.Equal("", _serializer.OutputFieldsOfLastSerializable());
		}
	}
}
