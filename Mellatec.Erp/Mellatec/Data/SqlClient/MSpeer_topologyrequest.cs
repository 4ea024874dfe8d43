/*
 * Represents one MSpeer_topologyrequest entity keyed on id plus publication, with an optional
 * sent_date as its only other member. It has the same layout as MSpeer_request without the
 * description, and its factory likewise sets just the two key parts. Because the key setters skip
 * equal values, reassigning a tracked entity's key to itself does not trigger the context's
 * key-change check.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MSpeer_topologyrequest")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MSpeer_topologyrequest : EntityObject
    {
        /// <summary>
        /// On a fresh instance, id 0 and a null publication both equal the existing fields. Those
        /// assignments therefore raise no notifications and run no validation.
        /// </summary>
        public static MSpeer_topologyrequest CreateMSpeer_topologyrequest(int id, string publication)
        {
            MSpeer_topologyrequest mSpeer_topologyrequest = new MSpeer_topologyrequest();
            mSpeer_topologyrequest.id = id;
            mSpeer_topologyrequest.publication = publication;
            return mSpeer_topologyrequest;
        }

        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value, "id");
                    ReportPropertyChanged("id");
                }
            }
        }
        private int _id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string publication
        {
            get
            {
                return _publication;
            }
            set
            {
                if (_publication != value)
                {
                    ReportPropertyChanging("publication");
                    _publication = StructuralObject.SetValidValue(value, false, "publication");
                    ReportPropertyChanged("publication");
                }
            }
        }
        private string _publication;

        /// <summary>
        /// Reports a change on every assignment, even of an equal value, and accepts null because
        /// the type is Nullable&lt;DateTime&gt;.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> sent_date
        {
            get
            {
                return _sent_date;
            }
            set
            {
                ReportPropertyChanging("sent_date");
                _sent_date = StructuralObject.SetValidValue(value, "sent_date");
                ReportPropertyChanged("sent_date");
            }
        }
        private Nullable<global::System.DateTime> _sent_date;

        #endregion

    }
}
