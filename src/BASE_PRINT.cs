/*
 * Holds one print record: type and state as required ints, item number, names, codes, a result
 * text, a creation time, two backup texts and the print device name.
 */
namespace miriDex.EDM
{
    using System;
    
public class BASE_PRINT
{

    public int ID { get; set; }

    /// <summary>
    /// TYPE and STATE are plain ints, so an unset record reads 0 rather than null.
    /// </summary>
    public int TYPE { get; set; }

    public int STATE { get; set; }

    /// <summary>
    /// StringLength caps each text for validation; a 21-character item number fails while 20
    /// passes.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(20)]

    public string ITEMNUM { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string CVIQRCODE { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(20)]

    public string ITEMTYPENUM { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(200)]

    public string ITEMCODE { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(200)]

    public string ITEMNAME { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string ISOK { get; set; }

    public Nullable<System.DateTime> CREATETIME { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string CVICODE { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(20)]

    public string NUM { get; set; }

    /// <summary>
    /// BACKUP1 and BACKUP2 have no navigation property and share the same 50-character cap.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string BACKUP1 { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string BACKUP2 { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string PRINTDEVNAME { get; set; }

}

}
