/*
 * Describes one row of the TranTask table: integer identifiers and flags, optional float
 * dimensions and pallet type, and a link to one TASK_TASK record.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    using System;
    
    /// <summary>
    /// The attribute fixes the table name, so renaming the class leaves the mapped table unchanged.
    /// </summary>
    [Table("TranTask")]
    public class TranTask
    {
        public int ID { get; set; }
        public int FASTHERTASKID { get; set; }
        public int ISRELEASED { get; set; }
        public int HASFINISHED { get; set; }
        public int SOURCEPLACE { get; set; }
        public int TOPLACE { get; set; }
        public Nullable<float> LENGTH { get; set; }
        public Nullable<float> HEIGHT { get; set; }
        public Nullable<float> WIDTH { get; set; }
        public Nullable<int> PALLETTYPE { get; set; }
    
        public virtual TASK_TASK TASK_TASK { get; set; }
    }
}
