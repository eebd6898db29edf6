using System.Collections.Generic;

namespace Oxite.ViewModels
{
    /// <summary>
    /// The model of a view. An action that returns one is rendered with the view named after the
    /// action.
    /// </summary>
    public class OxiteViewModel
    {
    }

    public class OxiteViewModelItem<T> : OxiteViewModel
    {
        public OxiteViewModelItem(T item)
        {
            Item = item;
        }

        public T Item { get; private set; }
    }

    public class OxiteViewModelItems<T> : OxiteViewModel
    {
        public OxiteViewModelItems(IEnumerable<T> items)
        {
            Items = items;
        }

        public IEnumerable<T> Items { get; private set; }
    }

    /// <summary>
    /// The model of a partial view: the partial's own model and the model of the page it is in.
    /// </summary>
    public class OxiteViewModelPartial<T> : OxiteViewModel
    {
        public OxiteViewModelPartial(OxiteViewModel rootModel, T partialModel)
        {
            RootModel = rootModel;
            PartialModel = partialModel;
        }

        public OxiteViewModel RootModel { get; private set; }

        public T PartialModel { get; private set; }
    }
}
