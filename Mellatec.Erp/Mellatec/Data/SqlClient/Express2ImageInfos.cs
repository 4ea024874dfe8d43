/*
 * Records, as an Entity Framework entity keyed by the Guid UniqueId, an ImageUrl string and a byte
 * TypeId belonging to one ExpressId. All four properties are non-nullable in the model, so the
 * factory takes each as a parameter. ImageUrl is the one whose setter enforces this, since a
 * string could otherwise be null. Every setter follows the hook, report, assign, report, hook
 * order, which lets an attached context track original and current values.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Express2ImageInfos")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Express2ImageInfos : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Express2ImageInfos object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="expressId">Initial value of the ExpressId property.</param>
        /// <param name="imageUrl">Initial value of the ImageUrl property.</param>
        /// <param name="typeId">Initial value of the TypeId property.</param>
        public static Express2ImageInfos CreateExpress2ImageInfos(global::System.Guid uniqueId, global::System.Guid expressId, global::System.String imageUrl, global::System.Byte typeId)
        {
            // Properties are filled in parameter order, so a failure on ImageUrl happens after
            // UniqueId and ExpressId are already set on the discarded object.
            Express2ImageInfos express2ImageInfos = new Express2ImageInfos();
            express2ImageInfos.UniqueId = uniqueId;
            express2ImageInfos.ExpressId = expressId;
            // Passing null for imageUrl makes the ImageUrl setter throw after the Changing hook
            // and ReportPropertyChanging have run. CreateExpress2ImageInfos then fails and returns
            // no object.
            express2ImageInfos.ImageUrl = imageUrl;
            express2ImageInfos.TypeId = typeId;
            return express2ImageInfos;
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
                // An unchanged key skips reporting, because the tracker rejects key edits on an
                // attached entity even when the value is the same.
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
        public global::System.Guid ExpressId
        {
            get
            {
                return _ExpressId;
            }
            set
            {
                // ExpressId has no guard, so every assignment reports, including one that repeats
                // the current Guid.
                OnExpressIdChanging(value);
                ReportPropertyChanging("ExpressId");
                _ExpressId = StructuralObject.SetValidValue(value, "ExpressId");
                ReportPropertyChanged("ExpressId");
                OnExpressIdChanged();
            }
        }
        private global::System.Guid _ExpressId;
        partial void OnExpressIdChanging(global::System.Guid value);
        partial void OnExpressIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ImageUrl
        {
            get
            {
                return _ImageUrl;
            }
            set
            {
                OnImageUrlChanging(value);
                ReportPropertyChanging("ImageUrl");
                // The false argument makes SetValidValue throw a ConstraintException for null.
                // _ImageUrl keeps its previous value, and ReportPropertyChanged and
                // OnImageUrlChanged never run.
                _ImageUrl = StructuralObject.SetValidValue(value, false, "ImageUrl");
                ReportPropertyChanged("ImageUrl");
                OnImageUrlChanged();
            }
        }
        private global::System.String _ImageUrl;
        partial void OnImageUrlChanging(global::System.String value);
        partial void OnImageUrlChanged();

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
                // TypeId is a byte, so values run from 0 to 255; the setter accepts any of them
                // and leaves the meaning of each to callers.
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
                OnTypeIdChanged();
            }
        }
        private global::System.Byte _TypeId;
        partial void OnTypeIdChanging(global::System.Byte value);
        partial void OnTypeIdChanged();

        #endregion

    }
}
