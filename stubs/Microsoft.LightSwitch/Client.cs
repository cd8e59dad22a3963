// Stand-in for the runtime's client: the application with its commands and methods, screens with their data
// workspace and collections, and the start of the client side. No UI is built; a host shows what it needs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel.Composition.Primitives;
using System.Linq;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Details.Client;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Client;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;

namespace Microsoft.LightSwitch.Client
{
    public interface IClientApplication : IApplication, IModule
    {
        /// <summary>The navigation items.</summary>
        IEnumerable<IApplicationCommand> Commands { get; }

        IScreenObject ActiveScreen { get; }

        IEnumerable<IScreenObject> ActiveScreens { get; }
    }

    public interface IApplicationCommand
    {
        string DisplayName { get; }

        /// <summary>The screen the command shows.</summary>
        string ScreenName { get; }

        IExecutable ExecutableObject { get; }
    }

    public interface IScreenObject
    {
        string Name { get; }

        string DisplayName { get; }

        void Save();

        void Close();
    }

    internal interface IScreenRuntime
    {
        void Open();

        void Activate();
    }

    internal interface IClientApplicationRuntime
    {
        void Run();

        void Closed(IScreenObject screen);
    }
}

namespace Microsoft.LightSwitch.Framework.Client
{
    public static class ClientRuntime
    {
        internal static Uri ServerAddress;

        /// <summary>Starts the client side from its parts (the common, client and generated client assemblies)
        /// against the server at that address: the application runs Initialized, LoggedIn, then opens the
        /// model's startup screen.</summary>
        public static IClientApplication Start(ComposablePartCatalog catalog, Uri serverAddress)
        {
            ServerAddress = serverAddress;
            var application = (IClientApplication)ApplicationProvider.Start(catalog,
                d => ApplicationProvider.GetExport<ClientGenerated.IClientApplicationFactory>().CreateApplication(d));
            ((IClientApplicationRuntime)application).Run();
            return application;
        }
    }

    public abstract class ClientApplication<TApplication, TDetails> : ObjectWithDetails<TApplication, TDetails>, IClientApplication, IClientApplicationRuntime
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
    {
        protected ClientApplication(IApplicationDefinition applicationDefinition)
        {
            Definition = applicationDefinition;
        }

        public static TApplication Current
        {
            get { return ApplicationProvider.Current as TApplication; }
        }

        public IApplicationDefinition Definition { get; private set; }

        public abstract IDataWorkspace CreateDataWorkspace();

        public IEnumerable<IApplicationCommand> Commands
        {
            get { return DetailsSetEntry<TApplication, TDetails>.All.OfType<ApplicationCommand<TApplication, TDetails>.Entry>().Select(e => (IApplicationCommand)e.GetItem(Details)); }
        }

        public IScreenObject ActiveScreen
        {
            get { return Details.screens.LastOrDefault(); }
        }

        public IEnumerable<IScreenObject> ActiveScreens
        {
            get { return Details.screens.ToList(); }
        }

        void IClientApplicationRuntime.Run()
        {
            Details.Run();
        }

        void IClientApplicationRuntime.Closed(IScreenObject screen)
        {
            Details.screens.Remove(screen);
            if (Details.screens.Count > 0)
                ((IScreenRuntime)ActiveScreen).Activate();
        }
    }

    public abstract class ClientApplication<TApplication, TDetails, TDataWorkspace> : ClientApplication<TApplication, TDetails>, IApplication<TDataWorkspace>
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
        where TDataWorkspace : IDataWorkspace, new()
    {
        protected ClientApplication(IApplicationDefinition applicationDefinition) : base(applicationDefinition)
        {
        }

        public override IDataWorkspace CreateDataWorkspace()
        {
            return new TDataWorkspace();
        }
    }

    public abstract class ScreenObject<TScreen, TDetails> : ObjectWithDetails<TScreen, TDetails>, IScreenObject, IScreenRuntime
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        protected ScreenObject(string screenName)
        {
            Name = screenName;
        }

