/*
 * Turns a requirements XML document into Requirement objects for one software. GetListFromXML
 * scans every Requirement element and keeps those whose softwares attribute names the software. It
 * hands each kept element to GetRequirementFromNode, which reads CheckType and FolderRequired and
 * builds the Property subclass for that check type from the Property child. Enum texts go through
 * AnalyserEnum.GetEnumValueFromString, and numbers go through Convert. Any failure while building
 * one requirement is rethrown as a single validation error that wraps the cause, so one bad
 * element stops the whole list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace BravaLor
{
    /// <summary>
    /// Instances serve both as a parsed requirement and as the parser; GetListFromXML neither reads
    /// nor changes the instance's own fields.
    /// </summary>
    public class Requirement
    {
        public CheckType RequirementCheckType { get; set; }
        public bool FolderRequired { get; set; }
        public Property Property { get; set; }

        /// <summary>
        /// Returns an empty list when no element matches; matching elements keep their document
        /// order.
        /// </summary>
        public List<Requirement> GetListFromXML(XDocument xml, SoftwareType software)
        {
            List<Requirement> result = new List<Requirement>();
            // Descendants finds Requirement elements at any depth, not only as direct children of
            // the root.
            foreach (var node in xml.Descendants("Requirement"))
            {
                // The softwares attribute is a pipe-separated list compared case-insensitively
                // against AnalyserEnum.GetDefaultValue(software): if that gives "fox",
                // softwares="SGC|FOX" matches. An element without the attribute is skipped,
                // because ?. yields null and null == true is false.
                if (node.Attribute("softwares")?.Value.Split('|').Where(s => s.Equals(AnalyserEnum.GetDefaultValue(software), StringComparison.OrdinalIgnoreCase)).Any() == true)
                {
                    Requirement req = GetRequirementFromNode(node);

                    if (req != null)
                        result.Add(req);
                }
            }

            return result;
        }

        /// <summary>
        /// A missing or blank CheckType gives a Requirement with default fields (check type
        /// Register, FolderRequired false) and no Property. A missing Property element keeps the
        /// parsed check type but leaves Property null.
        /// </summary>
        private Requirement GetRequirementFromNode(XElement requirementElement)
        {
            try
            {
                Requirement req = new Requirement();

                string checkTypeString = requirementElement.Element("CheckType")?.Value;
                if (!string.IsNullOrWhiteSpace(checkTypeString))
                {
                    var checkType = AnalyserEnum.GetEnumValueFromString<CheckType>(checkTypeString);
                    req.RequirementCheckType = checkType;
                    // Only the text "True" in any letter case sets the flag; a missing element,
                    // "1" or "yes" all give false.
                    req.FolderRequired = string.Equals(requirementElement.Element("FolderRequired")?.Value, "True", StringComparison.OrdinalIgnoreCase);
                    var propElement = requirementElement.Element("Property");

                    if (propElement != null)
                    {
                        // Each case copies the four common texts and then the fields its subclass
                        // adds; a missing element gives a null string.
                        switch (checkType)
                        {
                            case CheckType.Register:
                                // Key, Path and Value stay raw strings; only Type and Location are
                                // parsed into enums.
                                RegistryProperty registryProp = new RegistryProperty()
                                {
                                    Name = propElement.Element("Name")?.Value,
                                    LoadMessage = propElement.Element("LoadMessage")?.Value,
                                    ErrorMessage = propElement.Element("ErrorMessage")?.Value,
                                    CorrectionMessage = propElement.Element("CorrectionMessage")?.Value,
                                    Key = propElement.Element("Key")?.Value,
                                    Path = propElement.Element("Path")?.Value,
                                    Value = propElement.Element("Value")?.Value,
                                    Type = AnalyserEnum.GetEnumValueFromString<ComparisonType>(propElement.Element("Type")?.Value),
                                    Location = AnalyserEnum.GetEnumValueFromString<RegistryLocation>(propElement.Element("Location")?.Value)
                                };

                                req.Property = registryProp;

                                break;
                            case CheckType.Hardware:
                                // Major and Minor parse with the invariant culture, so "2.5" reads
                                // as 2.5 on any locale. An empty or missing element gives 0, while
                                // text such as "abc" throws FormatException.
                                HardwareProperty hardwareProp = new HardwareProperty()
                                {
                                    Name = propElement.Element("Name")?.Value,
                                    LoadMessage = propElement.Element("LoadMessage")?.Value,
                                    ErrorMessage = propElement.Element("ErrorMessage")?.Value,
                                    CorrectionMessage = propElement.Element("CorrectionMessage")?.Value,
                                    HardwareInfoType = AnalyserEnum.GetEnumValueFromString<HardwareInfo>(propElement.Element("HardwareInfoType")?.Value),
                                    Major = (!string.IsNullOrWhiteSpace(propElement.Element("Major")?.Value) ? Convert.ToDouble(propElement.Element("Major").Value, CultureInfo.InvariantCulture) : 0),
                                    Minor = (!string.IsNullOrWhiteSpace(propElement.Element("Minor")?.Value) ? Convert.ToDouble(propElement.Element("Minor").Value, CultureInfo.InvariantCulture) : 0),
                                    Exceptions = new List<string>()
                                };

                                // Every descendant named value under Exceptions is added in
                                // document order; without an Exceptions element the list stays
                                // empty rather than null.
                                if (propElement.Element("Exceptions") != null)
                                {
                                    foreach (var exception in propElement.Element("Exceptions").Descendants("value"))
                                    {
                                        hardwareProp.Exceptions.Add(exception.Value);
                                    }
                                }

                                req.Property = hardwareProp;

                                break;
                            case CheckType.Software:
                                // Software and WindowsUpdate carry only the common texts.
                                Software softProp = new Software()
                                {
                                    Name = propElement.Element("Name")?.Value,
                                    LoadMessage = propElement.Element("LoadMessage")?.Value,
                                    ErrorMessage = propElement.Element("ErrorMessage")?.Value,
                                    CorrectionMessage = propElement.Element("CorrectionMessage")?.Value
                                };
                                req.Property = softProp;
                                break;
                            case CheckType.Permission:
                                PermissionProperty perProp = new PermissionProperty()
                                {
                                    Name = propElement.Element("Name")?.Value,
                                    LoadMessage = propElement.Element("LoadMessage")?.Value,
                                    ErrorMessage = propElement.Element("ErrorMessage")?.Value,
                                    CorrectionMessage = propElement.Element("CorrectionMessage")?.Value,
                                    Path = propElement.Element("Path")?.Value,
                                    TypeOfPath = AnalyserEnum.GetEnumValueFromString<PathType>(propElement.Element("TypeOfPath")?.Value),
                                    TypeOfPermission = AnalyserEnum.GetEnumValueFromString<PermissionType>(propElement.Element("TypeOfPermission")?.Value)
                                };
                                req.Property = perProp;
                                break;
                            case CheckType.WindowsUpdate:
                                WindowsUpdate wuProp = new WindowsUpdate()
                                {
                                    Name = propElement.Element("Name")?.Value,
                                    LoadMessage = propElement.Element("LoadMessage")?.Value,
                                    ErrorMessage = propElement.Element("ErrorMessage")?.Value,
                                    CorrectionMessage = propElement.Element("CorrectionMessage")?.Value
                                };

                                req.Property = wuProp;
                                break;
                            case CheckType.Network:
                                // Value is read as a 64-bit integer in the current culture; an
                                // empty or missing element gives -1, and non-numeric text throws.
                                NetworkProperty networkprop = new NetworkProperty()
                                {
                                    Name = propElement.Element("Name")?.Value,
                                    LoadMessage = propElement.Element("LoadMessage")?.Value,
                                    ErrorMessage = propElement.Element("ErrorMessage")?.Value,
                                    CorrectionMessage = propElement.Element("CorrectionMessage")?.Value,
                                    Value = !string.IsNullOrWhiteSpace(propElement.Element("Value")?.Value) ? Convert.ToInt64(propElement.Element("Value").Value) : -1
                                };

                                req.Property = networkprop;
                                break;
                            case CheckType.Folder:
                                // Value parses as a 32-bit integer, with -1 when empty or missing;
                                // a number beyond the int range, such as 3000000000, throws
                                // OverflowException.
                                Folder fdProp = new Folder()
                                {
                                    Name = propElement.Element("Name")?.Value,
                                    LoadMessage = propElement.Element("LoadMessage")?.Value,
                                    ErrorMessage = propElement.Element("ErrorMessage")?.Value,
                                    CorrectionMessage = propElement.Element("CorrectionMessage")?.Value,
                                    Path = propElement.Element("Path")?.Value,
                                    Value = !string.IsNullOrWhiteSpace(propElement.Element("Value")?.Value) ? Convert.ToInt32(propElement.Element("Value").Value) : -1
                                };

                                req.Property = fdProp;
                                break;
                            case CheckType.Version:
                                // Location stays a plain string here, unlike RegistryProperty's
                                // enum; Value follows the same -1 default and int parsing as
                                // Folder.
                                SofwareVersion vProp = new SofwareVersion()
                                {
                                    Name = propElement.Element("Name")?.Value,
                                    LoadMessage = propElement.Element("LoadMessage")?.Value,
                                    ErrorMessage = propElement.Element("ErrorMessage")?.Value,
                                    CorrectionMessage = propElement.Element("CorrectionMessage")?.Value,
                                    Location = propElement.Element("Location")?.Value,
                                    Key = propElement.Element("Key")?.Value,
                                    Path = propElement.Element("Path")?.Value,
                                    Value = !string.IsNullOrWhiteSpace(propElement.Element("Value")?.Value) ? Convert.ToInt32(propElement.Element("Value").Value) : -1,
                                    Type = AnalyserEnum.GetEnumValueFromString<ComparisonType>(propElement.Element("Type")?.Value)
                                };

                                req.Property = vProp;
                                break;
                            // Every CheckType member has a case, so only a value outside the enum
                            // reaches here; a member added to CheckType needs its own case to
                            // avoid this.
                            default:
                                throw new Exception(Resources.Strings.E_GetRequrementFromNode_ErrorValidatingRequirement);
                        }
                    }
                }

                return req;
            }
            catch (Exception ex)
            {
                // The default-case exception is wrapped again, so the same message appears outside
                // and inside; the real cause is in InnerException.
                throw new Exception(Resources.Strings.E_GetRequrementFromNode_ErrorValidatingRequirement, ex);
            }
        }
    }
}
