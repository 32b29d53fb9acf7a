/*
 * Creates the Shared.SLKP_FrequencyUnit lookup table with Arabic and English names and
 * abbreviations, a sort order and two unit ratios, and drops it on rollback.
 */
namespace HMIS.Shared.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class CPOE_CreateSLKP_FrequencyUnit : DbMigration
    {
        public override void Up()
        {
            // Both ratio columns are decimal(18,2), so a ratio such as one third cannot be kept
            // exactly beyond 0.33.
            CreateTable(
                "Shared.SLKP_FrequencyUnit",
                c => new
                    {
                        ID = c.Short(nullable: false),
                        NameAr = c.String(),
                        NameEn = c.String(),
                        Order = c.Short(nullable: false),
                        AbbreviationAr = c.String(),
                        AbbreviationEn = c.String(),
                        BaseUnitRatio = c.Decimal(nullable: false, precision: 18, scale: 2),
                        LOSBaseUnitRatio = c.Decimal(nullable: false, precision: 18, scale: 2),
                    })
                .PrimaryKey(t => t.ID);
        }
        
        public override void Down()
        {
            DropTable("Shared.SLKP_FrequencyUnit");
        }
    }
}
