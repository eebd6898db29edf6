/*
 * Form model that wraps a sequence of content item inputs, which are set once through the
 * constructor.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace CalmeVia.CMS.Models {
	public class ContentItemsInput {

		public ContentItemsInput(IEnumerable<ContentItemInput> contentItems) {
			this.ContentItems = contentItems;
		}

		// 内容列表
		public IEnumerable<ContentItemInput> ContentItems { get; private set; }

	}
}
