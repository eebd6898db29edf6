/*
 * Serves CMS pages over ASP.NET MVC and hands page storage and validation to the injected
 * IPageService. GET actions wrap a page or a PageInput in an Oxite view model. The matching POST
 * actions, paired with them through ActionName, call the service and copy any validation failures
 * into ModelState. They then either redirect or re-render by calling their GET counterpart
 * directly. Actions that take a Page return null when none was bound, and OnResultExecuting adds
 * an HTML action menu to ViewData before full views render.
 */
using System;
using System.Web.Mvc;
using CalmeVia.CMS.Extensions;
using CalmeVia.CMS.Models;
using CalmeVia.CMS.Services;
using Oxite.Extensions;
using Oxite.Models;
using Oxite.Validation;
using Oxite.ViewModels;

namespace CalmeVia.CMS.Controllers
{
    public class SitePageController : Controller
    {
        private readonly IPageService pageService;

        public SitePageController(IPageService pageService)
        {
            this.pageService = pageService;
            // Turns off ASP.NET request validation for this controller, so posted fields that
            // contain HTML markup reach the model binders instead of being rejected.
            ValidateRequest = false;
        }

        /// <summary>
        /// 所有页面
        /// </summary>
        public OxiteViewModelItems<Page> List()
        {
            return new OxiteViewModelItems<Page>(pageService.GetPages());
        }

        /// <summary>
        /// 显示页面
        /// </summary>
        public OxiteViewModelItem<Page> Item(MvcSiteMapNode node)
        {
            // Stays null when no site-map node was bound, so the view model then carries no page.
            Page page=null;
            if (node!=null)
            {
                // Exposes the node key to the view; ViewData.Add throws if that key is already
                // present.
                ViewData.Add("MvcSiteMapNodeKey", node.Key);
                // PageId holds the page ID as text, as SaveEditMeta writes it, and it is converted
                // back before the service lookup.
                var pageId = node.PageId.ToGuid();
                page = pageService.GetPage(pageId);
            }
            return new OxiteViewModelItem<Page>(page);
        }

        /// <summary>
        /// 验证页面输入是否有效
        /// </summary>
        [HttpPost]
        public ActionResult Validate(PageInput pageInput)
        {
            // Lets a client check input without saving: an empty body means valid, and otherwise
            // the ValidationErrors partial lists the failures.
            var validationItems= pageService.ValidatePageInput(pageInput);
            if (validationItems.IsValid)
                return Content("");
            return PartialView("ValidationErrors", new OxiteViewModelPartial<ValidationStateDictionary>(new OxiteViewModel(), validationItems));
        }

        /// <summary>
        /// 增加页面
        /// </summary>
        [ActionName("ItemAdd")]
        [HttpGet]
        public OxiteViewModelItem<PageInput> Add(PageInput pageInput)
        {
            // Copies each field into a fresh PageInput, using empty strings and a null publish
            // date when pageInput is null, as EditMeta passes for a new page; AddSave passes the
            // rejected input back here so the form is refilled.
            var templateName = pageInput != null ? pageInput.TemplateName : "";
            var title = pageInput != null ? pageInput.Title : "";
            var description = pageInput != null ? pageInput.Description : "";
            var slug = pageInput != null ? pageInput.Slug : "";
            DateTime? published = pageInput != null ? pageInput.Published : null;
            return new OxiteViewModelItem<PageInput>(new PageInput(templateName,title,description,slug,published));
        }

        /// <summary>
        /// 新增页面-保存数据
        /// </summary>
        [HttpPost]
        [ActionName("ItemAdd")]
        public object AddSave(PageInput pageInput)
        {
            // Shares the ItemAdd name with the GET action. On failure the errors go into
            // ModelState and Add rebuilds the form from the rejected input; on success the browser
            // is redirected to the new page's URL.
            var result = pageService.AddPage(pageInput);
            if (!result.IsValid)
            {
                ModelState.AddModelErrors(result.ValidationState);
                return Add(pageInput);
            }
            return Redirect(Url.AppPath(Url.Page(result.Item)));
        }

        /// <summary>
        /// 管理员页面设计态
        /// </summary>
        [ActionName("ItemDesign")]
        [HttpGet]
        public OxiteViewModelItem<Page> Design(Page page)
        {
            if (page == null) return null;
            // Switches the profile into design mode only for this response; PageProfile.ToXML
            // clears the flag again before it serializes.
            page.Profile.IsDesign = true;
            return new OxiteViewModelItem<Page>(page);
        }
        /// <summary>
        /// 保存页面设计
        /// </summary>
        [HttpPost]
        [ActionName("ItemDesign")]
        public object SaveDesign(Page page,PageProfile pageProfile)
        {
            if (page == null) return null;
            // The posted profile replaces the page's whole profile before saving. The page is
            // re-rendered in design mode whether or not the save succeeds, with a ModelState error
            // under "pageprofile" on failure.
            page.Profile = pageProfile;
            if (!pageService.SavePageDesign(page))
            {
                ModelState.AddModelError("pageprofile", "保存失败！");
            }

