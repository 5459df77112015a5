/*
 * Describes an inbound order: its code, type and status, counts and weight, update and do times, a
 * completion flag, and one item's name, description, weight, type and price, plus an enable flag,
 * a creating line and a user. Every property is a bare pass-through to a private field with no
 * computed values, so totals such as totalNum and DoneNum are never checked against each other
 * here. Limits come only from the attributes: 50 characters for strings and a key that the
 * database does not generate.
 */
namespace miriDex.EDM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class View_ORDER_INORDER
    {
    	private int _id;
    	private string _inOrderCode;
    	private string _orderType;
    	private string _orderStatus;
    	/// <summary>
    	/// Remaining work must be computed by the reader: totalNum 10 and DoneNum 4 give 6, but
    	/// totalNum 10 with DoneNum null gives null under lifted subtraction, and DoneNum may
    	/// exceed totalNum since nothing compares them.
    	/// </summary>
    	private System.Nullable<int> _totalNum;
    	private System.Nullable<int> _DoneNum;
    	/// <summary>
    	/// totalWeight is stored separately from itemWeight, so with itemWeight 2.5 and totalNum 4
    	/// the stored totalWeight need not equal 10.
    	/// </summary>
    	private System.Nullable<decimal> _totalWeight;
    	private System.Nullable<System.DateTime> _updateTime;
    	/// <summary>
    	/// isFinish is an int flag kept apart from orderStatus and DoneNum; the setters never
    	/// update one from another.
    	/// </summary>
    	private System.Nullable<int> _isFinish;
    	/// <summary>
    	/// doTime and updateTime are independent nullable timestamps, and either may be null while
    	/// the other is set.
    	/// </summary>
    	private System.Nullable<System.DateTime> _doTime;
    	private string _itemName;
    	private string _itemDes;
    	private System.Nullable<decimal> _itemWeight;
    	private string _itemTYpe;
    	private System.Nullable<decimal> _price;
    	private System.Nullable<int> _enable;
    	private string _createLine;
    	private string _userName;
    	
        /// <summary>
        /// A key value of 0 is sent as is if the caller forgets to set id, because the database is
        /// marked as not generating it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
    
        [StringLength(50)]
        public string inOrderCode
        {
            get { return _inOrderCode; }
            set { _inOrderCode = value; }
        }
    
        [StringLength(50)]
        public string orderType
        {
            get { return _orderType; }
            set { _orderType = value; }
        }
    
        [StringLength(50)]
        public string orderStatus
        {
            get { return _orderStatus; }
            set { _orderStatus = value; }
        }
    
        public System.Nullable<int> totalNum
        {
            get { return _totalNum; }
            set { _totalNum = value; }
        }
    
        /// <summary>
        /// DoneNum and itemTYpe keep their unusual casing, and any code or mapping that refers to
        /// them uses these exact names.
        /// </summary>
        public System.Nullable<int> DoneNum
        {
            get { return _DoneNum; }
            set { _DoneNum = value; }
        }
    
        public System.Nullable<decimal> totalWeight
        {
            get { return _totalWeight; }
            set { _totalWeight = value; }
        }
    
        public System.Nullable<System.DateTime> updateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
    
        public System.Nullable<int> isFinish
        {
            get { return _isFinish; }
            set { _isFinish = value; }
        }
    
        public System.Nullable<System.DateTime> doTime
        {
            get { return _doTime; }
            set { _doTime = value; }
        }
    
        [StringLength(50)]
        public string itemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }
    
        [StringLength(50)]
        public string itemDes
        {
            get { return _itemDes; }
            set { _itemDes = value; }
        }
    
        public System.Nullable<decimal> itemWeight
        {
            get { return _itemWeight; }
            set { _itemWeight = value; }
        }
    
        [StringLength(50)]
        public string itemTYpe
        {
            get { return _itemTYpe; }
            set { _itemTYpe = value; }
        }
    
        /// <summary>
        /// The price is a nullable decimal with no range check, so negative values are accepted.
        /// </summary>
        public System.Nullable<decimal> price
        {
            get { return _price; }
            set { _price = value; }
        }
    
        public System.Nullable<int> enable
        {
            get { return _enable; }
            set { _enable = value; }
        }
    
        [StringLength(50)]
        public string createLine
        {
            get { return _createLine; }
            set { _createLine = value; }
        }
    
        [StringLength(50)]
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }

    }
}
