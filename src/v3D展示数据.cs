/*
 * Holds a display row with 货位编号, 零件编号, 零件名称, 数量, 入库时间 and 器具编号, identified by three of those
 * columns together.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    using System;

    public class v3D展示数据
    {
        [StringLength(50)]
        public string 货位编号 { get; set; }

        /// <summary>
        /// The key is composite in Column order 0, 1, 2: 零件编号, 零件名称 and 数量, so two rows differing
        /// only in 货位编号 or 入库时间 share one key and clash.
        /// </summary>
        [Key]
        [StringLength(50)]
        [Column(Order = 0)]
        public string 零件编号 { get; set; }

        [Key]
        [StringLength(50)]
        [Column(Order = 1)]
        public string 零件名称 { get; set; }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 2)]
        public int 数量 { get; set; }

        public Nullable<System.DateTime> 入库时间 { get; set; }

        [StringLength(50)]
        public string 器具编号 { get; set; }
    }
}
