/*
 * Product row with barcode, per-sales-unit purchase price, cost and sales price, batch, lot and
 * serial numbers, expiry and receipt dates, and an optional entity ID.
 */
using System;

namespace HMIS.Shared.Model.Models.SC
{
    public class VW_SC_ProductReceipt
    {
        public long ProductID { get; set; }
        public string Barcode { get; set; }
        public decimal? PurchasePriceOfSalesUnit { get; set; }
        public decimal? CostOfSalesUnit { get; set; }
        public decimal? SalesPriceOfSalesUnit { get; set; }
        public string BatchNumber { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string LotNumber { get; set; }
        public DateTime? ReceiptDate { get; set; }
        public long? EntityID { get; set; }
        public string SerialNumber { get; set; }
    }
}
