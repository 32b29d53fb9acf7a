// Reads the shared views and lookups of a migrated database through SharedEntities and the repositories.
// Usage: dotnet run --project examples/Shared.DAL.Example -- "Data Source=<file>" <patient id>
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using HMIS.Core.Repository.UnitOfWorks;
using HMIS.Shared.Migrations;
using Microsoft.Data.Sqlite;
using Shared.DAL.Repository;

namespace Shared.DAL.Example
{
    /// <summary>
    /// Program runs once from top to bottom. It installs a connection factory, opens one
    /// SharedEntities context and wraps it in a single UnitOfWork that four repositories share. It
    /// then prints the patient, products, physicians, CIS configurations and visit types in that
    /// order, and disposes the context when the using block ends.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// args[0] is read inside the lambda, so it is read only when Entity Framework resolves the
        /// replacement factory, not when the handler is attached. If the connection string argument
        /// is absent, the IndexOutOfRangeException surfaces at that later point.
        /// </summary>
        public static void Main(string[] args)
        {
            // SharedEntities asks for the connection named "SharedEntities"; the argument answers it.
            DbConfiguration.Loaded += (sender, e) => e.ReplaceService<IDbConnectionFactory>((factory, key) => new ConnectionFactory(args[0]));
            // The patient ID defaults to 1 when only the connection string is given; "42" parses
            // to 42. long.Parse throws FormatException on non-numeric text and OverflowException
            // on values outside the long range.
            var patientId = args.Length > 1 ? long.Parse(args[1]) : 1;

            // The Loaded handler above must be attached before this first context is created,
            // because EF6 raises Loaded once when it fixes its configuration and a handler added
            // later would never run.
            using (var context = new SharedEntities())
            {
                // A single unit of work is handed to every repository below, so they all read
                // through this one context and its connection, and the using block's disposal ends
                // them together.
                var unitOfWork = new UnitOfWork(context);
                // GetPatientByID can return null for an ID with no row, which the ternary below
                // prints as "none" instead of dereferencing.
                var patient = new VW_MPI_PatientRepository(unitOfWork).GetPatientByID(patientId);
                Console.WriteLine(patient == null
                    ? $"Patient {patientId}: none"
                    : $"Patient {patient.ID}: {patient.PatientCode} {patient.PatientEnName}, {patient.GenderEnName}, age {patient.Age}");

                Console.WriteLine("Products:");
                // Sorting by ID gives a stable listing whatever order the database returns rows
                // in.
                foreach (var product in new VW_SC_ProductRepository(unitOfWork).GetProduct().OrderBy(p => p.ID))
                {
                    Console.WriteLine($"  {product.ID} {product.Code} {product.EnName} ({product.ProductCategoryEnName}, {product.ProductClassificationEnName}, {product.ProductStockUOMEnName})");
                }

                Console.WriteLine("Physicians:");
                foreach (var physician in new Vw_MedStp_PhysicianRepository(unitOfWork).GetPhysician().OrderBy(p => p.ID))
                {
                    Console.WriteLine($"  {physician.ID} {physician.Code} {physician.EnName}");
                }

                Console.WriteLine("CIS configurations:");
                // ToList materialises all configurations before the loop starts; no sort is
                // applied, so they print in the order the query yields them.
                foreach (var configuration in new LR_CISConfigurationRepository(unitOfWork).GetCISConfigurations().ToList())
                {
                    Console.WriteLine($"  {configuration.ID}: barcode length {configuration.InputMinBarCodeLength}, UOM type {configuration.CagetoryUOMTypeID}, adjustment warehouse {configuration.PostingAdjustmentWarehouseID}");
                }

                Console.WriteLine("Visit types:");
                // Visit types are read straight from the context's set rather than through a
                // repository, still over the same context and connection.
                foreach (var visitType in context.SLKP_VisitType.OrderBy(v => v.ID))
                {
                    Console.WriteLine($"  {visitType.ID} {visitType.EnName}");
                }
            }
        }

        /// <summary>
        /// The factory ignores the name EF asks for and builds every connection from the one string
        /// given on the command line, so any context name reaches the same SQLite database.
        /// </summary>
        private sealed class ConnectionFactory : IDbConnectionFactory
        {
            private readonly string _connectionString;

            public ConnectionFactory(string connectionString)
            {
                _connectionString = connectionString;
            }

            /// <summary>
            /// Each call returns a new, not yet opened SqliteConnection, and EF decides when to
            /// open it.
            /// </summary>
            public DbConnection CreateConnection(string nameOrConnectionString)
            {
                return new SqliteConnection(_connectionString);
            }
        }
    }
}
