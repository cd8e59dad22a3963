namespace LightSwitchApplication
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Client;
    using Microsoft.LightSwitch.Presentation;
    using Microsoft.LightSwitch.Threading;
    using Microsoft.LightSwitch.Client;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class SearchTable2Set : Microsoft.LightSwitch.Framework.Client.ScreenObject<SearchTable2Set, SearchTable2Set.DetailsClass>
    {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private SearchTable2Set() : 
                base("LightSwitchApplication:SearchTable2Set")
        {
            Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<SearchTable2Set, SearchTable2Set.DetailsClass>.Initialize(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static SearchTable2Set CreateInstance()
        {
            return new SearchTable2Set();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private new LightSwitchApplication.Application Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private new LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return ((LightSwitchApplication.DataWorkspace)(((Microsoft.LightSwitch.Details.Client.IScreenDetails)(this.Details)).DataWorkspace));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.Framework.Client.VisualCollection<LightSwitchApplication.Table2> Table2Set
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<SearchTable2Set, SearchTable2Set.DetailsClass>.GetValue<LightSwitchApplication.Table2>(this, SearchTable2Set.DetailsClass.PropertySetProperties.Table2Set);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<SearchTable2Set, SearchTable2Set.DetailsClass, SearchTable2Set.DetailsClass.PropertySet, SearchTable2Set.DetailsClass.CommandSet, SearchTable2Set.DetailsClass.MethodSet>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<SearchTable2Set, SearchTable2Set.DetailsClass>.Entry __SearchTable2SetEntry;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<SearchTable2Set, SearchTable2Set.DetailsClass, LightSwitchApplication.Table2>.Data _Table2Set;

            static DetailsClass()
            {
                SearchTable2Set.DetailsClass.__SearchTable2SetEntry = new Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<SearchTable2Set, SearchTable2Set.DetailsClass>.Entry(SearchTable2Set.DetailsClass.__SearchTable2Set_InvokeInitializeDataWorkspace, SearchTable2Set.DetailsClass.__SearchTable2Set_InvokeSavingEvent, SearchTable2Set.DetailsClass.__SearchTable2Set_InvokeSavedEvent, SearchTable2Set.DetailsClass.__SearchTable2Set_InvokeClosingEvent, SearchTable2Set.DetailsClass.__SearchTable2Set_InvokeCreated, SearchTable2Set.DetailsClass.__SearchTable2Set_InvokeActivated, SearchTable2Set.DetailsClass.__SearchTable2Set_InvokeSaveErrorEvent);
                object _ = SearchTable2Set.DetailsClass.PropertySetProperties.Table2Set;
            }

            private static void __SearchTable2Set_InvokeInitializeDataWorkspace(LightSwitchApplication.SearchTable2Set s, System.Collections.Generic.List<Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }

            private static bool __SearchTable2Set_InvokeSavingEvent(LightSwitchApplication.SearchTable2Set s)
            {
                return false;
            }

            private static void __SearchTable2Set_InvokeSavedEvent(LightSwitchApplication.SearchTable2Set s)
            {
            }

            private static bool __SearchTable2Set_InvokeClosingEvent(LightSwitchApplication.SearchTable2Set s)
            {
                return false;
            }

            private static void __SearchTable2Set_InvokeCreated(LightSwitchApplication.SearchTable2Set s)
            {
            }

            private static void __SearchTable2Set_InvokeActivated(LightSwitchApplication.SearchTable2Set s)
            {
            }

            private static bool __SearchTable2Set_InvokeSaveErrorEvent(LightSwitchApplication.SearchTable2Set s, System.Exception ex)
            {
                return false;
            }

            public DetailsClass()
            {
            }

            public new SearchTable2Set.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            public new SearchTable2Set.DetailsClass.CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            public new SearchTable2Set.DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            private Microsoft.LightSwitch.IDataServiceQueryable Table2SetQuery()
            {
                return base.Screen.DataWorkspace.ApplicationData.Table2Set;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<SearchTable2Set, SearchTable2Set.DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<SearchTable2Set, SearchTable2Set.DetailsClass, LightSwitchApplication.Table2> Table2Set
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<SearchTable2Set, SearchTable2Set.DetailsClass, LightSwitchApplication.Table2>)(this.GetItem(SearchTable2Set.DetailsClass.PropertySetProperties.Table2Set)));
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<SearchTable2Set, SearchTable2Set.DetailsClass>
            {
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<SearchTable2Set, SearchTable2Set.DetailsClass>
            {
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
                private static void _Table2Set_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<SearchTable2Set.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<SearchTable2Set, SearchTable2Set.DetailsClass, Table2>.Data> c, SearchTable2Set.DetailsClass d, object sf)
                {
                    c(d, ref d._Table2Set, sf);
                }

                private static void _Table2Set_Validate(LightSwitchApplication.SearchTable2Set s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }

                private static Microsoft.LightSwitch.IDataServiceQueryable _Table2Set_CreateQuery(SearchTable2Set.DetailsClass d, object[] args)
                {
                    return d.Table2SetQuery();
                }

                private static void _Table2Set_SelectionChanged(LightSwitchApplication.SearchTable2Set s)
                {
                }

                private static void _Table2Set_OnCollectionChanged(LightSwitchApplication.SearchTable2Set s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }

                private static void _Table2Set_OnLoaded(LightSwitchApplication.SearchTable2Set s, bool succeeded)
                {
                }

                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<SearchTable2Set, SearchTable2Set.DetailsClass, Table2>.Entry Table2Set = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<SearchTable2Set, SearchTable2Set.DetailsClass, Table2>.Entry("Table2Set", _Table2Set_Stub, _Table2Set_Validate, _Table2Set_CreateQuery, _Table2Set_SelectionChanged, _Table2Set_OnCollectionChanged, _Table2Set_OnLoaded);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class CommandSetProperties
            {
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class MethodSetProperties
            {
            }
        }
    }
}
