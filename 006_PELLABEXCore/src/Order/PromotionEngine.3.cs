using PELLABEX.Common;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using Grpc.Core;
using FluentScheduler;
using JHFPay;
using Newtonsoft.Json;
using PELLABEX.Core.Service;
using MQTTnet;
using NPoco;
using System.Web.Script.Serialization;
using PELLABEX.Common.Execption;
using NLog;

namespace PELLABEX.Core.Order
{
    public partial class PromotionEngine
    {
    }
}
