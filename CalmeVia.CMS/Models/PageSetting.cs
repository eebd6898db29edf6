/*
 * Carries a page's setting data as text, keyed by site, page and user GUIDs, with a version
 * string.
 */
using System;

namespace CalmeVia.CMS.Models
{
    public class PageSetting
    {
        public Guid SiteID { get; set; }
        public Guid PageID { get; set; }

        public string Version { get; set; }
        public string SettingData { get; set; }
        public Guid UserID { get; set; }
    }
}
