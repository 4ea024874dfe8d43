/*
 * Maps a Menu row of the PassportModel conceptual model onto an Entity Framework EntityObject, so
 * an ObjectContext can materialize, track and save it. CreateMenu fills every non-nullable scalar.
 * Each scalar setter runs the same sequence: a partial Changing hook, ReportPropertyChanging,
 * SetValidValue, ReportPropertyChanged, then a partial Changed hook. The Right navigation property
 * reads and writes the FK_Menus_Rights relationship declared at assembly level, where a Menu has
 * zero or one Right and a Right has many Menus.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmRelationshipAttribute("PassportModel", "FK_Menus_Rights", "Right", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Mellatec.Data.Passport.SqlClient.Right), "Menu", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.Passport.SqlClient.Menu))]

namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Menu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Menu : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Menu object.
        /// </summary>
        /// <param name="menuID">Initial value of the MenuID property.</param>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="isDefaultOpen">Initial value of the IsDefaultOpen property.</param>
        /// <param name="parentID">Initial value of the ParentID property.</param>
        /// <param name="sortOrder">Initial value of the SortOrder property.</param>
        public static Menu CreateMenu(global::System.Int32 menuID, global::System.Int32 applicationId, global::System.Byte deletionStateCode, global::System.Boolean isDefaultOpen, global::System.Int32 parentID, global::System.Int64 sortOrder)
        {
            // Builds the entity through its setters rather than its fields, so every hook and
            // change notice fires as for any later assignment; the nullable strings Argument,
            // MenuName and Target stay null and no Right is attached.
            Menu menu = new Menu();
            // MenuID goes through the key setter's equality guard: while the field still holds its
            // default of 0, CreateMenu(0, ...) raises no key notices at all, whereas CreateMenu(5,
            // ...) raises them once.
            menu.MenuID = menuID;
            menu.ApplicationId = applicationId;
            menu.DeletionStateCode = deletionStateCode;
            menu.IsDefaultOpen = isDefaultOpen;
            menu.ParentID = parentID;
            menu.SortOrder = sortOrder;
            return menu;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MenuID
        {
            get
            {
                return _MenuID;
            }
            set
            {
                // Only the key property compares before assigning, so writing the value it already
                // holds returns without any hook or notice; the other setters below notify on
                // every assignment, even when the value is unchanged.
                if (_MenuID != value)
                {
                    // The partial hook runs before the change tracker is told, so an
                    // implementation in another part of this partial class sees the incoming value
                    // while the field still holds the old one.
                    OnMenuIDChanging(value);
                    // ReportPropertyChanging and ReportPropertyChanged must bracket the field
                    // write as a pair; the EntityObject base uses them to capture the original
                    // value and mark the property modified, so writing the field directly would
                    // leave the change out of the next save.
                    ReportPropertyChanging("MenuID");
                    // For a value type SetValidValue returns the value itself; the call keeps
                    // every scalar setter in the same shape.
                    _MenuID = StructuralObject.SetValidValue(value, "MenuID");
                    ReportPropertyChanged("MenuID");
                    OnMenuIDChanged();
                }
            }
        }
        private global::System.Int32 _MenuID;
        partial void OnMenuIDChanging(global::System.Int32 value);
        partial void OnMenuIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                // Without the key's equality check, assigning the same ApplicationId twice still
                // raises both hooks and both notices and marks the property modified.
                OnApplicationIdChanging(value);
                ReportPropertyChanging("ApplicationId");
                _ApplicationId = StructuralObject.SetValidValue(value, "ApplicationId");
                ReportPropertyChanged("ApplicationId");
                OnApplicationIdChanged();
            }
        }
        private global::System.Int32 _ApplicationId;
        partial void OnApplicationIdChanging(global::System.Int32 value);
        partial void OnApplicationIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Argument
        {
            get
            {
                return _Argument;
            }
            set
            {
                OnArgumentChanging(value);
                ReportPropertyChanging("Argument");
                // The true argument is the nullability flag and matches IsNullable=true above, so
                // a null Argument is stored; the non-nullable form of this overload rejects null.
                _Argument = StructuralObject.SetValidValue(value, true, "Argument");
                ReportPropertyChanged("Argument");
                OnArgumentChanged();
            }
        }
        private global::System.String _Argument;
        partial void OnArgumentChanging(global::System.String value);
        partial void OnArgumentChanged();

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
                // DeletionStateCode is a Byte and so holds 0 to 255; it is not nullable, which is
                // why CreateMenu demands it.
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

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDefaultOpen
        {
            get
            {
                return _IsDefaultOpen;
            }
            set
            {
                OnIsDefaultOpenChanging(value);
                ReportPropertyChanging("IsDefaultOpen");
                _IsDefaultOpen = StructuralObject.SetValidValue(value, "IsDefaultOpen");
                ReportPropertyChanged("IsDefaultOpen");
                OnIsDefaultOpenChanged();
            }
        }
        private global::System.Boolean _IsDefaultOpen;
        partial void OnIsDefaultOpenChanging(global::System.Boolean value);
        partial void OnIsDefaultOpenChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MenuName
        {
            get
            {
                return _MenuName;
            }
            set
            {
                OnMenuNameChanging(value);
                ReportPropertyChanging("MenuName");
                // Same nullable string handling as Argument: null passes the check and is stored
                // as is.
                _MenuName = StructuralObject.SetValidValue(value, true, "MenuName");
                ReportPropertyChanged("MenuName");
                OnMenuNameChanged();
            }
        }
        private global::System.String _MenuName;
        partial void OnMenuNameChanging(global::System.String value);
        partial void OnMenuNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ParentID
        {
            get
            {
                return _ParentID;
            }
            set
            {
                OnParentIDChanging(value);
                ReportPropertyChanging("ParentID");
                // ParentID is a non-nullable Int32, so every menu carries some parent value;
                // nothing in this class checks that it matches an existing MenuID.
                _ParentID = StructuralObject.SetValidValue(value, "ParentID");
                ReportPropertyChanged("ParentID");
                OnParentIDChanged();
            }
        }
        private global::System.Int32 _ParentID;
        partial void OnParentIDChanging(global::System.Int32 value);
        partial void OnParentIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                OnSortOrderChanging(value);
                ReportPropertyChanging("SortOrder");
                // SortOrder is an Int64 while the key is an Int32, so order values can go beyond
                // the range of menu identifiers.
                _SortOrder = StructuralObject.SetValidValue(value, "SortOrder");
                ReportPropertyChanged("SortOrder");
                OnSortOrderChanged();
            }
        }
        private global::System.Int64 _SortOrder;
        partial void OnSortOrderChanging(global::System.Int64 value);
        partial void OnSortOrderChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Target
        {
            get
            {
                return _Target;
            }
            set
            {
                OnTargetChanging(value);
                ReportPropertyChanging("Target");
                // The true flag allows a null Target, as declared by IsNullable=true.
                _Target = StructuralObject.SetValidValue(value, true, "Target");
                ReportPropertyChanged("Target");
                OnTargetChanged();
            }
        }
        private global::System.String _Target;
        partial void OnTargetChanging(global::System.String value);
        partial void OnTargetChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PassportModel", "FK_Menus_Rights", "Right")]
        public Right Right
        {
            get
            {
                // Reads through the RelationshipManager rather than a field; the first string is
                // the namespace-qualified relationship name and the second the target role, and
                // both must match the assembly-level EdmRelationship attribute for the lookup to
                // succeed. Value is null when no Right is related or it has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Right>("PassportModel.FK_Menus_Rights", "Right").Value;
            }
            // Assigning a Right, or null, changes the relationship itself, so the context tracks
            // it as a relationship change rather than as a scalar edit.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Right>("PassportModel.FK_Menus_Rights", "Right").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Right> RightReference
        {
            get
            {
                // Returns the EntityReference object itself, which carries the load state of the
                // Right end; the Right property above reads and writes only its Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Right>("PassportModel.FK_Menus_Rights", "Right");
            }
            set
            {
                // A null assignment is ignored, so a serializer that supplies no reference leaves
                // the current one in place; a non-null reference is wired in whole through
                // InitializeRelatedReference rather than by copying its Value.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Right>("PassportModel.FK_Menus_Rights", "Right", value);
                }
            }
        }

        #endregion

    }
}
