/*
 * Writes a chart SeriesPoint as a JSON object with its numerical argument in Xval and its first
 * value in Yval, and rebuilds a point from those two numbers.
 */
using DevExpress.XtraCharts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace common
{
    public class SeriesPointConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return typeof(SeriesPoint).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            try
            {
                // A missing or non-numeric Xval or Yval throws here and yields an empty
                // SeriesPoint instead of an error.
                JToken jt = JToken.Load(reader);

                JToken xval = jt["Xval"];
                JToken yval = jt["Yval"];

                double xvalue = xval.Value<double>();
                double yvalue = yval.Value<double>();

                return new SeriesPoint(xvalue, yvalue);
            }
            catch (Exception) { }
            return new SeriesPoint();
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            try
            {
                writer.WriteStartObject();
                writer.WritePropertyName("Xval");
                serializer.Serialize(writer, ((SeriesPoint)value).NumericalArgument);

                writer.WritePropertyName("Yval");
                // Only the first value is kept; errors while writing are rethrown, unlike errors
                // while reading.
                serializer.Serialize(writer, ((SeriesPoint)value).Values[0]);
                writer.WriteEndObject();
            }
            catch (Exception) { throw; }
        }
    }
}
