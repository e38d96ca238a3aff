using System;
using System.Linq;
using Xunit;

public class SearchTests : IClassFixture<ServerFixture>
{
    readonly ServerFixture server;

    public SearchTests(ServerFixture server) => this.server = server;

    static string[] Lines(string cell) => cell.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);

    static string[] Jans(ProgramDriver program) => program.Rows().Select(r => Lines(r[0])[0]).ToArray();

    [Fact]
    public void SearchFillsTheGridWithTheShopsItemsFoundOnAmazon()
    {
        using (ProgramDriver program = ProgramDriver.Start(server.Config()))
        {
            program.Type("txt_ShopId", "sample-shop");
            program.Click("btn_Start");

            Assert.Equal("確認: 実行しますか？", program.Messages.First());
            Assert.StartsWith("正常終了: 完了しました。", program.Messages.Last());
            // No row for the item without a JAN, the one Amazon doesn't have, the multi-pack
            // title, or another shop's item.
            Assert.Equal(new[] { "4900000000011", "4900000000028", "4900000000035", "4900000000042" }, Jans(program));
            string[][] rows = program.Rows();

            // Profitable: (3000 - 30 points) - 240 referral - 318 FBA - 1080 + 10 Yahoo points
            // (含める is the default) = 1342, 45% of 3000.
            string[] choco = rows[0];
            Assert.Equal(new[] { "4900000000011", "B000SAMP01" }, Lines(choco[0]));
            Assert.Equal("チョコレート詰め合わせ", choco[1]);
            Assert.Equal(new[] { "1080円", "982円" }, Lines(choco[2]));
            Assert.Equal(new[] { "3000円", "0円" }, Lines(choco[3]));
            Assert.Equal("送料無料", choco[4]);
            Assert.Equal(new[] { "10", "30" }, Lines(choco[5]));
            Assert.Equal(new[] { "5人", "あり", "新品", "小型商品", "1200位", "食品・飲料・お酒", "558円", "1342円", "45%" }, choco.Skip(6).Take(9));
            Assert.Equal("https://store.shopping.yahoo.co.jp/sample-shop/choco12.html", choco[15]);
            Assert.Equal(new[] { "5", "1200", "1342", "45" }, choco.Skip(16));
            Assert.Equal("https://www.amazon.co.jp/gp/product/B000SAMP01", program.Cell(0, "AmaozonページURL"));

            // Tax-free Yahoo price: 980 becomes 1078 with tax; fees still deducted, profit negative.
            string[] coffee = rows[1];
            Assert.Equal(new[] { "1078円", "980円" }, Lines(coffee[2]));
            Assert.Equal(new[] { "1200円", "300円" }, Lines(coffee[3]));
            Assert.Equal("条件付き送料無料", coffee[4]);
            Assert.Equal(new[] { "3人", "あり", "新品", "標準商品３", "5400位", "食品・飲料・お酒", "620円", "-489円", "-41%" }, coffee.Skip(6).Take(9));

            // Amazon cheaper than Yahoo: no fees, loss = 1485 - 2000 + 20 Yahoo points; no sales rank.
            string[] vitamin = rows[2];
            Assert.Equal(new[] { "2000円", "1818円" }, Lines(vitamin[2]));
            Assert.Equal("送料有料", vitamin[4]);
            Assert.Equal(new[] { "8人", "なし", "新品", "標準商品２", "ランキング外", "", "-", "-495円", "-33%" }, vitamin.Skip(6).Take(9));
            Assert.Equal("0", vitamin[17]);

            // Used, and no package dimensions.
            string[] kettle = rows[3];
            Assert.Equal(new[] { "中古", "サイズ情報なし", "800位", "家電 / 非家電", "1198円", "781円", "13%" }, kettle.Skip(8).Take(7));

            Assert.True(program.Enabled("btn_Start"));

            // Run again after the grid was scrolled to its last column: the same rows.
            program.ScrollToLastColumn();
            program.Click("btn_Start");
            Assert.Equal(rows, program.Rows());
            Assert.False(program.Closed);
        }
    }

    [Fact]
    public void StockShippingConditionAndKeywordOptionsNarrowTheItems()
    {
        using (ProgramDriver program = ProgramDriver.Start(server.Config()))
        {
            program.Type("txt_ShopId", "sample-shop");

            // なし: the search asks for every item, and the ones in stock are dropped.
            program.Choose("cmb_Stock", 2);
            program.Click("btn_Start");
            Assert.Equal(new[] { "4900000000035" }, Jans(program));

            // 無料 and an exclusion keyword; with 含めない the Yahoo points stay out of the profit.
            program.Choose("cmb_Stock", 0);
            program.Choose("cmb_Shipping", 1);
            program.Type("txt_JyogaiKeyword", "ケトル");
            program.Check("radioButton2");
            program.Click("btn_Start");
            Assert.Equal(new[] { "4900000000011" }, Jans(program));
            Assert.Equal("1332円", program.Rows()[0][13]);

            // 条件付無料: the search also returns free items, which are dropped; keywords are OR'ed.
            program.Choose("cmb_Shipping", 2);
            program.Type("txt_JyogaiKeyword", "");
            program.Type("txt_Keyword", "コーヒー　チョコ");
            program.Click("btn_Start");
            Assert.Equal(new[] { "4900000000028" }, Jans(program));

            // 新品 and 中古 keep the items of that condition.
            program.Choose("cmb_Shipping", 0);
            program.Type("txt_Keyword", "");
            program.Choose("cmb_Condition", 1);
            program.Click("btn_Start");
            Assert.Equal(new[] { "4900000000011", "4900000000028", "4900000000035" }, Jans(program));
            program.Choose("cmb_Condition", 2);
            program.Click("btn_Start");
            Assert.Equal(new[] { "4900000000042" }, Jans(program));
        }
    }

    [Fact]
    public void CancelStopsTheRunAndGivesTheControlsBack()
    {
        using (ProgramDriver program = ProgramDriver.Start(server.Config()))
        {
            program.Type("txt_ShopId", "sample-shop");
            program.CancelWhenRunning();
            program.Click("btn_Start");
            Assert.Contains("確認: 中止しますか？", program.Messages);
            Assert.StartsWith("正常終了: 中止しました。", program.Messages.Last());
            Assert.DoesNotContain(program.Messages, m => m.Contains("完了しました"));
            Assert.True(program.Enabled("btn_Start"));
            Assert.True(program.Enabled("txt_ShopId"));
            Assert.False(program.Enabled("btn_Cancel"));
        }
    }

    [Fact]
    public void RefusedYahooAppidOrAmazonTokenOrAFailedRequestEndsTheRun()
    {
        using (ProgramDriver program = ProgramDriver.Start(server.Config(("yahoo_api_key", "wrong-appid"))))
        {
            program.Type("txt_ShopId", "sample-shop");
            program.Click("btn_Start");
            Assert.Contains(program.Messages, m => m.Contains("403") && m.Contains("APIアクセス制限オーバーフロー"));
            Assert.Empty(program.Rows());
            Assert.True(program.Enabled("btn_Start"));
        }

        using (ProgramDriver program = ProgramDriver.Start(server.Config(("spapi_key", "wrong-token"))))
        {
            program.Type("txt_ShopId", "sample-shop");
            program.Click("btn_Start");
            Assert.Contains(": Amazon-SPAPIアクセスエラー", program.Messages);
            Assert.Empty(program.Rows());
        }

        // No Yahoo server answers: the error is shown and the run ends.
        using (ProgramDriver program = ProgramDriver.Start(server.Config(("yahoo_api_url", "http://127.0.0.1:1/ShoppingWebService/V3/itemSearch"))))
        {
            program.Type("txt_ShopId", "sample-shop");
            program.Click("btn_Start");
            Assert.Contains(program.Messages, m => m.Contains("Connection refused"));
            Assert.Empty(program.Rows());
            Assert.True(program.Enabled("btn_Start"));
        }
    }
}
