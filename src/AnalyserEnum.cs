/*
 * Translates enum values to and from the text held in their Description and DefaultValue
 * attributes, using reflection over the enum's fields. GetDescription and GetDefaultValue find the
 * member matching a value and read its attribute. They return an empty string when the value is
 * not an enum, is not a defined member, or lacks the attribute. GetEnumValueFromString goes the
 * other way, trying descriptions, then default values, then a case-insensitive name parse. The
 * nested converter supplies descriptions wherever a TypeConverter formats the enum as text.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace BravaLor
{
    public static class AnalyserEnum
    {
        public static string GetDescription<T>(this T e) where T : IConvertible
        {
            string ret = string.Empty;

            if (e is Enum)
            {
                var type = e.GetType();
                foreach (var val in Enum.GetValues(type))
                {
                    // Boxed enum values compare by type and numeric value, so this finds the
                    // member whose value equals e; the loop stops early only once a description
                    // has been read.
                    if (val.Equals(e))
                    {
                        if (type.GetMember(type.GetEnumName(val))[0]
                                .GetCustomAttributes(typeof(DescriptionAttribute), false)
                                .FirstOrDefault() is
                            DescriptionAttribute descriptionAttribute)
                        {
                            ret = descriptionAttribute.Description;
                            break;
                        }
                    }
                }
            }

            return ret;
        }

        public static T GetEnumValueFromString<T>(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Descriptions are matched exactly and case-sensitively, and the first field
                // carrying the text wins.
                foreach (var member in typeof(T).GetFields())
                {
                    DescriptionAttribute[] descriptionAttributes = (DescriptionAttribute[])member.GetCustomAttributes( typeof(DescriptionAttribute) , false );
                    if (descriptionAttributes is { Length: > 0 } && descriptionAttributes[0].Description == value)
                        return (T)Enum.Parse(typeof(T), member.Name);
                }

                // Default values are compared through ToString, so DefaultValue(5) on a member
                // matches the string "5".
                foreach (var member in typeof(T).GetFields())
                {
                    DefaultValueAttribute[] defaultValueAttributes = (DefaultValueAttribute[])member.GetCustomAttributes(typeof(DefaultValueAttribute), false);
                    if (defaultValueAttributes is { Length: > 0 } && defaultValueAttributes[0].Value.ToString() == value)
                        return (T)Enum.Parse(typeof(T), member.Name);
                }

                // Last resort: a case-insensitive member name, which also accepts numeric text; no
                // match throws ArgumentException.
                return (T)Enum.Parse(typeof(T), value, true);
            }
            else
            {
                throw new Exception("Unable to convert null/empty string into " + typeof(T).Name + ".");
            }
        }

        public static string GetDefaultValue<T>(this T e) where T : IConvertible
        {
            string ret = string.Empty;

            if (e is Enum)
            {
                var type = e.GetType();
                foreach (var val in Enum.GetValues(type))
                {
                    if (val.Equals(e))
                    {
                        if (type.GetMember(type.GetEnumName(val))[0]
                                .GetCustomAttributes(typeof(DefaultValueAttribute), false)
                                .FirstOrDefault() is
                            DefaultValueAttribute defaultValueAttribute)
                        {
                            ret = defaultValueAttribute.Value.ToString();
                            break;
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Unlike GetEnumValueFromString, this parses only member names or numbers, ignoring case,
        /// and never looks at attribute text.
        /// </summary>
        public static T ToEnum<T>(this string value)
        {
            return (T)Enum.Parse(typeof(T), value, true);
        }

        public class EnumDescriptionTypeConverter : EnumConverter
        {
            public EnumDescriptionTypeConverter(Type type)
                : base(type)
            {
            }

            public override object ConvertTo(
                ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string))
                {
                    if (value != null)
                    {
                        // Looking up the field by the value's text means a combined flags value or
                        // an undefined number finds no field and falls through to an empty string.
                        var fi = value.GetType().GetField(value.ToString());
                        if (fi is not null )
                        {
                            var attributes =
                                (DescriptionAttribute[])fi.GetCustomAttributes(
                                    typeof(DescriptionAttribute), false);
                            // An empty or missing description falls back to the member name.
                            return attributes.Length > 0 && !String.IsNullOrEmpty(attributes[0].Description)
                                ? attributes[0].Description
                                : value.ToString();
                        }
                    }

                    return string.Empty;
                }

                return base.ConvertTo(context, culture, value, destinationType);
            }
        }
    }
}
