/*
 * Defines a change-tracked Entity Framework entity for one contact person of a customer, deriving
 * from EntityObject so an ObjectContext can track and save it. Every scalar property keeps its
 * value in a private backing field. Each setter brackets the write with ReportPropertyChanging and
 * ReportPropertyChanged, so the change tracker records the original and current values, and passes
 * the value through StructuralObject.SetValidValue. The static factory fills every required column
 * in one call. The Customer and CustomerReference navigation properties both read and write the
 * same FK_CustomerContacts_Customers relationship through the entity's RelationshipManager.
 */
namespace Mellatec.Data.SqlClient
{
    #region 实体
    #region CustomerContact
    /// <summary>
    /// Entity mapped to the PelbeRex_DevelopeModel conceptual model; IsReference=true lets a contact
    /// and its Customer, which point at each other, serialize without infinite recursion.
    /// </summary>
    [global::System.Serializable(), global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerContact"), global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class CustomerContact : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// 创建新的 CustomerContact 对象。
        /// </summary>
        public static global::Mellatec.Data.SqlClient.CustomerContact CreateCustomerContact(long contactId, byte sequence, string contactName, string tel, string telTwo, string fax, long customerId, string customerCode, string customerName, global::System.DateTime createOn, long createdById, string createdByName, global::System.DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode, System.Guid uniqueId)
        {
            // The object starts detached from any context, so each assignment below only reports
            // changes to itself until the object is attached or added to a context.
            global::Mellatec.Data.SqlClient.CustomerContact customerContact = new global::Mellatec.Data.SqlClient.CustomerContact();
            // The parameters cover every column whose mapping says IsNullable=false, so a contact
            // built here satisfies the model's non-null rules. Remark is the only scalar property
            // left out and stays null, which its mapping allows.
            customerContact.ContactId = contactId;
            customerContact.Sequence = sequence;
            // Passing null for ContactName, Tel, TelTwo, Fax, CustomerCode, CustomerName,
            // CreatedByName or ModifiedByName makes the matching setter throw, because those
            // setters call SetValidValue with isNullable false. The factory then never returns.
            customerContact.ContactName = contactName;
            customerContact.Tel = tel;
            customerContact.TelTwo = telTwo;
            customerContact.Fax = fax;
            customerContact.CustomerId = customerId;
            customerContact.CustomerCode = customerCode;
            customerContact.CustomerName = customerName;
            customerContact.CreateOn = createOn;
            customerContact.CreatedById = createdById;
            customerContact.CreatedByName = createdByName;
            customerContact.ModifiedOn = modifiedOn;
            customerContact.ModifiedById = modifiedById;
            customerContact.ModifiedByName = modifiedByName;
            customerContact.DeletionStateCode = deletionStateCode;
            // A default Guid passed here is stored as it is, since the Guid overload of
            // SetValidValue does not check the value.
            customerContact.UniqueId = uniqueId;
            return customerContact;
        }
        #region 基元属性
        /// <summary>
        /// The backing field for the entity key, the only property marked EntityKeyProperty=true.
        /// It identifies the contact to the change tracker.
        /// </summary>
        private long _ContactId;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ContactId
        {
            get
            {
                return this._ContactId;
            }
            set
            {
                // Only the key setter compares before writing, so assigning the value it already
                // holds raises no notifications. Every other setter in this class reports a change
                // even when the new value equals the old one.
                if (this._ContactId != value)
                {
                    // ReportPropertyChanging must come before the field write so the tracker can
                    // capture the original value. ReportPropertyChanged after it marks the
                    // property modified. Swapping or dropping either call would leave the state
                    // manager out of step with the field.
                    this.ReportPropertyChanging("ContactId");
                    // For a long, SetValidValue returns the value unchanged. The call only keeps
                    // every setter in the same shape.
                    this._ContactId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ContactId");
                    this.ReportPropertyChanged("ContactId");
                }
            }
        }
        /// <summary>
        /// A byte, so the stored sequence ranges from 0 to 255. A larger number has to be cast by
        /// the caller before it can be assigned.
        /// </summary>
        private byte _Sequence;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte Sequence
        {
            get
            {
                return this._Sequence;
            }
            set
            {
                // Runs on every assignment, including one that repeats the current value, so such
                // a write still raises both notifications.
                this.ReportPropertyChanging("Sequence");
                this._Sequence = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Sequence");
                this.ReportPropertyChanged("Sequence");
            }
        }
        private string _ContactName;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactName
        {
            get
            {
                return this._ContactName;
            }
            set
            {
                this.ReportPropertyChanging("ContactName");
                // With isNullable false, SetValidValue rejects null with a constraint exception
                // before the field changes. The Changing notification has already been raised by
                // then. An empty string is accepted.
                this._ContactName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ContactName");
                this.ReportPropertyChanged("ContactName");
            }
        }
        private string _Tel;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tel
        {
            get
            {
                return this._Tel;
            }
            set
            {
                this.ReportPropertyChanging("Tel");
                this._Tel = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Tel");
                this.ReportPropertyChanged("Tel");
            }
        }
        private string _TelTwo;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TelTwo
        {
            get
            {
                return this._TelTwo;
            }
            set
            {
                this.ReportPropertyChanging("TelTwo");
                this._TelTwo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TelTwo");
                this.ReportPropertyChanged("TelTwo");
            }
        }
        private string _Fax;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax
        {
            get
            {
                return this._Fax;
            }
            set
            {
                this.ReportPropertyChanging("Fax");
                this._Fax = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Fax");
                this.ReportPropertyChanged("Fax");
            }
        }
        /// <summary>
        /// The only optional column of the entity, mapped with IsNullable=true and not set by the
        /// factory.
        /// </summary>
        private string _Remark;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this.ReportPropertyChanging("Remark");
                // Passing true as isNullable lets null through, so clearing a remark is allowed
                // where clearing Tel or Fax is not.
                this._Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        /// <summary>
        /// Holds the customer id as a plain scalar column. Its setter does not touch the Customer
        /// navigation property or CustomerReference below, and those do not write this field.
        /// </summary>
        private long _CustomerId;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CustomerId
        {
            get
            {
                return this._CustomerId;
            }
            set
            {
                this.ReportPropertyChanging("CustomerId");
                this._CustomerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerId");
                this.ReportPropertyChanged("CustomerId");
            }
        }
        /// <summary>
        /// CustomerCode and CustomerName are ordinary required columns stored on the contact row.
        /// Nothing in this class copies them from the related Customer, so keeping them in step is
        /// up to the caller.
        /// </summary>
        private string _CustomerCode;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerCode
        {
            get
            {
                return this._CustomerCode;
            }
            set
            {
                this.ReportPropertyChanging("CustomerCode");
                this._CustomerCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CustomerCode");
                this.ReportPropertyChanged("CustomerCode");
            }
        }
        private string _CustomerName;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName
        {
            get
            {
                return this._CustomerName;
            }
            set
            {
                this.ReportPropertyChanging("CustomerName");
                this._CustomerName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CustomerName");
                this.ReportPropertyChanged("CustomerName");
            }
        }
        /// <summary>
        /// The DateTime is stored exactly as given, with its Kind unchanged, because the DateTime
        /// overload of SetValidValue does no conversion.
        /// </summary>
        private global::System.DateTime _CreateOn;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateOn
        {
            get
            {
                return this._CreateOn;
            }
            set
            {
                this.ReportPropertyChanging("CreateOn");
                this._CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
            }
        }
        /// <summary>
        /// CreatedById and CreatedByName are independent required columns, and ModifiedById and
        /// ModifiedByName follow the same pattern. Nothing here ties an id to its name.
        /// </summary>
        private long _CreatedById;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatedById
        {
            get
            {
                return this._CreatedById;
            }
            set
            {
                this.ReportPropertyChanging("CreatedById");
                this._CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
        private string _CreatedByName;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return this._CreatedByName;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                this._CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        /// <summary>
        /// ModifiedOn is not refreshed automatically when another property changes. It changes only
        /// when this setter is called.
        /// </summary>
        private global::System.DateTime _ModifiedOn;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return this._ModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private long _ModifiedById;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ModifiedById
        {
            get
            {
                return this._ModifiedById;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private string _ModifiedByName;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return this._ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                this._ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        /// <summary>
        /// A required byte column. The setter accepts any value from 0 to 255 and applies no
        /// meaning to it.
        /// </summary>
        private byte _DeletionStateCode;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get
            {
                return this._DeletionStateCode;
            }
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        /// <summary>
        /// Required in the mapping, but a Guid can never be null, so the non-null rule holds even
        /// for Guid.Empty.
        /// </summary>
        private global::System.Guid _UniqueId;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        #endregion
        #region 导航属性
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related Customer out of XML and SOAP output, while
        /// DataMember keeps it in data-contract serialization. There the class-level IsReference
        /// setting handles the back-reference from customer to contact.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute(), global::System.Xml.Serialization.SoapIgnoreAttribute(), global::System.Runtime.Serialization.DataMemberAttribute(), global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerContacts_Customers", "Customer")]
        public global::Mellatec.Data.SqlClient.Customer Customer
        {
            get
            {
                // The relationship name here must match the EdmRelationshipNavigationProperty
                // attribute and the model, or the lookup fails at runtime. Value is null when no
                // customer is attached or loaded. Reading it does not trigger a load by itself.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.Customer>("PelbeRex_DevelopeModel.FK_CustomerContacts_Customers", "Customer").Value;
            }
            // Assigning the Value sets the single Customer end of the relationship, replacing any
            // earlier customer. Assigning null removes the link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.Customer>("PelbeRex_DevelopeModel.FK_CustomerContacts_Customers", "Customer").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself rather than the customer, so callers can call Load or
        /// check IsLoaded. Browsable(false) hides it from property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false), global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Mellatec.Data.SqlClient.Customer> CustomerReference
        {
            get
            {
                // Returns the same reference object that the Customer property reads through. A
                // change made through either property is seen by the other.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.Customer>("PelbeRex_DevelopeModel.FK_CustomerContacts_Customers", "Customer");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place. A
                // non-null reference, for example one produced by deserialization, is bound to
                // this entity with InitializeRelatedReference instead of being stored directly.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.Customer>("PelbeRex_DevelopeModel.FK_CustomerContacts_Customers", "Customer", value);
                }
            }
        }
        #endregion
    }
    #endregion
    #endregion
}
