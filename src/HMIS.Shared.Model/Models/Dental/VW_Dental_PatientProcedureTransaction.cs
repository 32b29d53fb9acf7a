/*
 * Links a dental patient procedure transaction ID to its order line.
 */
namespace HMIS.Shared.Model.Models.Dental
{
    public class VW_Dental_PatientProcedureTransaction
    {
        public long ID { get; set; }
        public long? OrderLineID { get; set; }
    }
}
