/*
 * Describes a car task: its name, the fromDestination and toDestination strings, the container and
 * item moved, an item count, a string taskStatus, an enable flag, an update time, a user and an
 * outOrderCode. Each property only stores and returns its own field, so the object holds whatever
 * the last assignment or query put there. The 50-character string limits and the caller-assigned
 * id apply only when Entity Framework or validation reads the attributes.
 */
namespace miriDex.EDM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class View_CAR_CARTASK
    {
    	private int _id;
    	private string _carTaskName;
    	/// <summary>
    	/// The two destinations are free strings limited to 50 characters; nothing stops them being
    	/// equal, null or empty.
    	/// </summary>
    	private string _fromDestination;
    	private string _toDestination;
    	private string _containerName;
    	private string _itemName;
    	/// <summary>
    	/// A null itemNum is not 0: itemNum &gt; 0 evaluates to false for null, and so does itemNum
    	/// &lt;= 0.
    	/// </summary>
    	private System.Nullable<int> _itemNum;
    	private string _taskStatus;
    	private System.Nullable<int> _enable;
    	/// <summary>
    	/// Comparing two nullable times with &lt; returns false if either side is null, so sorting
    	/// or filtering on updateTime must decide where null rows go.
    	/// </summary>
    	private System.Nullable<System.DateTime> _updateTime;
    	private string _userName;
    	private string _outOrderCode;
    	
        /// <summary>
        /// id must be set by the caller before insert, because the database is marked as not
        /// generating it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
    
        [StringLength(50)]
        public string carTaskName
        {
            get { return _carTaskName; }
            set { _carTaskName = value; }
        }
    
        [StringLength(50)]
        public string fromDestination
        {
            get { return _fromDestination; }
            set { _fromDestination = value; }
        }
    
        [StringLength(50)]
        public string toDestination
        {
            get { return _toDestination; }
            set { _toDestination = value; }
        }
    
        [StringLength(50)]
        public string containerName
        {
            get { return _containerName; }
            set { _containerName = value; }
        }
    
        [StringLength(50)]
        public string itemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }
    
        public System.Nullable<int> itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }
        }
    
        [StringLength(50)]
        public string taskStatus
        {
            get { return _taskStatus; }
            set { _taskStatus = value; }
        }
    
        public System.Nullable<int> enable
        {
            get { return _enable; }
            set { _enable = value; }
        }
    
        public System.Nullable<System.DateTime> updateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
    
        [StringLength(50)]
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
    
        /// <summary>
        /// outOrderCode is stored as given, a string of at most 50 characters when validated, and
        /// nothing here links it to an order record.
        /// </summary>
        [StringLength(50)]
        public string outOrderCode
        {
            get { return _outOrderCode; }
            set { _outOrderCode = value; }
        }

    }
}
