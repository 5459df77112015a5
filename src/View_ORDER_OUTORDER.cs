/*
 * Carries one out-order row as plain settable properties that combine order, item, production
 * line, ERP and user columns, with no behavior of its own. Each string column is capped at 50
 * characters, and every column except id is nullable, so absent values come back as null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    public class View_ORDER_OUTORDER
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None, whoever writes the row supplies the key value; the
        /// database does not generate it on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id { get; set; }

        [StringLength(50)]
        public string outOrderCode { get; set; }

        [StringLength(50)]
        public string orderType { get; set; }

        [StringLength(50)]
        public string orderStatus { get; set; }

        public DateTime? changeDate { get; set; }

        public int? checkOutNum { get; set; }

        public int? totalOutNum { get; set; }

        public decimal? TotalWeight { get; set; }

        public DateTime? updateTime { get; set; }

        /// <summary>
        /// isFinsih, enable and isErp are nullable ints rather than bools, so any integer or null
        /// can be stored in them.
        /// </summary>
        public int? isFinsih { get; set; }

        public int? enable { get; set; }

        public DateTime? doTime { get; set; }

        [StringLength(50)]
        public string ItemName { get; set; }

        [StringLength(50)]
        public string itemDes { get; set; }

        [StringLength(50)]
        public string itemType { get; set; }

        [StringLength(50)]
        public string productionLineCode { get; set; }

        [StringLength(50)]
        public string productionLineName { get; set; }

        public int? erpOrderId { get; set; }

        public int? tranLine { get; set; }

        public int? isErp { get; set; }

        [StringLength(50)]
        public string userName { get; set; }
    }
}
