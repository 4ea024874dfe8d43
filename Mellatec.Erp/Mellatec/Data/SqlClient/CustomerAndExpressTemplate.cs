/*
 * Maps one row holding a customer id together with package fields (amount, quota counts, pay
 * details, and start, end and close dates) onto an Entity Framework EntityObject keyed by a Guid,
 * so that an ObjectContext can track and save it. The static factory takes every non-nullable
 * member and pushes each one through its public setter, so validation and hooks apply even during
 * construction. Each setter follows one sequence: the partial Changing hook, a tracker notice,
 * storage through StructuralObject.SetValidValue, a changed notice, then the partial Changed hook.
 * Nullable members start as null, and no setter reads or adjusts any other property.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerAndExpressTemplate")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerAndExpressTemplate : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerAndExpressTemplate object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="packageAmount">Initial value of the PackageAmount property.</param>
        /// <param name="packageQuota">Initial value of the PackageQuota property.</param>
        /// <param name="packageTemplateId">Initial value of the PackageTemplateId property.</param>
        /// <param name="packageType">Initial value of the PackageType property.</param>
        /// <param name="payStatus">Initial value of the PayStatus property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="usedQuota">Initial value of the UsedQuota property.</param>
        public static CustomerAndExpressTemplate CreateCustomerAndExpressTemplate(global::System.Guid uniqueId, global::System.DateTime createdOn, global::System.Int64 customerId, global::System.DateTime modifiedOn, global::System.Decimal packageAmount, global::System.Int32 packageQuota, global::System.Int32 packageTemplateId, global::System.Int32 packageType, global::System.Int32 payStatus, global::System.Byte status, global::System.Int32 usedQuota)
        {
            // The eleven arguments fill the eleven non-nullable members, assigned in parameter
            // order rather than declaration order. The nullable members CloseBy, CloseOn,
            // CreatedBy, CustomerCode, EndOn, ModifiedBy, PackageName, PayBy, PayOn, Remark and
            // StartOn all start as null.
            CustomerAndExpressTemplate customerAndExpressTemplate = new CustomerAndExpressTemplate();
            customerAndExpressTemplate.UniqueId = uniqueId;
            customerAndExpressTemplate.CreatedOn = createdOn;
            customerAndExpressTemplate.CustomerId = customerId;
            customerAndExpressTemplate.ModifiedOn = modifiedOn;
            // PackageAmount keeps the decimal as given, scale included, so 12.50m stays 12.50m;
            // the setter does no rounding.
            customerAndExpressTemplate.PackageAmount = packageAmount;
            customerAndExpressTemplate.PackageQuota = packageQuota;
            customerAndExpressTemplate.PackageTemplateId = packageTemplateId;
            customerAndExpressTemplate.PackageType = packageType;
            customerAndExpressTemplate.PayStatus = payStatus;
            customerAndExpressTemplate.Status = status;
            // UsedQuota is assigned last. Because each assignment is independent, the factory
            // accepts a usedQuota larger than packageQuota, for example 12 against 10, without
            // complaint.
            customerAndExpressTemplate.UsedQuota = usedQuota;
            return customerAndExpressTemplate;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                // Reading any property returns the backing field directly and sends no notice, so
                // reads never mark the entity modified.
                return _UniqueId;
            }
            set
            {
                // Only the key setter tests for a real change first. The Entity Framework change
                // tracker will not let a key member of an attached entity change, so assigning the
                // same Guid becomes a silent no-op instead of reaching ReportPropertyChanging.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // This notice comes before the write so the tracker can record the old value
                    // as the original.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    // This notice runs after the write so the tracker sees the new value, and it
                    // raises PropertyChanged for any listeners.
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// These are partial hooks: if nothing in the class implements them, each call does
        /// nothing. An implemented Changing hook that throws stops the setter before any notice is
        /// sent.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CloseBy
        {
            get
            {
                return _CloseBy;
            }
            set
            {
                OnCloseByChanging(value);
                ReportPropertyChanging("CloseBy");
                // The true flag accepts null, so CloseBy can be cleared; the text is stored
                // without trimming or length checks.
                _CloseBy = StructuralObject.SetValidValue(value, true, "CloseBy");
                ReportPropertyChanged("CloseBy");
                OnCloseByChanged();
            }
        }
        private global::System.String _CloseBy;
        partial void OnCloseByChanging(global::System.String value);
        partial void OnCloseByChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CloseOn
        {
            get
            {
                return _CloseOn;
            }
            set
            {
                // CloseOn is a nullable DateTime. Nothing here keeps it consistent with CloseBy,
                // so either one can be set without the other.
                OnCloseOnChanging(value);
                ReportPropertyChanging("CloseOn");
                _CloseOn = StructuralObject.SetValidValue(value, "CloseOn");
                ReportPropertyChanged("CloseOn");
                // Changed hooks run after ReportPropertyChanged, so an implementation that reads
                // CloseOn sees the new value.
                OnCloseOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CloseOn;
        partial void OnCloseOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCloseOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                // CreatedBy is an optional string with no link to CreatedOn: the factory sets the
                // date but never the name.
                _CreatedBy = StructuralObject.SetValidValue(value, true, "CreatedBy");
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private global::System.String _CreatedBy;
        partial void OnCreatedByChanging(global::System.String value);
        partial void OnCreatedByChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // This DateTime is required. An object built with new rather than the factory
                // holds DateTime.MinValue here until it is assigned.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
                // CustomerCode and CustomerId are independent properties, so setting one never
                // updates or checks the other.
                _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
                OnCustomerCodeChanged();
            }
        }
        private global::System.String _CustomerCode;
        partial void OnCustomerCodeChanging(global::System.String value);
        partial void OnCustomerCodeChanged();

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
                // CustomerId accepts any Int64, zero and negatives included. It sends both notices
                // even when the value is unchanged, because only the key setter compares values.
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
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
        public Nullable<global::System.DateTime> EndOn
        {
            get
            {
                return _EndOn;
            }
            set
            {
                // The Changing hook receives the proposed EndOn before anything is stored, so an
                // implementation can inspect it or throw to refuse it.
                OnEndOnChanging(value);
                ReportPropertyChanging("EndOn");
                // EndOn and StartOn are independent nullable dates. No setter checks that EndOn
                // falls after StartOn, so any pair, or null in either, is stored.
                _EndOn = StructuralObject.SetValidValue(value, "EndOn");
                ReportPropertyChanged("EndOn");
                OnEndOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _EndOn;
        partial void OnEndOnChanging(Nullable<global::System.DateTime> value);
        partial void OnEndOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                OnModifiedByChanging(value);
                ReportPropertyChanging("ModifiedBy");
                // ModifiedBy is optional text that the setter never fills in by itself; callers
                // supply its value.
                _ModifiedBy = StructuralObject.SetValidValue(value, true, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
                OnModifiedByChanged();
            }
        }
        private global::System.String _ModifiedBy;
        partial void OnModifiedByChanging(global::System.String value);
        partial void OnModifiedByChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn is not refreshed when other properties change. A caller that wants it
                // current must assign it, and that assignment sends its own pair of notices.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PackageAmount
        {
            get
            {
                return _PackageAmount;
            }
            set
            {
                // The hook sees the incoming amount first; a negative amount is not rejected here.
                OnPackageAmountChanging(value);
                ReportPropertyChanging("PackageAmount");
                // The value is stored as a decimal, so a sum such as 0.1m + 0.2m gives exactly
                // 0.3m with no binary rounding.
                _PackageAmount = StructuralObject.SetValidValue(value, "PackageAmount");
                ReportPropertyChanged("PackageAmount");
                OnPackageAmountChanged();
            }
        }
        private global::System.Decimal _PackageAmount;
        partial void OnPackageAmountChanging(global::System.Decimal value);
        partial void OnPackageAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PackageName
        {
            get
            {
                return _PackageName;
            }
            set
            {
                OnPackageNameChanging(value);
                ReportPropertyChanging("PackageName");
                // PackageName is optional and independent of PackageTemplateId, so changing one
                // never updates the other.
                _PackageName = StructuralObject.SetValidValue(value, true, "PackageName");
                ReportPropertyChanged("PackageName");
                OnPackageNameChanged();
            }
        }
        private global::System.String _PackageName;
        partial void OnPackageNameChanging(global::System.String value);
        partial void OnPackageNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PackageQuota
        {
            get
            {
                return _PackageQuota;
            }
            set
            {
                OnPackageQuotaChanging(value);
                ReportPropertyChanging("PackageQuota");
                // PackageQuota is stored as any Int32, negatives included, and the setter does not
                // compare it with UsedQuota.
                _PackageQuota = StructuralObject.SetValidValue(value, "PackageQuota");
                ReportPropertyChanged("PackageQuota");
                OnPackageQuotaChanged();
            }
        }
        private global::System.Int32 _PackageQuota;
        partial void OnPackageQuotaChanging(global::System.Int32 value);
        partial void OnPackageQuotaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PackageTemplateId
        {
            get
            {
                return _PackageTemplateId;
            }
            set
            {
                OnPackageTemplateIdChanging(value);
                ReportPropertyChanging("PackageTemplateId");
                // The class holds PackageTemplateId only as a scalar, so no related object is
                // loaded, checked or replaced when it changes.
                _PackageTemplateId = StructuralObject.SetValidValue(value, "PackageTemplateId");
                ReportPropertyChanged("PackageTemplateId");
                OnPackageTemplateIdChanged();
            }
        }
        private global::System.Int32 _PackageTemplateId;
        partial void OnPackageTemplateIdChanging(global::System.Int32 value);
        partial void OnPackageTemplateIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PackageType
        {
            get
            {
                return _PackageType;
            }
            set
            {
                // Like every non-key setter, this one reports a change on each assignment, so
                // writing 3 over an existing 3 still counts as a change.
                OnPackageTypeChanging(value);
                ReportPropertyChanging("PackageType");
                // PackageType is a plain Int32 with no enum mapping in this class, so any integer
                // is stored as given.
                _PackageType = StructuralObject.SetValidValue(value, "PackageType");
                ReportPropertyChanged("PackageType");
                OnPackageTypeChanged();
            }
        }
        private global::System.Int32 _PackageType;
        partial void OnPackageTypeChanging(global::System.Int32 value);
        partial void OnPackageTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PayBy
        {
            get
            {
                return _PayBy;
            }
            set
            {
                OnPayByChanging(value);
                ReportPropertyChanging("PayBy");
                // PayBy and PayOn are optional and set independently; nothing here requires both
                // or neither.
                _PayBy = StructuralObject.SetValidValue(value, true, "PayBy");
                ReportPropertyChanged("PayBy");
                OnPayByChanged();
            }
        }
        private global::System.String _PayBy;
        partial void OnPayByChanging(global::System.String value);
        partial void OnPayByChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PayOn
        {
            get
            {
                return _PayOn;
            }
            set
            {
                // Assigning null clears PayOn and still sends both tracker notices; SetValidValue
                // does not reject a null nullable value.
                OnPayOnChanging(value);
                ReportPropertyChanging("PayOn");
                _PayOn = StructuralObject.SetValidValue(value, "PayOn");
                ReportPropertyChanged("PayOn");
                OnPayOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _PayOn;
        partial void OnPayOnChanging(Nullable<global::System.DateTime> value);
        partial void OnPayOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PayStatus
        {
            get
            {
                return _PayStatus;
            }
            set
            {
                OnPayStatusChanging(value);
                ReportPropertyChanging("PayStatus");
                // PayStatus is a required Int32 and Status a required Byte, so Status holds only 0
                // through 255 while PayStatus takes any Int32. Neither setter reads the other.
                _PayStatus = StructuralObject.SetValidValue(value, "PayStatus");
                ReportPropertyChanged("PayStatus");
                OnPayStatusChanged();
            }
        }
        private global::System.Int32 _PayStatus;
        partial void OnPayStatusChanging(global::System.Int32 value);
        partial void OnPayStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // Remark is optional free text, and both null and empty strings are kept.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartOn
        {
            get
            {
                return _StartOn;
            }
            set
            {
                OnStartOnChanging(value);
                ReportPropertyChanging("StartOn");
                // StartOn may be null independently of EndOn, so an open-ended or unstarted range
                // is just a null in either field.
                _StartOn = StructuralObject.SetValidValue(value, "StartOn");
                ReportPropertyChanged("StartOn");
                OnStartOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _StartOn;
        partial void OnStartOnChanging(Nullable<global::System.DateTime> value);
        partial void OnStartOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                // Status has no equality guard either, so the hooks and notices run even when the
                // byte is unchanged.
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                // A caller converting from int must keep the value within 0 through 255, because
                // an unchecked cast of 256 gives 0.
                _Status = StructuralObject.SetValidValue(value, "Status");
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private global::System.Byte _Status;
        partial void OnStatusChanging(global::System.Byte value);
        partial void OnStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UsedQuota
        {
            get
            {
                return _UsedQuota;
            }
            set
            {
                // The Changing hook receives the new count while the field still holds the old
                // one, the only point where both values are visible together.
                OnUsedQuotaChanging(value);
                ReportPropertyChanging("UsedQuota");
                // UsedQuota takes any Int32. An increment such as UsedQuota + 1 done in unchecked
                // code wraps from Int32.MaxValue to Int32.MinValue before this setter sees it.
                _UsedQuota = StructuralObject.SetValidValue(value, "UsedQuota");
                ReportPropertyChanged("UsedQuota");
                OnUsedQuotaChanged();
            }
        }
        /// <summary>
        /// Writing this backing field directly skips both notices, so the tracker would not know
        /// the value changed.
        /// </summary>
        private global::System.Int32 _UsedQuota;
        partial void OnUsedQuotaChanging(global::System.Int32 value);
        /// <summary>
        /// This is the last hook in the UsedQuota setter, and it runs only after the field and the
        /// tracker hold the new value.
        /// </summary>
        partial void OnUsedQuotaChanged();

        #endregion

    }
}
