/*
 * Creates controllers through the Unity container so their constructor dependencies are resolved,
 * and gives each MVC Controller the OxiteControllerActionInvoker.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;
using Unity;

namespace Oxite.Controllers
{
    /// <summary>
    /// Resolves controllers from the container and gives them the OxiteControllerActionInvoker.
    /// An unknown controller answers 404.
    /// </summary>
    public class OxiteControllerFactory : DefaultControllerFactory
    {
        private readonly IUnityContainer container;

        public OxiteControllerFactory(IUnityContainer container)
        {
            this.container = container;
        }

        protected override IController GetControllerInstance(RequestContext requestContext, Type controllerType)
        {
            // A null type means no controller matched, and the base factory raises the HTTP error
            // for it.
            if (controllerType == null)
                return base.GetControllerInstance(requestContext, controllerType);
            var controller = (IController)container.Resolve(controllerType);
            var mvcController = controller as Controller;
            // An IController that isn't a Controller has no ActionInvoker to set and is returned
            // as resolved.
            if (mvcController != null)
                mvcController.ActionInvoker = container.Resolve<OxiteControllerActionInvoker>();
            return controller;
        }
    }
}
