/*
 * Exposes the application's data to the LightSwitch framework: a workspace whose single data
 * service, ApplicationData, offers two entity sets and four lookup-by-Id queries. Each public
 * member reads through a details object, where static Entry descriptors pair a name with a stub so
 * the framework can reach a private per-instance Data field through a ref callback. Static
 * constructors read one entry from each descriptor class so that class's static fields exist
 * before the framework looks them up. Application and Permissions give typed access to the running
 * application and to permission names.
 */
namespace LightSwitchApplication
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class DataWorkspace : global::Microsoft.LightSwitch.Framework.Base.DataWorkspace<DataWorkspace, DataWorkspace.DetailsClass>
    {
        /// <summary>
        /// Holds no state of its own; values are read through DataWorkspaceDetails by entry, as the
        /// ApplicationData property below shows.
        /// </summary>
        public DataWorkspace()
        {
        }

        /// <summary>
        /// Returns the data service by passing this workspace and the static ApplicationData entry
        /// to DataWorkspaceDetails.GetValue; that entry's stub is what lets the call reach
        /// DetailsClass._ApplicationData. Nothing is cached in this class, so every read goes
        /// through GetValue again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public global::LightSwitchApplication.ApplicationData ApplicationData
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<DataWorkspace, DetailsClass>.GetValue<global::LightSwitchApplication.ApplicationData>(this, DetailsClass.PropertySetProperties.ApplicationData);
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed partial class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<DataWorkspace, DetailsClass, DetailsClass.PropertySet>
        {
            /// <summary>
            /// Per-instance storage behind the ApplicationData property; it is private, so the
            /// framework reaches it only by ref through _ApplicationData_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, LightSwitchApplication.ApplicationData>.Data _ApplicationData = default;
            /// <summary>
            /// Reading PropertySetProperties.ApplicationData runs that class's static
            /// initialization, so its Entry exists before any DetailsClass is used; the local is
            /// thrown away and only the read matters. Without this line the entry would be created
            /// whenever the nested class happened to be touched first.
            /// </summary>
            static DetailsClass()
            {
                { global::System.Object temp = PropertySetProperties.ApplicationData; }
            }

            public DetailsClass()
            {
            }

            /// <summary>
            /// Hides the base Properties with the concrete PropertySet type, so callers get the
            /// typed ApplicationData accessor without a cast; the object is the same one
            /// base.Properties returns.
            /// </summary>
            public new PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed partial class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.DataWorkspacePropertySet<DataWorkspace, DetailsClass>
            {
                public PropertySet()
                {
                }

                /// <summary>
                /// Looks up the property object by its static entry; the as-cast yields null rather
                /// than throwing if the stored item is of some other type.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, LightSwitchApplication.ApplicationData> ApplicationData
                {
                    get
                    {
                        return GetItem(PropertySetProperties.ApplicationData) as global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, LightSwitchApplication.ApplicationData>;
                    }
                }
            }

            /// <summary>
            /// Holds the static entry descriptors for the workspace's properties, each pairing the
            /// property name with the stub that reaches its storage.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                /// <summary>
                /// Created once, during type initialization, with the name "ApplicationData" and
                /// _ApplicationData_Stub; GetValue in the workspace and GetItem in PropertySet are
                /// both passed this same instance, so the two stay in step only while they share
                /// it.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, LightSwitchApplication.ApplicationData>.Entry ApplicationData = new global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, LightSwitchApplication.ApplicationData>.Entry(
                        "ApplicationData", _ApplicationData_Stub);

                #region Stubs

                /// <summary>
                /// Receives a callback and hands it this DetailsClass, a ref to its
                /// _ApplicationData field and sf unchanged; the ref lets the callback read or
                /// replace the field in place, which passing the value would not allow.
                /// </summary>
                private static void _ApplicationData_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, LightSwitchApplication.ApplicationData>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._ApplicationData, sf);
                }

                #endregion // Stubs
                public PropertySetProperties()
                {
                }
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class ApplicationData : global::Microsoft.LightSwitch.Framework.Base.DataService<ApplicationData, ApplicationData.DetailsClass>
    {
        public ApplicationData()
        {
        }

        /// <summary>
        /// Returns the Table1 entity set through DataServiceDetails.GetValue keyed by the static
        /// Table1Set entry, the same pattern as the workspace's ApplicationData property; Table2Set
        /// below differs only in its entry and entity type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public global::Microsoft.LightSwitch.Framework.EntitySet<Table1> Table1Set
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, DetailsClass>.GetValue<Table1>(this, DetailsClass.PropertySetProperties.Table1Set);
            }
        }
        /// <summary>
        /// Same path as Table1Set, through the Table2Set entry and so through _Table2Set_Stub.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public global::Microsoft.LightSwitch.Framework.EntitySet<Table2> Table2Set
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, DetailsClass>.GetValue<Table2>(this, DetailsClass.PropertySetProperties.Table2Set);
            }
        }

        /// <summary>
        /// Looks up one Table1 by Id: takes the Table1Set_Single method object from
        /// Details.Methods, creates an invocation carrying Id, and runs it with Execute. The
        /// explicit cast throws InvalidCastException if CreateInvocation returns any other
        /// invocation type. Id is nullable and passed on as given; what a null or unmatched Id
        /// yields depends on the method object, not on this code.
        /// </summary>
        public global::LightSwitchApplication.Table1 Table1Set_Single(int? Id)
        {
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, DetailsClass, global::LightSwitchApplication.Table1>)this.Details.Methods.Table1Set_Single.CreateInvocation(Id)).Execute();
        }

        /// <summary>
        /// Follows the same steps as Table1Set_Single through the Table1Set_SingleOrDefault entry;
        /// the code here does nothing different, so any difference in result for an absent Id lies
        /// in the method object it invokes.
        /// </summary>
        public global::LightSwitchApplication.Table1 Table1Set_SingleOrDefault(int? Id)
        {
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, DetailsClass, global::LightSwitchApplication.Table1>)this.Details.Methods.Table1Set_SingleOrDefault.CreateInvocation(Id)).Execute();
        }

        /// <summary>
        /// Table2 counterpart of Table1Set_Single, reached through
        /// MethodSetProperties.Table2Set_Single.
        /// </summary>
        public global::LightSwitchApplication.Table2 Table2Set_Single(int? Id)
        {
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, DetailsClass, global::LightSwitchApplication.Table2>)this.Details.Methods.Table2Set_Single.CreateInvocation(Id)).Execute();
        }

        /// <summary>
        /// Table2 counterpart of Table1Set_SingleOrDefault, with the same cast and Execute steps.
        /// </summary>
        public global::LightSwitchApplication.Table2 Table2Set_SingleOrDefault(int? Id)
        {
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, DetailsClass, global::LightSwitchApplication.Table2>)this.Details.Methods.Table2Set_SingleOrDefault.CreateInvocation(Id)).Execute();
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed partial class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, DetailsClass, DetailsClass.PropertySet, DetailsClass.MethodSet>
        {
            /// <summary>
            /// Private storage for the two entity-set properties and the four query methods; the
            /// framework reaches each field only by ref through its stub in PropertySetProperties
            /// or MethodSetProperties.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Table1>.Data _Table1Set;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Table2>.Data _Table2Set;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table1>.Data _Table1Set_Single = default;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table1>.Data _Table1Set_SingleOrDefault = default;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table2>.Data _Table2Set_Single = default;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table2>.Data _Table2Set_SingleOrDefault = default;
            /// <summary>
            /// Reading one field from each descriptor class runs that class's static
            /// initialization, which creates every static field in it, so Table2Set and the other
            /// three method entries are created too. One read per class is enough; dropping either
            /// line would leave that class's entries to be created whenever it is first touched.
            /// </summary>
            static DetailsClass()
            {
                { global::System.Object temp = MethodSetProperties.Table1Set_Single; }
                { global::System.Object temp = PropertySetProperties.Table1Set; }
            }

            public DetailsClass()
            {
            }

            /// <summary>
            /// Hides base.Methods with the concrete MethodSet, so the public query methods can read
            /// Details.Methods.Table1Set_Single and the others without a cast.
            /// </summary>
            public new MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            /// <summary>
            /// Typed view of base.Properties, as Methods is for base.Methods.
            /// </summary>
            public new PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed partial class MethodSet : global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceMethodSet<ApplicationData, DetailsClass>
            {
                public MethodSet()
                {
                }

                /// <summary>
                /// Fetches the query method object for its entry; the as-cast gives null instead of
                /// throwing on a type mismatch, and a null here would make the matching public
                /// method fail with a NullReferenceException when it calls CreateInvocation.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table1> Table1Set_Single
                {
                    get
                    {
                        return GetItem(MethodSetProperties.Table1Set_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table1>;
                    }
                }

                public global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table1> Table1Set_SingleOrDefault
                {
                    get
                    {
                        return GetItem(MethodSetProperties.Table1Set_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table1>;
                    }
                }

                public global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table2> Table2Set_Single
                {
                    get
                    {
                        return GetItem(MethodSetProperties.Table2Set_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table2>;
                    }
                }

                /// <summary>
                /// The four getters differ only in entry and entity type; a new query needs a
                /// getter here, an entry and stub in MethodSetProperties and a Data field in
                /// DetailsClass.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table2> Table2Set_SingleOrDefault
                {
                    get
                    {
                        return GetItem(MethodSetProperties.Table2Set_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table2>;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed partial class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.DataServicePropertySet<ApplicationData, DetailsClass>
            {
                public PropertySet()
                {
                }

                /// <summary>
                /// Same lookup as the method getters, keyed by the entity-set entries in
                /// PropertySetProperties.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Table1> Table1Set
                {
                    get
                    {
                        return GetItem(PropertySetProperties.Table1Set) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Table1>;
                    }
                }

                public global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Table2> Table2Set
                {
                    get
                    {
                        return GetItem(PropertySetProperties.Table2Set) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Table2>;
                    }
                }
            }

            /// <summary>
            /// Static descriptors for the four query methods; each Entry pairs the method's name
            /// with a stub that reaches the matching private Data field of a DetailsClass instance.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal class MethodSetProperties
            {
                /// <summary>
                /// The name string equals the member name; each entry's stub must point at its own
                /// field, since two stubs aimed at one field would make two entries share storage.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table1>.Entry Table1Set_Single = new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table1>.Entry(
                        "Table1Set_Single", _Table1Set_Single_Stub);
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table1>.Entry Table1Set_SingleOrDefault = new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table1>.Entry(
                        "Table1Set_SingleOrDefault", _Table1Set_SingleOrDefault_Stub);
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table2>.Entry Table2Set_Single = new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table2>.Entry(
                        "Table2Set_Single", _Table2Set_Single_Stub);
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table2>.Entry Table2Set_SingleOrDefault = new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table2>.Entry(
                        "Table2Set_SingleOrDefault", _Table2Set_SingleOrDefault_Stub);

                #region Stubs

                /// <summary>
                /// Hands the callback a ref to _Table1Set_Single on the given instance, with sf
                /// passed through untouched; the three stubs below do the same for their own
                /// fields.
                /// </summary>
                private static void _Table1Set_Single_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table1>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Table1Set_Single, sf);
                }

                private static void _Table1Set_SingleOrDefault_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table1>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Table1Set_SingleOrDefault, sf);
                }

                private static void _Table2Set_Single_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table2>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Table2Set_Single, sf);
                }

                private static void _Table2Set_SingleOrDefault_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Table2>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Table2Set_SingleOrDefault, sf);
                }

                #endregion // Stubs
                public MethodSetProperties()
                {
                }
            }

            /// <summary>
            /// Descriptors for the two entity-set properties, built the same way as
            /// MethodSetProperties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Table1>.Entry Table1Set = new global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Table1>.Entry(
                        "Table1Set", _Table1Set_Stub);
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Table2>.Entry Table2Set = new global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Table2>.Entry(
                        "Table2Set", _Table2Set_Stub);

                #region Stubs

                /// <summary>
                /// Gives the callback ref access to _Table1Set so it can read or set the field in
                /// place; _Table2Set_Stub does the same for Table2.
                /// </summary>
                private static void _Table1Set_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Table1>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Table1Set, sf);
                }

                private static void _Table2Set_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Table2>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Table2Set, sf);
                }

                #endregion // Stubs
                public PropertySetProperties()
                {
                }
            }
        }
    }

    /// <summary>
    /// Typed entry point to the running application, so callers get IApplication bound to this
    /// DataWorkspace type without casting themselves.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static class Application
    {
        public static global::Microsoft.LightSwitch.IApplication<DataWorkspace> Current
        {
            get
            {
                // The explicit cast throws InvalidCastException if the current object does not
                // implement IApplication<DataWorkspace>; a null Current passes through the cast as
                // null.
                return (global::Microsoft.LightSwitch.IApplication<DataWorkspace>)global::Microsoft.LightSwitch.Framework.Base.ApplicationProvider.Current;
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public static partial class Permissions
    {
        /// <summary>
        /// A compile-time constant, so any assembly that uses it copies the string in at build
        /// time; changing the value needs those callers rebuilt.
        /// </summary>
        public const string SecurityAdministration = "Microsoft.LightSwitch.Security:SecurityAdministration";
        /// <summary>
        /// Forwards to ApplicationPermissions.AllPermissions on every read with nothing cached
        /// here; the read-only collection type keeps callers from adding or removing names through
        /// it.
        /// </summary>
        public static global::System.Collections.ObjectModel.ReadOnlyCollection<string> AllPermissions
        {
            get
            {
                return global::Microsoft.LightSwitch.Security.ApplicationPermissions.AllPermissions;
            }
        }
    }
}
