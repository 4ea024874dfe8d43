/*
 * Maps one row of the AbpBackgroundJobs table to an Entity Framework EntityObject, so an
 * ObjectContext can load, track and save it. Every property setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged, which is how the change tracker learns that a
 * column was modified. Before it is stored, each value passes through
 * StructuralObject.SetValidValue. CreateAbpBackgroundJobs fills only the columns marked
 * non-nullable, so CreatorUserId and LastTryTime start out null. Instances share no state; each
 * object holds only its own column fields.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Entity for the AbpBackgroundJobs table in the PelbeRex_SellersModel model. With
    /// IsReference=true, the data contract serializer writes a shared object once and then refers
    /// back to it, so cycles between related entities do not recurse forever.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="AbpBackgroundJobs")]
    public class AbpBackgroundJobs : EntityObject
    {
        /// <summary>
        /// Builds a new, unattached entity with an object initializer, so each assignment runs the
        /// matching property setter and raises its change notifications. The two nullable columns
        /// are left null. A null jobArgs or jobType makes construction throw, because those setters
        /// refuse null.
        /// </summary>
        public static AbpBackgroundJobs CreateAbpBackgroundJobs(long id, System.DateTime creationTime, bool isAbandoned, string jobArgs, string jobType, System.DateTime nextTryTime, byte priority, short tryCount)
        {
            return new AbpBackgroundJobs {Id = id, CreationTime = creationTime, IsAbandoned = isAbandoned, JobArgs = jobArgs, JobType = jobType, NextTryTime = nextTryTime, Priority = priority, TryCount = tryCount};
        }
        private long _Id;
        /// <summary>
        /// This is the key column. Its setter compares values first, so assigning the value it
        /// already holds raises no change events. For example, setting Id to 7 on an entity whose
        /// Id is already 7 leaves change tracking untouched.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public long Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        private System.DateTime _CreationTime;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public System.DateTime CreationTime
        {
            get
            {
                return this._CreationTime;
            }
            set
            {
                // Unlike Id, this setter and every other non-key setter report a change even when
                // the new value equals the old one.
                this.ReportPropertyChanging("CreationTime");
                this._CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }

        private System.Nullable<long> _CreatorUserId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public System.Nullable<long> CreatorUserId
        {
            get
            {
                return this._CreatorUserId;
            }
            set
            {
                this.ReportPropertyChanging("CreatorUserId");
                this._CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                this.ReportPropertyChanged("CreatorUserId");
            }
        }

        private bool _IsAbandoned;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool IsAbandoned
        {
            get
            {
                return this._IsAbandoned;
            }
            set
            {
                this.ReportPropertyChanging("IsAbandoned");
                this._IsAbandoned = StructuralObject.SetValidValue(value, "IsAbandoned");
                this.ReportPropertyChanged("IsAbandoned");
            }
        }

        private string _JobArgs;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string JobArgs
        {
            get
            {
                return this._JobArgs;
            }
            set
            {
                this.ReportPropertyChanging("JobArgs");
                // The false argument tells SetValidValue that null is not allowed, so a null value
                // throws a ConstraintException. That happens after ReportPropertyChanging has
                // already run, so ReportPropertyChanged is never reached and the field keeps its
                // old value.
                this._JobArgs = StructuralObject.SetValidValue(value, false, "JobArgs");
                this.ReportPropertyChanged("JobArgs");
            }
        }

        private string _JobType;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string JobType
        {
            get
            {
                return this._JobType;
            }
            set
            {
                this.ReportPropertyChanging("JobType");
                this._JobType = StructuralObject.SetValidValue(value, false, "JobType");
                this.ReportPropertyChanged("JobType");
            }
        }

        /// <summary>
        /// This column is nullable and the factory method never sets it, so a newly created entity
        /// has no value here until a caller assigns one.
        /// </summary>
        private System.Nullable<System.DateTime> _LastTryTime;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public System.Nullable<System.DateTime> LastTryTime
        {
            get
            {
                return this._LastTryTime;
            }
            set
            {
                this.ReportPropertyChanging("LastTryTime");
                this._LastTryTime = StructuralObject.SetValidValue(value, "LastTryTime");
                this.ReportPropertyChanged("LastTryTime");
            }
        }

        private System.DateTime _NextTryTime;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public System.DateTime NextTryTime
        {
            get
            {
                return this._NextTryTime;
            }
            set
            {
                this.ReportPropertyChanging("NextTryTime");
                this._NextTryTime = StructuralObject.SetValidValue(value, "NextTryTime");
                this.ReportPropertyChanged("NextTryTime");
            }
        }

        /// <summary>
        /// Stored as a byte, so the value ranges from 0 to 255. An unchecked cast such as (byte)300
        /// wraps to 44 before the setter ever sees it.
        /// </summary>
        private byte _Priority;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public byte Priority
        {
            get
            {
                return this._Priority;
            }
            set
            {
                this.ReportPropertyChanging("Priority");
                this._Priority = StructuralObject.SetValidValue(value, "Priority");
                this.ReportPropertyChanged("Priority");
            }
        }

        /// <summary>
        /// Stored as a short, so the count tops out at 32767. In an unchecked context, adding 1 to
        /// 32767 yields -32768.
        /// </summary>
        private short _TryCount;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public short TryCount
        {
            get
            {
                return this._TryCount;
            }
            set
            {
                this.ReportPropertyChanging("TryCount");
                this._TryCount = StructuralObject.SetValidValue(value, "TryCount");
                this.ReportPropertyChanged("TryCount");
            }
        }
    }
}
