/*
 * Entity Framework entity for a permission entry. It holds text, path and icon fields, level and
 * parent-id values, and its role links through SYS_ROLE_VS_PERMISSION.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace miriDex.EDM
{
    public class SYS_PERMISSION
    {
        public SYS_PERMISSION()
        {
            this.SYS_ROLE_VS_PERMISSION = new HashSet<SYS_ROLE_VS_PERMISSION>();
        }

        private int _id;

        public int ID { get => _id; set => _id = value; }
        [StringLength(50)]
        public string PERMISSION { get; set; }
        public int? ENABLE { get; set; }
        [StringLength(50)]
        public string BUTTONNAME { get; set; }
        /// <summary>
        /// This holds another permission's ID as a plain nullable int. No navigation property maps
        /// it, so the parent has to be looked up by ID.
        /// </summary>
        public int? FATHERPERMISSIONID { get; set; }
        public int? PERMISSIONLEVEL { get; set; }
        public int? ISBUTTON { get; set; }
        [StringLength(300)]
        public string PATH { get; set; }
        [StringLength(300)]
        public string ICON { get; set; }
        public int? TYPE { get; set; }
        [StringLength(50)]
        public string DEC { get; set; }

        public virtual ICollection<SYS_ROLE_VS_PERMISSION> SYS_ROLE_VS_PERMISSION { get; set; }
    }
}
