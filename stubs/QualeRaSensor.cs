// Stand-in for the sensor service and the distance sensor device behind it, which run on a DSS
// node and are not part of this library. It answers the operations queued on a QualeRaOperations
// port through the proxy's own message types, keeping the settings in memory. VolatileMem is not
// modelled.
using System.Collections.Generic;
using Microsoft.Dss.ServiceModel.Dssp;
using Robotics.Proxy;

namespace Robotics.Sensor
{
    /// <summary>
    /// Answers the sensor's operations from the settings it has been given.
    /// </summary>
    public class QualeRaSensor
    {
        private readonly QualeRaOperations _operations;
        private readonly float _distance;
        private readonly Dictionary<int, string> _userChannelNames = new Dictionary<int, string>();
        private int _ledMode;
        private int _reportMode;
        private int _reportRate;
        private int _sampleRate;
        private string _userDeviceName;
        private int _getsAnswered;

        /// <summary>
        /// Makes the sensor on an operations port; its device always reads the given distance.
        /// </summary>
        public QualeRaSensor(QualeRaOperations operations, float distance)
        {
            _operations = operations;
            _distance = distance;
        }

        /// <summary>
        /// Answers every operation queued on the port, in the order posted.
        /// </summary>
        public void Answer()
        {
            for (object operation = _operations.Test(); operation != null; operation = _operations.Test())
            {
                switch (operation)
                {
                    case Get get:
                        _getsAnswered++;
                        get.ResponsePort.Post(new QualeRaState { UserDeviceName = _userDeviceName, Distance = _distance, FrameNumber = _getsAnswered });
                        break;
                    case SetLedMode set:
                        _ledMode = set.Body.LedMode;
                        set.ResponsePort.Post(new DefaultUpdateResponseType());
                        break;
                    case GetLedMode get:
                        get.ResponsePort.Post(new GetLedModeResponse { LedMode = _ledMode });
                        break;
                    case SetReportMode set:
                        _reportMode = set.Body.ReportMode;
                        set.ResponsePort.Post(new DefaultUpdateResponseType());
                        break;
                    case GetReportMode get:
                        get.ResponsePort.Post(new GetReportModeResponse { ReportMode = _reportMode });
                        break;
                    case SetReportRate set:
                        _reportRate = set.Body.ReportRate;
                        set.ResponsePort.Post(new DefaultUpdateResponseType());
                        break;
                    case GetReportRate get:
                        get.ResponsePort.Post(new GetReportRateResponse { ReportRate = _reportRate });
                        break;
                    case SetSampleRate set:
                        _sampleRate = set.Body.SampleRate;
                        set.ResponsePort.Post(new DefaultUpdateResponseType());
                        break;
                    case GetSampleRate get:
                        get.ResponsePort.Post(new GetSampleRateResponse { SampleRate = _sampleRate });
                        break;
                    case SetUserDeviceName set:
                        _userDeviceName = set.Body.UserDeviceName;
                        set.ResponsePort.Post(new DefaultUpdateResponseType());
                        break;
                    case GetUserDeviceName get:
                        get.ResponsePort.Post(new GetUserDeviceNameResponse { UserDeviceName = _userDeviceName });
                        break;
                    case SetUserChannelName set:
                        _userChannelNames[set.Body.Channel] = set.Body.UserChannelName;
                        set.ResponsePort.Post(new DefaultUpdateResponseType());
                        break;
                    case GetUserChannelName get:
                        _userChannelNames.TryGetValue(get.Body.Channel, out string name);
                        get.ResponsePort.Post(new GetUserChannelNameResponse { UserChannelName = name });
                        break;
                }
            }
        }
    }
}
