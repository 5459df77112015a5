/*
 * Describes a device with name and type text, an optional deviceId number and an optional isLock
 * flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    using System;

    public class View_BASE_DEVICE
    {
        /// <summary>
        /// Unlike most views here, id carries no generation setting.
        /// </summary>
        public int id { get; set; }

        [StringLength(50)]
        public string deviceName { get; set; }

        [StringLength(50)]
        public string deviceType { get; set; }

        public Nullable<int> deviceId { get; set; }

        public Nullable<int> isLock { get; set; }
    }
}
