/*
 * Stand-in for the Windows service manager behind System.ServiceProcess.ServiceController, which
 * Mono leaves unimplemented. Compiled into the assemblies that use it (warning CS0436), with only
 * Status and Start(): a service is stopped until it is started, for the life of the process.
 */
using System.Collections.Generic;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus { Stopped = 1, StartPending = 2, StopPending = 3, Running = 4, ContinuePending = 5, PausePending = 6, Paused = 7 }

    public class ServiceController
    {
        private static readonly Dictionary<string, ServiceControllerStatus> services = new Dictionary<string, ServiceControllerStatus>();
        private readonly string strServiceName;

        public ServiceController(string name)
        {
            strServiceName = name;
        }

        public ServiceControllerStatus Status
        {
            get
            {
                lock (services)
                {
                    ServiceControllerStatus status;
                    return services.TryGetValue(strServiceName, out status) ? status : ServiceControllerStatus.Stopped;
                }
            }
        }

        public void Start()
        {
            lock (services)
                services[strServiceName] = ServiceControllerStatus.Running;
        }
    }
}
