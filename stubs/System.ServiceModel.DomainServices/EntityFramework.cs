// Stand-in for the domain-services library's Entity Framework support (namespace
// System.ServiceModel.DomainServices.EntityFramework): a domain service over an ObjectContext.
using System.Data;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server;

namespace System.ServiceModel.DomainServices.EntityFramework
{
    public abstract class LinqToEntitiesDomainService<TContext> : DomainService where TContext : ObjectContext
    {
        private TContext objectContext;

        protected TContext ObjectContext
        {
            get { return objectContext ?? (objectContext = CreateObjectContext()); }
        }

        protected virtual TContext CreateObjectContext()
        {
            return Activator.CreateInstance<TContext>();
        }

        protected override void PersistChangeSet()
        {
            ObjectContext.SaveChanges();
        }

        public override void Dispose()
        {
            if (objectContext != null)
                objectContext.Dispose();
        }
    }

    public static class ObjectContextExtensions
    {
        /// <summary>Attaches the client's entity; the properties that differ from the original become modified.</summary>
        public static void AttachAsModified<T>(this ObjectSet<T> objectSet, T current, T original) where T : class
        {
            objectSet.Attach(current);
            if (original == null)
                objectSet.Context.ObjectStateManager.ChangeObjectState(current, EntityState.Modified);
            else
                objectSet.ApplyOriginalValues(original);
        }
    }
}
