/*
 * Describes one container by its size, weight and state values, with an optional BASE_PALLET and
 * collections of related item links, place links, car tasks, task records and tasks. The class
 * only carries data and has no behavior beyond creating empty collections.
 */
namespace miriDex.EDM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public class BASE_CONTAINER
    {
        /// <summary>
        /// Starts every collection empty rather than null, so a new object can take Add calls at
        /// once; a setter can still replace a collection with null.
        /// </summary>
        public BASE_CONTAINER()
        {
            // HashSet compares these objects by reference, since none of these classes overrides
            // Equals, so adding the same instance twice keeps one copy.
            this.BASE_CONTAINER_VS_ITEM = new HashSet<BASE_CONTAINER_VS_ITEM>();
            this.BASE_PLACE_VS_CONTAINER = new HashSet<BASE_PLACE_VS_CONTAINER>();
            this.CAR_CARTASK = new HashSet<CAR_CARTASK>();
            this.TASK_RECORD = new HashSet<TASK_RECORD>();
            this.TASK_TASK = new HashSet<TASK_TASK>();
        }
    
        public int ID { get; set; }
    
        [StringLength(50)]
        public string CONTAINERNAME { get; set; }
        public Nullable<int> PALLETTYPEID { get; set; }
    
        [StringLength(50)]
        public string CONTAINERTYPE { get; set; }
        public Nullable<int> STATUS { get; set; }
        public Nullable<decimal> WEIGHT { get; set; }
        public Nullable<decimal> LENGTH { get; set; }
        public Nullable<decimal> HEIGHT { get; set; }
        public Nullable<decimal> WIDTH { get; set; }
        public Nullable<decimal> WEIGHTDIFFERENCE { get; set; }
        public Nullable<int> ENABLE { get; set; }
    
        [StringLength(50)]
        public string CONTAINERDES { get; set; }
    
        public virtual BASE_PALLET BASE_PALLET { get; set; }
        public virtual ICollection<BASE_CONTAINER_VS_ITEM> BASE_CONTAINER_VS_ITEM { get; set; }
        public virtual ICollection<BASE_PLACE_VS_CONTAINER> BASE_PLACE_VS_CONTAINER { get; set; }
        public virtual ICollection<CAR_CARTASK> CAR_CARTASK { get; set; }
        public virtual ICollection<TASK_RECORD> TASK_RECORD { get; set; }
        public virtual ICollection<TASK_TASK> TASK_TASK { get; set; }
    }
}
