namespace PELLABEX.Printer
{
    /// <summary>
    /// A named data source handed to a ticket template; Value holds its JSON.
    /// </summary>
    public class VariableValue
    {
        public string Key { get; set; }

        public DataType DataType { get; set; }

        public string Value { get; set; }
    }
}
