/*
 * Records an item and its count in a container, with an optional task and an out-order code. TYPE,
 * ENABLE and ISMAINOUT are required ints, and nothing here checks their ranges or ITEMCOUNT's.
 */
namespace miriDex.EDM
{
    using System;
    
    public class TASK_RECORD
    {
        public int ID { get; set; }
        public int TYPE { get; set; }
        public int ITEMID { get; set; }
        public int CONTAINERID { get; set; }
        public Nullable<int> TASKID { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string OUTORDERCODE { get; set; }
        public int ENABLE { get; set; }
        public System.DateTime CREATETIME { get; set; }
        public int ITEMCOUNT { get; set; }
        public int ISMAINOUT { get; set; }
    
        public virtual BASE_CONTAINER BASE_CONTAINER { get; set; }
        public virtual BASE_ITEM BASE_ITEM { get; set; }
        public virtual TASK_TASK TASK_TASK { get; set; }
    }
}
