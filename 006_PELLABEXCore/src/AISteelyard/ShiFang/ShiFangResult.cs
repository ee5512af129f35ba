namespace PELLABEX.Core.AISteelyard.ShiFang
{
    /// <summary>
    /// 食方服务应答: one reply frame of the local ShiFang service. status 0 is success; data holds
    /// text or a list, depending on the command.
    /// </summary>
    public class ShiFangResult
    {
        public int cmd { get; set; }

        public int status { get; set; }

        public string message { get; set; }

        public string img { get; set; }

        public object data { get; set; }
    }
}
