/*
 * Checks repositories built over a UnitOfWork on a SharedEntities context against one migrated
 * SQLite database. xUnit creates a single MigratedDatabase for the class and passes it to each
 * test. Each test therefore inserts its rows into that shared database, using tables the other
 * tests here leave alone. It then reads them back through a repository method and compares the
 * mapped fields.
 */
using System;
using System.Linq;
using HMIS.Core.Repository.UnitOfWorks;
using Shared.DAL.Repository;
using Xunit;

namespace Shared.DAL.Tests
{
    /// <summary>
    /// Migrates in its constructor, so the fixture has the full schema before any test runs.
    /// </summary>
    public class MigratedDatabase : StandInDatabase
    {
        public MigratedDatabase()
        {
            Update();
        }
    }

    /// <summary>The repositories as the program creates them: over a UnitOfWork on SharedEntities.</summary>
    public class RepositoryTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        /// <summary>
        /// Because of IClassFixture, xUnit passes the same MigratedDatabase instance to each test
        /// in this class and disposes it after the last one.
        /// </summary>
        public RepositoryTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void GetPatientByIDReturnsThePatientWithItsLookupsOrNull()
        {
            _database.Execute(@"
                INSERT INTO [MPI.SLKP_Gender] (ID, ArName, EnName) VALUES (1, 'ذكر', 'Male'), (2, 'أنثى', 'Female');
                INSERT INTO [MPI.SLKP_Nationality] (ID, EnName) VALUES (5, 'Egyptian');
                INSERT INTO [MPI.SLKP_BloodGroup] (ID, Name) VALUES (3, 'O+');
                INSERT INTO [MPI.Patient] (ID, Code, EnFirstName, EnSecondName, EnThridName, EnLastName, GenderID, NationalityID, BloodGroupID, DateOfBirth, IsActive)
                VALUES (10, 'P-10', 'Omar', 'Ali', 'Hassan', 'Said', 1, 5, 3, '2000-01-01', 1),
                       (11, 'P-11', 'Mona', 'Adel', 'Samir', 'Farid', 2, NULL, NULL, date('now', '-30 years', '-1 day'), 0),
                       (13, 'P-13', 'Adam', 'Omar', 'Ali', 'Hassan', 1, NULL, NULL, date('now', '-1 year'), 1);");
            using (var context = _database.Context())
            {
                var repository = new VW_MPI_PatientRepository(new UnitOfWork(context));
                var patient = repository.GetPatientByID(11);
                Assert.Equal("P-11", patient.PatientCode);
                // The English name joins the four name parts with single spaces.
                Assert.Equal("Mona Adel Samir Farid", patient.PatientEnName);
                Assert.Equal("Female", patient.GenderEnName);
                // NationalityID is NULL, yet the patient is still returned, with a null
                // nationality name.
                Assert.Null(patient.NationalityEnName);
                // Patient 11 was born 30 years and one day ago, so the age is 30 whole years.
                Assert.Equal(30m, patient.Age);
                Assert.False(patient.IsActive);
                Assert.Equal("Egyptian", repository.GetPatientByID(10).NationalityEnName);
                Assert.Equal("O+", repository.GetPatientByID(10).BloodGroup);
                // No patient 12 exists, so the repository returns null rather than throwing.
                Assert.Null(repository.GetPatientByID(12));
                // Born exactly one year ago, patient 13 is aged 1.
                Assert.Equal(1m, repository.GetPatientByID(13).Age);
            }
        }

        [Fact]
        public void GetPhysicianLeavesOutDeletedPhysicians()
        {
            _database.Execute(@"
                INSERT INTO [MedStp.SLKP_PhysicianTitle] (ID, TitleEnName, AppEnName) VALUES (1, 'Consultant', 'Cons.');
                INSERT INTO [MedStp.Physician] (ID, Code, EnFirstName, EnSecondName, EnThirdName, EnLastName, PhysTitleID, IsActive, IsDeleted)
                VALUES (20, 'D-20', 'Karim', 'Nabil', 'Fathy', 'Zaki', 1, 1, 0),
                       (21, 'D-21', 'Hala', 'Sami', 'Adel', 'Kamal', NULL, 1, 1),
                       (22, 'D-22', 'Tarek', NULL, NULL, 'Nour', NULL, 0, 0);");
            using (var context = _database.Context())
            {
                var physicians = new Vw_MedStp_PhysicianRepository(new UnitOfWork(context)).GetPhysician().OrderBy(p => p.ID).ToList();
                // Physician 21 is deleted and left out; inactive physician 22 is still returned.
                Assert.Equal(new long[] { 20, 22 }, physicians.Select(p => p.ID));
                Assert.Equal("Karim Nabil Fathy Zaki", physicians[0].EnName);
                Assert.Equal("Consultant", physicians[0].TitleEnName);
                // Null second and third names become empty, which leaves three spaces between the
                // first and last names.
                Assert.Equal("Tarek   Nour", physicians[1].EnName);
                Assert.False(physicians[1].IsActive);
            }
        }

        [Fact]
        public void GetProductGivesCategoryClassificationAndUnitsAndDropsAProductWithoutItsCategory()
        {
            _database.Execute(@"
                INSERT INTO [SC.SLKP_ProductClassification] (ID, EnName) VALUES (1, 'Medication');
                INSERT INTO [SC.ProductCategory] (ID, EnName, ProductClassificationID) VALUES (30, 'Tablets', 1);
                INSERT INTO [SC.ProductUOM] (ID, EnName) VALUES (31, 'Box'), (32, 'Strip'), (33, 'Tablet');
                INSERT INTO [PMGT.Drug] (ID, SFDACode) VALUES (40, 'SFDA-40');
                INSERT INTO [SC.Product] (ID, Code, EnName, IsActive, IsDeleted, ProductCategoryID, SalesUOMID, PurchaseUOMID, StockUOMID, EntityID)
                VALUES (40, 'M-40', 'Paracetamol', 1, 0, 30, 31, 32, 33, 7),
                       (41, 'M-41', 'Ibuprofen', 1, 0, 99, 31, 32, 33, 7);");
            using (var context = _database.Context())
            {
                // Single holds because product 41 points at category 99, which doesn't exist, so
                // the view drops it.
                var product = new VW_SC_ProductRepository(new UnitOfWork(context)).GetProduct().Single();
                Assert.Equal(40, product.ID);
                Assert.Equal(("Tablets", "Medication"), (product.ProductCategoryEnName, product.ProductClassificationEnName));
                Assert.Equal(("Box", "Strip", "Tablet"), (product.SalesUOMEnName, product.PurchaseUOMEnName, product.ProductStockUOMEnName));
                // The code comes from the PMGT.Drug row that shares the product's ID 40.
                Assert.Equal("SFDA-40", product.SFDACode);
                Assert.Equal(7, product.EntityID);
            }
        }

        [Fact]
        public void GetCISConfigurationsReturnsTheStoredConfigurations()
        {
            // No IDs are given, and the test expects the database to number these rows 1 and 2, so
            // the table must be empty beforehand.
            _database.Execute(@"INSERT INTO [Shared.CISConfigurations] (InputMinBarCodeLength, CagetoryUOMTypeID, PostingAdjustmentWarehouseID, PostingAdjustmentAutometically)
                                VALUES (8, 2, 5, 1), (12, 3, 6, NULL);");
            using (var context = _database.Context())
            {
                var configurations = new LR_CISConfigurationRepository(new UnitOfWork(context)).GetCISConfigurations().OrderBy(c => c.ID).ToList();
                Assert.Equal(new[] { 1, 2 }, configurations.Select(c => c.ID));
                Assert.Equal(new long[] { 8, 12 }, configurations.Select(c => c.InputMinBarCodeLength));
                // A stored NULL flag stays null rather than turning into false.
                Assert.Equal(new bool?[] { true, null }, configurations.Select(c => c.PostingAdjustmentAutometically));
            }
        }

        [Fact]
        public void ComputedViewsGiveWhatTheirSqlComputes()
        {
            _database.Execute(@"
                INSERT INTO [Billing.PatientTransaction] (ID, VisitServiceID, Price, PatientShare, CompanyShare, Invalid, IsDeleted, CoveredQuantity)
                VALUES (50, 500, 120.5, NULL, 20, 1, 0, NULL), (51, 501, 10, 10, 0, 0, 0, 2), (52, 502, 1, 1, 1, 0, 1, 1);
                INSERT INTO [Billing.PatientTransactionDetail] (ID, PriceBeforeDiscount) VALUES (50, 130), (51, NULL), (52, 1);
                INSERT INTO [Finance.Payment] (ID, Amount, IsDeleted) VALUES (60, 75, 0);
                INSERT INTO [Finance.DirectPaidSelfPayment] (ID, VisitID, EmployeeID) VALUES (60, 600, 9);
                INSERT INTO [Finance.PaymentVisitManagement] (PaymentId, VisitId) VALUES (60, NULL);");
            using (var context = _database.Context())
            {
                var transactions = context.VW_Billing_PatientTransaction.OrderBy(t => t.BillingTransactionId).ToList();
                // Transaction 52 is deleted and left out of the view.
                Assert.Equal(new long[] { 50, 51 }, transactions.Select(t => t.BillingTransactionId));
                // A NULL PatientShare reads as 0, while Price and CompanyShare pass through
                // unchanged.
                Assert.Equal((120.5m, 0m, 20m), (transactions[0].Price, transactions[0].PatientShare, transactions[0].CompanyShare));
                // Invalid = 1 makes transaction 50's billing state invalid; transaction 51, with
                // Invalid = 0, is valid.
                Assert.Equal(new[] { false, true }, transactions.Select(t => t.IsValidBillingState));
                // PriceBeforeDiscount comes from the detail row with the same ID, and a NULL there
                // gives 0; CoveredQuantity below turns NULL into 0 the same way.
                Assert.Equal(new[] { 130m, 0m }, transactions.Select(t => t.PriceBeforeDiscount));
                Assert.Equal(new[] { 0m, 2m }, transactions.Select(t => t.CoveredQuantity));

                // Payment RIGHT JOIN DirectPaidSelfPayment ... : the visit falls back to the direct payment's.
                var payment = context.VW_Finance_PaymentTransactions.Single();
                // Payment 60's amount of 75 comes from Finance.Payment, and employee 9 and visit
                // 600 come from DirectPaidSelfPayment, because its PaymentVisitManagement visit is
                // NULL.
                Assert.Equal((60L, 600L, 9L, 75m), (payment.Id, payment.VisitID, payment.EmployeeID, payment.Amount));
            }
        }
    }
}
