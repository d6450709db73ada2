/*
 * Runs field deserialization, serialization and remapping on a script object identified by a
 * native handle. Each operation uses the reader, writer or remapper that the native side supplied
 * earlier through the Set methods. While an operation runs it records the object's type, so
 * OutputFieldsOfLastSerializable can list the fields involved if the operation throws partway
 * through.
 */
namespace WinRTBridge
{
    sealed class MonoBehaviourSerializer : BridgeInterface.IMonoBehaviourSerialization
    {
        public void SetNativeReader(BridgeInterface.ISerializationReader reader)
        {
            // The "as" cast stores null, rather than throwing, when the supplied reader is some
            // other ISerializationReader implementation; the writer setter below behaves the same
            // way.
            _reader = reader as SerializationReader;
        }

        public void SetNativeWriter(BridgeInterface.ISerializationWriter writer)
        {
            _writer = writer as SerializationWriter;
        }

        public void SetNativeRemapper(BridgeInterface.SerializationRemapper_GetScriptingWrapper remapper)
        {
            _remapper = remapper;
        }


        // So the native side doesn't keep anything.
        private SerializationReader _reader = null;

        private SerializationWriter _writer = null;

        private BridgeInterface.SerializationRemapper_GetScriptingWrapper _remapper = null;

        /// <summary>
        /// This holds a value only while one of the three operations is running, or after one of
        /// them threw. It is not cleared in a finally block, so an exception leaves it set for
        /// OutputFieldsOfLastSerializable to report.
        /// </summary>
        private System.Type _lastSerializableType = null;

        public void Deserialize(long target_)
        {
            var target = GCHandledObjects.GCHandleToObject(target_);
            _lastSerializableType = target.GetType();
            Serialization.DeserializeFieldsOf(target, target.GetType(), _reader);
            _lastSerializableType = null;
        }

        public void Serialize(long target_)
        {
            var target = GCHandledObjects.GCHandleToObject(target_);
            _lastSerializableType = target.GetType();
            Serialization.SerializeFieldsOf(target, target.GetType(), _writer);
            _lastSerializableType = null;
        }

        public void Remap(long target_)
        {
            var target = GCHandledObjects.GCHandleToObject(target_);
            _lastSerializableType = target.GetType();
            SerializationRemapper.RemapFieldsOf(target, target.GetType(), _remapper);
            _lastSerializableType = null;
        }

        /// <summary>
        /// Returns an empty string when no operation is in progress and the last one finished
        /// normally.
        /// </summary>
        public string OutputFieldsOfLastSerializable()
        {
            if (_lastSerializableType != null)
            {
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                stringBuilder.AppendLine("Last serializable type was " + _lastSerializableType.FullName);
                stringBuilder.AppendLine("Fields which were being serialized:");
                var fields = Serialization.GetFields(_lastSerializableType);
                foreach (var field in fields)
                {
                    stringBuilder.AppendLine($"   {field.field.FieldType} {field.field.Name}");
                }
                return stringBuilder.ToString();
            }
            return "";
        }
    }
}
