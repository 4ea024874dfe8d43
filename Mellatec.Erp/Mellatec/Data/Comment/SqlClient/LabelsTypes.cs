/*
 * Defines an Entity Framework entity for a label type that has a sort value, three name strings, a
 * byte IsDelete value and creator fields, serializable for data contracts. Each property setter
 * wraps the write in ReportPropertyChanging and ReportPropertyChanged, so the object context can
 * track changes, and runs the value through StructuralObject.SetValidValue. The static factory
 * fills every required property through those same setters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.Comment.SqlClient
{
    /// <summary>
    /// 标签应用类型
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName="PelbeRex_CommentModel", Name="LabelsTypes")]
    [DataContract(IsReference=true)]
    public class LabelsTypes : EntityObject
    {
        /// <summary>
        /// Each assignment in the initializer goes through its property setter, so change events
        /// and validation run here too. Passing null for labelCnName, labelEnName or labelKhName
        /// throws at that assignment, before the object is returned.
        /// </summary>
        public static LabelsTypes CreateLabelsTypes(int id, short sort, string labelCnName, string labelEnName, string labelKhName, byte isDelete, long creatorUserId, DateTime creatorTime)
        {
            return new LabelsTypes {Id = id, Sort = sort, LabelCnName = labelCnName, LabelEnName = labelEnName, LabelKhName = labelKhName, IsDelete = isDelete, CreatorUserId = creatorUserId, CreatorTime = creatorTime};
        }

        #region Primitive Properties

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Only the key setter compares values first, so assigning the Id it already holds
                // raises no change events. The other setters report a change even when the new
                // value equals the old one.
                if (_Id != value)
                {
                    // Changing is reported before the field is overwritten and Changed after it,
                    // so the tracker can record the original value. Swapping or skipping either
                    // call breaks that pairing.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public short Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                ReportPropertyChanging("Sort");
                _Sort = StructuralObject.SetValidValue(value, "Sort");
                ReportPropertyChanged("Sort");
            }
        }
        private short _Sort;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public string LabelCnName
        {
            get
            {
                return _LabelCnName;
            }
            set
            {
                ReportPropertyChanging("LabelCnName");
                // The false argument marks the value as non-nullable, so SetValidValue throws a
                // ConstraintException on null instead of storing it. The English and Khmer name
                // setters follow the same rule.
                _LabelCnName = StructuralObject.SetValidValue(value, false, "LabelCnName");
                ReportPropertyChanged("LabelCnName");
            }
        }
        private string _LabelCnName;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public string LabelEnName
        {
            get
            {
                return _LabelEnName;
            }
            set
            {
                ReportPropertyChanging("LabelEnName");
                _LabelEnName = StructuralObject.SetValidValue(value, false, "LabelEnName");
                ReportPropertyChanged("LabelEnName");
            }
        }
        private string _LabelEnName;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public string LabelKhName
        {
            get
            {
                return _LabelKhName;
            }
            set
            {
                ReportPropertyChanging("LabelKhName");
                _LabelKhName = StructuralObject.SetValidValue(value, false, "LabelKhName");
                ReportPropertyChanged("LabelKhName");
            }
        }
        private string _LabelKhName;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public byte IsDelete
        {
            get
            {
                return _IsDelete;
            }
            set
            {
                ReportPropertyChanging("IsDelete");
                // The setter places no limit on the value: any byte from 0 to 255 is stored as
                // given.
                _IsDelete = StructuralObject.SetValidValue(value, "IsDelete");
                ReportPropertyChanged("IsDelete");
            }
        }
        private byte _IsDelete;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public long CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                ReportPropertyChanging("CreatorUserId");
                // The creator id is a non-nullable long, so the setter always stores a value and
                // never null.
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
            }
        }
        private long _CreatorUserId;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public System.DateTime CreatorTime
        {
            get
            {
                return _CreatorTime;
            }
            set
            {
                ReportPropertyChanging("CreatorTime");
                // DateTime is a value type, so there is no null case to reject, and the value
                // passes through with the same change notifications as the other properties.
                _CreatorTime = StructuralObject.SetValidValue(value, "CreatorTime");
                ReportPropertyChanged("CreatorTime");
            }
        }
        private System.DateTime _CreatorTime;

        #endregion
    }
}
