/*
 * Lists the requirement kinds; GetRequirementFromNode builds a different Property subclass for
 * each one.
 */
using System.ComponentModel;

namespace BravaLor
{
    [TypeConverter(typeof(AnalyserEnum.EnumDescriptionTypeConverter))]
    public enum CheckType
    {
        Register,
        Hardware,
        Software,
        Permission,
        WindowsUpdate,
        Network,
        Folder,
        Version
    }
}
