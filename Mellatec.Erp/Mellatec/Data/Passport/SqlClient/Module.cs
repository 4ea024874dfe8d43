/*
 * Maps a Module row of PassportModel onto an Entity Framework EntityObject, using the same setter
 * sequence as the other entity classes: hook, change notice, validation, change notice, hook.
 * CreateModule requires the integer key and the non-nullable UniqueId. The Application navigation
 * property reads and writes the FK_Modules_Applications relationship declared at assembly level,
 * where a Module belongs to zero or one Application and an Application has many Modules.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmRelationshipAttribute("PassportModel", "FK_Modules_Applications", "Application", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Mellatec.Data.Passport.SqlClient.Application), "Module", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.Passport.SqlClient.Module))]

namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Module")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Module : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Module object.
        /// </summary>
        /// <param name="moduleID">Initial value of the ModuleID property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static Module CreateModule(global::System.Int32 moduleID, global::System.Guid uniqueId)
        {
            // Only ModuleID and UniqueId are set, so ModuleName stays null and no Application is
            // attached until a caller assigns them.
            Module module = new Module();
            module.ModuleID = moduleID;
            module.UniqueId = uniqueId;
            return module;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ModuleID
        {
            get
            {
                return _ModuleID;
            }
            set
            {
                // Key setter guard: assigning the ModuleID already held raises no hooks and no
                // notices, so the entity is not marked modified.
                if (_ModuleID != value)
                {
                    OnModuleIDChanging(value);
                    ReportPropertyChanging("ModuleID");
                    _ModuleID = StructuralObject.SetValidValue(value, "ModuleID");
                    ReportPropertyChanged("ModuleID");
                    OnModuleIDChanged();
                }
            }
        }
        private global::System.Int32 _ModuleID;
        partial void OnModuleIDChanging(global::System.Int32 value);
        partial void OnModuleIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ModuleName
        {
            get
            {
                return _ModuleName;
            }
            set
            {
                OnModuleNameChanging(value);
                ReportPropertyChanging("ModuleName");
                // The true flag accepts null, matching IsNullable=true on ModuleName.
                _ModuleName = StructuralObject.SetValidValue(value, true, "ModuleName");
                ReportPropertyChanged("ModuleName");
                OnModuleNameChanged();
            }
        }
        private global::System.String _ModuleName;
        partial void OnModuleNameChanging(global::System.String value);
        partial void OnModuleNameChanged();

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
                // UniqueId is a non-nullable Guid kept apart from the integer key; having no
                // equality guard, reassigning the same Guid still reports a change.
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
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
        [EdmRelationshipNavigationPropertyAttribute("PassportModel", "FK_Modules_Applications", "Application")]
        public Application Application
        {
            get
            {
                // Value is null when the Module has no Application or the reference is not loaded;
                // the relationship and role strings must match the assembly attribute exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("PassportModel.FK_Modules_Applications", "Application").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("PassportModel.FK_Modules_Applications", "Application").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Application> ApplicationReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("PassportModel.FK_Modules_Applications", "Application");
            }
            set
            {
                // Null assignments are dropped and leave any existing reference intact; only a
                // real EntityReference is wired in.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Application>("PassportModel.FK_Modules_Applications", "Application", value);
                }
            }
        }

        #endregion

    }
}
