/*
 * Renders the Index view, found by MVC's convention matching the action name.
 */
using System.Web.Mvc;

namespace DatabaseMgmt.Controllers
{
    public class HomeController : Controller
    {
        // GET: Home
        public ActionResult Index()
        {
            return View();
        }
    }
}