            return Design(page);
        }

        /// <summary>
        /// 编辑页面
        /// </summary>
        [ActionName("ItemEdit")]
        [HttpGet]
        public OxiteViewModelItem<Page> Edit(Page page)
        {
            if (page == null) return null;
            page.IsEdit = true;
            return new OxiteViewModelItem<Page>(page);
        }

        /// <summary>
        /// 保存页面编辑
        /// </summary>
        [HttpPost]
        [ActionName("ItemEdit")]
        public object SaveEdit(Page page,PageInput pageInput)
        {
            if (page == null) return null;
            // Validation errors are copied to ModelState, but the edit view is returned in both
            // outcomes, so a successful save stays on the edit form instead of redirecting.
            var result= pageService.EditPage(page,pageInput);
            if (!result.IsValid)
            {
                ModelState.AddModelErrors(result.ValidationState);
            }

            return Edit(page);
        }

        /// <summary>
        /// 新增内容-保存数据
        /// </summary>
        [ActionName("ItemAddContent")]
        [HttpPost]
        public object SaveAddContent(Page page, ContentItemInput contentItemInput)
        {
            if (page == null) return null;
            // The service result is not checked; the browser is always redirected back to the page
            // afterwards.
            pageService.AddPageContent(page,contentItemInput);
            return Redirect(Url.Page(page));
        }
        /// <summary>
        /// 编辑内容-保存数据
        /// </summary>
        [ActionName("ItemEditContent")]
        [HttpPost]
        public object SaveEditContent(Page page, ContentItemsInput contentItemsInput)
        {
            if (page == null) return null;
            pageService.EditPageContent(page, contentItemsInput);
            return Redirect(Url.Page(page));
        }

        /// <summary>
        /// 删除页面
        /// </summary>
        [HttpPost]
        public ActionResult Remove(Page page, string returnUri)
        {
            if (page == null) return null;
            pageService.RemovePage(page);
            // Only a local returnUri is followed; an empty, null or external one falls back to the
            // site root.
            if (!Url.IsLocalUrl(returnUri))
                return Redirect(Url.Content("~/"));
            return Redirect(returnUri);
        }
        /// <summary>
        /// 编辑页面元数据
        /// </summary>
        /// <param name="page">null时为“新增”</param>
        [HttpGet]
        [ActionName("EditMeta")]
        public ActionResult EditMeta(Page page)
        {
            // A null page means a new page, so Add receives null and produces an empty form;
            // otherwise the form is prefilled from the page.
            PageInput pageInput=null;
            if (page != null) { 
                pageInput = new PageInput(page, null);
            }
            return PartialView(Add(pageInput));
        }
        /// <summary>
        /// 保存编辑页面元数据
        /// </summary>
        /// <param name="page">null时为“新增”</param>
        [HttpPost]
        [ActionName("EditMeta")]
        public ActionResult SaveEditMeta(Page page,PageInput input,string MvcSiteMapNodeId)
        {
            // Adds the page when none was bound and edits it otherwise; both results expose
            // IsValid, ValidationState and the saved Item.
            var result = page == null ? pageService.AddPage(input) : pageService.EditPage(page, input);
            if (!result.IsValid)
            {
                ModelState.AddModelErrors(result.ValidationState);
            }
            else if (!string.IsNullOrEmpty(MvcSiteMapNodeId))
            {
                // On success, an optional site-map node id binds that node to the saved page by
                // storing the page ID as text, which Item reads back later; the navigator is saved
                // only when the node is found.
                var currentNode = SiteNavigatorService.Current.FindNode(MvcSiteMapNodeId) as MvcSiteMapNode;
                if (currentNode != null)
                {
                    currentNode.PageId = result.Item.ID.ToString();
                    SiteNavigatorService.Current.Save();
                }
            }

            // The partial is always rebuilt from the posted input, so the form keeps the user's
            // values whether or not the save succeeded.
            return PartialView(Add(input));
        }
        /// <summary>
        /// 重载：执行前替换动作菜单
        /// </summary>
        protected override void OnResultExecuting(ResultExecutingContext filterContext)
        {
            base.OnResultExecuting(filterContext);
            // Only full views get the menu: PartialViewResult derives from ViewResultBase rather
            // than ViewResult, so partial responses such as EditMeta are left untouched.
            if (filterContext.Result is ViewResult)
            {
                var actionMenuTemplate = "<li><a href=\"{0}\">设计</a></li>";
                // Each link points to the named action on this controller with the mode enum's
                // name as a bare query string, for example the ItemDesign URL followed by
                // "?Design".
                string actionMenu = string.Format(actionMenuTemplate, Url.Action("ItemDesign") + "?" + PageMode.Design.ToString());
                actionMenuTemplate = "<li><a href=\"{0}\">编辑</a></li>";
                actionMenu += string.Format(actionMenuTemplate, Url.Action("ItemEdit")+"?"+ PageMode.Edit.ToString());

                // ViewData.Add throws if an ActionMenu entry already exists.
                ViewData.Add("ActionMenu", actionMenu);
            }
        }

    }

}
