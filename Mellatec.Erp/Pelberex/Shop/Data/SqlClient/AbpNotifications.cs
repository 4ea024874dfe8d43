/*
 * Entity Framework object for the AbpNotifications entity of PelbeRex_SellersModel, whose only
 * column is its Guid key. A static factory sets that key, and the setter wraps each real change in
 * context change reports.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Notification row; the context holds its set and nothing else in the code reads its columns yet.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "PelbeRex_SellersModel", Name = "AbpNotifications")]
    [DataContract(IsReference = true)]
    public class AbpNotifications : EntityObject
    {
        private System.Guid _Id;

        public static AbpNotifications CreateAbpNotifications(System.Guid id)
        {
            return new AbpNotifications { Id = id };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public System.Guid Id
        {
            get { return _Id; }
            set
            {
                // Only a real change to Id goes through ReportPropertyChanging and
                // ReportPropertyChanged, with SetValidValue storing the Guid between them.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }

        public AbpNotifications()
        {
        }
    }
}
