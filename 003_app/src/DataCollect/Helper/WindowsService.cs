using System.Configuration.Install;
using System.Linq;
using System.ServiceProcess;

namespace DataCollect.Helper
{
    /// <summary>
    /// Windows服务：查询、停止、卸载
    /// </summary>
    public class WindowsService
    {
        public static bool ServiceIsExisted(string serviceName)
        {
            // Only ServiceName is compared, and the comparison is case-sensitive. A display name
            // or different casing returns false.
            return ServiceController.GetServices().Any(s => s.ServiceName == serviceName);
        }

        public static void StopService(string serviceName)
        {
            using (ServiceController controller = new ServiceController(serviceName))
            {
                if (controller.Status != ServiceControllerStatus.Stopped)
                {
                    controller.Stop();
                    // This blocks with no timeout until the service reports Stopped.
                    controller.WaitForStatus(ServiceControllerStatus.Stopped);
                }
            }
        }

        public static void UninstallService(string exePath)
        {
            using (AssemblyInstaller installer = new AssemblyInstaller(exePath, new string[0]))
            {
                installer.UseNewContext = true;
                installer.Uninstall(null);
            }
        }
    }
}
