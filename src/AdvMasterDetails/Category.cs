/*
 * Plain data class for one product category: CategoryID is the key that Product.CategoryID refers
 * to, and CategortyName is the text the category list is sorted by.
 */
using System;

namespace AdvMasterDetails
{
    public class Category
    {
        private int _CategoryID;
        /// <summary>
        /// HomeController.getProducts filters products by comparing their CategoryID to this value.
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

        private String _CategortyName;
        /// <summary>
        /// HomeController.getProductCategories uses this as the sort key, so categories come back
        /// in name order.
        /// </summary>
        public String CategortyName
        {
            get
            {
                return _CategortyName;
            }
            set
            {
                _CategortyName = value;
            }
        }

    }
}
