// Stand-in for the domain-services library's client side (namespace System.ServiceModel.DomainServices.Client):
// change-tracked entities in entity sets of a container, and the HTTP client that drives a service contract.
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace System.ServiceModel.DomainServices.Client
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }

    [Flags]
    public enum EntitySetOperations
    {
        Add = 1,
        Edit = 2,
        Remove = 4
    }

    public enum EntityState
    {
        Detached,
        Unmodified,
        Modified,
        New,
        Deleted
    }

    [DataContract]
    public abstract class Entity : INotifyPropertyChanged
    {
        internal EntitySet entitySet;
        internal Entity original;

        public EntityState EntityState { get; internal set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual object GetIdentity()
        {
            return null;
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }

        protected void RaiseDataMemberChanging(string propertyName)
        {
            if (EntityState != EntityState.Unmodified)
                return;
            entitySet.Require(EntitySetOperations.Edit);
            if (original == null)
                original = (Entity)MemberwiseClone();
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            if (EntityState == EntityState.Unmodified)
                EntityState = EntityState.Modified;
            RaisePropertyChanged(propertyName);
        }

        protected void ValidateProperty(string propertyName, object value)
        {
            var editable = GetType().GetProperty(propertyName).GetCustomAttribute<EditableAttribute>();
            bool initial = EntityState == EntityState.Detached || EntityState == EntityState.New;
            if (editable != null && !editable.AllowEdit && !(editable.AllowInitialValue && initial))
                throw new InvalidOperationException("The property '" + propertyName + "' is read-only.");
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = propertyName });
        }
    }

    public abstract class EntitySet
    {
        private readonly List<Entity> entities = new List<Entity>();
        private readonly List<Entity> removed = new List<Entity>();

        internal EntitySet(Type entityType, EntitySetOperations supportedOperations)
        {
            EntityType = entityType;
            SupportedOperations = supportedOperations;
        }

        public Type EntityType { get; private set; }

        public EntitySetOperations SupportedOperations { get; private set; }

        internal void Require(EntitySetOperations operation)
        {
            if ((SupportedOperations & operation) == 0)
                throw new NotSupportedException(operation + " is not supported on the set of " + EntityType.Name + ".");
        }

        public void Add(Entity entity)
        {
            Require(EntitySetOperations.Add);
            entity.entitySet = this;
            entity.EntityState = EntityState.New;
            entities.Add(entity);
        }

        public void Remove(Entity entity)
        {
            Require(EntitySetOperations.Remove);
            entities.Remove(entity);
            if (entity.EntityState == EntityState.New)
            {
                entity.EntityState = EntityState.Detached;
                return;
            }
            entity.EntityState = EntityState.Deleted;
            removed.Add(entity);
        }

        /// <summary>Takes an entity read from the server; one with the identity of an entity in the set gives that one.</summary>
        public Entity Load(Entity entity)
        {
            object identity = entity.GetIdentity();
            Entity current = entities.Concat(removed).FirstOrDefault(e => Equals(e.GetIdentity(), identity));
            if (current != null)
                return current;
            entity.entitySet = this;
            entity.EntityState = EntityState.Unmodified;
            entities.Add(entity);
            return entity;
        }

        internal IEnumerable<Entity> Changes
        {
            get { return entities.Where(e => e.EntityState == EntityState.New || e.EntityState == EntityState.Modified).Concat(removed); }
        }

        internal void Accept(Entity entity)
        {
            entity.original = null;
            if (removed.Remove(entity))
            {
                entity.EntityState = EntityState.Detached;
                return;
            }
            entity.EntityState = EntityState.Unmodified;
        }
    }

    public sealed class EntitySet<TEntity> : EntitySet where TEntity : Entity
    {
        internal EntitySet(EntitySetOperations supportedOperations) : base(typeof(TEntity), supportedOperations)
        {
        }
    }

    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, EntitySet> entitySets = new Dictionary<Type, EntitySet>();

        protected void CreateEntitySet<TEntity>(EntitySetOperations supportedOperations) where TEntity : Entity
        {
            entitySets.Add(typeof(TEntity), new EntitySet<TEntity>(supportedOperations));
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity
        {
            return (EntitySet<TEntity>)GetEntitySet(typeof(TEntity));
        }

        public EntitySet GetEntitySet(Type entityType)
        {
            EntitySet entitySet;
            if (!entitySets.TryGetValue(entityType, out entitySet))
                throw new InvalidOperationException("The container has no set of " + entityType.Name + ".");
            return entitySet;
        }

        public IEnumerable<Type> EntityTypes
        {
            get { return entitySets.Keys; }
        }

        /// <summary>The pending inserts, updates (with their originals) and deletes, numbered in order.</summary>
        public List<ChangeSetEntry> GetChanges()
        {
            // Gives the wire entries directly, where the library's container gives an
            // EntityChangeSet of added, modified and removed entities.
            return entitySets.Values.SelectMany(s => s.Changes).Select((e, i) => new ChangeSetEntry
            {
                Id = i,
                Entity = e,
                OriginalEntity = e.EntityState == EntityState.Modified ? e.original : null,
                Operation = e.EntityState == EntityState.New ? EntityOperationType.Insert
                    : e.EntityState == EntityState.Modified ? EntityOperationType.Update : EntityOperationType.Delete
            }).ToList();
        }

        /// <summary>Takes the server's answer to a submit: its values (store-generated ones among them) go into the
        /// local entities, which then count as unchanged.</summary>
        public void AcceptChanges(IList<ChangeSetEntry> changes, IEnumerable<ChangeSetEntry> results)
        {
            foreach (ChangeSetEntry result in results.Where(r => r.Operation != EntityOperationType.Delete && r.Entity != null))
            {
                object local = changes[result.Id].Entity;
                foreach (PropertyInfo property in local.GetType().GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), false)))
                    property.SetValue(local, property.GetValue(result.Entity));
            }
            foreach (ChangeSetEntry change in changes)
            {
                var entity = (Entity)change.Entity;
                entity.entitySet.Accept(entity);
            }
        }
    }

    /// <summary>Calls a domain service over HTTP, each operation as its contract's Begin/End pair describes it.</summary>
    public class DomainClient
    {
        private readonly Type contractType;
        private readonly Uri serviceUri;

        public DomainClient(Type contractType, Uri serviceUri)
        {
            this.contractType = contractType;
            this.serviceUri = serviceUri;
        }

        /// <summary>
        /// Blocks until the HTTP reply arrives and returns the deserialized result, whereas the
        /// library's DomainClient is abstract and works asynchronously; the contract's Begin and
        /// End methods are only read by reflection here, for their names, parameter names, Begin's
        /// first parameter type and End's return type, and are never called.
        /// </summary>
        public object Invoke(string operation, IEnumerable<Type> knownTypes, params object[] args)
        {
            MethodInfo begin = contractType.GetMethod("Begin" + operation);
            MethodInfo end = contractType.GetMethod("End" + operation);
            if (begin == null || end == null)
                throw new InvalidOperationException("The service contract has no operation " + operation + ".");
            ParameterInfo[] parameters = begin.GetParameters();
            bool get = begin.IsDefined(typeof(WebGetAttribute), false);
            string query = get ? string.Join("&", args.Select((a, i) => a == null ? null
                : parameters[i].Name + "=" + Uri.EscapeDataString(Convert.ToString(a, CultureInfo.InvariantCulture))).Where(p => p != null)) : "";
            var request = (HttpWebRequest)WebRequest.Create(serviceUri + "/" + operation + (query.Length > 0 ? "?" + query : ""));
            if (!get)
            {
                request.Method = "POST";
                request.ContentType = "application/xml";
                using (Stream body = request.GetRequestStream())
                    new DataContractSerializer(parameters[0].ParameterType, knownTypes).WriteObject(body, args[0]);
            }
            try
            {
                using (WebResponse response = request.GetResponse())
                using (Stream body = response.GetResponseStream())
                    return new DataContractSerializer(end.ReturnType, knownTypes).ReadObject(body);
            }
            catch (WebException ex) when (ex.Response != null)
            {
                using (Stream body = ex.Response.GetResponseStream())
                {
                    var fault = (DomainServiceFault)new DataContractSerializer(typeof(DomainServiceFault)).ReadObject(body);
                    throw new InvalidOperationException(fault.ErrorMessage);
                }
            }
        }
    }
}
