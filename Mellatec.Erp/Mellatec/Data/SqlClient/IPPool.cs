/*
 * Maps an entity keyed by a Guid, with two required DateTime values, an optional string, a
 * required Int32 and a required byte. The static factory sets the five non-nullable members
 * through their setters and leaves IP null. Every setter runs the Changing hook, reports the
 * pending change, stores the value, reports the completed change and runs the Changed hook. Only
 * the key setter skips unchanged values; the others raise these calls on every assignment.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="IPPool")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class IPPool : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new IPPool object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="scope">Initial value of the Scope property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        public static IPPool CreateIPPool(global::System.Guid id, global::System.DateTime createdOn, global::System.DateTime modifiedOn, global::System.Int32 scope, global::System.Byte status)
        {
            // Each value goes through its setter, so creating an object raises the same hooks and
            // notifications as later edits, apart from a key that equals the default.
            IPPool iPPool = new IPPool();
            iPPool.ID = id;
            // Both timestamps come from the caller; nothing in this class fills them in or keeps
            // them in step with each other.
            iPPool.CreatedOn = createdOn;
            iPPool.ModifiedOn = modifiedOn;
            iPPool.Scope = scope;
            iPPool.Status = status;
            return iPPool;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    // These calls are reached only when the new Guid differs from the stored one,
                    // so re-assigning the key is silent.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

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
                // CreatedOn has no equality guard, so assigning the same DateTime again still
                // reports a change.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IP
        {
            get
            {
                return _IP;
            }
            set
            {
                OnIPChanging(value);
                ReportPropertyChanging("IP");
                // Because IP is nullable, the true argument lets null through. Any non-null text
                // is stored as given, with no address format check in this class.
                _IP = StructuralObject.SetValidValue(value, true, "IP");
                ReportPropertyChanged("IP");
                OnIPChanged();
            }
        }
        private global::System.String _IP;
        partial void OnIPChanging(global::System.String value);
        partial void OnIPChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                // No setter in this class updates ModifiedOn when another property changes; it
                // holds whatever value was last assigned to it.
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Scope
        {
            get
            {
                return _Scope;
            }
            set
            {
                OnScopeChanging(value);
                ReportPropertyChanging("Scope");
                // Scope accepts the full Int32 range, including negative values, with no check in
                // this class.
                _Scope = StructuralObject.SetValidValue(value, "Scope");
                ReportPropertyChanged("Scope");
                OnScopeChanged();
            }
        }
        private global::System.Int32 _Scope;
        partial void OnScopeChanging(global::System.Int32 value);
        partial void OnScopeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                // Status is a byte, so values outside 0 to 255 must be converted before
                // assignment, and no meaning for particular values is defined here.
                _Status = StructuralObject.SetValidValue(value, "Status");
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private global::System.Byte _Status;
        partial void OnStatusChanging(global::System.Byte value);
        partial void OnStatusChanged();

        #endregion

    }
}
