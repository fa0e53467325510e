/*
 * Checks that Contract.CreateService posts a single Create on a ConstructorPort and returns that
 * Create's reply port. Also checks that CombinedOperationsPort files its QualeRaOperations port
 * under the contract identifier.
 */
using System.Collections.Generic;
using Microsoft.Dss.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.Constructor;
using Robotics.Proxy;
using Xunit;

namespace Robotics.Proxy.Tests
{
    public class ContractTests
    {
        [Fact]
        public void CreateServicePostsOneCreateAndReturnsItsResponsePort()
        {
            var constructor = new ConstructorPort();
            var partner = new PartnerType { Name = "Motor" };

            DsspResponsePort<CreateResponse> reply = Contract.CreateService(constructor, "distance", partner);

            Create create = constructor.Test<Create>();
            // Only one Create was posted, so the port is empty afterwards.
            Assert.Null(constructor.Test());
            Assert.Equal(Contract.Identifier, create.Body.Contract);
            Assert.Equal("distance", create.Body.Service);
            Assert.Equal(new List<PartnerType> { partner }, create.Body.PartnerList);
            var created = new CreateResponse { Service = "dssp.tcp://node/distance" };
            create.ResponsePort.Post(created);
            // Assert.Same shows that the returned port is the very ResponsePort of the posted
            // Create.
            Assert.Same(created, reply.Test<CreateResponse>());
        }

        [Fact]
        public void CreateServiceWithoutNameSetsPartnerListOnlyForAnArray()
        {
            var constructor = new ConstructorPort();

            // A null partner array leaves PartnerList null, while passing no partners gives an
            // empty list.
            Contract.CreateService(constructor, (PartnerType[])null);
            Create withNull = constructor.Test<Create>();
            Contract.CreateService(constructor);
            Create withEmpty = constructor.Test<Create>();
            Contract.CreateService(constructor, "named", null);
            Create namedWithNull = constructor.Test<Create>();

            Assert.Equal(Contract.Identifier, withNull.Body.Contract);
            // Without a service name, Service is null.
            Assert.Null(withNull.Body.Service);
            Assert.Null(withNull.Body.PartnerList);
            Assert.Empty(withEmpty.Body.PartnerList);
            Assert.Null(namedWithNull.Body.PartnerList);
        }

        [Fact]
        public void CombinedPortFilesItsOperationsUnderTheContract()
        {
            var port = new CombinedOperationsPort();

            DssOperationsPortMetadata metadata = Assert.Single(port.Metadata);
            Assert.Same(port.QualeRaOperations, metadata.OperationsPort);
            Assert.Equal(Contract.Identifier, metadata.Contract);
            Assert.Equal("QualeRaOperations", metadata.Name);

            var get = new Get(new GetRequestType());
            port.QualeRaOperations.Post(get);
            // A Get posted through the property comes out of the port held in the metadata, so
            // both refer to the same queue.
            Assert.Same(get, metadata.OperationsPort.Test());
        }
    }
}
