namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class CPOE_AddVW_CPOE_AdmissionOrder : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        public override void Up()
        {
            Sql("CREATE VIEW [Shared].[VW_CPOE_AdmissionOrder]\r\nAS\r\nselect\r\n\r\na.AdmissionOrderLineId,\r\nph.EnFirstName +' '+ ph.EnLastName as AdmissionDrEnName,\r\na.NewVisitID,\r\nol.Notes,\r\nol.EntityID,\r\no.PatientId,\r\no.VisitId,\r\nd.EnName\r\n\r\nfrom [CPOE].[AdmissionOrderLine] A \r\nleft join [MedStp].[Physician] ph on ph.ID = a.AdmissionDrID\r\nleft join [CPOE].[AdmissionDiagnosis] d on d.AdmissionOrderLineID = A.AdmissionOrderLineId\r\njoin [CPOE].[OrderLine] ol on ol.OrderLineId = a.AdmissionOrderLineId\r\njoin [CPOE].[Order] o on o.OrderId = ol.OrderId\r\n");
        }
        
        public override void Down()
        {
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "202310151333321_CPOE_AddVW_CPOE_AdmissionOrder"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(CPOE_AddVW_CPOE_AdmissionOrder));
    }
}
