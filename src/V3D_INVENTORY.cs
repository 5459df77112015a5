/*
 * Shapes an inventory record with product code, name and position text plus an optional
 * ProductStorage count, keyed by Product_Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    public class v3D_Inventory
    {
        /// <summary>
        /// The application must supply Product_Id, since generation by the database is switched
        /// off.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Product_Id { get; set; }

        [StringLength(50)]
        public string ProductCode { get; set; }

        [StringLength(50)]
        public string ProductName { get; set; }

        [StringLength(50)]
        public string PositionName { get; set; }

        public int? ProductStorage { get; set; }
    }
}
