/*
 * Maps AbpUserOrganizationUnits rows as an EF EntityObject that links a user id to an organization
 * unit id. The factory sets the five non-nullable columns, including IsDeleted, while
 * CreatorUserId and TenantId stay null until assigned. Every setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker records it. Only the Id
 * setter checks for an equal value first. No navigation properties are declared, so both ids are
 * plain long columns.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="AbpUserOrganizationUnits")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AbpUserOrganizationUnits : EntityObject
    {
        /// <summary>
        /// IsDeleted has to be passed explicitly because its column is non-nullable. For example,
        /// (3, now, 10, 42, false) yields Id 3, OrganizationUnitId 10, UserId 42 and IsDeleted
        /// false.
        /// </summary>
        public static AbpUserOrganizationUnits CreateAbpUserOrganizationUnits(long id, System.DateTime creationTime, long organizationUnitId, long userId, bool isDeleted)
        {
            AbpUserOrganizationUnits abpUserOrganizationUnits = new AbpUserOrganizationUnits();
            abpUserOrganizationUnits.Id = id;
            abpUserOrganizationUnits.CreationTime = creationTime;
            abpUserOrganizationUnits.OrganizationUnitId = organizationUnitId;
            abpUserOrganizationUnits.UserId = userId;
            abpUserOrganizationUnits.IsDeleted = isDeleted;
            return abpUserOrganizationUnits;
        }

        private long _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // An equal key value is skipped, so reassigning it on a tracked entity raises no
                // key-change error from EF.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        private System.DateTime _CreationTime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                this.ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }

        /// <summary>
        /// The factory does not take CreatorUserId, so this stays null unless set afterwards.
        /// </summary>
        private Nullable<long> _CreatorUserId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                this.ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                this.ReportPropertyChanged("CreatorUserId");
            }
        }

        /// <summary>
        /// OrganizationUnitId is a required long. No relationship to an organization unit object is
        /// declared, so no related entity is loaded or checked.
        /// </summary>
        private long _OrganizationUnitId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long OrganizationUnitId
        {
            get
            {
                return _OrganizationUnitId;
            }
            set
            {
                this.ReportPropertyChanging("OrganizationUnitId");
                _OrganizationUnitId = StructuralObject.SetValidValue(value, "OrganizationUnitId");
                this.ReportPropertyChanged("OrganizationUnitId");
            }
        }

        /// <summary>
        /// TenantId is nullable, so null stays distinct from every numeric tenant id.
        /// </summary>
        private Nullable<int> _TenantId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TenantId
        {
            get
            {
                return _TenantId;
            }
            set
            {
                this.ReportPropertyChanging("TenantId");
                _TenantId = StructuralObject.SetValidValue(value, "TenantId");
                this.ReportPropertyChanged("TenantId");
            }
        }

        private long _UserId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                this.ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                this.ReportPropertyChanged("UserId");
            }
        }

        /// <summary>
        /// Nothing in this class acts on this flag. Setting it only stores the new value and
        /// notifies the change tracker like any other column.
        /// </summary>
        private bool _IsDeleted;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                this.ReportPropertyChanging("IsDeleted");
                _IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                this.ReportPropertyChanged("IsDeleted");
            }
        }
    }
}
