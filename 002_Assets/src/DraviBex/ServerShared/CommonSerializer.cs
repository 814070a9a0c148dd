using System.IO;

namespace DraviBex.ServerShared
{
    // Reads and writes the client-server messages (namespace S) through the precompiled CommonMessagesSerializer.
    public static class CommonSerializer
    {
        private static readonly CommonMessagesSerializer Model = new CommonMessagesSerializer();

        public static byte[] Serialize(object message)
        {
            using (var stream = new MemoryStream())
            {
                Model.Serialize(stream, message);
                return stream.ToArray();
            }
        }

        public static T Deserialize<T>(byte[] data)
        {
            using (var stream = new MemoryStream(data))
            {
                return (T)Model.Deserialize(stream, null, typeof(T));
            }
        }
    }
}
