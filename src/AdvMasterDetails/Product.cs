/*
 * Plain data class for one product. CategoryID links it to a Category and is what the products
 * endpoint filters on, and ProductName sets the order in which that endpoint returns products.
 */
using System;

namespace AdvMasterDetails
{
    public class Product
    {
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

        private int _CategoryID;
        /// <summary>
        /// Matches Category.CategoryID; products with a value no category has never appear in any
        /// category's list.
        /// </summary>
        public int CategoryID
        {
            get
            {
                return _CategoryID;
            }
            set
            {
                _CategoryID = value;
            }
        }

        private String _ProductName;
        public String ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                _ProductName = value;
            }
        }

    }
}
