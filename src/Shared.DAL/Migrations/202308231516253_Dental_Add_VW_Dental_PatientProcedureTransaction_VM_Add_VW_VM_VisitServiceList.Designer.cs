using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace HMIS.Shared.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Dental_Add_VW_Dental_PatientProcedureTransaction_VM_Add_VW_VM_VisitServiceList : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Dental_Add_VW_Dental_PatientProcedureTransaction_VM_Add_VW_VM_VisitServiceList));
        
        string IMigrationMetadata.Id
        {
            get { return "202308231516253_Dental_Add_VW_Dental_PatientProcedureTransaction_VM_Add_VW_VM_VisitServiceList"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
