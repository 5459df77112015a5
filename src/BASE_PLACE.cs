/*
 * Describes one storage place by name, row, column and layer, with integer flags, an optional
 * place type and its container links; the link set starts empty so adding needs no null check.
 */
namespace miriDex.EDM
{
    using System;
    using System.Collections.Generic;
    
public class BASE_PLACE
{

    public BASE_PLACE()
    {

        this.BASE_PLACE_VS_CONTAINER = new HashSet<BASE_PLACE_VS_CONTAINER>();

    }


    public int ID { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string PLACE { get; set; }

    /// <summary>
    /// Row, column and layer are separate nullable ints, so a place can lack any of them.
    /// </summary>
    public Nullable<int> ROW { get; set; }

    public Nullable<int> COL { get; set; }

    public Nullable<int> LAYER { get; set; }

    public Nullable<int> SRMID { get; set; }

    public Nullable<int> ISFULL { get; set; }

    public Nullable<int> ISLOCK { get; set; }

    public Nullable<int> PLACETYPEID { get; set; }

    public Nullable<int> PLACELEVEL { get; set; }



    public virtual BASE_PLACETYPE BASE_PLACETYPE { get; set; }

    public virtual ICollection<BASE_PLACE_VS_CONTAINER> BASE_PLACE_VS_CONTAINER { get; set; }

}

}
