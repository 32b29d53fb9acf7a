/*
 * Seeds the frequency unit lookup table with seven fixed-ID units, second through year, when
 * applied; Down runs nothing.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class CPOE_InsertDataToSLKP_FrequencyUnit : DbMigration
    {
        public override void Up()
        {
            // BaseUnitRatio is seconds per unit, e.g. Month 2592000 = 30 × 86400; Order sorts
            // Second first though its ID is 7.
            Sql(@"



            INSERT INTO [Shared].[SLKP_FrequencyUnit] (ID, NameEn, [Order], AbbreviationEn, BaseUnitRatio, LOSBaseUnitRatio, NameAr, AbbreviationAr)
VALUES (1, 'Minute', 2, 'min',  60.00, 0.00, N'دقيقه',N'دقيقه'),
(2, 'Hour', 3, 'hr', 3600.00, 0.00, N'ساعه',N'ساعه'),
(3, 'Day', 4, 'D',  86400.00, 1.00, N'يوم', N'يوم'),
(4, 'Week', 5, 'W',  604800.00, 7.00, N'أسبوع', N'أسبوع'),
(5, 'Month', 6, 'M',  2592000.00, 30.00, N'شهر', N'شهر'),
(6, 'Year', 7, 'Y', 31104000.00, 0.00, N'سنه', N'سنه'),
(7, 'Second', 1, 'sec', 1.00, 0.00, N'ثانيه', N'ثانيه');

");
        }
        
        public override void Down()
        {
        }
    }
}
