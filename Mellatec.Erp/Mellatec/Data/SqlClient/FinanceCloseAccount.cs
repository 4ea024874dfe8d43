/*
 * Defines an Entity Framework entity recording an account close. It is keyed by a byte ID and
 * carries an integer CloseTypeId, byte DeletionStateCode and StatuId codes, an integer WebsiteId,
 * and an optional CloseTime. Every property setter follows one sequence: the partial Changing
 * hook, ReportPropertyChanging, storage through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then the partial Changed hook. Running these steps in this order lets the
 * context's change tracker capture the old value before each write and mark the property
 * afterwards. A partial hook that no other part of the class implements does nothing.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FinanceCloseAccount")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FinanceCloseAccount : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new FinanceCloseAccount object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="closeTypeId">Initial value of the CloseTypeId property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        public static FinanceCloseAccount CreateFinanceCloseAccount(global::System.Byte id, global::System.Int32 closeTypeId, global::System.Byte deletionStateCode, global::System.Byte statuId, global::System.Int32 websiteId)
        {
            // All five non-nullable properties come in as arguments. Only CloseTime, the single
            // nullable one, is left null by this factory.
            FinanceCloseAccount financeCloseAccount = new FinanceCloseAccount();
            financeCloseAccount.ID = id;
            financeCloseAccount.CloseTypeId = closeTypeId;
            financeCloseAccount.DeletionStateCode = deletionStateCode;
            financeCloseAccount.StatuId = statuId;
            financeCloseAccount.WebsiteId = websiteId;
            return financeCloseAccount;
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
                // The byte key limits IDs to 0 through 255. For example, a new object holds _ID =
                // 0, so ID = 12 passes the check and raises both notifications, while ID = 0 is
                // skipped entirely.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CloseTime
        {
            get
            {
                return _CloseTime;
            }
            set
            {
                // Because CloseTime is nullable, assigning null is valid and clears any earlier
                // time.
                OnCloseTimeChanging(value);
                ReportPropertyChanging("CloseTime");
                _CloseTime = StructuralObject.SetValidValue(value, "CloseTime");
                ReportPropertyChanged("CloseTime");
                OnCloseTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _CloseTime;
        partial void OnCloseTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnCloseTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CloseTypeId
        {
            get
            {
                return _CloseTypeId;
            }
            set
            {
                // Unlike the key, this setter reports even when the value is unchanged.
                OnCloseTypeIdChanging(value);
                ReportPropertyChanging("CloseTypeId");
                _CloseTypeId = StructuralObject.SetValidValue(value, "CloseTypeId");
                ReportPropertyChanged("CloseTypeId");
                OnCloseTypeIdChanged();
            }
        }
        private global::System.Int32 _CloseTypeId;
        partial void OnCloseTypeIdChanging(global::System.Int32 value);
        partial void OnCloseTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                // This is a byte, so only values 0 to 255 fit. The setter itself does not restrict
                // the value further.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                // This is another byte code with no range check beyond its type. Writing it always
                // notifies the tracker.
                OnStatuIdChanging(value);
                ReportPropertyChanging("StatuId");
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
                OnStatuIdChanged();
            }
        }
        private global::System.Byte _StatuId;
        partial void OnStatuIdChanging(global::System.Byte value);
        partial void OnStatuIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                // This setter has no equality guard, so re-assigning the same WebsiteId still
                // reaches the change tracker.
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        /// <summary>
        /// This field stays at the int default until it is assigned, either by the factory or by
        /// the setter.
        /// </summary>
        private global::System.Int32 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int32 value);
        partial void OnWebsiteIdChanged();

        #endregion

    }
}
