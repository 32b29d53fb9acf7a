using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;
using HMIS.Shared.Migrations;
using Xunit;

namespace Shared.DAL.Tests
{
    public class MigrationTests
    {
        /// <summary>
        /// Counts the types in the SharedEntities assembly that derive from DbMigration; a full
        /// update must leave one history row for each of them, and the rollback test expects two
        /// fewer after its first target.
        /// </summary>
        private static readonly int MigrationCount = typeof(SharedEntities).Assembly.GetTypes().Count(t => typeof(DbMigration).IsAssignableFrom(t));

        [Fact]
        public void UpdateAppliesEveryMigrationOnceAndLeavesEveryEntitySetAndTheSeededLookups()
        {
            using (var database = new StandInDatabase())
            {
                // Update returns text that holds the migration log, so finding the apply line of
                // the last migration shows the run reached the end of the chain.
                Assert.Contains("Applying explicit migration: 202412050854306_PMGT_Update_VW_PMGT_DrugsWithGenerics", database.Update());
                Assert.Equal((long)MigrationCount, database.Scalar("SELECT COUNT(*) FROM [Shared.__MigrationHistory]"));
                // Pins the count, so adding or removing a migration fails here until the number is
                // changed, even though the history comparison above would still pass.
                Assert.Equal(149, MigrationCount);
                Assert.Equal(1L, database.Scalar("SELECT COUNT(*) FROM pragma_table_info('Shared.VW_CPOE_DentalOrders') WHERE name = 'ToothNo'"));

                using (var context = database.Context())
                {
                    // Reads the store model (SSpace) from EF metadata and names each entity set as
                    // Schema.Table, which is how SQLite holds it: one name with the schema as a
                    // prefix, e.g. Shared.VW_CPOE_DentalOrders.
                    var tables = ((IObjectContextAdapter)context).ObjectContext.MetadataWorkspace
                        .GetItems<EntityContainer>(DataSpace.SSpace).Single().BaseEntitySets.OfType<EntitySet>()
                        .Select(set => set.Schema + "." + set.Table).ToList();
                    Assert.Equal(85, tables.Count);
                    foreach (var table in tables)
                    {
                        // Each mapped name must exist exactly once as a table or view, so an
                        // entity whose table or view no migration created, or one that a later
                        // migration dropped, fails here.
                        Assert.Equal(1L, database.Scalar($"SELECT COUNT(*) FROM sqlite_master WHERE name = '{table}' AND type IN ('table', 'view')"));
                    }
                    Assert.Equal(16, context.SLKP_VisitType.Count());
                    Assert.Equal(new[] { "Planned", "Arrived", "Cancelled", "In Progress", "Discharged", "On Leave", "Finished" },
                        context.SLKP_VisitStatus.OrderBy(s => s.ID).Select(s => s.EnName).ToArray());
                    Assert.Equal(2, context.SLKP_Currency.Count());
                    Assert.Equal(40, context.SLKP_BillingEngineStatusCode.Count());
                    Assert.Equal("Minute", context.SLKP_FrequencyUnit.Single(f => f.ID == 1).NameEn);
                    // Approval status IDs start at zero, so the seed must insert exactly 0, 1 and
                    // 2.
                    Assert.Equal(new[] { 0, 1, 2 }, context.SLKP_ApprovalStatus.OrderBy(s => s.ID).Select(s => s.ID).ToArray());
                    Assert.Equal("InPatient", context.SLKP_VisitClassification.Include(c => c.SLKP_VisitClassificationCategory)
                        .Single(c => c.ID == 2).SLKP_VisitClassificationCategory.CategoryNameEn);
                    // Classification 3 is seeded with no AbbrColor, so the column must read back
                    // as null, not as an empty string.
                    Assert.Null(context.SLKP_VisitClassification.Single(c => c.ID == 3).AbbrColor);
                    Assert.Contains("'xlsx'", context.SLKP_ProductContractorErrorMessage.Single(m => m.ID == 3).EnName);
                }

                // A second full update must find nothing to apply, which holds only if a history
                // row was written for each migration.
                Assert.Contains("No pending explicit migrations", database.Update());
            }
        }

