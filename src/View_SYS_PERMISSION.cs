/*
 * Holds a permission row whose enable, fatherPermissionId and permissionLevel columns are nullable
 * ints and may be left unset.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    public class View_SYS_PERMISSION
    {
        public int id { get; set; }

        [StringLength(50)]
        public string permission { get; set; }

        public int? enable { get; set; }

        public int? fatherPermissionId { get; set; }

        public int? permissionLevel { get; set; }
    }
}
