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
        /// Both CreateService overloads send this identifier, so the constructor starts a service
        /// of this contract.
        /// </summary>
        public const string Identifier = "http://schemas.lanbemex.com/2008/12/qualera.html";
        /// <summary>
        /// Returns the response port at once; the CreateResponse or a fault arrives on it after the
        /// constructor handles the Create message.
        /// </summary>
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort, string service, params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> p1 = new DsspResponsePort<CreateResponse>();
            ServiceInfoType si1 = new ServiceInfoType(Contract.Identifier, service);
            // A null partners array leaves PartnerList unset; an empty array yields an empty list.
            if (partners != null)
            {
                si1.PartnerList = new System.Collections.Generic.List<PartnerType>(partners);
            }
            Create c1 = new Create(si1, p1);
            constructorServicePort.Post(c1);
            return p1;
        }
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort, params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> p1 = new DsspResponsePort<CreateResponse>();
            // No service name is passed here, only the contract identifier.
            ServiceInfoType si1 = new ServiceInfoType(Contract.Identifier, null);
            if (partners != null)
            {
                si1.PartnerList = new System.Collections.Generic.List<PartnerType>(partners);
            }
            Create c1 = new Create(si1, p1);
            constructorServicePort.Post(c1);
            return p1;
        }
    }
}
