/*
 * Describes one car by name and code, with status, work and enable flags, and points to a user and
 * a car task.
 */
namespace miriDex.EDM
{
    using System;
    
public class CAR_CAR
{
    public int ID { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string CARNAME { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string CARCODE { get; set; }

    public Nullable<int> STATUS { get; set; }

    public Nullable<int> ISWORK { get; set; }

    public Nullable<int> ENABLE { get; set; }

    public Nullable<int> USERID { get; set; }

    /// <summary>
    /// CARTASKID and USERID are nullable, so a car may have no task or no user.
    /// </summary>
    public Nullable<int> CARTASKID { get; set; }


    public virtual CAR_CARTASK CAR_CARTASK { get; set; }

    public virtual SYS_USER SYS_USER { get; set; }

}

}
