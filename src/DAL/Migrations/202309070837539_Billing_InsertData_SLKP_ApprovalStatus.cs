namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Billing_InsertData_SLKP_ApprovalStatus : DbMigration
    {
        public override void Up()
        {
            Sql(@"
INSERT INTO [Shared].[SLKP_ApprovalStatus]
           ([ID],[ArName],[EnName])
     VALUES
           (0 ,N'NotNeedApproval',N'NotNeedApproval'),
		      (1 ,N'Needapproval',N'Needapproval'),
			     (2 ,N'NeedPricingApproval',N'NeedPricingApproval')");
        }
        
        public override void Down()
        {
        }
    }
}
