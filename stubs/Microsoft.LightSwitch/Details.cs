// Stand-in for the runtime's details framework (Microsoft.LightSwitch.Details.*): a generated class describes each
// member once, in a static Entry; the runtime keeps the member's per-instance item in the generated Data field,
// which it reaches through the generated stub.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.LightSwitch.Details.Framework.Base;

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails d, ref TData data, object state);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> c, TDetails d, object state);

    /// <summary>The description of one member of the details of TObject; each registers itself with its owner type.</summary>
    public abstract class DetailsSetEntry<TObject, TDetails>
    {
        internal static readonly List<DetailsSetEntry<TObject, TDetails>> All = new List<DetailsSetEntry<TObject, TDetails>>();

        protected DetailsSetEntry(string name)
        {
            Name = name;
            All.Add(this);
        }

        public string Name { get; private set; }

        internal abstract object GetItem(TDetails details);
    }

    /// <summary>A member of one details instance, made on first use and kept in the instance's Data field.</summary>
    public abstract class DetailsItem<TObject, TDetails, TItem> where TItem : DetailsItem<TObject, TDetails, TItem>
    {
        public struct Data
        {
            internal TItem Item;
        }

        public abstract class ItemEntry : DetailsSetEntry<TObject, TDetails>
        {
            private readonly DetailsStub<TDetails, Data> stub;

            protected ItemEntry(string name, DetailsStub<TDetails, Data> stub) : base(name)
            {
                this.stub = stub;
            }

            internal override object GetItem(TDetails details)
            {
                TItem item = null;
                stub((TDetails d, ref Data data, object state) =>
                {
                    if (data.Item == null)
                        data.Item = Create(d);
                    item = data.Item;
                }, details, null);
                return item;
            }

            internal abstract TItem Create(TDetails details);
        }
    }

    /// <summary>A typed set of members (properties, commands or methods) of one details instance.</summary>
    public abstract class DetailsSet<TObject, TDetails>
    {
        internal TDetails details;

        protected object GetItem(DetailsSetEntry<TObject, TDetails> entry)
        {
            return entry.GetItem(details);
        }

        internal static TSet Create<TSet>(object details) where TSet : DetailsSet<TObject, TDetails>, new()
        {
            return new TSet { details = (TDetails)details };
        }
    }

    public class EntityPropertySet<TEntity, TDetails> : DetailsSet<TEntity, TDetails> { }

    public class DataWorkspacePropertySet<TWorkspace, TDetails> : DetailsSet<TWorkspace, TDetails> { }

    public class DataServicePropertySet<TDataService, TDetails> : DetailsSet<TDataService, TDetails> { }

    public class DataServiceMethodSet<TDataService, TDetails> : DetailsSet<TDataService, TDetails> { }

    public interface IMethod
    {
        IExecutable CreateInvocation(params object[] args);
    }

    /// <summary>One call of a method whose result is TResult.</summary>
    public sealed class MethodInvocation<TObject, TDetails, TResult> : IExecutable
    {
        private readonly System.Func<TResult> run;

        internal MethodInvocation(System.Func<TResult> run)
        {
            this.run = run;
        }

        public TResult Execute()
        {
            return run();
        }

        void IExecutable.Execute()
        {
            run();
        }
    }

    internal sealed class Executable : IExecutable
    {
        private readonly System.Action run;

        internal Executable(System.Action run)
        {
            this.run = run;
        }

        public void Execute()
        {
            run();
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public class EntityCommandSet<TEntity, TDetails> : DetailsSet<TEntity, TDetails> { }

    public class EntityMethodSet<TEntity, TDetails> : DetailsSet<TEntity, TDetails> { }
}

namespace Microsoft.LightSwitch.Details.Framework.Client
{
    public class ClientApplicationPropertySet<TApplication, TDetails> : DetailsSet<TApplication, TDetails> { }

    public class ClientApplicationCommandSet<TApplication, TDetails> : DetailsSet<TApplication, TDetails> { }

    public class ClientApplicationMethodSet<TApplication, TDetails> : DetailsSet<TApplication, TDetails> { }

    public class ScreenPropertySet<TScreen, TDetails> : DetailsSet<TScreen, TDetails> { }

    public class ScreenCommandSet<TScreen, TDetails> : DetailsSet<TScreen, TDetails> { }

    public class ScreenMethodSet<TScreen, TDetails> : DetailsSet<TScreen, TDetails> { }
}

namespace Microsoft.LightSwitch.Details.Client
{
    public interface IClientApplicationDetails
    {
        void InvokeMethod(IMethod method, object[] args);
    }

    public interface IScreenDetails
    {
        IDataWorkspace DataWorkspace { get; }
    }
}

namespace Microsoft.LightSwitch.Details
{
    public interface IDataServiceDetails
    {
        IDataWorkspace DataWorkspace { get; }
    }
}
