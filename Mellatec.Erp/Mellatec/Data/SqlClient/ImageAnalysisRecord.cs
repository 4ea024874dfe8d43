/*
 * Maps an entity keyed by a Guid, with a second required Guid, a required boolean, a required byte
 * and six optional members: four strings, a nullable DateTime and a nullable Int32. The static
 * factory sets only the four non-nullable members, so every optional member starts out null. All
 * setters share the same sequence: Changing hook, pending-change report, validated store,
 * completion report, Changed hook. Only the UniqueId setter ignores assignments equal to the
 * stored value. Because the class is marked as a reference data contract, an instance that appears
 * several times in one serialized graph is written once and referenced from the other places.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ImageAnalysisRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ImageAnalysisRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new ImageAnalysisRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="bussinessId">Initial value of the BussinessId property.</param>
        /// <param name="isSystem">Initial value of the IsSystem property.</param>
        /// <param name="typeId">Initial value of the TypeId property.</param>
        public static ImageAnalysisRecord CreateImageAnalysisRecord(global::System.Guid uniqueId, global::System.Guid bussinessId, global::System.Boolean isSystem, global::System.Byte typeId)
        {
            // The optional members are not parameters of the factory, so callers assign them
            // afterwards, and each assignment raises its own change events.
            ImageAnalysisRecord imageAnalysisRecord = new ImageAnalysisRecord();
            imageAnalysisRecord.UniqueId = uniqueId;
            imageAnalysisRecord.BussinessId = bussinessId;
            imageAnalysisRecord.IsSystem = isSystem;
            imageAnalysisRecord.TypeId = typeId;
            return imageAnalysisRecord;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // Assigning the UniqueId the object already holds raises nothing, while a
                // different Guid raises both hooks and both notifications once.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid BussinessId
        {
            get
            {
                return _BussinessId;
            }
            set
            {
                // BussinessId is required but not part of the key, and it is reported as changed
                // on every assignment, even when the value is the same.
                OnBussinessIdChanging(value);
                ReportPropertyChanging("BussinessId");
                _BussinessId = StructuralObject.SetValidValue(value, "BussinessId");
                ReportPropertyChanged("BussinessId");
                OnBussinessIdChanged();
            }
        }
        private global::System.Guid _BussinessId;
        partial void OnBussinessIdChanging(global::System.Guid value);
        partial void OnBussinessIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsSystem
        {
            get
            {
                return _IsSystem;
            }
            set
            {
                // IsSystem is required in the model and is always set by the factory; the setter
                // accepts either boolean value.
                OnIsSystemChanging(value);
                ReportPropertyChanging("IsSystem");
                _IsSystem = StructuralObject.SetValidValue(value, "IsSystem");
                ReportPropertyChanged("IsSystem");
                OnIsSystemChanged();
            }
        }
        private global::System.Boolean _IsSystem;
        partial void OnIsSystemChanging(global::System.Boolean value);
        partial void OnIsSystemChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JsonContext
        {
            get
            {
                return _JsonContext;
            }
            set
            {
                // JsonContext is stored as plain text. Nothing in this class parses it or checks
                // that it is well-formed, and the nullable flag lets null through.
                OnJsonContextChanging(value);
                ReportPropertyChanging("JsonContext");
                _JsonContext = StructuralObject.SetValidValue(value, true, "JsonContext");
                ReportPropertyChanged("JsonContext");
                OnJsonContextChanged();
            }
        }
        private global::System.String _JsonContext;
        partial void OnJsonContextChanging(global::System.String value);
        partial void OnJsonContextChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JsonValue
        {
            get
            {
                return _JsonValue;
            }
            set
            {
                // JsonValue follows the same rules as JsonContext: it is nullable, is not parsed,
                // and has no equality guard.
                OnJsonValueChanging(value);
                ReportPropertyChanging("JsonValue");
                _JsonValue = StructuralObject.SetValidValue(value, true, "JsonValue");
                ReportPropertyChanged("JsonValue");
                OnJsonValueChanged();
            }
        }
        private global::System.String _JsonValue;
        partial void OnJsonValueChanging(global::System.String value);
        partial void OnJsonValueChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OperationByName
        {
            get
            {
                return _OperationByName;
            }
            set
            {
                OnOperationByNameChanging(value);
                ReportPropertyChanging("OperationByName");
                // OperationByName is a nullable string stored as passed, with no length or content
                // check in this class.
                _OperationByName = StructuralObject.SetValidValue(value, true, "OperationByName");
                ReportPropertyChanged("OperationByName");
                OnOperationByNameChanged();
            }
        }
        private global::System.String _OperationByName;
        partial void OnOperationByNameChanging(global::System.String value);
        partial void OnOperationByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                // OperationTime is a nullable DateTime, so null is a valid value; it is the stored
                // state until something assigns a time.
                OnOperationTimeChanging(value);
                ReportPropertyChanging("OperationTime");
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
                OnOperationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _OperationTime;
        partial void OnOperationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnOperationTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SourceId
        {
            get
            {
                return _SourceId;
            }
            set
            {
                // SourceId may be null or any Int32, including negative values, and nothing here
                // checks it against any other member.
                OnSourceIdChanging(value);
                ReportPropertyChanging("SourceId");
                _SourceId = StructuralObject.SetValidValue(value, "SourceId");
                ReportPropertyChanged("SourceId");
                OnSourceIdChanged();
            }
        }
        private Nullable<global::System.Int32> _SourceId;
        partial void OnSourceIdChanging(Nullable<global::System.Int32> value);
        partial void OnSourceIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                OnTypeIdChanging(value);
                ReportPropertyChanging("TypeId");
                // TypeId is a required byte, so only 0 to 255 fit, and no meaning for its values
                // is defined in this class.
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
                OnTypeIdChanged();
            }
        }
        private global::System.Byte _TypeId;
        partial void OnTypeIdChanging(global::System.Byte value);
        partial void OnTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ValueStr
        {
            get
            {
                return _ValueStr;
            }
            set
            {
                OnValueStrChanging(value);
                ReportPropertyChanging("ValueStr");
                // ValueStr is nullable and is stored without validation, like the other optional
                // strings.
                _ValueStr = StructuralObject.SetValidValue(value, true, "ValueStr");
                ReportPropertyChanged("ValueStr");
                OnValueStrChanged();
            }
        }
        private global::System.String _ValueStr;
        partial void OnValueStrChanging(global::System.String value);
        partial void OnValueStrChanged();

        #endregion

    }
}
