/*
 * Describes one pallet kind: an optional code, a type label, optional bounds per dimension, and
 * the containers linked to it, whose set starts empty.
 */
namespace miriDex.EDM
{
    using System;
    using System.Collections.Generic;
    
public class BASE_PALLET
{

    public BASE_PALLET()
    {

        this.BASE_CONTAINER = new HashSet<BASE_CONTAINER>();

    }


    public int ID { get; set; }

    public Nullable<int> PALLETCODE { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string PALLETTYPE { get; set; }

    /// <summary>
    /// Min and max bounds are separate nullable values, and nothing here keeps min at or below max.
    /// </summary>
    public Nullable<decimal> LENGTHMAX { get; set; }

    public Nullable<decimal> LENGTHMIN { get; set; }

    public Nullable<decimal> WIDTHMAX { get; set; }

    public Nullable<decimal> WIDTHMIN { get; set; }

    public Nullable<decimal> HEIGHTMAX { get; set; }

    public Nullable<decimal> HEIGHTMIN { get; set; }



    public virtual ICollection<BASE_CONTAINER> BASE_CONTAINER { get; set; }

}

}
