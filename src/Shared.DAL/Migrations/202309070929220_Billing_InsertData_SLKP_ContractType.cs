/*
 * Seeds SLKP_ContractType with ID 1 Credit and ID 2 Cash, each with an Arabic name.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Billing_InsertData_SLKP_ContractType : DbMigration
    {
        public override void Up()
        {
            // Explicit IDs without IDENTITY_INSERT require an ID column that is not an identity
            // column.
            Sql(@"INSERT [Shared].[SLKP_ContractType] ([ID], [EnName], [ArName]) VALUES (1, N'Credit', N'تأمين')
INSERT [Shared].[SLKP_ContractType] ([ID], [EnName], [ArName]) VALUES (2, N'Cash', N'نقدي')

");
        }
        
        public override void Down()
        {
        }
    }
}
