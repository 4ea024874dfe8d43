using System;
using System.Configuration;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer, built with the solution) on a free port of
    /// 127.0.0.1 with the repository's Database/ scripts and a fresh SQLite file; stops it at the end.
    /// Tests that use the database join the "SqlServer" collection.
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        readonly Process process;
        readonly string file = Path.Combine(Path.GetTempPath(), "erp-tests-" + Guid.NewGuid().ToString("N") + ".db");

        public string ConnectionString { get; }

        public SqlServerFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Erp.slnx"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            string dll = new[] { "Debug", "Release" }
                .Select(c => Path.Combine(root, "stubs", "SqlServer", "bin", c, "net10.0", "SqlServer.dll"))
                .Where(File.Exists).OrderByDescending(File.GetLastWriteTimeUtc).FirstOrDefault()
                ?? throw new FileNotFoundException("Build stubs/SqlServer first (dotnet build Erp.slnx).");

            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --port {port} --database \"{Path.Combine(root, "Database")}\" --sqlite \"{file}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            var ready = new ManualResetEventSlim();
            process.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening")) ready.Set(); };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            if (!ready.Wait(TimeSpan.FromSeconds(60)))
            {
                Dispose();
                throw new TimeoutException("The SQL Server stand-in did not start.");
            }
            ConnectionString = $"Data Source=127.0.0.1,{port};Initial Catalog=Erp;User ID=sa;Password=stand-in";
        }

        public SqlConnection Open()
        {
            var connection = new SqlConnection(ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>The entity connection string of an embedded model (res://*/model.csdl ...) on this server.</summary>
        public string Entity(string model) =>
            $"metadata=res://*/{model}.csdl|res://*/{model}.ssdl|res://*/{model}.msl;provider=System.Data.SqlClient;provider connection string=\"{ConnectionString}\"";

        /// <summary>
        /// Puts a connection string into the program's configuration, where the code reads it by name (set again
        /// until it reads back: another thread's first read of the configuration may replace the section).
        /// </summary>
        public static void Configure(string name, string value, string provider = "System.Data.EntityClient")
        {
            while (ConfigurationManager.ConnectionStrings[name]?.ConnectionString != value)
            {
                var strings = ConfigurationManager.ConnectionStrings;
                foreach (var field in new[] { "readOnly", "_bReadOnly" })
                    typeof(ConfigurationElement).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(strings, false);
                strings.Remove(name);
                strings.Add(new ConnectionStringSettings(name, value, provider));
            }
        }

        /// <summary>A new entity whose required text, dates and ids hold values, as a row the database accepts.</summary>
        public static T New<T>(Action<T> set) where T : new()
        {
            var entity = new T();
            foreach (var p in typeof(T).GetProperties())
            {
                var column = p.GetCustomAttribute<EdmScalarPropertyAttribute>();
                if (column == null || column.IsNullable) continue;
                if (p.PropertyType == typeof(string)) p.SetValue(entity, "");
                if (p.PropertyType == typeof(DateTime)) p.SetValue(entity, DateTime.Now);
                if (p.PropertyType == typeof(Guid)) p.SetValue(entity, Guid.NewGuid());
            }
            set(entity);
            return entity;
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit(10000);
            foreach (var f in new[] { file, file + "-wal", file + "-shm" }) File.Delete(f);
        }
    }

    [CollectionDefinition("SqlServer")]
    public sealed class SqlServerCollection : ICollectionFixture<SqlServerFixture> { }
}
