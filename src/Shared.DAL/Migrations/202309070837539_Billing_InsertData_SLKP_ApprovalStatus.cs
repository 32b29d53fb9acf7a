/*
 * Seeds SLKP_ApprovalStatus with three rows, IDs 0 to 2.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Billing_InsertData_SLKP_ApprovalStatus : DbMigration
    {
        public override void Up()
        {
            // SET IDENTITY_INSERT fails unless ID is an identity column. Switching it on lets the
            // explicit IDs in, and one multi-row INSERT adds all three rows together.
            Sql(@"
SET IDENTITY_INSERT [Shared].[SLKP_ApprovalStatus] ON
INSERT INTO [Shared].[SLKP_ApprovalStatus]
           ([ID],[ArName],[EnName])
     VALUES
           (0 ,N'NotNeedApproval',N'NotNeedApproval'),
		      (1 ,N'Needapproval',N'Needapproval'),
			     (2 ,N'NeedPricingApproval',N'NeedPricingApproval')
SET IDENTITY_INSERT [Shared].[SLKP_ApprovalStatus] OFF");
        }
        
        public override void Down()
        {
        }
    }
}
