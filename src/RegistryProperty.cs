/*
 * Holds a registry requirement's hive, subkey path, key, expected value and comparison type, and
 * opens the subkey it names.
 */
using System;

namespace BravaLor
{
    public class RegistryProperty : Property
    {
        public string Key { get; set; }
        public string Path { get; set; }
        public string Value { get; set; }
        public ComparisonType Type { get; set; }
        public RegistryLocation Location { get; set; }

        /// <summary>
        /// Opens Path read-only under the chosen hive; OpenSubKey gives null when the subkey is
        /// missing, and any other Location throws.
        /// </summary>
        public Microsoft.Win32.RegistryKey GetRegistry()
        {
            switch (Location)
            {
                case RegistryLocation.HKEY_LOCAL_MACHINE:
                    return Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Path);

                case RegistryLocation.HKEY_CURRENT_USER:
                    return Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Path);

                default:
                    throw new InvalidOperationException("Parameter invalid for registry root location.");
            }
        }
    }
}
