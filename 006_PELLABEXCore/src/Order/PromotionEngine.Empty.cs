using PELLABEX.Common;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using FluentScheduler;
using Newtonsoft.Json;
using PELLABEX.Core.Service;
using NPoco;
using System.Web.Script.Serialization;
using NLog;

namespace PELLABEX.Core.Order
{
    public partial class PromotionEngine
    {
    }
}
