/*
 * Central protobuf-net encoding and decoding. ProtoExtention gives contracts an Encode that calls
 * Serialize, and Deserialize rebuilds a requested type from bytes. Both use the static Serializer
 * until SetSerializer installs a TypeModel; after that, every later call goes through that model.
 * For null bytes, Deserialize consults a ProtoCustom attribute whose lookup is cached per type in
 * a static dictionary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;


namespace BPProtocol.Utility
{
    /// <summary>
    /// T must be the deriving class itself, as in RequestPacket :
    /// ProtoExtention&lt;RequestPacket&gt;. Encode casts this to T so that Serialize sees the
    /// concrete type; with any other T the cast yields null.
    /// </summary>
    public abstract class ProtoExtention<T> : IEncodable where T : ProtoExtention<T>
    {
        public byte[] Encode()
        {
            return ProtobufUtility.Serialize(this as T);
        }
    }

    [System.AttributeUsage(AttributeTargets.Class)]
    public class ProtoCustomAttribute : Attribute
    {
        /// <summary>
        /// When this is true, Deserialize returns a new instance for null bytes instead of null; it
        /// defaults to false.
        /// </summary>
        public bool IsAllowNull { get; set; }
    }

    public class ProtobufUtility
    {
        private static readonly Dictionary<Type, ProtoCustomAttribute> ms_customAttributes = new Dictionary<Type, ProtoCustomAttribute>();

        private static TypeModel ms_serializer = null;
        private static bool ms_isCustomSerializer = false;

        /// <summary>
        /// The flag never resets, so there is no way back to the default serializer. Passing null
        /// makes the next Serialize or Deserialize throw NullReferenceException.
        /// </summary>
        public static void SetSerializer(TypeModel serializer)
        {
            ms_serializer = serializer;
            ms_isCustomSerializer = true;
        }

        public static T Deserialize<T>(byte[] bytes)
            where T : class, new()
        {
            if (bytes == null)
            {
                var isAllowNull = false;
                var type = typeof(T);
                // The first null decode for a type reads its attribute by reflection and caches
                // the result, storing null when the attribute is absent. Types without the
                // attribute get default(T), which is null given the class constraint.
                if (!ms_customAttributes.ContainsKey(type))
                {
                    var attributes = type.GetCustomAttributes(typeof(ProtoCustomAttribute), false);
                    if (attributes.Length > 0)
                    {
                        ms_customAttributes.Add(type, attributes[0] as ProtoCustomAttribute);
                    }
                    else
                    {
                        ms_customAttributes.Add(type, null);
                    }
                }

                if (ms_customAttributes[type] != null)
                {
                    isAllowNull = ms_customAttributes[type].IsAllowNull;
                }

                if (isAllowNull)
                {
                    return new T();
                }
                else
                {
                    return default(T);
                }
            }

            T message = default(T);
            using (MemoryStream stream = new MemoryStream())
            {
                // The bytes are copied into a stream that is then rewound, because reading would
                // otherwise start at the end. An empty array isn't handled like null; it goes to
                // the serializer.
                stream.Write(bytes, 0, bytes.Length);
                stream.Position = 0;
                if (ms_isCustomSerializer)
                {
                    // Passing null as the existing value makes the model create a new instance of
                    // typeof(T).
                    message = (T)ms_serializer.Deserialize(stream, null, typeof(T));
                }
                else
                {
                    message = Serializer.Deserialize<T>(stream);
                }
            }
            return message;
        }

        public static byte[] Serialize<T>(T instance)
        {
            byte[] paketBytes;
            using (MemoryStream stream = new MemoryStream())
            {
                if (ms_isCustomSerializer)
                {
                    ms_serializer.Serialize(stream, instance);
                }
                else
                {
                    Serializer.Serialize(stream, instance);
                }
                // Rewinds after writing, then copies the whole stream into an array of the
                // stream's length.
                stream.Position = 0;
                paketBytes = new byte[stream.Length];
                stream.Read(paketBytes, 0, paketBytes.Length);
                stream.Close();
            }
            return paketBytes;
        }
    }
}
