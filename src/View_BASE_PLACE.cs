/*
 * Holds one storage-place record as plain data: an integer id, a place label, nullable row, col,
 * layer and srmId numbers, nullable isFull and isLock flags, a placeType label and nullable
 * length, width and height. Each public property reads and writes its own private field and
 * nothing more, so there is no shared state, no required call order and no checks in the setters.
 * The attributes carry the only rules, and they act only when Entity Framework or a
 * DataAnnotations validator inspects the object.
 */
namespace miriDex.EDM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class View_BASE_PLACE
    {
    	/// <summary>
    	/// A new instance has _id at 0 and every nullable field at null until the caller or a query
    	/// assigns them.
    	/// </summary>
    	private int _id;
    	private string _place;
    	/// <summary>
    	/// The grid numbers are nullable, so code must test HasValue before using them, and
    	/// arithmetic on them follows lifted rules: row + 1 with row null gives null, not 1.
    	/// </summary>
    	private System.Nullable<int> _row;
    	private System.Nullable<int> _col;
    	private System.Nullable<int> _layer;
    	private System.Nullable<int> _srmId;
    	/// <summary>
    	/// These flags are stored as nullable ints, not bools, so null is a third state distinct
    	/// from 0 or 1, and any other integer is also accepted.
    	/// </summary>
    	private System.Nullable<int> _isFull;
    	private System.Nullable<int> _isLock;
    	private string _placeType;
    	/// <summary>
    	/// For these measurements, GetValueOrDefault() turns a null length into 0m, which cannot be
    	/// told apart from a real zero.
    	/// </summary>
    	private System.Nullable<decimal> _length;
    	private System.Nullable<decimal> _width;
    	private System.Nullable<decimal> _height;
    	
    
        /// <summary>
        /// DatabaseGenerated(None) tells Entity Framework the database does not create this key, so
        /// the caller must set id before inserting; a new object left at 0 is sent with 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
    
        /// <summary>
        /// StringLength(50) is not checked by the setter; a 60-character place is stored as is and
        /// only rejected when DataAnnotations or Entity Framework validation runs.
        /// </summary>
        [StringLength(50)]
        public string place
        {
            get { return _place; }
            set { _place = value; }
        }
    
        public System.Nullable<int> row
        {
            get { return _row; }
            set { _row = value; }
        }
    
        public System.Nullable<int> col
        {
            get { return _col; }
            set { _col = value; }
        }
    
        public System.Nullable<int> layer
        {
            get { return _layer; }
            set { _layer = value; }
        }
    
        public System.Nullable<int> srmId
        {
            get { return _srmId; }
            set { _srmId = value; }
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
        public string placeType
        {
            get { return _placeType; }
            set { _placeType = value; }
        }
    
        public System.Nullable<decimal> length
        {
            get { return _length; }
            set { _length = value; }
        }
    
        public System.Nullable<decimal> width
        {
            get { return _width; }
            set { _width = value; }
        }
    
        public System.Nullable<decimal> height
        {
            get { return _height; }
            set { _height = value; }
        }

    }
}
