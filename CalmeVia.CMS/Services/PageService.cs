/*
 * Page operations for the CMS. It validates page input, builds or updates Page models and hands
 * them to the page repository, and forwards content item edits to the content item service. The
 * current site and user come from the OxiteContext passed to the constructor. AddPage and EditPage
 * validate first and save only valid input.
 */
using System;
using System.Collections.Generic;
using CalmeVia.CMS.Extensions;
using CalmeVia.CMS.Models;
using CalmeVia.CMS.Repositories;
using Oxite;
using Oxite.Models;
using Oxite.Validation;

namespace CalmeVia.CMS.Services
{
    public class PageService : IPageService
    {
        /// <summary>
        /// A page keeps one profile, stored under this version.
        /// </summary>
        private const string ProfileVersion = "1";

        private readonly IPageRepository repository;
        private readonly IContentItemService contentItemService;
        private readonly OxiteContext context;

        public PageService(IPageRepository repository, IContentItemService contentItemService, OxiteContext context)
        {
            this.repository = repository;
            this.contentItemService = contentItemService;
            this.context = context;
        }

        public IEnumerable<Page> GetPages()
        {
            return repository.GetPages();
        }

        public Page GetPage(Guid id)
        {
            return repository.GetPage(id);
        }

        public Page GetPage(string path)
        {
            return repository.GetPage(path);
        }

        /// <summary>
        /// A page needs a title and a slug, and no other page may have its slug.
        /// </summary>
        public ValidationStateDictionary ValidatePageInput(PageInput pageInput)
        {
            return Validate(pageInput, Guid.Empty);
        }

        public ModelResult<Page> AddPage(PageInput pageInput)
        {
            // Invalid input returns the errors with a null page and writes nothing.
            var validationState = ValidatePageInput(pageInput);
            if (!validationState.IsValid)
                return new ModelResult<Page>(null, validationState);
            // ID and SiteID are set here and never by Apply, so an edit cannot move a page to
            // another site.
            var page = new Page { ID = Guid.NewGuid(), SiteID = context.Site.ID };
            Apply(page, pageInput);
            repository.Save(page);
            return new ModelResult<Page>(page, validationState);
        }

        public ModelResult<Page> EditPage(Page page, PageInput pageInput)
        {
            // The page's own ID is passed so that keeping its current slug is not a clash. On
            // invalid input the page object is returned untouched.
            var validationState = Validate(pageInput, page.ID);
            if (validationState.IsValid)
            {
                Apply(page, pageInput);
                repository.Save(page);
            }
            return new ModelResult<Page>(page, validationState);
        }

        public bool SavePageDesign(Page page)
        {
            if (page.Profile == null)
                return false;
            // ProfileVersion is the same on every call, so the repository overwrites the page's
            // one profile row. The profile is stored as XML, and the author is given by the
            // current user's name.
            repository.SaveSetting(new PageSetting { SiteID = context.Site.ID, PageID = page.ID, Version = ProfileVersion, SettingData = page.Profile.ToXML() }, context.User.Name);
            return true;
        }

        public void AddPageContent(Page page, ContentItemInput contentItemInput)
        {
            // The new content item takes the current user and site. The repository then stores it
            // and links it to the page in one call.
            repository.AddContent(page.ID, contentItemInput.ToContentItem(context.User.Cast<User>(), context.Site.ID));
        }

        public void EditPageContent(Page page, ContentItemsInput contentItemsInput)
        {
            contentItemService.EditContentItems(contentItemsInput.GetContentItems());
        }

        public void RemovePage(Page page)
        {
            repository.Remove(page.ID);
        }

        private ValidationStateDictionary Validate(PageInput pageInput, Guid pageId)
        {
            var validationState = new ValidationStateDictionary();
            // A null input yields both the Title and the Slug error. The slug lookup runs only
            // when a slug was given.
            if (pageInput == null || string.IsNullOrEmpty(pageInput.Title))
                validationState.Add(new ValidationError("Title", null, "请输入标题。"));
            if (pageInput == null || string.IsNullOrEmpty(pageInput.Slug))
                validationState.Add(new ValidationError("Slug", null, "请输入页面地址。"));
            else
            {
                // Example: editing page A to slug "about" while page B already has "about" adds an
                // error, because B's ID differs from A's. If A itself already holds "about", the
                // IDs match and no error is added.
                var other = repository.GetPage(pageInput.Slug);
                if (other != null && other.ID != pageId)
                    validationState.Add(new ValidationError("Slug", pageInput.Slug, string.Format("已存在地址为“{0}”的页面！", pageInput.Slug)));
            }
            return validationState;
        }

        private static void Apply(Page page, PageInput pageInput)
        {
            // Copies only the editable fields; ID and SiteID stay as they were.
            page.TemplateName = pageInput.TemplateName;
            page.Title = pageInput.Title;
            page.Description = pageInput.Description;
            page.Slug = pageInput.Slug;
            page.Published = pageInput.Published;
        }
    }
}
