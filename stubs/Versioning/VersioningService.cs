// Stand-in for the versioning web service that the program asks for the current version of the
// software (Info, check for update): serves the IVersioning contract over BasicHttpBinding and
// answers with the version it was given when started.
// Usage: mono Versioning.exe VERSION ADDRESS
using System;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace ShortCutsManager.Stubs
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false)]
    public class VersioningService : IVersioning
    {
        private readonly string _version;

        public VersioningService(string version)
        {
            _version = version;
        }

        public string GetSoftWareVersion()
        {
            return _version;
        }

        public Task<string> GetSoftWareVersionAsync()
        {
            return Task.FromResult(_version);
        }

        /// <summary>
        /// Serves version at address until the host is closed
        /// </summary>
        public static ServiceHost Open(string version, string address)
        {
            var host = new ServiceHost(new VersioningService(version));
            host.AddServiceEndpoint(typeof(IVersioning), new BasicHttpBinding(), address);
            host.Open();
            return host;
        }

        static void Main(string[] args)
        {
            Open(args[0], args[1]);
            Console.WriteLine("Versioning service at {0} answers {1}", args[1], args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
