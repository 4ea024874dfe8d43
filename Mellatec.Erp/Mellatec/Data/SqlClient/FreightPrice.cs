/*
 * Maps a freight price row as an Entity Framework EntityObject whose only column here is the Int32
 * key FreightPriceId. The static factory assigns the key through its setter, which passes real
 * changes to the partial hooks and the change tracker. Unlike the byte-keyed lookup entities
 * alongside it, this key can take any Int32, including zero and negatives.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FreightPrice")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FreightPrice : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new FreightPrice object.
        /// </summary>
        /// <param name="freightPriceId">Initial value of the FreightPriceId property.</param>
        public static FreightPrice CreateFreightPrice(global::System.Int32 freightPriceId)
        {
            // Assigning through the property gives the new object the same notifications as a
            // later edit. CreateFreightPrice(42) returns FreightPriceId 42.
            FreightPrice freightPrice = new FreightPrice();
            freightPrice.FreightPriceId = freightPriceId;
            return freightPrice;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FreightPriceId
        {
            get
            {
                return _FreightPriceId;
            }
            set
            {
                // The setter skips an unchanged key, so reassigning 42 to a price that already
                // holds 42 triggers no hooks or tracker calls.
                if (_FreightPriceId != value)
                {
                    OnFreightPriceIdChanging(value);
                    // On an attached entity Entity Framework refuses a changed key at this point,
                    // so the field is never overwritten while the object is tracked.
                    ReportPropertyChanging("FreightPriceId");
                    _FreightPriceId = StructuralObject.SetValidValue(value, "FreightPriceId");
                    ReportPropertyChanged("FreightPriceId");
                    OnFreightPriceIdChanged();
                }
            }
        }
        /// <summary>
        /// The backing field for the key; writing it directly bypasses the equality check, the
        /// hooks and the tracker.
        /// </summary>
        private global::System.Int32 _FreightPriceId;
        partial void OnFreightPriceIdChanging(global::System.Int32 value);
        partial void OnFreightPriceIdChanged();

        #endregion

    }
}
