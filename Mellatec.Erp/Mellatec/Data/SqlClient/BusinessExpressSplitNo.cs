/*
 * Entity Framework entity object for one BusinessExpressSplitNo row: a Guid key Id, a required
 * ExpressId Guid, an optional Sort number and an optional SplitNo string. Callers build it with
 * CreateBusinessExpressSplitNo, which fills the two required Guids, and then set the rest through
 * the properties. Every setter runs the same sequence: a partial Changing hook, a change-tracker
 * report, the field write, a second report, then a partial Changed hook. This lets an attached
 * ObjectContext record both the original and the new value.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="BusinessExpressSplitNo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BusinessExpressSplitNo : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new BusinessExpressSplitNo object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="expressId">Initial value of the ExpressId property.</param>
        public static BusinessExpressSplitNo CreateBusinessExpressSplitNo(global::System.Guid id, global::System.Guid expressId)
        {
            // Uses the parameterless constructor and then the property setters, so the assignments
            // below run the full notification sequence instead of writing the fields directly.
            BusinessExpressSplitNo businessExpressSplitNo = new BusinessExpressSplitNo();
            businessExpressSplitNo.Id = id;
            businessExpressSplitNo.ExpressId = expressId;
            return businessExpressSplitNo;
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
                // Only the key setter compares first: assigning the Id it already holds returns
                // without any hook or report, while the other setters notify even when the value
                // is unchanged.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    // Must come before the field write so the change tracker can capture the old
                    // key; Object Services treats key members specially and can refuse a key
                    // change on an entity it already tracks.
                    ReportPropertyChanging("Id");
                    // For a Guid, SetValidValue hands the value back as is; it performs no range
                    // or content check.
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
        public global::System.Guid ExpressId
        {
            get
            {
                return _ExpressId;
            }
            set
            {
                // ExpressId has no equality guard, so reassigning the same Guid still raises both
                // hooks and both reports.
                OnExpressIdChanging(value);
                ReportPropertyChanging("ExpressId");
                _ExpressId = StructuralObject.SetValidValue(value, "ExpressId");
                ReportPropertyChanged("ExpressId");
                OnExpressIdChanged();
            }
        }
        private global::System.Guid _ExpressId;
        partial void OnExpressIdChanging(global::System.Guid value);
        partial void OnExpressIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                OnSortChanging(value);
                ReportPropertyChanging("Sort");
                // SetValidValue passes a Nullable<int> through unchanged, null included, which
                // matches IsNullable=true on the mapping attribute.
                _Sort = StructuralObject.SetValidValue(value, "Sort");
                ReportPropertyChanged("Sort");
                OnSortChanged();
            }
        }
        private Nullable<global::System.Int32> _Sort;
        partial void OnSortChanging(Nullable<global::System.Int32> value);
        partial void OnSortChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SplitNo
        {
            get
            {
                return _SplitNo;
            }
            set
            {
                OnSplitNoChanging(value);
                ReportPropertyChanging("SplitNo");
                // The true argument declares the string nullable, so null is stored as is; with
                // false, SetValidValue would reject a null string.
                _SplitNo = StructuralObject.SetValidValue(value, true, "SplitNo");
                ReportPropertyChanged("SplitNo");
                OnSplitNoChanged();
            }
        }
        private global::System.String _SplitNo;
        partial void OnSplitNoChanging(global::System.String value);
        partial void OnSplitNoChanged();

        #endregion

    }
}
