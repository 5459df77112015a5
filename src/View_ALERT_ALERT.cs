/*
 * Holds one alert record: name, description, device and code strings capped at 50 characters,
 * optional create and finish times, and an optional totalTime integer.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    using System;

    public class View_ALERT_ALERT
    {
        /// <summary>
        /// With generation switched off, id values come from the source rows rather than being
        /// created on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id { get; set; }

        [StringLength(50)]
        public string alertName { get; set; }

        [StringLength(50)]
        public string alertDes { get; set; }

        public Nullable<System.DateTime> createTime { get; set; }

        public Nullable<System.DateTime> finishTime { get; set; }

        public Nullable<int> totalTime { get; set; }

        [StringLength(50)]
        public string deviceName { get; set; }

        [StringLength(50)]
        public string alertCode { get; set; }
    }
}
