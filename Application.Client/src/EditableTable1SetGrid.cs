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
    public sealed class EditableTable1SetGrid : Microsoft.LightSwitch.Framework.Client.ScreenObject<EditableTable1SetGrid, EditableTable1SetGrid.DetailsClass>
    {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private EditableTable1SetGrid() : 
                base("LightSwitchApplication:EditableTable1SetGrid")
        {
            Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableTable1SetGrid, EditableTable1SetGrid.DetailsClass>.Initialize(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static EditableTable1SetGrid CreateInstance()
        {
            return new EditableTable1SetGrid();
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
        public Microsoft.LightSwitch.Framework.Client.VisualCollection<LightSwitchApplication.Table1> Table1Set
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableTable1SetGrid, EditableTable1SetGrid.DetailsClass>.GetValue<LightSwitchApplication.Table1>(this, EditableTable1SetGrid.DetailsClass.PropertySetProperties.Table1Set);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableTable1SetGrid, EditableTable1SetGrid.DetailsClass, EditableTable1SetGrid.DetailsClass.PropertySet, EditableTable1SetGrid.DetailsClass.CommandSet, EditableTable1SetGrid.DetailsClass.MethodSet>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableTable1SetGrid, EditableTable1SetGrid.DetailsClass>.Entry __EditableTable1SetGridEntry;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableTable1SetGrid, EditableTable1SetGrid.DetailsClass, LightSwitchApplication.Table1>.Data _Table1Set;

            static DetailsClass()
            {
                EditableTable1SetGrid.DetailsClass.__EditableTable1SetGridEntry = new Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableTable1SetGrid, EditableTable1SetGrid.DetailsClass>.Entry(EditableTable1SetGrid.DetailsClass.__EditableTable1SetGrid_InvokeInitializeDataWorkspace, EditableTable1SetGrid.DetailsClass.__EditableTable1SetGrid_InvokeSavingEvent, EditableTable1SetGrid.DetailsClass.__EditableTable1SetGrid_InvokeSavedEvent, EditableTable1SetGrid.DetailsClass.__EditableTable1SetGrid_InvokeClosingEvent, EditableTable1SetGrid.DetailsClass.__EditableTable1SetGrid_InvokeCreated, EditableTable1SetGrid.DetailsClass.__EditableTable1SetGrid_InvokeActivated, EditableTable1SetGrid.DetailsClass.__EditableTable1SetGrid_InvokeSaveErrorEvent);
                object _ = EditableTable1SetGrid.DetailsClass.PropertySetProperties.Table1Set;
            }

            private static void __EditableTable1SetGrid_InvokeInitializeDataWorkspace(LightSwitchApplication.EditableTable1SetGrid s, System.Collections.Generic.List<Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }

            private static bool __EditableTable1SetGrid_InvokeSavingEvent(LightSwitchApplication.EditableTable1SetGrid s)
            {
                return false;
            }

            private static void __EditableTable1SetGrid_InvokeSavedEvent(LightSwitchApplication.EditableTable1SetGrid s)
            {
            }

            private static bool __EditableTable1SetGrid_InvokeClosingEvent(LightSwitchApplication.EditableTable1SetGrid s)
            {
                return false;
            }

            private static void __EditableTable1SetGrid_InvokeCreated(LightSwitchApplication.EditableTable1SetGrid s)
            {
            }

            private static void __EditableTable1SetGrid_InvokeActivated(LightSwitchApplication.EditableTable1SetGrid s)
            {
            }

            private static bool __EditableTable1SetGrid_InvokeSaveErrorEvent(LightSwitchApplication.EditableTable1SetGrid s, System.Exception ex)
            {
                return false;
            }

            public DetailsClass()
            {
            }

            public new EditableTable1SetGrid.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            public new EditableTable1SetGrid.DetailsClass.CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            public new EditableTable1SetGrid.DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            private Microsoft.LightSwitch.IDataServiceQueryable Table1SetQuery()
            {
                return base.Screen.DataWorkspace.ApplicationData.Table1Set;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<EditableTable1SetGrid, EditableTable1SetGrid.DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableTable1SetGrid, EditableTable1SetGrid.DetailsClass, LightSwitchApplication.Table1> Table1Set
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableTable1SetGrid, EditableTable1SetGrid.DetailsClass, LightSwitchApplication.Table1>)(this.GetItem(EditableTable1SetGrid.DetailsClass.PropertySetProperties.Table1Set)));
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<EditableTable1SetGrid, EditableTable1SetGrid.DetailsClass>
            {
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<EditableTable1SetGrid, EditableTable1SetGrid.DetailsClass>
            {
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
                private static void _Table1Set_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<EditableTable1SetGrid.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableTable1SetGrid, EditableTable1SetGrid.DetailsClass, Table1>.Data> c, EditableTable1SetGrid.DetailsClass d, object sf)
                {
                    c(d, ref d._Table1Set, sf);
                }

                private static void _Table1Set_Validate(LightSwitchApplication.EditableTable1SetGrid s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }

                private static Microsoft.LightSwitch.IDataServiceQueryable _Table1Set_CreateQuery(EditableTable1SetGrid.DetailsClass d, object[] args)
                {
                    return d.Table1SetQuery();
                }

                private static void _Table1Set_SelectionChanged(LightSwitchApplication.EditableTable1SetGrid s)
                {
                }

                private static void _Table1Set_OnCollectionChanged(LightSwitchApplication.EditableTable1SetGrid s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }

                private static void _Table1Set_OnLoaded(LightSwitchApplication.EditableTable1SetGrid s, bool succeeded)
                {
                }

                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableTable1SetGrid, EditableTable1SetGrid.DetailsClass, Table1>.Entry Table1Set = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableTable1SetGrid, EditableTable1SetGrid.DetailsClass, Table1>.Entry("Table1Set", _Table1Set_Stub, _Table1Set_Validate, _Table1Set_CreateQuery, _Table1Set_SelectionChanged, _Table1Set_OnCollectionChanged, _Table1Set_OnLoaded);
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
