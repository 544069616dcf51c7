namespace BravaLor
{
    /// <summary>
    /// A folder, file or registry key on which the user must hold the given permission.
    /// </summary>
    public class PermissionProperty : Property
    {
        public string Path { get; set; }
        public PathType TypeOfPath { get; set; }
        public PermissionType TypeOfPermission { get; set; }
    }
}
