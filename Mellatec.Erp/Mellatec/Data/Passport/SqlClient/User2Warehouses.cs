/*
 * Entity Framework entity object linking a user number (Int64) to a warehouse number (Int32), with
 * an optional IsWorkingWare flag, under a Byte key of 0 to 255. CreateUser2Warehouses sets the key
 * and both numbers. Every setter runs the partial Changing hook, reports the change, stores the
 * value through StructuralObject.SetValidValue, reports it again, and then runs the Changed hook.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="User2Warehouses")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User2Warehouses : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new User2Warehouses object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static User2Warehouses CreateUser2Warehouses(global::System.Byte id, global::System.Int64 userId, global::System.Int32 warehouseId)
        {
            // IsWorkingWare is not a parameter here, so an instance made by this method starts
            // with it null until a caller sets it.
            User2Warehouses user2Warehouses = new User2Warehouses();
            user2Warehouses.ID = id;
            user2Warehouses.UserId = userId;
            user2Warehouses.WarehouseId = warehouseId;
            return user2Warehouses;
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
                // Only the key skips the work when the value is unchanged. For example, ID 2 set
                // to 2 raises nothing, while 2 set to 3 runs the full sequence.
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
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsWorkingWare
        {
            get
            {
                return _IsWorkingWare;
            }
            set
            {
                // The flag is a nullable bool with three states, null, true and false. Code that
                // tests it must treat null separately, for example with IsWorkingWare == true,
                // which is false for null.
                OnIsWorkingWareChanging(value);
                ReportPropertyChanging("IsWorkingWare");
                // For a nullable bool, SetValidValue accepts null, since the mapping marks the
                // column as nullable.
                _IsWorkingWare = StructuralObject.SetValidValue(value, "IsWorkingWare");
                ReportPropertyChanged("IsWorkingWare");
                OnIsWorkingWareChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsWorkingWare;
        partial void OnIsWorkingWareChanging(Nullable<global::System.Boolean> value);
        partial void OnIsWorkingWareChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // UserId is Int64 here while WarehouseId below is Int32. A warehouse number larger
                // than Int32.MaxValue cannot be stored.
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private global::System.Int64 _UserId;
        partial void OnUserIdChanging(global::System.Int64 value);
        partial void OnUserIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                // Like the other non-key setters, this one raises notifications on every
                // assignment, even when the warehouse number does not change.
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        #endregion

    }
}
