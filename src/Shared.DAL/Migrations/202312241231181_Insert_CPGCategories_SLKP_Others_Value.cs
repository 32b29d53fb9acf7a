/*
 * Seeds the CPG category lookup with row 1, the "Others" entry, which also has an Arabic name.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Insert_CPGCategories_SLKP_Others_Value : DbMigration
    {
        public override void Up()
        {
            // The IF NOT EXISTS guard makes this insert harmless if a row with ID 1 already
            // exists. It also leaves that existing row unchanged, even if its names differ.
            Sql(@"
                IF NOT EXISTS (SELECT * FROM Shared.SLKP_CPGCategories WHERE [ID] = 1)
                BEGIN
                insert into Shared.SLKP_CPGCategories(ID,ArName,EnName)
                values (1,N'أخري','Others')
                END

            ");
        }
        
        /// <summary>
        /// Down is empty, so the seeded row stays after a rollback.
        /// </summary>
        public override void Down()
        {
        }
    }
}
