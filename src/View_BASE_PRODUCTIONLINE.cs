/*
 * Describes a production line as an id, a code, a name and two nullable integer flags, enable and
 * isDestination. The properties only read and write their backing fields.
 */
namespace miriDex.EDM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class View_BASE_PRODUCTIONLINE
    {
    	private int _id;
    	private string _productionCode;
    	private string _productionName;
    	private System.Nullable<int> _enable;
    	private System.Nullable<int> _isDestination;
    	
        /// <summary>
        /// Unlike the other classes here, id has no DatabaseGenerated(None) attribute, so whether
        /// its value is generated is left to Entity Framework's conventions or model configuration.
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
    
        [StringLength(50)]
        public string productionCode
        {
            get { return _productionCode; }
            set { _productionCode = value; }
        }
    
        [StringLength(50)]
        public string productionName
        {
            get { return _productionName; }
            set { _productionName = value; }
        }
    
        public System.Nullable<int> enable
        {
            get { return _enable; }
            set { _enable = value; }
        }
    
        /// <summary>
        /// Null, 0 and 1 are all distinct values for this flag, so a test such as isDestination ==
        /// 1 treats null as false.
        /// </summary>
        public System.Nullable<int> isDestination
        {
            get { return _isDestination; }
            set { _isDestination = value; }
        }

    }
}
