/*
 * Maps one image row tied to a Guid identity id, holding an image string and an int sort value
 * with a creation time, as an Entity Framework EntityObject. All five columns are non-nullable and
 * are set by the static factory through the setters. Each setter brackets the field write with
 * ReportPropertyChanging and ReportPropertyChanged, inside optional partial hooks, so an attached
 * context records every change. The Image string is the one column that throws on null.
 */
#pragma warning disable 1591

namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopIdentityImages")]
    public partial class ShopIdentityImages : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ShopIdentityImages object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="identityId">Initial value of the IdentityId property.</param>
        /// <param name="image">Initial value of the Image property.</param>
        /// <param name="sort">Initial value of the Sort property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static ShopIdentityImages CreateShopIdentityImages(global::System.Guid id, global::System.Guid identityId, global::System.String image, global::System.Int32 sort, global::System.DateTime creationTime)
        {
            // Because it uses the setters, a null image makes the factory throw a
            // ConstraintException after Id and IdentityId are set, and nothing is returned.
            // Example: CreateShopIdentityImages(g, i, "a", 1, t) yields Sort 1 and CreationTime t.
            return new ShopIdentityImages
            {
                Id = id,
                IdentityId = identityId,
                Image = image,
                Sort = sort,
                CreationTime = creationTime,
            };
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
                // The compare-first guard is on the key only, so reassigning the same Guid is
                // silent. Changing it on an entity a context tracks is refused by Entity
                // Framework, because keys cannot change after attach.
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
        public global::System.Guid IdentityId
        {
            get
            {
                return _IdentityId;
            }
            set
            {
                // A plain Guid scalar; this class declares no navigation property for it, and no
                // equality check, so every assignment reports a change.
                OnIdentityIdChanging(value);
                ReportPropertyChanging("IdentityId");
                _IdentityId = StructuralObject.SetValidValue(value, "IdentityId");
                ReportPropertyChanged("IdentityId");
                OnIdentityIdChanged();
            }
        }
        private global::System.Guid _IdentityId;
        partial void OnIdentityIdChanging(global::System.Guid value);
        partial void OnIdentityIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Image
        {
            get
            {
                return _Image;
            }
            set
            {
                // SetValidValue with false rejects null by throwing, which happens after the
                // changing report, so the old image string stays in place.
                OnImageChanging(value);
                ReportPropertyChanging("Image");
                _Image = StructuralObject.SetValidValue(value, false, "Image");
                ReportPropertyChanged("Image");
                OnImageChanged();
            }
        }
        private global::System.String _Image;
        partial void OnImageChanging(global::System.String value);
        partial void OnImageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                // For Int32, SetValidValue checks no range, so negative numbers and values
                // repeated across rows are all accepted here.
                OnSortChanging(value);
                ReportPropertyChanging("Sort");
                _Sort = StructuralObject.SetValidValue(value, "Sort");
                ReportPropertyChanged("Sort");
                OnSortChanged();
            }
        }
        private global::System.Int32 _Sort;
        partial void OnSortChanging(global::System.Int32 value);
        partial void OnSortChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                // Required DateTime; an instance built with new holds DateTime.MinValue until set.
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();

        #endregion

    }
}
#pragma warning restore 1591
