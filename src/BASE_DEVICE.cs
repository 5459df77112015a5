/*
 * Describes one device by name, type, an id and a lock value, and lists the ALERT_ALERT records
 * tied to it.
 */
namespace miriDex.EDM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public class BASE_DEVICE
    {
        public BASE_DEVICE()
        {
            // Starts as an empty set, so the alert list is not null on a new device.
            this.ALERT_ALERT = new HashSet<ALERT_ALERT>();
        }
    
        public int ID { get; set; }
    
        [StringLength(50)]
        public string DEVICENAME { get; set; }
    
        [StringLength(50)]
        public string DEVICETYPE { get; set; }
        public Nullable<int> DEVICEID { get; set; }
        public Nullable<int> ISLOCK { get; set; }
    
        public virtual ICollection<ALERT_ALERT> ALERT_ALERT { get; set; }
    }
}
