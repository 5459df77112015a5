/*
 * Carries one container record: name, type and description strings, optional status and enable
 * integers, optional decimal weight, dimensions and weightDifference, plus a numeric palletCode
 * and a text palletType.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    using System;

    public class View_BASE_CONTAINER
    {
        /// <summary>
        /// Generation of id is switched off here, so any row written through this class must set
        /// it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id { get; set; }

        [StringLength(50)]
        public string containerName { get; set; }

        [StringLength(50)]
        public string containerType { get; set; }

        public Nullable<int> status { get; set; }

        public Nullable<decimal> weight { get; set; }

        public Nullable<decimal> length { get; set; }

        public Nullable<decimal> height { get; set; }

        public Nullable<decimal> width { get; set; }

        public Nullable<decimal> weightDifference { get; set; }

        public Nullable<int> palletCode { get; set; }

        /// <summary>
        /// Each StringLength(50) caps that string at 50 characters for validation and column
        /// sizing.
        /// </summary>
        [StringLength(50)]
        public string palletType { get; set; }

        public Nullable<int> enable { get; set; }

        [StringLength(50)]
        public string containerDes { get; set; }
    }
}
