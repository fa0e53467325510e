using Microsoft.Ccr.Core;

namespace Robotics.Proxy
{
    /// <summary>
    /// The sensor service's operations port: the operations a caller posts to the service, each
    /// replying on its own ResponsePort.
    /// </summary>
    public class QualeRaOperations : PortSet<Get, SetLedMode, GetLedMode, SetReportMode, GetReportMode, SetReportRate, GetReportRate, SetSampleRate, GetSampleRate, SetUserDeviceName, GetUserDeviceName, SetUserChannelName, GetUserChannelName>
    {
    }
}
