/*
 * Stores one record as an Entity Framework ObjectContext entity keyed by the long BatchId. Each
 * record holds a client file name and an MD5 fingerprint string, along with creator, modifier,
 * deletion-state, UniqueId and website columns. Every column except RemarkInformation is
 * non-nullable, and the factory takes one argument for each of those required columns and assigns
 * it through the matching setter. Setters report the change before and after writing the backing
 * field, and only the BatchId key setter skips values equal to the current one. String setters
 * marked non-nullable reject null through SetValidValue.
 */
using System;
namespace PelbeRex.Data.Finance.SqlClient {
    
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="PreventDuplication")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class PreventDuplication : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new PreventDuplication object.
        /// </summary>
        /// <param name="batchId">Initial value of the BatchId property.</param>
        /// <param name="clientFileName">Initial value of the ClientFileName property.</param>
        /// <param name="fingerprintMD5">Initial value of the FingerprintMD5 property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        public static PreventDuplication CreatePreventDuplication(long batchId, string clientFileName, string fingerprintMD5, long createdById, string createdByName, global::System.DateTime createdOn, long modifiedById, string modifiedByName, global::System.DateTime modifiedOn, byte deletionStateCode, global::System.Guid uniqueId, int websiteId) {
            // Assignments run in parameter order. If clientFileName, fingerprintMD5, createdByName
            // or modifiedByName is null, its setter throws partway through, and the partly filled
            // object is never returned.
            PreventDuplication preventDuplication = new PreventDuplication();
            preventDuplication.BatchId = batchId;
            preventDuplication.ClientFileName = clientFileName;
            preventDuplication.FingerprintMD5 = fingerprintMD5;
            preventDuplication.CreatedById = createdById;
            preventDuplication.CreatedByName = createdByName;
            preventDuplication.CreatedOn = createdOn;
            preventDuplication.ModifiedById = modifiedById;
            preventDuplication.ModifiedByName = modifiedByName;
            preventDuplication.ModifiedOn = modifiedOn;
            preventDuplication.DeletionStateCode = deletionStateCode;
            // UniqueId is an ordinary required column in this entity; BatchId is the key. Nothing
            // in this factory checks that the Guid is unique.
            preventDuplication.UniqueId = uniqueId;
            preventDuplication.WebsiteId = websiteId;
            return preventDuplication;
        }
        /// <summary>
        /// The entity key is a long, not a Guid as in the other entities, so callers supply the
        /// number themselves.
        /// </summary>
        private long _BatchId;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long BatchId {
            get {
                return this._BatchId;
            }
            set {
                // Assigning the BatchId the instance already holds, for example 42 on an instance
                // that already holds 42, raises nothing. A different value is reported as a key
                // change.
                if (this._BatchId != value) {
                    this.ReportPropertyChanging("BatchId");
                    this._BatchId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BatchId");
                    this.ReportPropertyChanged("BatchId");
                }
            }
        }
        private string _ClientFileName;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientFileName {
            get {
                return this._ClientFileName;
            }
            set {
                this.ReportPropertyChanging("ClientFileName");
                // The false argument marks the string as non-nullable, so SetValidValue throws for
                // null. Because ReportPropertyChanging has already fired by then,
                // ReportPropertyChanged is skipped and the field keeps its previous value.
                this._ClientFileName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ClientFileName");
                this.ReportPropertyChanged("ClientFileName");
            }
        }
        /// <summary>
        /// The fingerprint is held as plain text. The setter checks only for null, so it does not
        /// validate the length or character set.
        /// </summary>
        private string _FingerprintMD5;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FingerprintMD5 {
            get {
                return this._FingerprintMD5;
            }
            set {
                this.ReportPropertyChanging("FingerprintMD5");
                this._FingerprintMD5 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "FingerprintMD5");
                this.ReportPropertyChanged("FingerprintMD5");
            }
        }
        /// <summary>
        /// Required here, unlike the nullable CreatedById on PopFinancialBillItem, so every record
        /// carries a creator id.
        /// </summary>
        private long _CreatedById;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatedById {
            get {
                return this._CreatedById;
            }
            set {
                this.ReportPropertyChanging("CreatedById");
                this._CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
        private string _CreatedByName;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName {
            get {
                return this._CreatedByName;
            }
            set {
                this.ReportPropertyChanging("CreatedByName");
                // Non-nullable like the id above, so assigning a null name throws after the
                // changing notification.
                this._CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        /// <summary>
        /// No order between CreatedOn and ModifiedOn is enforced, so a ModifiedOn earlier than
        /// CreatedOn is stored as given.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn {
            get {
                return this._CreatedOn;
            }
            set {
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        /// <summary>
        /// The modifier columns are required and must be supplied to the factory even for a
        /// brand-new record.
        /// </summary>
        private long _ModifiedById;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ModifiedById {
            get {
                return this._ModifiedById;
            }
            set {
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private string _ModifiedByName;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName {
            get {
                return this._ModifiedByName;
            }
            set {
                this.ReportPropertyChanging("ModifiedByName");
                this._ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.DateTime _ModifiedOn;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedOn {
            get {
                return this._ModifiedOn;
            }
            set {
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        /// <summary>
        /// A non-nullable byte, so it always holds a value from 0 to 255. The setter assigns no
        /// meaning to the codes.
        /// </summary>
        private byte _DeletionStateCode;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeletionStateCode {
            get {
                return this._DeletionStateCode;
            }
            set {
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        /// <summary>
        /// Not a key in this entity, so the setter has no equality guard. Reassigning the same Guid
        /// raises both notifications every time.
        /// </summary>
        private global::System.Guid _UniqueId;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId {
            get {
                return this._UniqueId;
            }
            set {
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        /// <summary>
        /// The only nullable column in this entity, and the factory does not take it. The true flag
        /// lets it be cleared back to null.
        /// </summary>
        private string _RemarkInformation;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RemarkInformation {
            get {
                return this._RemarkInformation;
            }
            set {
                this.ReportPropertyChanging("RemarkInformation");
                this._RemarkInformation = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RemarkInformation");
                this.ReportPropertyChanged("RemarkInformation");
            }
        }
        /// <summary>
        /// A required int with no range check in the setter.
        /// </summary>
        private int _WebsiteId;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WebsiteId {
            get {
                return this._WebsiteId;
            }
            set {
                this.ReportPropertyChanging("WebsiteId");
                this._WebsiteId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WebsiteId");
                this.ReportPropertyChanged("WebsiteId");
            }
        }
    }
}
