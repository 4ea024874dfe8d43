using System.Linq;

namespace Mellatec.Data.SqlClient
{
    public partial class ErpEntities
    {
        /// <summary>
        /// The database of DB's helpers that holds this context's tables, for callers that draw a
        /// serial number beside the context (DB.GetSequenceNo(table, column, ErpEntities.DataBase)).
        /// </summary>
        public static DB.DataBase DataBase
        {
            get { return DB.DataBase.Erp; }
        }

        /// <summary>
        /// EF's Database of this context (its transactions: 027's ReceiveRecordPay saves in one), over the context's own
        /// connection.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get { return new System.Data.Entity.DbContext(this, false).Database; }
        }

        /// <summary>
        /// Drops the changes not yet saved, so a later SaveChanges does not store them: added rows are detached,
        /// modified and deleted ones reset and read again from the database (the workers that go on after a failed
        /// item: 021's AutoAuditRefuntToCustomersWorker, 024's MailReadWorker).
        /// </summary>
        public void DiscardChanges()
        {
            foreach (var entry in ObjectStateManager.GetObjectStateEntries(System.Data.Entity.EntityState.Added | System.Data.Entity.EntityState.Modified | System.Data.Entity.EntityState.Deleted).ToList())
            {
                if (entry.State == System.Data.Entity.EntityState.Detached) { continue; }
                if (entry.State == System.Data.Entity.EntityState.Added)
                {
                    entry.ChangeState(System.Data.Entity.EntityState.Detached);
                }
                else if (!entry.IsRelationship && entry.Entity != null)
                {
                    entry.ChangeState(System.Data.Entity.EntityState.Unchanged);
                    Refresh(System.Data.Entity.Core.Objects.RefreshMode.StoreWins, entry.Entity);
                }
                else
                {
                    entry.ChangeState(System.Data.Entity.EntityState.Unchanged);
                }
            }
        }
    }
}
