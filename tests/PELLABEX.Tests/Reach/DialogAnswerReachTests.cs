using System;
using System.Collections.Generic;
using System.Reflection;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Reach
{
    /// <summary>
    /// A dialog's answer is the one its caller waits for: the products picked for a stock or
    /// purchase ticket, and the weighed products picked for a barcode scale.
    /// </summary>
    [Collection("Core database")]
    public class DialogAnswerReachTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public DialogAnswerReachTests(CoreDatabase db)
        {
            db.Use();
        }

        /// <summary>Clicks the dialog's 确定 tile.</summary>
        private static void Confirm(object form)
        {
            var tile = new MetroTileItem { Tag = "确定" };
            form.GetType().GetMethod("OnBottomFuncItemClick", Any).Invoke(form, new object[] { tile, EventArgs.Empty });
        }

        [Fact]
        public void ThePickedProductsAreTheAnswerTheStockTicketEditorWaitsFor()
        {
            var picked = new GridProductCollection { Items = new List<GridProduct> { new GridProduct { ProductId = "p1", Quantity = 2 } } };
            TransparentEventArgs answer = null;
            using (var form = new SelectProductForm())
            {
                typeof(SelectProductForm).GetField("_gridProductCollection", Any).SetValue(form, picked);
                form.AcceptButtonClick += (s, e) => answer = e;
                Confirm(form);
            }

            // StockTicketEditor takes the lines only from an Ok answer (and the dispatch,
            // receipt and purchase editors from Ok, Submit, COMPLETE, OkAction, Callback ...).
            Assert.Equal(TransparentAction.Ok, answer.Action);
            Assert.Same(picked, answer.Data);
        }

        [Fact]
        public void TheWeighedProductsPickedAreTheAnswerTheBarcodeScaleWaitsFor()
        {
            TransparentEventArgs answer = null;
            using (var form = new SelectWeightForm())
            {
                typeof(SelectWeightForm).GetField("selectMoreFlag", Any).SetValue(form, true);
                form.AcceptButtonClick += (s, e) => answer = e;
                Confirm(form);
            }

            // BarcodeScaleParameter adds the picked products to the scale on a Sure answer.
            Assert.Equal(TransparentAction.Sure, answer.Action);
            Assert.IsType<List<ProductExt>>(answer.Data);
        }
    }
}
