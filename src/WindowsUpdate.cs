/*
 * Property for Windows Update checks, using only the base messages.
 */
namespace BravaLor
{
    public class WindowsUpdate : Property
    {
    }

}
