/*
 * Holds a task record row whose identity is a six-part composite key rather than ID alone: ID,
 * ISMAINOUT, ITEMCOUNT, CREATETIME, ENABLE and TYPE, ordered by their Column Order values 0 to 5.
 * Two rows are the same entity only when all six match.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    public class View_TASK_RECORD
    {
        /// <summary>
        /// Every key part is a non-nullable int or DateTime, while the other numeric and date
        /// columns may be null.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        [Column(Order = 0)]
        public int ID { get; set; }

        [StringLength(50)]
        public string ITEMNAME { get; set; }

        [StringLength(50)]
        public string ITEMDES { get; set; }

        [StringLength(50)]
        public string SOURCEPLACE { get; set; }

        [StringLength(50)]
        public string TOPLACE { get; set; }

        public int? TASKTYPE { get; set; }

        [StringLength(50)]
        public string TASKSTATUS { get; set; }

        public DateTime? taskCreateTime { get; set; }

        [StringLength(50)]
        public string CONTAINERNAME { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ISMAINOUT { get; set; }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 2)]
        public int ITEMCOUNT { get; set; }

        [Key]
        [Column(Order = 3)]
        public DateTime CREATETIME { get; set; }

        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int ENABLE { get; set; }

        /// <summary>
        /// OUTORDERCODE is not part of the key, so rows may repeat it or leave it null.
        /// </summary>
        [StringLength(50)]
        public string OUTORDERCODE { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TYPE { get; set; }
    }
}
