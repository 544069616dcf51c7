namespace BravaLor
{
    /// <summary>
    /// Value is the least free space in GB on the folder's drive; -1 when none is given.
    /// </summary>
    public class Folder : Property
    {
        public string Path { get; set; }
        public int Value { get; set; }
    }
}
