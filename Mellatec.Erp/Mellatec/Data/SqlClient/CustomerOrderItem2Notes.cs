/*
 * Maps a note attached to an order item, keyed by a Guid Id, into the Entity Framework model named
 * in its attribute. It records who created the note and when, which note and note item it refers
 * to, an optional item name and a price. The factory takes every non-nullable field except Price
 * and sets them through the setters, so each assignment runs the partial Changing hook, the
 * tracker calls and the Changed hook. CreatedByName is the one string that must not be null: its
 * setter passes false to SetValidValue, which throws a ConstraintException on null.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerOrderItem2Notes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerOrderItem2Notes : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerOrderItem2Notes object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="noteId">Initial value of the NoteId property.</param>
        /// <param name="noteItemId">Initial value of the NoteItemId property.</param>
        public static CustomerOrderItem2Notes CreateCustomerOrderItem2Notes(global::System.Guid id, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Guid noteId, global::System.Guid noteItemId)
        {
            // Price is not a parameter, so a new note has a Price of 0 until it is set.
            // NoteItemName also stays null, which its mapping allows.
            CustomerOrderItem2Notes customerOrderItem2Notes = new CustomerOrderItem2Notes();
            customerOrderItem2Notes.Id = id;
            customerOrderItem2Notes.CreatedById = createdById;
            // A null createdByName makes this line throw a ConstraintException, so the factory
            // fails before it returns an object.
            customerOrderItem2Notes.CreatedByName = createdByName;
            customerOrderItem2Notes.CreatedOn = createdOn;
            customerOrderItem2Notes.NoteId = noteId;
            customerOrderItem2Notes.NoteItemId = noteItemId;
            return customerOrderItem2Notes;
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
                // The key is the only property guarded by an equality check, so setting the same
                // Id twice produces a single change notification.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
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
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // Stored as passed; this class does not check the Int64 against any user record.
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
                // The false argument marks the string as non-nullable, so null is rejected with a
                // ConstraintException. An empty string passes, because only null is tested.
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
                // The DateTime is stored as given, with no conversion to or from any time zone in
                // this setter.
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
        public global::System.Guid NoteId
        {
            get
            {
                return _NoteId;
            }
            set
            {
                OnNoteIdChanging(value);
                ReportPropertyChanging("NoteId");
                // NoteId and NoteItemId are separate Guids, and nothing here checks that they
                // belong together.
                _NoteId = StructuralObject.SetValidValue(value, "NoteId");
                ReportPropertyChanged("NoteId");
                OnNoteIdChanged();
            }
        }
        private global::System.Guid _NoteId;
        partial void OnNoteIdChanging(global::System.Guid value);
        partial void OnNoteIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid NoteItemId
        {
            get
            {
                return _NoteItemId;
            }
            set
            {
                OnNoteItemIdChanging(value);
                ReportPropertyChanging("NoteItemId");
                // Like NoteId, the value is reported as changed even when it equals the stored
                // one.
                _NoteItemId = StructuralObject.SetValidValue(value, "NoteItemId");
                ReportPropertyChanged("NoteItemId");
                OnNoteItemIdChanged();
            }
        }
        private global::System.Guid _NoteItemId;
        partial void OnNoteItemIdChanging(global::System.Guid value);
        partial void OnNoteItemIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NoteItemName
        {
            get
            {
                return _NoteItemName;
            }
            set
            {
                OnNoteItemNameChanging(value);
                ReportPropertyChanging("NoteItemName");
                // Passing true lets NoteItemName be null, matching its IsNullable=true mapping.
                _NoteItemName = StructuralObject.SetValidValue(value, true, "NoteItemName");
                ReportPropertyChanged("NoteItemName");
                OnNoteItemNameChanged();
            }
        }
        private global::System.String _NoteItemName;
        partial void OnNoteItemNameChanging(global::System.String value);
        partial void OnNoteItemNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                OnPriceChanging(value);
                ReportPropertyChanging("Price");
                // The decimal is stored without rounding or a sign check, so a negative price is
                // kept as passed.
                _Price = StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
                OnPriceChanged();
            }
        }
        private global::System.Decimal _Price;
        partial void OnPriceChanging(global::System.Decimal value);
        partial void OnPriceChanged();

        #endregion

    }
}
