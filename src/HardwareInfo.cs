/*
 * Names which hardware reading a hardware requirement checks, parsed from XML.
 */
using System.ComponentModel;
namespace BravaLor
{
    [TypeConverter(typeof(AnalyserEnum.EnumDescriptionTypeConverter))]
    public enum HardwareInfo
    {
        OSVersion,
        Memory,
        Processor
    }
}
