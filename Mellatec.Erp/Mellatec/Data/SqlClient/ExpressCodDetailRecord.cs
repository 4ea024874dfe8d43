/*
 * Represents one ExpressCodDetailRecord row as a change-tracked Entity Framework entity, keyed by
 * the Guid UniqueId. Each scalar property wraps a private backing field. Its setter runs a partial
 * Changing hook, tells the base EntityObject the property is about to change, stores the value
 * through StructuralObject.SetValidValue, reports the change, and then runs a partial Changed
 * hook. The static factory takes every non-nullable column as a parameter, so a new instance
 * carries all required values before it is added to a context. The attributes map the type into
 * the entity model and let DataContractSerializer and binary serialization carry it. IsReference
 * keeps an instance that appears several times in a graph as one shared object.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExpressCodDetailRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ExpressCodDetailRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new ExpressCodDetailRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="applyOn">Initial value of the ApplyOn property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="isDownload">Initial value of the IsDownload property.</param>
        public static ExpressCodDetailRecord CreateExpressCodDetailRecord(global::System.Guid uniqueId, global::System.DateTime applyOn, global::System.String createdByName, global::System.Int64 customerId, global::System.Boolean isDownload)
        {
            // The object is built with the parameterless constructor and then filled through the
            // public setters, so every hook and change notification runs for each initial value,
            // just as it would for any later assignment.
            ExpressCodDetailRecord expressCodDetailRecord = new ExpressCodDetailRecord();
            // The key is assigned while the object is still detached; once a context tracks the
            // entity, Entity Framework refuses changes to its key properties.
            expressCodDetailRecord.UniqueId = uniqueId;
            expressCodDetailRecord.ApplyOn = applyOn;
            // A null createdByName makes the CreatedByName setter throw, because that column is
            // declared non-nullable, so the factory fails instead of returning a partly filled
            // entity.
            expressCodDetailRecord.CreatedByName = createdByName;
            expressCodDetailRecord.CustomerId = customerId;
            // Nullable columns such as CreateOn, EndTime, FileUrl, Filtering and IsCod are not
            // parameters; they stay null until a caller sets them.
            expressCodDetailRecord.IsDownload = isDownload;
            return expressCodDetailRecord;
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
                // Unlike the other setters, the key setter does nothing when the new Guid equals
                // the current one. Re-assigning the same key on a tracked entity therefore raises
                // no notification and runs no key-change check.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // This call must come before the field is written: the change tracker reads
                    // the still-current value as the original, and PropertyChanging listeners see
                    // the old value.
                    ReportPropertyChanging("UniqueId");
                    // For a Guid, SetValidValue returns the value it was given, so the field gets
                    // exactly what the caller passed.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    // The change is reported only after the field holds the new value, so
                    // PropertyChanged listeners and the tracker read the updated key.
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. The getter returns it directly, while the setter
        /// writes it inside the notification sequence.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// OnUniqueIdChanging receives the incoming value while _UniqueId still holds the old one,
        /// and OnUniqueIdChanged runs after the change is reported. If no other part of the class
        /// gives these partial methods a body, both calls do nothing.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ApplyOn
        {
            get
            {
                return _ApplyOn;
            }
            set
            {
                // Non-key setters have no equality guard: assigning the same ApplyOn again still
                // runs both hooks and both notifications.
                OnApplyOnChanging(value);
                ReportPropertyChanging("ApplyOn");
                // SetValidValue returns a DateTime unchanged, so the Kind passed in is kept as it
                // is.
                _ApplyOn = StructuralObject.SetValidValue(value, "ApplyOn");
                ReportPropertyChanged("ApplyOn");
                OnApplyOnChanged();
            }
        }
        /// <summary>
        /// ApplyOn is a non-nullable DateTime, so it holds DateTime.MinValue until set; the factory
        /// fills it from applyOn.
        /// </summary>
        private global::System.DateTime _ApplyOn;
        partial void OnApplyOnChanging(global::System.DateTime value);
        partial void OnApplyOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                // CreateOn is nullable, so null is a valid value here, and setting it to null
                // still raises both notifications.
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false argument marks the string as non-nullable, so a null value throws at
                // this point. OnCreatedByNameChanging and ReportPropertyChanging have already run
                // by then, so listeners may have been told of a change that never lands.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        /// <summary>
        /// Holds the name text as given; nothing in this class trims it or limits its length.
        /// </summary>
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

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
                // Any Int64 is accepted; this class makes no range or existence check on
                // CustomerId.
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
        public Nullable<global::System.DateTime> EndTime
        {
            get
            {
                return _EndTime;
            }
            set
            {
                OnEndTimeChanging(value);
                ReportPropertyChanging("EndTime");
                // EndTime has no ordering rule against StartTime in this class; either one may be
                // null, and they may be set in any order.
                _EndTime = StructuralObject.SetValidValue(value, "EndTime");
                ReportPropertyChanged("EndTime");
                OnEndTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _EndTime;
        partial void OnEndTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnEndTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FileUrl
        {
            get
            {
                return _FileUrl;
            }
            set
            {
                OnFileUrlChanging(value);
                ReportPropertyChanging("FileUrl");
                // The true argument allows null, so FileUrl can be cleared; any non-null text is
                // stored without trimming or length checks.
                _FileUrl = StructuralObject.SetValidValue(value, true, "FileUrl");
                ReportPropertyChanged("FileUrl");
                OnFileUrlChanged();
            }
        }
        private global::System.String _FileUrl;
        partial void OnFileUrlChanging(global::System.String value);
        partial void OnFileUrlChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Filtering
        {
            get
            {
                return _Filtering;
            }
            set
            {
                OnFilteringChanging(value);
                ReportPropertyChanging("Filtering");
                // Filtering is held as one nullable string, and this class stores it without
                // parsing it.
                _Filtering = StructuralObject.SetValidValue(value, true, "Filtering");
                ReportPropertyChanged("Filtering");
                OnFilteringChanged();
            }
        }
        private global::System.String _Filtering;
        partial void OnFilteringChanging(global::System.String value);
        partial void OnFilteringChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GenerateOn
        {
            get
            {
                return _GenerateOn;
            }
            set
            {
                OnGenerateOnChanging(value);
                ReportPropertyChanging("GenerateOn");
                // GenerateOn is a nullable timestamp, independent of CreateOn, ApplyOn and the
                // start and end times; no relation between them is enforced here.
                _GenerateOn = StructuralObject.SetValidValue(value, "GenerateOn");
                ReportPropertyChanged("GenerateOn");
                OnGenerateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _GenerateOn;
        partial void OnGenerateOnChanging(Nullable<global::System.DateTime> value);
        partial void OnGenerateOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsCod
        {
            get
            {
                return _IsCod;
            }
            set
            {
                OnIsCodChanging(value);
                ReportPropertyChanging("IsCod");
                // IsCod has three states, true, false or null, and each is stored as given. A
                // caller testing it must handle null separately from false.
                _IsCod = StructuralObject.SetValidValue(value, "IsCod");
                ReportPropertyChanged("IsCod");
                OnIsCodChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsCod;
        partial void OnIsCodChanging(Nullable<global::System.Boolean> value);
        partial void OnIsCodChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDownload
        {
            get
            {
                return _IsDownload;
            }
            set
            {
                OnIsDownloadChanging(value);
                ReportPropertyChanging("IsDownload");
                // IsDownload, by contrast, is a plain bool: it reads false until set, and the
                // factory requires a value for it.
                _IsDownload = StructuralObject.SetValidValue(value, "IsDownload");
                ReportPropertyChanged("IsDownload");
                OnIsDownloadChanged();
            }
        }
        private global::System.Boolean _IsDownload;
        partial void OnIsDownloadChanging(global::System.Boolean value);
        partial void OnIsDownloadChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsSettlement
        {
            get
            {
                return _IsSettlement;
            }
            set
            {
                OnIsSettlementChanging(value);
                ReportPropertyChanging("IsSettlement");
                // Like IsCod, IsSettlement may be true, false or null, and null is stored without
                // being turned into false.
                _IsSettlement = StructuralObject.SetValidValue(value, "IsSettlement");
                ReportPropertyChanged("IsSettlement");
                OnIsSettlementChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsSettlement;
        partial void OnIsSettlementChanging(Nullable<global::System.Boolean> value);
        partial void OnIsSettlementChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Language
        {
            get
            {
                return _Language;
            }
            set
            {
                OnLanguageChanging(value);
                ReportPropertyChanging("Language");
                // Language is a nullable string, stored without any check on its format.
                _Language = StructuralObject.SetValidValue(value, true, "Language");
                ReportPropertyChanged("Language");
                OnLanguageChanged();
            }
        }
        private global::System.String _Language;
        partial void OnLanguageChanging(global::System.String value);
        partial void OnLanguageChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartTime
        {
            get
            {
                return _StartTime;
            }
            set
            {
                OnStartTimeChanging(value);
                ReportPropertyChanging("StartTime");
                // StartTime is nullable and set on its own; the setter does not compare it with
                // EndTime.
                _StartTime = StructuralObject.SetValidValue(value, "StartTime");
                ReportPropertyChanged("StartTime");
                OnStartTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _StartTime;
        partial void OnStartTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnStartTimeChanged();

        #endregion

    }
}
