/*
 * Defines the message types a client posts to a device service to read or change its LED mode,
 * report mode, report rate, sample rate and user-set device and channel names. Each class binds
 * one request body type to a port set on which the service posts either the matching response or a
 * Fault. The report mode, report rate, sample rate and name reads derive from Query, and every
 * setter derives from Update and answers with DefaultUpdateResponseType. XmlType with
 * IncludeInSchema set to false keeps these wrappers out of the generated schema, so only their
 * bodies are described there.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using Microsoft.Ccr.Core;

namespace Robotics.Proxy
{
    /// <summary>
    /// Get the LED mode of the device
    /// </summary>
    [Description("Get the LED mode of the device")]
    [DisplayName("GetLedMode")]
    [XmlType(IncludeInSchema = false)]
    public class GetLedMode : Microsoft.Dss.ServiceModel.Dssp.Update<GetLedModeQuery, Microsoft.Ccr.Core.PortSet<GetLedModeResponse, Fault>>
    {
        /// <summary>
        /// The parameterless constructor lets XML serialization and the DSSP runtime create the
        /// message before they fill in its body and response port.
        /// </summary>
        public GetLedMode() : base() { }

        /// <summary>
        /// Wraps a ready GetLedModeQuery and leaves the response port to the base class, so replies
        /// arrive on the port that base creates.
        /// </summary>
        public GetLedMode(GetLedModeQuery body) : base(body) { }

        /// <summary>
        /// Posts the reply to a port the caller owns, so one port can gather replies to several
        /// requests or feed an existing receiver.
        /// </summary>
        public GetLedMode(GetLedModeQuery body, PortSet<GetLedModeResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// Get the report mode of the device
    /// </summary>
    [Description("Get the report mode of the device")]
    [DisplayName("GetReportMode")]
    [XmlType(IncludeInSchema = false)]
    public class GetReportMode : Microsoft.Dss.ServiceModel.Dssp.Query<GetReportModeQuery, Microsoft.Ccr.Core.PortSet<GetReportModeResponse, Fault>>
    {
        /// <summary>
        /// Needed for deserialization, which builds the object first and sets the body afterwards.
        /// </summary>
        public GetReportMode() : base() { }

        /// <summary>
        /// The usual client path: build a GetReportModeQuery, wrap it here, post it, then wait on
        /// the message's response port for a GetReportModeResponse or a Fault.
        /// </summary>
        public GetReportMode(GetReportModeQuery body) : base(body) { }

        /// <summary>
        /// With a shared responsePort, a Fault from any request lands on the same port, so the
        /// receiver must tell the requests apart itself.
        /// </summary>
        public GetReportMode(GetReportModeQuery body, PortSet<GetReportModeResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// Get the report rate of the device
    /// </summary>
    [Description("Get the report rate of the device")]
    [DisplayName("GetReportRate")]
    [XmlType(IncludeInSchema = false)]
    public class GetReportRate : Microsoft.Dss.ServiceModel.Dssp.Query<GetReportRateQuery, Microsoft.Ccr.Core.PortSet<GetReportRateResponse, Fault>>
    {
        /// <summary>
        /// Same pattern as the other reads: the serializer needs a way to build an empty
        /// GetReportRate.
        /// </summary>
        public GetReportRate() : base() { }

        /// <summary>
        /// The body carries the request and the base class carries the reply port.
        /// </summary>
        public GetReportRate(GetReportRateQuery body) : base(body) { }

        /// <summary>
        /// The port's first type is GetReportRateResponse, so a receiver for the answer must accept
        /// that type or Fault.
        /// </summary>
        public GetReportRate(GetReportRateQuery body, PortSet<GetReportRateResponse, Fault> responsePort) : base(body, responsePort) { }
    }


    /// <summary>
    /// Get the sampling rate of the device
    /// </summary>
    [Description("Get the sampling rate of the device")]
    [DisplayName("GetSampleRate")]
    [XmlType(IncludeInSchema = false)]
    public class GetSampleRate : Microsoft.Dss.ServiceModel.Dssp.Query<GetSampleRateQuery, Microsoft.Ccr.Core.PortSet<GetSampleRateResponse, Fault>>
    {
        /// <summary>
        /// Empty message for the serializer and runtime to fill.
        /// </summary>
        public GetSampleRate() : base() { }

        /// <summary>
        /// Wraps a GetSampleRateQuery as a Query, so the request asks for data and does not change
        /// it.
        /// </summary>
        public GetSampleRate(GetSampleRateQuery body) : base(body) { }

        /// <summary>
        /// Reply goes to the given port instead of one supplied by the base class.
        /// </summary>
        public GetSampleRate(GetSampleRateQuery body, PortSet<GetSampleRateResponse, Fault> responsePort) : base(body, responsePort) { }
    }


    /// <summary>
    /// Get the user device name
    /// </summary>
    [Description("Get the user device name")]
    [DisplayName("GetUserDeviceName")]
    [XmlType(IncludeInSchema = false)]
    public class GetUserDeviceName : Microsoft.Dss.ServiceModel.Dssp.Query<GetUserDeviceNameQuery, Microsoft.Ccr.Core.PortSet<GetUserDeviceNameResponse, Fault>>
    {
        /// <summary>
        /// Parameterless form used when the message is rebuilt from XML.
        /// </summary>
        public GetUserDeviceName() : base() { }

        public GetUserDeviceName(GetUserDeviceNameQuery body) : base(body) { }

        public GetUserDeviceName(GetUserDeviceNameQuery body, PortSet<GetUserDeviceNameResponse, Fault> responsePort) : base(body, responsePort) { }
    }


    /// <summary>
    /// Get the user name channel
    /// </summary>
    [Description("Get the user name channel")]
    [DisplayName("GetUserChannelName")]
    [XmlType(IncludeInSchema = false)]
    public class GetUserChannelName : Microsoft.Dss.ServiceModel.Dssp.Query<GetUserChannelNameQuery, Microsoft.Ccr.Core.PortSet<GetUserChannelNameResponse, Fault>>
    {
        /// <summary>
        /// Parameterless form used when the message is rebuilt from XML.
        /// </summary>
        public GetUserChannelName() : base() { }

        public GetUserChannelName(GetUserChannelNameQuery body) : base(body) { }

        public GetUserChannelName(GetUserChannelNameQuery body, PortSet<GetUserChannelNameResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// Set the user device name
    /// </summary>
    [Description("Set the user device name")]
    [DisplayName("SetUserDeviceName")]
    [XmlType(IncludeInSchema = false)]
    public class SetUserDeviceName : Microsoft.Dss.ServiceModel.Dssp.Update<SetUserDeviceNameQuery, Microsoft.Ccr.Core.PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Setters keep the same three constructors, but their port carries
        /// DefaultUpdateResponseType, which says only that the change was accepted.
        /// </summary>
        public SetUserDeviceName() : base() { }

        /// <summary>
        /// The name to store travels in the SetUserDeviceNameQuery body; the reply gives no value
        /// back.
        /// </summary>
        public SetUserDeviceName(SetUserDeviceNameQuery body) : base(body) { }

        public SetUserDeviceName(SetUserDeviceNameQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
    }


    /// <summary>
    /// Set the user-set name of a channel
    /// </summary>
    [Description("Set the user-set name of a channel")]
    [DisplayName("SetUserChannelName")]
    [XmlType(IncludeInSchema = false)]
    public class SetUserChannelName : Microsoft.Dss.ServiceModel.Dssp.Update<SetUserChannelNameQuery, Microsoft.Ccr.Core.PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Parameterless form for serialization.
        /// </summary>
        public SetUserChannelName() : base() { }

        /// <summary>
        /// The SetUserChannelNameQuery body says which channel to name and what name to store.
        /// </summary>
        public SetUserChannelName(SetUserChannelNameQuery body) : base(body) { }

        public SetUserChannelName(SetUserChannelNameQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// Set the LED mode of the device
    /// </summary>
    [Description("Set the LED mode of the device")]
    [DisplayName("SetLedMode")]
    [XmlType(IncludeInSchema = false)]
    public class SetLedMode : Microsoft.Dss.ServiceModel.Dssp.Update<SetLedModeQuery, Microsoft.Ccr.Core.PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Parameterless form for serialization.
        /// </summary>
        public SetLedMode() : base() { }

        /// <summary>
        /// The new LED mode travels in the SetLedModeQuery body; a Fault reply means it was not
        /// applied.
        /// </summary>
        public SetLedMode(SetLedModeQuery body) : base(body) { }

        public SetLedMode(SetLedModeQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// Set the report rate of the device
    /// </summary>
    [Description("Set the report rate of the device")]
    [DisplayName("SetReportRate")]
    [XmlType(IncludeInSchema = false)]
    public class SetReportRate : Microsoft.Dss.ServiceModel.Dssp.Update<SetReportRateQuery, Microsoft.Ccr.Core.PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Parameterless form for serialization.
        /// </summary>
        public SetReportRate() : base() { }

        public SetReportRate(SetReportRateQuery body) : base(body) { }

        public SetReportRate(SetReportRateQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// Set the sample rate of the device
    /// </summary>
    [Description("Set the sample rate of the device")]
    [DisplayName("SetSampleRate")]
    [XmlType(IncludeInSchema = false)]
    public class SetSampleRate : Microsoft.Dss.ServiceModel.Dssp.Update<SetSampleRateQuery, Microsoft.Ccr.Core.PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Parameterless form for serialization.
        /// </summary>
        public SetSampleRate() : base() { }

        public SetSampleRate(SetSampleRateQuery body) : base(body) { }

        /// <summary>
        /// A caller waiting on its own port receives DefaultUpdateResponseType once the new sample
        /// rate is accepted, or a Fault.
        /// </summary>
        public SetSampleRate(SetSampleRateQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
    }


}
