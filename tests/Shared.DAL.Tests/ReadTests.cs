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
                    // Lists tables only, not views. The sqlite% pattern drops SQLite's internal
                    // tables, and the history table is left out so it never gets sample rows.
                    list.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' AND name NOT LIKE '%__MigrationHistory'";
                    using (var reader = list.ExecuteReader())
                    {
                        while (reader.Read()) tables.Add(reader.GetString(0));
                    }
                    foreach (var table in tables)
                    {
                        var empty = connection.CreateCommand();
                        empty.CommandText = $"SELECT COUNT(*) FROM [{table}]";
                        // Tables that already hold rows, such as lookups seeded by migrations, are
                        // left as they are.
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
                                // A column whose name contains Active gets 1 in both rows, so
                                // views filtering on active records keep them. Other columns take
                                // a literal from their declared type, e.g. decimal(18,2) gives 2.5
                                // and a bit column gets the placeholder bit.
                                values.Add(reader.GetString(0).Contains("Active") ? "1" : SampleValue(reader.GetString(1).ToLowerInvariant()));
                            }
                        }
                        // Two rows, flags off and on, so that each view's filter lets one through.
                        var insert = connection.CreateCommand();
                        // The placeholder bit becomes 0 in the first row and 1 in the second. OR
                        // IGNORE skips a row that breaks a uniqueness constraint instead of
                        // failing the statement.
                        insert.CommandText = $"INSERT OR IGNORE INTO [{table}] ({string.Join(", ", names)}) VALUES ({string.Join(", ", values).Replace("bit", "0")}), ({string.Join(", ", values).Replace("bit", "1")})";
                        insert.ExecuteNonQuery();
                    }
                }

                using (var context = database.Context())
                {
                    var failures = new List<string>();
                    // Finds the context's DbSet<T> properties by reflection, so a newly added
                    // entity set is covered without changing the test.
                    foreach (var property in context.GetType().GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)))
                    {
                        try
                        {
                            // The cast works because IQueryable<T> is covariant for reference
                            // types. ToList runs the query, so a mismatch between an entity and
                            // its table or view throws here.
                            var rows = ((IQueryable<object>)property.GetValue(context)).ToList();
                            // The views in NeedOtherValues filter out the sample rows, so they
                            // only have to run, not to return rows.
                            if (!NeedOtherValues.Contains(property.Name)) Assert.NotEmpty(rows);
                        }
                        catch (Exception e)
                        {
                            // Records the failure and carries on, so one run reports each failing
                            // DbSet rather than stopping at the first.
                            failures.Add(property.Name + ": " + (e.InnerException ?? e).Message);
                        }
                    }
                    // A single assertion lists all failures, one per line.
                    Assert.True(failures.Count == 0, string.Join("\n", failures));
                }
            }
        }

        [Fact]
        public void JoinedViewsGiveEachRecordOnceWithItsOwnLinkedRows()
        {
            using (var database = new StandInDatabase())
            {
                database.Update();
                database.Execute(@"
                    INSERT INTO [ER.PatientTransaction] (ID, RoomID) VALUES (70, 7);
                    INSERT INTO [ER.LKP_Room] (ID, EnName) VALUES (7, 'Room 7');
                    INSERT INTO [PMGT.Drug] (ID, StrengthUnitID, IsDeleted) VALUES (80, 85, 0);
                    INSERT INTO [PMGT.StrengthUnit] (ID, EnName) VALUES (85, 'mg');
                    INSERT INTO [PMGT.Generic] (ID, EnName) VALUES (81, 'Amoxicillin'), (82, 'Clavulanate');
                    INSERT INTO [PMGT.DrugGeneric] (DrugID, GenericID) VALUES (80, 81), (80, 82);
                    INSERT INTO [PMGT.TherapeuticCategory] (ID, EnName) VALUES (83, 'Antibiotic'), (84, 'Penicillin');
                    INSERT INTO [PMGT.GenericTherapeuticCategory] (GenericID, TherapeuticCategoryID) VALUES (81, 83), (81, 84);
                    INSERT INTO [SC.SLKP_ProductClassification] (ID, EnName) VALUES (1, 'Medication');
                    INSERT INTO [SC.ProductCategory] (ID, EnName, ProductClassificationID) VALUES (30, 'Tablets', 1);
                    INSERT INTO [SC.ProductUOM] (ID, EnName, UOMCategoryID) VALUES (31, 'Box', 5), (32, 'Strip', 5), (33, 'Tablet', 5);
                    INSERT INTO [SC.Product] (ID, Code, EnName, ProductCategoryID, SalesUOMID, PurchaseUOMID, StockUOMID, UOMCategoryID) VALUES (40, 'M-40', 'Paracetamol', 30, 31, 32, 33, 5);
                    INSERT INTO [Shared.SLKP_PriceListCategory] (ID, EnName) VALUES (1, 'Cash');
                    INSERT INTO [Billing.PatientTransaction] (ID, VisitID, FinancialStatusID, IsDeleted) VALUES (90, 900, 1, 0);
                    INSERT INTO [MPI.Patient] (ID, Code, GenderID) VALUES (1, 'P-1', 1);
                    INSERT INTO [MPI.SLKP_Gender] (ID, EnName) VALUES (1, 'Male');
                    INSERT INTO [MedStp.Physician] (ID, EnFirstName) VALUES (20, 'Karim'), (21, 'Hala');
                    INSERT INTO [MedStp.PhysicianSpecialty] (ID, PhysicianID, SpecialtyID) VALUES (1, 20, 1), (2, 20, 2);
                    INSERT INTO [OR.HospitalStructure] (ID, EnName) VALUES (3, 'OR 3');
                    INSERT INTO [OR.SKLP_Status] (ID, NameEN) VALUES (1, 'Booked');
                    INSERT INTO [OR.SKLP_Severity] (ID, NameEN) VALUES (1, 'Minor');
                    INSERT INTO [OR.Product] (ID, NameEN, SeverityID) VALUES (4, 'Appendectomy', 1);
                    INSERT INTO [OR.Reservation] (ID, PatientID, AdmittingPhysicianID, RoomID, StatusID) VALUES (1, 1, 20, 3, 1), (2, 1, 21, 3, 1);
                    INSERT INTO [OR.ReservationOperation] (ID, ReservationID, ProductId) VALUES (1, 1, 4), (2, 2, 4);");
                using (var context = database.Context())
                {
                    // The triage view must carry the room ID of its own transaction.
                    Assert.Equal(7L, context.VW_ER_TriageDetails.Single(t => t.ID == 70).RoomID);

                    // Single requires exactly one row for drug 80, although it has two generics
                    // and generic 81 has two therapeutic categories; a join that multiplied rows
                    // would give more than one.
                    var drug = context.VW_PMGT_DrugsWithGenerics.Single();
                    // Each generic name is followed by the drug's strength unit and the names are
                    // joined with commas; sorting after Split keeps the check independent of
                    // concatenation order.
                    Assert.Equal(new[] { "Amoxicillin mg", "Clavulanate mg" }, drug.GenericEnNames.Split(',').OrderBy(n => n));
                    // Only generic 81 has categories, and each of its two names must appear once.
                    Assert.Equal(new[] { "Antibiotic", "Penicillin" }, drug.TherapeuticEnNames.Split(',').OrderBy(n => n));

                    // The product's own (stock) unit, not every unit of its unit category.
                    Assert.Equal(new long?[] { 33 }, context.VW_SC_VM_Product.Select(p => p.UOMID).ToArray());

                    // A cash transaction has no contractor or contract.
                    Assert.Equal(new long[] { 90 }, context.VW_Billing_ContractorSetup.Select(s => s.PatientTransactionID).ToArray());

                    // One row a reservation, whatever specialties its admitting physician has.
                    Assert.Equal(new long[] { 1, 2 }, context.VW_OR_ReservationData.Select(r => r.ID).OrderBy(id => id).ToArray());
                }
            }
        }

        // Views whose filters the sample rows do not meet: TransferTypeID = 3, HospitalStructureTypeID = 3, PatientTransaction.Invalid IS NULL.
        private static readonly HashSet<string> NeedOtherValues = new HashSet<string>
        {
            "VW_SC_ProductDispense", "VW_HS_Room", "VW_Billing_PatientTransactionTax", "VW_Billing_DeletedPatientTransactionTax", "VW_Billing_AllPatientTransactionTax"
        };

        /// <summary>
        /// Picks a SQL literal from a lowercased declared column type by substring, checked in this
        /// order. For example, bigint gives 1, datetime gives a date-time string, varbinary gives
        /// X'01', and nvarchar(50) falls through to 'x'. The bit result is a placeholder that the
        /// insert replaces with 0 or 1 per row.
        /// </summary>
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
