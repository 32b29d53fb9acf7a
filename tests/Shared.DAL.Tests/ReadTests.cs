using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Microsoft.Data.Sqlite;
using Xunit;

namespace Shared.DAL.Tests
{
    public class ReadTests
    {
        [Fact]
        public void EveryDbSetReadsARowOfEachModuleTable()
        {
            using (var database = new StandInDatabase())
            {
                database.Update();
                var tables = new List<string>();
                using (var connection = new SqliteConnection(database.ConnectionString))
                {
                    connection.Open();
                    var list = connection.CreateCommand();
                    list.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' AND name NOT LIKE '%__MigrationHistory'";
                    using (var reader = list.ExecuteReader())
                    {
                        while (reader.Read()) tables.Add(reader.GetString(0));
                    }
                    foreach (var table in tables)
                    {
                        var empty = connection.CreateCommand();
                        empty.CommandText = $"SELECT COUNT(*) FROM [{table}]";
                        if ((long)empty.ExecuteScalar() > 0) continue;
                        var columns = connection.CreateCommand();
                        columns.CommandText = $"SELECT name, type FROM pragma_table_info('{table}')";
                        var names = new List<string>();
                        var values = new List<string>();
                        using (var reader = columns.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                names.Add("[" + reader.GetString(0) + "]");
                                values.Add(reader.GetString(0).Contains("Active") ? "1" : SampleValue(reader.GetString(1).ToLowerInvariant()));
                            }
                        }
                        // Two rows, flags off and on, so that each view's filter lets one through.
                        var insert = connection.CreateCommand();
                        insert.CommandText = $"INSERT OR IGNORE INTO [{table}] ({string.Join(", ", names)}) VALUES ({string.Join(", ", values).Replace("bit", "0")}), ({string.Join(", ", values).Replace("bit", "1")})";
                        insert.ExecuteNonQuery();
                    }
                }

                using (var context = database.Context())
                {
                    var failures = new List<string>();
                    foreach (var property in context.GetType().GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)))
                    {
                        try
                        {
                            var rows = ((IQueryable<object>)property.GetValue(context)).ToList();
                            if (!NeedOtherValues.Contains(property.Name)) Assert.NotEmpty(rows);
                        }
                        catch (Exception e)
                        {
                            failures.Add(property.Name + ": " + (e.InnerException ?? e).Message);
                        }
                    }
                    Assert.True(failures.Count == 0, string.Join("\n", failures));
                }
            }
        }

        // Views whose filters the sample rows do not meet: TransferTypeID = 3, HospitalStructureTypeID = 3, PatientTransaction.Invalid IS NULL.
        private static readonly HashSet<string> NeedOtherValues = new HashSet<string>
        {
            "VW_SC_ProductDispense", "VW_HS_Room", "VW_Billing_PatientTransactionTax", "VW_Billing_DeletedPatientTransactionTax", "VW_Billing_AllPatientTransactionTax"
        };

        private static string SampleValue(string type)
        {
            if (type.Contains("bit")) return "bit";
            if (type.Contains("int")) return "1";
            if (type.Contains("dec") || type.Contains("num") || type.Contains("money") || type.Contains("float")) return "2.5";
            if (type.Contains("date") || type.Contains("time")) return "'2024-01-02 03:04:05'";
            if (type.Contains("binary") || type.Contains("rowversion")) return "X'01'";
            return "'x'";
        }
    }
}
