/*
 * Creates the Shared.SLKP_VisitType lookup table and seeds it with fixed visit types, each with an
 * Arabic and an English name and marked active. CreateTable must run before the seed SQL because
 * the insert targets the new table. Down drops the table, which removes the seeded rows with it.
 */
using System;
using System.Data.Entity.Migrations;
using System.CodeDom.Compiler;
        
namespace HMIS.Shared.Migrations
{
    
    public sealed partial class VM_Add_SLKP_VisitType : DbMigration
    {
        public override void Up()
        {
            // ID is an identity column, but the seed supplies its own IDs, so the SQL below turns
            // IDENTITY_INSERT on for the insert.
            CreateTable(
                "Shared.SLKP_VisitType",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        ArName = c.String(),
                        EnName = c.String(),
                        IsActive = c.Boolean(),
                    })
                .PrimaryKey(t => t.ID);
            
            // Explicit IDs keep the gap between 11 and 100. Since 104 is the highest value
            // inserted, the next generated ID is 105. IDENTITY_INSERT is switched off afterwards
            // because a session can hold it on for only one table.
            Sql("\r\n                SET IDENTITY_INSERT [Shared].[SLKP_VisitType] ON\r\n                \r\n                INSERT INTO [Shared].[SLKP_VisitType] ([ID], [ArName], [EnName],[IsActive])\r\n                VALUES\r\n                (1, N'كشف', 'Examination', 1),\r\n                (2, N'متابعة', 'Follow-up',1),\r\n                (3, N'متابعة قبل العملية  ', 'Pre-Operative Assesment', 1),\r\n                (4, N'متابعة دورية', 'Check Routine Investigations',1),\r\n                (5, N'متابعة بعد العملية', 'Post -Operative Follow-up', 1),\r\n                (6, N'متابعة بعد خروج مريض داخلي', 'Post-Inpatient Discharge Follow-up', 1),\r\n                (7, N'إجراء طبي', 'Procedure Session', 1),\r\n                (8, N'خدمات', 'Ambulatory', 1),\r\n                (9, N'طوارئ خارجي', 'Virtual Emergency',1),\r\n                (10, 'Internal Referral', 'Internal Referral', 1),\r\n                (11, 'Cross Referral', 'Cross Referral', 1),\r\n                (100, N'طوارئ', 'Emergency', 1),\r\n                (101, N'حالات اليوم الواحد', 'DayCase', 1),\r\n                (102, N'عادي', 'Normal', 1),\r\n                (103, N'زيارة منزلية', 'Home Care', 1),\r\n                (104, 'Examination Oby&GYNE US included', 'Examination Oby&GYNE US included', 1)\r\n\r\n                SET IDENTITY_INSERT [Shared].[SLKP_VisitType] OFF\r\n            ");
        }
        
        public override void Down()
        {
            DropTable("Shared.SLKP_VisitType");
        }
    }
}
