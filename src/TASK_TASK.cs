/*
 * Describes one task moving from SOURCEPLACE to TOPLACE, with its order, type, status text, level,
 * container and creator. Nullable int flags mark finishing, errors, reading and enablement. Child
 * RgvTask, SrmTask and TranTask rows, plus TASK_RECORD entries, hang off each task.
 */
namespace miriDex.EDM
{
    using System;
    using System.Collections.Generic;
    
    public class TASK_TASK
    {
        /// <summary>
        /// The four child collections start empty so child rows can be added without a null check.
        /// </summary>
        public TASK_TASK()
        {
            this.RgvTask = new HashSet<RgvTask>();
            this.SrmTask = new HashSet<SrmTask>();
            this.TASK_RECORD = new HashSet<TASK_RECORD>();
            this.TranTask = new HashSet<TranTask>();
        }
    
        public int ID { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string SOURCEPLACE { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string TOPLACE { get; set; }
        public Nullable<int> ORDERID { get; set; }
        public Nullable<int> TASKTYPE { get; set; }
        /// <summary>
        /// TASKSTATUS is text of up to 50 characters, while the other state markers are nullable
        /// ints. A null flag therefore has to be handled separately from zero.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string TASKSTATUS { get; set; }
        public Nullable<System.DateTime> CREATETIME { get; set; }
        public Nullable<int> CREATEUSERID { get; set; }
        public Nullable<int> TASKLEVEL { get; set; }
        public Nullable<int> ISNEEDREDIRECT { get; set; }
        public Nullable<int> CONTAINERID { get; set; }
        public Nullable<int> HASFINISHED { get; set; }
        public Nullable<int> ERRORMSG { get; set; }
        public Nullable<int> ERRORDEVICEID { get; set; }
        public Nullable<int> ISERROR { get; set; }
        public Nullable<int> HASREADED { get; set; }
        public Nullable<int> OUTTYPE { get; set; }
        public Nullable<int> ENABLE { get; set; }
    
        public virtual BASE_CONTAINER BASE_CONTAINER { get; set; }
        public virtual ICollection<RgvTask> RgvTask { get; set; }
        public virtual ICollection<SrmTask> SrmTask { get; set; }
        public virtual SYS_USER SYS_USER { get; set; }
        public virtual ICollection<TASK_RECORD> TASK_RECORD { get; set; }
        public virtual ICollection<TranTask> TranTask { get; set; }
    }
}
