/*
 * Maps the Item2Replacement entity to a tracked object holding a byte key, a required 64-bit
 * ItemId and an optional ReplacementUrl string. The factory sets the two non-nullable members, and
 * ReplacementUrl stays null until assigned. Every setter places the field write between
 * ReportPropertyChanging and ReportPropertyChanged from EntityObject, with optional partial hooks
 * outside that pair, so an attached context records each modification.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Item2Replacement")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Item2Replacement : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Item2Replacement object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="itemId">Initial value of the ItemId property.</param>
        public static Item2Replacement CreateItem2Replacement(global::System.Byte id, global::System.Int64 itemId)
        {
            // ItemId is a parameter because the model marks it non-nullable, while ReplacementUrl
            // is nullable and is left out. Both values go through their setters, so each raises
            // its own notifications.
            Item2Replacement item2Replacement = new Item2Replacement();
            item2Replacement.ID = id;
            item2Replacement.ItemId = itemId;
            return item2Replacement;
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
                // Only the key setter checks for equality. Assigning the current ID again returns
                // without calling the hooks or reporting, so re-setting a tracked key to itself
                // does nothing.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Partial methods with no implementation elsewhere in the partial class are removed along
        /// with their calls, so these hooks cost nothing unless implemented.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ItemId
        {
            get
            {
                return _ItemId;
            }
            set
            {
                // There is no equality guard here. Assigning the same ItemId again still runs both
                // hooks and both notifications.
                OnItemIdChanging(value);
                ReportPropertyChanging("ItemId");
                _ItemId = StructuralObject.SetValidValue(value, "ItemId");
                ReportPropertyChanged("ItemId");
                OnItemIdChanged();
            }
        }
        private global::System.Int64 _ItemId;
        partial void OnItemIdChanging(global::System.Int64 value);
        partial void OnItemIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReplacementUrl
        {
            get
            {
                return _ReplacementUrl;
            }
            set
            {
                OnReplacementUrlChanging(value);
                ReportPropertyChanging("ReplacementUrl");
                // The true argument tells SetValidValue that the property is nullable, so a null
                // URL passes through and is stored.
                _ReplacementUrl = StructuralObject.SetValidValue(value, true, "ReplacementUrl");
                ReportPropertyChanged("ReplacementUrl");
                OnReplacementUrlChanged();
            }
        }
        private global::System.String _ReplacementUrl;
        partial void OnReplacementUrlChanging(global::System.String value);
        partial void OnReplacementUrlChanged();

        #endregion

    }
}
