/*
 * Holds a version requirement's location, key, path, integer value and comparison type.
 */
using System;

namespace BravaLor
{
    public class SofwareVersion : Property
    {
        public string Location { get; set; }
        public string Key { get; set; }
        public int Value { get; set; }
        public ComparisonType Type { get; set; }
        public string Path { get; set; }
    }
}
