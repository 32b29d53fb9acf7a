namespace HMIS.Shared.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class VM_Add_SLKP_VisitStatus : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        public override void Up()
        {
            Sql("If exists (Select object_id from sys.tables where name = 'SLKP_VisitStatus' and schema_id = \r\n                     (select schema_id from sys.schemas where name = 'Shared'))\r\n                     BEGIN\r\n\t                 Drop Table [Shared].[SLKP_VisitStatus]\r\n                     END\r\n                     Go ");
            CreateTable(
                "Shared.SLKP_VisitStatus",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        ArName = c.String(maxLength: 150, unicode: false),
                        EnName = c.String(maxLength: 150, unicode: false),
                        StatusColorCode = c.String(maxLength: 10, unicode: false),
                        PharmacyStatusFontColorCode = c.String(maxLength: 10, unicode: false),
                        PharmacyStatusBackgroundColorCode = c.String(maxLength: 10, unicode: false),
                    })
                .PrimaryKey(t => t.ID);
            
            Sql("\r\n                SET IDENTITY_INSERT [Shared].[SLKP_VisitStatus] ON\r\n                \r\n               INSERT INTO[Shared].[SLKP_VisitStatus] ([ID],[ArName],[EnName],[StatusColorCode],[PharmacyStatusFontColorCode],[PharmacyStatusBackgroundColorCode])\r\n                 VALUES\r\n                (1, N'تم إنشاؤها', 'Planned', N'#00ff00', N'#4c4c94', N'#b5b6ef'),\r\n\t\t\t\t(2, N'تم الوصول', 'Arrived',N'#aa3b4e',N'#193346',N'#bddbf7'),\r\n\t\t\t\t(3, N'تم الإلغاء', 'Cancelled',N'#000000',N'#000000',N'#f7bac6'),\r\n\t\t\t\t(4, N'جاري', 'In Progress',N'#8c43cc',N'#243859',N'#a5b2c6'),\r\n\t\t\t\t(5, N'تم الدفع', 'Discharged',N'#f3fad6',N'#ab3737',N'#ffc3a5'),\r\n\t\t\t\t(6, N'انتظار', 'On Leave',N'#9a6b00',null,null),\r\n\t\t\t\t(7, N'انتهت', 'Finished',N'#9cecc5',N'#052b21',N'#b5ebde')\r\n                SET IDENTITY_INSERT [Shared].[SLKP_VisitStatus] OFF\r\n            ");
        }
        
        public override void Down()
        {
            DropTable("Shared.SLKP_VisitStatus");
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "202310241147095_VM_Add_SLKP_VisitStatus"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(VM_Add_SLKP_VisitStatus));
    }
}
