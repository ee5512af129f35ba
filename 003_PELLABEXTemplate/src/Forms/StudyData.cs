/*
 * Plain data holder with settable, unvalidated partCount, path and name properties.
 */
namespace PELLABEX.Template.Forms
{
    public class StudyData
    {
        public int partCount { get; set; }
        public string path { get; set; }
        public string name { get; set; }
    }
}
