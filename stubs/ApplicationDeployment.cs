// Stand-in for ClickOnce's System.Deployment.Application.ApplicationDeployment, a host deployment
// service that Mono lacks. This program is never installed by ClickOnce here, so CurrentDeployment
// throws, as it does for any program not installed that way.
namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("The application was not installed by ClickOnce."); }
        }

        public Version CurrentVersion { get; }
    }
}
