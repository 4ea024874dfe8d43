/*
 * Holds one row of the MSpeer_conflictdetectionconfigrequest entity from the
 * PelbeRex_DevelopeModel model as an Entity Framework EntityObject, with id as its single key
 * column. The static factory fills every non-nullable column through the public setters, so its
 * arguments meet the same null checks and change notifications as any later edit. Each setter
 * places the field write between ReportPropertyChanging and ReportPropertyChanged, which lets an
 * attached context record the change, and the write itself passes through
 * StructuralObject.SetValidValue. The type is marked for both binary and data contract
 * serialization, the latter with IsReference so an instance reached twice in a graph is written
 * once and referenced after that.
 */
namespace Mellatec.Data.SqlClient
{
    
    /// <summary>&lt;summary&gt;
    /// 没有元数据文档可用。
    /// &lt;/summary&gt;
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MSpeer_conflictdetectionconfigrequest")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class MSpeer_conflictdetectionconfigrequest : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// 创建新的“MSpeer_conflictdetectionconfigrequest”对象。
        /// </summary>
        /// <param name="id">id 属性的初始值。</param>
        /// <param name="publication">publication 属性的初始值。</param>
        /// <param name="sent_date">sent_date 属性的初始值。</param>
        /// <param name="timeout">timeout 属性的初始值。</param>
        /// <param name="modified_date">modified_date 属性的初始值。</param>
        /// <param name="progress_phase">progress_phase 属性的初始值。</param>
        /// <param name="phase_timed_out">phase_timed_out 属性的初始值。</param>
        public static MSpeer_conflictdetectionconfigrequest CreateMSpeer_conflictdetectionconfigrequest(int id, string publication, global::System.DateTime sent_date, int timeout, global::System.DateTime modified_date, string progress_phase, bool phase_timed_out)
        {
            // Builds the object detached from any context, then assigns the seven columns in
            // parameter order. Each assignment runs its setter, so a null publication throws a
            // ConstraintException after id is already set. The half-filled object is then never
            // returned.
            MSpeer_conflictdetectionconfigrequest mSpeer_conflictdetectionconfigrequest = new MSpeer_conflictdetectionconfigrequest();
            mSpeer_conflictdetectionconfigrequest.id = id;
            mSpeer_conflictdetectionconfigrequest.publication = publication;
            mSpeer_conflictdetectionconfigrequest.sent_date = sent_date;
            mSpeer_conflictdetectionconfigrequest.timeout = timeout;
            mSpeer_conflictdetectionconfigrequest.modified_date = modified_date;
            mSpeer_conflictdetectionconfigrequest.progress_phase = progress_phase;
            mSpeer_conflictdetectionconfigrequest.phase_timed_out = phase_timed_out;
            return mSpeer_conflictdetectionconfigrequest;
        }
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // Only the key setter compares first: assigning the value it already holds raises
                // no notifications, while a different value goes to the change tracker as a key
                // edit.
                if (_id != value)
                {
                    this.ReportPropertyChanging("id");
                    // For an int, SetValidValue hands the value back unchanged; the call keeps
                    // this setter on the same path as the string columns that do get checked.
                    _id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "id");
                    this.ReportPropertyChanged("id");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it holds 0 until the factory or the setter assigns it.
        /// </summary>
        private int _id;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string publication
        {
            get
            {
                return _publication;
            }
            set
            {
                // Unlike the key setter there is no equality test, so each assignment, even of an
                // equal string, raises both notifications.
                this.ReportPropertyChanging("publication");
                // The false argument marks the column as non-nullable. A null value makes
                // SetValidValue throw before the field is overwritten, so the old string stays,
                // but ReportPropertyChanging has already fired and ReportPropertyChanged never
                // does.
                _publication = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "publication");
                this.ReportPropertyChanged("publication");
            }
        }
        private string _publication;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime sent_date
        {
            get
            {
                return _sent_date;
            }
            set
            {
                this.ReportPropertyChanging("sent_date");
                // DateTime values pass through unchanged; no kind or range conversion happens
                // here, so the field holds exactly what the caller gave.
                _sent_date = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "sent_date");
                this.ReportPropertyChanged("sent_date");
            }
        }
        private global::System.DateTime _sent_date;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int timeout
        {
            get
            {
                return _timeout;
            }
            set
            {
                this.ReportPropertyChanging("timeout");
                // Any int is accepted, including zero or a negative number, since nothing here
                // checks the range.
                _timeout = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "timeout");
                this.ReportPropertyChanged("timeout");
            }
        }
        private int _timeout;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime modified_date
        {
            get
            {
                return _modified_date;
            }
            set
            {
                this.ReportPropertyChanging("modified_date");
                _modified_date = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "modified_date");
                this.ReportPropertyChanged("modified_date");
            }
        }
        private global::System.DateTime _modified_date;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string progress_phase
        {
            get
            {
                return _progress_phase;
            }
            set
            {
                this.ReportPropertyChanging("progress_phase");
                // Required like publication, so null is refused the same way; an empty string
                // passes because only null is checked.
                _progress_phase = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "progress_phase");
                this.ReportPropertyChanged("progress_phase");
            }
        }
        private string _progress_phase;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool phase_timed_out
        {
            get
            {
                return _phase_timed_out;
            }
            set
            {
                this.ReportPropertyChanging("phase_timed_out");
                // A bool has no invalid value, so this only records the change; the field is false
                // until assigned.
                _phase_timed_out = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "phase_timed_out");
                this.ReportPropertyChanged("phase_timed_out");
            }
        }
        private bool _phase_timed_out;
    }
}
