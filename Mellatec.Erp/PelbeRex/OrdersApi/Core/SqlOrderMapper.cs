/*
 * Writes order aggregates to the order database inside one transaction, generating SQL from each
 * entity's properties by reflection. Save inserts the order header first and reads its identity
 * back in the same batch. It then stamps that id onto child rows such as items, shops, finance
 * details and the audit trace before saving them; each item's own id is read back the same way for
 * its notes, discounts and extensions. GetSql picks INSERT for ISqlInsertEntity objects and UPDATE
 * otherwise. SaveSql or SaveSqlGetId then run the text with parameters on the shared connection
 * and transaction.
 */
using PelbeRex.OrdersApi.Core.CreatedOrder;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using Mellatec.Data.SqlClient;

namespace PelbeRex.OrdersApi.Core
{
    public class SqlOrderMapper
    {
        public static void Save(SqlOrderEntity entity)
        {
            // Wraps a single order so it goes through the same transactional path as a batch.
            Save(new List<SqlOrderEntity> { entity });
        }

        public static void Save(List<SqlOrderEntity> entities)
        {
            using (var conn = DB.GetConnection(DB.DataBase.MyOrder))
            {
                // One transaction covers every entity in the list, so a failure on any order also
                // undoes all earlier ones.
                using (var trans = conn.BeginTransaction(DB.IsolationLevel))
                {
                    try
                    {
                        foreach (var entity in entities)
                        {
                            Tuple<string, SqlParameter[]> itemvalue;
                            // The appended select returns the new OrderId from the same batch.
                            // Because of @@ROWCOUNT > 0, it yields no row when nothing was
                            // inserted, and SaveSqlGetId then throws on the empty table.
                            itemvalue = GetSql(entity,"select [OrderId] from [trade].[CustomerOrders] where @@ROWCOUNT > 0 and [OrderId] = scope_identity();");
                            var oId = SaveSqlGetId(conn, trans, itemvalue.Item1, itemvalue.Item2);
                            //保存优惠券
                            entity.Coupons.ForEach(p =>
                            {
                                // Coupons get no order id here. The coupon object's own type
                                // decides whether an insert or an update is generated.
                                itemvalue = GetSql(p);
                                SaveSql(conn, trans, itemvalue.Item1, itemvalue.Item2);
                            });
                            //保存订单与折扣券信息
                            entity.Order2Discounts.ForEach(p =>
                            {
                                // Children are saved only after the header insert, because their
                                // OrderId comes from it.
                                p.OrderId = oId;
                                SaveSqlForEntity(conn, trans, p);
                            });
                            //保存订单商品
                            entity.Items.ForEach(p =>
                            {
                                p.OrderId = oId;
                                // Each item's identity is read back the same way as the order's,
                                // for use by the item's dependent rows below.
                                itemvalue = GetSql(p, "select ItemId from trade.CustomerOrderItems where @@ROWCOUNT > 0 and ItemId = scope_identity();");
                                var itemid = SaveSqlGetId(conn, trans, itemvalue.Item1, itemvalue.Item2);
                                if (p.CustomerOrderItemGoodsExtend != null)
                                {
                                    p.CustomerOrderItemGoodsExtend.OrderItemId = itemid;
                                    SaveSqlForEntity(conn, trans, p.CustomerOrderItemGoodsExtend);
                                } 
                                if (p.CustomerOrderItem2ArriveStockOut != null)
                                {
                                    // This row is saved as it comes; neither OrderId nor the item
                                    // id is set on it here.
                                    SaveSqlForEntity(conn, trans, p.CustomerOrderItem2ArriveStockOut);
                                }
                                // Count and ForEach need these lists to be non-null, unlike the
                                // single-object extensions above, which are checked for null.
                                if (p.CustomerOrderItem2Notes.Count > 0)
                                {
                                    p.CustomerOrderItem2Notes.ForEach(n =>
                                    {
                                        n.OrderItemId = itemid;
                                        SaveSqlForEntity(conn, trans, n);
                                    });
                                }
                                if (p.OrderItem2Discounts.Count > 0)
                                {
                                    p.OrderItem2Discounts.ForEach(d =>
                                    {
                                        d.ItemId = itemid;
                                        SaveSqlForEntity(conn, trans, d);
                                    });
                                }
                                // Item-level finance rows carry both the order id and the item id.
                                p.OrderItem2FinanceDetails.ForEach(f =>
                                {
                                    f.OrderId = oId;
                                    f.ItemId = itemid;
                                    SaveSqlForEntity(conn, trans, f);
                                });
                            });
                            entity.Shops.ForEach(p =>
                            {
                                p.OrderId = oId;
                                SaveSqlForEntity(conn, trans, p);
                            });
                            //订单和商品SKU表
                            entity.OrderItem2FinanceDetails.ForEach(p =>
                            {
                                // Order-level finance rows get only the order id.
                                p.OrderId = oId;
                                SaveSqlForEntity(conn, trans, p);
                            });
                            //订单审核表
                            if (entity.AuditTrace != null)
                            {
                                entity.AuditTrace.OrderId = oId;
                                SaveSqlForEntity(conn, trans, entity.AuditTrace);
                            }
                        }
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Undoes every statement for every entity in this call before the
                        // exception is rethrown to the caller.
                        trans.Rollback();
                        throw ex;
                    }
                    finally
                    {
                        trans.Dispose();
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Runs an insert-plus-select batch and returns the first column of the first row. The
        /// unboxing cast needs that value to be a long, that is, a bigint column, and an empty
        /// result throws.
        /// </summary>
        private static long SaveSqlGetId(SqlConnection conn, SqlTransaction trans, string sql, params SqlParameter[] parameters)
        {
            using (var adapter = new SqlDataAdapter())
            {
                using (SqlCommand command = conn.CreateCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.Connection = conn;
                    command.Transaction = trans;
                    // 900 seconds, or fifteen minutes per statement.
                    command.CommandTimeout = 900;
                    command.CommandText = sql;
                    command.Parameters.AddRange(parameters);
                    adapter.SelectCommand = command;
                    var dt = new DataSet();
                    adapter.Fill(dt);
                    return (long)dt.Tables[0].Rows[0][0];
                }
            }

        }

        /// <summary>
        /// No id select is appended here, so the entity's generated SQL is run only for its effect.
        /// </summary>
        private static void SaveSqlForEntity(SqlConnection conn, SqlTransaction trans, object entity)
        {
            var itemvalue = GetSql(entity);
            SaveSql(conn, trans, itemvalue.Item1, itemvalue.Item2);
        }

        private static void SaveSql(SqlConnection conn, SqlTransaction trans, string sql, params SqlParameter[] parameters)
        {
            using (SqlCommand command = conn.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.Connection = conn;
                command.Transaction = trans;
                command.CommandTimeout = 900;
                command.CommandText = sql;
                command.Parameters.AddRange(parameters);
                command.ExecuteNonQuery();
            }

        }

        private static Tuple<string, SqlParameter[]> GetSql(object entity,string getIdSql="")
        {
            // An entity that is not an ISqlInsertEntity is cast to ISqlUpdateEntity, so one that
            // implements neither throws InvalidCastException.
            return entity is ISqlInsertEntity ? GetInsertSql((ISqlInsertEntity)entity, getIdSql) : GetUpdateSql((ISqlUpdateEntity)entity);
        }

        private static Tuple<string, SqlParameter[]> GetInsertSql(ISqlInsertEntity entity, string getIdSql="")
        {
            // Only public properties of value types or string are mapped. Null values,
            // JsonIgnore-marked properties, enums and the Entity Framework key and state types are
            // left out.
            var lists = entity.GetType().GetProperties().Where(i =>
                 i.PropertyType != typeof(System.Data.Entity.Core.EntityKey) &&
                 i.PropertyType != typeof(System.Data.Entity.EntityState) &&
                 i.GetValue(entity, null) != null &&
                 i.GetCustomAttributes(typeof(JsonIgnoreAttribute),false).Count() == 0 &&
                 !i.PropertyType.IsEnum &&
                 (i.PropertyType.IsValueType || i.PropertyType == typeof(string))
                ).ToArray();

            var sb = new StringBuilder();
            var sb1 = new StringBuilder();
            sb.Append(" INSERT INTO " + entity.TableName + " (");
            var list = new List<SqlParameter>();

            foreach (var p in lists)
            {
                // Empty strings are dropped as well as nulls, but zero numbers and default dates
                // still become columns.
                if (Convert.ToString(p.GetValue(entity, null)) == "")
                {
                    continue;
                }
                // TableName supplies the target table and is not a column.
                if (p.Name == "TableName")
                {
                    continue;
                }
                var pvalue = p.GetValue(entity, null);
                if (pvalue != null)
                {
                    if (list.Count > 0)
                    {
                        sb.Append(", ");
                        sb1.Append(", ");
                    }
                    sb.Append(p.Name);
                    // Column names come straight from property names, and each value is sent as a
                    // parameter named after its column.
                    sb1.Append("@" + p.Name);
                    list.Add(new SqlParameter("@" + p.Name, pvalue));
                }

            }
            sb.Append(") Values (");
            sb.Append(sb1.ToString());
            // Example: properties A=1 and B="x" give INSERT INTO T (A, B) Values (@A, @B),
            // followed by getIdSql when one is given.
            sb.Append((string.IsNullOrEmpty(getIdSql) ? ");" :  ") " + getIdSql ));
            return new Tuple<string, SqlParameter[]>(sb.ToString(), list.ToArray());
        }

        private static Tuple<string, SqlParameter[]> GetUpdateSql(ISqlUpdateEntity entity)
        {
            // Uses the same property filter as the insert path, so the same values are skipped.
            var lists = entity.GetType().GetProperties().Where(i =>
                i.PropertyType != typeof(System.Data.Entity.Core.EntityKey) &&
                i.PropertyType != typeof(System.Data.Entity.EntityState) &&
                i.GetValue(entity, null) != null &&
                i.GetCustomAttributes(typeof(JsonIgnoreAttribute),false).Count() == 0 &&
                !i.PropertyType.IsEnum &&
                (i.PropertyType.IsValueType || i.PropertyType == typeof(string))
               ).ToArray();

            var sb = new StringBuilder();
            var sb1 = new StringBuilder();
            sb.Append(" Update " + entity.TableName + " Set ");
            // Starting with 1=1 lets every key column be appended with a leading AND.
            sb1.Append(" WHERE 1=1 ");
            var list = new List<SqlParameter>();

            foreach (var p in lists)
            {
                if (Convert.ToString(p.GetValue(entity, null)) == "")
                {
                    continue;
                }
                if (p.Name == "TableName")
                {
                    continue;
                }
                var pvalue = p.GetValue(entity, null);
                if (pvalue != null)
                {
                    // Properties marked with UpdateKey go into the WHERE clause; all others go
                    // into SET.
                    if (p.GetCustomAttributes(typeof(UpdateKeyAttribute), false).Count() == 0)
                    {
                        sb.Append(p.Name + "=@" + p.Name + ",");
                    }
                    else
                    {
                        sb1.Append(" AND " + p.Name + "=@" + p.Name);
                    }
                    list.Add(new SqlParameter("@" + p.Name, pvalue));
                }

            }
            // Example: Status="A" and key Id=5 yield Update T Set Status=@Status WHERE 1=1  AND
            // Id=@Id, with the trailing comma of the SET list trimmed.
            return new Tuple<string, SqlParameter[]>(sb.ToString().TrimEnd(',') + sb1.ToString(), list.ToArray());

        }

         
    }


}
