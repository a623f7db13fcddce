// Stand-in for System.Deployment.Application.ApplicationDeployment (ClickOnce), which Mono does not have.
namespace System.Deployment.Application
{
    /// <summary>
    /// The ClickOnce deployment of the running program. A program started from its own folder (as under
    /// Mono, where there is no ClickOnce) is not network deployed and has no current deployment.
    /// </summary>
    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment()
        {
        }

        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment =>
            throw new InvalidDeploymentException("Application identity is not set.");

        public string DataDirectory => null;
    }

    public class InvalidDeploymentException : SystemException
    {
        public InvalidDeploymentException(string message) : base(message)
        {
        }
    }
}
