namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// A value and its caption for list binding: ValueMember "id", DisplayMember "name".
    /// </summary>
    public class l<TId, TName>
    {
        public l(TId id, TName name)
        {
            this.id = id;
            this.name = name;
        }

        public TId id { get; }

        public TName name { get; }
    }
}
