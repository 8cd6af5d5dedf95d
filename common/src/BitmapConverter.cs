/*
 * Stores Bitmap values in JSON as a base64 string of image bytes and rebuilds them when reading.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.IO;

namespace common
{
    public class BitmapConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return typeof(Bitmap).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            try
            {
                if (reader.Value == null)
                {
                    return null;
                }
                else
                {
                    // The MemoryStream is left undisposed because Image.FromStream needs the
                    // stream for the image's lifetime; a JSON null, bad base64, undecodable bytes
                    // or a non-Bitmap image all give null.
                    return (Bitmap)Image.FromStream(new MemoryStream(Convert.FromBase64String((string)(reader.Value))));
                }
            }
            catch (Exception) { }
            return null;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            try
            {
                Bitmap bitmap = (Bitmap)value;
                MemoryStream stream = new MemoryStream();

                // Always JPEG, which is lossy and keeps no transparency, so a bitmap read back can
                // differ from the one saved.
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);

                writer.WriteValue(Convert.ToBase64String(stream.ToArray()));
            }
            catch (Exception) { }
        }
    }
}
