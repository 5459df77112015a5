/*
 * Links one BASE_ITEM to one BASE_CONTAINER with a count, weights and state values. It carries
 * nullable int ids next to navigation properties for the container, item, intype and two orders.
 */
namespace miriDex.EDM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class BASE_CONTAINER_VS_ITEM
    {
        public int ID { get; set; }
        public Nullable<int> CONTAINERID { get; set; }
        public Nullable<int> ITEMID { get; set; }
        public Nullable<System.DateTime> UPDATETIME { get; set; }
        public Nullable<int> ITEMNUM { get; set; }
        public Nullable<int> ISBAD { get; set; }
        public Nullable<int> INPLANID { get; set; }
        public Nullable<int> OUTPLANID { get; set; }
        public Nullable<int> ENABLE { get; set; }
    
        /// <summary>
        /// StringLength validation rejects values longer than 50 characters and accepts null.
        /// </summary>
        [StringLength(50)]
        public string BADBYFACTORY { get; set; }
        public Nullable<int> INTYPEID { get; set; }
        /// <summary>
        /// Both weights are stored values; nothing here derives TOTALWEIGHT from GETWEIGHT or
        /// ITEMNUM.
        /// </summary>
        public Nullable<decimal> GETWEIGHT { get; set; }
        public Nullable<decimal> TOTALWEIGHT { get; set; }
    
        [StringLength(50)]
        public string CVICODE { get; set; }
    
        public virtual BASE_CONTAINER BASE_CONTAINER { get; set; }
        public virtual BASE_INTYPE BASE_INTYPE { get; set; }
        public virtual BASE_ITEM BASE_ITEM { get; set; }
        public virtual ORDER_INORDER ORDER_INORDER { get; set; }
        public virtual ORDER_OUTORDER ORDER_OUTORDER { get; set; }
    }
}
