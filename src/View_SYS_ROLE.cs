/*
 * Holds a role row with its name, enable flag, update time and a userName column, all nullable
 * apart from id, which the application must supply.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    public class View_SYS_ROLE
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id { get; set; }

        [StringLength(50)]
        public string roleName { get; set; }

        public int? enable { get; set; }

        public DateTime? updateTime { get; set; }

        [StringLength(50)]
        public string userName { get; set; }
    }
}
