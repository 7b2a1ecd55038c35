namespace LiteBlog.Common.Components
{
    public static class UrlHelper
    {
        /// <summary>
        /// Returns the list's path with no query string: "/" for Home, else "/Type/id".
        /// </summary>
        public static string GetUrl(UrlType urlType, string id)
        {
            if (urlType == UrlType.Home)
                return "/";
            return "/" + urlType + "/" + id;
        }
    }
}
