/*
 * Entity Framework entity for one inbound order row: scalar columns, three of them capped at 50
 * characters, plus navigation properties to the item, the production line, the user and the
 * container-item links. New instances start with an empty container-item set, so callers can add
 * links before the first save without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace miriDex.EDM
{
    public class ORDER_INORDER
    {
        private int _id;
        public ORDER_INORDER()
        {
            // Without this line, calling Add on a freshly constructed order's collection would
            // throw a NullReferenceException.
            this.BASE_CONTAINER_VS_ITEM = new HashSet<BASE_CONTAINER_VS_ITEM>();
        }

        public int ID { get => _id; set => _id = value; }
        [StringLength(50)]
        public string INORDERCODE { get; set; }
        [StringLength(50)]
        public string ORDERTYPE { get; set; }
        [StringLength(50)]
        public string ORDERSTATUS { get; set; }
        public int? TOTALNUM { get; set; }
        public int? DONENUM { get; set; }
        public decimal? TOTALWEIGHT { get; set; }
        public DateTime? UPDATETIME { get; set; }
        public int? CREATORID { get; set; }
        public int? ITEMID { get; set; }
        public int? ISFINISH { get; set; }
        public int? CREATELINEID { get; set; }
        public DateTime? DOTIME { get; set; }
        public int? ENABLE { get; set; }

        /// <summary>
        /// Marked virtual so Entity Framework can override it in a proxy and load the related rows
        /// lazily on first access.
        /// </summary>
        public virtual ICollection<BASE_CONTAINER_VS_ITEM> BASE_CONTAINER_VS_ITEM { get; set; }
        public virtual BASE_ITEM BASE_ITEM { get; set; }
        public virtual BASE_PRODUCTIONLINE BASE_PRODUCTIONLINE { get; set; }
        public virtual SYS_USER SYS_USER { get; set; }
    }
}
