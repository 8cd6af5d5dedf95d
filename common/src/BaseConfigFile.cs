/*
 * Saves a BaseConfigFile subclass as JSON, either plain or AES-encrypted, and loads it back into
 * an existing instance. Each method sets TypeNameHandling.Auto, which writes type names where a
 * value's type differs from its declared type, and registers the SeriesPoint and Bitmap
 * converters. Loading builds a new object of data's runtime type and passes it to the subclass's
 * Update, so callers keep their own reference. Every method swallows exceptions and reports
 * success only through its bool result.
 */
using DevExpress.XtraCharts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Serialization;
using System.Security.Cryptography;
using System.Text;

namespace common
{
    public abstract class BaseConfigFile
    {
        /// <summary>
        /// Encrypted save: key and iv may be strings of any length, because each is hashed to a
        /// fixed size below; Load needs the same two strings to read the file back.
        /// </summary>
        public static bool Save(string filename, BaseConfigFile data, string key, string iv)
        {
            try
            {
                JsonSerializer serializer = new JsonSerializer();
                serializer.TypeNameHandling = TypeNameHandling.Auto;
                serializer.Converters.Add(new SeriesPointConverter());
                serializer.Converters.Add(new BitmapConverter());

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (AesCryptoServiceProvider aesCrypto = new AesCryptoServiceProvider())
                    {
                        var hashProvider = new SHA512Managed();

                        // The first 32 bytes of the 64-byte SHA-512 digest form an AES-256 key,
                        // and the first 16 bytes of the digest of iv fill one AES block for the
                        // IV.
                        byte[] keyByte = hashProvider.ComputeHash(Encoding.ASCII.GetBytes(key)).Take(32).ToArray();
                        byte[] ivByte = hashProvider.ComputeHash(Encoding.ASCII.GetBytes(iv)).Take(16).ToArray();

                        aesCrypto.Key = keyByte;
                        aesCrypto.IV = ivByte;

                        ICryptoTransform cryptoTransform = aesCrypto.CreateEncryptor(aesCrypto.Key, aesCrypto.IV);

                        using (CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write))
                        {
                            using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
                            {
                                using (JsonWriter writer = new JsonTextWriter(streamWriter))
                                {
                                    serializer.Serialize(writer, data);
                                }
                            }

                            // Runs after the writer chain has been disposed, which closes
                            // cryptoStream and flushes the final padded block into memoryStream;
                            // ToArray still works on a closed MemoryStream, so the file receives
                            // the complete ciphertext.
                            File.WriteAllBytes(filename, memoryStream.ToArray());
                        }

                        return true;
                    }
                }
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>
        /// Reverse of the encrypted Save; a missing file, a wrong key or iv, or bytes that do not
        /// decrypt to valid JSON typically throw inside and end in false.
        /// </summary>
        public static bool Load(string filename, BaseConfigFile data, string key, string iv)
        {
            try
            {
                JsonSerializer serializer = new JsonSerializer();
                serializer.TypeNameHandling = TypeNameHandling.Auto;
                serializer.Converters.Add(new SeriesPointConverter());
                serializer.Converters.Add(new BitmapConverter());

                using (MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(filename)))
                {
                    using (AesCryptoServiceProvider aesCrypto = new AesCryptoServiceProvider())
                    {
                        var hashProvider = new SHA512Managed();

                        byte[] keyByte = hashProvider.ComputeHash(Encoding.ASCII.GetBytes(key)).Take(32).ToArray();
                        byte[] ivByte = hashProvider.ComputeHash(Encoding.ASCII.GetBytes(iv)).Take(16).ToArray();

                        aesCrypto.Key = keyByte;
                        aesCrypto.IV = ivByte;

                        ICryptoTransform cryptoTransform = aesCrypto.CreateDecryptor(aesCrypto.Key, aesCrypto.IV);

                        using (CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Read))
                        {
                            using (StreamReader streamReader = new StreamReader(cryptoStream))
                            {
                                using (JsonReader reader = new JsonTextReader(streamReader))
                                {
                                    // t is null when the stream holds no JSON value or a literal
                                    // null, and Update then receives that null as it is.
                                    BaseConfigFile t = serializer.Deserialize(reader, data.GetType()) as BaseConfigFile;

                                    // Copies into the caller's instance instead of replacing it,
                                    // so references held elsewhere see the loaded values.
                                    data.Update(t);
                                }
                            }
                        }

                        return true;
                    }
                }
            }
            catch (Exception) { }
            return false;
        }

        public static bool Save(string filename, BaseConfigFile data)
        {
            try
            {
                JsonSerializer serializer = new JsonSerializer();
                serializer.TypeNameHandling = TypeNameHandling.Auto;
                serializer.Converters.Add(new SeriesPointConverter());
                serializer.Converters.Add(new BitmapConverter());

                using (StreamWriter sw = new StreamWriter(filename))
                {
                    using (JsonWriter writer = new JsonTextWriter(sw))
                    {
                        serializer.Serialize(writer, data);
                    }
                }

                return true;
            }
            catch (Exception) { }
            return false;
        }

        public static bool Load(string filename, BaseConfigFile data)
        {
            try
            {
                // A missing file is reported as false without any read attempt.
                if (!File.Exists(filename))
                {
                    return false;
                }

                JsonSerializer serializer = new JsonSerializer();
                serializer.TypeNameHandling = TypeNameHandling.Auto;
                // $type entries in the file may name only types from the assembly of data's class,
                // this library, and the assembly defining SeriesPoint; any other name makes
                // deserialization throw, and Load returns false.
                serializer.SerializationBinder = new ConfigTypeBinder(data.GetType().Assembly, typeof(BaseConfigFile).Assembly, typeof(SeriesPoint).Assembly);
                serializer.Converters.Add(new SeriesPointConverter());
                serializer.Converters.Add(new BitmapConverter());

                using (StreamReader sr = new StreamReader(filename))
                {
                    using (JsonReader reader = new JsonTextReader(sr))
                    {
                        BaseConfigFile t = serializer.Deserialize(reader, data.GetType()) as BaseConfigFile;

                        data.Update(t);
                    }
                }

                return true;
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>
        /// Subclasses copy the state of orig, a freshly deserialized instance of their own type,
        /// into this.
        /// </summary>
        protected abstract void Update(BaseConfigFile orig);

        /// <summary>
        /// Newtonsoft consults the binder only for type names written in the JSON, so declared
        /// member types are not checked here.
        /// </summary>
        private class ConfigTypeBinder : DefaultSerializationBinder
        {
            private readonly Assembly[] allowed;

            public ConfigTypeBinder(params Assembly[] allowed)
            {
                this.allowed = allowed;
            }

            public override Type BindToType(string assemblyName, string typeName)
            {
                // The base binder resolves the name first, and a name it cannot resolve throws
                // before the check.
                Type type = base.BindToType(assemblyName, typeName);
                if (!IsAllowed(type))
                    throw new JsonSerializationException("Type not permitted: " + typeName);
                return type;
            }

            /// <summary>
            /// For example, List&lt;Item&gt;[] is checked as List&lt;Item&gt;: its definition
            /// List&lt;&gt; comes from the core library, and its argument Item must come from an
            /// allowed assembly. Non-generic core types such as DateTime are neither primitive nor
            /// string, so they are rejected.
            /// </summary>
            private bool IsAllowed(Type type)
            {
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                if (type.IsGenericType)
                {
                    Assembly defAssembly = type.GetGenericTypeDefinition().Assembly;
                    return (defAssembly == typeof(object).Assembly || allowed.Contains(defAssembly))
                        && type.GetGenericArguments().All(IsAllowed);
                }
                return type.IsPrimitive || type.IsEnum || type == typeof(string) || allowed.Contains(type.Assembly);
            }
        }
    }
}
