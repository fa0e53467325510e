/*
 * Checks each setting the sensor keeps. Every test posts a setter and then a getter on one
 * QualeRaOperations port, runs Answer once, and reads both replies. xUnit builds a new instance of
 * this class for each test, so each test starts with a fresh port and a sensor whose settings are
 * empty. The last test also checks the whole-state Get and its frame counter.
 */
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Robotics.Proxy;
using Robotics.Sensor;
using W3C.Soap;
using Xunit;

namespace Robotics.Proxy.Tests
{
    /// <summary>
    /// Each operation pair, posted on a CombinedOperationsPort's QualeRaOperations and answered by
    /// the sensor stand-in, as the example joins them.
    /// </summary>
    public class SensorOperationTests
    {
        /// <summary>
        /// The port comes from a CombinedOperationsPort, the same way the example obtains it.
        /// </summary>
        private readonly QualeRaOperations _operations = new CombinedOperationsPort().QualeRaOperations;
        private readonly QualeRaSensor _sensor;

        public SensorOperationTests()
        {
            // 1.25 is the distance each Get reports, which the last test checks.
            _sensor = new QualeRaSensor(_operations, 1.25f);
        }

        private static void AssertUpdated(PortSet<DefaultUpdateResponseType, Fault> reply)
        {
            // The untyped Test takes the first reply of any type, so a Fault fails IsType, and so
            // does an empty port, because null is not of that type.
            Assert.IsType<DefaultUpdateResponseType>(reply.Test());
        }

        [Fact]
        public void LedModeIsReadBack()
        {
            var set = new SetLedMode(new SetLedModeQuery { LedMode = 2 });
            var get = new GetLedMode(new GetLedModeQuery());
            // The setter is posted before the getter so that the single Answer pass stores the
            // value before reading it back.
            _operations.Post(set);
            _operations.Post(get);
            _sensor.Answer();
            AssertUpdated(set.ResponsePort);
            Assert.Equal(2, get.ResponsePort.Test<GetLedModeResponse>().LedMode);
        }

        [Fact]
        public void ReportModeIsReadBack()
        {
            var set = new SetReportMode(new SetReportModeQuery { ReportMode = 3 });
            var get = new GetReportMode(new GetReportModeQuery());
            _operations.Post(set);
            _operations.Post(get);
            _sensor.Answer();
            AssertUpdated(set.ResponsePort);
            Assert.Equal(3, get.ResponsePort.Test<GetReportModeResponse>().ReportMode);
        }

        [Fact]
        public void ReportRateIsReadBack()
        {
            var set = new SetReportRate(new SetReportRateQuery { ReportRate = 40 });
            var get = new GetReportRate(new GetReportRateQuery());
            _operations.Post(set);
            _operations.Post(get);
            _sensor.Answer();
            AssertUpdated(set.ResponsePort);
            Assert.Equal(40, get.ResponsePort.Test<GetReportRateResponse>().ReportRate);
        }

        [Fact]
        public void SampleRateIsReadBack()
        {
            var set = new SetSampleRate(new SetSampleRateQuery { SampleRate = 200 });
            var get = new GetSampleRate(new GetSampleRateQuery());
            _operations.Post(set);
            _operations.Post(get);
            _sensor.Answer();
            AssertUpdated(set.ResponsePort);
            Assert.Equal(200, get.ResponsePort.Test<GetSampleRateResponse>().SampleRate);
        }

        [Fact]
        public void UserDeviceNameIsReadBack()
        {
            var set = new SetUserDeviceName(new SetUserDeviceNameQuery { UserDeviceName = "Front" });
            var get = new GetUserDeviceName(new GetUserDeviceNameQuery());
            _operations.Post(set);
            _operations.Post(get);
            _sensor.Answer();
            AssertUpdated(set.ResponsePort);
            Assert.Equal("Front", get.ResponsePort.Test<GetUserDeviceNameResponse>().UserDeviceName);
        }

        [Fact]
        public void UserChannelNamesAreReadBackPerChannel()
        {
            var set0 = new SetUserChannelName(new SetUserChannelNameQuery { Channel = 0, UserChannelName = "Near" });
            var set1 = new SetUserChannelName(new SetUserChannelNameQuery { Channel = 1, UserChannelName = "Far" });
            var get0 = new GetUserChannelName(new GetUserChannelNameQuery { Channel = 0 });
            var get1 = new GetUserChannelName(new GetUserChannelNameQuery { Channel = 1 });
            // Channel 2 is never set, to show what an unknown channel returns.
            var get2 = new GetUserChannelName(new GetUserChannelNameQuery { Channel = 2 });
            _operations.Post(set0);
            _operations.Post(set1);
            _operations.Post(get0);
            _operations.Post(get1);
            _operations.Post(get2);
            // One Answer call handles all five operations in the order they were posted.
            _sensor.Answer();
            AssertUpdated(set0.ResponsePort);
            AssertUpdated(set1.ResponsePort);
            Assert.Equal("Near", get0.ResponsePort.Test<GetUserChannelNameResponse>().UserChannelName);
            Assert.Equal("Far", get1.ResponsePort.Test<GetUserChannelNameResponse>().UserChannelName);
            // TryGetValue leaves the name null for a channel with no entry, so the reply carries
            // null rather than failing.
            Assert.Null(get2.ResponsePort.Test<GetUserChannelNameResponse>().UserChannelName);
        }

        [Fact]
        public void GetReturnsTheStateWithAMovingFrameNumber()
        {
            var set = new SetUserDeviceName(new SetUserDeviceNameQuery { UserDeviceName = "Front" });
            var first = new Get(new GetRequestType());
            var second = new Get(new GetRequestType());
            _operations.Post(set);
            // Two Gets in a row are answered in order: the first gets frame 1 and the second frame
            // 2.
            _operations.Post(first);
            _operations.Post(second);
            _sensor.Answer();
            QualeRaState state = first.ResponsePort.Test<QualeRaState>();
            Assert.Equal("Front", state.UserDeviceName);
            Assert.Equal(1.25f, state.Distance);
            // The sensor increments its counter for each Get it answers, so two Gets answered in
            // one pass carry different frame numbers.
            Assert.NotEqual(state.FrameNumber, second.ResponsePort.Test<QualeRaState>().FrameNumber);
        }
    }
}
