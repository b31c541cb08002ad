namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// Where a parameter goes in a request.
    /// </summary>
    public enum RequestParameterType
    {
        /// <summary>In the query string of a GET or DELETE, in the form body of a POST or PUT.</summary>
        GetOrPost,
        /// <summary>In place of {name} in the resource.</summary>
        UrlSegment,
        /// <summary>In the query string.</summary>
        QueryString,
        /// <summary>A header.</summary>
        HttpHeader,
        /// <summary>The body.</summary>
        RequestBody
    }
}
