/*
 * Holds one log record as settable properties; StringLength caps LOGNAME, OPERATOR and DEC at 50
 * characters, while LOGDES has no declared limit.
 */
namespace miriDex.EDM
{
	using System;
	using System.ComponentModel.DataAnnotations;
	
	public class LOG_WMSLOG
	{
    	public int ID { get; set; }
    
    	[StringLength(50)]
    	public string LOGNAME { get; set; }
    
    	public string LOGDES { get; set; }
    
    	/// <summary>
    	/// Nullable, so a record may have no update time.
    	/// </summary>
    	public Nullable<System.DateTime> UPDATETIME { get; set; }
    
    	[StringLength(50)]
    	public string OPERATOR { get; set; }
    
    	public Nullable<int> OPERATORID { get; set; }
    
    	public Nullable<int> TYPE { get; set; }
    
    	[StringLength(50)]
    	public string DEC { get; set; }
    }
}
