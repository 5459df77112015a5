/*
 * Joins one role to one permission. ROLEID and PERMISSIONID are non-nullable, so every row names
 * both.
 */
namespace miriDex.EDM
{
    public class SYS_ROLE_VS_PERMISSION
    {
        public int ID { get; set; }
        public int ROLEID { get; set; }
        public int PERMISSIONID { get; set; }
    
        public virtual SYS_PERMISSION SYS_PERMISSION { get; set; }
        public virtual SYS_ROLE SYS_ROLE { get; set; }
    }
}
