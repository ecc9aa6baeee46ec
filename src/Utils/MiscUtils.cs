/*
 * Deep-copies an object by writing it with BinaryFormatter into a memory stream and reading it
 * back, so the whole object graph must be serializable.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Cyronex.DataArcUI.Utils
{
    static class MiscUtils
    {
        /// <summary>
        /// A deep copy of a [Serializable] object.
        /// </summary>
        public static object Clone(object source)
        {
            var formatter = new BinaryFormatter();

            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, source);
                // Rewinds the stream, since Deserialize reads from the current position, which
                // Serialize left at the end.
                stream.Position = 0;
                return formatter.Deserialize(stream);
            }
        }
    }
}
