/*
 * Represents one MSpub_identity_range entity whose key is objid, range, pub_range,
 * current_pub_range and threshold together, with last_seed as the only optional member. The
 * factory sets the five key parts. Since all five are value types, no null check applies, and any
 * argument equal to the default zero triggers no change notifications. The key setters compare
 * before notifying, so only real changes reach the object context, while last_seed notifies on
 * every write.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MSpub_identity_range")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MSpub_identity_range : EntityObject
    {
        /// <summary>
        /// No ordering or other relation among the values is checked here. For example,
        /// CreateMSpub_identity_range(5, 0, 100, 100, 80) reports changes for objid, pub_range,
        /// current_pub_range and threshold. It skips the body of the range setter entirely, because
        /// 0 equals that field's default.
        /// </summary>
        public static MSpub_identity_range CreateMSpub_identity_range(int objid, long range, long pub_range, long current_pub_range, int threshold)
        {
            MSpub_identity_range mSpub_identity_range = new MSpub_identity_range();
            mSpub_identity_range.objid = objid;
            mSpub_identity_range.range = range;
            mSpub_identity_range.pub_range = pub_range;
            mSpub_identity_range.current_pub_range = current_pub_range;
            mSpub_identity_range.threshold = threshold;
            return mSpub_identity_range;
        }

        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int objid
        {
            get
            {
                return _objid;
            }
            set
            {
                if (_objid != value)
                {
                    ReportPropertyChanging("objid");
                    _objid = StructuralObject.SetValidValue(value, "objid");
                    ReportPropertyChanged("objid");
                }
            }
        }
        private int _objid;

        /// <summary>
        /// The comparison uses the full 64-bit value, so two values that would look the same if
        /// narrowed to int still count as different.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long range
        {
            get
            {
                return _range;
            }
            set
            {
                if (_range != value)
                {
                    ReportPropertyChanging("range");
                    _range = StructuralObject.SetValidValue(value, "range");
                    ReportPropertyChanged("range");
                }
            }
        }
        private long _range;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long pub_range
        {
            get
            {
                return _pub_range;
            }
            set
            {
                if (_pub_range != value)
                {
                    ReportPropertyChanging("pub_range");
                    _pub_range = StructuralObject.SetValidValue(value, "pub_range");
                    ReportPropertyChanged("pub_range");
                }
            }
        }
        private long _pub_range;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long current_pub_range
        {
            get
            {
                return _current_pub_range;
            }
            set
            {
                if (_current_pub_range != value)
                {
                    ReportPropertyChanging("current_pub_range");
                    _current_pub_range = StructuralObject.SetValidValue(value, "current_pub_range");
                    ReportPropertyChanged("current_pub_range");
                }
            }
        }
        private long _current_pub_range;

        /// <summary>
        /// Held as an int while the three range parts are long; this class performs no conversion
        /// or comparison between them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int threshold
        {
            get
            {
                return _threshold;
            }
            set
            {
                if (_threshold != value)
                {
                    ReportPropertyChanging("threshold");
                    _threshold = StructuralObject.SetValidValue(value, "threshold");
                    ReportPropertyChanged("threshold");
                }
            }
        }
        private int _threshold;

        /// <summary>
        /// Every assignment reports a change, including null and a value equal to the current one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> last_seed
        {
            get
            {
                return _last_seed;
            }
            set
            {
                ReportPropertyChanging("last_seed");
                _last_seed = StructuralObject.SetValidValue(value, "last_seed");
                ReportPropertyChanged("last_seed");
            }
        }
        private Nullable<long> _last_seed;

        #endregion

    }
}
