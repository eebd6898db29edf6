/*
 * Adds the filters named in the filter registry to every action and turns an action's
 * OxiteViewModel into a view result. GetFilters starts from the filters MVC finds and appends one
 * instance of each registered type, resolved from the container on each call, in registration
 * order. CreateActionResult leaves any other return value to MVC.
 */
using System.Web.Mvc;
using Oxite.Filters;
using Oxite.Infrastructure;
using Oxite.ViewModels;
using Unity;

namespace Oxite.Controllers
{
    /// <summary>
    /// Applies the registered filters to every action, and renders a returned view model with the
    /// view named after the action (the partial view for an OxiteViewModelPartial).
    /// </summary>
    public class OxiteControllerActionInvoker : ControllerActionInvoker
    {
        private readonly IUnityContainer container;
        private readonly FilterRegistry filterRegistry;

        public OxiteControllerActionInvoker(IUnityContainer container, IFilterRegistry filterRegistry)
        {
            this.container = container;
            this.filterRegistry = (FilterRegistry)filterRegistry;
        }

        protected override FilterInfo GetFilters(ControllerContext controllerContext, ActionDescriptor actionDescriptor)
        {
            var filters = base.GetFilters(controllerContext, actionDescriptor);
            foreach (var filterType in filterRegistry.FilterTypes)
            {
                object filter = container.Resolve(filterType);
                // The tests aren't exclusive, so an instance that implements several filter
                // interfaces is added to each matching list.
                if (filter is IAuthorizationFilter)
                    filters.AuthorizationFilters.Add((IAuthorizationFilter)filter);
                if (filter is IActionFilter)
                    filters.ActionFilters.Add((IActionFilter)filter);
                if (filter is IResultFilter)
                    filters.ResultFilters.Add((IResultFilter)filter);
                if (filter is IExceptionFilter)
                    filters.ExceptionFilters.Add((IExceptionFilter)filter);
            }
            return filters;
        }

        protected override ActionResult CreateActionResult(ControllerContext controllerContext, ActionDescriptor actionDescriptor, object actionReturnValue)
        {
            if (!(actionReturnValue is OxiteViewModel))
                return base.CreateActionResult(controllerContext, actionDescriptor, actionReturnValue);
            var controller = controllerContext.Controller;
            // The view reads the model from the controller's ViewData, which both results share
            // along with TempData.
            controller.ViewData.Model = actionReturnValue;
            var type = actionReturnValue.GetType();
            // Only a constructed OxiteViewModelPartial<T> itself matches, since a subclass has
            // another generic definition or none. For example, OxiteViewModelPartial<string>
            // returned from action Comments gives a partial result named Comments.
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(OxiteViewModelPartial<>))
                return new PartialViewResult { ViewName = actionDescriptor.ActionName, ViewData = controller.ViewData, TempData = controller.TempData };
            return new ViewResult { ViewName = actionDescriptor.ActionName, ViewData = controller.ViewData, TempData = controller.TempData };
        }
    }
}
