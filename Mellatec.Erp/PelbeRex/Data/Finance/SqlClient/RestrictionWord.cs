/*
 * Entity Framework entity object for one row of the PelbeRex_Finance RestrictionWord entity. It
 * holds a keyword, a byte type, a creation time and a creator name under a Guid key. Every column
 * is required, so CreateRestrictionWord takes all of them and sets them through the public
 * setters. Those setters report each change to EntityObject tracking around a SetValidValue call
 * that rejects null strings.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    /// <summary>
    /// IsReference = true preserves object identity in DataContract serialization. Serializable
    /// allows field-based binary serialization.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="RestrictionWord")]
    [global::System.Serializable()]
    public class RestrictionWord : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Here UniqueId is the entity key, unlike in RMBStock, where it is an ordinary column.
        /// </summary>
        private global::System.Guid _UniqueId;
        private string _KeyWord;
        private byte _TypeId;
        private global::System.DateTime _CreatedOn;
        private string _CreatedByName;
        
        /// <summary>
        /// Takes one argument for each property. A null keyWord or createdByName throws from its
        /// setter before an object is returned.
        /// </summary>
        public static RestrictionWord CreateRestrictionWord(global::System.Guid uniqueId, string keyWord, byte typeId, global::System.DateTime createdOn, string createdByName)
        {
            return new RestrictionWord(){UniqueId = uniqueId, KeyWord = keyWord, TypeId = typeId, CreatedOn = createdOn, CreatedByName = createdByName};
        }
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // The equality guard means re-setting the same key raises no change notifications.
                if (_UniqueId != value)
                {
                    this.ReportPropertyChanging("UniqueId");
                    _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                    this.ReportPropertyChanged("UniqueId");
                }
            }
        }
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KeyWord
        {
            get
            {
                return _KeyWord;
            }
            set
            {
                this.ReportPropertyChanging("KeyWord");
                // The false argument makes null a ConstraintException. An empty string is still
                // accepted, and duplicates are not checked in this class.
                _KeyWord = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "KeyWord");
                this.ReportPropertyChanged("KeyWord");
            }
        }
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                // A byte value stored as given. No list of allowed values is enforced here.
                this.ReportPropertyChanging("TypeId");
                _TypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeId");
                this.ReportPropertyChanged("TypeId");
            }
        }
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                // Required like KeyWord: a null creator name throws, and the field keeps its
                // previous value.
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
    
    }
}
