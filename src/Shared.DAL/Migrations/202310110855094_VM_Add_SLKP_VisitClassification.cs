/*
 * Replaces any existing visit-classification lookup tables in the Shared schema with freshly
 * created ones and seeds them with fixed IDs. Up drops both tables if present, creates the
 * category table and then the classification table with a foreign key to it, and inserts category
 * rows before the classification rows that reference them. Down drops the tables in
 * child-then-parent order.
 */
namespace HMIS.Shared.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class VM_Add_SLKP_VisitClassification : DbMigration
    {
        /// <summary>
        /// Steps run in order: conditional drops, table creation, then seeding, so the inserts
        /// always target empty new tables.
        /// </summary>
        public override void Up()
        {
            // The classification table is dropped first because it may hold a foreign key to the
            // category table, which would block dropping the category table.
            Sql("If exists (Select object_id from sys.tables where name = 'SLKP_VisitClassification' and schema_id = \r\n                     (select schema_id from sys.schemas where name = 'Shared'))\r\n                     BEGIN\r\n\t                 Drop Table [Shared].[SLKP_VisitClassification]\r\n                     END\r\n                     Go ");
            Sql("If exists (Select object_id from sys.tables where name = 'SLKP_VisitClassificationCategory' and schema_id = \r\n                     (select schema_id from sys.schemas where name = 'Shared'))\r\n                     BEGIN\r\n\t                 Drop Table [Shared].[SLKP_VisitClassificationCategory]\r\n                     END\r\n                     Go ");            
            // The category table is created first so the foreign key declared on the
            // classification table has a target.
            CreateTable(
                "Shared.SLKP_VisitClassificationCategory",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        CategoryNameAr = c.String(),
                        CategoryNameEn = c.String(),
                        AbbreviationAr = c.String(),
                        AbbreviationEn = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
            // CategoryID is non-nullable and indexed, so every classification row must name an
            // existing category.
            CreateTable(
                "Shared.SLKP_VisitClassification",
                c => new
                {
                    ID = c.Int(nullable: false, identity: true),
                    ArName = c.String(),
                    EnName = c.String(),
                    ClientActionName = c.String(),
                    CategoryID = c.Int(nullable: false),
                    AbbrColor = c.String(),

                })
                .PrimaryKey(t => t.ID)
                .ForeignKey("Shared.SLKP_VisitClassificationCategory", t => t.CategoryID)
                .Index(t => t.CategoryID);

            // IDENTITY_INSERT is switched on so IDs 1 and 2 can be written explicitly, which the
            // classification seed relies on.
            Sql(@"
                SET IDENTITY_INSERT [Shared].[SLKP_VisitClassificationCategory] ON
                
                INSERT INTO[Shared].[SLKP_VisitClassificationCategory] ( [ID],[CategoryNameAr], [CategoryNameEn],[AbbreviationAr],[AbbreviationEn])
                 VALUES
                 (1, N'خارجي', 'OutPatient', 'O', 'O'),
                 (2, N'داخلي', 'InPatient','I','I')

                SET IDENTITY_INSERT [Shared].[SLKP_VisitClassificationCategory] OFF
            ");
           
             
            // Each CategoryID subquery finds a row only because the category seed ran just before;
            // rows 1, 3 and 4 map to category 1 and row 2 to category 2. Row 3's NULL AbbrColor is
            // accepted because the column was created nullable.
            Sql(@"
                SET IDENTITY_INSERT [Shared].[SLKP_VisitClassification] ON
                
              INSERT INTO [Shared].[SLKP_VisitClassification]
               ([ID]
               ,[ArName]
               ,[EnName]
               ,[ClientActionName]
               ,[CategoryID]
               ,[AbbrColor])
             VALUES
             (1, N'عيادات خارجية', 'Outpatient','ViewOutpatient',(select ID from Shared.SLKP_VisitClassificationCategory where ID=1),'#cc7e17'),
             (2,N'داخلى', 'Inpatient','ViewInpatient',(select ID from Shared.SLKP_VisitClassificationCategory where ID=2),'#243859'),
             (3,N'خدمات', 'Ambulatory','ViewAmbulatry', (select ID from Shared.SLKP_VisitClassificationCategory where ID=1),NULL),
             (4,N'طوارئ', 'ER','ViewER', (select ID from Shared.SLKP_VisitClassificationCategory where ID=1),'#be0000')

                SET IDENTITY_INSERT [Shared].[SLKP_VisitClassification] OFF
            ");
        }
        
        public override void Down()
        {
            // The classification table goes first because its foreign key references the category
            // table.
            DropTable("Shared.SLKP_VisitClassification");
            DropTable("Shared.SLKP_VisitClassificationCategory");
        }
    }
}
