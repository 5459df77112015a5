/*
 * Holds a task row with source and destination places, status, container and user as strings of up
 * to 50 characters, and many state fields as nullable ints. Only id is non-nullable, and the
 * database does not generate it, so callers must assign it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    public class View_TASK_TASK
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id { get; set; }

        [StringLength(50)]
        public string sourcePlace { get; set; }

        [StringLength(50)]
        public string toPlace { get; set; }

        public int? taskType { get; set; }

        [StringLength(50)]
        public string taskStatus { get; set; }

        public DateTime? createTime { get; set; }

        public int? taskLevel { get; set; }

        public int? isNeedReDirect { get; set; }

        public int? hasFinished { get; set; }

        /// <summary>
        /// errorMsg is typed as a nullable int, so it holds a number rather than message text.
        /// </summary>
        public int? errorMsg { get; set; }

        public int? errorDeviceId { get; set; }

        public int? isError { get; set; }

        public int? hasReaded { get; set; }

        public int? outType { get; set; }

        [StringLength(50)]
        public string containerName { get; set; }

        public int? palletCode { get; set; }

        public int? enable { get; set; }

        [StringLength(50)]
        public string userName { get; set; }
    }
}
