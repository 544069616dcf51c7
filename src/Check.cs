/*
 * Decides whether one requirement holds on this computer. CheckSystem first resolves the software
 * folder for folder-bound requirements, then dispatches on the check type to one private method
 * per kind. Each of those methods first tests that the property has its matching class and throws
 * otherwise. The folder-aware methods join their relative paths onto the folder through InFolder,
 * and CheckVersion takes its figure from an INI entry found by ReadIniEntry.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Permissions;
using BravaLor.Resources;
using Microsoft.Win32;
using WUApiLib;

namespace BravaLor
{
    /// <summary>
    /// Runs one requirement against this computer. A requirement that can't be checked throws, and
    /// the exception text is shown as the correction.
    /// </summary>
    public class Check
    {
        public bool CheckSystem(Requirement req)
        {
            // Paths of folder-bound requirements are taken inside the software's folder, which is
            // known only when the program was started inside it.
            string folder = null;
            // The folder setting is read and validated only here, before dispatch, so a missing
            // folder fails every folder-bound requirement, even a kind such as Network that never
            // uses it. For all other requirements folder stays null and InFolder leaves paths as
            // given.
            if (req.FolderRequired)
            {
                folder = Properties.Settings.Default.SoftwareFolder;
                if (!Directory.Exists(folder))
                    throw new Exception(Strings.E_CheckSystem_InvalidSoftwarePath);
            }

            switch (req.RequirementCheckType)
            {
                case CheckType.Register:
                    return CheckRegistry(req.Property);
                case CheckType.Hardware:
                    return CheckHardware(req.Property);
                case CheckType.Software:
                    return CheckSoftware(req.Property);
                case CheckType.Permission:
                    return CheckPermission(req.Property, folder);
                case CheckType.WindowsUpdate:
                    return CheckWU(req.Property);
                case CheckType.Network:
                    return CheckNetwork(req.Property);
                case CheckType.Folder:
                    return CheckFolder(req.Property, folder);
                case CheckType.Version:
                    return CheckVersion(req.Property, folder);
                default:
                    throw new Exception(Strings.E_CheckTypeNotFound);
            }
        }

        /// <summary>
        /// Joins path under folder with a backslash, or returns path unchanged when folder is null:
        /// folder C:\SGS and path Data give C:\SGS\Data. A rooted path is still appended, not
        /// substituted.
        /// </summary>
        private static string InFolder(string folder, string path)
        {
            return folder == null ? path : folder + "\\" + path;
        }

        private bool CheckRegistry(Property property)
        {
            // A null property also fails this pattern test, as in every check below, so a
            // requirement read without its property throws the invalid-type message.
            if (!(property is RegistryProperty reg))
                throw new Exception(Strings.E_CheckRegistry_InvalidType);

            if (string.IsNullOrWhiteSpace(reg.Path))
                throw new Exception(Strings.E_CheckRegistry_InvalidWPath);

            // A null key makes Path and Key return false and makes the value comparisons throw.
            using (var key = reg.GetRegistry())
            {
                switch (reg.Type)
                {
                    case ComparisonType.Path:
                        return key != null;
                    case ComparisonType.Key:
                        return key?.GetValue(reg.Key) != null;
                    case ComparisonType.Value:
                    case ComparisonType.ValueUP:
                    case ComparisonType.ValueDown:
                        var value = key?.GetValue(reg.Key);
                        if (value == null)
                            throw new Exception(Strings.E_CheckRegistry_UnableToGetRegValue);

                        // Value compares the stored data as text, exactly and case-sensitively:
                        // stored abc against abd is false.
                        if (reg.Type == ComparisonType.Value)
                            return value.ToString() == reg.Value;

                        // The numeric comparisons need the stored data to parse as an int: a DWORD
                        // 5 reads as "5", while text such as abc throws.
                        if (!int.TryParse(value.ToString(), out int current))
                            throw new Exception(Strings.E_CheckRegistry_InvalidValue_Int);

                        // ValueUP is a lower bound and ValueDown an upper one, both inclusive:
                        // stored 5 passes ValueUP 5, fails ValueUP 6 and fails ValueDown 4.
                        return reg.Type == ComparisonType.ValueUP ? current >= Convert.ToInt32(reg.Value) : current <= Convert.ToInt32(reg.Value);
                    default:
                        throw new Exception(Strings.E_CheckTypeNotFound);
                }
            }
        }

        private bool CheckHardware(Property property)
        {
            if (!(property is HardwareProperty hardware))
                throw new Exception(Strings.E_CheckHardware_InvalidType);

            double figure;
            switch (hardware.HardwareInfoType)
            {
                case HardwareInfo.OSVersion:
                    var version = Environment.OSVersion.Version;
                    // Only major and minor are kept, parsed with the invariant culture so the dot
                    // is a decimal point: version 10.0.19045 gives 10.0.
                    figure = double.Parse(version.Major + "." + version.Minor, CultureInfo.InvariantCulture);
                    break;
                case HardwareInfo.Memory:
                    // Total physical memory in GiB: 17179869184 bytes give 16.0.
                    figure = new Microsoft.VisualBasic.Devices.ComputerInfo().TotalPhysicalMemory / (1024.0 * 1024 * 1024);
                    break;
                case HardwareInfo.Processor:
                    figure = Environment.ProcessorCount;
                    break;
                default:
                    throw new Exception(Strings.E_CheckHardware_InvalidHarwareType);
            }

            // Minor is an inclusive lower bound, and Major an inclusive upper bound unless it is
            // 0. The figure is then written in invariant form and must not be among Exceptions: 8
            // processors with Minor 1, Major 0 and Exceptions [8] fail, since 8.0 formats as "8".
            return figure >= hardware.Minor && (hardware.Major == 0 || figure <= hardware.Major)
                && !hardware.Exceptions.Contains(figure.ToString(CultureInfo.InvariantCulture));
        }

        private bool CheckSoftware(Property property)
        {
            if (!(property is Software software))
                throw new Exception(Strings.E_CheckSoftware_InvalidType);

            // Both the native and the WOW6432Node uninstall lists are searched, and a list that
            // can't be opened is skipped.
            foreach (var uninstallPath in new[] { @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall" })
            {
                using (var uninstall = Registry.LocalMachine.OpenSubKey(uninstallPath))
                {
                    if (uninstall == null)
                        continue;

                    foreach (var name in uninstall.GetSubKeyNames())
                    {
                        using (var program = uninstall.OpenSubKey(name))
                        {
                            // A program matches when its DisplayName contains the wanted name
                            // anywhere, ignoring case: "test runtime" matches "BravaLor Test
                            // Runtime 2015". The first match ends the search, and entries without
                            // a string DisplayName are passed over.
                            if (program?.GetValue("DisplayName") is string displayName && displayName.IndexOf(software.Name, StringComparison.OrdinalIgnoreCase) >= 0)
                                return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Folders and files are tried for real, since their access lists can't be read here.
        /// </summary>
        private bool CheckPermission(Property property, string folder)
        {
            if (!(property is PermissionProperty permission))
                throw new Exception(Strings.E_CheckPermision_InvalidType);

            // Registry paths also go through InFolder, so a folder-bound registry requirement gets
            // the folder prefixed.
            string path = InFolder(folder, permission.Path);
            switch (permission.TypeOfPath)
            {
                case PathType.Registry:
                    switch (permission.TypeOfPermission)
                    {
                        case PermissionType.Read:
                            return RegistryExtensions.CanReadKey(path);
                        case PermissionType.Write:
                            return RegistryExtensions.CanWriteKey(path);
                        case PermissionType.Modify:
                            return RegistryExtensions.HavePermissionsOnKey(RegistryPermissionAccess.Read | RegistryPermissionAccess.Write, path);
                        case PermissionType.FullControl:
                            return RegistryExtensions.HavePermissionsOnKey(RegistryPermissionAccess.AllAccess, path);
                        default:
                            throw new Exception(Strings.E_CheckPermision_InvalidAccessType);
                    }
                case PathType.Folder:
                case PathType.File:
                    // Undefined permission values are refused before any file operation, so they
                    // throw rather than counting as write access.
                    if (!Enum.IsDefined(typeof(PermissionType), permission.TypeOfPermission))
                        throw new Exception(Strings.E_CheckPermision_InvalidAccessType);

                    // Read is the only read-only case; Write, Modify and FullControl all mean a
                    // write attempt here.
                    bool read = permission.TypeOfPermission == PermissionType.Read;
                    try
                    {
                        if (permission.TypeOfPath == PathType.File)
                        {
                            // The file must already exist, since FileMode.Open never creates it;
                            // the file is closed at once.
                            File.Open(path, FileMode.Open, read ? FileAccess.Read : FileAccess.Write).Dispose();
                        }
                        else if (read)
                        {
                            // Listing the entries proves read access. A missing folder throws
                            // DirectoryNotFoundException, an IOException, and so gives false.
                            Directory.GetFileSystemEntries(path);
                        }
                        else
                        {
                            // A GUID-named .tmp file can't clash with an existing entry; it is
                            // created, closed and deleted, so the folder is left as found.
                            string probe = path + "\\" + Guid.NewGuid().ToString("N") + ".tmp";
                            File.Create(probe).Dispose();
                            File.Delete(probe);
                        }

                        return true;
                    }
                    catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                    {
                        // Only IO and access failures mean the permission is missing. Other
                        // exceptions, such as those for a malformed path, still reach the caller.
                        return false;
                    }
                default:
                    throw new Exception(Strings.E_CheckPermision_TypeNotFound);
            }
        }

        private bool CheckWU(Property property)
        {
            if (!(property is WindowsUpdate))
                throw new Exception(Strings.E_CheckRegistry_InvalidType);

            try
            {
                IUpdateSearcher searcher = new UpdateSession().CreateUpdateSearcher();
                // The search lists software updates not yet installed, and the requirement passes
                // only when that list is empty.
                return searcher.Search("IsInstalled=0 and Type='Software'").Updates.Count == 0;
            }
            catch (Exception e)
            {
                // Any failure of the session or search is rethrown with the correction message,
                // keeping the original as the inner exception.
                throw new Exception(Strings.E_CheckWU_UnalbleToRunWUCheck, e);
            }
        }

        private bool CheckNetwork(Property property)
        {
            if (!(property is NetworkProperty network))
                throw new Exception(Strings.E_CheckNetwork_InvalidType);

            // Passes when any interface is up and not loopback. Value -1 drops the speed test;
            // otherwise Speed, in bits per second, must reach Value.
            return NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up
                && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                && (network.Value == -1 || n.Speed >= network.Value));
        }

        private bool CheckFolder(Property property, string folder)
        {
            if (!(property is Folder fd))
                throw new Exception(Strings.E_CheckFolder_InvalidType);

            string path = InFolder(folder, fd.Path);
            if (!Directory.Exists(path))
                return false;

            // A negative Value skips the space test, and Value 0 passes whenever the folder
            // exists. Value in GB is widened to long before scaling, so int.MaxValue GB gives
            // about 2.3e18 bytes without overflow.
            return fd.Value < 0 || new DriveInfo(Path.GetFullPath(path)).AvailableFreeSpace >= fd.Value * 1024L * 1024 * 1024;
        }

        /// <summary>
        /// Path is an INI file, Location its section and Key the entry whose digits give the
        /// version: "V22" reads as 22.
        /// </summary>
        private bool CheckVersion(Property property, string folder)
        {
            // Only VersionUP and VersionDown are accepted; any other comparison type, or a
            // property of another class, throws here.
            if (!(property is SofwareVersion version) || (version.Type != ComparisonType.VersionUP && version.Type != ComparisonType.VersionDown))
                throw new Exception(Strings.E_CheckVersion_InvalidVersionType);

            string text = ReadIniEntry(InFolder(folder, version.Path), version.Location, version.Key);
            // All digits of the entry are joined and parsed wherever they stand: "V22" gives 22
            // and "2.1.5" gives 215. A missing file, section or entry, an entry without digits, or
            // a digit run too long for an int throws the INI message.
            if (!int.TryParse(new string((text ?? "").Where(char.IsDigit).ToArray()), out int number))
                throw new Exception(Strings.E_ChackVersion_InvalidINI);

            // Both bounds are inclusive: 22 passes VersionUP 22 and fails VersionUP 23 and
            // VersionDown 21.
            return version.Type == ComparisonType.VersionUP ? number >= version.Value : number <= version.Value;
        }

        private static string ReadIniEntry(string path, string section, string key)
        {
            if (!File.Exists(path))
                return null;

            // Lines before the first header belong to no section.
            string currentSection = null;
            foreach (var rawLine in File.ReadAllLines(path))
            {
                string line = rawLine.Trim();
                int equals = line.IndexOf('=');
                // Headers and keys are trimmed and matched ignoring case, and only entries inside
                // the wanted section count. With [Other] Versao=V99 before [SGS] Versao = V22,
                // section SGS and key Versao give "V22". The first matching entry wins, and a line
                // starting with '=' has no key.
                if (line.StartsWith("[") && line.EndsWith("]"))
                    currentSection = line.Substring(1, line.Length - 2).Trim();
                else if (equals > 0 && string.Equals(currentSection, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(equals + 1).Trim();
            }

            return null;
        }
    }
}
