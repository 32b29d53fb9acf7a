/*
 * Product row with barcode, batch and serial numbers, optional expiry, and warehouse and location
 * IDs with English and Arabic names.
 */
using System;

namespace HMIS.Shared.Model.Models.SC
{
    public class VW_SC_ProductDetails
    {
        public long ProductID { get; set; }
        public string Barcode { get; set; }
        public string BatchNo { get; set; }
        public string SerialNo { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public long? WarehouseID { get; set; }
        public string WarehouseArName { get; set; }
        public string WarehouseEnName { get; set; }
        public long? WarehouseLocationID { get; set; }
        public string WarehouseLocationArName { get; set; }
        public string WarehouseLocationEnName { get; set; }
        /// <summary>
        /// Decimal keeps fractional quantities exact; null means no balance was supplied.
        /// </summary>
        public decimal? Balance { get; set; }
    }
}
