/*
 * Maps to the TranLock table. Each row holds lock state for one TRANID along with the locking
 * device and int flags; only ISFULL may be null.
 */
namespace miriDex.EDM
{
    using System;
    
    [System.ComponentModel.DataAnnotations.Schema.Table("TranLock")]
    public class TranLock
    {
        public int ID { get; set; }
        public int TRANID { get; set; }
        public int ISLOCK { get; set; }
        public int LOCKDEVICEID { get; set; }
        public int ISERRORLOCK { get; set; }
        public int LOCAL { get; set; }
        public int ISEAST { get; set; }
        public Nullable<int> ISFULL { get; set; }
    }
}
