/*
 * Defines an Entity Framework entity keyed by a Guid. It holds a required boolean IsSync, a
 * required Int32 MallID, a required DateTime SendOn and three optional strings: LogisticsCompany,
 * LogisticsNo and OutID. CreateMails2SyncOrders sets only the four non-nullable properties, so the
 * strings stay null until assigned. Every setter runs its Changing hook, reports to the change
 * tracker, writes through StructuralObject.SetValidValue, reports again and runs its Changed hook,
 * in that order.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Mails2SyncOrders")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Mails2SyncOrders : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Mails2SyncOrders object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="isSync">Initial value of the IsSync property.</param>
        /// <param name="mallID">Initial value of the MallID property.</param>
        /// <param name="sendOn">Initial value of the SendOn property.</param>
        public static Mails2SyncOrders CreateMails2SyncOrders(global::System.Guid id, global::System.Boolean isSync, global::System.Int32 mallID, global::System.DateTime sendOn)
        {
            // The factory takes no strings, so no null check can fail here. The three string
            // properties accept null anyway.
            Mails2SyncOrders mails2SyncOrders = new Mails2SyncOrders();
            mails2SyncOrders.ID = id;
            mails2SyncOrders.IsSync = isSync;
            mails2SyncOrders.MallID = mallID;
            mails2SyncOrders.SendOn = sendOn;
            return mails2SyncOrders;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // This is the only setter here that filters a repeated assignment; the others
                // report every write.
                if (_ID != value)
                {
                    // The hook runs with the new Guid while _ID still holds the old one. Throwing
                    // here prevents both the notifications and the write.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsSync
        {
            get
            {
                return _IsSync;
            }
            set
            {
                // No equality guard, so setting IsSync to its current value still raises both
                // notifications and both hooks.
                OnIsSyncChanging(value);
                ReportPropertyChanging("IsSync");
                _IsSync = StructuralObject.SetValidValue(value, "IsSync");
                ReportPropertyChanged("IsSync");
                OnIsSyncChanged();
            }
        }
        private global::System.Boolean _IsSync;
        partial void OnIsSyncChanging(global::System.Boolean value);
        partial void OnIsSyncChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LogisticsCompany
        {
            get
            {
                return _LogisticsCompany;
            }
            set
            {
                OnLogisticsCompanyChanging(value);
                ReportPropertyChanging("LogisticsCompany");
                // Passing true lets SetValidValue accept null, matching IsNullable=true on this
                // property.
                _LogisticsCompany = StructuralObject.SetValidValue(value, true, "LogisticsCompany");
                ReportPropertyChanged("LogisticsCompany");
                OnLogisticsCompanyChanged();
            }
        }
        private global::System.String _LogisticsCompany;
        partial void OnLogisticsCompanyChanging(global::System.String value);
        partial void OnLogisticsCompanyChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LogisticsNo
        {
            get
            {
                return _LogisticsNo;
            }
            set
            {
                OnLogisticsNoChanging(value);
                ReportPropertyChanging("LogisticsNo");
                // LogisticsNo also passes true, so null is stored as is.
                _LogisticsNo = StructuralObject.SetValidValue(value, true, "LogisticsNo");
                ReportPropertyChanged("LogisticsNo");
                OnLogisticsNoChanged();
            }
        }
        private global::System.String _LogisticsNo;
        partial void OnLogisticsNoChanging(global::System.String value);
        partial void OnLogisticsNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MallID
        {
            get
            {
                return _MallID;
            }
            set
            {
                OnMallIDChanging(value);
                ReportPropertyChanging("MallID");
                // MallID is a plain Int32. The setter adds no range check, so negative values are
                // stored too.
                _MallID = StructuralObject.SetValidValue(value, "MallID");
                ReportPropertyChanged("MallID");
                OnMallIDChanged();
            }
        }
        private global::System.Int32 _MallID;
        partial void OnMallIDChanging(global::System.Int32 value);
        partial void OnMallIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OutID
        {
            get
            {
                return _OutID;
            }
            set
            {
                OnOutIDChanging(value);
                ReportPropertyChanging("OutID");
                // OutID is nullable like the other two strings, so assigning null clears it and
                // still notifies the tracker.
                _OutID = StructuralObject.SetValidValue(value, true, "OutID");
                ReportPropertyChanged("OutID");
                OnOutIDChanged();
            }
        }
        private global::System.String _OutID;
        partial void OnOutIDChanging(global::System.String value);
        partial void OnOutIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SendOn
        {
            get
            {
                return _SendOn;
            }
            set
            {
                OnSendOnChanging(value);
                ReportPropertyChanging("SendOn");
                // SendOn is required in the model, but SetValidValue here passes the DateTime
                // through with no range or kind adjustment.
                _SendOn = StructuralObject.SetValidValue(value, "SendOn");
                ReportPropertyChanged("SendOn");
                OnSendOnChanged();
            }
        }
        /// <summary>
        /// Holds default(DateTime) until assigned. The factory always assigns it.
        /// </summary>
        private global::System.DateTime _SendOn;
        partial void OnSendOnChanging(global::System.DateTime value);
        partial void OnSendOnChanged();

        #endregion

    }
}
