using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace DALRONO.TORMEREX.Shared.Utility
{
    /// <summary>Deep copies of [Serializable] objects.</summary>
    public static class ObjectCopier
    {
        public static T Clone<T>(T source)
        {
            if (source == null)
            {
                return default(T);
            }
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, source);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
