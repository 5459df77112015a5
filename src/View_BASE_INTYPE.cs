/*
 * Pairs an inType label with a storeName, each up to 50 characters, under an integer id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace miriDex.EDM
{
    public class View_BASE_INTYPE
    {
        public int id { get; set; }

        [StringLength(50)]
        public string inType { get; set; }

        [StringLength(50)]
        public string storeName { get; set; }
    }
}
