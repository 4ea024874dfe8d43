/*
 * Defines an Entity Framework entity whose instances hold one row of a table describing a single
 * executed method call: when it ran, how long it took, which service and method, its parameters,
 * return value or exception, the caller's tenant and user ids, and client details. Each public
 * property wraps a private field, and its setter calls ReportPropertyChanging, then
 * StructuralObject.SetValidValue, then ReportPropertyChanged, so an attached ObjectContext can
 * record the change. The static factory fills the three non-nullable columns, and every other
 * property starts out null. The DataContract and Serializable attributes let the same objects
 * cross serialization boundaries.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Pelberex.Shop.Data.SqlClient
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer write an instance that appears several times
    /// in one graph only once and link to it after that. The EdmEntityType namespace and name must
    /// match the conceptual model, or the context cannot map this class to its entity type.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="AbpAuditLogs")]
    public class AbpAuditLogs : EntityObject
    {
        /// <summary>
        /// Sets only Id, ExecutionDuration and ExecutionTime, the properties marked
        /// IsNullable=false. For example, CreateAbpAuditLogs(0, 125, someTime) returns an object
        /// with those three values and null in every string and nullable column. Assignment goes
        /// through the property setters, so the values pass the same SetValidValue checks as later
        /// edits.
        /// </summary>
        public static AbpAuditLogs CreateAbpAuditLogs(global::System.Int64 id, global::System.Int32 executionDuration, global::System.DateTime executionTime)
        {
            return new AbpAuditLogs
            {
                Id = id,
                ExecutionDuration = executionDuration,
                ExecutionTime = executionTime,
            };
        }
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true marks this as the key that the context uses to identify the row.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public long Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Only this setter compares before it notifies, so assigning the key value it
                // already holds raises no change events at all.
                if (_Id != value)
                {
                    // The changing event must come before the field write so the tracker can
                    // capture the old value. The changed event comes after the write so the
                    // property is marked modified with the new one.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Reading or writing this field directly skips the change notifications, so a direct write
        /// would not be seen by an attached context.
        /// </summary>
        private long _Id;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BrowserInfo
        {
            get
            {
                return _BrowserInfo;
            }
            // Unlike Id, this setter has no equality check, so assigning the current value still
            // raises both notifications.
            set
            {
                ReportPropertyChanging("BrowserInfo");
                // The true argument allows null. SetValidValue returns the string as given and
                // would throw only if null were passed with that flag false.
                _BrowserInfo = StructuralObject.SetValidValue(value, true, "BrowserInfo");
                ReportPropertyChanged("BrowserInfo");
            }
        }
        private string _BrowserInfo;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ClientIpAddress
        {
            get
            {
                return _ClientIpAddress;
            }
            set
            {
                // Uses the same nullable-string pattern as BrowserInfo. Null is accepted and
                // stored unchanged.
                ReportPropertyChanging("ClientIpAddress");
                _ClientIpAddress = StructuralObject.SetValidValue(value, true, "ClientIpAddress");
                ReportPropertyChanged("ClientIpAddress");
            }
        }
        private string _ClientIpAddress;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ClientName
        {
            get
            {
                return _ClientName;
            }
            set
            {
                ReportPropertyChanging("ClientName");
                _ClientName = StructuralObject.SetValidValue(value, true, "ClientName");
                ReportPropertyChanged("ClientName");
            }
        }
        private string _ClientName;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CustomData
        {
            get
            {
                return _CustomData;
            }
            set
            {
                ReportPropertyChanging("CustomData");
                // This and the other free-text columns are stored exactly as assigned, with no
                // trimming or length check in this class.
                _CustomData = StructuralObject.SetValidValue(value, true, "CustomData");
                ReportPropertyChanged("CustomData");
            }
        }
        private string _CustomData;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Exception
        {
            get
            {
                return _Exception;
            }
            set
            {
                ReportPropertyChanging("Exception");
                _Exception = StructuralObject.SetValidValue(value, true, "Exception");
                ReportPropertyChanged("Exception");
            }
        }
        private string _Exception;
    
        /// <summary>
        /// Non-nullable with no factory default beyond what the caller passes. An object built with
        /// new rather than the factory keeps 0 here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int ExecutionDuration
        {
            get
            {
                return _ExecutionDuration;
            }
            set
            {
                ReportPropertyChanging("ExecutionDuration");
                // The value-type overload of SetValidValue has no nullability flag, because an int
                // cannot be null.
                _ExecutionDuration = StructuralObject.SetValidValue(value, "ExecutionDuration");
                ReportPropertyChanged("ExecutionDuration");
            }
        }
        private int _ExecutionDuration;
    
        /// <summary>
        /// Non-nullable, so an instance created with new and never assigned holds DateTime.MinValue
        /// until it is set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime ExecutionTime
        {
            get
            {
                return _ExecutionTime;
            }
            set
            {
                ReportPropertyChanging("ExecutionTime");
                _ExecutionTime = StructuralObject.SetValidValue(value, "ExecutionTime");
                ReportPropertyChanged("ExecutionTime");
            }
        }
        private global::System.DateTime _ExecutionTime;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ImpersonatorTenantId
        {
            get
            {
                return _ImpersonatorTenantId;
            }
            set
            {
                ReportPropertyChanging("ImpersonatorTenantId");
                _ImpersonatorTenantId = StructuralObject.SetValidValue(value, "ImpersonatorTenantId");
                ReportPropertyChanged("ImpersonatorTenantId");
            }
        }
        private Nullable<int> _ImpersonatorTenantId;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> ImpersonatorUserId
        {
            get
            {
                return _ImpersonatorUserId;
            }
            set
            {
                // Notifications fire even when the assigned value is null or unchanged, the same
                // as for the other nullable ids.
                ReportPropertyChanging("ImpersonatorUserId");
                _ImpersonatorUserId = StructuralObject.SetValidValue(value, "ImpersonatorUserId");
                ReportPropertyChanged("ImpersonatorUserId");
            }
        }
        private Nullable<long> _ImpersonatorUserId;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MethodName
        {
            get
            {
                return _MethodName;
            }
            set
            {
                ReportPropertyChanging("MethodName");
                // A null method name is accepted here, although the class does not check that it
                // is consistent with ServiceName.
                _MethodName = StructuralObject.SetValidValue(value, true, "MethodName");
                ReportPropertyChanged("MethodName");
            }
        }
        private string _MethodName;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Parameters
        {
            get
            {
                return _Parameters;
            }
            set
            {
                ReportPropertyChanging("Parameters");
                _Parameters = StructuralObject.SetValidValue(value, true, "Parameters");
                ReportPropertyChanged("Parameters");
            }
        }
        private string _Parameters;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ServiceName
        {
            get
            {
                return _ServiceName;
            }
            set
            {
                ReportPropertyChanging("ServiceName");
                _ServiceName = StructuralObject.SetValidValue(value, true, "ServiceName");
                ReportPropertyChanged("ServiceName");
            }
        }
        private string _ServiceName;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> TenantId
        {
            get
            {
                return _TenantId;
            }
            set
            {
                ReportPropertyChanging("TenantId");
                _TenantId = StructuralObject.SetValidValue(value, "TenantId");
                ReportPropertyChanged("TenantId");
            }
        }
        private Nullable<int> _TenantId;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // Raises the changing event before the write, following the same order as every
                // other setter in this class.
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
            }
        }
        private Nullable<long> _UserId;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ReturnValue
        {
            get
            {
                return _ReturnValue;
            }
            set
            {
                ReportPropertyChanging("ReturnValue");
                _ReturnValue = StructuralObject.SetValidValue(value, true, "ReturnValue");
                ReportPropertyChanged("ReturnValue");
            }
        }
        private string _ReturnValue;
    
        #endregion
    }
}
