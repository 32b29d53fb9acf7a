/*
 * Seeds SLKP_ContractorNationality with two rows, ID 1 Local and ID 2 Foreigner, each with an
 * Arabic name.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Billing_InsertData_SLKP_ContractorNationality : DbMigration
    {
        public override void Up()
        {
            // These are plain INSERTs with no existence check, so running them again adds
            // duplicates, or fails if ID is a key.
            Sql(@"INSERT [Shared].[SLKP_ContractorNationality] ([ID], [EnName], [ArName]) VALUES (1, N'Local', N'محلي')
INSERT [Shared].[SLKP_ContractorNationality] ([ID], [EnName], [ArName]) VALUES (2, N'Foreigner', N'أجنبي')
");
        }
        
        public override void Down()
        {
        }
    }
}
