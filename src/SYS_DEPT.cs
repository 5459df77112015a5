/*
 * Entity Framework entity for a department row. It holds a name plus contact and description text,
 * each capped at 50 characters, and the set of SYS_USER records linked to the department.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace miriDex.EDM
{
    public class SYS_DEPT
    {
        private int _id;

        public SYS_DEPT()
        {
            // The set starts empty so users can be added to a new department without a null check.
            this.SYS_USER = new HashSet<SYS_USER>();
        }

        public int ID { get => _id; set => _id = value; }
        [StringLength(50)]
        public string DEPTNAME { get; set; }
        [StringLength(50)]
        public string TEL { get; set; }
        [StringLength(50)]
        public string ADDRESS { get; set; }
        [StringLength(50)]
        public string DEPTDES { get; set; }
        [StringLength(50)]
        public string EMALL { get; set; }
        public DateTime? UPDATETIME { get; set; }
        public int? ENABLE { get; set; }

        public virtual ICollection<SYS_USER> SYS_USER { get; set; }
    }
}
