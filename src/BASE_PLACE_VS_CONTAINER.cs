/*
 * Links one place to one container through ids, with a status text, an enable flag, a code and the
 * time of the last update.
 */
namespace miriDex.EDM
{
    using System;
    
public class BASE_PLACE_VS_CONTAINER
{

    public int ID { get; set; }

    /// <summary>
    /// Both ids are nullable, so a link row may exist with either end unset.
    /// </summary>
    public Nullable<int> PLACEID { get; set; }

    public Nullable<int> CONTAINERID { get; set; }

    public Nullable<System.DateTime> UPDATETIME { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string STATUS { get; set; }

    public Nullable<int> ENABLE { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string PVCCODE { get; set; }



    public virtual BASE_CONTAINER BASE_CONTAINER { get; set; }

    public virtual BASE_PLACE BASE_PLACE { get; set; }

}

}
