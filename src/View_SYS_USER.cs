/*
 * Holds a user row that gathers login name, real name, password, role name, department name and
 * creator name as strings of at most 50 characters. The id is not database-generated, so inserts
 * must set it; enable and updateTime may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    public class View_SYS_USER
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id { get; set; }

        [StringLength(50)]
        public string userName { get; set; }

        [StringLength(50)]
        public string userTrueName { get; set; }

        [StringLength(50)]
        public string passWord { get; set; }

        [StringLength(50)]
        public string roleName { get; set; }

        public int? enable { get; set; }

        public DateTime? updateTime { get; set; }

        [StringLength(50)]
        public string deptName { get; set; }

        [StringLength(50)]
        public string createName { get; set; }
    }
}
