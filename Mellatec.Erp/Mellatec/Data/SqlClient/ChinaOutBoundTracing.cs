/*
 * Defines an entity keyed by a Guid that holds a text column named xml along with creation and
 * modification timestamps. Every setter follows the EntityObject pattern: it reports changing,
 * stores the value through SetValidValue, and then reports changed. It declares no navigation
 * properties, so it is not linked to other entities in the model.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ChinaOutBoundTracing")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ChinaOutBoundTracing : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// The caller must supply the key, because the factory does not generate one. The text and
        /// both timestamps remain null until they are assigned.
        /// </summary>
        public static ChinaOutBoundTracing CreateChinaOutBoundTracing(global::System.Guid id) {
            return new ChinaOutBoundTracing {
                ID = id,
            };
        }
        #endregion
        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // This guard stops a same-value assignment from being reported as a key change.
                // The three other setters have no such check and notify on every write.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string xml
        {
            get
            {
                return _xml;
            }
            set
            {
                ReportPropertyChanging("xml");
                // The payload is stored as a plain string, and null is allowed. Nothing here
                // parses it or checks that it is well-formed XML.
                _xml = StructuralObject.SetValidValue(value, true, "xml");
                ReportPropertyChanged("xml");
            }
        }
        private string _xml;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                // The setters do not stamp the current time themselves, so ModifiedOn holds only
                // what a caller assigns.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                // CreatedOn works the same way: it is null until set explicitly and is not filled
                // in automatically.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;

        #endregion
    }
}
