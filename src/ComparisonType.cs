/*
 * Names how a registry or version check compares values, parsed from each requirement's Type
 * element.
 */
using System.ComponentModel;

namespace BravaLor
{
    [TypeConverter(typeof(AnalyserEnum.EnumDescriptionTypeConverter))]
    public enum ComparisonType
    {
        Key,
        Path,
        Value,
        ValueUP,
        ValueDown,
        VersionUP,
        VersionDown
    }
}
