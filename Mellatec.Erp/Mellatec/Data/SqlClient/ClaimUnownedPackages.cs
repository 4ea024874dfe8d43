/*
 * Defines the ClaimUnownedPackages entity of the PelbeRex_DevelopeModel model. It is keyed by a
 * Guid Id and holds a customer id, an express number, who last modified it and when, print
 * details, a remark and a status id. CreateClaimUnownedPackages requires all eight non-nullable
 * columns and assigns each through its property. The two required strings therefore pass through
 * SetValidValue with nulls disallowed before the instance is returned. PrintedByName, PrintedOn
 * and Remark are optional, so they start null and are set later. Every setter runs the Changing
 * hook, the tracker's changing notice, the validated write, the changed notice and the Changed
 * hook, in that order.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ClaimUnownedPackages")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ClaimUnownedPackages : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new ClaimUnownedPackages object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="printedById">Initial value of the PrintedById property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        public static ClaimUnownedPackages CreateClaimUnownedPackages(global::System.Guid id, global::System.Int64 customerId, global::System.String expressNo, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Int64 printedById, global::System.Int32 statuId)
        {
            ClaimUnownedPackages claimUnownedPackages = new ClaimUnownedPackages();
            // The key is assigned first, then the rest in parameter order. Passing null for
            // expressNo or modifiedByName makes that setter reject it, so no instance is returned.
            claimUnownedPackages.Id = id;
            claimUnownedPackages.CustomerId = customerId;
            claimUnownedPackages.ExpressNo = expressNo;
            claimUnownedPackages.ModifiedById = modifiedById;
            claimUnownedPackages.ModifiedByName = modifiedByName;
            claimUnownedPackages.ModifiedOn = modifiedOn;
            claimUnownedPackages.PrintedById = printedById;
            claimUnownedPackages.StatuId = statuId;
            return claimUnownedPackages;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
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
                // The key setter is the only one that checks for an unchanged value. Writing the
                // same Guid again runs no hooks and raises no notices.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    // The changing notice is raised before this write so the base class can still
                    // read the previous Id. Moving the write above it would lose that order.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();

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
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                // CustomerId is a required Int64. Any long is stored as given, with no check that
                // it refers to an existing customer.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ExpressNo
        {
            get
            {
                return _ExpressNo;
            }
            set
            {
                OnExpressNoChanging(value);
                ReportPropertyChanging("ExpressNo");
                // The false argument marks the string as non-nullable, so SetValidValue throws on
                // null. An empty string still passes, because only null is tested.
                _ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
                OnExpressNoChanged();
            }
        }
        private global::System.String _ExpressNo;
        partial void OnExpressNoChanging(global::System.String value);
        partial void OnExpressNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // Non-key setters always run the full notify sequence, even when the new value
                // equals the old one.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // Like ExpressNo, ModifiedByName rejects null through the false flag, while
                // PrintedByName and Remark below pass true and accept it.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();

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
                // ModifiedOn is a plain DateTime and cannot be null; its value is required by the
                // factory. PrintedOn, by contrast, is nullable and optional.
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
        public global::System.Int64 PrintedById
        {
            get
            {
                return _PrintedById;
            }
            set
            {
                OnPrintedByIdChanging(value);
                ReportPropertyChanging("PrintedById");
                // The factory requires PrintedById even though PrintedByName and PrintedOn are
                // optional. A new instance always carries a printer id, while the name and time
                // may stay null.
                _PrintedById = StructuralObject.SetValidValue(value, "PrintedById");
                ReportPropertyChanged("PrintedById");
                OnPrintedByIdChanged();
            }
        }
        private global::System.Int64 _PrintedById;
        partial void OnPrintedByIdChanging(global::System.Int64 value);
        partial void OnPrintedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PrintedByName
        {
            get
            {
                return _PrintedByName;
            }
            set
            {
                OnPrintedByNameChanging(value);
                ReportPropertyChanging("PrintedByName");
                // The true flag allows null here, so clearing PrintedByName is a valid assignment.
                _PrintedByName = StructuralObject.SetValidValue(value, true, "PrintedByName");
                ReportPropertyChanged("PrintedByName");
                OnPrintedByNameChanged();
            }
        }
        private global::System.String _PrintedByName;
        partial void OnPrintedByNameChanging(global::System.String value);
        partial void OnPrintedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PrintedOn
        {
            get
            {
                return _PrintedOn;
            }
            set
            {
                OnPrintedOnChanging(value);
                ReportPropertyChanging("PrintedOn");
                // Null passes through unchanged. A set value keeps whatever DateTime kind the
                // caller supplied, since no conversion happens here.
                _PrintedOn = StructuralObject.SetValidValue(value, "PrintedOn");
                ReportPropertyChanged("PrintedOn");
                OnPrintedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _PrintedOn;
        partial void OnPrintedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnPrintedOnChanged();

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
                // Remark is optional free text. Null is allowed, and no length limit is checked in
                // this setter.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                OnStatuIdChanging(value);
                ReportPropertyChanging("StatuId");
                // StatuId is stored as the raw Int32 it receives; this class gives its values no
                // meaning or range.
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
                OnStatuIdChanged();
            }
        }
        private global::System.Int32 _StatuId;
        partial void OnStatuIdChanging(global::System.Int32 value);
        /// <summary>
        /// These partial hooks are the extension points for reacting to a status change; without
        /// bodies the calls do nothing.
        /// </summary>
        partial void OnStatuIdChanged();

        #endregion

    }
}
