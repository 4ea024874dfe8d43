/*
 * Drives SqlClient against the fixture's server to pin down what the data layer expects of SQL
 * Server. It covers typed parameters round-tripping through each column type, explicit and
 * in-batch transactions, and aggregates typed by their own table when another table shares the
 * column names. It also covers stored procedures that set an output parameter and a return status.
 * Each test opens its own connection from the shared fixture and creates tables under names no
 * other test here uses.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace Erp.Tests
{
    /// <summary>Mono's SqlClient against the SQL Server stand-in: what the data layer asks of SQL Server.</summary>
    [Collection("SqlServer")]
    public class SqlServerStandInTests
    {
        /// <summary>
        /// This is the collection fixture that xUnit injects into the constructor, so it is shared
        /// with every test class in the SqlServer collection.
        /// </summary>
        readonly SqlServerFixture server;

        public SqlServerStandInTests(SqlServerFixture server) { this.server = server; }

        /// <summary>
        /// Runs a statement and returns the affected row count. While a transaction is open on the
        /// connection, the caller must pass it, because SqlClient refuses a command without it on a
        /// connection with a pending transaction.
        /// </summary>
        static int Exec(SqlConnection c, string sql, SqlTransaction tx = null) => new SqlCommand(sql, c, tx).ExecuteNonQuery();

        [Fact]
        public void ParameterisedQueryReadsBackEachColumnType()
        {
            using (var c = server.Open())
            {
                // The table has one column per SQL type the data layer reads. Only F and N are NOT
                // NULL, and IDENTITY(1,1) fills Id, so the single row inserted gets 1.
                Exec(c, @"CREATE TABLE [dbo].[StandInTypes] ([Id] int IDENTITY(1,1) NOT NULL, [B] bigint NULL, [S] smallint NULL, [T] tinyint NULL,
                    [F] bit NOT NULL, [D] decimal(18,2) NULL, [M] money NULL, [R] float NULL, [W] datetime NULL, [G] uniqueidentifier NULL,
                    [N] nvarchar(50) NOT NULL, [V] varchar(20) NULL, [X] varbinary(max) NULL, CONSTRAINT [PK_StandInTypes] PRIMARY KEY CLUSTERED ([Id] ASC))");
                var g = Guid.NewGuid();
                var when = new DateTime(2024, 5, 6, 7, 8, 9);
                var insert = new SqlCommand("INSERT INTO [dbo].[StandInTypes] (B, S, T, F, D, M, R, W, G, N, V, X) VALUES (@b, @s, @t, @f, @d, @m, @r, @w, @g, @n, @v, @x)", c);
                // The value 1L << 40 is 1 099 511 627 776, well beyond int, so AddWithValue must
                // infer bigint for it.
                insert.Parameters.AddWithValue("@b", 1L << 40);
                insert.Parameters.AddWithValue("@s", (short)3);
                insert.Parameters.AddWithValue("@t", (byte)4);
                insert.Parameters.AddWithValue("@f", true);
                insert.Parameters.AddWithValue("@d", 12.34m);
                // Money is given its type explicitly, because AddWithValue would infer plain
                // decimal from 5.5m.
                insert.Parameters.Add("@m", SqlDbType.Money).Value = 5.5m;
                insert.Parameters.AddWithValue("@r", 2.5);
                insert.Parameters.AddWithValue("@w", when);
                insert.Parameters.AddWithValue("@g", g);
                // The non-Latin text checks that an nvarchar parameter keeps Unicode characters
                // both ways.
                insert.Parameters.AddWithValue("@n", "订单");
                // The parameter is typed varchar(20) explicitly, because AddWithValue would infer
                // nvarchar for a string.
                insert.Parameters.Add("@v", SqlDbType.VarChar, 20).Value = "abc";
                insert.Parameters.AddWithValue("@x", new byte[] { 1, 2, 3 });
                Assert.Equal(1, insert.ExecuteNonQuery());

                // The row comes back only if an nvarchar match, an exact datetime match and a
                // decimal comparison all work with parameters, and the NOLOCK hint must be
                // accepted.
                var select = new SqlCommand("SELECT TOP (1) Id, B, S, T, F, D, M, R, W, G, N, V, X FROM [dbo].[StandInTypes] WITH (NOLOCK) WHERE N = @n AND W = @w AND D < @q", c);
                select.Parameters.AddWithValue("@n", "订单");
                // a decimal of 27 decimals (SQL Server takes scales up to 38)
                select.Parameters.AddWithValue("@q", 4m / 0.14m);
                // @q is 4 / 0.14, about 28.57, so D = 12.34 passes D < @q. The time has whole
                // seconds, so datetime's 1/300-second rounding leaves it equal to the stored
                // value.
                select.Parameters.AddWithValue("@w", when);
                using (var r = select.ExecuteReader())
                {
                    // Exactly one row must match, and the second Read returning false shows that
                    // no further row is returned.
                    Assert.True(r.Read());
                    Assert.Equal(1, r.GetInt32(0));
                    Assert.Equal(1L << 40, r.GetInt64(1));
                    Assert.Equal((short)3, r.GetInt16(2));
                    Assert.Equal((byte)4, r.GetByte(3));
                    Assert.True(r.GetBoolean(4));
                    Assert.Equal(12.34m, r.GetDecimal(5));
                    Assert.Equal(5.5m, r.GetDecimal(6));
                    Assert.Equal(2.5, r.GetDouble(7));
                    Assert.Equal(when, r.GetDateTime(8));
                    Assert.Equal(g, r.GetGuid(9));
                    Assert.Equal("订单", r.GetString(10));
                    Assert.Equal("abc", r.GetString(11));
                    // varbinary(max) comes back through the indexer as a byte array and is
                    // compared element by element.
                    Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])r[12]);
                    Assert.False(r.Read());
                }
            }
        }

        [Fact]
        public void TransactionsCommitAndRollBack()
        {
            using (var c = server.Open())
            {
                // The table has no key or identity, so the final SUM alone tells which of the
                // inserted values 1, 2 and 3 survived.
                Exec(c, "CREATE TABLE StandInLedger (Id int NOT NULL)");
                var tx = c.BeginTransaction();
                Exec(c, "INSERT INTO StandInLedger (Id) VALUES (1)", tx);
                // This rollback discards the 1.
                tx.Rollback();
                tx = c.BeginTransaction();
                Exec(c, "INSERT INTO StandInLedger (Id) VALUES (2)", tx);
                tx.Commit();
                // This transaction is begun and rolled back inside one batch with no
                // SqlTransaction object, and it must still discard its 3.
                Exec(c, "BEGIN TRAN INSERT INTO StandInLedger (Id) VALUES (3) ROLLBACK TRAN");
                // Only the committed 2 remains, so SUM is 2 rather than 3 or 6. ExecuteScalar must
                // return it as an int for the cast.
                Assert.Equal(2, (int)new SqlCommand("SELECT SUM(Id) FROM StandInLedger", c).ExecuteScalar());
            }
        }

        [Fact]
        public void AggregatesOfColumnArithmeticTakeTheColumnsTypesOfTheirOwnTable()
        {
            using (var c = server.Open())
            {
                // the same column names, decimal and money in one table, int in the other (created last)
                Exec(c, "CREATE TABLE StandInWallet (Amount decimal(18,2) NOT NULL, Fee money NOT NULL)");
                // StandInTally reuses the names Amount and Fee with int types and is created after
                // StandInWallet. Each aggregate must therefore be typed by the table of its own
                // query, not by the latest table with those names.
                Exec(c, "CREATE TABLE StandInTally (Amount int NOT NULL, Fee int NOT NULL)");
                // One batch of three inserts: the wallet gets the rows (10, 4) and (2.5, 0), and
                // the tally gets (3, 1).
                Exec(c, "INSERT INTO StandInWallet (Amount, Fee) VALUES (10, 4) INSERT INTO StandInWallet (Amount, Fee) VALUES (2.5, 0) INSERT INTO StandInTally (Amount, Fee) VALUES (3, 1)");
                // One command returns two result sets. The first is SUM(10 − 4 + 2.5 − 0) = 8.5
                // and MAX through the alias w = 10, both decimal. The second is 3 − 1 = 2, read as
                // an int.
                using (var r = new SqlCommand("SELECT SUM(Amount - Fee), MAX(w.Amount) FROM StandInWallet w; SELECT SUM(Amount - Fee) AS Total FROM StandInTally", c).ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal(8.5m, r.GetDecimal(0));
                    Assert.Equal(10m, r.GetDecimal(1));
                    // NextResult moves to the second SELECT, whose one row must be readable.
                    Assert.True(r.NextResult() && r.Read());
                    Assert.Equal(2, r.GetInt32(0));
                }
            }
        }

        [Fact]
        public void StoredProcedureSetsOutputParameterAndReturnValue()
        {
            using (var c = server.Open())
            {
                Exec(c, "CREATE TABLE StandInCounters (Name nvarchar(50) NOT NULL PRIMARY KEY, Value int NOT NULL)");
                // The procedure counts per name. On the first call the UPDATE matches no row, so
                // it inserts the name with 1 and returns 1. Later calls increment the row, read it
                // into @Value and return 0.
                Exec(c, @"CREATE PROCEDURE [dbo].[StandInNextValue] @Name nvarchar(50), @Value int OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE StandInCounters SET Value = Value + 1 WHERE Name = @Name
    IF @@ROWCOUNT = 0
    BEGIN
        INSERT INTO StandInCounters (Name, Value) VALUES (@Name, 1)
        SET @Value = 1
        RETURN 1
    END
    SELECT @Value = Value FROM StandInCounters WHERE Name = @Name
    RETURN 0
END");
                // CommandType.StoredProcedure sends the name as a procedure call, with the
                // parameters bound by name.
                var call = new SqlCommand("StandInNextValue", c) { CommandType = CommandType.StoredProcedure };
                call.Parameters.AddWithValue("@Name", "orders");
                var value = call.Parameters.Add("@Value", SqlDbType.Int);
                value.Direction = ParameterDirection.Output;
                // The ReturnValue direction makes this parameter receive the procedure's RETURN
                // status.
                var status = call.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
                status.Direction = ParameterDirection.ReturnValue;

                call.ExecuteNonQuery();
                // First call: no "orders" row exists yet, so the insert branch sets @Value to 1
                // and returns 1.
                Assert.Equal(new object[] { 1, 1 }, new[] { value.Value, status.Value });
                call.ExecuteNonQuery();
                // Second call: the UPDATE raises the value from 1 to 2, so @Value is 2 and the
                // status is 0.
                Assert.Equal(new object[] { 2, 0 }, new[] { value.Value, status.Value });

                var missing = new SqlCommand("NoSuchProcedure", c) { CommandType = CommandType.StoredProcedure };
                // Calling a procedure that doesn't exist must fail with a SqlException whose
                // Number is 2812.
                Assert.Equal(2812, Assert.Throws<SqlException>(() => missing.ExecuteNonQuery()).Number);
            }
        }
    }
}
