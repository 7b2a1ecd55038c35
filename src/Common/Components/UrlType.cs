namespace LiteBlog.Common.Components
{
    /// <summary>
    /// The post lists that PostCollectionModel pages through; for Category and Archive, FilterId
    /// holds the category's or the month's id.
    /// </summary>
    public enum UrlType
    {
        Home,
        Category,
        Archive
    }
}
