/*
 * Wraps a CustomerCharacter row as an Entity Framework EntityObject keyed by the Byte
 * CustomerCharacterId, which is its only mapped column. The factory sets that key through the
 * setter. The setter reports the change around SetValidValue and calls the partial hooks, but only
 * when the value actually changes.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerCharacter")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerCharacter : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerCharacter object.
        /// </summary>
        /// <param name="customerCharacterId">Initial value of the CustomerCharacterId property.</param>
        public static CustomerCharacter CreateCustomerCharacter(global::System.Byte customerCharacterId)
        {
            // Passing 0 creates an object whose key is unchanged from its default, so the guarded
            // setter reports nothing. Any other byte, such as 7, is reported once.
            CustomerCharacter customerCharacter = new CustomerCharacter();
            customerCharacter.CustomerCharacterId = customerCharacterId;
            return customerCharacter;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte CustomerCharacterId
        {
            get
            {
                return _CustomerCharacterId;
            }
            set
            {
                // Skipping equal values means a repeat assignment of the key never reaches
                // ReportPropertyChanging or the partial hooks.
                if (_CustomerCharacterId != value)
                {
                    OnCustomerCharacterIdChanging(value);
                    ReportPropertyChanging("CustomerCharacterId");
                    _CustomerCharacterId = StructuralObject.SetValidValue(value, "CustomerCharacterId");
                    ReportPropertyChanged("CustomerCharacterId");
                    OnCustomerCharacterIdChanged();
                }
            }
        }
        private global::System.Byte _CustomerCharacterId;
        partial void OnCustomerCharacterIdChanging(global::System.Byte value);
        partial void OnCustomerCharacterIdChanged();

        #endregion

    }
}