        [Fact]
        public void UpdateWithTargetRunsTheDownMethodsInReverseOrder()
        {
            using (var database = new StandInDatabase())
            {
                database.Update();
                const string target = "202401241008484_create_VW_Billing_AllPatientTransactionTax";
                // Rolls back to the target by running the Down methods of the migrations after it,
                // newest first.
                database.Update(target);
                Assert.Equal(0L, database.Scalar("SELECT COUNT(*) FROM sqlite_master WHERE name = 'Shared.VW_PatPrlm_VisitDiagnosisWithType'"));
                // The target becomes the newest history row, and the count below shows exactly two
                // rows were removed.
                Assert.Equal(target, database.Scalar("SELECT MAX(MigrationId) FROM [Shared.__MigrationHistory]"));
                Assert.Equal((long)MigrationCount - 2, database.Scalar("SELECT COUNT(*) FROM [Shared.__MigrationHistory]"));

                // Rolling back a migration that altered a view restores the view as it stood before.
                database.Update("202308301123453_SC_ALTER_VW_SC_Product");
                // At the migration that altered VW_SC_Product, both the product view and the
                // cached-orderline view still exist.
                Assert.Equal(2L, database.Scalar("SELECT COUNT(*) FROM sqlite_master WHERE name IN ('Shared.VW_SC_Product', 'Shared.VW_CPOE_CachedOrderline')"));
                database.Update("202308291059351_SC_Create_VW_SC_Product");
                // One step further back, the product view's first column (cid 0) is ProductID
                // again and the cached-orderline view has no DocNumber column, so the Down methods
                // restored the earlier definitions.
                Assert.Equal("ProductID", database.Scalar("SELECT name FROM pragma_table_info('Shared.VW_SC_Product') WHERE cid = 0"));
                Assert.Equal(0L, database.Scalar("SELECT COUNT(*) FROM pragma_table_info('Shared.VW_CPOE_CachedOrderline') WHERE name = 'DocNumber'"));

                // For EF the target "0" is the initial database, so every Down method runs;
                // afterwards the history table and the sampled seeded and configuration tables are
                // gone.
                database.Update("0");
                Assert.Equal(0L, database.Scalar("SELECT COUNT(*) FROM sqlite_master WHERE name IN ('Shared.__MigrationHistory', 'Shared.SLKP_VisitType', 'Shared.SLKP_OrderStatus', 'Shared.CISConfigurations')"));
            }
        }

