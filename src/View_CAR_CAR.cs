/*
 * Describes a car as an id, a name and code, nullable status, isWork and enable integers, and the
 * userName and carTaskName strings. carTaskName has the same name and 50-character limit as in
 * View_CAR_CARTASK, so a car's value can be matched against a task by that string. Every property
 * is a direct get/set on its field.
 */
namespace miriDex.EDM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class View_CAR_CAR
    {
    	private int _id;
    	private string _carName;
    	private string _carCode;
    	/// <summary>
    	/// status is a nullable int here, whereas View_CAR_CARTASK keeps its taskStatus as a
    	/// string, so the two cannot be compared directly.
    	/// </summary>
    	private System.Nullable<int> _status;
    	private System.Nullable<int> _isWork;
    	private System.Nullable<int> _enable;
    	private string _userName;
    	private string _carTaskName;
    	
    
        /// <summary>
        /// The caller must assign id, since the database is marked as not generating it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
    
        [StringLength(50)]
        public string carName
        {
            get { return _carName; }
            set { _carName = value; }
        }
    
        [StringLength(50)]
        public string carCode
        {
            get { return _carCode; }
            set { _carCode = value; }
        }
    
        public System.Nullable<int> status
        {
            get { return _status; }
            set { _status = value; }
        }
    
        public System.Nullable<int> isWork
        {
            get { return _isWork; }
            set { _isWork = value; }
        }
    
        public System.Nullable<int> enable
        {
            get { return _enable; }
            set { _enable = value; }
        }
    
        [StringLength(50)]
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
    
        [StringLength(50)]
        public string carTaskName
        {
            get { return _carTaskName; }
            set { _carTaskName = value; }
        }

    }
}
