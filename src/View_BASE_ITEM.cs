/*
 * Defines an item record: name, description, type and unit text, optional decimal weight,
 * weightDifference and price, an optional enable flag and maxNum, an image string, a createLine
 * label, an update time and a useContainerType string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    using System;

    public class View_BASE_ITEM
    {

        public int id { get; set; }

        [StringLength(50)]
        public string itemName { get; set; }

        [StringLength(50)]
        public string itemDes { get; set; }

        public Nullable<decimal> weight { get; set; }

        [StringLength(50)]
        public string itemType { get; set; }

        public Nullable<decimal> weightDifference { get; set; }

        public Nullable<int> enable { get; set; }

        /// <summary>
        /// image has no length cap, unlike the 50-character strings around it.
        /// </summary>
        public string image { get; set; }

        [StringLength(50)]
        public string createLine { get; set; }

        public Nullable<int> maxNum { get; set; }

        public Nullable<decimal> price { get; set; }

        [StringLength(50)]
        public string unit { get; set; }

        public Nullable<System.DateTime> updateTime { get; set; }

        [StringLength(50)]
        public string useContainerType { get; set; }
    }
}
