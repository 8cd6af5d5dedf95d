// Stand-in for DevExpress (no registry serves it), written from the project's callers:
// PointFloat is the float point the report controls keep in LocationFloat (resx value "x, y").
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace DevExpress.Utils
{
    [Serializable]
    [TypeConverter(typeof(PointFloatConverter))]
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }

        public override string ToString()
        {
            return X.ToString(CultureInfo.InvariantCulture) + ", " + Y.ToString(CultureInfo.InvariantCulture);
        }
    }

    public class PointFloatConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string s = value as string;
            if (s == null)
                return base.ConvertFrom(context, culture, value);
            string[] parts = s.Split(',');
            if (parts.Length != 2)
                throw new FormatException("PointFloat expects \"x, y\": " + s);
            return new PointFloat(float.Parse(parts[0].Trim(), CultureInfo.InvariantCulture),
                                  float.Parse(parts[1].Trim(), CultureInfo.InvariantCulture));
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is PointFloat)
                return ((PointFloat)value).ToString();
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
