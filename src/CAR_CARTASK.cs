/*
 * Describes one car task: a name, from and to destinations, a status text, a container, an
 * outbound order and a creating user, plus the cars that point to it.
 */
namespace miriDex.EDM
{
    using System;
    using System.Collections.Generic;
    
public class CAR_CARTASK
{

    public CAR_CARTASK()
    {

        // The set starts empty rather than null, so code may enumerate or add to it on a new task.
        this.CAR_CAR = new HashSet<CAR_CAR>();

    }


    public int ID { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string CARTASKNAME { get; set; }

    /// <summary>
    /// Destinations are plain text capped at 50 characters, not links to place records.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string FROMDESTINATION { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string TODESTINATION { get; set; }

    public Nullable<int> CONTAINERID { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string TASKSTATUS { get; set; }

    public Nullable<int> ENABLE { get; set; }

    public Nullable<System.DateTime> UPDATETIME { get; set; }

    public Nullable<int> CREATORID { get; set; }

    public Nullable<int> OUTORDERID { get; set; }



    public virtual BASE_CONTAINER BASE_CONTAINER { get; set; }

    public virtual ICollection<CAR_CAR> CAR_CAR { get; set; }

    public virtual ORDER_OUTORDER ORDER_OUTORDER { get; set; }

    public virtual SYS_USER SYS_USER { get; set; }

}

}
