/*
 * Maps an entity whose only mapped column is the long key Id, with a factory that sets it through
 * the change-reporting setter.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Organization unit to role row; the context holds its set and nothing else in the code reads its columns yet.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "PelbeRex_SellersModel", Name = "AbpOrganizationUnitRoles")]
    [DataContract(IsReference = true)]
    public class AbpOrganizationUnitRoles : EntityObject
    {
        private long _Id;

        /// <summary>
        /// The object initializer runs the Id setter, so id 5 reports a change from the default 0,
        /// while id 0 matches the default and reports nothing.
        /// </summary>
        public static AbpOrganizationUnitRoles CreateAbpOrganizationUnitRoles(long id)
        {
            return new AbpOrganizationUnitRoles { Id = id };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public long Id
        {
            get { return _Id; }
            set
            {
                // Assigning the current value again skips both ReportPropertyChanging and
                // ReportPropertyChanged, so the tracker sees no key change.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }

        public AbpOrganizationUnitRoles()
        {
        }
    }
}
