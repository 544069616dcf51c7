namespace BravaLor
{
    /// <summary>
    /// Value is the least interface speed in bits per second; -1 when none is given.
    /// </summary>
    public class NetworkProperty : Property
    {
        public long Value { get; set; }
    }
}
