/*
 * Wraps a nullable ERP order id and lists the outbound orders linked to it, starting with an empty
 * set.
 */
namespace miriDex.EDM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;


    public class ERP_EPRORDER
    {

        public ERP_EPRORDER()
        {

            this.ORDER_OUTORDER = new HashSet<ORDER_OUTORDER>();

        }


        public int ID { get; set; }

        public Nullable<int> ERPORDERID { get; set; }



        public virtual ICollection<ORDER_OUTORDER> ORDER_OUTORDER { get; set; }

    }

}
