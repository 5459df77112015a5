/*
 * Describes one item by name, type, weights, price, unit, a max count and an image string, plus
 * collections of container links, in-orders, out-orders and task records. It only holds data and
 * starts each collection empty.
 */
namespace miriDex.EDM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public class BASE_ITEM
    {
        public BASE_ITEM()
        {
            this.BASE_CONTAINER_VS_ITEM = new HashSet<BASE_CONTAINER_VS_ITEM>();
            this.ORDER_INORDER = new HashSet<ORDER_INORDER>();
            this.ORDER_OUTORDER = new HashSet<ORDER_OUTORDER>();
            this.TASK_RECORD = new HashSet<TASK_RECORD>();
        }
    
        public int ID { get; set; }
    
        [StringLength(50)]
        public string ITEMNAME { get; set; }
    
        [StringLength(50)]
        public string ITEMDES { get; set; }
        public Nullable<decimal> WEIGHT { get; set; }
    
        [StringLength(50)]
        public string ITEMTYPE { get; set; }
        public Nullable<decimal> WEIGHTDIFFERENCE { get; set; }
        public Nullable<int> ENABLE { get; set; }
        /// <summary>
        /// Has no StringLength attribute, so length validation puts no cap on this value, unlike
        /// the 50-character fields.
        /// </summary>
        public string IMAGE { get; set; }
    
        [StringLength(50)]
        public string CREATELINE { get; set; }
        /// <summary>
        /// Stored only; nothing here checks ITEMNUM counts in container links against it.
        /// </summary>
        public Nullable<int> MAXNUM { get; set; }
        public Nullable<decimal> PRICE { get; set; }
    
        [StringLength(50)]
        public string UNIT { get; set; }
        public Nullable<System.DateTime> UPDATETIME { get; set; }
    
        /// <summary>
        /// Allows up to 500 characters, a longer cap than the other string fields here.
        /// </summary>
        [StringLength(500)]
        public string USECONTAINERTYPE { get; set; }
    
        public virtual ICollection<BASE_CONTAINER_VS_ITEM> BASE_CONTAINER_VS_ITEM { get; set; }
        public virtual ICollection<ORDER_INORDER> ORDER_INORDER { get; set; }
        public virtual ICollection<ORDER_OUTORDER> ORDER_OUTORDER { get; set; }
        public virtual ICollection<TASK_RECORD> TASK_RECORD { get; set; }
    }
}
