/*
 * Base class with the name and messages that every requirement property subclass carries.
 */
using Microsoft.Win32;

namespace BravaLor
{
    public class Property
    {
        public string Name { get; set; }
        public string ErrorMessage { get; set; }
        public string CorrectionMessage { get; set; }
        public string LoadMessage { get; set; }
    }
}
