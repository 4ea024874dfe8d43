/*
 * Holds one row of the MobileVerificationCodeRecord entity as an Entity Framework EntityObject
 * keyed by the Guid RecordID. The row pairs a Mobile and a VerificationCode string with creation
 * and modification times, long ids and names, a byte DeletionStateCode, an IsVerify flag and an
 * optional WebSiteId. The factory sets only the non-nullable columns, so Mobile, VerificationCode
 * and WebSiteId are null until assigned. Every setter reports the change to the tracker around the
 * write, and only RecordID skips that when the value is unchanged.
 */
namespace Mellatec.Data.SqlClient
{
    
    /// <summary>&lt;summary&gt;
    /// 手机号验证码 请求信息记录。
    /// &lt;/summary&gt;
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MobileVerificationCodeRecord")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class MobileVerificationCodeRecord : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// 创建新的“MobileVerificationCodeRecord”对象。
        /// </summary>
        /// <param name="recordID">RecordID 属性的初始值。</param>
        /// <param name="createdOn">CreatedOn 属性的初始值。</param>
        /// <param name="createdById">CreatedById 属性的初始值。</param>
        /// <param name="createdByName">CreatedByName 属性的初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 属性的初始值。</param>
        /// <param name="modifiedById">ModifiedById 属性的初始值。</param>
        /// <param name="modifiedByName">ModifiedByName 属性的初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 属性的初始值。</param>
        /// <param name="isVerify">IsVerify 属性的初始值。</param>
        public static MobileVerificationCodeRecord CreateMobileVerificationCodeRecord(global::System.Guid recordID, global::System.DateTime createdOn, long createdById, string createdByName, global::System.DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode, bool isVerify)
        {
            // The factory takes neither Mobile nor VerificationCode, so a record built here holds
            // neither until they are set. A null createdByName or modifiedByName throws from its
            // setter, by which point the earlier columns are already filled on an object that is
            // never returned.
            MobileVerificationCodeRecord mobileVerificationCodeRecord = new MobileVerificationCodeRecord();
            mobileVerificationCodeRecord.RecordID = recordID;
            mobileVerificationCodeRecord.CreatedOn = createdOn;
            mobileVerificationCodeRecord.CreatedById = createdById;
            mobileVerificationCodeRecord.CreatedByName = createdByName;
            mobileVerificationCodeRecord.ModifiedOn = modifiedOn;
            mobileVerificationCodeRecord.ModifiedById = modifiedById;
            mobileVerificationCodeRecord.ModifiedByName = modifiedByName;
            mobileVerificationCodeRecord.DeletionStateCode = deletionStateCode;
            // The factory requires isVerify, so callers state the initial flag rather than relying
            // on the default false.
            mobileVerificationCodeRecord.IsVerify = isVerify;
            return mobileVerificationCodeRecord;
        }
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid RecordID
        {
            get
            {
                return _RecordID;
            }
            set
            {
                // RecordID is compared before any notification, so reassigning the same Guid does
                // nothing; a different Guid is reported as a key change.
                if (_RecordID != value)
                {
                    this.ReportPropertyChanging("RecordID");
                    _RecordID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordID");
                    this.ReportPropertyChanged("RecordID");
                }
            }
        }
        /// <summary>
        /// Holds whatever Guid the factory or setter assigns; no value is generated here.
        /// </summary>
        private global::System.Guid _RecordID;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                this.ReportPropertyChanging("Mobile");
                // Mobile is nullable and stored as given; no format or length check happens here.
                _Mobile = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Mobile");
                this.ReportPropertyChanged("Mobile");
            }
        }
        private string _Mobile;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VerificationCode
        {
            get
            {
                return _VerificationCode;
            }
            set
            {
                this.ReportPropertyChanging("VerificationCode");
                // VerificationCode is likewise accepted as null or any string and stored exactly
                // as passed.
                _VerificationCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VerificationCode");
                this.ReportPropertyChanged("VerificationCode");
            }
        }
        private string _VerificationCode;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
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
                // CreatedOn passes through unchanged; no time zone or range handling is applied.
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                this.ReportPropertyChanging("CreatedById");
                // CreatedById and ModifiedById are long, unlike the int creator ids on
                // MessageType, so values beyond the int range fit here.
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
        private long _CreatedById;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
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
                // CreatedByName is required: null throws after ReportPropertyChanging has fired,
                // and the field keeps its previous value.
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                // ModifiedOn is not updated automatically when other properties change; it only
                // changes when assigned here.
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                // Any long is accepted; nothing ties this id to ModifiedByName.
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private long _ModifiedById;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                // Required like CreatedByName, with the same throw on null.
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                // The byte type limits this to 0 through 255; no particular code is checked here.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private byte _DeletionStateCode;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVerify
        {
            get
            {
                return _IsVerify;
            }
            set
            {
                this.ReportPropertyChanging("IsVerify");
                // IsVerify has no guard, so even setting it to its current value raises both
                // notifications.
                _IsVerify = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsVerify");
                this.ReportPropertyChanged("IsVerify");
            }
        }
        private bool _IsVerify;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> WebSiteId
        {
            get
            {
                return _WebSiteId;
            }
            set
            {
                this.ReportPropertyChanging("WebSiteId");
                // WebSiteId is the only nullable value-type column on this type; null is stored as
                // is, and the factory leaves it null.
                _WebSiteId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WebSiteId");
                this.ReportPropertyChanged("WebSiteId");
            }
        }
        private global::System.Nullable<int> _WebSiteId;
    }
}
