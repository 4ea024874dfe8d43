/*
 * Defines the Function entity of PassportModel and, through the assembly-level attribute, the
 * FK_Functions_Modules association, in which one Function has zero or one Module and one Module
 * has many Functions. CreateFunction fills in the key and UniqueId through their setters, which
 * use the same hook-and-report sequence as other EntityObject properties. The Module and
 * ModuleReference properties both work on the single EntityReference that the RelationshipManager
 * holds for this association, so a change made through one is visible through the other.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmRelationshipAttribute("PassportModel", "FK_Functions_Modules", "Module", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Mellatec.Data.Passport.SqlClient.Module), "Function", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.Passport.SqlClient.Function))]

namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Function")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Function : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Function object.
        /// </summary>
        /// <param name="functionID">Initial value of the FunctionID property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static Function CreateFunction(global::System.Int32 functionID, global::System.Guid uniqueId)
        {
            // Only the key and UniqueId are set; FunctionName stays null and no Module is
            // attached.
            Function function = new Function();
            function.FunctionID = functionID;
            function.UniqueId = uniqueId;
            // The new Function is detached, so the caller must add it to a context before it is
            // saved.
            return function;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FunctionID
        {
            get
            {
                return _FunctionID;
            }
            set
            {
                // Equal key values are skipped, so re-assigning the current FunctionID never
                // reaches ReportPropertyChanging, which rejects key changes on attached, non-added
                // entities.
                if (_FunctionID != value)
                {
                    OnFunctionIDChanging(value);
                    ReportPropertyChanging("FunctionID");
                    _FunctionID = StructuralObject.SetValidValue(value, "FunctionID");
                    ReportPropertyChanged("FunctionID");
                    OnFunctionIDChanged();
                }
            }
        }
        private global::System.Int32 _FunctionID;
        partial void OnFunctionIDChanging(global::System.Int32 value);
        partial void OnFunctionIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FunctionName
        {
            get
            {
                return _FunctionName;
            }
            set
            {
                OnFunctionNameChanging(value);
                ReportPropertyChanging("FunctionName");
                // The true argument allows a null FunctionName.
                _FunctionName = StructuralObject.SetValidValue(value, true, "FunctionName");
                ReportPropertyChanged("FunctionName");
                OnFunctionNameChanged();
            }
        }
        private global::System.String _FunctionName;
        partial void OnFunctionNameChanging(global::System.String value);
        partial void OnFunctionNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId has no equality guard, so assigning the same Guid still reports a
                // change.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PassportModel", "FK_Functions_Modules", "Module")]
        public Module Module
        {
            get
            {
                // Value is null when no Module is related to this Function or when the related
                // Module has not been loaded into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Module>("PassportModel.FK_Functions_Modules", "Module").Value;
            }
            // Setting this to null removes the relationship, which the ZeroOrOne end of the
            // association allows; setting a Module replaces any current one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Module>("PassportModel.FK_Functions_Modules", "Module").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Module> ModuleReference
        {
            get
            {
                // This returns the same EntityReference that the Module property reads, so calling
                // Load on it fills in Module.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Module>("PassportModel.FK_Functions_Modules", "Module");
            }
            set
            {
                // A null value is ignored, so a serialized payload with no reference leaves the
                // existing EntityReference in place; only a non-null value is handed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Module>("PassportModel.FK_Functions_Modules", "Module", value);
                }
            }
        }

        #endregion

    }
}
