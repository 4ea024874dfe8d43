/*
 * Maps an entity keyed by a Guid, with a second required Guid, two optional strings, two required
 * booleans and two required bytes. The static factory fills all six non-nullable members through
 * their setters, so a new object starts with every required column assigned and both strings null.
 * Every setter follows the same five steps: Changing hook, tracker notification, validated store,
 * tracker notification, Changed hook. Only the key setter compares the new value with the current
 * one first; all the others notify on every assignment, even when the value does not change.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="HSCodeInfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class HSCodeInfo : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new HSCodeInfo object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="parentId">Initial value of the ParentId property.</param>
        /// <param name="isLeaf">Initial value of the IsLeaf property.</param>
        /// <param name="isSupervise">Initial value of the IsSupervise property.</param>
        /// <param name="defaultUnit">Initial value of the DefaultUnit property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        public static HSCodeInfo CreateHSCodeInfo(global::System.Guid id, global::System.Guid parentId, global::System.Boolean isLeaf, global::System.Boolean isSupervise, global::System.Byte defaultUnit, global::System.Byte deletionStateCode)
        {
            // No setter reads another property, so the order of these assignments affects only the
            // order in which change events are raised.
            HSCodeInfo hSCodeInfo = new HSCodeInfo();
            hSCodeInfo.Id = id;
            hSCodeInfo.ParentId = parentId;
            hSCodeInfo.IsLeaf = isLeaf;
            hSCodeInfo.IsSupervise = isSupervise;
            hSCodeInfo.DefaultUnit = defaultUnit;
            hSCodeInfo.DeletionStateCode = deletionStateCode;
            return hSCodeInfo;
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
                // Assigning the Id the entity already holds raises no hooks or notifications,
                // while any other Guid raises each of them exactly once.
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
        /// <summary>
        /// Backing fields are written only inside their matching setter here, so any code that
        /// writes a field directly bypasses the change-tracking calls.
        /// </summary>
        private global::System.Guid _Id;
        /// <summary>
        /// The Changing hook receives the incoming value while the old value is still in the field,
        /// so an implementation elsewhere in the partial class can compare the two.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                // ParentId is not part of the key and has no equality check, so its hooks and both
                // notifications run even when the value is unchanged.
                OnParentIdChanging(value);
                ReportPropertyChanging("ParentId");
                // A Guid cannot be null, so SetValidValue has nothing to reject and the value is
                // stored as given.
                _ParentId = StructuralObject.SetValidValue(value, "ParentId");
                ReportPropertyChanged("ParentId");
                OnParentIdChanged();
            }
        }
        private global::System.Guid _ParentId;
        partial void OnParentIdChanging(global::System.Guid value);
        partial void OnParentIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HSName
        {
            get
            {
                return _HSName;
            }
            set
            {
                OnHSNameChanging(value);
                ReportPropertyChanging("HSName");
                // The true argument marks HSName as nullable, so null is accepted. Any non-null
                // string is stored exactly as passed, with no length or format check in this
                // class.
                _HSName = StructuralObject.SetValidValue(value, true, "HSName");
                ReportPropertyChanged("HSName");
                OnHSNameChanged();
            }
        }
        private global::System.String _HSName;
        partial void OnHSNameChanging(global::System.String value);
        partial void OnHSNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HSCode
        {
            get
            {
                return _HSCode;
            }
            set
            {
                OnHSCodeChanging(value);
                ReportPropertyChanging("HSCode");
                // HSCode is handled the same way as HSName: it is nullable, has no equality guard,
                // and is not checked for content.
                _HSCode = StructuralObject.SetValidValue(value, true, "HSCode");
                ReportPropertyChanged("HSCode");
                OnHSCodeChanged();
            }
        }
        private global::System.String _HSCode;
        partial void OnHSCodeChanging(global::System.String value);
        partial void OnHSCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsLeaf
        {
            get
            {
                return _IsLeaf;
            }
            set
            {
                // The boolean setters accept either value. IsLeaf and IsSupervise are both
                // required in the model, so the factory always sets them.
                OnIsLeafChanging(value);
                ReportPropertyChanging("IsLeaf");
                _IsLeaf = StructuralObject.SetValidValue(value, "IsLeaf");
                ReportPropertyChanged("IsLeaf");
                OnIsLeafChanged();
            }
        }
        private global::System.Boolean _IsLeaf;
        partial void OnIsLeafChanging(global::System.Boolean value);
        partial void OnIsLeafChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsSupervise
        {
            get
            {
                return _IsSupervise;
            }
            set
            {
                OnIsSuperviseChanging(value);
                ReportPropertyChanging("IsSupervise");
                _IsSupervise = StructuralObject.SetValidValue(value, "IsSupervise");
                ReportPropertyChanged("IsSupervise");
                OnIsSuperviseChanged();
            }
        }
        private global::System.Boolean _IsSupervise;
        partial void OnIsSuperviseChanging(global::System.Boolean value);
        partial void OnIsSuperviseChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DefaultUnit
        {
            get
            {
                return _DefaultUnit;
            }
            set
            {
                // DefaultUnit is a byte, so only 0 to 255 fit, and a caller holding a wider number
                // must cast it before assigning.
                OnDefaultUnitChanging(value);
                ReportPropertyChanging("DefaultUnit");
                _DefaultUnit = StructuralObject.SetValidValue(value, "DefaultUnit");
                ReportPropertyChanged("DefaultUnit");
                OnDefaultUnitChanged();
            }
        }
        private global::System.Byte _DefaultUnit;
        partial void OnDefaultUnitChanging(global::System.Byte value);
        partial void OnDefaultUnitChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                // DeletionStateCode is stored as a plain byte with no range check beyond the type,
                // and no meaning for its values is defined in this class.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

        #endregion

    }
}
