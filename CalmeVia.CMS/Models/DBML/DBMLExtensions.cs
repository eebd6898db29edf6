/*
 * Turns LINQ to SQL rows into the CMS models and copies a content item model back onto its row;
 * converting a page also converts each content item related to it.
 */
using System.Linq;
using CalmeVia.CMS.Repositories.SqlServer;

namespace CalmeVia.CMS.Models.DBML
{
    /// <summary>
    /// The models of the CMS's LINQ to SQL rows.
    /// </summary>
    public static class DBMLExtensions
    {
        /// <summary>
        /// The page with its content items and the profile of its latest setting.
        /// </summary>
        public static Page ToModel(this oxite_CMS_Page row)
        {
            // The highest Version wins: settings of versions 1, 2 and 3 give the profile of
            // version 3. No setting, or one that FromXML turns into null, leaves the page an empty
            // profile.
            var setting = row.zalrovia_CMS_Page_Setting.OrderByDescending(s => s.Version).FirstOrDefault();
            return new Page
            {
                ID = row.PageID,
                SiteID = row.SiteID,
                TemplateName = row.TemplateName,
                Title = row.Title,
                Description = row.Description,
                Slug = row.Slug,
                Published = row.Published,
                Profile = (setting == null ? null : PageProfile.FromXML(setting.SettingData)) ?? new PageProfile(),
                ContentItems = row.oxite_CMS_PageContentItemRelationship.Select(r => r.oxite_CMS_ContentItem.ToModel()).ToList()
            };
        }

        public static ContentItem ToModel(this oxite_CMS_ContentItem row)
        {
            return new ContentItem { ID = row.ContentItemID, SiteID = row.SiteID, Content = row.Content, CreatorName = row.CreatorName, ModifiedDate = row.ModifiedDate };
        }

        /// <summary>
        /// Every field is overwritten, the key included, so the row takes the item's ID as well as
        /// its data.
        /// </summary>
        public static void FromModel(this oxite_CMS_ContentItem row, ContentItem item)
        {
            row.ContentItemID = item.ID;
            row.SiteID = item.SiteID;
            row.Content = item.Content;
            row.CreatorName = item.CreatorName;
            row.ModifiedDate = item.ModifiedDate;
        }
    }
}
