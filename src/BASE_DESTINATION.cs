/*
 * Carries a destination's name, code, superior name, enable flag and update time, plus a creator
 * id and a SYS_USER reference.
 */
namespace miriDex.EDM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class BASE_DESTINATION
    {
        public int ID { get; set; }
    
        [StringLength(50)]
        public string DESTINATIONNAME { get; set; }
    
        [StringLength(50)]
        public string DESTINATIONCODE { get; set; }
    
        [StringLength(50)]
        public string SUPERIORNAME { get; set; }
        public Nullable<int> ENABLE { get; set; }
        public Nullable<System.DateTime> UPDATETIME { get; set; }
        /// <summary>
        /// A plain int beside SYS_USER; setting one leaves the other unchanged in this class.
        /// </summary>
        public Nullable<int> CREATOR { get; set; }
    
        public virtual SYS_USER SYS_USER { get; set; }
    }
}
