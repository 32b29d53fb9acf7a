/*
 * Redefines Shared.VW_Billing_Contractor to list each non-deleted contractor with its commercial
 * registry, VAT fields and names, plus the country, city, region and street of its default
 * address.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public sealed partial class Billing_Alter_VW_Billing_Contractor : DbMigration
    {
        public override void Up()
        {
            // The column set differs from the one Billing_Create_VW_Billing_Contractor created.
            // Code and Description are gone, and the names come out as ContractorEnName and
            // ContractorArName. Only an address marked default and not deleted is joined. A
            // contractor with no such address still appears with null address columns, and one
            // with two such addresses appears twice.
            Sql(@"ALTER VIEW [Shared].[VW_Billing_Contractor]
                  AS
					select
					con.[ID],
					con.[CommercialRegistry],
					con.[EnName] as ContractorEnName,
					con.[ArName] as ContractorArName,
					country.EnName as CountryEnName,
					country.ArName as CountryArName,
					city.EnName as CityEnName,
					city.ArName as CityArName,
					region.EnName as RegionEnName,
					region.ArName as RegionArName,
					conadd.[Street],
					con.EntityID,
                    con.[VATNo],
					con.[VATInvoicePin]

					 from [Billing].[Contractor] con
					 left outer join [Billing].[ContractorAddress] conadd
					 on con.ID =conadd.ContractorID and conadd.[IsDefault] = 1 and conadd.[IsDeleted] = 0
					 left outer join [Billing].[SLKP_City] city
					 on conadd.CityID=city.ID
					 left outer join [Billing].[SLKP_Country] country
					 on conadd.CountryID=country.ID
					 left outer join [Billing].[SLKP_Region] region
					 on conadd.RegionID=region.ID
					 where con.[IsDeleted] =0 ");
        }
        
        /// <summary>
        /// Down is empty, so a rollback keeps this shape.
        /// </summary>
        public override void Down()
        {
        }
    }
}
