/*
 * Holds one role: its name, enable flag, creator id and update time. It links to users and to
 * permissions through the SYS_USER_VS_ROLE and SYS_ROLE_VS_PERMISSION join rows.
 */
namespace miriDex.EDM
{
    using System;
    using System.Collections.Generic;
    
    public class SYS_ROLE
    {
        /// <summary>
        /// Both collections start empty so links can be added at once. A HashSet ignores a second
        /// add of the same instance.
        /// </summary>
        public SYS_ROLE()
        {
            this.SYS_ROLE_VS_PERMISSION = new HashSet<SYS_ROLE_VS_PERMISSION>();
            this.SYS_USER_VS_ROLE = new HashSet<SYS_USER_VS_ROLE>();
        }
    
        public int ID { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string ROLENAME { get; set; }
        public Nullable<int> ENABLE { get; set; }
        public Nullable<int> CREATORID { get; set; }
        public Nullable<System.DateTime> UPDATETIME { get; set; }
    
        public virtual SYS_USER SYS_USER { get; set; }
        public virtual SYS_USER SYS_USER1 { get; set; }
        public virtual ICollection<SYS_ROLE_VS_PERMISSION> SYS_ROLE_VS_PERMISSION { get; set; }
        public virtual ICollection<SYS_USER_VS_ROLE> SYS_USER_VS_ROLE { get; set; }
    }
}
