/*
 * Holds a department row with a name and description of up to 50 characters, plus an update time
 * and enable flag that may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    public class View_SYS_DEPT
    {
        public int id { get; set; }

        [StringLength(50)]
        public string deptName { get; set; }

        [StringLength(50)]
        public string deptDes { get; set; }

        public DateTime? updateTime { get; set; }

        public int? enable { get; set; }
    }
}
