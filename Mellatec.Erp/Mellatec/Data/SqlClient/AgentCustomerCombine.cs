/*
 * Maps the AgentCustomerCombine entity, a byte-keyed row holding a CustomerId, an optional
 * ExecTime and an IsNormalWorking flag. The factory receives the three non-nullable members and
 * leaves ExecTime null. Every setter hands each change to Entity Framework by calling
 * ReportPropertyChanging before the write and ReportPropertyChanged after it, with partial hooks
 * before and after.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AgentCustomerCombine")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AgentCustomerCombine : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AgentCustomerCombine object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="isNormalWorking">Initial value of the IsNormalWorking property.</param>
        public static AgentCustomerCombine CreateAgentCustomerCombine(global::System.Byte id, global::System.Int64 customerId, global::System.Boolean isNormalWorking)
        {
            // Building through the setters means the ID, CustomerId and IsNormalWorking hooks each
            // fire once on creation, before the object is attached to any context.
            AgentCustomerCombine agentCustomerCombine = new AgentCustomerCombine();
            agentCustomerCombine.ID = id;
            agentCustomerCombine.CustomerId = customerId;
            agentCustomerCombine.IsNormalWorking = isNormalWorking;
            return agentCustomerCombine;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only ID compares before writing, so an unchanged key produces no hooks or
                // reports. The Byte type limits keys to 0 through 255.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                // CustomerId is an Int64 with no navigation property, so this class checks neither
                // its sign nor that a matching customer exists.
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                // The write sits between the two reports, so the tracker sees the original
                // CustomerId before it is replaced.
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExecTime
        {
            get
            {
                return _ExecTime;
            }
            set
            {
                // ExecTime is Nullable<DateTime>, so null is a valid stored value. Readers must
                // test HasValue before reading Value, which throws InvalidOperationException when
                // there is no value.
                OnExecTimeChanging(value);
                ReportPropertyChanging("ExecTime");
                _ExecTime = StructuralObject.SetValidValue(value, "ExecTime");
                ReportPropertyChanged("ExecTime");
                OnExecTimeChanged();
            }
        }
        /// <summary>
        /// Starts null as default(Nullable&lt;DateTime&gt;), which is why
        /// CreateAgentCustomerCombine need not take it.
        /// </summary>
        private Nullable<global::System.DateTime> _ExecTime;
        partial void OnExecTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnExecTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsNormalWorking
        {
            get
            {
                return _IsNormalWorking;
            }
            set
            {
                // IsNormalWorking is required. Even reassigning false over false runs the full
                // hook and report sequence, because non-key setters never compare first.
                OnIsNormalWorkingChanging(value);
                ReportPropertyChanging("IsNormalWorking");
                _IsNormalWorking = StructuralObject.SetValidValue(value, "IsNormalWorking");
                ReportPropertyChanged("IsNormalWorking");
                // OnIsNormalWorkingChanged runs last, after listeners have seen the new flag.
                OnIsNormalWorkingChanged();
            }
        }
        private global::System.Boolean _IsNormalWorking;
        partial void OnIsNormalWorkingChanging(global::System.Boolean value);
        partial void OnIsNormalWorkingChanged();

        #endregion

    }
}
