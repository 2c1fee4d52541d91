/*
 * Makes a deep copy of an object by binary-serializing it into a memory stream and deserializing
 * it back, so the copy shares no serialized objects with the source.
 */
#region using directives

using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

#endregion

namespace QuareTix.Database.Helper
{
    public static class ObjectCloner
    {
        public static T Clone<T>(T source)
        {
            // Checks the static type T and not the runtime type, and it runs before the null
            // check, so a null source of a non-serializable T still throws.
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException("The type must be serializable.", "source");
            }

            // Don't serialize a null object, simply return the default for that object
            if (ReferenceEquals(source, null))
            {
                return default(T);
            }

            IFormatter formatter = new BinaryFormatter();
            Stream stream = new MemoryStream();
            using (stream)
            {
                formatter.Serialize(stream, source);
                // Rewinds the stream, because Deserialize would otherwise start reading at the end
                // that Serialize left.
                stream.Seek(0, SeekOrigin.Begin);
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
