/*
 * Defines an Entity Framework ObjectContext entity that maps the LodaUserSeviceRate type of the
 * PelbeRex_QuavaTorModel conceptual model. It holds a Guid key, a user Guid, a start and end
 * DateTime, a decimal Rate, a byte TypeId, an optional remark and audit fields. Every setter wraps
 * its field write between ReportPropertyChanging and ReportPropertyChanged, so the context's
 * change tracker sees both the old and the new value. The static factory fills only the
 * non-nullable properties and leaves the nullable ones at null.
 */
namespace Mellatec.Data.QuavaTor.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Serializable allows binary serialization. IsReference=true makes DataContractSerializer keep
    /// object identity, so an instance reached twice in a graph is written once. EdmEntityType
    /// binds the class to the model entity by namespace and name, and the mapping fails if these
    /// strings stop matching the model.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_QuavaTorModel", Name="LodaUserSeviceRate")]
    public class LodaUserSeviceRate : EntityObject
    {
        /// <summary>
        /// EntityKeyProperty=true makes Id the entity key, which the context uses to resolve
        /// identity and to build the row's key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Because of this equality guard, assigning the key it already holds raises no
                // notifications. A different value on an entity that is attached and not Added is
                // refused inside ReportPropertyChanging, since EF treats key properties as fixed
                // once tracked.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // Unlike Id, there is no equality check here, so assigning the same Guid still
                // notifies the change tracker.
                this.ReportPropertyChanging("UserId");
                // The order matters: the changing call lets the tracker capture the original value
                // before the write, and the changed call records the change and raises
                // PropertyChanged. For a non-nullable value type, SetValidValue returns the value
                // unchanged.
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                this.ReportPropertyChanged("UserId");
            }
        }
        private global::System.Guid _UserId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                // Each date setter stands on its own, so callers may assign StartDate and EndDate
                // in either order.
                this.ReportPropertyChanging("StartDate");
                _StartDate = StructuralObject.SetValidValue(value, "StartDate");
                this.ReportPropertyChanged("StartDate");
            }
        }
        private global::System.DateTime _StartDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                this.ReportPropertyChanging("EndDate");
                _EndDate = StructuralObject.SetValidValue(value, "EndDate");
                this.ReportPropertyChanged("EndDate");
            }
        }
        private global::System.DateTime _EndDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Rate
        {
            get
            {
                return _Rate;
            }
            set
            {
                this.ReportPropertyChanging("Rate");
                // The decimal is stored exactly as given, because this class applies no range
                // check to it.
                _Rate = StructuralObject.SetValidValue(value, "Rate");
                this.ReportPropertyChanged("Rate");
            }
        }
        private global::System.Decimal _Rate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                this.ReportPropertyChanging("Remark");
                // The true argument is the isNullable flag, so null is stored. With false,
                // SetValidValue would throw a ConstraintException on null.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CreatorId
        {
            get
            {
                return _CreatorId;
            }
            set
            {
                this.ReportPropertyChanging("CreatorId");
                // A null here means no creator is stored, and the factory leaves it that way.
                _CreatorId = StructuralObject.SetValidValue(value, "CreatorId");
                this.ReportPropertyChanged("CreatorId");
            }
        }
        private Nullable<global::System.Guid> _CreatorId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                this.ReportPropertyChanging("CreationTime");
                // This property is non-nullable, so an instance built with new rather than the
                // factory holds DateTime.MinValue until it is set.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                this.ReportPropertyChanging("LastModificationTime");
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                this.ReportPropertyChanged("LastModificationTime");
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> LastModifierId
        {
            get
            {
                return _LastModifierId;
            }
            set
            {
                this.ReportPropertyChanging("LastModifierId");
                _LastModifierId = StructuralObject.SetValidValue(value, "LastModifierId");
                this.ReportPropertyChanged("LastModifierId");
            }
        }
        private Nullable<global::System.Guid> _LastModifierId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                // Because the type is byte, only values from 0 to 255 can be stored.
                this.ReportPropertyChanging("TypeId");
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                this.ReportPropertyChanged("TypeId");
            }
        }
        private global::System.Byte _TypeId;
    
        /// <summary>
        /// Sets the seven non-nullable properties through their setters, so each one raises the
        /// usual notifications on the new, still-detached instance. Remark, CreatorId,
        /// LastModificationTime and LastModifierId stay null. For example, passing rate 1.5m and
        /// typeId 2 gives Rate 1.5, TypeId 2 and Remark null.
        /// </summary>
        public static LodaUserSeviceRate CreateLodaUserSeviceRate(global::System.Guid id, global::System.Guid userId, global::System.DateTime startDate, global::System.DateTime endDate, global::System.Decimal rate, global::System.DateTime creationTime, global::System.Byte typeId)
        {
            LodaUserSeviceRate lodaUserSeviceRate = new LodaUserSeviceRate();
            lodaUserSeviceRate.Id = id;
            lodaUserSeviceRate.UserId = userId;
            lodaUserSeviceRate.StartDate = startDate;
            lodaUserSeviceRate.EndDate = endDate;
            lodaUserSeviceRate.Rate = rate;
            lodaUserSeviceRate.CreationTime = creationTime;
            lodaUserSeviceRate.TypeId = typeId;
            return lodaUserSeviceRate;
        }
    }
}
