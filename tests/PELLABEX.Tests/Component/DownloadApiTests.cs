/*
 * Checks DownloadApi's reading of server answers and the SQL it keeps for downloaded rows, with no
 * network or database. NewApi sets ColumnReader so that only pos_product_brand has columns, namely
 * the ones the test passes, then calls InitCache to start an empty statement cache. KeepRows adds
 * statements to that cache, and Cache returns them in order.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using PELLABEX.Component;
using Xunit;

namespace PELLABEX.Tests.Component
{
    /// <summary>
    /// The download screen fetches each kind of data page by page and writes the rows kept as SQL
    /// in one go: how an answer is read and which statements are kept for it.
    /// </summary>
    public class DownloadApiTests
    {
        private static DownloadApi NewApi(params string[] columns)
        {
            // Any table other than pos_product_brand reads as having no columns.
            var api = new DownloadApi { ColumnReader = table => table == "pos_product_brand" ? columns : new string[0] };
            api.InitCache();
            return api;
        }

        private static List<JObject> Rows(string json)
        {
            return JArray.Parse(json).OfType<JObject>().ToList();
        }

        [Fact]
        public void AnswerCodeZeroIsSuccessAnythingElseCarriesTheServersMessage()
        {
            var ok = new DownloadNotify { CacheName = "ProductBrand" };
            // Code 0 sets Success and returns the data array, here with one row.
            var data = DownloadApi.ReadAnswer("{\"code\":0,\"msg\":\"\",\"data\":[{\"id\":\"1\"}]}", ok);
            Assert.True(ok.Success);
            Assert.Single((JArray)data);

            var refused = new DownloadNotify { CacheName = "ProductBrand" };
            // A non-zero code leaves Success false and puts the server's msg into Message.
            DownloadApi.ReadAnswer("{\"code\":500,\"msg\":\"门店不存在\"}", refused);
            Assert.False(refused.Success);
            Assert.Contains("门店不存在", refused.Message);

            var silent = new DownloadNotify { CacheName = "ProductBrand" };
            // An empty answer returns null and leaves Success false.
            Assert.Null(DownloadApi.ReadAnswer("", silent));
            Assert.False(silent.Success);
        }

        [Fact]
        public void APagedAnswerTellsWhichPageOfHowMany()
        {
            var paged = new DownloadNotify();
            // An object with paging fields and a list fills the notify's page number, size, count
            // and total, and returns the list's rows.
            var rows = DownloadApi.ReadPage(JToken.Parse("{\"pageNumber\":1,\"pageSize\":2,\"pageCount\":3,\"totalCount\":5,\"list\":[{\"id\":\"a\"},{\"id\":\"b\"}]}"), paged);
            Assert.True(paged.IsPager);
            Assert.Equal(new[] { 1, 2, 3, 5 }, new[] { paged.PageNumber, paged.PageSize, paged.PageCount, paged.TotalCount });
            Assert.Equal(2, rows.Count);

            var plain = new DownloadNotify();
            // A bare array is not paged: all its items are rows, and TotalCount is their count.
            // Null gives no rows.
            Assert.Equal(3, DownloadApi.ReadPage(JToken.Parse("[{},{},{}]"), plain).Count);
            Assert.False(plain.IsPager);
            Assert.Equal(3, plain.TotalCount);
            Assert.Empty(DownloadApi.ReadPage(null, new DownloadNotify()));
        }

        [Fact]
        public void RowsReplaceTheTableOnceAndKeepOnlyItsColumns()
        {
            var api = NewApi("id", "name", "enable", "ext");
            // The unknown field is dropped because ColumnReader does not list it. The last
            // argument true asks for the table to be replaced.
            api.KeepRows("pos_product_brand", Rows("[{\"id\":\"1\",\"name\":\"甲\",\"unknown\":9,\"enable\":true,\"ext\":{\"a\":1}}]"), true);
            api.KeepRows("pos_product_brand", Rows("[{\"id\":\"2\",\"name\":null}]"), true);

            var sql = api.Cache().ToList();
            // Three statements: one DELETE for both replacing calls, then one insert per row.
            Assert.Equal(3, sql.Count);
            Assert.Equal("DELETE FROM pos_product_brand", sql[0].Sql);
            Assert.Equal("INSERT OR REPLACE INTO pos_product_brand ([id],[name],[enable],[ext]) VALUES (@0,@1,@2,@3)", sql[1].Sql);
            // Args follow column order; bool true is stored as 1, and the nested ext object as its
            // JSON text.
            Assert.Equal(new object[] { "1", "甲", 1, "{\"a\":1}" }, sql[1].Args);
            // The second row gives only id and name, so it has two args, and its JSON null stays
            // null.
            Assert.Equal(new object[] { "2", null }, sql[2].Args);

            // InitCache starts the cache over, so the next replacing call emits its DELETE again.
            api.InitCache();
            api.KeepRows("pos_product_brand", Rows("[{\"id\":\"3\"}]"), true);
            Assert.Equal("DELETE FROM pos_product_brand", api.Cache().First().Sql);
        }

        [Fact]
        public void ChangesOnlyAddToTheTableAndAMissingTableKeepsNothing()
        {
            var api = NewApi("id");
            api.KeepRows("pos_product_brand", Rows("[{\"id\":\"1\"}]"), false);
            // With false the rows are only added, so no DELETE is kept.
            Assert.DoesNotContain(api.Cache(), x => x.Sql.StartsWith("DELETE"));

            var none = NewApi("id");
            // pos_customer has no columns from ColumnReader, so nothing is kept even when
            // replacing.
            none.KeepRows("pos_customer", Rows("[{\"id\":\"1\"}]"), true);
            Assert.Empty(none.Cache());
        }
    }
}
