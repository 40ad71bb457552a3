/*
 * Extension methods that round-trip objects through DataContractSerializer XML held in in-memory
 * byte arrays.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

namespace Screenshot_Monitor
{
    public static class SerializerDeserializerExtensions
    {
        public static byte[] Serializer(this Object _object)
        {
            byte[] bytes;
            using (var stream = new MemoryStream())
            {
                // The serializer uses the runtime type, so a null _object throws here before
                // anything is written.
                var serializer = new DataContractSerializer(_object.GetType());
                serializer.WriteObject(stream, _object);
                bytes = stream.ToArray();
            }
            return bytes;
        }

        public static T Deserializer<T>(this byte[] _byteArray)
        {
            T obj;
            using (var memStream = new MemoryStream(_byteArray))
            {
                var serializer = new DataContractSerializer(typeof(T));
                // T must match the type that was serialized, or reading fails.
                obj = (T)serializer.ReadObject(memStream);
            }
            return obj;
        }
    }
}
