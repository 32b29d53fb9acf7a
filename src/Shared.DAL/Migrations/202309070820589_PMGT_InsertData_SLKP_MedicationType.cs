/*
 * Seeds SLKP_MedicationType with two rows, IDs 1 and 2, each with an English and an Arabic name.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class PMGT_InsertData_SLKP_MedicationType : DbMigration
    {
        public override void Up()
        {
            // The escaped line breaks split the two INSERT statements within one batch.
            Sql("INSERT [Shared].[SLKP_MedicationType] ([ID], [EnName], [ArName]) VALUES (1, N'Brand', N'مبتكر')\r\nINSERT [Shared].[SLKP_MedicationType] ([ID], [EnName], [ArName]) VALUES (2, N'Generic', N'جنيس')\r\n\r\n");
        }
        
        public override void Down()
        {
        }
    }
}
