/*
 * Serves the page and its JSON endpoints for an order entry screen. The page loads categories,
 * loads products for a chosen category, and then posts a whole order with its detail lines to
 * save. Each action opens its own MyDatabaseEntities and disposes it before building the response,
 * so no context is shared between requests.
 */
using AdvMasterDetails;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AdvMasterDetails.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public JsonResult getProductCategories()
        {
            List<Category> ProductCategoriesList = new List<Category>();

            using (var context = new MyDatabaseEntities())
            {
                // ToList runs the query while the context is still open; a deferred query would
                // fail once the using block disposes it.
                ProductCategoriesList = context.Categories.OrderBy(a => a.CategortyName).ToList();
            }

            // AllowGet is needed because MVC refuses GET requests for JSON results by default.
            return new JsonResult { Data = ProductCategoriesList, JsonRequestBehavior = JsonRequestBehavior.AllowGet };

        }
        public JsonResult getProducts(int categoryID)
        {
            List<Product> ProductsList = new List<Product>();

            using (var context = new MyDatabaseEntities())
            {
                // An id with no matching products yields an empty list, not an error.
                ProductsList = context.Products.Where(a => a.CategoryID.Equals(categoryID)).OrderBy(a => a.ProductName).ToList();
            }

            return new JsonResult { Data = ProductsList, JsonRequestBehavior = JsonRequestBehavior.AllowGet };

        }

        [HttpPost]
        public JsonResult save(OrderMaster order)
        {
            Boolean IsSuccessfull = false;

            DateTime ParsedDate;
            // Expects two-digit month, day, then four-digit year, separated by dashes; a null
            // provider means the current culture is used.
            Boolean isParsed = DateTime.TryParseExact(order.OrderDateString, "MM-dd-yyyy", null, System.Globalization.DateTimeStyles.None, out ParsedDate);
            if (isParsed)
            {
                order.OrderDate = ParsedDate;
            }

            // Binds request values into the order again and returns whether model state is valid;
            // invalid input skips the save and reports false.
            Boolean IsValid = TryUpdateModel(order);

            if (IsValid)
            {
                using (var context = new MyDatabaseEntities())
                {
                    // Adding the master also adds the OrderDetail objects in its collection, so
                    // one SaveChanges writes the order and its lines.
                    context.OrderMasters.Add(order);
                    context.SaveChanges();
                    IsSuccessfull = true;
                }
            }


            // If SaveChanges throws, the exception propagates instead of producing status false.
            return new JsonResult { Data = new { status = IsSuccessfull } };
        }
    }
}
