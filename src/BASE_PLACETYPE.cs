/*
 * Gives a place type its name and nullable length, width and height, and lists the places of that
 * type in a set that starts empty.
 */
namespace miriDex.EDM
{
    using System;
    using System.Collections.Generic;
    
public class BASE_PLACETYPE
{

    public BASE_PLACETYPE()
    {

        this.BASE_PLACE = new HashSet<BASE_PLACE>();

    }


    public int ID { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string PLACETYPE { get; set; }

    public Nullable<decimal> LENGTH { get; set; }

    public Nullable<decimal> WIDTH { get; set; }

    public Nullable<decimal> HEIGHT { get; set; }



    public virtual ICollection<BASE_PLACE> BASE_PLACE { get; set; }

}

}
