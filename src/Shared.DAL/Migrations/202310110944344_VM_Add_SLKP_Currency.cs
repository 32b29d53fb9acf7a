/*
 * Recreates the Shared.SLKP_Currency lookup table and seeds it with two rows at fixed IDs; Down
 * removes the table.
 */
namespace HMIS.Shared.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class VM_Add_SLKP_Currency : DbMigration
    {
        public override void Up()
        {
            // Dropping any existing table first lets CreateTable run without a name clash.
            Sql("If exists (Select object_id from sys.tables where name = 'SLKP_Currency' and schema_id = \r\n                     (select schema_id from sys.schemas where name = 'Shared'))\r\n                     BEGIN\r\n\t                 Drop Table [Shared].[SLKP_Currency]\r\n                     END\r\n                     Go ");
            

            CreateTable(
                "Shared.SLKP_Currency",
                c => new
                {
                    ID = c.Int(nullable: false, identity: true),
                    ArName = c.String(),
                    EnName = c.String(),
             
                })
                .PrimaryKey(t => t.ID);

            // IDENTITY_INSERT allows the explicit IDs 1 and 2 to be stored.
            Sql(@"
                SET IDENTITY_INSERT [Shared].[SLKP_Currency] ON
                
                INSERT INTO [Shared].[SLKP_Currency] ([ID],[ArName],[EnName])
                 VALUES
                (1, N'جنيه', 'EGP'),
                (2, N'دولار أمريكي','dollar')
                SET IDENTITY_INSERT [Shared].[SLKP_Currency] OFF
            ");

        }
        
        public override void Down()
        {
            DropTable("Shared.SLKP_Currency");
        }
    }
}
