/*
 * Appointment view row that exposes only its ID.
 */
namespace HMIS.Shared.Model.Models.OPD
{
    public class Vw_Opd_Appointment
    {
        public long ID { get; set; }
    }
}
