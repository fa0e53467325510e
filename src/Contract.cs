/*
 * Holds the contract identifier and helpers that ask a DSS constructor service to start a service
 * of this contract. Both overloads build a ServiceInfoType, copy any partners into it, post a
 * Create message and return the response port at once, without waiting.
 */
using System.Xml.Serialization;
using System.ComponentModel;

using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Services.Constructor;
using Microsoft.Dss.ServiceModel.Dssp;

namespace Robotics.Proxy
{
    [DisplayName("Lanbemex Oak Distance")]
    [Description("Provides access to the Lanbemex Oak Distance sensor device")]
    [XmlType(IncludeInSchema=false)]
    public class Contract
    {
        /// <summary>
        /// The combined operations port uses this value to bind its operations to this contract.
        /// </summary>
        public const string Identifier = "http://schemas.lanbemex.com/2008/12/qualera.html";
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort, string service, params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> responsePort = new DsspResponsePort<CreateResponse>();
            ServiceInfoType serviceInfo = new ServiceInfoType(Contract.Identifier, service);
            // A null array leaves the partner list at its default, while calling with no partners
            // gives an empty array and so an empty list.
            if (partners != null)
            {
                serviceInfo.PartnerList = new System.Collections.Generic.List<PartnerType>(partners);
            }
            Create create = new Create(serviceInfo, responsePort);
            // Creation is asynchronous, so callers must receive on the returned port to learn
            // whether it succeeded or failed.
            constructorServicePort.Post(create);
            return responsePort;
        }
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort, params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> responsePort = new DsspResponsePort<CreateResponse>();
            // Passes null where the other overload passes the caller's service string.
            ServiceInfoType serviceInfo = new ServiceInfoType(Contract.Identifier, null);
            if (partners != null)
            {
                serviceInfo.PartnerList = new System.Collections.Generic.List<PartnerType>(partners);
            }
            Create create = new Create(serviceInfo, responsePort);
            constructorServicePort.Post(create);
            return responsePort;
        }
    }
}
