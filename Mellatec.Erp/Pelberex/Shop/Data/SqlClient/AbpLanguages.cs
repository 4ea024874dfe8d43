/*
 * Maps one language row onto an Entity Framework EntityObject, keeping its scalar columns under
 * change tracking; it has no navigation properties. Every setter calls ReportPropertyChanging,
 * stores the value through StructuralObject.SetValidValue and then calls ReportPropertyChanged, so
 * the context gets the old value before the write and the new one after it. The key is an int
 * here, not a long. The deletion, disable and modification columns are independent: each one
 * changes only through its own setter, and no setter updates another column.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference = true makes the DataContract serializer write each instance once and refer back
    /// to it wherever it reappears.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "PelbeRex_SellersModel", Name = "AbpLanguages")]
    [DataContract(IsReference = true)]
    public class AbpLanguages : EntityObject
    {
        private int _Id;
        private System.DateTime _CreationTime;
        private Nullable<long> _CreatorUserId;
        private Nullable<long> _DeleterUserId;
        private Nullable<System.DateTime> _DeletionTime;
        private string _DisplayName;
        private string _Icon;
        private bool _IsDeleted;
        private Nullable<System.DateTime> _LastModificationTime;
        private Nullable<long> _LastModifierUserId;
        private string _Name;
        private Nullable<int> _TenantId;
        private bool _IsDisabled;

        /// <summary>
        /// The factory takes every non-nullable column, including both flags; for example
        /// CreateAbpLanguages(1, now, "English", false, "en", false) gives IsDeleted and IsDisabled
        /// false, with Icon, TenantId and the audit columns null. A null displayName or name throws
        /// in its setter.
        /// </summary>
        public static AbpLanguages CreateAbpLanguages(int id, System.DateTime creationTime, string displayName, bool isDeleted, string name, bool isDisabled)
        {
            return new AbpLanguages { Id = id, CreationTime = creationTime, DisplayName = displayName, IsDeleted = isDeleted, Name = name, IsDisabled = isDisabled };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set
            {
                // The key is reported only when it differs, because Entity Framework rejects a
                // reported key change on a tracked entity; assigning the same Id does nothing.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// CreationTime is non-nullable, so an instance built with the parameterless constructor
        /// holds DateTime.MinValue until it is set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public System.DateTime CreationTime
        {
            get { return _CreationTime; }
            set
            {
                ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<long> CreatorUserId
        {
            get { return _CreatorUserId; }
            set
            {
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
            }
        }

        /// <summary>
        /// DeleterUserId and DeletionTime accept null and are stored apart from IsDeleted; setting
        /// IsDeleted leaves them as they are.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<long> DeleterUserId
        {
            get { return _DeleterUserId; }
            set
            {
                ReportPropertyChanging("DeleterUserId");
                _DeleterUserId = StructuralObject.SetValidValue(value, "DeleterUserId");
                ReportPropertyChanged("DeleterUserId");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<System.DateTime> DeletionTime
        {
            get { return _DeletionTime; }
            set
            {
                ReportPropertyChanging("DeletionTime");
                _DeletionTime = StructuralObject.SetValidValue(value, "DeletionTime");
                ReportPropertyChanged("DeletionTime");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string DisplayName
        {
            get { return _DisplayName; }
            set
            {
                ReportPropertyChanging("DisplayName");
                // Passing false makes SetValidValue refuse null, so assigning null to DisplayName
                // throws instead of storing it.
                _DisplayName = StructuralObject.SetValidValue(value, false, "DisplayName");
                ReportPropertyChanged("DisplayName");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Icon
        {
            get { return _Icon; }
            set
            {
                ReportPropertyChanging("Icon");
                // Icon accepts null, which SetValidValue stores unchanged.
                _Icon = StructuralObject.SetValidValue(value, true, "Icon");
                ReportPropertyChanged("Icon");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool IsDeleted
        {
            // IsDeleted defaults to false, and its setter reports a change even when the value is
            // the same.
            get { return _IsDeleted; }
            set
            {
                ReportPropertyChanging("IsDeleted");
                _IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                ReportPropertyChanged("IsDeleted");
            }
        }

        /// <summary>
        /// LastModificationTime and LastModifierUserId are stored only when assigned here; changing
        /// other properties does not update them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<System.DateTime> LastModificationTime
        {
            get { return _LastModificationTime; }
            set
            {
                ReportPropertyChanging("LastModificationTime");
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<long> LastModifierUserId
        {
            get { return _LastModifierUserId; }
            set
            {
                ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string Name
        {
            get { return _Name; }
            set
            {
                // Name is required in the same way as DisplayName: a null assignment throws.
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> TenantId
        {
            // TenantId may be null, meaning no tenant id is recorded for the row.
            get { return _TenantId; }
            set
            {
                ReportPropertyChanging("TenantId");
                _TenantId = StructuralObject.SetValidValue(value, "TenantId");
                ReportPropertyChanged("TenantId");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool IsDisabled
        {
            // IsDisabled is a separate flag from IsDeleted; each is read and written on its own.
            get { return _IsDisabled; }
            set
            {
                ReportPropertyChanging("IsDisabled");
                _IsDisabled = StructuralObject.SetValidValue(value, "IsDisabled");
                ReportPropertyChanged("IsDisabled");
            }
        }

        /// <summary>
        /// Entity Framework and the serializers create instances through this constructor; the
        /// required strings stay null and both flags stay false until they are set.
        /// </summary>
        public AbpLanguages()
        {
        }
    }
}
