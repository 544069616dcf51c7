/*
 * Names the kind of path a permission requirement checks, parsed from XML.
 */
using System.ComponentModel;
namespace BravaLor
{
    [TypeConverter(typeof(AnalyserEnum.EnumDescriptionTypeConverter))]
    public enum PathType
    {
        Folder, File, Registry
    }
}
