namespace LightSwitchApplication
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Linq;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Details.Framework;
    using Microsoft.LightSwitch.Details.Framework.Base;
    
    /// <summary>
    /// No Description specified.
    /// </summary>
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Table2 : EntityObject<Table2,Table2.DetailsClass>
    {
        #region Constructors
        /// <summary>
        /// This constructor is used only by the query infrastructure to create instances; it should not be called directly.
        /// </summary>
        /// <remarks>
        /// For more information on how to correctly implement this constructor, visit <see href="http://go.microsoft.com/fwlink/?LinkId=268142">this topic</see> from the Visual Studio LightSwitch Help Website.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        public Table2() : this(null)
        {
        }
        
        /// <summary>
        /// This constructor is used only by the query infrastructure to create instances; it should not be called directly.
        /// </summary>
        /// <remarks>
        /// For more information on how to correctly implement this constructor, visit <see href="http://go.microsoft.com/fwlink/?LinkId=268142">this topic</see> from the Visual Studio LightSwitch Help Website.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        public Table2(EntitySet<Table2> entitySet): base(entitySet)
        {
            EntityDetails<Table2, DetailsClass>.Initialize(this);
        }
        #endregion
        
        #region Private Properties
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode()]
        private IApplication<DataWorkspace> Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }
        
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode()]
        private DataWorkspace DataWorkspace
        {
            get
            {
                return (DataWorkspace)this.Details.EntitySet.Details.DataService.Details.DataWorkspace;
            }
        }
        #endregion
        
        #region Entity Properties
        /// <summary>
        /// Gets or sets the value of Id.
        /// </summary>
        /// <value>
        /// The value of Id.
        /// </value>
        [DebuggerNonUserCode()]
        public int Id
        {
            get
            {
                return EntityDetails<Table2, DetailsClass>.GetValue(this, DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                EntityDetails<Table2, DetailsClass>.SetValue(this, DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of Name.
        /// </summary>
        /// <value>
        /// The value of Name.
        /// </value>
        [DebuggerNonUserCode()]
        public string Name
        {
            get
            {
                return EntityDetails<Table2, DetailsClass>.GetValue(this, DetailsClass.PropertySetProperties.Name);
            }
            set
            {
                EntityDetails<Table2, DetailsClass>.SetValue(this, DetailsClass.PropertySetProperties.Name, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of Data1.
        /// </summary>
        /// <value>
        /// The value of Data1.
        /// </value>
        [DebuggerNonUserCode()]
        public double Data1
        {
            get
            {
                return EntityDetails<Table2, DetailsClass>.GetValue(this, DetailsClass.PropertySetProperties.Data1);
            }
            set
            {
                EntityDetails<Table2, DetailsClass>.SetValue(this, DetailsClass.PropertySetProperties.Data1, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of Data2.
        /// </summary>
        /// <value>
        /// The value of Data2.
        /// </value>
        [DebuggerNonUserCode()]
        public int Data2
        {
            get
            {
                return EntityDetails<Table2, DetailsClass>.GetValue(this, DetailsClass.PropertySetProperties.Data2);
            }
            set
            {
                EntityDetails<Table2, DetailsClass>.SetValue(this, DetailsClass.PropertySetProperties.Data2, value);
            }
        }
        #endregion
        
        /// <summary>
        /// This is the top level Details class for a given entity, and proxies the real entity implementation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode()]
        public sealed class DetailsClass : EntityDetails<Table2, DetailsClass, DetailsClass.IImplementation, DetailsClass.PropertySet, EntityCommandSet<Table2, DetailsClass>, EntityMethodSet<Table2, DetailsClass>>
        {
            #region Fields
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly EntityDetails<Table2, DetailsClass>.Entry __Table2Entry;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<Table2, DetailsClass, int>.Data _Id;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<Table2, DetailsClass, string>.Data _Name;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<Table2, DetailsClass, double>.Data _Data1;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<Table2, DetailsClass, int>.Data _Data2;
            #endregion
            
            #region Entry points
            static DetailsClass()
            {
                __Table2Entry = new Entry(__Table2_CreateNew, __Table2_Created, __Table2_AllowSaveWithErrors);
                
                {
                    var _ = PropertySetProperties.Id;
                }
            }
            
            private static Table2 __Table2_CreateNew(EntitySet<Table2> es)
            {
                return new Table2(es);
            }
            
            private static void __Table2_Created(Table2 e)
            {
            }
            
            private static bool __Table2_AllowSaveWithErrors(Table2 e)
            {
                return false;
            }
            #endregion
            
            /// <summary>
            /// This constructor is used only by the query infrastructure to create instances; it should not be called directly.
            /// </summary>
            /// <remarks>
            /// For more information on how to correctly implement this constructor, visit <see href="http://go.microsoft.com/fwlink/?LinkId=268142">this topic</see> from the Visual Studio LightSwitch Help Website.
            /// </remarks>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            public DetailsClass()
            {
            }
            
            public new EntityCommandSet<Table2, DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            
            public new EntityMethodSet<Table2, DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            public new PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
        #region PropertySet
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode()]
            public sealed class PropertySet : EntityPropertySet<Table2, DetailsClass>
            {
                public PropertySet()
                {
                }
                
                public EntityStorageProperty<Table2, DetailsClass, int> Id
                {
                    get
                    {
                        return GetItem(PropertySetProperties.Id) as EntityStorageProperty<Table2, DetailsClass, int>;
                    }
                }
                
                public EntityStorageProperty<Table2, DetailsClass, string> Name
                {
                    get
                    {
                        return GetItem(PropertySetProperties.Name) as EntityStorageProperty<Table2, DetailsClass, string>;
                    }
                }
                
                public EntityStorageProperty<Table2, DetailsClass, double> Data1
                {
                    get
                    {
                        return GetItem(PropertySetProperties.Data1) as EntityStorageProperty<Table2, DetailsClass, double>;
                    }
                }
                
                public EntityStorageProperty<Table2, DetailsClass, int> Data2
                {
                    get
                    {
                        return GetItem(PropertySetProperties.Data2) as EntityStorageProperty<Table2, DetailsClass, int>;
                    }
                }
            }
            #region Property Definitions
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode()]
            internal class PropertySetProperties
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<Table2, DetailsClass, int>.Entry Id = new EntityStorageProperty<Table2, DetailsClass, int>.Entry(
                    "Id",
                    _Id_Stub,
                    _Id_ComputeIsReadOnly,
                    _Id_Validate,
                    _Id_GetImplementationValue,
                    _Id_SetImplementationValue,
                    _Id_OnValueChanged
                );
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<Table2, DetailsClass, string>.Entry Name = new EntityStorageProperty<Table2, DetailsClass, string>.Entry(
                    "Name",
                    _Name_Stub,
                    _Name_ComputeIsReadOnly,
                    _Name_Validate,
                    _Name_GetImplementationValue,
                    _Name_SetImplementationValue,
                    _Name_OnValueChanged
                );
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<Table2, DetailsClass, double>.Entry Data1 = new EntityStorageProperty<Table2, DetailsClass, double>.Entry(
                    "Data1",
                    _Data1_Stub,
                    _Data1_ComputeIsReadOnly,
                    _Data1_Validate,
                    _Data1_GetImplementationValue,
                    _Data1_SetImplementationValue,
                    _Data1_OnValueChanged
                );
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<Table2, DetailsClass, int>.Entry Data2 = new EntityStorageProperty<Table2, DetailsClass, int>.Entry(
                    "Data2",
                    _Data2_Stub,
                    _Data2_ComputeIsReadOnly,
                    _Data2_Validate,
                    _Data2_GetImplementationValue,
                    _Data2_SetImplementationValue,
                    _Data2_OnValueChanged
                );
                private static void _Id_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<Table2, DetailsClass, int>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Id, sf);
                }
                private static void _Name_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<Table2, DetailsClass, string>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Name, sf);
                }
                private static void _Data1_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<Table2, DetailsClass, double>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Data1, sf);
                }
                private static void _Data2_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<Table2, DetailsClass, int>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Data2, sf);
                }
                #region Id
                private static bool _Id_ComputeIsReadOnly(Table2 e)
                {
                    return false;
                }
                
                private static void _Id_Validate(Table2 e, EntityValidationResultsBuilder r)
                {
                }
                
                private static int _Id_GetImplementationValue(DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }
                
                private static void _Id_SetImplementationValue(DetailsClass d, int v)
                {
                    d.ImplementationEntity.Id = v;
                }
                
                private static void _Id_OnValueChanged(Table2 e)
                {
                }
                #endregion
                #region Name
                private static bool _Name_ComputeIsReadOnly(Table2 e)
                {
                    return false;
                }
                
                private static void _Name_Validate(Table2 e, EntityValidationResultsBuilder r)
                {
                }
                
                private static string _Name_GetImplementationValue(DetailsClass d)
                {
                    return d.ImplementationEntity.Name;
                }
                
                private static void _Name_SetImplementationValue(DetailsClass d, string v)
                {
                    d.ImplementationEntity.Name = v;
                }
                
                private static void _Name_OnValueChanged(Table2 e)
                {
                }
                #endregion
                #region Data1
                private static bool _Data1_ComputeIsReadOnly(Table2 e)
                {
                    return false;
                }
                
                private static void _Data1_Validate(Table2 e, EntityValidationResultsBuilder r)
                {
                }
                
                private static double _Data1_GetImplementationValue(DetailsClass d)
                {
                    return d.ImplementationEntity.Data1;
                }
                
                private static void _Data1_SetImplementationValue(DetailsClass d, double v)
                {
                    d.ImplementationEntity.Data1 = v;
                }
                
                private static void _Data1_OnValueChanged(Table2 e)
                {
                }
                #endregion
                #region Data2
                private static bool _Data2_ComputeIsReadOnly(Table2 e)
                {
                    return false;
                }
                
                private static void _Data2_Validate(Table2 e, EntityValidationResultsBuilder r)
                {
                }
                
                private static int _Data2_GetImplementationValue(DetailsClass d)
                {
                    return d.ImplementationEntity.Data2;
                }
                
                private static void _Data2_SetImplementationValue(DetailsClass d, int v)
                {
                    d.ImplementationEntity.Data2 = v;
                }
                
                private static void _Data2_OnValueChanged(Table2 e)
                {
                }
                #endregion
            }
            #endregion
        #endregion
            /// <summary>
            /// This interface is used to communicate with the proxied entity.
            /// </summary>
            public new interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                #region Abstract Properties
                int Id
                {
                    get;
                    set;
                }
                string Name
                {
                    get;
                    set;
                }
                double Data1
                {
                    get;
                    set;
                }
                int Data2
                {
                    get;
                    set;
                }
                #endregion
            }
        }
    }
}
