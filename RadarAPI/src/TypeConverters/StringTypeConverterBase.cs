/*
 * Converts strings to T and T back to strings. Subclasses supply Parse and ToIsoString, and every
 * other source or destination type is handed to the base TypeConverter.
 */
using System.ComponentModel;
using System.Globalization;

namespace Radar.API.Core.TypeConverters
{
    /// <summary>
    /// Conversor entre string e <typeparamref name="T"/> para os valores de rota e query string.
    /// </summary>
    public abstract class StringTypeConverterBase<T> : TypeConverter
    {
        protected abstract T Parse(string s);

        protected abstract string ToIsoString(T source);

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) =>
            sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) =>
            value is string s ? Parse(s) : base.ConvertFrom(context, culture, value);

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) =>
            destinationType == typeof(string) || base.CanConvertTo(context, destinationType);

        /// <summary>
        /// ToIsoString runs only for a string destination with a value of type T; a null or other
        /// value goes to the base converter.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) =>
            destinationType == typeof(string) && value is T source ? ToIsoString(source) : base.ConvertTo(context, culture, value, destinationType);
    }
}
