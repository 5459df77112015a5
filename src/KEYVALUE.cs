/*
 * Maps a name of up to 50 characters to a nullable int value.
 */
namespace miriDex.EDM
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;


    /// <summary>
    /// The Table attribute fixes the mapped table name to KEYVALUE instead of leaving it to naming
    /// conventions.
    /// </summary>
    [Table("KEYVALUE")]
    public class KEYVALUE // 键值表。
    {
        public int ID { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]

        public string NAME { get; set; }

        public Nullable<int> VALUE { get; set; }

    }

}
