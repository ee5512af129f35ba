/*
 * Reads the card reader setting on every call and returns the API for the configured model, with
 * MH as the fallback for any model not listed.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Entity;

namespace PELLABEX.Core.CardOperateApi
{
    /// <summary>
    /// Picks the card reader API for the reader set up in the card reader settings
    /// (cardreadParameter: model, port and baud).
    /// </summary>
    public static class CardDeviceFactory
    {
        public static AbstractCardDeviceApi GetCardDeviceApi()
        {
            var item = new CardReadItem();
            var json = Global.Instance.GlobalConfigStringValue("cardreadParameter");
            if (!string.IsNullOrEmpty(json))
            {
                // A missing or empty setting, or JSON that deserialises to null, leaves the
                // default CardReadItem, whose Name, Port and Baud then decide the reader.
                item = JsonUtils.Deserialize<CardReadItem>(json) ?? item;
            }
            // MHCardOperateApi's helper converts the port for every model, not only the MH reader.
            var port = MHCardOperateApi.TransPort2MH(item.Port);
            switch (item.Name)
            {
                case CardReadBrandEnum.LF:
                    // LFCardOperateApi.Instance stores this port and baud on its one shared
                    // instance, so each call here resets them.
                    return LFCardOperateApi.Instance(port, item.Baud);
                case CardReadBrandEnum.MWIC:
                    return MwicOperateApi.Instance(port, item.Baud);
                case CardReadBrandEnum.Q8U200:
                    return Q8U200Api.Instance(port, item.Baud);
                // Any Name not matched above falls back to the MH reader.
                default:
                    return MHCardOperateApi.Instance(port, item.Baud);
            }
        }
    }
}
