/*
 * Hospital structure node with Arabic and English names; the nullable ParentID links it to another
 * node.
 */
namespace HMIS.Shared.Model.Models.HS
{
    public class VW_HS_HospitalStructure
    {
        public long ID { get; set; }
        public string ArName { get; set; }
        public string EnName { get; set; }
        public long? ParentID { get; set; }
    }
}
