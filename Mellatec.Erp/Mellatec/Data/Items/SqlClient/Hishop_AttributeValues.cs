/*
 * Maps an ItemsModel entity that has a one-byte key and an optional text value onto the Entity
 * Framework object layer. Every property setter follows the same sequence: the partial changing
 * hook, ReportPropertyChanging, validated assignment, ReportPropertyChanged, then the changed
 * hook. Because of this order the state manager can record the old value before the field changes.
 * Hishop_SKUItems points at this entity through a zero-or-one relationship.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.Items.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ItemsModel", Name="Hishop_AttributeValues")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Hishop_AttributeValues : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Hishop_AttributeValues object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static Hishop_AttributeValues CreateHishop_AttributeValues(global::System.Byte id)
        {
            // The factory fills only ID because it is the one non-nullable scalar; ValueStr stays
            // null until it is assigned.
            Hishop_AttributeValues hishop_AttributeValues = new Hishop_AttributeValues();
            hishop_AttributeValues.ID = id;
            return hishop_AttributeValues;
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
                // Only the key compares before writing: assigning the current ID again raises no
                // notifications and runs no hooks, while ValueStr reports every assignment.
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
        /// Byte key, so only the values 0 to 255 can identify a row.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ValueStr
        {
            get
            {
                return _ValueStr;
            }
            set
            {
                OnValueStrChanging(value);
                ReportPropertyChanging("ValueStr");
                // Passing true allows null, so clearing the text is accepted rather than rejected.
                _ValueStr = StructuralObject.SetValidValue(value, true, "ValueStr");
                ReportPropertyChanged("ValueStr");
                OnValueStrChanged();
            }
        }
        private global::System.String _ValueStr;
        partial void OnValueStrChanging(global::System.String value);
        partial void OnValueStrChanged();

        #endregion

    }
}
