/*
 * Serves the admin organization pages. Each action asks the injected service for data: Manage
 * lists all organizations, and the GET Item renders one as a partial view.
 */
using System.Web.Mvc;
using System.Collections.Generic;
using ZalroVia.Org.Models;
using ZalroVia.Org.Services;
using Oxite.ViewModels;

namespace ZalroVia.Org.Controllers
{
    public class OrganizationController : Controller
    {
        private readonly IOrganizationService orgService;

        public OrganizationController(IOrganizationService orgService)
        {
            this.orgService = orgService;
        }

        public OxiteViewModelItem<IEnumerable<Organization>> Manage(string id)
        {
            return new OxiteViewModelItem<IEnumerable<Organization>>(orgService.GetOrganizations());
        }

        /// <summary>
        /// Whatever GetOrganization returns for this id goes to the partial view as is.
        /// </summary>
        public ActionResult Item(int id)
        {
            var organization = orgService.GetOrganization(id);
            return PartialView(organization);
        }

        /// <summary>
        /// HttpPost makes this overload handle posts, and isJson picks a JSON reply or the default
        /// view.
        /// </summary>
        [HttpPost]
        public ActionResult Item(int id, bool isJson)
        {
            if (isJson)
                return Json("");
            else
                return View();
        }
    }
}
