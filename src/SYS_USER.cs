/*
 * Describes one user account: login name, password, mobile, real name, department, enable and
 * login flags, and creator. Its collections gather other rows tied to the user, such as
 * destinations, cars, car tasks, in and out orders and tasks. Roles are reachable two ways:
 * through SYS_ROLE collections, or through SYS_USER_VS_ROLE join rows.
 */
namespace miriDex.EDM
{
    using System;
    using System.Collections.Generic;
    
    public class SYS_USER
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so adding a linked row never meets null. The
        /// setters are public, though, so later code can still replace a collection with null.
        /// </summary>
        public SYS_USER()
        {
            this.BASE_DESTINATION = new HashSet<BASE_DESTINATION>();
            this.CAR_CAR = new HashSet<CAR_CAR>();
            this.CAR_CARTASK = new HashSet<CAR_CARTASK>();
            this.ORDER_INORDER = new HashSet<ORDER_INORDER>();
            this.ORDER_OUTORDER = new HashSet<ORDER_OUTORDER>();
            this.SYS_ROLE = new HashSet<SYS_ROLE>();
            this.SYS_ROLE1 = new HashSet<SYS_ROLE>();
            this.SYS_USER1 = new HashSet<SYS_USER>();
            this.SYS_USER_VS_ROLE = new HashSet<SYS_USER_VS_ROLE>();
            this.TASK_TASK = new HashSet<TASK_TASK>();
        }
    
        public int ID { get; set; }
        /// <summary>
        /// StringLength(50) caps the text at 50 characters, but only where DataAnnotations
        /// validation is actually run.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string USERNAME { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string PASSWORD { get; set; }
        public Nullable<int> MOBILE { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string USERTRUENAME { get; set; }
        public Nullable<int> DEPTID { get; set; }
        public Nullable<int> ENABLE { get; set; }
        public Nullable<System.DateTime> UPDATETIME { get; set; }
        public Nullable<int> CREATORID { get; set; }
        public Nullable<int> ISLOGIN { get; set; }
    
        public virtual ICollection<BASE_DESTINATION> BASE_DESTINATION { get; set; }
        public virtual ICollection<CAR_CAR> CAR_CAR { get; set; }
        public virtual ICollection<CAR_CARTASK> CAR_CARTASK { get; set; }
        public virtual ICollection<ORDER_INORDER> ORDER_INORDER { get; set; }
        public virtual ICollection<ORDER_OUTORDER> ORDER_OUTORDER { get; set; }
        public virtual SYS_DEPT SYS_DEPT { get; set; }
        /// <summary>
        /// SYS_ROLE and SYS_ROLE1 are two separate role collections; only their mapping decides
        /// which user column each follows.
        /// </summary>
        public virtual ICollection<SYS_ROLE> SYS_ROLE { get; set; }
        public virtual ICollection<SYS_ROLE> SYS_ROLE1 { get; set; }
        public virtual ICollection<SYS_USER> SYS_USER1 { get; set; }
        public virtual SYS_USER SYS_USER2 { get; set; }
        public virtual ICollection<SYS_USER_VS_ROLE> SYS_USER_VS_ROLE { get; set; }
        public virtual ICollection<TASK_TASK> TASK_TASK { get; set; }
    }
}