        [Fact]
        public void UpdateToEachTargetLeavesItsViewsGivingEachRowOnceWithItsOwnLinkedRows()
        {
            using (var database = new StandInDatabase())
            {
                // Migrates only up to the cash-point migration, so the rows below go into the
                // tables as that migration left them and stay in place while later targets move
                // the schema forward.
                database.Update("202308081111076_CreateVmCashPoint");
                // Transaction 1 has the second of its contractor's two letters; cash transaction 2 has no contractor, contract or letter.
                database.Execute(@"
                    INSERT INTO [Billing.PatientTransaction] (ID, ContractorID, ContractID, CoverLetterID, FinancialStatusID, IsDeleted) VALUES (1, 5, 6, 12, 2, 0), (2, NULL, NULL, NULL, 1, 0);
                    INSERT INTO [Billing.PatientTransactionDetail] (ID) VALUES (1), (2);
                    INSERT INTO [Billing.CoverLetter] (ID, ContractorID, Code, ContractorIssuanceDate, TimeUnitID) VALUES (11, 5, 'L-11', '2023-01-01', 1), (12, 5, 'L-12', '2023-02-01', 1);
                    INSERT INTO [Billing.SLKP_TimeUnit] (ID, EnName) VALUES (1, 'Day');
                    INSERT INTO [Billing.Contractor] (ID, EnName, IsDeleted) VALUES (5, 'Insurer', 0);
                    INSERT INTO [Billing.Contract] (ID, EnName, IsDeleted) VALUES (6, 'Gold', 0);
                    INSERT INTO [Shared.SLKP_PriceListCategory] (ID, EnName) VALUES (1, 'Cash'), (2, 'Insured');
                    INSERT INTO [ER.PatientTransaction] (ID, RoomID) VALUES (70, 7);
                    INSERT INTO [Finance.CashPoint] (ID, IsDeleted) VALUES (3, 0), (4, 0);
                    INSERT INTO [Finance.VMPaymentMethodsMapping] (CashPointID, BankAccountID, IsDeleted) VALUES (3, 7, 1), (4, 8, 0);");
                // Lists each transaction ID with its letter value in ID order. Transaction 1 must
                // show the date of letter 12, its own letter, and not that of letter 11. Cash
                // transaction 2 shows an empty value through IFNULL. A view that joined every
                // letter of contractor 5 would list transaction 1 twice.
                const string letters = "SELECT group_concat(BillingTransactionId || ':' || IFNULL(ContractorIssuanceDate, ''), ' ') FROM (SELECT * FROM [Shared.VW_Billing_PatientTransaction] ORDER BY 1)";
                const string rooms = "SELECT ID || ':' || RoomID FROM [Shared.VW_ER_TriageDetails]";
                // Targets run in ascending order, so each Update applies only the migrations since
                // the previous target and each view is checked as that migration left it.
                foreach (var (target, sql, expected) in new[]
                {
                    // Cash point 3's only payment mapping is deleted.
                    ("202308081111076_CreateVmCashPoint", "SELECT group_concat(ID || ':' || IFNULL(BankID, ''), ' ') FROM (SELECT * FROM [Shared.Vw_Finance_CashPoint] ORDER BY 1)", "3: 4:8"),
                    ("202308291513397_Billing_Create_VW_Billing_PatientTransaction", letters, "1:2023-02-01 2:"),
                    ("202309061316350_Billing_Alter_View_Add_IsDeletedFilter", letters, "1:2023-02-01 2:"),
                    ("202309081243381_ER_Alter_VW_ER_TriageDetails", rooms, "70:7"),
                    ("202309081332014_ER_Alter_VW_ER_TriageDetails_AddPatientPhone", rooms, "70:7"),
                    ("202309111458334_Billing_Alter_VW_Billing_PatientTransaction_addCoverLetterCode", letters.Replace("ContractorIssuanceDate", "CoverLetterCode"), "1:L-12 2:"),
                    ("202309130910256_Billing_Create_VW_Billing_Contractor", "SELECT group_concat(EnName) FROM [Shared.VW_Billing_Contractor]", "Insurer"),
                    ("202309131152054_Billing_Alter_VW_Billing_ContractorSetup_add_CotractTypeID", "SELECT group_concat(PatientTransactionID) FROM [Shared.VW_Billing_ContractorSetup]", "1,2"),
                    ("202310081157129_Billing_Alter_VW_PatientTransaction_alter_col_CoverLetterContractorCode", letters, "1:2023-02-01 2:"),
                })
                {
                    database.Update(target);
                    // Prefixing the target to both sides makes a failing assertion name the
                    // migration whose view gave the wrong rows.
                    Assert.Equal(target + " " + expected, target + " " + database.Scalar(sql));
                }
            }
        }

        [Fact]
        public void ShippedTargetIsTheCurrentModel()
        {
            // EF refuses the update ("pending changes") unless the last migration's Target is the model.
            var target = ((IMigrationMetadata)new PMGT_Update_VW_PMGT_DrugsWithGenerics()).Target;
            // The migration resources must give Shared as DefaultSchema, the prefix of the history
            // table and the Shared views checked in these tests.
            Assert.Equal("Shared", new System.Resources.ResourceManager(typeof(VM_Add_SLKP_VisitType)).GetString("DefaultSchema"));
            using (var database = new StandInDatabase())
            using (var context = database.Context())
            {
                // As EF stores a model: the EDMX, gzip-compressed, base64.
                var compressed = new MemoryStream();
                // The XmlWriter and GZipStream must be disposed before ToArray, because gzip
                // writes its final block and footer only on close; reading earlier would give a
                // truncated stream that Edmx cannot inflate.
                using (var gzip = new GZipStream(compressed, CompressionMode.Compress))
                using (var writer = XmlWriter.Create(gzip, new XmlWriterSettings { Indent = true }))
                {
                    EdmxWriter.WriteEdmx(context, writer);
                }
                var model = System.Convert.ToBase64String(compressed.ToArray());
                // Both sides go through Edmx, so indentation and any XML declaration don't count
                // as differences; only the model's content does.
                if (Edmx(target) != Edmx(model))
                {
                    // Hands the new Target over for src/Shared.DAL/Migrations/MigrationResources.resx.
                    var file = Path.Combine(Path.GetTempPath(), "Target.txt");
                    // Writes the current model to Target.txt in the temp folder before failing, so
                    // the resource can be updated from that file.
                    File.WriteAllText(file, model);
                    Assert.Fail("The model differs from the shipped Target; the new Target is in " + file);
                }
            }
        }

        // The EDMX as EF reads a stored model.
        private static string Edmx(string base64)
        {
            var document = new XmlDocument();
            // Decodes the base64, inflates the gzip stream and parses the XML. The default
            // XmlDocument drops insignificant whitespace, so copies of one model that differ only
            // in indentation compare equal.
            document.Load(new GZipStream(new MemoryStream(System.Convert.FromBase64String(base64)), CompressionMode.Decompress));
            // Takes only the root element's markup, which leaves out any XML declaration.
            return document.DocumentElement.OuterXml;
        }
    }
}
