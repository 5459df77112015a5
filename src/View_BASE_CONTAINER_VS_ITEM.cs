/*
 * Combines item and container fields into one flat record: the item's name, type, weights and
 * count, its container's name, type, status and weights, in and out order codes, isBad and
 * badByFactory, store, price and unit, and an update time. Many fields repeat those of
 * View_BASE_ITEM and View_BASE_CONTAINER under prefixed names such as containerWeight, so a change
 * to either shape may need the same change here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    using System;

    public class View_BASE_CONTAINER_VS_ITEM
    {
        /// <summary>
        /// id is supplied with the data, not generated by the database.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id { get; set; }

        [StringLength(50)]
        public string itemName { get; set; }

        [StringLength(50)]
        public string itemDes { get; set; }

        public Nullable<decimal> itemWeight { get; set; }

        [StringLength(50)]
        public string itemType { get; set; }

        public Nullable<decimal> itemWeightDifference { get; set; }

        [StringLength(50)]
        public string containerName { get; set; }

        [StringLength(50)]
        public string containerType { get; set; }

        public Nullable<int> containerStatus { get; set; }

        public Nullable<decimal> containerWeight { get; set; }

        public Nullable<decimal> containerWeightDifference { get; set; }

        [StringLength(50)]
        public string inOrderCode { get; set; }

        [StringLength(50)]
        public string outOrderCode { get; set; }

        public Nullable<System.DateTime> updateTime { get; set; }

        public Nullable<int> itemNum { get; set; }

        public Nullable<int> isBad { get; set; }

        public Nullable<int> enable { get; set; }

        [StringLength(50)]
        public string badByFactory { get; set; }

        /// <summary>
        /// image is the only string here with no length cap; every other string is limited to 50
        /// characters.
        /// </summary>
        public string image { get; set; }

        [StringLength(50)]
        public string createLine { get; set; }

        public Nullable<int> maxNum { get; set; }

        [StringLength(50)]
        public string inType { get; set; }

        [StringLength(50)]
        public string storeName { get; set; }

        public Nullable<decimal> price { get; set; }

        [StringLength(50)]
        public string unit { get; set; }

        /// <summary>
        /// getWeight and totalWeight are separate optional decimals beside itemWeight and
        /// containerWeight, and nothing in this class ties their values together.
        /// </summary>
        public Nullable<decimal> getWeight { get; set; }

        public Nullable<decimal> totalWeight { get; set; }

        [StringLength(50)]
        public string cviCode { get; set; }
    }
}
