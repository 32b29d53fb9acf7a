/*
 * Partial appointment view row that exposes only its ID.
 */
namespace HMIS.Shared.Model.Models.OPD
{
    public class Vw_Opd_AppointmentPartialData
    {
        public long ID { get; set; }
    }
}
