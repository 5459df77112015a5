/*
 * Combines in one flat record a place label with the container, item and status data held there,
 * along with price, unit, timestamps and several flags. The members place, isFull, isLock and
 * srmId have the same names and types as in View_BASE_PLACE, so values can be matched between the
 * two classes by those members. Every property is a plain pass-through to its private field, with
 * no logic, shared state or call order. Limits come only from the StringLength(50) and
 * DatabaseGenerated attributes, which take effect when validation or Entity Framework reads them.
 */
namespace miriDex.EDM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class View_BASE_PLACE_VS_CONTAINER
    {
    	/// <summary>
    	/// The only non-nullable field is _id; every other value may legitimately be null, and
    	/// readers must handle that.
    	/// </summary>
    	private int _id;
    	private string _place;
    	private string _containerName;
    	private string _itemName;
    	/// <summary>
    	/// With itemNum null, an expression such as itemNum * price yields null rather than 0, so
    	/// totals that sum these products drop such rows unless GetValueOrDefault() is used.
    	/// </summary>
    	private System.Nullable<int> _itemNum;
    	private System.Nullable<int> _isBad;
    	private string _badByFactory;
    	/// <summary>
    	/// Decimal keeps exact values: a price of 0.1 stored three times adds up to exactly 0.3,
    	/// unlike double.
    	/// </summary>
    	private System.Nullable<decimal> _price;
    	private string _unit;
    	/// <summary>
    	/// Nullable DateTime carries no time zone of its own; whatever kind the source assigns is
    	/// passed through unchanged.
    	/// </summary>
    	private System.Nullable<System.DateTime> _updateTime;
    	private string _status;
    	private System.Nullable<int> _isFull;
    	private System.Nullable<int> _isLock;
    	private string _pvcCode;
    	/// <summary>
    	/// enable and enable2 are separate nullable ints; setting one never changes the other.
    	/// </summary>
    	private System.Nullable<int> _enable;
    	private System.Nullable<int> _placeLevel;
    	private System.Nullable<int> _enable2;
    	private string _itemDes;
    	private string _createLine;
    	private string _inType;
    	private string _palletType;
    	private System.Nullable<int> _srmId;
    	
    
        /// <summary>
        /// The key is not generated by the database, so inserts need an id supplied by the caller.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
    
        /// <summary>
        /// Every string member here has the same 50-character limit, enforced only when validation
        /// runs and never by the setters.
        /// </summary>
        [StringLength(50)]
        public string place
        {
            get { return _place; }
            set { _place = value; }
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
    
        /// <summary>
        /// isBad is an integer flag next to the string badByFactory; the two are stored
        /// independently, so nothing keeps them consistent.
        /// </summary>
        public System.Nullable<int> isBad
        {
            get { return _isBad; }
            set { _isBad = value; }
        }
    
        [StringLength(50)]
        public string badByFactory
        {
            get { return _badByFactory; }
            set { _badByFactory = value; }
        }
    
        public System.Nullable<decimal> price
        {
            get { return _price; }
            set { _price = value; }
        }
    
        [StringLength(50)]
        public string unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
    
        public System.Nullable<System.DateTime> updateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
    
        [StringLength(50)]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
    
        public System.Nullable<int> isFull
        {
            get { return _isFull; }
            set { _isFull = value; }
        }
    
        public System.Nullable<int> isLock
        {
            get { return _isLock; }
            set { _isLock = value; }
        }
    
        [StringLength(50)]
        public string pvcCode
        {
            get { return _pvcCode; }
            set { _pvcCode = value; }
        }
    
        public System.Nullable<int> enable
        {
            get { return _enable; }
            set { _enable = value; }
        }
    
        public System.Nullable<int> placeLevel
        {
            get { return _placeLevel; }
            set { _placeLevel = value; }
        }
    
        public System.Nullable<int> enable2
        {
            get { return _enable2; }
            set { _enable2 = value; }
        }
    
        [StringLength(50)]
        public string itemDes
        {
            get { return _itemDes; }
            set { _itemDes = value; }
        }
    
        [StringLength(50)]
        public string createLine
        {
            get { return _createLine; }
            set { _createLine = value; }
        }
    
        [StringLength(50)]
        public string inType
        {
            get { return _inType; }
            set { _inType = value; }
        }
    
        [StringLength(50)]
        public string palletType
        {
            get { return _palletType; }
            set { _palletType = value; }
        }
    
        /// <summary>
        /// srmId has the same name and type as in View_BASE_PLACE, and null here means no value was
        /// set.
        /// </summary>
        public System.Nullable<int> srmId
        {
            get { return _srmId; }
            set { _srmId = value; }
        }

    }
}
