/*
 * Stores an INTYPE label with a STORENAME and the BASE_CONTAINER_VS_ITEM rows that use it.
 */
namespace miriDex.EDM
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public class BASE_INTYPE
    {
        public BASE_INTYPE()
        {
            // Empty at construction, so callers can add rows without a null check.
            this.BASE_CONTAINER_VS_ITEM = new HashSet<BASE_CONTAINER_VS_ITEM>();
        }
    
        public int ID { get; set; }
    
        [StringLength(50)]
        public string INTYPE { get; set; }
    
        [StringLength(50)]
        public string STORENAME { get; set; }
    
        public virtual ICollection<BASE_CONTAINER_VS_ITEM> BASE_CONTAINER_VS_ITEM { get; set; }
    }
}
