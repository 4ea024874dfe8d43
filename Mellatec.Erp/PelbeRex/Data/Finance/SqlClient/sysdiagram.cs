/*
 * Maps the PelbeRex_Finance model type sysdiagram as an ObjectContext entity keyed by diagram_id,
 * with a required name and owner id, an optional version and an optional byte-array definition.
 * The factory sets the three required columns. The setters report changes around each store, and
 * the key setter alone skips notification when the value is unchanged.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Data.Entity.SqlServer;
using System.Data.Entity.Core.Metadata.Edm;

namespace PelbeRex.Data.Finance.SqlClient
{
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="sysdiagram")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class sysdiagram : EntityObject
    {
        #region 工厂方法

        /// <summary>
        /// 创建新的 sysdiagram 对象。
        /// </summary>
        /// <param name="name">name 的初始值。</param>
        /// <param name="principal_id">principal_id 的初始值。</param>
        /// <param name="diagram_id">diagram_id 的初始值。</param>
        public static sysdiagram Createsysdiagram(string name, int principal_id, int diagram_id)
        {
            sysdiagram sysdiagram = new sysdiagram();
            // A null name throws in its setter because name is mapped non-nullable, so the factory
            // fails before it reaches principal_id.
            sysdiagram.name = name;
            sysdiagram.principal_id = principal_id;
            // diagram_id goes through the guarded key setter. A value of 0 matches the field's
            // default and is stored without notifications.
            sysdiagram.diagram_id = diagram_id;
            return sysdiagram;
        }
        #endregion

        #region 基元属性

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false, "name");
                ReportPropertyChanged("name");
            }
        }
        private string _name;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int principal_id
        {
            get
            {
                return _principal_id;
            }
            set
            {
                ReportPropertyChanging("principal_id");
                _principal_id = StructuralObject.SetValidValue(value, "principal_id");
                ReportPropertyChanged("principal_id");
            }
        }
        private int _principal_id;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int diagram_id
        {
            get
            {
                return _diagram_id;
            }
            // Only the key setter compares before storing, so reassigning the current diagram_id
            // on an attached entity raises nothing.
            set
            {
                if (_diagram_id != value)
                {
                    ReportPropertyChanging("diagram_id");
                    _diagram_id = StructuralObject.SetValidValue(value, "diagram_id");
                    ReportPropertyChanged("diagram_id");
                }
            }
        }
        private int _diagram_id;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> version
        {
            get
            {
                return _version;
            }
            // version is a nullable int. No code here increments or compares it; callers set it
            // directly.
            set
            {
                ReportPropertyChanging("version");
                _version = StructuralObject.SetValidValue(value, "version");
                ReportPropertyChanged("version");
            }
        }
        private Nullable<int> _version;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] definition
        {
            get
            {
                // Unlike the other getters, this one passes the field through
                // StructuralObject.GetValidValue instead of returning it directly. A null field is
                // returned as null.
                return StructuralObject.GetValidValue(_definition);
            }
            set
            {
                ReportPropertyChanging("definition");
                // The byte[] overload called with true accepts null, so definition can be cleared.
                _definition = StructuralObject.SetValidValue(value, true, "definition");
                ReportPropertyChanged("definition");
            }
        }
        private byte[] _definition;

        #endregion

    }
}
