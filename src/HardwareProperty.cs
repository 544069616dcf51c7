using System.Collections.Generic;

namespace BravaLor
{
    /// <summary>
    /// A hardware figure that must lie between Minor and Major (Major 0 sets no upper bound) and
    /// not be one of the Exceptions.
    /// </summary>
    public class HardwareProperty : Property
    {
        public HardwareInfo HardwareInfoType { get; set; }
        public double Major { get; set; }
        public double Minor { get; set; }
        public List<string> Exceptions { get; set; }
    }
}
