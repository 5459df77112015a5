/*
 * Names a production line with a code, a display name, an enable flag and a destination flag, and
 * gathers the inbound and outbound orders that refer to it.
 */
namespace miriDex.EDM
{
    using System;
    using System.Collections.Generic;
    
public class BASE_PRODUCTIONLINE
{

    public BASE_PRODUCTIONLINE()
    {

        // Both order sets start empty so either can be filled at once.
        this.ORDER_INORDER = new HashSet<ORDER_INORDER>();

        this.ORDER_OUTORDER = new HashSet<ORDER_OUTORDER>();

    }


    public int ID { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string PRODUCTIONLINECODE { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string PRODUCTIONLINENAME { get; set; }

    public Nullable<int> ENABLE { get; set; }

    public Nullable<int> ISDESTINATION { get; set; }



    public virtual ICollection<ORDER_INORDER> ORDER_INORDER { get; set; }

    public virtual ICollection<ORDER_OUTORDER> ORDER_OUTORDER { get; set; }

}

}
