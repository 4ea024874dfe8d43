/*
 * Maps one row of a status lookup table to an Entity Framework tracked entity and builds new
 * instances of it. A caller either calls CreateCollectBoxStatu, which fills every non-nullable
 * column, or uses the parameterless constructor and sets properties one by one. Each property
 * setter follows the same order: the partial Changing hook, ReportPropertyChanging, the validated
 * store into the private field, ReportPropertyChanged, and then the partial Changed hook. The
 * change tracker relies on that order to record original and new values. Only the ID setter skips
 * this whole sequence when the value is unchanged. CnName is the only string that rejects null.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Entity.Core.EntityClient;
using System.ComponentModel.DataAnnotations;

namespace Mellatec.Data.SqlClient
{
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CollectBoxStatu")]
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        public partial class CollectBoxStatu : EntityObject
        {
            #region Factory Method
    
            /// <summary>
            /// Create a new CollectBoxStatu object.
            /// </summary>
            /// <param name="id">Initial value of the ID property.</param>
            /// <param name="cnName">Initial value of the CnName property.</param>
            /// <param name="dataIndex">Initial value of the DataIndex property.</param>
            /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
            /// <param name="createBy">Initial value of the CreateBy property.</param>
            /// <param name="createOn">Initial value of the CreateOn property.</param>
            /// <param name="modifiedBy">Initial value of the ModifiedBy property.</param>
            /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
            /// <param name="uniqueId">Initial value of the UniqueId property.</param>
            public static CollectBoxStatu CreateCollectBoxStatu(global::System.Byte id, global::System.String cnName, global::System.Int32 dataIndex, global::System.Byte deletionStateCode, global::System.Int32 createBy, global::System.DateTime createOn, global::System.Int32 modifiedBy, global::System.DateTime modifiedOn, global::System.Guid uniqueId)
            {
                // The factory takes exactly the columns marked IsNullable=false, so an object
                // built here satisfies every not-null rule before it is added to a context. Code,
                // EnName, Remark, ThName, IdName, KHName and VNName are left null.
                CollectBoxStatu collectBoxStatu = new CollectBoxStatu();
                // This goes through the ID setter, and a new object's _ID is already 0. So
                // CreateCollectBoxStatu(0, ...) fails the inequality guard and raises no change
                // notifications for the key, while any other id, for example 5, runs the full hook
                // and report sequence.
                collectBoxStatu.ID = id;
                // A null cnName makes the CnName setter throw, because that setter validates with
                // nullability off. The factory then never returns, and the partially filled object
                // is dropped.
                collectBoxStatu.CnName = cnName;
                collectBoxStatu.DataIndex = dataIndex;
                collectBoxStatu.DeletionStateCode = deletionStateCode;
                collectBoxStatu.CreateBy = createBy;
                collectBoxStatu.CreateOn = createOn;
                collectBoxStatu.ModifiedBy = modifiedBy;
                collectBoxStatu.ModifiedOn = modifiedOn;
                // UniqueId is assigned last, but the order of these assignments does not matter:
                // each setter is independent and touches only its own field.
                collectBoxStatu.UniqueId = uniqueId;
                return collectBoxStatu;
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
                    // The equality guard appears only on this key property. Assigning the current
                    // value, for example 3 over 3, runs no hooks and reports no change. Every
                    // other setter in this class reports even when the value is the same.
                    if (_ID != value)
                    {
                        // The Changing hook sees the incoming value while _ID still holds the old
                        // one, so an implementation can compare the two or throw to block the
                        // assignment before anything is reported.
                        OnIDChanging(value);
                        // ReportPropertyChanging must run before the field changes, so the tracker
                        // can snapshot the original value. The string must match the mapped
                        // property name exactly, or the tracker cannot find the member.
                        ReportPropertyChanging("ID");
                        // For a byte, SetValidValue returns the value unchanged, so this step adds
                        // no conversion. Every byte from 0 to 255 is accepted.
                        _ID = StructuralObject.SetValidValue(value);
                        // ReportPropertyChanged runs only after the field holds the new value, and
                        // it must follow a matching ReportPropertyChanging for the same name. This
                        // pairing is why the store sits between the two calls.
                        ReportPropertyChanged("ID");
                        OnIDChanged();
                    }
                }
            }
            /// <summary>
            /// Because the key is a Byte, the table can hold at most 256 distinct keys, 0 through
            /// 255. A cast from a larger number outside that range would wrap or fail before
            /// reaching this field.
            /// </summary>
            private global::System.Byte _ID;
            /// <summary>
            /// This is a partial method with no body here. If no other declaration of the class
            /// implements it, the language removes both the declaration and every call to it, and
            /// the value argument is never evaluated.
            /// </summary>
            partial void OnIDChanging(global::System.Byte value);
            partial void OnIDChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String Code
            {
                get
                {
                    return _Code;
                }
                set
                {
                    // There is no equality guard, so writing the same Code twice still raises both
                    // notifications and runs both hooks.
                    OnCodeChanging(value);
                    ReportPropertyChanging("Code");
                    // The true argument tells SetValidValue that null is allowed, matching
                    // IsNullable=true on the mapping. A null Code is stored as null.
                    _Code = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Code");
                    OnCodeChanged();
                }
            }
            private global::System.String _Code;
            partial void OnCodeChanging(global::System.String value);
            partial void OnCodeChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String EnName
            {
                get
                {
                    return _EnName;
                }
                set
                {
                    OnEnNameChanging(value);
                    ReportPropertyChanging("EnName");
                    _EnName = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("EnName");
                    OnEnNameChanged();
                }
            }
            private global::System.String _EnName;
            partial void OnEnNameChanging(global::System.String value);
            partial void OnEnNameChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String CnName
            {
                get
                {
                    return _CnName;
                }
                set
                {
                    OnCnNameChanging(value);
                    ReportPropertyChanging("CnName");
                    // Passing false with the property name makes SetValidValue reject null with an
                    // exception that names CnName. The throw happens after ReportPropertyChanging
                    // but before the store, so _CnName keeps its previous value.
                    _CnName = StructuralObject.SetValidValue(value, false, "CnName");
                    ReportPropertyChanged("CnName");
                    OnCnNameChanged();
                }
            }
            /// <summary>
            /// This field is null on an object built with the parameterless constructor until
            /// CnName is assigned. Only the factory guarantees it is set.
            /// </summary>
            private global::System.String _CnName;
            partial void OnCnNameChanging(global::System.String value);
            partial void OnCnNameChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 DataIndex
            {
                get
                {
                    return _DataIndex;
                }
                set
                {
                    OnDataIndexChanging(value);
                    ReportPropertyChanging("DataIndex");
                    // For Int32, SetValidValue passes the value through. Any int, including
                    // negative numbers and zero, is accepted without range checks.
                    _DataIndex = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DataIndex");
                    OnDataIndexChanged();
                }
            }
            /// <summary>
            /// The field defaults to 0 when the object is built without the factory.
            /// </summary>
            private global::System.Int32 _DataIndex;
            partial void OnDataIndexChanging(global::System.Int32 value);
            partial void OnDataIndexChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Byte DeletionStateCode
            {
                get
                {
                    return _DeletionStateCode;
                }
                set
                {
                    OnDeletionStateCodeChanging(value);
                    ReportPropertyChanging("DeletionStateCode");
                    // As with ID, any byte from 0 to 255 passes. Nothing here limits which codes
                    // are meaningful, and no guard stops a repeated value from being reported.
                    _DeletionStateCode = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DeletionStateCode");
                    OnDeletionStateCodeChanged();
                }
            }
            private global::System.Byte _DeletionStateCode;
            partial void OnDeletionStateCodeChanging(global::System.Byte value);
            partial void OnDeletionStateCodeChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 CreateBy
            {
                get
                {
                    return _CreateBy;
                }
                set
                {
                    OnCreateByChanging(value);
                    ReportPropertyChanging("CreateBy");
                    // Any Int32 is stored as given, with no check that it refers to an existing
                    // row.
                    _CreateBy = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateBy");
                    OnCreateByChanged();
                }
            }
            private global::System.Int32 _CreateBy;
            partial void OnCreateByChanging(global::System.Int32 value);
            partial void OnCreateByChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.DateTime CreateOn
            {
                get
                {
                    return _CreateOn;
                }
                set
                {
                    OnCreateOnChanging(value);
                    ReportPropertyChanging("CreateOn");
                    // SetValidValue for DateTime returns the value as given. No time-zone
                    // conversion or Kind adjustment happens at this point.
                    _CreateOn = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateOn");
                    OnCreateOnChanged();
                }
            }
            /// <summary>
            /// Without the factory this field holds default(DateTime), which is DateTime.MinValue,
            /// until CreateOn is assigned.
            /// </summary>
            private global::System.DateTime _CreateOn;
            partial void OnCreateOnChanging(global::System.DateTime value);
            partial void OnCreateOnChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 ModifiedBy
            {
                get
                {
                    return _ModifiedBy;
                }
                set
                {
                    OnModifiedByChanging(value);
                    ReportPropertyChanging("ModifiedBy");
                    _ModifiedBy = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ModifiedBy");
                    OnModifiedByChanged();
                }
            }
            private global::System.Int32 _ModifiedBy;
            partial void OnModifiedByChanging(global::System.Int32 value);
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
                    // Nothing in this class updates ModifiedOn or ModifiedBy automatically when
                    // other properties change. They change only when assigned directly or through
                    // the factory.
                    _ModifiedOn = StructuralObject.SetValidValue(value);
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
                    // Null is allowed here, as for every string in this class except CnName.
                    _Remark = StructuralObject.SetValidValue(value, true);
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
            public global::System.Guid UniqueId
            {
                get
                {
                    return _UniqueId;
                }
                set
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // SetValidValue accepts any Guid here. Nothing in this setter checks that the
                    // value is unique.
                    _UniqueId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
            private global::System.Guid _UniqueId;
            partial void OnUniqueIdChanging(global::System.Guid value);
            partial void OnUniqueIdChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String ThName
            {
                get
                {
                    return _ThName;
                }
                set
                {
                    OnThNameChanging(value);
                    ReportPropertyChanging("ThName");
                    _ThName = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("ThName");
                    OnThNameChanged();
                }
            }
            private global::System.String _ThName;
            partial void OnThNameChanging(global::System.String value);
            partial void OnThNameChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String IdName
            {
                get
                {
                    return _IdName;
                }
                set
                {
                    OnIdNameChanging(value);
                    ReportPropertyChanging("IdName");
                    _IdName = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("IdName");
                    OnIdNameChanged();
                }
            }
            private global::System.String _IdName;
            partial void OnIdNameChanging(global::System.String value);
            partial void OnIdNameChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String KHName
            {
                get
                {
                    return _KHName;
                }
                set
                {
                    OnKHNameChanging(value);
                    ReportPropertyChanging("KHName");
                    // Like the other nullable strings, KHName accepts null, and an empty string is
                    // stored as given.
                    _KHName = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("KHName");
                    OnKHNameChanged();
                }
            }
            private global::System.String _KHName;
            partial void OnKHNameChanging(global::System.String value);
            partial void OnKHNameChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String VNName
            {
                get
                {
                    return _VNName;
                }
                set
                {
                    OnVNNameChanging(value);
                    ReportPropertyChanging("VNName");
                    // VNName follows the same unguarded sequence as the other nullable string
                    // properties, so repeated assignments keep reporting changes.
                    _VNName = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("VNName");
                    OnVNNameChanged();
                }
            }
            /// <summary>
            /// The field starts as null and is filled only by assignment, because the factory does
            /// not take this column.
            /// </summary>
            private global::System.String _VNName;
            partial void OnVNNameChanging(global::System.String value);
            partial void OnVNNameChanged();

            #endregion

        }
}
