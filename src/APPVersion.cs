/*
 * Returns the ClickOnce deployment version when the app runs as one, and the executing assembly's
 * version when that lookup throws.
 */
using System;
using System.Reflection;

namespace BravaLor
{
    public static class APPVersion
    {
        public static Version GetRunningVersion()
        {
            try
            {
                return System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion;
            }
            catch (Exception)
            {
                return Assembly.GetExecutingAssembly().GetName().Version;
            }
        }
    }
}
