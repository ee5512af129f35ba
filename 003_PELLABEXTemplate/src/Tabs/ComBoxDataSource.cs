/*
 * Plain name/value pair, with the value typed as object.
 */
namespace PELLABEX.Template.Tabs {
    public class ComBoxDataSource{
        public string name { get; set; }
        public object value { get; set; }
    }
}
