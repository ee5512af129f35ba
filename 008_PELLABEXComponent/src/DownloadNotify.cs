namespace PELLABEX.Component
{
    /// <summary>
    /// The outcome of downloading one page of one kind of data: whether it worked, the message to
    /// show, which kind (CacheName, the key the download screen records it under) and, for paged
    /// data, the page fetched, the page size, the number of pages and of rows.
    /// </summary>
    public class DownloadNotify
    {
        public string CacheName { get; set; }

        public bool Success { get; set; }

        public string Message { get; set; }

        public bool IsPager { get; set; }

        public int PageNumber { get; set; }

        public int PageSize { get; set; }

        public int PageCount { get; set; }

        public int TotalCount { get; set; }
    }
}
