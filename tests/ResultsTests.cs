/*
 * Tests the result grid that one search of the sample shop leaves behind: the filter fields, the
 * link cells, the two CSV exports and the URLs that clicks open. xUnit builds SearchedProgram once
 * for the class, so every test works on the same running program and the same four rows. Because
 * filter state carries over from test to test, Filter clears every field before it applies its own
 * conditions. UrlOpener's static constructor runs on the first read of Log. It puts a script named
 * xdg-open first on PATH that appends each URL to that log, so the opened URLs can be read back.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;

/// <summary>The program after one search of the sample shop, shared by the tests on its rows.</summary>
public class SearchedProgram : ServerFixture
{
    /// <summary>
    /// Shared by every ResultsTests test; none of them search again, so the grid always starts from
    /// this one search.
    /// </summary>
    public readonly ProgramDriver Program;

    public SearchedProgram()
    {
        // The base ServerFixture constructor has already started the server, so Config() points at
        // a live port before the program starts.
        Program = ProgramDriver.Start(Config());
        Program.Type("txt_ShopId", "sample-shop");
        Program.Click("btn_Start");
    }

    public override void Dispose()
    {
        // The program closes before base.Dispose stops the server it talks to.
        Program.Dispose();
        base.Dispose();
    }
}

public class ResultsTests : IClassFixture<SearchedProgram>
{
    /// <summary>
    /// Every text filter. Filter empties them all before typing, so a condition from an earlier
    /// call can't linger.
    /// </summary>
    static readonly string[] FilterFields = { "txt_Ranking", "txt_FbaSeller", "txt_ProfitFrom", "txt_ProfitTo", "txt_ProfitRateFrom", "txt_ProfitRateTo" };
    readonly ProgramDriver program;

    public ResultsTests(SearchedProgram searched) => program = searched.Program;

    /// <summary>Sets the filter fields (the others left empty) and clicks 絞り込み.</summary>
    string[] Filter(int category = 0, params (string field, string value)[] conditions)
    {
        // An empty field is the no-condition case for that column.
        foreach (string field in FilterFields) program.Type(field, "");
        foreach (var (field, value) in conditions) program.Type(field, value);
        // The category is chosen by list index. Index 0 filters nothing, as the call with no
        // arguments that returns all four rows shows.
        program.Choose("cmb_AmazonCategory", category);
        program.Click("btn_Search");
        // Keeps the first 13 characters of the first cell, which is the JAN. The ASIN follows it
        // on the next line of the same cell.
        return program.Rows().Select(r => r[0].Substring(0, 13)).ToArray();
    }

    [Fact]
    public void EachFilterConditionNarrowsTheRowsByItsColumn()
    {
        // The rank limit keeps ranks at or below it. With 1500, ranks 1200 and 800 stay, while
        // 5400 and the unranked row go.
        Assert.Equal(new[] { "4900000000011", "4900000000042" }, Filter(0, ("txt_Ranking", "1500")));
        Assert.Equal("2件", program.Text("lbl_ItemCnt"));
        // Unranked rows are out even with a rank limit above every row.
        Assert.Equal(new[] { "4900000000011", "4900000000028", "4900000000042" }, Filter(0, ("txt_Ranking", "99999")));
        // The seller limit keeps at most 3 sellers: 3 and 2 stay, 5 and 8 go.
        Assert.Equal(new[] { "4900000000028", "4900000000042" }, Filter(0, ("txt_FbaSeller", "3")));
        // A profit of 0 or more keeps 1342 and 781, and drops -489 and -495.
        Assert.Equal(new[] { "4900000000011", "4900000000042" }, Filter(0, ("txt_ProfitFrom", "0")));
        Assert.Equal(new[] { "4900000000028", "4900000000035", "4900000000042" }, Filter(0, ("txt_ProfitTo", "1000")));
        // Both rate bounds are inclusive ranges. Only 13% lies within 10 to 20.
        Assert.Equal(new[] { "4900000000042" }, Filter(0, ("txt_ProfitRateFrom", "10"), ("txt_ProfitRateTo", "20")));
        // The upper bound alone keeps -41% and -33%.
        Assert.Equal(new[] { "4900000000028", "4900000000035" }, Filter(0, ("txt_ProfitRateTo", "-30")));
        // The last two rows both pass the -50% rate bound, so index 24 is what drops them. The two
        // rows left are the ones in 食品・飲料・お酒.
        Assert.Equal(new[] { "4900000000011", "4900000000028" }, Filter(24, ("txt_ProfitRateFrom", "-50")));
        Assert.Equal(new[] { "4900000000011", "4900000000028", "4900000000035", "4900000000042" }, Filter());
        Assert.Equal("4件", program.Text("lbl_ItemCnt"));

        // The link cells follow the filtered rows.
        Filter(0, ("txt_FbaSeller", "3"));
        // Cell rows are positions in the filtered grid, so row 0 is now the 4900000000028 item.
        Assert.Equal("https://www.amazon.co.jp/gp/product/B000SAMP02", program.Cell(0, "AmaozonページURL"));
        Assert.Equal("https://keepa.com/#!product/5-B000SAMP04", program.Cell(1, "Keepa"));
        Assert.Equal("https://store.shopping.yahoo.co.jp/sample-shop/kettle10.html", program.Cell(1, "ヤフショ商品URL"));
    }

    static string[] ReadShiftJis(string path)
    {
        Encoding shiftJis = Encoding.GetEncoding("Shift-JIS");
        byte[] bytes = File.ReadAllBytes(path);
        // Decoding and then re-encoding has to give back the same bytes. A file in another
        // encoding whose characters don't map both ways fails here.
        Assert.Equal(bytes, shiftJis.GetBytes(shiftJis.GetString(bytes)));
        // RemoveEmptyEntries drops the empty line after a trailing newline, so the count is
        // exactly header plus rows.
        return shiftJis.GetString(bytes).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void ExportsWriteTheFilteredRowsInShiftJis()
    {
        Filter(0, ("txt_FbaSeller", "3"));
        // A fresh directory for each run, so the file count below sees only this test's exports.
        string dir = Path.Combine(Path.GetTempPath(), "exports-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);

        // The path is queued before the click that opens the save dialog.
        program.SaveAs(Path.Combine(dir, "asin-jan.csv"));
        program.Click("btn_JanAsinOutput");
        // One header line, then one line per filtered row in grid order.
        Assert.Equal(new[] { "ASIN,JAN", "B000SAMP02,4900000000028", "B000SAMP04,4900000000042" }, ReadShiftJis(Path.Combine(dir, "asin-jan.csv")));

        program.SaveAs(Path.Combine(dir, "items.csv"));
        program.Click("btn_Csv");
        string[] lines = ReadShiftJis(Path.Combine(dir, "items.csv"));
        Assert.Equal("JAN,ASIN,商品名,ヤフショ価格(税込),ヤフショ価格(税抜),Amazon価格,Amazon送料,ヤフショ配送情報,ヤフショポイント,Amazonポイント,新品総出品者数,ヤフショ在庫,ヤフショ商品状態,サイズ,Amazonランキング,Amazonカテゴリ,手数料,利益額,利益率(%),AmazonURL,KeepaURL,ヤフショURL", lines[0]);
        // The grid's units (円, 人, 位) are gone and the product name is quoted. Profit and rate keep
        // their signs.
        Assert.Equal("4900000000028,B000SAMP02,\"ドリップコーヒー モカ\",1078,980,1200,300,条件付き送料無料,9,0,3,あり,新品,標準商品３,5400,食品・飲料・お酒,620,-489,-41,https://www.amazon.co.jp/gp/product/B000SAMP02,https://keepa.com/#!product/5-B000SAMP02,https://store.shopping.yahoo.co.jp/sample-shop/drip-mocha.html", lines[1]);
        Assert.Equal("4900000000042,B000SAMP04,\"電気ケトル 1.0L ホワイト\",3980,3618,5980,0,送料無料,39,60,2,あり,中古,サイズ情報なし,800,家電 / 非家電,1198,781,13,https://www.amazon.co.jp/gp/product/B000SAMP04,https://keepa.com/#!product/5-B000SAMP04,https://store.shopping.yahoo.co.jp/sample-shop/kettle10.html", lines[2]);
        Assert.Equal(3, lines.Length);

        // A cancelled save dialog writes nothing.
        program.Click("btn_Csv");
        // The count stays at the two files written above.
        Assert.Equal(2, Directory.GetFiles(dir).Length);
    }

    [Fact]
    public void LinkCellsAndTheConsentLinkOpenTheirUrl()
    {
        // No conditions, so rows 1 to 3 are the 028, 035 and 042 items in search order.
        Filter();
        string opened = UrlOpener.Log;
        // The log is static and shared, so it is emptied before this test's clicks.
        File.WriteAllText(opened, "");
        program.ClickCell(1, "AmaozonページURL");
        program.ClickCell(2, "Keepa");
        program.ClickCell(3, "ヤフショ商品URL");
        program.ClickLink("linkLabel1");
        string[] expected =
        {
            "https://www.amazon.co.jp/gp/product/B000SAMP02",
            "https://keepa.com/#!product/5-B000SAMP03",
            "https://store.shopping.yahoo.co.jp/sample-shop/kettle10.html",
            "https://sellercentral.amazon.co.jp/apps/authorize/consent?application_id=YOUR_SPAPI_APPLICATION_ID",
        };
        // The URLs arrive through separate processes. This polls up to 100 times at 100 ms, about
        // 10 seconds, until four lines exist.
        for (int i = 0; i < 100 && File.ReadAllLines(opened).Length < expected.Length; i++) Thread.Sleep(100);
        // The processes may finish in any order, so the lines are sorted by their place in
        // expected. An unexpected URL sorts to the front (index -1) and fails the comparison.
        Assert.Equal(expected, File.ReadAllLines(opened).OrderBy(u => Array.IndexOf(expected, u)));
    }
}

/// <summary>
/// A stand-in for the system's URL opener: an xdg-open first on PATH that writes each URL it is
/// given to a log.
/// </summary>
static class UrlOpener
{
    public static readonly string Log;

    static UrlOpener()
    {
        string dir = Path.Combine(Path.GetTempPath(), "opener-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Log = Path.Combine(dir, "opened.log");
        string script = Path.Combine(dir, "xdg-open");
        // Each call appends its first argument as one line. The log path is inside single quotes.
        File.WriteAllText(script, "#!/bin/sh\necho \"$1\" >> '" + Log + "'\n");
        System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
        // Prepending the directory makes this script win over any other xdg-open. The change is
        // process-wide and lasts until the process ends.
        Environment.SetEnvironmentVariable("PATH", dir + ":" + Environment.GetEnvironmentVariable("PATH"));
    }
}
