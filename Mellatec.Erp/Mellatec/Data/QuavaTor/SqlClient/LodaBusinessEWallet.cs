/*
 * Entity Framework object for a link row with its own Guid key and three required columns: a
 * business Guid, a wallet Guid and a one-byte type. Every setter wraps the assignment in the base
 * class's changing and changed notifications, in that order, so an attached object context can
 * capture the old value before it is replaced and mark the column modified afterwards. The class
 * stores values as given and checks nothing about how the three columns relate.
 */
namespace Mellatec.Data.QuavaTor.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Links a business record (BusinessId, e.g. a balance audit) to the wallet entry it produced.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_QuavaTorModel", Name="LodaBusinessEWallet")]
    public class LodaBusinessEWallet : EntityObject
    {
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
                // Only the key setter tests for equality, so re-assigning the same Id is a no-op
                // and never reports a key change to the context.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid BusinessId
        {
            get
            {
                return _BusinessId;
            }
            set
            {
                // BusinessId has no equality guard, so every assignment, even of the same Guid,
                // raises both notifications.
                this.ReportPropertyChanging("BusinessId");
                _BusinessId = StructuralObject.SetValidValue(value, "BusinessId");
                this.ReportPropertyChanged("BusinessId");
            }
        }
        private global::System.Guid _BusinessId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid WalletId
        {
            get
            {
                return _WalletId;
            }
            set
            {
                // Nothing here checks that WalletId refers to an existing wallet row, or that a
                // BusinessId and WalletId pair appears only once.
                this.ReportPropertyChanging("WalletId");
                _WalletId = StructuralObject.SetValidValue(value, "WalletId");
                this.ReportPropertyChanged("WalletId");
            }
        }
        private global::System.Guid _WalletId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                // TypeId is a raw byte with no range check in this setter; any value from 0 to 255
                // is stored.
                this.ReportPropertyChanging("TypeId");
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                this.ReportPropertyChanged("TypeId");
            }
        }
        private global::System.Byte _TypeId;
    }
}
