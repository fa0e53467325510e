// Stand-in for the Microsoft Robotics Developer Studio runtime (the CCR and DSS assemblies and
// W3C.Soap), which no package registry serves. It holds only the types and members that the
// proxy library calls, and those the tests and example need to read back what it posts. Ports
// are plain in-memory queues: nothing is sent over a network and no node runs here.
using System;
using System.Collections.Generic;

namespace Microsoft.Ccr.Core
{
    /// <summary>
    /// A port of several item types.
    /// </summary>
    public interface IPortSet
    {
        /// <summary>
        /// Takes the first item off the port, of any type; null when the port is empty.
        /// </summary>
        object Test();
    }

    /// <summary>
    /// An in-memory queue that keeps its items in arrival order.
    /// </summary>
    public class PortSet : IPortSet
    {
        private readonly List<object> _items = new List<object>();

        /// <summary>
        /// Puts an item at the end of the queue.
        /// </summary>
        protected void PostItem(object item)
        {
            _items.Add(item);
        }

        /// <summary>
        /// Takes the first item off the port, of any type; null when the port is empty.
        /// </summary>
        public object Test()
        {
            return Test<object>();
        }

        /// <summary>
        /// Takes the first item of type T off the port; null when it holds none.
        /// </summary>
        public T Test<T>() where T : class
        {
            int index = _items.FindIndex(item => item is T);
            if (index < 0)
            {
                return null;
            }
            T found = (T)_items[index];
            _items.RemoveAt(index);
            return found;
        }
    }

    /// <summary>
    /// A port that takes items of two types.
    /// </summary>
    public class PortSet<T0, T1> : PortSet
    {
        public void Post(T0 item) { PostItem(item); }
        public void Post(T1 item) { PostItem(item); }
    }

    /// <summary>
    /// A port that takes items of thirteen types.
    /// </summary>
    public class PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12> : PortSet
    {
        public void Post(T0 item) { PostItem(item); }
        public void Post(T1 item) { PostItem(item); }
        public void Post(T2 item) { PostItem(item); }
        public void Post(T3 item) { PostItem(item); }
        public void Post(T4 item) { PostItem(item); }
        public void Post(T5 item) { PostItem(item); }
        public void Post(T6 item) { PostItem(item); }
        public void Post(T7 item) { PostItem(item); }
        public void Post(T8 item) { PostItem(item); }
        public void Post(T9 item) { PostItem(item); }
        public void Post(T10 item) { PostItem(item); }
        public void Post(T11 item) { PostItem(item); }
        public void Post(T12 item) { PostItem(item); }
    }
}

namespace Microsoft.Dss.Core
{
    using Microsoft.Ccr.Core;

    /// <summary>
    /// A message body that copies itself and reads and writes the binary wire format.
    /// </summary>
    public interface IDssSerializable
    {
        void CopyTo(IDssSerializable target);
        object Clone();
        void Serialize(System.IO.BinaryWriter writer);
        object Deserialize(System.IO.BinaryReader reader);
    }

    /// <summary>
    /// Files one operations port under its contract. The description is not kept.
    /// </summary>
    public class DssOperationsPortMetadata
    {
        public DssOperationsPortMetadata(IPortSet operationsPort, string contract, string name, string description)
        {
            OperationsPort = operationsPort;
            Contract = contract;
            Name = name;
        }

        public IPortSet OperationsPort { get; private set; }
        public string Contract { get; private set; }
        public string Name { get; private set; }
    }

    /// <summary>
    /// A port that groups the operations ports of a service, each under its contract.
    /// </summary>
    public class DssCombinedOperationsPort
    {
        /// <summary>
        /// The operations ports given to Initialize.
        /// </summary>
        public DssOperationsPortMetadata[] Metadata { get; private set; }

        protected void Initialize(DssOperationsPortMetadata[] metadata)
        {
            Metadata = metadata;
        }
    }
}

namespace Microsoft.Dss.Core.Attributes
{
    /// <summary>
    /// Marks a type that is part of a service contract.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DataContractAttribute : Attribute
    {
        public string Namespace { get; set; }
    }

    /// <summary>
    /// Marks a member that is part of a message body.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DataMemberAttribute : Attribute
    {
        public int Order { get; set; }
    }
}

namespace Microsoft.Dss.ServiceModel.Dssp
{
    using Microsoft.Ccr.Core;
    using W3C.Soap;

    /// <summary>
    /// An operation: a body, and the port its reply is posted to.
    /// </summary>
    public class DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public DsspOperation() : this(default(TBody)) { }

        public DsspOperation(TBody body) : this(body, new TResponse()) { }

        public DsspOperation(TBody body, TResponse responsePort)
        {
            Body = body;
            ResponsePort = responsePort;
        }

        public TBody Body { get; private set; }
        public TResponse ResponsePort { get; private set; }
    }

    /// <summary>
    /// An operation that changes the service state.
    /// </summary>
    public class Update<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public Update() { }
        public Update(TBody body) : base(body) { }
        public Update(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// An operation that reads part of the service state.
    /// </summary>
    public class Query<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public Query() { }
        public Query(TBody body) : base(body) { }
        public Query(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// An operation that reads the whole service state.
    /// </summary>
    public class Get<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public Get() { }
        public Get(TBody body) : base(body) { }
        public Get(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// The reply port of an operation: its response, or a fault.
    /// </summary>
    public class DsspResponsePort<T> : PortSet<T, Fault>
    {
    }

    /// <summary>
    /// The empty reply of an update that succeeded.
    /// </summary>
    public class DefaultUpdateResponseType
    {
    }

    /// <summary>
    /// The empty body of a Get.
    /// </summary>
    public class GetRequestType
    {
    }

    /// <summary>
    /// A service that another one is started with.
    /// </summary>
    public class PartnerType
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// What a constructor is asked to start: the contract, the service name and the partners.
    /// </summary>
    public class ServiceInfoType
    {
        public ServiceInfoType(string contract, string service)
        {
            Contract = contract;
            Service = service;
        }

        public string Contract { get; set; }
        public string Service { get; set; }
        public List<PartnerType> PartnerList { get; set; }
    }

    /// <summary>
    /// The reply of a node's constructor: the address of the service it started.
    /// </summary>
    public class CreateResponse
    {
        public string Service { get; set; }
    }

    /// <summary>
    /// Asks a node's constructor to start a service.
    /// </summary>
    public class Create : DsspOperation<ServiceInfoType, DsspResponsePort<CreateResponse>>
    {
        public Create(ServiceInfoType body, DsspResponsePort<CreateResponse> responsePort) : base(body, responsePort) { }
    }
}

namespace Microsoft.Dss.Services.Constructor
{
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.ServiceModel.Dssp;

    /// <summary>
    /// The port of a node's constructor service, which takes Create.
    /// </summary>
    public class ConstructorPort : PortSet
    {
        public void Post(Create item) { PostItem(item); }
    }
}

namespace W3C.Soap
{
    /// <summary>
    /// The reply of an operation that failed.
    /// </summary>
    public class Fault
    {
    }
}
