/*
 * One page of posts with their author, paging position and the filter behind them, plus computed
 * values for moving to the next page.
 */
using LiteBlog.Common.Components;
using LiteBlog.Common.Entities;
using System.Collections.Generic;

namespace LiteBlog.Models
{
    public class PostCollectionModel
    {
        public List<Post> PostCollection { get; set; }
        public Author Author { get; set; }
        public int Page { get; set; }
        public int PageCount { get; set; }
        public string FilterId { get; set; }
        public string FilterName { get; set; }
        public UrlType UrlType { get; set; }
        #region readonly_props
        public bool NextPageAvailable => Page < PageCount;
        /// <summary>
        /// For example, with Page 2 the link is UrlHelper's URL for this filter followed by
        /// "?page=3".
        /// </summary>
        public string NextPageUrl => UrlHelper.GetUrl(UrlType,FilterId) + "?page=" + (Page +1);
        #endregion
    }
}
