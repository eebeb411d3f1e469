/*
 * One line of an order, linking an order to a product with a unit rate and quantity. OrderID ties
 * it to its OrderMaster, which can also be reached through the navigation property. Instances are
 * saved together with their master when the master is added.
 */
namespace AdvMasterDetails
{
    public class OrderDetail
    {
        private int _OrderDetialsID;
        public int OrderDetialsID
        {
            get
            {
                return _OrderDetialsID;
            }
            set
            {
                _OrderDetialsID = value;
            }
        }

        private int _OrderID;
        /// <summary>
        /// Foreign key to OrderMaster.OrderID; for a new order it is filled in when the master is
        /// saved.
        /// </summary>
        public int OrderID
        {
            get
            {
                return _OrderID;
            }
            set
            {
                _OrderID = value;
            }
        }

        private int _ProductID;
        public int ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                _ProductID = value;
            }
        }

        private decimal _Rate;
        /// <summary>
        /// Decimal avoids binary floating-point rounding in money-like values.
        /// </summary>
        public decimal Rate
        {
            get
            {
                return _Rate;
            }
            set
            {
                _Rate = value;
            }
        }

        private int _Quantity;
        public int Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                _Quantity = value;
            }
        }
    
        /// <summary>
        /// Virtual so Entity Framework can override it for lazy loading of the parent order.
        /// </summary>
        public virtual OrderMaster OrderMaster { get; set; }
    }
}
