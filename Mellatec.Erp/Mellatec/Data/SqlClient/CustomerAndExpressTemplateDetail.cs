/*
 * Maps one CustomerAndExpressTemplateDetail row of the PelbeRex_DevelopeModel model to an Entity
 * Framework EntityObject, so an ObjectContext can track, load and save it. The static factory
 * fills a new instance through the public setters. Every setter runs the same sequence: its
 * partial Changing hook, then ReportPropertyChanging, then StructuralObject.SetValidValue, then
 * ReportPropertyChanged, then its partial Changed hook. The change tracker and any property-change
 * listeners therefore see each assignment. UniqueId is the only entity key, and its setter is the
 * only one that skips the sequence when the value has not changed. DeductOn is the only nullable
 * column.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerAndExpressTemplateDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerAndExpressTemplateDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerAndExpressTemplateDetail object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="isDeducted">Initial value of the IsDeducted property.</param>
        /// <param name="templateUniqueId">Initial value of the TemplateUniqueId property.</param>
        public static CustomerAndExpressTemplateDetail CreateCustomerAndExpressTemplateDetail(global::System.Guid uniqueId, global::System.DateTime createdOn, global::System.String expressNo, global::System.Boolean isDeducted, global::System.Guid templateUniqueId)
        {
            // The object is built with the parameterless constructor and then filled through the
            // setters rather than the backing fields, so each assignment raises change
            // notifications and calls any implemented hooks. DeductOn is not a parameter and stays
            // null until a caller sets it.
            CustomerAndExpressTemplateDetail customerAndExpressTemplateDetail = new CustomerAndExpressTemplateDetail();
            customerAndExpressTemplateDetail.UniqueId = uniqueId;
            customerAndExpressTemplateDetail.CreatedOn = createdOn;
            // ExpressNo goes through a setter that rejects null, so passing null for expressNo
            // throws and the factory returns nothing.
            customerAndExpressTemplateDetail.ExpressNo = expressNo;
            customerAndExpressTemplateDetail.IsDeducted = isDeducted;
            customerAndExpressTemplateDetail.TemplateUniqueId = templateUniqueId;
            return customerAndExpressTemplateDetail;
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
                return _UniqueId;
            }
            set
            {
                // Key guard: assigning the value the key already holds raises no notifications and
                // calls no hooks. The non-key setters below have no such check and report a change
                // even when the value is the same.
                if (_UniqueId != value)
                {
                    // ReportPropertyChanging has to come before the field write and
                    // ReportPropertyChanged after it, because the pair brackets the change for the
                    // change tracker. Swapping them would report a change before it happens.
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// These hooks have no body here. If no other part of the partial class implements them,
        /// the compiler removes their calls, so the setters pay nothing for them.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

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
                // There is no equality check here, so assigning the current CreatedOn again still
                // raises ReportPropertyChanging and ReportPropertyChanged.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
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
        public Nullable<global::System.DateTime> DeductOn
        {
            get
            {
                return _DeductOn;
            }
            set
            {
                // DeductOn is nullable, so assigning null is valid and is reported like any other
                // change.
                OnDeductOnChanging(value);
                ReportPropertyChanging("DeductOn");
                _DeductOn = StructuralObject.SetValidValue(value, "DeductOn");
                ReportPropertyChanged("DeductOn");
                OnDeductOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _DeductOn;
        partial void OnDeductOnChanging(Nullable<global::System.DateTime> value);
        partial void OnDeductOnChanged();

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
                // The false argument marks ExpressNo as non-nullable, so SetValidValue throws on
                // null. OnExpressNoChanging and ReportPropertyChanging have already run by then,
                // but ReportPropertyChanged and OnExpressNoChanged never follow, and _ExpressNo
                // keeps its old value.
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
        public global::System.Boolean IsDeducted
        {
            get
            {
                return _IsDeducted;
            }
            set
            {
                OnIsDeductedChanging(value);
                ReportPropertyChanging("IsDeducted");
                // This setter writes only IsDeducted and does not touch DeductOn. A caller who
                // needs the two to agree has to assign both.
                _IsDeducted = StructuralObject.SetValidValue(value, "IsDeducted");
                ReportPropertyChanged("IsDeducted");
                OnIsDeductedChanged();
            }
        }
        private global::System.Boolean _IsDeducted;
        partial void OnIsDeductedChanging(global::System.Boolean value);
        partial void OnIsDeductedChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid TemplateUniqueId
        {
            get
            {
                return _TemplateUniqueId;
            }
            set
            {
                OnTemplateUniqueIdChanging(value);
                ReportPropertyChanging("TemplateUniqueId");
                // TemplateUniqueId is a plain Guid column outside the key, so every assignment
                // runs the full notification sequence, including a repeat of the current value.
                _TemplateUniqueId = StructuralObject.SetValidValue(value, "TemplateUniqueId");
                ReportPropertyChanged("TemplateUniqueId");
                OnTemplateUniqueIdChanged();
            }
        }
        private global::System.Guid _TemplateUniqueId;
        partial void OnTemplateUniqueIdChanging(global::System.Guid value);
        partial void OnTemplateUniqueIdChanged();

        #endregion

    }
}
