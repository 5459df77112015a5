/*
 * Entity Framework entity for one outbound order row. It holds scalar columns and navigation
 * properties to the item, the production line, the user, an ERP_EPRORDER record, container-item
 * links and CAR_CARTASK rows. The constructor fills both collection navigations with empty sets,
 * so a new order can gather child records in code before it is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace miriDex.EDM
{
    public class ORDER_OUTORDER
    {
        public ORDER_OUTORDER()
        {
            // Both sets start empty rather than null. An order that is created in code and saved
            // with nothing added to them gets no child rows.
            this.BASE_CONTAINER_VS_ITEM = new HashSet<BASE_CONTAINER_VS_ITEM>();
            this.CAR_CARTASK = new HashSet<CAR_CARTASK>();
        }

        private int _id;

        public int ID { get => _id; set => _id = value; }
        [StringLength(50)]
        public string OUTORDERCODE { get; set; }
        [StringLength(50)]
        public string ORDERTYPE { get; set; }
        [StringLength(50)]
        public string ORDERSTATUS { get; set; }
        /// <summary>
        /// This is a plain nullable id column. Its relation to ERP_EPRORDER, and to the other
        /// id-style columns, is not set by any attribute in this class.
        /// </summary>
        public int? ERPID { get; set; }
        public DateTime? CHANGEDATE { get; set; }
        public int? CHECKOUTNUM { get; set; }
        public int? TOTALOUTNUM { get; set; }
        public decimal? TOTALWEIGHT { get; set; }
        public int? CREATORID { get; set; }
        public DateTime? UPDATETIME { get; set; }
        public int? ITEMID { get; set; }
        public int? ISFINISH { get; set; }
        public int? ENABLE { get; set; }
        public DateTime? DOTIME { get; set; }
        public int? TOLINEID { get; set; }
        public int? TRANLINE { get; set; }
        public int? ISERP { get; set; }

        /// <summary>
        /// The navigations are virtual so Entity Framework can substitute lazy-loading proxies.
        /// Each one is then fetched on its first access.
        /// </summary>
        public virtual ICollection<BASE_CONTAINER_VS_ITEM> BASE_CONTAINER_VS_ITEM { get; set; }
        public virtual BASE_ITEM BASE_ITEM { get; set; }
        public virtual BASE_PRODUCTIONLINE BASE_PRODUCTIONLINE { get; set; }
        public virtual ICollection<CAR_CARTASK> CAR_CARTASK { get; set; }
        public virtual ERP_EPRORDER ERP_EPRORDER { get; set; }
        public virtual SYS_USER SYS_USER { get; set; }
    }
}
