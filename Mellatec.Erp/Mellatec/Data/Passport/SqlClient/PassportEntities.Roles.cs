/*
 * Adds three ObjectSet properties to the context. Each one is created on first read from its named
 * entity set and then cached in its field for the life of that context instance.
 */
namespace Mellatec.Data.Passport.SqlClient
{
    using System.Data.Entity.Core.Objects;

    /// <summary>
    /// The sets of the roles' rights and the users' websites, which the passport's staff lookups read.
    /// </summary>
    public partial class PassportEntities
    {
        public ObjectSet<Template> Templates
        {
            // The quoted string must name an entity set in the context's container. The ??
            // operator creates the set only while the field is still null.
            get { return _Templates ?? (_Templates = base.CreateObjectSet<Template>("Templates")); }
        }
        private ObjectSet<Template> _Templates;

        public ObjectSet<Template2Rights> Template2Rights
        {
            get { return _Template2Rights ?? (_Template2Rights = base.CreateObjectSet<Template2Rights>("Template2Rights")); }
        }
        private ObjectSet<Template2Rights> _Template2Rights;

        public ObjectSet<User2Websites> User2Websites
        {
            get { return _User2Websites ?? (_User2Websites = base.CreateObjectSet<User2Websites>("User2Websites")); }
        }
        private ObjectSet<User2Websites> _User2Websites;
    }
}
