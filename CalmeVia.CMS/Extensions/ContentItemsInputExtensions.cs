/*
 * Reads the content item inputs from a ContentItemsInput, returning null instead of throwing when
 * the container itself is null.
 */
using System.Collections.Generic;
using CalmeVia.CMS.Models;

namespace CalmeVia.CMS.Extensions
{
    /// <summary>
    /// 分类
    /// </summary>
    public static class ContentItemsInputExtensions
    {
        /// <summary>
        /// 获取内容项
        /// </summary>
        public static IEnumerable<ContentItemInput> GetContentItems(this ContentItemsInput contentItemsInput)
        {
            return contentItemsInput == null ? null : contentItemsInput.ContentItems;
        }
    }
}
