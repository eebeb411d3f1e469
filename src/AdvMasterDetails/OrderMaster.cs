/*
 * Header of an order that owns its detail lines. The client sends the date as text in
 * OrderDateString, and HomeController.save parses it into OrderDate before validating and saving.
 */
namespace AdvMasterDetails
{
    using System;
    using System.Collections.Generic;
    
    public class OrderMaster
    {
        public OrderMaster()
        {
            // Starting with an empty set means detail lines can be added without a null check.
            this.OrderDetails = new HashSet<OrderDetail>();
        }

        private string _OrderDateString;
        public string OrderDateString
        {
            get
            {
                return _OrderDateString;
            }
            set
            {
                _OrderDateString = value;
            }
        }
    
        public int OrderID { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// Not nullable, so if the text cannot be parsed this keeps the value it already had.
        /// </summary>
        public System.DateTime OrderDate { get; set; }
        public string Description { get; set; }
    
        public virtual ICollection<OrderDetail> OrderDetails { get; set; }
    }
}
