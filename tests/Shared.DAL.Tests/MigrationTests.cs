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
        private static readonly int MigrationCount = typeof(SharedEntities).Assembly.GetTypes().Count(t => typeof(DbMigration).IsAssignableFrom(t));

        [Fact]
        public void UpdateAppliesEveryMigrationOnceAndLeavesEveryEntitySetAndTheSeededLookups()
        {
            using (var database = new StandInDatabase())
            {
                Assert.Contains("Applying explicit migration: 202412050854306_PMGT_Update_VW_PMGT_DrugsWithGenerics", database.Update());
                Assert.Equal((long)MigrationCount, database.Scalar("SELECT COUNT(*) FROM [Shared.__MigrationHistory]"));
                Assert.Equal(149, MigrationCount);

                using (var context = database.Context())
                {
                    var tables = ((IObjectContextAdapter)context).ObjectContext.MetadataWorkspace
                        .GetItems<EntityContainer>(DataSpace.SSpace).Single().BaseEntitySets.OfType<EntitySet>()
                        .Select(set => set.Schema + "." + set.Table).ToList();
                    Assert.Equal(85, tables.Count);
                    foreach (var table in tables)
                    {
                        Assert.Equal(1L, database.Scalar($"SELECT COUNT(*) FROM sqlite_master WHERE name = '{table}' AND type IN ('table', 'view')"));
                    }
                    Assert.Equal(16, context.SLKP_VisitType.Count());
                    Assert.Equal(new[] { "Planned", "Arrived", "Cancelled", "In Progress", "Discharged", "On Leave", "Finished" },
                        context.SLKP_VisitStatus.OrderBy(s => s.ID).Select(s => s.EnName).ToArray());
                    Assert.Equal(2, context.SLKP_Currency.Count());
                    Assert.Equal(40, context.SLKP_BillingEngineStatusCode.Count());
                    Assert.Equal("Minute", context.SLKP_FrequencyUnit.Single(f => f.ID == 1).NameEn);
                    Assert.Equal(new[] { 0, 1, 2 }, context.SLKP_ApprovalStatus.OrderBy(s => s.ID).Select(s => s.ID).ToArray());
                    Assert.Equal("InPatient", context.SLKP_VisitClassification.Include(c => c.SLKP_VisitClassificationCategory)
                        .Single(c => c.ID == 2).SLKP_VisitClassificationCategory.CategoryNameEn);
                }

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
                database.Update(target);
                Assert.Equal(0L, database.Scalar("SELECT COUNT(*) FROM sqlite_master WHERE name = 'Shared.VW_PatPrlm_VisitDiagnosisWithType'"));
                Assert.Equal(target, database.Scalar("SELECT MAX(MigrationId) FROM [Shared.__MigrationHistory]"));
                Assert.Equal((long)MigrationCount - 2, database.Scalar("SELECT COUNT(*) FROM [Shared.__MigrationHistory]"));

                database.Update("0");
                Assert.Equal(0L, database.Scalar("SELECT COUNT(*) FROM sqlite_master WHERE name IN ('Shared.__MigrationHistory', 'Shared.SLKP_VisitType', 'Shared.SLKP_OrderStatus', 'Shared.CISConfigurations')"));
            }
        }

        [Fact]
        public void ShippedTargetIsTheCurrentModel()
        {
            // EF refuses the update ("pending changes") unless the last migration's Target is the model.
            var target = ((IMigrationMetadata)new PMGT_Update_VW_PMGT_DrugsWithGenerics()).Target;
            Assert.Equal("Shared", new System.Resources.ResourceManager(typeof(VM_Add_SLKP_VisitType)).GetString("DefaultSchema"));
            using (var database = new StandInDatabase())
            using (var context = database.Context())
            {
                // As EF stores a model: the EDMX, gzip-compressed, base64.
                var compressed = new MemoryStream();
                using (var gzip = new GZipStream(compressed, CompressionMode.Compress))
                using (var writer = XmlWriter.Create(gzip, new XmlWriterSettings { Indent = true }))
                {
                    EdmxWriter.WriteEdmx(context, writer);
                }
                var model = System.Convert.ToBase64String(compressed.ToArray());
                if (Edmx(target) != Edmx(model))
                {
                    // Hands the new Target over for src/Shared.DAL/Migrations/MigrationResources.resx.
                    var file = Path.Combine(Path.GetTempPath(), "Target.txt");
                    File.WriteAllText(file, model);
                    Assert.Fail("The model differs from the shipped Target; the new Target is in " + file);
                }
            }
        }

        // The EDMX as EF reads a stored model.
        private static string Edmx(string base64)
        {
            var document = new XmlDocument();
            document.Load(new GZipStream(new MemoryStream(System.Convert.FromBase64String(base64)), CompressionMode.Decompress));
            return document.DocumentElement.OuterXml;
        }
    }
}
