// Stand-in for the domain-services library's server side (namespace System.ServiceModel.DomainServices.Server):
// a domain service whose submit dispatches each change to its Insert/Update/Delete method by naming convention.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

namespace System.ServiceModel.DomainServices.Server
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InvokeAttribute : Attribute
    {
        public bool HasSideEffects { get; set; }
    }

    public sealed class ChangeSet
    {
        public ChangeSet(IEnumerable<ChangeSetEntry> entries)
        {
            ChangeSetEntries = new ReadOnlyCollection<ChangeSetEntry>(entries.ToList());
        }

        public ReadOnlyCollection<ChangeSetEntry> ChangeSetEntries { get; private set; }

        public T GetOriginal<T>(T clientEntity) where T : class
        {
            return (T)ChangeSetEntries.First(e => ReferenceEquals(e.Entity, clientEntity)).OriginalEntity;
        }
    }

    public abstract class DomainService : IDisposable
    {
        protected ChangeSet ChangeSet { get; private set; }

        /// <summary>The method that handles an operation on an entity type: Insert*, Update* or Delete* taking that type.</summary>
        public static MethodInfo FindChangeMethod(Type domainServiceType, EntityOperationType operation, Type entityType)
        {
            return domainServiceType.GetMethods().FirstOrDefault(m => m.Name.StartsWith(operation.ToString(), StringComparison.Ordinal)
                && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == entityType);
        }

        public IEnumerable<ChangeSetEntry> Submit(ChangeSet changeSet)
        {
            ChangeSet = changeSet;
            // Each change goes straight to its method, with no authorization or validation pass
            // over the change set first as the library's Submit runs.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
                MethodInfo method = FindChangeMethod(GetType(), entry.Operation, entry.Entity.GetType());
                if (method == null)
                    throw new InvalidOperationException(entry.Operation + " of " + entry.Entity.GetType().Name + " is not allowed.");
                try
                {
                    method.Invoke(this, new[] { entry.Entity });
                }
                catch (TargetInvocationException ex)
                {
                    throw ex.InnerException;
                }
            }
            PersistChangeSet();
            return changeSet.ChangeSetEntries;
        }

        protected virtual void PersistChangeSet()
        {
        }

        public virtual void Dispose()
        {
        }
    }
}