        public string Name { get; private set; }

        public string DisplayName
        {
            get
            {
                IApplicationDefinition model = ApplicationProvider.Current.Definition;
                ScreenDefinition screen = model.Screens.FirstOrDefault(s => model.Module.Name + ":" + s.Name == Name);
                return screen == null ? Name : screen.DisplayName;
            }
        }

        public void Save()
        {
            Details.Save();
        }

        public void Close()
        {
            if (Details.Close())
                ((IClientApplicationRuntime)ApplicationProvider.Current).Closed(this);
        }

        void IScreenRuntime.Open()
        {
            Details.Open();
        }

        void IScreenRuntime.Activate()
        {
            Details.Activate();
        }
    }

    public sealed class ScreenValidationResultsBuilder : ValidationResultsBuilder
    {
    }

    /// <summary>The rows a screen shows of a query, with the selection, the search text and the adding and
    /// deleting of rows.</summary>
    public sealed class VisualCollection<T> : IEnumerable<T>, INotifyCollectionChanged where T : class
    {
        private readonly Func<IDataServiceQueryable> createQuery;
        private readonly Action selectionChanged;
        private readonly Action<bool> loaded;
        private readonly List<T> items = new List<T>();
        private IDataServiceQueryable query;
        private T selectedItem;

        internal VisualCollection(Func<IDataServiceQueryable> createQuery, Action selectionChanged, Action<bool> loaded)
        {
            this.createQuery = createQuery;
            this.selectionChanged = selectionChanged;
            this.loaded = loaded;
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public T this[int index]
        {
            get { return items[index]; }
        }

        public string SearchText { get; set; }

        public T SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (selectedItem == value)
                    return;
                selectedItem = value;
                selectionChanged();
            }
        }

        /// <summary>
        /// Refresh here runs the query and fills the rows before it returns, and a failed query is
        /// rethrown to the caller; LightSwitch's own VisualCollection.Refresh only starts an
        /// asynchronous load.
        /// </summary>
        public void Refresh()
        {
            List<T> rows;
            try
            {
                query = createQuery();
                rows = query.Execute(SearchText).Cast<T>().ToList();
            }
            catch
            {
                loaded(false);
                throw;
            }
            items.Clear();
            items.AddRange(rows);
            loaded(true);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            if (!items.Contains(selectedItem))
                SelectedItem = null;
        }

        public T AddNew()
        {
            var entitySet = query as EntitySet<T>;
            if (entitySet == null)
                throw new InvalidOperationException("Rows can be added only to a collection of an entity set.");
            T entity = entitySet.AddNew();
            items.Add(entity);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, entity, items.Count - 1));
            SelectedItem = entity;
            return entity;
        }

        public void DeleteSelected()
        {
            T entity = selectedItem;
            if (entity == null)
                throw new InvalidOperationException("No row is selected.");
            ((IEntityObject)entity).Delete();
            int index = items.IndexOf(entity);
            items.RemoveAt(index);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, entity, index));
            SelectedItem = null;
        }

        private void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (CollectionChanged != null)
                CollectionChanged(this, e);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public abstract class ApplicationDetails<TApplication, TDetails>
        where TApplication : ObjectWithDetails<TApplication, TDetails>
        where TDetails : ApplicationDetails<TApplication, TDetails>, new()
    {
        internal static Entry entry;

        public abstract class Entry
        {
            internal Entry()
            {
                entry = this;
            }
        }

        public TApplication Application { get; private set; }

        public static void Initialize(TApplication application)
        {
            var details = new TDetails();
            details.Application = application;
            application.Details = details;
        }
    }

    public sealed class ApplicationCommand<TApplication, TDetails> : DetailsItem<TApplication, TDetails, ApplicationCommand<TApplication, TDetails>>, IApplicationCommand
    {
        private readonly Entry entry;
        private readonly TDetails details;

        public sealed class Entry : ItemEntry
        {
            internal readonly Func<TDetails, IExecutable> CreateExecutableObject;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, IExecutable> createExecutableObject) : base(name, stub)
            {
                CreateExecutableObject = createExecutableObject;
            }

            internal override ApplicationCommand<TApplication, TDetails> Create(TDetails details)
            {
                return new ApplicationCommand<TApplication, TDetails>(this, details);
            }
        }

        private ApplicationCommand(Entry entry, TDetails details)
        {
            this.entry = entry;
            this.details = details;
        }

        private ScreenDefinition Screen
        {
            get { return ApplicationProvider.Current.Definition.Screens.FirstOrDefault(s => s.Command == entry.Name); }
        }

        public string DisplayName
        {
            get { return Screen == null ? entry.Name : Screen.DisplayName; }
        }

        public string ScreenName
        {
            get { return Screen == null ? null : Screen.Name; }
        }

        public IExecutable ExecutableObject
        {
            get { return entry.CreateExecutableObject(details); }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class ApplicationMethod<TApplication, TDetails> : DetailsItem<TApplication, TDetails, ApplicationMethod<TApplication, TDetails>>, IMethod
    {
        private readonly Entry entry;
        private readonly TDetails details;

        public sealed class Entry : ItemEntry
        {
            internal readonly Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> CanInvoke;
            internal readonly Action<TDetails, ReadOnlyCollection<object>> InvokeMethod;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> canInvoke,
                Action<TDetails, ReadOnlyCollection<object>> invokeMethod) : base(name, stub)
            {
                CanInvoke = canInvoke;
                InvokeMethod = invokeMethod;
            }

            internal override ApplicationMethod<TApplication, TDetails> Create(TDetails details)
            {
                return new ApplicationMethod<TApplication, TDetails>(this, details);
            }
        }

        private ApplicationMethod(Entry entry, TDetails details)
        {
            this.entry = entry;
            this.details = details;
        }

        /// <summary>A call that asks CanInvoke first and throws the exception it gives back.</summary>
        public IExecutable CreateInvocation(params object[] args)
        {
            var arguments = new ReadOnlyCollection<object>(args);
            return new Executable(() =>
            {
                Exception refusal = entry.CanInvoke(details, arguments, new InvalidOperationException(entry.Name + " cannot be invoked."));
                if (refusal != null)
                    throw refusal;
                entry.InvokeMethod(details, arguments);
            });
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Client
{
    public abstract class ClientApplicationDetails<TApplication, TDetails> : ApplicationDetails<TApplication, TDetails>, IClientApplicationDetails
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
    {
        internal readonly List<IScreenObject> screens = new List<IScreenObject>();

        public new sealed class Entry : ApplicationDetails<TApplication, TDetails>.Entry
        {
            internal readonly Action<TApplication> Initialized;
            internal readonly Action<TApplication> LoggedIn;

            public Entry(Action<TApplication> initialized, Action<TApplication> loggedIn)
            {
                Initialized = initialized;
                LoggedIn = loggedIn;
            }
        }

        void IClientApplicationDetails.InvokeMethod(IMethod method, object[] args)
        {
            method.CreateInvocation(args).Execute();
        }

        protected virtual IScreenObject CreateScreen(string screenName, params object[] args)
        {
            throw new ArgumentException("The application has no screen " + screenName + ".");
        }

        /// <summary>Activates the open screen of that name, or creates, opens and activates it.</summary>
        public void ShowScreen(string screenName, Func<IScreenObject> createScreen, IEnumerable<object> args)
        {
            IScreenObject screen = screens.FirstOrDefault(s => s.Name == screenName);
            if (screen != null)
                screens.Remove(screen);
            else
            {
                screen = createScreen();
                ((IScreenRuntime)screen).Open();
            }
            screens.Add(screen);
            ((IScreenRuntime)screen).Activate();
        }

        internal void Run()
        {
            var clientEntry = (Entry)entry;
            clientEntry.Initialized(Application);
            clientEntry.LoggedIn(Application);
            string startupScreen = Application.Definition.StartupScreen;
            if (startupScreen != null)
            {
                IScreenObject screen = CreateScreen(startupScreen);
                ShowScreen(screen.Name, () => screen, new object[0]);
            }
        }
    }

    public abstract class ClientApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet> : ClientApplicationDetails<TApplication, TDetails>
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
        where TPropertySet : ClientApplicationPropertySet<TApplication, TDetails>, new()
        where TCommandSet : ClientApplicationCommandSet<TApplication, TDetails>, new()
        where TMethodSet : ClientApplicationMethodSet<TApplication, TDetails>, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TPropertySet Properties
        {
            get { return properties ?? (properties = DetailsSet<TApplication, TDetails>.Create<TPropertySet>(this)); }
        }

        public TCommandSet Commands
        {
            get { return commands ?? (commands = DetailsSet<TApplication, TDetails>.Create<TCommandSet>(this)); }
        }

        public TMethodSet Methods
        {
            get { return methods ?? (methods = DetailsSet<TApplication, TDetails>.Create<TMethodSet>(this)); }
        }
    }

    public abstract class ScreenDetails<TScreen, TDetails> : IScreenDetails
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        private static Entry entry;
        private readonly List<IDataService> saveChangesTo = new List<IDataService>();

        public sealed class Entry
        {
            internal readonly Action<TScreen, List<IDataService>> InitializeDataWorkspace;
            internal readonly Func<TScreen, bool> Saving;
            internal readonly Action<TScreen> Saved;
            internal readonly Func<TScreen, bool> Closing;
            internal readonly Action<TScreen> Created;
            internal readonly Action<TScreen> Activated;
            internal readonly Func<TScreen, Exception, bool> SaveError;

            public Entry(Action<TScreen, List<IDataService>> initializeDataWorkspace, Func<TScreen, bool> saving, Action<TScreen> saved,
                Func<TScreen, bool> closing, Action<TScreen> created, Action<TScreen> activated, Func<TScreen, Exception, bool> saveError)
            {
                InitializeDataWorkspace = initializeDataWorkspace;
                Saving = saving;
                Saved = saved;
                Closing = closing;
                Created = created;
                Activated = activated;
                SaveError = saveError;
                entry = this;
            }
        }

        public TScreen Screen { get; private set; }

        public IDataWorkspace DataWorkspace { get; private set; }

        private IEnumerable<IScreenCollectionProperty> Collections
        {
            get { return DetailsSetEntry<TScreen, TDetails>.All.Select(e => e.GetItem((TDetails)this)).OfType<IScreenCollectionProperty>(); }
        }

        /// <summary>Gives the screen its own data workspace; InitializeDataWorkspace lists the data services a save stores.</summary>
        public static void Initialize(TScreen screen)
        {
            var details = new TDetails();
            details.Screen = screen;
            screen.Details = details;
            details.DataWorkspace = ApplicationProvider.Current.CreateDataWorkspace();
            entry.InitializeDataWorkspace(screen, details.saveChangesTo);
        }

        public static VisualCollection<T> GetValue<T>(TScreen screen, ScreenCollectionProperty<TScreen, TDetails, T>.Entry property) where T : class
        {
            return ((ScreenCollectionProperty<TScreen, TDetails, T>)property.GetItem(screen.Details)).Value;
        }

        internal void Open()
        {
            entry.Created(Screen);
            foreach (IScreenCollectionProperty collection in Collections)
                collection.Load();
        }

        internal void Activate()
        {
            entry.Activated(Screen);
        }

        /// <summary>Saving may handle the save itself; otherwise the collections are validated and the data services
        /// stored (those InitializeDataWorkspace listed, else every changed one), then Saved. A failure goes to
        /// SaveError, and on unless that handles it.</summary>
        internal void Save()
        {
            if (entry.Saving(Screen))
                return;
            try
            {
                var results = new ScreenValidationResultsBuilder();
                foreach (IScreenCollectionProperty collection in Collections)
                    collection.Validate(results);
                if (results.HasErrors)
                    results.Throw();
                List<IDataService> dataServices = saveChangesTo.Count > 0 ? saveChangesTo : DataWorkspace.DataServices.Where(s => s.HasChanges).ToList();
                foreach (IDataService dataService in dataServices)
                    dataService.SaveChanges();
                entry.Saved(Screen);
            }
            catch (Exception ex)
            {
                if (!entry.SaveError(Screen, ex))
                    throw;
            }
        }

        internal bool Close()
        {
            return !entry.Closing(Screen);
        }
    }

    public abstract class ScreenDetails<TScreen, TDetails, TPropertySet, TCommandSet, TMethodSet> : ScreenDetails<TScreen, TDetails>
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
        where TPropertySet : ScreenPropertySet<TScreen, TDetails>, new()
        where TCommandSet : ScreenCommandSet<TScreen, TDetails>, new()
        where TMethodSet : ScreenMethodSet<TScreen, TDetails>, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TPropertySet Properties
        {
            get { return properties ?? (properties = DetailsSet<TScreen, TDetails>.Create<TPropertySet>(this)); }
        }

        public TCommandSet Commands
        {
            get { return commands ?? (commands = DetailsSet<TScreen, TDetails>.Create<TCommandSet>(this)); }
        }

        public TMethodSet Methods
        {
            get { return methods ?? (methods = DetailsSet<TScreen, TDetails>.Create<TMethodSet>(this)); }
        }
    }

    internal interface IScreenCollectionProperty
    {
        void Load();

        void Validate(ScreenValidationResultsBuilder results);
    }

    public sealed class ScreenCollectionProperty<TScreen, TDetails, T> : DetailsItem<TScreen, TDetails, ScreenCollectionProperty<TScreen, TDetails, T>>, IScreenCollectionProperty
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
        where T : class
    {
        private readonly Entry entry;
        private readonly TDetails details;

        public sealed class Entry : ItemEntry
        {
            internal readonly Action<TScreen, ScreenValidationResultsBuilder> Validate;
            internal readonly Func<TDetails, object[], IDataServiceQueryable> CreateQuery;
            internal readonly Action<TScreen> SelectionChanged;
            internal readonly Action<TScreen, NotifyCollectionChangedEventArgs> OnCollectionChanged;
            internal readonly Action<TScreen, bool> OnLoaded;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Action<TScreen, ScreenValidationResultsBuilder> validate,
                Func<TDetails, object[], IDataServiceQueryable> createQuery, Action<TScreen> selectionChanged,
                Action<TScreen, NotifyCollectionChangedEventArgs> onCollectionChanged, Action<TScreen, bool> onLoaded) : base(name, stub)
            {
                Validate = validate;
                CreateQuery = createQuery;
                SelectionChanged = selectionChanged;
                OnCollectionChanged = onCollectionChanged;
                OnLoaded = onLoaded;
            }

            internal override ScreenCollectionProperty<TScreen, TDetails, T> Create(TDetails details)
            {
                return new ScreenCollectionProperty<TScreen, TDetails, T>(this, details);
            }
        }

        private ScreenCollectionProperty(Entry entry, TDetails details)
        {
            this.entry = entry;
            this.details = details;
            Value = new VisualCollection<T>(() => entry.CreateQuery(details, new object[0]), () => entry.SelectionChanged(details.Screen),
                succeeded => entry.OnLoaded(details.Screen, succeeded));
            Value.CollectionChanged += (sender, e) => entry.OnCollectionChanged(details.Screen, e);
        }

        public VisualCollection<T> Value { get; private set; }

        void IScreenCollectionProperty.Load()
        {
            Value.Refresh();
        }

        void IScreenCollectionProperty.Validate(ScreenValidationResultsBuilder results)
        {
            entry.Validate(details.Screen, results);
        }
    }
}
