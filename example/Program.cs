/*
 * Runs one session from start to end. It asks a constructor port to start the distance service
 * with a Motor partner, then acts as the node: it takes the Create off that port and answers it.
 * Next it queues setter operations and then getter operations on a QualeRaOperations port, and
 * QualeRaSensor answers them all in one pass. Nothing runs concurrently, so each reply is already
 * waiting on its ResponsePort when Test reads it. Answer must therefore come after every post and
 * before any read.
 */
using System;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.Constructor;
using Robotics.Proxy;
using Robotics.Sensor;

namespace Robotics.Proxy.Example
{
    /// <summary>
    /// Starts the sensor service through a constructor port, then sets and reads back each of its
    /// settings through the proxy's operations.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var constructor = new ConstructorPort();
            // CreateService posts one Create on the constructor and returns that Create's own
            // response port, so the reply posted below is the one created.Test reads back.
            DsspResponsePort<CreateResponse> created = Contract.CreateService(constructor, "distance", new PartnerType { Name = "Motor" });

            // The node's part: take the Create off the constructor port and answer it.
            Create create = constructor.Test<Create>();
            // PartnerList holds the partners that were passed in, so index 0 is the Motor partner
            // given above.
            Console.WriteLine("Create: contract {0}, service {1}, partner {2}", create.Body.Contract, create.Body.Service, create.Body.PartnerList[0].Name);
            // The reply puts a slash before the requested name, so "distance" comes back as
            // "/distance".
            create.ResponsePort.Post(new CreateResponse { Service = "/" + create.Body.Service });
            // Test removes the CreateResponse from the port; it would give null if nothing had
            // been posted above.
            Console.WriteLine("CreateResponse: service {0}", created.Test<CreateResponse>().Service);

            var port = new CombinedOperationsPort();
            QualeRaOperations operations = port.QualeRaOperations;
            // The sensor drains the same QualeRaOperations instance the code posts to, and 0.75 is
            // the distance every Get will report.
            var sensor = new QualeRaSensor(operations, 0.75f);

            var setLedMode = new SetLedMode(new SetLedModeQuery { LedMode = 2 });
            var setReportMode = new SetReportMode(new SetReportModeQuery { ReportMode = 1 });
            var setReportRate = new SetReportRate(new SetReportRateQuery { ReportRate = 50 });
            var setSampleRate = new SetSampleRate(new SetSampleRateQuery { SampleRate = 100 });
            var setDeviceName = new SetUserDeviceName(new SetUserDeviceNameQuery { UserDeviceName = "Front" });
            // Channel names are stored per channel number, so channels 0 and 1 keep separate
            // names.
            var setChannel0 = new SetUserChannelName(new SetUserChannelNameQuery { Channel = 0, UserChannelName = "Near" });
            var setChannel1 = new SetUserChannelName(new SetUserChannelNameQuery { Channel = 1, UserChannelName = "Far" });
            // The setters are posted before the getters because Answer handles operations in
            // posting order; a getter queued first would read 0 or null.
            operations.Post(setLedMode);
            operations.Post(setReportMode);
            operations.Post(setReportRate);
            operations.Post(setSampleRate);
            operations.Post(setDeviceName);
            operations.Post(setChannel0);
            operations.Post(setChannel1);

            var getLedMode = new GetLedMode(new GetLedModeQuery());
            var getReportMode = new GetReportMode(new GetReportModeQuery());
            var getReportRate = new GetReportRate(new GetReportRateQuery());
            var getSampleRate = new GetSampleRate(new GetSampleRateQuery());
            var getDeviceName = new GetUserDeviceName(new GetUserDeviceNameQuery());
            var getChannel0 = new GetUserChannelName(new GetUserChannelNameQuery { Channel = 0 });
            var getChannel1 = new GetUserChannelName(new GetUserChannelNameQuery { Channel = 1 });
            // Get asks for the whole state rather than one setting.
            var get = new Get(new GetRequestType());
            operations.Post(getLedMode);
            operations.Post(getReportMode);
            operations.Post(getReportRate);
            operations.Post(getSampleRate);
            operations.Post(getDeviceName);
            operations.Post(getChannel0);
            operations.Post(getChannel1);
            operations.Post(get);

            // Answer loops until Test returns null, so every operation posted above gets one reply
            // here; anything posted later stays unanswered until Answer runs again.
            sensor.Answer();

            // Test without a type argument takes whatever reply is first, so these lines print the
            // reply's type name: DefaultUpdateResponseType for a successful update.
            Console.WriteLine("SetLedMode: {0}", setLedMode.ResponsePort.Test().GetType().Name);
            Console.WriteLine("SetReportMode: {0}", setReportMode.ResponsePort.Test().GetType().Name);
            Console.WriteLine("SetReportRate: {0}", setReportRate.ResponsePort.Test().GetType().Name);
            Console.WriteLine("SetSampleRate: {0}", setSampleRate.ResponsePort.Test().GetType().Name);
            Console.WriteLine("SetUserDeviceName: {0}", setDeviceName.ResponsePort.Test().GetType().Name);
            Console.WriteLine("SetUserChannelName 0: {0}", setChannel0.ResponsePort.Test().GetType().Name);
            Console.WriteLine("SetUserChannelName 1: {0}", setChannel1.ResponsePort.Test().GetType().Name);
            // Test<T> takes the first item of that response type from the getter's own port.
            Console.WriteLine("GetLedMode: {0}", getLedMode.ResponsePort.Test<GetLedModeResponse>().LedMode);
            Console.WriteLine("GetReportMode: {0}", getReportMode.ResponsePort.Test<GetReportModeResponse>().ReportMode);
            Console.WriteLine("GetReportRate: {0}", getReportRate.ResponsePort.Test<GetReportRateResponse>().ReportRate);
            Console.WriteLine("GetSampleRate: {0}", getSampleRate.ResponsePort.Test<GetSampleRateResponse>().SampleRate);
            Console.WriteLine("GetUserDeviceName: {0}", getDeviceName.ResponsePort.Test<GetUserDeviceNameResponse>().UserDeviceName);
            Console.WriteLine("GetUserChannelName 0: {0}", getChannel0.ResponsePort.Test<GetUserChannelNameResponse>().UserChannelName);
            Console.WriteLine("GetUserChannelName 1: {0}", getChannel1.ResponsePort.Test<GetUserChannelNameResponse>().UserChannelName);
            QualeRaState state = get.ResponsePort.Test<QualeRaState>();
            // FrameNumber is 1 because this is the first Get the sensor has answered, and the
            // device name is the "Front" set earlier.
            Console.WriteLine("Get: device {0}, distance {1}, frame {2}", state.UserDeviceName, state.Distance, state.FrameNumber);
        }
    }
}
