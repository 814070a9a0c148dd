using System.IO;

namespace DraviBex.FencingSerialization
{
    // Reads, writes and deep-copies the player state and the commands (namespace S) through the precompiled
    // UserProfileSerializer: the save file, the state sent to the server and the copies that queries hand out.
    public static class FencingSerializer
    {
        private static readonly UserProfileSerializer Model = new UserProfileSerializer();

        public static byte[] Serialize<T>(T obj)
        {
            using (var stream = new MemoryStream())
            {
                Model.Serialize(stream, obj);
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

        public static T Clone<T>(T obj)
        {
            return (T)Model.DeepClone(obj);
        }
    }
}
