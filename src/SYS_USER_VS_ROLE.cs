/*
 * Links one user to one role by the required ints USERID and ROLEID, with an optional UPDATETIME
 * stamp.
 */
namespace miriDex.EDM
{
    using System;
    
    public class SYS_USER_VS_ROLE
    {
        public int ID { get; set; }
        public int USERID { get; set; }
        public int ROLEID { get; set; }
        public Nullable<System.DateTime> UPDATETIME { get; set; }
    
        public virtual SYS_ROLE SYS_ROLE { get; set; }
        public virtual SYS_USER SYS_USER { get; set; }
    }
}
