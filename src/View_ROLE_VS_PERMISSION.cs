/*
 * Pairs a role name with a permission name, each capped at 50 characters; the application assigns
 * id because the database does not generate it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    public class View_ROLE_VS_PERMISSION
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id { get; set; }

        [StringLength(50)]
        public string roleName { get; set; }

        [StringLength(50)]
        public string permission { get; set; }
    }
}
