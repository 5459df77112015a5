/*
 * Holds one alert record as plain settable properties with no logic, linked to one BASE_DEVICE
 * through a navigation property.
 */
namespace miriDex.EDM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class ALERT_ALERT
    {
        public int ID { get; set; }
    
        [StringLength(50)]
        public string ALERTNAME { get; set; }
        public Nullable<int> ALERTDEVICEID { get; set; }
    
        [StringLength(50)]
        public string ALERTDES { get; set; }
        public Nullable<System.DateTime> CREATETIME { get; set; }
        public Nullable<System.DateTime> FINISHTIME { get; set; }
        /// <summary>
        /// Stored on its own; nothing here computes it from CREATETIME and FINISHTIME.
        /// </summary>
        public Nullable<int> TOTALTIME { get; set; }
    
        [StringLength(50)]
        public string ALERTCODE { get; set; }
    
        public virtual BASE_DEVICE BASE_DEVICE { get; set; }
    }
}
