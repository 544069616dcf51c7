/*
 * Answers whether code may read or write a registry key by demanding a RegistryPermission for that
 * key path and reporting a SecurityException as false.
 */
using System.Security;
using System.Security.Permissions;

public static class RegistryExtensions
{
    /// <summary>
    /// The demand checks the permissions granted to the calling code, not the key's Windows access
    /// list; accessLevel may combine Read, Write and Create flags.
    /// </summary>
    public static bool HavePermissionsOnKey(RegistryPermissionAccess accessLevel, string key)
    {
        try
        {
            var registryPers = new RegistryPermission(accessLevel, key);
            registryPers.Demand();
            return true;
        }
        catch (SecurityException)
        {
            //No permission to access the key
            return false;
        }
    }

    public static bool CanWriteKey(string key)
    {
        try
        {
            var registryPers = new RegistryPermission(RegistryPermissionAccess.Write, key);
            registryPers.Demand();
            return true;
        }
        catch (SecurityException)
        {
            //No permission to access the key
            return false;
        }
    }
    
    public static bool CanReadKey(string key)
    {
        try
        {
            var registryPers = new RegistryPermission(RegistryPermissionAccess.Read, key);
            registryPers.Demand();
            return true;
        }
        catch (SecurityException)
        {
            //No permission to access the key
            return false;
        }
    }
}
