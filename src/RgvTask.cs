/*
 * Entity Framework entity mapped to the RgvTask table. It holds integer flags, source and target
 * places as integers, and optional PRETASK and UPDATESRMTASK values. Each scalar property wraps
 * its own private field, so the non-nullable ones read 0 until they are set. The entity links to
 * TASK_TASK and to other RgvTask rows through two navigations that point back at this class.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace miriDex.EDM
{
    [Table("RgvTask")]
    public class RgvTask
    {
        public RgvTask()
        {
            // Only the collection side of the self-reference is initialized here. RgvTask2 stays
            // null until it is assigned or loaded.
            this.RgvTask1 = new HashSet<RgvTask>();
        }

        private int _id;
        private int _fasthertaskid;
        private int _isreleased;
        private int _hasfinished;
        private int _sourceplace;
        private int _toplace;
        private int _usergvid;
        private int _tasktype;
        private int? _pretask;
        private int? _updatesrmtask;

        public int ID { get => _id; set => _id = value; }
        public int FASTHERTASKID { get => _fasthertaskid; set => _fasthertaskid = value; }
        public int ISRELEASED { get => _isreleased; set => _isreleased = value; }
        public int HASFINISHED { get => _hasfinished; set => _hasfinished = value; }
        public int SOURCEPLACE { get => _sourceplace; set => _sourceplace = value; }
        public int TOPLACE { get => _toplace; set => _toplace = value; }
        public int USERGVID { get => _usergvid; set => _usergvid = value; }
        public int TASKTYPE { get => _tasktype; set => _tasktype = value; }
        public int? PRETASK { get => _pretask; set => _pretask = value; }
        public int? UPDATESRMTASK { get => _updatesrmtask; set => _updatesrmtask = value; }

        /// <summary>
        /// RgvTask1 and RgvTask2 both target this same class. No attribute here says which key
        /// column pairs them.
        /// </summary>
        public virtual ICollection<RgvTask> RgvTask1 { get; set; }
        public virtual RgvTask RgvTask2 { get; set; }
        public virtual TASK_TASK TASK_TASK { get; set; }
    }
}
