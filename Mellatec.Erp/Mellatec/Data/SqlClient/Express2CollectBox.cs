/*
 * Maps an Entity Framework entity keyed by a byte ID that carries one required ExpressId Guid.
 * CreateExpress2CollectBox sets both values through their setters. Both setters run the hook,
 * report, assign, report, hook sequence that keeps an attached context informed, and only the ID
 * setter skips it when the value is unchanged. Being a byte, the key ranges from 0 to 255.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Express2CollectBox")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Express2CollectBox : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Express2CollectBox object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="expressId">Initial value of the ExpressId property.</param>
        public static Express2CollectBox CreateExpress2CollectBox(global::System.Byte id, global::System.Guid expressId)
        {
            // Both arguments map to non-nullable columns; a Guid.Empty expressId is accepted and
            // stored as given.
            Express2CollectBox express2CollectBox = new Express2CollectBox();
            express2CollectBox.ID = id;
            express2CollectBox.ExpressId = expressId;
            return express2CollectBox;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Passing 0 to the factory leaves ID at its default and nothing is reported,
                // because this guard sees no change.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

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
                // Unlike the key, ExpressId may change on a tracked entity, and each assignment
                // reports even when the Guid is the same.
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

        #endregion

    }
}
