/*
 * Checks the payment gateway helpers in two ways: against signatures and ciphertexts rebuilt by
 * hand, and against LoopbackHttp, which captures what each client sends and returns a canned
 * reply. The Md5 and Sha1 helpers hash UTF-8 text to lowercase hex, so an expected signature can
 * be built from its plain source string. A request test constructs the server, calls the client
 * with its Url and calls Wait. It then compares the captured path, content type and body before
 * checking the parsed reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;
using PELLABEX.Payment.Baifutong;
using PELLABEX.Payment.GzNongxin;
using PELLABEX.Payment.JHF;
using PELLABEX.Payment.Leshua;
using PELLABEX.Payment.TELTEVAN;
using Xunit;

namespace PELLABEX.Tests.Payment
{
    public class PaymentGatewayTests
    {
        private static string Hex(byte[] bytes)
        {
            // "x2" gives two lowercase hex digits per byte, so a 16-byte MD5 digest becomes 32
            // characters.
            return string.Concat(bytes.Select(b => b.ToString("x2")));
        }

        private static string Md5(string s)
        {
            using (var md5 = MD5.Create()) return Hex(md5.ComputeHash(Encoding.UTF8.GetBytes(s)));
        }

        private static string Sha1(string s)
        {
            using (var sha = SHA1.Create()) return Hex(sha.ComputeHash(Encoding.UTF8.GetBytes(s)));
        }

        [Fact]
        public void Leshua_sign_sorts_keys_skips_empty_and_reserved_entries_and_appends_key()
        {
            // Keys are inserted out of order, and the map also holds sign, leshua, resp_code and
            // an empty c. The expected source "a=1&b=2&key=K" shows that all four are dropped and
            // the rest are sorted before "&key=" and the key are appended.
            var map = new Dictionary<string, string>
            {
                { "b", "2" }, { "a", "1" }, { "sign", "x" }, { "leshua", "y" }, { "resp_code", "0" }, { "c", "" },
            };
            Assert.Equal(Md5("a=1&b=2&key=K"), LeShuaSign.GetParamSrc(map, "K"));
        }

        [Fact]
        public void Leshua_payment_posts_the_form_and_reads_the_leshua_xml_reply()
        {
            using (var server = new LoopbackHttp("<?xml version=\"1.0\"?><leshua><resp_code>0</resp_code><status>2</status><leshua_order_id>L1</leshua_order_id></leshua>"))
            {
                // The form values are URL-encoded, so the space in "M 1" must arrive as "+" in the
                // captured body.
                var result = LeShuaPayUtils.RequestPayment(server.Url + "apiv2/unified_order", new Dictionary<string, string> { { "merchant_id", "M 1" }, { "amount", "100" } });
                // Path, ContentType and Body are written by the listener task, so they are only
                // read after this.
                server.Wait();
                Assert.Equal("/apiv2/unified_order", server.Path);
                Assert.StartsWith("application/x-www-form-urlencoded", server.ContentType);
                Assert.Equal("merchant_id=M+1&amount=100", server.Body);
                Assert.Equal("0", result.Resp_code);
                Assert.Equal("2", result.Status);
                Assert.Equal("L1", result.Leshua_order_id);
                // The reply's status "2" is the one mapped to "支付成功".
                Assert.Equal("支付成功", LeShuaPayUtils.ExchangeStatus(result.Status));
            }
        }

        [Fact]
        public void Baifutong_sign_is_md5_of_lowercase_sha1_of_sorted_pairs_with_open_key_and_leaves_input_alone()
        {
            // SortedList keeps keys in order. The expected source therefore reads data, open_id,
            // open_key, timestamp, with open_key placed by Sign at its sorted position.
            var p = new SortedList<string, string> { { "timestamp", "1497957842" }, { "open_id", "OID" }, { "data", "ABCD" } };
            string sign = BaifutongUtils.Sign(p, "KEY");
            // SHA-1 is taken first and its lowercase hex is then hashed with MD5. The next two
            // asserts show that open_key is not left in the caller's list and that a second call
            // gives the same sign.
            Assert.Equal(Md5(Sha1("data=ABCD&open_id=OID&open_key=KEY&timestamp=1497957842")), sign);
            Assert.False(p.ContainsKey("open_key"));
            Assert.Equal(sign, BaifutongUtils.Sign(p, "KEY"));

            var reply = new Dictionary<string, string> { { "data", "ABCD" }, { "open_id", "OID" }, { "timestamp", "1497957842" }, { "sign", sign } };
            // VerifySign must recompute the sign from the reply's other entries. Changing one
            // character of data, or sending data alone without sign, makes it false.
            Assert.True(BaifutongUtils.VerifySign(reply, "KEY"));
            reply["data"] = "ABCE";
            Assert.False(BaifutongUtils.VerifySign(reply, "KEY"));
            Assert.False(BaifutongUtils.VerifySign(new Dictionary<string, string> { { "data", "ABCD" } }, "KEY"));
        }

        [Fact]
        public void Baifutong_data_is_aes_as_upper_hex_and_decodes_back()
        {
            // The 17-character JSON fills two 16-byte AES blocks, which is 32 bytes or 64
            // upper-case hex digits, as the pattern requires.
            string hex = BaifutongUtils.DataEncrypt("{\"amount\":\"1.00\"}", "0123456789abcdef");
            Assert.Matches("^[0-9A-F]{64}$", hex);
            Assert.Equal("{\"amount\":\"1.00\"}", BaifutongUtils.DataDecode(hex, "0123456789abcdef"));
            // Encrypting the same text under the same key again gives the same hex.
            Assert.Equal(hex, BaifutongUtils.DataEncrypt("{\"amount\":\"1.00\"}", "0123456789abcdef"));
        }

        [Fact]
        public void GzNongxin_payment_posts_json_to_userPaySign_and_maps_the_pay_status()
        {
            using (var server = new LoopbackHttp("{\"code\":\"0\",\"pay_status\":\"S\",\"msg\":\"ok\",\"main_order_no\":\"N1\"}"))
            {
                // The trailing slash is trimmed because the client appends
                // "/payment/api/userPaySign" itself, as the path check shows.
                var r = GzNongxinUtils.GzNongxinPayment(new Dictionary<string, string> { { "order_no", "T1" }, { "amount", "100" } }, server.Url.TrimEnd('/'));
                server.Wait();
                Assert.Equal("/payment/api/userPaySign", server.Path);
                Assert.StartsWith("application/json", server.ContentType);
                var body = JObject.Parse(server.Body);
                Assert.Equal("T1", (string)body["order_no"]);
                Assert.Equal("100", (string)body["amount"]);
                Assert.True(r.Item1);
                // pay_status "S" gives true in Item1, and Item3 carries the parsed reply.
                Assert.Equal("N1", r.Item3.Main_order_no);
            }
            using (var server = new LoopbackHttp("{\"code\":\"0\",\"pay_status\":\"F\",\"msg\":\"no money\"}"))
            {
                // No captured field is read here, so Wait is skipped. With pay_status "F", Item2
                // is "支付失败!" followed by the msg text.
                var r = GzNongxinUtils.GzNongxinPayment(new Dictionary<string, string>(), server.Url.TrimEnd('/'));
                Assert.False(r.Item1);
                Assert.Equal("支付失败!no money", r.Item2);
            }
        }

        [Fact]
        public void GzNongxin_query_failure_names_the_order_status_and_refund_query_posts_a_form()
        {
            using (var server = new LoopbackHttp("{\"code\":\"0\",\"pay_status\":\"F\",\"orderStatus\":\"CANCEL\"}"))
            {
                var r = GzNongxinUtils.GzNongxinQuery(new Dictionary<string, string>(), server.Url.TrimEnd('/'));
                server.Wait();
                Assert.Equal("/payment/api/enquiryOrderSign", server.Path);
                Assert.False(r.Item1);
                // With pay_status "F", the query names the orderStatus CANCEL as "订单已撤销" after the
                // same failure prefix.
                Assert.Equal("支付失败!订单已撤销", r.Item2);
            }
            using (var server = new LoopbackHttp("{\"code\":\"0\",\"refund_status\":\"S\"}"))
            {
                var r = GzNongxinUtils.GzNongxinRefundQuery(new Dictionary<string, string> { { "refund_no", "R1" } }, server.Url.TrimEnd('/'));
                server.Wait();
                Assert.Equal("/payment/api/refundQuery", server.Path);
                // Unlike the payment call, the refund query posts form text rather than JSON. Its
                // Item2 begins with the refund_status value "S".
                Assert.Equal("refund_no=R1", server.Body);
                Assert.True(r.Item1);
                Assert.Equal("S退款查询成功!", r.Item2);
            }
        }

        [Fact]
        public void Jhf_order_status_maps_to_display_text_and_an_unknown_one_to_empty()
        {
            Assert.Equal("支付成功", JHFPayUtils.ExchangeStatus(JHFPayUtils.JHFPayTypeStatusEnum.PaySuccess));
            Assert.Equal("退款失败", JHFPayUtils.ExchangeStatus(JHFPayUtils.JHFPayTypeStatusEnum.RefundFail));
            // A status value of 0 has no display text and maps to an empty string.
            Assert.Equal("", JHFPayUtils.ExchangeStatus((JHFPayUtils.JHFPayTypeStatusEnum)0));
        }

        private const string SecretKey = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ0123"; // 40 chars; key = chars 10..17

        [Fact]
        public void Teltevan_param_is_des_of_the_ordered_fields_under_the_key_cut_from_the_secret()
        {
            var req = new PAY100Request { MerchantId = "M1", PosId = "P1", BranchId = "B1", OrderId = "O1", QRCode = "134", Amount = 1.5m, TermNo1 = "T1", TermNo2 = "T2" };
            // Decrypting the param with the key cut from the secret must give the fields in a
            // fixed order, from MERFLAG=1 to TXCODE=PAY100, with Amount 1.5m written as "1.5".
            string param = req.ToTELTEVANParam(SecretKey);
            // The key is derived here separately and pinned as "ABCDEFGH", so a change in the cut
            // fails before the decryption is compared.
            string key = SecretKey.Substring(SecretKey.Length - 30).Substring(0, 8);
            Assert.Equal("ABCDEFGH", key);
            Assert.Equal("MERFLAG=1&MERCHANTID=M1&POSID=P1&TERMNO1=T1&TERMNO2=T2&BRANCHID=B1&ORDERID=O1&QRCODE=134&AMOUNT=1.5&TXCODE=PAY100",
                CCBDES.ToDESDecrypt(param, key));
        }

        [Fact]
        public void Teltevan_pay_posts_the_merchant_fields_and_the_encrypted_param()
        {
            using (var server = new LoopbackHttp("{\"RESULT\":\"Y\",\"ORDERID\":\"O1\",\"AMOUNT\":1.5}"))
            {
                var req = new PAY100Request { MerchantId = "M1", PosId = "P1", BranchId = "B1", OrderId = "O1", QRCode = "134", Amount = 1.5m };
                // PostPay is reached through the Instance object, while PosPay104 below is called
                // statically.
                var r = TELTEVANUtils.Instance.PostPay(server.Url, SecretKey, req);
                server.Wait();
                Assert.True(r.Item1);
                Assert.Equal("Y", r.Item3.Result);
                // The body is split into a dictionary by hand, and "+" is turned back into a space
                // first because Uri.UnescapeDataString leaves "+" as it is.
                var form = server.Body.Split('&').Select(x => x.Split('=')).ToDictionary(x => x[0], x => Uri.UnescapeDataString(x[1].Replace("+", " ")));
                Assert.Equal("M1", form["MERCHANTID"]);
                Assert.Equal("P1", form["POSID"]);
                Assert.Equal("B1", form["BRANCHID"]);
                // Re-encrypting the same request must give exactly the posted teltevanParam.
                Assert.Equal(req.ToTELTEVANParam(SecretKey), form["teltevanParam"]);
            }
        }

        [Fact]
        public void Teltevan_refund_posts_requestXml_and_reads_the_return_code()
        {
            using (var server = new LoopbackHttp("<?xml version=\"1.0\"?><TX><REQUEST_SN>1</REQUEST_SN><RETURN_CODE>000000</RETURN_CODE></TX>"))
            {
                var req = new PAY104Request { REQUEST_SN = "1", CUST_ID = "C", USER_ID = "U", PASSWORD = "pw", TX_CODE = "NOTE00001", MONEY = "1.00", ORDER = "O1" };
                var resp = TELTEVANUtils.PosPay104(server.Url, req);
                server.Wait();
                // The request is an XML document declared as GB2312, sent in the requestXml form
                // field, with its fields in a fixed order starting with REQUEST_SN and CUST_ID.
                Assert.StartsWith("requestXml=<?xml version=\"1.0\" encoding=\"GB2312\" standalone=\"yes\" ?><TX><REQUEST_SN>1</REQUEST_SN><CUST_ID>C</CUST_ID>", server.Body);
                Assert.Contains("<TX_INFO><MONEY>1.00</MONEY><ORDER>O1</ORDER></TX_INFO></TX>", server.Body);
                // The reply's RETURN_CODE "000000" is what IsResultCodeSuccess accepts.
                Assert.True(resp.IsResultCodeSuccess());
            }
        }
    }
}
