/*
 * Turns an object of type T into Base64 text and back. Serialize writes it with
 * DataContractSerializer into memory and encodes the bytes, and the two Desrialize methods decode
 * the text and read it back. Both sides must use the same T. Failures are absorbed: Serialize
 * yields an empty string, and Desrialize yields default(T).
 */
namespace Frame
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;

    public partial class SerializeObj
    {
        /// <summary>Hook for code that adds to this class; without one the call does nothing.</summary>
        partial void OnCreated(SerializeObj instance);

        public SerializeObj()
        {
            OnCreated(this);
        }

        public static string Serialize<T>(T obj)
        {
            try
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(T));
                MemoryStream stream = new MemoryStream();
                serializer.WriteObject(stream, obj);
                // ToArray copies only the bytes written, so the Base64 text holds exactly the
                // serialized object.
                byte[] buffer = stream.ToArray();
                return Convert.ToBase64String(buffer);
            }
            catch (Exception)
            {
                // An empty string signals failure, and either Desrialize overload turns it back
                // into default(T).
                return "";
            }
        }

        public static T Desrialize<T>(T obj, string str)
        {
            try
            {
                // obj is reset before anything can throw, so a failed read returns default(T)
                // rather than the argument; the argument only lets the caller infer T.
                obj = default(T);
                byte[] buffer = Convert.FromBase64String(str);
                MemoryStream stream = new MemoryStream(buffer);
                DataContractSerializer serializer = new DataContractSerializer(typeof(T));
                obj = (T)serializer.ReadObject(stream);
                stream.Close();
            }
            catch (Exception)
            {
            }
            return obj;
        }

        public static T Desrialize<T>(string str_Obj)
        {
            // Starts at default(T), so bad Base64, an unknown type or a read error all return the
            // default.
            T result = default(T);
            try
            {
                byte[] buffer = Convert.FromBase64String(str_Obj);
                MemoryStream stream = new MemoryStream(buffer);
                DataContractSerializer serializer = new DataContractSerializer(typeof(T));
                result = (T)serializer.ReadObject(stream);
                stream.Close();
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
