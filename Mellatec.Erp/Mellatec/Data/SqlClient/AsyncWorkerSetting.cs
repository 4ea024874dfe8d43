/*
 * Holds one worker schedule row as an Entity Framework entity keyed by a byte ID. Each row has a
 * start time of day split into hour, minute and second, an end time split the same way, an
 * interval and a worker type code. Every column is required, so the factory takes all nine values
 * and assigns each through its setter, firing the hooks and change reports just as a later edit
 * would. The time parts are plain integers with no range or ordering check here. A start later
 * than the end, or an hour of 30, is stored as given.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AsyncWorkerSetting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AsyncWorkerSetting : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AsyncWorkerSetting object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="endHour">Initial value of the EndHour property.</param>
        /// <param name="endMinute">Initial value of the EndMinute property.</param>
        /// <param name="endSecond">Initial value of the EndSecond property.</param>
        /// <param name="fromHour">Initial value of the FromHour property.</param>
        /// <param name="fromMinute">Initial value of the FromMinute property.</param>
        /// <param name="fromSecond">Initial value of the FromSecond property.</param>
        /// <param name="interval">Initial value of the Interval property.</param>
        /// <param name="workerTypeId">Initial value of the WorkerTypeId property.</param>
        public static AsyncWorkerSetting CreateAsyncWorkerSetting(global::System.Byte id, global::System.Int32 endHour, global::System.Int32 endMinute, global::System.Int32 endSecond, global::System.Int32 fromHour, global::System.Int32 fromMinute, global::System.Int32 fromSecond, global::System.Int32 interval, global::System.Byte workerTypeId)
        {
            // The end parts are assigned before the start parts. No setter reads another property,
            // so this order has no effect on the stored values.
            AsyncWorkerSetting asyncWorkerSetting = new AsyncWorkerSetting();
            asyncWorkerSetting.ID = id;
            asyncWorkerSetting.EndHour = endHour;
            asyncWorkerSetting.EndMinute = endMinute;
            asyncWorkerSetting.EndSecond = endSecond;
            asyncWorkerSetting.FromHour = fromHour;
            asyncWorkerSetting.FromMinute = fromMinute;
            asyncWorkerSetting.FromSecond = fromSecond;
            asyncWorkerSetting.Interval = interval;
            asyncWorkerSetting.WorkerTypeId = workerTypeId;
            return asyncWorkerSetting;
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
                // Re-assigning the current ID skips the hooks and reports. Any other byte from 0
                // to 255 goes through the full sequence.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // The changing report already ran on the line above, so the tracker holds the
                    // old key before _ID is overwritten.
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
        public global::System.Int32 EndHour
        {
            get
            {
                return _EndHour;
            }
            set
            {
                // No setter compares the End parts against the From parts, so EndHour may be set
                // below FromHour without any error.
                OnEndHourChanging(value);
                ReportPropertyChanging("EndHour");
                // SetValidValue stores an Int32 unchanged, so values outside a clock's range, such
                // as -1 or 61, are accepted.
                _EndHour = StructuralObject.SetValidValue(value, "EndHour");
                ReportPropertyChanged("EndHour");
                OnEndHourChanged();
            }
        }
        private global::System.Int32 _EndHour;
        partial void OnEndHourChanging(global::System.Int32 value);
        partial void OnEndHourChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EndMinute
        {
            get
            {
                return _EndMinute;
            }
            set
            {
                // EndMinute, like every non-key column here, raises its hooks and reports even
                // when the new value equals the old one.
                OnEndMinuteChanging(value);
                ReportPropertyChanging("EndMinute");
                _EndMinute = StructuralObject.SetValidValue(value, "EndMinute");
                ReportPropertyChanged("EndMinute");
                OnEndMinuteChanged();
            }
        }
        private global::System.Int32 _EndMinute;
        partial void OnEndMinuteChanging(global::System.Int32 value);
        partial void OnEndMinuteChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EndSecond
        {
            get
            {
                return _EndSecond;
            }
            set
            {
                // EndSecond is stored on its own. Nothing here combines the three End parts into a
                // single time value.
                OnEndSecondChanging(value);
                ReportPropertyChanging("EndSecond");
                _EndSecond = StructuralObject.SetValidValue(value, "EndSecond");
                ReportPropertyChanged("EndSecond");
                OnEndSecondChanged();
            }
        }
        private global::System.Int32 _EndSecond;
        partial void OnEndSecondChanging(global::System.Int32 value);
        partial void OnEndSecondChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FromHour
        {
            get
            {
                return _FromHour;
            }
            set
            {
                // A start of 08:30:15 is held as FromHour 8, FromMinute 30 and FromSecond 15. Each
                // part is set and reported separately, so an edit to the whole time raises three
                // change notifications.
                OnFromHourChanging(value);
                ReportPropertyChanging("FromHour");
                _FromHour = StructuralObject.SetValidValue(value, "FromHour");
                ReportPropertyChanged("FromHour");
                OnFromHourChanged();
            }
        }
        private global::System.Int32 _FromHour;
        partial void OnFromHourChanging(global::System.Int32 value);
        partial void OnFromHourChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FromMinute
        {
            get
            {
                return _FromMinute;
            }
            set
            {
                // FromMinute takes any Int32; 75 is kept as 75 and is not carried into the hour.
                OnFromMinuteChanging(value);
                ReportPropertyChanging("FromMinute");
                _FromMinute = StructuralObject.SetValidValue(value, "FromMinute");
                ReportPropertyChanged("FromMinute");
                OnFromMinuteChanged();
            }
        }
        private global::System.Int32 _FromMinute;
        partial void OnFromMinuteChanging(global::System.Int32 value);
        partial void OnFromMinuteChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FromSecond
        {
            get
            {
                return _FromSecond;
            }
            set
            {
                // FromSecond completes the start time. Like the other parts, it is required by the
                // attribute, and the factory always assigns it.
                OnFromSecondChanging(value);
                ReportPropertyChanging("FromSecond");
                _FromSecond = StructuralObject.SetValidValue(value, "FromSecond");
                ReportPropertyChanged("FromSecond");
                OnFromSecondChanged();
            }
        }
        private global::System.Int32 _FromSecond;
        partial void OnFromSecondChanging(global::System.Int32 value);
        partial void OnFromSecondChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Interval
        {
            get
            {
                return _Interval;
            }
            set
            {
                // Interval is an unconstrained Int32, so zero and negative values pass the setter.
                // Its unit is not fixed anywhere in this class.
                OnIntervalChanging(value);
                ReportPropertyChanging("Interval");
                _Interval = StructuralObject.SetValidValue(value, "Interval");
                ReportPropertyChanged("Interval");
                OnIntervalChanged();
            }
        }
        /// <summary>
        /// Interval starts at the Int32 default until the factory or a caller assigns it.
        /// </summary>
        private global::System.Int32 _Interval;
        partial void OnIntervalChanging(global::System.Int32 value);
        partial void OnIntervalChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte WorkerTypeId
        {
            get
            {
                return _WorkerTypeId;
            }
            set
            {
                // WorkerTypeId is a byte code from 0 to 255, stored without validation. It is not
                // part of the key, so this class does not stop several rows from sharing one
                // worker type.
                OnWorkerTypeIdChanging(value);
                ReportPropertyChanging("WorkerTypeId");
                _WorkerTypeId = StructuralObject.SetValidValue(value, "WorkerTypeId");
                ReportPropertyChanged("WorkerTypeId");
                OnWorkerTypeIdChanged();
            }
        }
        /// <summary>
        /// The changing hook for WorkerTypeId receives the new byte while this field still holds
        /// the previous one.
        /// </summary>
        private global::System.Byte _WorkerTypeId;
        partial void OnWorkerTypeIdChanging(global::System.Byte value);
        partial void OnWorkerTypeIdChanged();

        #endregion

    }
}
