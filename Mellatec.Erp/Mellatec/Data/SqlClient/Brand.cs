/*
 * Defines a tracked entity keyed by an Int64 BrandId, with no other scalar columns. The factory
 * sets the key through its setter. The setter notifies the partial hooks and Entity Framework only
 * when the new id differs from the stored one.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Brand")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Brand : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Brand object.
        /// </summary>
        /// <param name="brandId">Initial value of the BrandId property.</param>
        public static Brand CreateBrand(global::System.Int64 brandId)
        {
            Brand brand = new Brand();
            // Assigned through the setter, so any hook implementation sees the initial key.
            brand.BrandId = brandId;
            return brand;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 BrandId
        {
            get
            {
                return _BrandId;
            }
            set
            {
                // For example, setting 9 when 9 is stored returns with no side effects, while 9 to
                // 10 runs both hooks and both reports.
                if (_BrandId != value)
                {
                    OnBrandIdChanging(value);
                    ReportPropertyChanging("BrandId");
                    // This report sits inside the guard, so Entity Framework sees a key change
                    // only when the value differs.
                    _BrandId = StructuralObject.SetValidValue(value, "BrandId");
                    ReportPropertyChanged("BrandId");
                    OnBrandIdChanged();
                }
            }
        }
        private global::System.Int64 _BrandId;
        partial void OnBrandIdChanging(global::System.Int64 value);
        partial void OnBrandIdChanged();

        #endregion

    }
}
