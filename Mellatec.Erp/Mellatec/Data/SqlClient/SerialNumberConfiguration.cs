/*
 * Holds one serial-number configuration row as an Entity Framework entity object. The row names a
 * table and column, and carries optional display names and descriptions, the last serial number
 * and last number as strings, an optional date-time format and prefix, a byte length, the time of
 * the last generation and a unique id. The class only stores and change-tracks these values
 * through validated setters; it builds no serial numbers itself. It does not keep
 * LastSerialNumber, LastNumber, NumbersLength and LastGenerated consistent with each other, so
 * code that changes one is responsible for the others.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="SerialNumberConfiguration")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SerialNumberConfiguration : EntityObject
    {
        /// <summary>
        /// Each field backs one property; SequenceId is the entity key and the rest are plain
        /// columns.
        /// </summary>
        private int _SequenceId;
        private string _TableName;
        private string _ColumnName;
        private string _CNName;
        private string _CnDescription;
        private string _EnDescription;
        private string _LastSerialNumber;
        private string _LastNumber;
        private string _DateTimeFormat;
        private string _PREFIX;
        private byte _NumbersLength;
        private System.DateTime _LastGenerated;
        private System.Guid _UniqueId;
        
        /// <summary>
        /// Requires every non-nullable column, including both last-number strings, and leaves
        /// CNName, the two descriptions, DateTimeFormat and PREFIX null. A null tableName,
        /// columnName, lastSerialNumber or lastNumber makes the matching setter throw from
        /// SetValidValue, so no half-filled object is returned.
        /// </summary>
        public static SerialNumberConfiguration CreateSerialNumberConfiguration(int sequenceId, string tableName, string columnName, string lastSerialNumber, string lastNumber, byte numbersLength, System.DateTime lastGenerated, System.Guid uniqueId)
        {
            return new SerialNumberConfiguration()
            {
                SequenceId = sequenceId,
                TableName = tableName,
                ColumnName = columnName,
                LastSerialNumber = lastSerialNumber,
                LastNumber = lastNumber,
                NumbersLength = numbersLength,
                LastGenerated = lastGenerated,
                UniqueId = uniqueId,
            };
        }
        /// <summary>
        /// SequenceId is the int key: assigning the same id again raises no notification, while
        /// changing the key of a tracked entity is refused by Entity Framework inside
        /// ReportPropertyChanging.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int SequenceId
        {
            get
            {
                return this._SequenceId;
            }
            set
            {
                if (this._SequenceId != value)
                {
                    this.ReportPropertyChanging("SequenceId");
                    this._SequenceId = StructuralObject.SetValidValue(value, "SequenceId");
                    this.ReportPropertyChanged("SequenceId");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string TableName
        {
            get
            {
                return this._TableName;
            }
            // TableName, like ColumnName, is checked only for null; nothing here checks that it
            // names an existing table or column.
            set
            {
                this.ReportPropertyChanging("TableName");
                this._TableName = StructuralObject.SetValidValue(value, false, "TableName");
                this.ReportPropertyChanged("TableName");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ColumnName
        {
            get
            {
                return this._ColumnName;
            }
            set
            {
                this.ReportPropertyChanging("ColumnName");
                this._ColumnName = StructuralObject.SetValidValue(value, false, "ColumnName");
                this.ReportPropertyChanged("ColumnName");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CNName
        {
            get
            {
                return this._CNName;
            }
            set
            {
                this.ReportPropertyChanging("CNName");
                this._CNName = StructuralObject.SetValidValue(value, true, "CNName");
                this.ReportPropertyChanged("CNName");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CnDescription
        {
            get
            {
                return this._CnDescription;
            }
            set
            {
                this.ReportPropertyChanging("CnDescription");
                this._CnDescription = StructuralObject.SetValidValue(value, true, "CnDescription");
                this.ReportPropertyChanged("CnDescription");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EnDescription
        {
            get
            {
                return this._EnDescription;
            }
            set
            {
                this.ReportPropertyChanging("EnDescription");
                this._EnDescription = StructuralObject.SetValidValue(value, true, "EnDescription");
                this.ReportPropertyChanged("EnDescription");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string LastSerialNumber
        {
            get
            {
                return this._LastSerialNumber;
            }
            // LastSerialNumber and LastNumber are strings, so any incrementing must parse and
            // re-format them outside this class; the setter rejects only null.
            set
            {
                this.ReportPropertyChanging("LastSerialNumber");
                this._LastSerialNumber = StructuralObject.SetValidValue(value, false, "LastSerialNumber");
                this.ReportPropertyChanged("LastSerialNumber");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string LastNumber
        {
            get
            {
                return this._LastNumber;
            }
            set
            {
                this.ReportPropertyChanging("LastNumber");
                this._LastNumber = StructuralObject.SetValidValue(value, false, "LastNumber");
                this.ReportPropertyChanged("LastNumber");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DateTimeFormat
        {
            get
            {
                return this._DateTimeFormat;
            }
            // DateTimeFormat and PREFIX may be null, and the class never applies the format, so an
            // invalid pattern is stored without error.
            set
            {
                this.ReportPropertyChanging("DateTimeFormat");
                this._DateTimeFormat = StructuralObject.SetValidValue(value, true, "DateTimeFormat");
                this.ReportPropertyChanged("DateTimeFormat");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PREFIX
        {
            get
            {
                return this._PREFIX;
            }
            set
            {
                this.ReportPropertyChanging("PREFIX");
                this._PREFIX = StructuralObject.SetValidValue(value, true, "PREFIX");
                this.ReportPropertyChanged("PREFIX");
            }
        }
        /// <summary>
        /// NumbersLength is a byte, so it can only be 0 to 255; an int variable holding 300 that is
        /// cast to byte in an unchecked context becomes 44 before it reaches this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte NumbersLength
        {
            get
            {
                return this._NumbersLength;
            }
            set
            {
                this.ReportPropertyChanging("NumbersLength");
                this._NumbersLength = StructuralObject.SetValidValue(value, "NumbersLength");
                this.ReportPropertyChanged("NumbersLength");
            }
        }
        /// <summary>
        /// LastGenerated is non-nullable, so an instance built with new instead of the factory
        /// holds DateTime.MinValue until it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime LastGenerated
        {
            get
            {
                return this._LastGenerated;
            }
            set
            {
                this.ReportPropertyChanging("LastGenerated");
                this._LastGenerated = StructuralObject.SetValidValue(value, "LastGenerated");
                this.ReportPropertyChanged("LastGenerated");
            }
        }
        /// <summary>
        /// UniqueId is a non-nullable Guid separate from the int key, and nothing here checks that
        /// it is unique.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
    }
}
