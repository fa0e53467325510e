/*
 * Wraps this service's one operations port in a DSS combined port, so that callers reach every
 * operation through a single object keyed by the contract.
 */
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.Constructor;

namespace Robotics.Proxy
{
    public class CombinedOperationsPort : Microsoft.Dss.Core.DssCombinedOperationsPort
    {
        public QualeRaOperations QualeRaOperations  = new QualeRaOperations();
        public CombinedOperationsPort()
        {
            // The field initializer has already run at this point, so the registered port is
            // non-null and is tied to the contract identifier.
            Initialize(new Microsoft.Dss.Core.DssOperationsPortMetadata[] { new Microsoft.Dss.Core.DssOperationsPortMetadata(QualeRaOperations, Contract.Identifier, "QualeRaOperations", "") });
        }
    }
}
