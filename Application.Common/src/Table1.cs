using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.LightSwitch.Framework;
namespace LightSwitchApplication
{
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Table1 : Microsoft.LightSwitch.Framework.Base.EntityObject<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass>
    {
        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Table1() : this(null) { }
        
        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Table1(Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Table1> entitySet) : base(entitySet)
        {
            Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass>.Initialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, LightSwitchApplication.Table1.DetailsClass.IImplementation, LightSwitchApplication.Table1.DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass>.Entry __Table1Entry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass>.Entry(@__Table1_CreateNew, @__Table1_Created, @__Table1_AllowSaveWithErrors);

            static DetailsClass()
            {
                var initializeEntry = LightSwitchApplication.Table1.DetailsClass.PropertySetProperties.Id;
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode]
            public new sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass>
            {
                public PropertySet() : base()
                {
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, int> Id
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Table1.DetailsClass.PropertySetProperties.Id) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, int>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, string> Name
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Table1.DetailsClass.PropertySetProperties.Name) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, string>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, int> Data1
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Table1.DetailsClass.PropertySetProperties.Data1) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, int>;
                    }
                }
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode]
            internal class PropertySetProperties
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, int>.Entry Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, int>.Entry("Id", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Table1.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, int>.Data>(@_Id_Stub), @_Id_ComputeIsReadOnly, @_Id_Validate, @_Id_GetImplementationValue, @_Id_SetImplementationValue, @_Id_OnValueChanged);
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, string>.Entry Name = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, string>.Entry("Name", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Table1.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, string>.Data>(@_Name_Stub), @_Name_ComputeIsReadOnly, @_Name_Validate, @_Name_GetImplementationValue, @_Name_SetImplementationValue, @_Name_OnValueChanged);
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, int>.Entry Data1 = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, int>.Entry("Data1", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Table1.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, int>.Data>(@_Data1_Stub), @_Data1_ComputeIsReadOnly, @_Data1_Validate, @_Data1_GetImplementationValue, @_Data1_SetImplementationValue, @_Data1_OnValueChanged);
                
                private static void @_Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Table1.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, int>.Data> c, LightSwitchApplication.Table1.DetailsClass d, object sf)
                {
                    c(d, ref d._Id, sf);
                }
                
                private static bool @_Id_ComputeIsReadOnly(LightSwitchApplication.Table1 @e)
                {
                    return false;
                }
                
                private static void @_Id_Validate(LightSwitchApplication.Table1 @e, Microsoft.LightSwitch.EntityValidationResultsBuilder @r)
                {
                }
                
                private static int @_Id_GetImplementationValue(LightSwitchApplication.Table1.DetailsClass @d)
                {
                    return @d.ImplementationEntity.Id;
                }
                
                private static void @_Id_SetImplementationValue(LightSwitchApplication.Table1.DetailsClass @d, int @v)
                {
                    @d.ImplementationEntity.Id = @v;
                }
                
                private static void @_Id_OnValueChanged(LightSwitchApplication.Table1 @e)
                {
                }
                
                private static void @_Name_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Table1.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, string>.Data> c, LightSwitchApplication.Table1.DetailsClass d, object sf)
                {
                    c(d, ref d._Name, sf);
                }
                
                private static bool @_Name_ComputeIsReadOnly(LightSwitchApplication.Table1 @e)
                {
                    return false;
                }
                
                private static void @_Name_Validate(LightSwitchApplication.Table1 @e, Microsoft.LightSwitch.EntityValidationResultsBuilder @r)
                {
                }
                
                private static string @_Name_GetImplementationValue(LightSwitchApplication.Table1.DetailsClass @d)
                {
                    return @d.ImplementationEntity.Name;
                }
                
                private static void @_Name_SetImplementationValue(LightSwitchApplication.Table1.DetailsClass @d, string @v)
                {
                    @d.ImplementationEntity.Name = @v;
                }
                
                private static void @_Name_OnValueChanged(LightSwitchApplication.Table1 @e)
                {
                }
                
                private static void @_Data1_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Table1.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, int>.Data> c, LightSwitchApplication.Table1.DetailsClass d, object sf)
                {
                    c(d, ref d._Data1, sf);
                }
                
                private static bool @_Data1_ComputeIsReadOnly(LightSwitchApplication.Table1 @e)
                {
                    return false;
                }
                
                private static void @_Data1_Validate(LightSwitchApplication.Table1 @e, Microsoft.LightSwitch.EntityValidationResultsBuilder @r)
                {
                }
                
                private static int @_Data1_GetImplementationValue(LightSwitchApplication.Table1.DetailsClass @d)
                {
                    return @d.ImplementationEntity.Data1;
                }
                
                private static void @_Data1_SetImplementationValue(LightSwitchApplication.Table1.DetailsClass @d, int @v)
                {
                    @d.ImplementationEntity.Data1 = @v;
                }
                
                private static void @_Data1_OnValueChanged(LightSwitchApplication.Table1 @e)
                {
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, int>.Data _Id;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, string>.Data _Name;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass, int>.Data _Data1;
            
            private static LightSwitchApplication.Table1 @__Table1_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Table1> @es)
            {
                return new LightSwitchApplication.Table1(@es);
            }
            
            private static void @__Table1_Created(LightSwitchApplication.Table1 @e)
            {
            }
            
            private static bool @__Table1_AllowSaveWithErrors(LightSwitchApplication.Table1 @e)
            {
                return false;
            }

            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id { get; set; }
                
                string Name { get; set; }
                
                int Data1 { get; set; }
            }

            public DetailsClass() : base()
            {
            }
            
            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            public new LightSwitchApplication.Table1.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
        }
        
        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return (LightSwitchApplication.DataWorkspace)this.Details.EntitySet.Details.DataService.Details.DataWorkspace;
            }
        }
        
        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace> Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }
        
        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public int Id
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass>.GetValue(this, LightSwitchApplication.Table1.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass>.SetValue(this, LightSwitchApplication.Table1.DetailsClass.PropertySetProperties.Id, value);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string Name
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass>.GetValue(this, LightSwitchApplication.Table1.DetailsClass.PropertySetProperties.Name);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass>.SetValue(this, LightSwitchApplication.Table1.DetailsClass.PropertySetProperties.Name, value);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public int Data1
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass>.GetValue(this, LightSwitchApplication.Table1.DetailsClass.PropertySetProperties.Data1);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Table1, LightSwitchApplication.Table1.DetailsClass>.SetValue(this, LightSwitchApplication.Table1.DetailsClass.PropertySetProperties.Data1, value);
            }
        }
    }
}
