/*
 * Binds the posted fields under the "ContentItems" prefix into a list with the default MVC binder,
 * sharing the caller's model state and value provider so that binding errors land in the same
 * state, and wraps the list in a ContentItemsInput.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using CalmeVia.CMS.Models;

namespace CalmeVia.CMS.ModelBinders
{
    /// <summary>
    /// Binds the posted ContentItems[i].ID and ContentItems[i].Content fields.
    /// </summary>
    public class ContentItemsInputModelBinder : IModelBinder
    {
        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            var itemsContext = new ModelBindingContext
            {
                ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(null, typeof(List<ContentItemInput>)),
                ModelName = "ContentItems",
                ModelState = bindingContext.ModelState,
                ValueProvider = bindingContext.ValueProvider
            };
            var contentItems = (List<ContentItemInput>)System.Web.Mvc.ModelBinders.Binders.DefaultBinder.BindModel(controllerContext, itemsContext);
            // When no such fields are posted the default binder gives null, which becomes an empty
            // list.
            return new ContentItemsInput(contentItems ?? new List<ContentItemInput>());
        }
    }
}
