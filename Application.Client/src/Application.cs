using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Threading;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Security.Client;

namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Application : global::Microsoft.LightSwitch.Framework.Client.ClientApplication<Application, Application.DetailsClass, DataWorkspace>
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public Application(global::Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition) :
            base(applicationDefinition)
        {
            global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<Application, Application.DetailsClass>.Initialize(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public static new Application Current
        {
            get { return (Application)global::Microsoft.LightSwitch.Framework.Client.ClientApplication<Application, Application.DetailsClass>.Current; }
        }

        #region Screen Navigation Members

        [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public void ShowEditableTable1SetGrid()
        {
            ((Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)this.Details).
                InvokeMethod(this.Details.Methods.ShowEditableTable1SetGrid, new object[] { });
        }

        [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public void ShowSearchTable2Set()
        {
            ((Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)this.Details).
                InvokeMethod(this.Details.Methods.ShowSearchTable2Set, new object[] { });
        }

        #endregion

        /// <summary>
        /// Detail members. Not intended to be used directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<Application, Application.DetailsClass, Application.DetailsClass.PropertySet, Application.DetailsClass.CommandSet, Application.DetailsClass.MethodSet>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<Application, Application.DetailsClass>.Entry __ApplicationEntry = new Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<Application, Application.DetailsClass>.Entry(
                __Application_Initialized, __Application_LoggedIn);

            private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Data _ShowEditableTable1SetGridMethod;
            private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Data _ShowSearchTable2SetMethod;
            private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Data _ShowEditableTable1SetGridCommand;
            private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Data _ShowSearchTable2SetCommand;

            [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            static DetailsClass()
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.DetailsSetEntry<Application, Application.DetailsClass> _;
                _ = CommandSetProperties.ShowEditableTable1SetGrid;
                _ = MethodSetProperties.ShowEditableTable1SetGrid;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            private static void __Application_Initialized(Application a)
            {
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            private static void __Application_LoggedIn(Application a)
            {
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public new PropertySet Properties
            {
                get { return base.Properties; }
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public new CommandSet Commands
            {
                get { return base.Commands; }
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public new MethodSet Methods
            {
                get { return base.Methods; }
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            protected override global::Microsoft.LightSwitch.Client.IScreenObject CreateScreen(string screenName, params object[] args)
            {
                switch (screenName)
                {
                    case "EditableTable1SetGrid": return LightSwitchApplication.EditableTable1SetGrid.CreateInstance();
                    case "SearchTable2Set": return LightSwitchApplication.SearchTable2Set.CreateInstance();
                }
                return base.CreateScreen(screenName, args);
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationPropertySet<Application, Application.DetailsClass>
            {
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationCommandSet<Application, Application.DetailsClass>
            {
                [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass> ShowEditableTable1SetGrid
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>)this.GetItem(
                            CommandSetProperties.ShowEditableTable1SetGrid);
                    }
                }

                [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass> ShowSearchTable2Set
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>)this.GetItem(
                            CommandSetProperties.ShowSearchTable2Set);
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationMethodSet<Application, Application.DetailsClass>
            {
                [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass> ShowEditableTable1SetGrid
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>)this.GetItem(
                            MethodSetProperties.ShowEditableTable1SetGrid);
                    }
                }

                [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass> ShowSearchTable2Set
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>)this.GetItem(
                            MethodSetProperties.ShowSearchTable2Set);
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class CommandSetProperties
            {
                public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry ShowEditableTable1SetGrid =
                    new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry(
                        "ShowEditableTable1SetGrid",
                        _ShowEditableTable1SetGrid_Stub,
                        _ShowEditableTable1SetGrid_CreateExecutableObject);
                public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry ShowSearchTable2Set =
                    new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry(
                        "ShowSearchTable2Set",
                        _ShowSearchTable2Set_Stub,
                        _ShowSearchTable2Set_CreateExecutableObject);

                [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _ShowEditableTable1SetGrid_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application,LightSwitchApplication.Application.DetailsClass>.Data> c, Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowEditableTable1SetGridCommand, sf);
                }

                [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static Microsoft.LightSwitch.IExecutable _ShowEditableTable1SetGrid_CreateExecutableObject(Application.DetailsClass d)
                {
                    return d.Methods.ShowEditableTable1SetGrid.CreateInvocation();
                }

                [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _ShowSearchTable2Set_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application,LightSwitchApplication.Application.DetailsClass>.Data> c, Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowSearchTable2SetCommand, sf);
                }

                [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static Microsoft.LightSwitch.IExecutable _ShowSearchTable2Set_CreateExecutableObject(Application.DetailsClass d)
                {
                    return d.Methods.ShowSearchTable2Set.CreateInvocation();
                }
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class MethodSetProperties
            {
                public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry ShowEditableTable1SetGrid =
                    new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry(
                        "ShowEditableTable1SetGrid",
                        _ShowEditableTable1SetGrid_Stub,
                        _ShowEditableTable1SetGrid_CanInvoke,
                        _ShowEditableTable1SetGrid_InvokeMethod);
                public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry ShowSearchTable2Set =
                    new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry(
                        "ShowSearchTable2Set",
                        _ShowSearchTable2Set_Stub,
                        _ShowSearchTable2Set_CanInvoke,
                        _ShowSearchTable2Set_InvokeMethod);

                [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _ShowEditableTable1SetGrid_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application,LightSwitchApplication.Application.DetailsClass>.Data> c, Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowEditableTable1SetGridMethod, sf);
                }

                [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static global::System.Exception _ShowEditableTable1SetGrid_CanInvoke(Application.DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<object> args, global::System.Exception ex)
                {
                    return null;
                }

                [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _ShowEditableTable1SetGrid_InvokeMethod(Application.DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<object> args)
                {
                    d.ShowScreen("LightSwitchApplication:EditableTable1SetGrid", () =>
                        {
                            return LightSwitchApplication.EditableTable1SetGrid.CreateInstance();
                        }, args);
                }

                [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _ShowSearchTable2Set_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application,LightSwitchApplication.Application.DetailsClass>.Data> c, Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowSearchTable2SetMethod, sf);
                }

                [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static global::System.Exception _ShowSearchTable2Set_CanInvoke(Application.DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<object> args, global::System.Exception ex)
                {
                    return null;
                }

                [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _ShowSearchTable2Set_InvokeMethod(Application.DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<object> args)
                {
                    d.ShowScreen("LightSwitchApplication:SearchTable2Set", () =>
                        {
                            return LightSwitchApplication.SearchTable2Set.CreateInstance();
                        }, args);
                }
            }
        }
    }
}
