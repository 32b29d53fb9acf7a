/*
 * Configures EF code-first migrations for SharedEntities: schema changes come only from explicit
 * migration classes, and seeding adds nothing.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity;
    using System.Data.Entity.Migrations;

    internal sealed class Configuration : DbMigrationsConfiguration<SharedEntities>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
        }

        protected override void Seed(SharedEntities context)
        {
        }
    }
}
