// Stand-in for the domain-services library's wire contracts (namespace System.ServiceModel.DomainServices):
// what the server writes and the client reads over HTTP with DataContractSerializer.
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace System.ServiceModel.DomainServices
{
    public enum EntityOperationType
    {
        None,
        Insert,
        Update,
        Delete
    }

    [DataContract(Namespace = "DomainServices")]
    public sealed class ChangeSetEntry
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public EntityOperationType Operation { get; set; }

        [DataMember]
        public object Entity { get; set; }

        [DataMember]
        public object OriginalEntity { get; set; }
    }

    [DataContract(Namespace = "DomainServices")]
    public abstract class QueryResult
    {
        public abstract IEnumerable Results { get; }
    }

    [DataContract(Name = "QueryResultOf{0}", Namespace = "DomainServices")]
    public sealed class QueryResult<T> : QueryResult
    {
        public QueryResult(IEnumerable<T> results)
        {
            RootResults = new List<T>(results);
        }

        /// <summary>
        /// Only the root results travel, while the library's query result also carries included
        /// results and a total count.
        /// </summary>
        [DataMember]
        public List<T> RootResults { get; set; }

        public override IEnumerable Results
        {
            get { return RootResults; }
        }
    }

    [DataContract(Namespace = "DomainServices")]
    public sealed class DomainServiceFault
    {
        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
