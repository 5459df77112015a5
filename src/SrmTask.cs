/*
 * Entity Framework entity mapped to the SrmTask table. Each scalar property wraps a private field,
 * and the entity has a single navigation to TASK_TASK. Unlike RgvTask, its source and target
 * places are strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace miriDex.EDM
{
    [Table("SrmTask")]
    public class SrmTask
    {
        private int _id;
        private int _fasthertaskid;
        private int _isreleased;
        private int _hasfinished;
        private string _sourceplace;
        private string _toplace;
        private int _usesrmid;
        private int? _pallettype;
        private int? _srmtasktype;

        public int ID { get => _id; set => _id = value; }
        public int FASTHERTASKID { get => _fasthertaskid; set => _fasthertaskid = value; }
        public int ISRELEASED { get => _isreleased; set => _isreleased = value; }
        public int HASFINISHED { get => _hasfinished; set => _hasfinished = value; }
        /// <summary>
        /// Required together with StringLength(50) makes validation reject a null or empty value
        /// and any string longer than 50 characters. A new SrmTask starts with both places null, so
        /// both must be set before saving.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string SOURCEPLACE { get => _sourceplace; set => _sourceplace = value; }
        [Required]
        [StringLength(50)]
        public string TOPLACE { get => _toplace; set => _toplace = value; }
        public int USESRMID { get => _usesrmid; set => _usesrmid = value; }
        public int? PALLETTYPE { get => _pallettype; set => _pallettype = value; }
        public int? SRMTASKTYPE { get => _srmtasktype; set => _srmtasktype = value; }

        public virtual TASK_TASK TASK_TASK { get; set; }
    }
}
