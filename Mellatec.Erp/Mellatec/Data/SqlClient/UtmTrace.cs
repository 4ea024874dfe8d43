/*
 * Holds one UtmTrace entity of the PelbeRex_DevelopeModel conceptual model as an Entity Framework
 * EntityObject, with the mapping set by the class attribute. CreateUtmTrace fills the required
 * members through their public setters, so construction takes the same path as any later edit: the
 * partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue, the field write,
 * ReportPropertyChanged, then the partial Changed hook. The base class uses that report pair to
 * track each property and raise change events, which is why fields are never written directly. Id
 * is the entity key.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="UtmTrace")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UtmTrace : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new UtmTrace object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="source">Initial value of the Source property.</param>
        public static UtmTrace CreateUtmTrace(global::System.Guid id, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 customerId, global::System.Byte source)
        {
            // The parameterless constructor leaves every field at its default, so these
            // assignments are all that fills the required members; ExtraProperties is nullable, is
            // not a parameter, and stays null.
            UtmTrace utmTrace = new UtmTrace();
            utmTrace.Id = id;
            utmTrace.CreatedById = createdById;
            // CreatedByName is set with nullability off, so a null here throws out of the factory
            // after Id and CreatedById are already assigned, and the partly filled instance is
            // never returned.
            utmTrace.CreatedByName = createdByName;
            utmTrace.CreatedOn = createdOn;
            utmTrace.CustomerId = customerId;
            utmTrace.Source = source;
            return utmTrace;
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
                // Only a different key value goes through the hooks and reports; re-assigning the
                // current Id does nothing, whereas the other setters in this class have no such
                // check.
                if (_Id != value)
                {
                    // The hook runs before anything is reported, so an implementation that throws
                    // leaves the field and the tracker as they were; per the C# partial method
                    // rules, with no implementing part the call does nothing.
                    OnIdChanging(value);
                    // Reporting before the write lets the base class see the old value still in
                    // place; the Changed report that follows must use the same property name to
                    // pair with it.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key, read and written only through Id so that every change is
        /// reported.
        /// </summary>
        private global::System.Guid _Id;
        /// <summary>
        /// Optional partial hooks that another part of this partial class may implement to validate
        /// or react to a new key.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                // No equality check here, so assigning the number already held still runs the full
                // sequence and reports the property as changed.
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();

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
                // The false argument marks the value non-nullable: SetValidValue rejects a null
                // before the field changes, although the Changing report has already gone out.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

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
                // The DateTime is stored as given; this setter does no kind or range adjustment.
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
                // A bare Int64 without a key flag; nothing in this class ties it to another
                // entity.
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
        public global::System.String ExtraProperties
        {
            get
            {
                return _ExtraProperties;
            }
            set
            {
                OnExtraPropertiesChanging(value);
                ReportPropertyChanging("ExtraProperties");
                // The true argument allows null, matching the attribute, so clearing
                // ExtraProperties with null is accepted and reported like any other change.
                _ExtraProperties = StructuralObject.SetValidValue(value, true, "ExtraProperties");
                ReportPropertyChanged("ExtraProperties");
                OnExtraPropertiesChanged();
            }
        }
        private global::System.String _ExtraProperties;
        partial void OnExtraPropertiesChanging(global::System.String value);
        partial void OnExtraPropertiesChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte Source
        {
            get
            {
                return _Source;
            }
            set
            {
                OnSourceChanging(value);
                ReportPropertyChanging("Source");
                // Source is a Byte, so only 0 to 255 fit; an int such as 300 needs an explicit
                // cast, which in an unchecked context wraps to 44 before it reaches this setter.
                _Source = StructuralObject.SetValidValue(value, "Source");
                ReportPropertyChanged("Source");
                OnSourceChanged();
            }
        }
        private global::System.Byte _Source;
        partial void OnSourceChanging(global::System.Byte value);
        partial void OnSourceChanged();

        #endregion

    }
}
