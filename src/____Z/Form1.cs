/*
 * Drives a WinForms tool that reads a Yahoo Shopping shop's items category by category, matches
 * them by JAN to Amazon catalog entries through SP-API, and lists prices, fees and profit in a
 * grid. btn_Start_Click runs the whole job on the UI thread. It pumps Application.DoEvents so the
 * Cancel button and the progress display keep working, and adds one row to the shared DataTable
 * `table` per matched offer. The grid binds to that table. Three unbound link columns are added
 * after the first row and filled by row index, so Btn_Search_Click refills them after every
 * RowFilter change. Both exports and the filter read the same table through its DefaultView. They
 * rely on its column order and on splitting two-part cells at "\r\n". Keys and tax are read from
 * the app config in the constructor and written back by btn_Save_Click, and hidden text boxes hold
 * the values a run actually uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Net;
using System.IO;
using System.Runtime.Serialization.Json;
using ヤフマルZ.API;
using Amazon.SellingPartnerAPIAA;
using RestSharp;
using ヤフマルZ.Entity;
using System.Configuration;
using Newtonsoft.Json;
using System.Diagnostics;

namespace ヤフマルZ
{
    public partial class Form1 : Form
    {
        /// <summary>クラスメンバ：中断したかどうかのフラグ</summary>
        bool canceled;
        List<CYahooItemInfo> cItemInfos = new List<CYahooItemInfo>();
        /// <summary>
        /// Maps each kept Yahoo item's JAN to its parsed data. The offer loop looks up the JAN from
        /// the Amazon catalog here to pair the two sides, so a JAN Amazon returns that was never
        /// added raises KeyNotFoundException at that lookup. Add throws on a repeated key;
        /// janCodeList keeps a JAN that was already kept from reaching it again.
        /// </summary>
        Dictionary<string, CYahooItemInfo> yahooItemKeyValues = new Dictionary<string, CYahooItemInfo>();

        Dictionary<string, AmazonResult> amazonItemKeyValues = new Dictionary<string, AmazonResult>();

        DataSet dataSet = new DataSet("Result");
        /// <summary>
        /// Replaced by a new table at the start of every run, so rows from an earlier run disappear
        /// once Start is pressed. The filter and both exports always read the table the latest run
        /// created.
        /// </summary>
        DataTable table = new DataTable("Table");

        /// <summary>
        /// Fills each visible box and its hidden twin from the config's appSettings. A missing or
        /// empty key leaves both blank, and btn_Start_Click then refuses to run until the value is
        /// saved from the settings tab.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["yahoo_api_key"]))
            {
                this.txt_ApiKey.Text = ConfigurationManager.AppSettings["yahoo_api_key"];
                this.txt_HidApiKey.Text = ConfigurationManager.AppSettings["yahoo_api_key"];
            }
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["spapi_key"]))
            {
                this.txt_SpApiKey.Text = ConfigurationManager.AppSettings["spapi_key"];
                this.txt_HidSpApiKey.Text = ConfigurationManager.AppSettings["spapi_key"];
            }
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["tax"]))
            {
                this.txt_Tax.Text = ConfigurationManager.AppSettings["tax"];
                this.txt_HidTax.Text = ConfigurationManager.AppSettings["tax"];
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.progressBar1.Minimum = 0;
            this.progressBar1.Value = 0;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            // Removes the columns the designer placed on the grid. From here on, the grid's
            // columns come only from AutoGenerateColumns on the bound table plus the three link
            // columns a run adds.
            this.dataGridView1.Columns.Clear();
            this.dataGridView1.Rows.Clear();
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Index 0 of each option list is an empty entry meaning no restriction.
            // btn_Start_Click tests SelectedIndex 1 and 2 (and 3 for shipping), so the order of
            // these Adds is part of that contract. Stock and shipping start with no selection
            // (-1), which also matches no branch and so restricts nothing.
            this.cmb_Stock.Items.Add("");
            this.cmb_Stock.Items.Add("あり");
            this.cmb_Stock.Items.Add("なし");
            this.cmb_Shipping.Items.Add("");
            this.cmb_Shipping.Items.Add("無料");
            this.cmb_Shipping.Items.Add("条件付無料");
            this.cmb_Shipping.Items.Add("有料");
            this.cmb_Condition.Items.Add("");
            this.cmb_Condition.Items.Add("新品");
            this.cmb_Condition.Items.Add("中古");
            // The selected level decides how many category lists a run searches. Index 0 uses list
            // 1, index 1 adds list 2, and index 2 adds list 3, each read from hidden multiline
            // boxes.
            this.cmb_CategoryLevel.Items.Add("1階層");
            this.cmb_CategoryLevel.Items.Add("2階層");
            this.cmb_CategoryLevel.Items.Add("3階層");
            this.cmb_CategoryLevel.SelectedIndex = 0;
            // These labels must match, character for character, the amazonCategory strings set by
            // the productCategoryId switch in btn_Start_Click, because Btn_Search_Click filters
            // with an exact equality against the selected label.
            this.cmb_AmazonCategory.Items.Add("");
            this.cmb_AmazonCategory.Items.Add("本");
            this.cmb_AmazonCategory.Items.Add("ミュージック");
            this.cmb_AmazonCategory.Items.Add("DVD");
            this.cmb_AmazonCategory.Items.Add("TVゲーム");
            this.cmb_AmazonCategory.Items.Add("PCソフト");
            this.cmb_AmazonCategory.Items.Add("おもちゃホビー");
            this.cmb_AmazonCategory.Items.Add("カメラ・AV機器・携帯電話");
            this.cmb_AmazonCategory.Items.Add("パソコン周辺機器");
            this.cmb_AmazonCategory.Items.Add("家電 / 非家電");
            this.cmb_AmazonCategory.Items.Add("楽器");
            this.cmb_AmazonCategory.Items.Add("文房具・オフィス用品");
            this.cmb_AmazonCategory.Items.Add("DIY工具");
            this.cmb_AmazonCategory.Items.Add("カー＆バイク用品");
            this.cmb_AmazonCategory.Items.Add("スポーツ");
            this.cmb_AmazonCategory.Items.Add("産業研究開発用品");
            this.cmb_AmazonCategory.Items.Add("アパレル");
            this.cmb_AmazonCategory.Items.Add("シューズ＆バッグ");
            this.cmb_AmazonCategory.Items.Add("ジュエリー");
            this.cmb_AmazonCategory.Items.Add("腕時計");
            this.cmb_AmazonCategory.Items.Add("ペット用品");
            this.cmb_AmazonCategory.Items.Add("ベビー・マタニティ用品");
            this.cmb_AmazonCategory.Items.Add("ドラッグストア");
            this.cmb_AmazonCategory.Items.Add("ビューティ");
            this.cmb_AmazonCategory.Items.Add("食品・飲料・お酒");
            this.cmb_AmazonCategory.SelectedIndex = 0;

            // Columns 0 to 15 hold display text. The last four are int-typed copies used only by
            // the RowFilter in Btn_Search_Click, so that comparisons are numeric rather than
            // textual. Both exports read cells by index, so inserting a column here or in
            // btn_Start_Click shifts every later index they use.
            this.table.Columns.Add("JAN/ASIN");
            this.table.Columns.Add("商品名");
            this.table.Columns.Add("ヤフショ価格(税込)/ヤフショ価格(税抜)");
            this.table.Columns.Add("Amazon価格/送料");
            this.table.Columns.Add("ヤフショ配送情報");
            this.table.Columns.Add("ヤフショポイント/Amazonポイント");
            this.table.Columns.Add("新品総出品者数");
            this.table.Columns.Add("ヤフショ在庫");
            this.table.Columns.Add("ヤフショ商品状態");
            this.table.Columns.Add("サイズ");
            this.table.Columns.Add("Amazonランキング");
            this.table.Columns.Add("Amazonカテゴリ");
            this.table.Columns.Add("手数料");
            this.table.Columns.Add("利益額");
            this.table.Columns.Add("利益率(%)");
            this.table.Columns.Add("保持用ヤフショURL");
            this.table.Columns.Add("絞り込み用新品総出品者数", typeof(int));
            this.table.Columns.Add("絞り込み用Amazonランキング", typeof(int));
            this.table.Columns.Add("絞り込み用利益額", typeof(int));
            this.table.Columns.Add("絞り込み用利益率", typeof(int));
            this.dataSet.Tables.Add(this.table);
            this.dataGridView1.AutoGenerateColumns = true;
            this.dataGridView1.ColumnHeadersHeight = 80;
            // The filter inputs stay disabled until the finally block of a run enables them, so
            // the filter cannot be applied before any run has produced a table and link columns.
            txt_Ranking.Enabled = false;
            txt_FbaSeller.Enabled = false;
            txt_ProfitFrom.Enabled = false;
            txt_ProfitTo.Enabled = false;
            txt_ProfitRateFrom.Enabled = false;
            txt_ProfitRateTo.Enabled = false;
            btn_Search.Enabled = false;
        }

        /// <summary>
        /// 商品取得処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            // Each run starts from empty lookups, so JAN de-duplication and the Yahoo-to-Amazon
            // pairing only cover items seen in the current run.
            yahooItemKeyValues = new Dictionary<string, CYahooItemInfo>();
            amazonItemKeyValues = new Dictionary<string, AmazonResult>();
            cItemInfos = new List<CYahooItemInfo>();
            this.canceled = false;
            string processTime = string.Empty;
            if (string.IsNullOrEmpty(txt_ShopId.Text))
            {
                MessageBox.Show("ショップコードを入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The key checks use the hidden boxes, so a key typed but not saved does not count.
            // Only the shop code is read straight from its visible box.
            if (string.IsNullOrEmpty(txt_HidApiKey.Text))
            {
                MessageBox.Show("YahooAPIキーが設定されていません。\r\n設定画面にて設定してから実行してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (string.IsNullOrEmpty(txt_HidSpApiKey.Text))
            {
                MessageBox.Show("SPAPI認証トークンが設定されていません。\r\n設定画面にて設定してから実行してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("実行しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }
            // Inputs are locked for the run because the loops read several of them again for every
            // item (stock, shipping, condition, both keyword boxes, the points radio). Changing
            // them mid-run would change the filtering of later pages.
            btn_Cancel.Enabled = true;
            btn_Cancel.Visible = true;
            this.btn_Start.Enabled = false;
            this.btn_Save.Enabled = false;
            this.btn_Csv.Enabled = false;
            this.btn_JanAsinOutput.Enabled = false;
            this.txt_ApiKey.Enabled = false;
            this.btn_Search.Enabled = false;
            this.txt_ShopId.Enabled = false;
            this.txt_ApiKey.Enabled = false;
            this.txt_SpApiKey.Enabled = false;
            this.txt_JyogaiKeyword.Enabled = false;
            this.txt_Keyword.Enabled = false;
            this.txt_Tax.Enabled = false;
            this.cmb_Shipping.Enabled = false;
            this.cmb_Stock.Enabled = false;
            this.cmb_Condition.Enabled = false;
            this.cmb_CategoryLevel.Enabled = false;
            this.radioButton1.Enabled = false;
            this.radioButton2.Enabled = false;
            DateTime nowDate;
            //処理開始時刻を記録する
            DateTime startTime = System.DateTime.Now;
            // Mono's grid keeps its first scrolled column across Columns.Clear() and then paints
            // columns that are gone; moving the current cell to the first column scrolls back.
            if (this.dataGridView1.Rows.Count > 0)
            {
                this.dataGridView1.CurrentCell = this.dataGridView1[0, 0];
            }
            this.dataGridView1.DataSource = null;
            this.dataGridView1.Columns.Clear();
            // Same schema as the table built in Form1_Load. Rows are appended as matches are
            // found, and the grid is rebound to this table after every row.
            this.table = new DataTable("Table");
            this.table.Columns.Add("JAN/ASIN");
            this.table.Columns.Add("商品名");
            this.table.Columns.Add("ヤフショ価格(税込)/ヤフショ価格(税抜)");
            this.table.Columns.Add("Amazon価格/送料");
            this.table.Columns.Add("ヤフショ配送情報");
            this.table.Columns.Add("ヤフショポイント/Amazonポイント");
            this.table.Columns.Add("新品総出品者数");
            this.table.Columns.Add("ヤフショ在庫");
            this.table.Columns.Add("ヤフショ商品状態");
            this.table.Columns.Add("サイズ");
            this.table.Columns.Add("Amazonランキング");
            this.table.Columns.Add("Amazonカテゴリ");
            this.table.Columns.Add("手数料");
            this.table.Columns.Add("利益額");
            this.table.Columns.Add("利益率(%)");
            this.table.Columns.Add("保持用ヤフショURL");
            this.table.Columns.Add("絞り込み用新品総出品者数", typeof(int));
            this.table.Columns.Add("絞り込み用Amazonランキング", typeof(int));
            this.table.Columns.Add("絞り込み用利益額", typeof(int));
            this.table.Columns.Add("絞り込み用利益率", typeof(int));
            this.dataGridView1.AutoGenerateColumns = true;
            this.dataGridView1.ColumnHeadersHeight = 50;
            this.table.Rows.Clear();
            // Marketplace id sent with every SP-API call in this run: the catalog search, each
            // entry of the offers batch, and each fee estimate.
            string amazonMarket = "A1VC38T7YXB528";
            // Set when the run reaches its end, so that a run ended by an error is not reported
            // as completed.
            bool finished = false;

            try
            {
                int page = 0;
                int start = 0;
                string refreshToken = this.txt_HidSpApiKey.Text;
                string apiKey = txt_HidApiKey.Text;
                // Turns the saved percent into a multiplier: a saved 10 gives 10 / 100 + 1 = 1.10.
                // An empty or non-numeric saved tax throws here, and the outer catch shows the
                // message before any request is made.
                decimal tax = (decimal.Parse(txt_HidTax.Text) / 100) + decimal.One;
                string shopId = txt_ShopId.Text;
                List<string> categoryLines = new List<string>();
                switch (this.cmb_CategoryLevel.SelectedIndex)
                {
                    case 0:
                        foreach (string s in this.txt_CategoryList1.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                        {
                            categoryLines.Add(s);
                        }
                        break;
                    case 1:
                        foreach (string s in this.txt_CategoryList1.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                        {
                            categoryLines.Add(s);
                        }
                        foreach (string s in this.txt_CategoryList2.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                        {
                            categoryLines.Add(s);
                        }
                        break;
                    case 2:
                        foreach (string s in this.txt_CategoryList1.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                        {
                            categoryLines.Add(s);
                        }
                        foreach (string s in this.txt_CategoryList2.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                        {
                            categoryLines.Add(s);
                        }
                        foreach (string s in this.txt_CategoryList3.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                        {
                            categoryLines.Add(s);
                        }
                        break;
                }
                List<string> totalCategoryList = new List<string>();

                foreach (string s in categoryLines)
                {
                    // Half-width and full-width spaces are removed from each line, and lines that
                    // end up empty are dropped, so stray spacing around the comma or a trailing
                    // blank line does not produce a bogus category.
                    if (!string.IsNullOrEmpty(s.Replace(" ", "").Replace("　", "")))
                    {
                        totalCategoryList.Add(s.Replace(" ", "").Replace("　", ""));
                    }
                }
                // One progress step per category. progress is advanced only after all pages of
                // that category are done.
                this.progressBar1.Maximum = totalCategoryList.Count;
                int progress = 0;
                // JANs kept so far in this run, across all categories and pages, so an item listed
                // under several categories is processed once. A JAN is added only after its item
                // passes every filter and is stored. An item filtered out is therefore evaluated
                // again if it reappears in another category.
                List<string> janCodeList = new List<string>();
                int itemCnt = 0;
                foreach (string cCategory in totalCategoryList)
                {
                    // Each line must have the form id,name. A line without a comma makes
                    // Split(',')[1] throw IndexOutOfRangeException, which ends the run through the
                    // outer catch.
                    string categoryId = cCategory.Split(',')[0];

                    string categoryName = cCategory.Split(',')[1];
                    this.lbl_ItemCnt.Text = itemCnt.ToString() + "件";
                    this.lbl_CategoryName.Text = categoryName + "カテゴリで検索中・・・";
                    // The run executes on the UI thread, so this pump is what lets a Cancel click
                    // set the flag before it is tested just below, and lets the labels repaint.
                    // Without it the form would not respond until the run ended.
                    System.Windows.Forms.Application.DoEvents();
                    // A cancel here breaks out of the category loop. finished is then set, but the
                    // finally block skips the completion message because canceled is true.
                    if (this.canceled)
                    {
                        nowDate = System.DateTime.Now;
                        // The TimeSpan format "hh" gives the hours component 00 to 23, so runs
                        // under an hour show only minutes and seconds. For example, 1 minute 5
                        // seconds gives "01分05秒".
                        if ((nowDate - startTime).ToString("hh") == "00")
                        {
                            processTime = (nowDate - startTime).ToString("mm") + "分" + (nowDate - startTime).ToString("ss") + "秒";
                        }
                        else
                        {
                            processTime = (nowDate - startTime).ToString("hh") + "時間" + (nowDate - startTime).ToString("mm") + "分" + (nowDate - startTime).ToString("ss") + "秒";
                        }
                        MessageBox.Show(this, "中止しました。\r\n" + processTime, "正常終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    // page restarts at 0 for every category, so each category is read from its
                    // first result.
                    page = 0;
                    while (true)
                    {
                        // Yahoo's start index is 1-based in pages of 50: page 0 gives 1,
                        // page 1 gives 51, and page 19 gives 951.
                        start = (page * 50) + 1;
                        string query = string.Empty;
                        string inStock = string.Empty;
                        string availability = string.Empty;
                        string shipping = string.Empty;
                        // Stock and shipping choices are sent as query parameters and checked
                        // again per item below. The condition choice is checked only per item.
                        // query and availability stay empty, so {5} and {8} add nothing to the
                        // URL.
                        if (this.cmb_Stock.SelectedIndex == 1)
                        {
                            inStock = "&in_stock=true";
                        }
                        else if (this.cmb_Stock.SelectedIndex == 2)
                        {
                            inStock = "&in_stock=false";
                        }
                        if (this.cmb_Shipping.SelectedIndex == 1)
                        {
                            shipping = "&shipping=free";
                        }
                        else if (this.cmb_Shipping.SelectedIndex == 2)
                        {
                            shipping = "&shipping=conditional_free";
                        }
                        // At start 951 only 49 results are requested, so the last request covers
                        // positions 951 to 999. The check at the bottom of the loop then breaks,
                        // which caps each category at 20 requests (pages 0 to 19).
                        string resultCount = "50";
                        if (start == 951)
                        {
                            resultCount = "49";
                        }
                        WebResponse response = null;
                        try
                        {
                            // The base address is the yahoo_api_url config value. appid,
                            // seller_id, results, start and genre_category_id are appended,
                            // followed by the optional stock and shipping fragments.
                            WebRequest httpWReq = WebRequest.Create(
        string.Format("" +
        ConfigurationManager.AppSettings["yahoo_api_url"] + "?" +
        "appid={0}&" +
        "seller_id={1}&" +
        "results={2}&" +
        "start={3}&" +
        "genre_category_id={4}{5}{6}{7}{8}",
        apiKey, shopId, resultCount, start.ToString(), categoryId, query, inStock, shipping, availability));

                            httpWReq.Headers.Add("Accept-Language:ja,en-us;q=0.7,en;q=0.3");
                            // WebRequest.GetResponse throws WebException for HTTP error statuses.
                            // That is why 403 and 429 are recognised below by searching the
                            // exception message text.
                            response = httpWReq.GetResponse();
                            // Waits 1.5 seconds after each successful search request, which spaces
                            // out consecutive calls to the Yahoo API.
                            System.Threading.Thread.Sleep(1500);

                        }
                        catch (Exception requestEx)
                        {
                            // A 403 ends the run at once. The return passes through finally, which
                            // unlocks the form. finished is still false, so no completion message
                            // appears after this one.
                            if (requestEx.Message.Contains("403"))
                            {
                                //一旦経過を報告
                                MessageBox.Show(requestEx.Message + "\r\nAPIアクセス制限オーバーフロー");
                                return;
                            }
                            // On a 429, wait 2 seconds. The page is not advanced, so the same page
                            // is requested again. Any other error ends the run through the outer
                            // catch, which shows it.
                            if (requestEx.Message.Contains("429"))
                            {
                                System.Threading.Thread.Sleep(2000);
                                continue;
                            }
                            throw;
                        }
                        CYahooAPI itemResponse;
                        DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(CYahooAPI));

                        // Deserializationを行います。
                        using (response)
                        {
                            // using (response) closes the HTTP response once its stream has been
                            // deserialized, including when ReadObject throws.
                            using (Stream st = response.GetResponseStream())
                            {
                                itemResponse = serializer.ReadObject(st) as CYahooAPI;
                            }
                        }
                        // An empty page means the category is exhausted. The loop waits one second
                        // and moves on to the next category without asking for further pages.
                        if (itemResponse.hits.Count == 0)
                        {
                            System.Threading.Thread.Sleep(1000);
                            break;
                        }

                        // JANs to look up on Amazon for this page only, cut into batches of 20 to
                        // match the pageSize of the catalog request.
                        List<string> searchJanCodeList = new List<string>();
                        List<List<string>> janCodeBatches = new List<List<string>>();

                        foreach (CYahooAPI.Item cItem in itemResponse.hits)
                        {
                            System.Windows.Forms.Application.DoEvents();

                            // Hits without a JAN, or whose JAN was already kept earlier in the
                            // run, are skipped before any filter is applied.
                            if (cItem.janCode != string.Empty && !janCodeList.Contains(cItem.janCode))
                            {
                                // Any exception while handling one hit is swallowed by the empty
                                // catch, and the loop continues with the next hit. Examples are a
                                // null shipping, priceLabel or point object, an unparsable taxable
                                // flag, or a repeated key in yahooItemKeyValues. Anything already
                                // stored for that hit stays stored.
                                try
                                {
                                    // Client-side filters mirror the combo boxes. Stock 1 keeps
                                    // in-stock items and stock 2 out-of-stock ones. Shipping 1, 2
                                    // and 3 keep codes "2", "3" and "1", which the switch below
                                    // labels 送料無料, 条件付き送料無料 and 送料有料. Condition 1 keeps "new" and
                                    // condition 2 keeps everything else.
                                    if (this.cmb_Stock.SelectedIndex == 1)
                                    {
                                        if (!cItem.inStock) continue;
                                    }
                                    else if (this.cmb_Stock.SelectedIndex == 2)
                                    {
                                        if (cItem.inStock) continue;
                                    }
                                    if (this.cmb_Shipping.SelectedIndex == 1)
                                    {
                                        if (cItem.shipping.code != "2") continue;
                                    }
                                    else if (this.cmb_Shipping.SelectedIndex == 2)
                                    {
                                        if (cItem.shipping.code != "3") continue;
                                    }
                                    else if (this.cmb_Shipping.SelectedIndex == 3)
                                    {
                                        if (cItem.shipping.code != "1") continue;
                                    }
                                    if (this.cmb_Condition.SelectedIndex == 1)
                                    {
                                        if (cItem.condition != "new") continue;
                                    }
                                    else if (this.cmb_Condition.SelectedIndex == 2)
                                    {
                                        if (cItem.condition == "new") continue;
                                    }
                                    bool keywordCheck = false;
                                    // Include keywords are OR-ed. Full-width spaces become
                                    // half-width, the trimmed text is split on single spaces, and
                                    // one substring hit in the Yahoo name keeps the item. With "ペン
                                    // ノート", an item named "ノートA4" passes. Two spaces in a row
                                    // yield an empty keyword, which Contains finds in every name.
                                    if (!String.IsNullOrEmpty(this.txt_Keyword.Text))
                                    {
                                        foreach (string keyword in this.txt_Keyword.Text.Trim().Replace("　", " ").Split(' '))
                                        {
                                            if (cItem.name.Contains(keyword))
                                            {
                                                keywordCheck = true;
                                                break;
                                            }
                                        }
                                        if (!keywordCheck) continue;
                                    }

                                    keywordCheck = false;
                                    // Exclusion works the same way in reverse: any one keyword
                                    // found in the name drops the item. keywordCheck is reset
                                    // first so the include result cannot leak into this test.
                                    if (!String.IsNullOrEmpty(this.txt_JyogaiKeyword.Text))
                                    {
                                        foreach (string keyword in this.txt_JyogaiKeyword.Text.Trim().Replace("　", " ").Split(' '))
                                        {
                                            if (cItem.name.Contains(keyword))
                                            {
                                                keywordCheck = true;
                                                break;
                                            }
                                        }
                                        if (keywordCheck) continue;
                                    }

                                    // A condition other than "new" is labelled 中古. A shipping code
                                    // outside "1" to "3" leaves the shipping label empty.
                                    string zaiko = cItem.inStock ? "あり" : "なし";
                                    string zyotai = cItem.condition == "new" ? "新品" : "中古";
                                    string shippingInfo = string.Empty;
                                    switch (cItem.shipping.code)
                                    {
                                        case "1": shippingInfo = "送料有料"; break;
                                        case "2": shippingInfo = "送料無料"; break;
                                        case "3": shippingInfo = "条件付き送料無料"; break;
                                    }
                                    string price_zeikomi = string.Empty;
                                    string price_zeinuki = string.Empty;
                                    CYahooItemInfo yahooItemInfo = new CYahooItemInfo();
                                    yahooItemInfo.jan = cItem.janCode;
                                    yahooItemInfo.name = cItem.name.Replace(",", ".");
                                    // Yahoo prices are converted both ways with the tax
                                    // multiplier. With 1.10, taxable "true" and price 1100 give
                                    // 1000 tax-excluded, and taxable "false" and price 1000 give
                                    // 1100 tax-included. A missing flag is treated like "true".
                                    // Math.Round on a decimal rounds halves to even. bool.Parse
                                    // throws on any other text, which drops the hit through the
                                    // catch.
                                    if (cItem.priceLabel.taxable != null)
                                    {
                                        if (bool.Parse(cItem.priceLabel.taxable))
                                        {
                                            price_zeikomi = cItem.price.ToString();
                                            price_zeinuki = Math.Round(cItem.price / tax).ToString();
                                        }
                                        else
                                        {
                                            price_zeinuki = cItem.price.ToString();
                                            price_zeikomi = Math.Round(cItem.price * tax).ToString();
                                        }
                                    }
                                    else
                                    {
                                        price_zeikomi = cItem.price.ToString();
                                        price_zeinuki = Math.Round(cItem.price / tax).ToString();
                                    }
                                    yahooItemInfo.price_zeikomi = price_zeikomi;
                                    yahooItemInfo.price_zeinuki = price_zeinuki;
                                    yahooItemInfo.shipping = shippingInfo;
                                    // Points and the tax-included price are kept as text and
                                    // parsed back with decimal.Parse in the profit step, so they
                                    // must remain plain numbers.
                                    yahooItemInfo.point = cItem.point.amount.ToString();
                                    yahooItemInfo.stock = zaiko;
                                    yahooItemInfo.condition = zyotai;
                                    yahooItemInfo.url = cItem.url;
                                    this.cItemInfos.Add(yahooItemInfo);
                                    this.yahooItemKeyValues.Add(cItem.janCode, yahooItemInfo);

                                    //Amazon SP-APIで使用するため
                                    if (!searchJanCodeList.Contains(cItem.janCode)) searchJanCodeList.Add(cItem.janCode);
                                    // When a batch reaches 20 JANs it is sealed and a new list is
                                    // started. The remaining partial batch is added after the item
                                    // loop.
                                    if (searchJanCodeList.Count == 20)
                                    {
                                        janCodeBatches.Add(searchJanCodeList);
                                        searchJanCodeList = new List<string>();
                                    }
                                    // A cancel noticed here returns immediately, skipping the
                                    // Amazon lookups for this page. finally then unlocks the form
                                    // without a completion message.
                                    if (canceled)
                                    {
                                        nowDate = System.DateTime.Now;
                                        if ((nowDate - startTime).ToString("hh") == "00")
                                        {
                                            processTime = (nowDate - startTime).ToString("mm") + "分" + (nowDate - startTime).ToString("ss") + "秒";
                                        }
                                        else
                                        {
                                            processTime = (nowDate - startTime).ToString("hh") + "時間" + (nowDate - startTime).ToString("mm") + "分" + (nowDate - startTime).ToString("ss") + "秒";
                                        }
                                        MessageBox.Show(this, "中止しました。\r\n" + processTime, "正常終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return;
                                    }
                                    // Recorded only after the hit has passed every filter and been
                                    // stored, so filtered-out JANs stay eligible for later pages
                                    // and categories.
                                    if (!janCodeList.Contains(cItem.janCode))
                                    {
                                        janCodeList.Add(cItem.janCode);
                                    }
                                }
                                catch (Exception)
                                {

                                }
                            }
                        }
                        // Adds the last partial batch. A page that kept no items produces no batch
                        // and so makes no Amazon calls.
                        if (searchJanCodeList.Count != 0) janCodeBatches.Add(searchJanCodeList);

                        //amazonのオファー情報を取得する

                        foreach (List<string> janCodeBatch in janCodeBatches)
                        {
                            // The batch's JANs go out as one comma-separated identifiers value,
                            // for example "4901234567890,4909876543210".
                            string jans = string.Join(",", janCodeBatch);

                            // A new helper and RestClient are made per batch. The base address
                            // comes from the spapi_url setting. Every call goes through lwa.LWA
                            // with the saved token, and only the returned Content text is
                            // inspected.
                            LoginWithAmazon lwa = new LoginWithAmazon();
                            var client = new RestClient(ConfigurationManager.AppSettings["spapi_url"]);
                            // Counts QuotaExceeded replies for this batch's catalog call. Each
                            // retry sleeps 3000 ms plus the count, so the first wait is 3001 ms
                            // and the sixteenth is 3016 ms. After the sixteenth, the run ends with
                            // an error message.
                            int throttled = 0;
                            IRestRequest request;
                            string content;
                            // Set when the catalog call throws anything other than a throttle
                            // message, so the batch is skipped without attempting to parse.
                            bool catalogFailed = false;
                            while (true)
                            {
                                // includedData requests several sections. The code below reads
                                // package dimensions, package weight and item name from
                                // attributes, and the first JAN from identifiers.
                                request = new RestRequest($"catalog/2022-04-01/items/", Method.GET);

                                request.AddParameter("marketplaceIds", amazonMarket, ParameterType.QueryString);
                                request.AddParameter("identifiers", jans, ParameterType.QueryString);
                                request.AddParameter("identifiersType", "JAN", ParameterType.QueryString);
                                request.AddParameter("pageSize", "20", ParameterType.QueryString);
                                request.AddParameter("includedData", "attributes,dimensions,identifiers,images,productTypes,salesRanks,summaries,relationships", ParameterType.QueryString);
                                content = string.Empty;
                                try
                                {
                                    content = lwa.LWA(client, request, refreshToken).Content;
                                    // Replies are classified by substring. An access-denied text
                                    // ends the run, QuotaExceeded retries, and anything else,
                                    // including other error bodies, leaves the loop and is parsed
                                    // below.
                                    if (content.Contains("Access to requested resource is denied"))
                                    {
                                        MessageBox.Show("Amazon-SPAPIアクセスエラー");
                                        return;
                                    }
                                    else if (content.Contains("QuotaExceeded"))
                                    {
                                        throttled++;
                                        System.Threading.Thread.Sleep(throttled + 3000);
                                        if (throttled > 15)
                                        {
                                            MessageBox.Show("Amazon-SPAPIアクセスオーバーエラー");
                                            return;
                                        }
                                        else continue;
                                    }
                                    else break;
                                }
                                catch (Exception catalogEx)
                                {
                                    // A thrown "Request is throttled" leaves content empty and
                                    // falls through. JsonConvert then returns null for the empty
                                    // text, and the null check skips the batch. Any other
                                    // exception skips the batch directly.
                                    if (!catalogEx.Message.Contains("Request is throttled"))
                                    {
                                        catalogFailed = true;
                                    }
                                    break;
                                }

                            }
                            if (catalogFailed) continue;

                            GetCatalogItemsResponse catalogResponse = JsonConvert.DeserializeObject<GetCatalogItemsResponse>(content);
                            // Both the null case and the empty-items case wait 3 seconds and then
                            // move on to the next batch, so a batch with no catalog matches
                            // produces no rows.
                            if (catalogResponse == null)
                            {
                                System.Threading.Thread.Sleep(3000);
                                continue;
                            }
                            if (catalogResponse.Items.Count == 0)
                            {
                                System.Threading.Thread.Sleep(3000);
                                continue;
                            }
                            // Per-batch lookups keyed by ASIN: the catalog item (for name and JAN)
                            // and its sorted dimensions (for the size class). asinKeys keeps
                            // catalog order for the offers request.
                            Dictionary<string, GetCatalogItemsResponse.items> amazonCatalogItemInfo = new Dictionary<string, GetCatalogItemsResponse.items>();
                            Dictionary<string, CSizeInfo> sizeInfo = new Dictionary<string, CSizeInfo>();
                            List<string> asinKeys = new List<string>();
                            foreach (GetCatalogItemsResponse.items catalogItem in catalogResponse.Items)
                            {
                                // Dimensions stay 0 when the package dimensions attribute is
                                // missing. Only the first entry is read.
                                double height = 0;
                                double width = 0;
                                double length = 0;
                                if (catalogItem.Attributes.ItemPackageDimensions != null)
                                {
                                    height = catalogItem.Attributes.ItemPackageDimensions[0].Height.Value;
                                    width = catalogItem.Attributes.ItemPackageDimensions[0].Width.Value;
                                    length = catalogItem.Attributes.ItemPackageDimensions[0].Length.Value;
                                }
                                CSizeInfo sizes = new CSizeInfo();
                                // Orders the three dimensions so that size1 >= size2 >= size3,
                                // using strict comparisons. Height 30, length 20 and width 10 give
                                // size1 30, size2 20 and size3 10. When the two largest values are
                                // equal, no branch matches and all three stay 0, which the size
                                // step reports as サイズ情報なし.
                                if (height > length && height > width)
                                {
                                    sizes.size1 = height;
                                    if (length > width)
                                    {
                                        sizes.size2 = length;
                                        sizes.size3 = width;
                                    }
                                    else
                                    {
                                        sizes.size2 = width;
                                        sizes.size3 = length;
                                    }
                                }
                                else if (length > height && length > width)
                                {
                                    sizes.size1 = length;
                                    if (height > width)
                                    {
                                        sizes.size2 = height;
                                        sizes.size3 = width;
                                    }
                                    else
                                    {
                                        sizes.size2 = width;
                                        sizes.size3 = height;
                                    }
                                }
                                else if (width > height && width > length)
                                {
                                    sizes.size1 = width;
                                    if (height > length)
                                    {
                                        sizes.size2 = height;
                                        sizes.size3 = length;
                                    }
                                    else
                                    {
                                        sizes.size2 = length;
                                        sizes.size3 = height;
                                    }
                                }
                                asinKeys.Add(catalogItem.Asin);
                                sizes.asin = catalogItem.Asin;
                                // Only the first package weight entry is used. Without one, weight
                                // keeps whatever CSizeInfo starts with.
                                if (catalogItem.Attributes.ItemPackageWeight != null)
                                {
                                    sizes.weight = catalogItem.Attributes.ItemPackageWeight[0].Value;
                                }
                                sizeInfo.Add(catalogItem.Asin, sizes);
                                amazonCatalogItemInfo.Add(catalogItem.Asin, catalogItem);
                            }

                            //価格情報格納用
                            throttled = 0;
                            GetItemOffersRequest offersRequest;
                            string theJson;
                            // One batch request asks for New-condition, Consumer offers of every
                            // ASIN from the catalog step, with one sub-request per ASIN. A
                            // continue inside this do-while jumps to the throttled <= 15 test, so
                            // the sixteenth QuotaExceeded leaves the loop and the check after it
                            // reports the error.
                            do
                            {
                                request = new RestRequest("batches/products/pricing/v0/itemOffers", Method.POST);
                                offersRequest = new GetItemOffersRequest();
                                foreach (string k in asinKeys)
                                {
                                    var itemOffer = new GetItemOffersRequest.requests();
                                    itemOffer.uri = "/products/pricing/v0/items/" + k + "/offers";
                                    itemOffer.method = "GET";
                                    itemOffer.MarketplaceId = amazonMarket;
                                    itemOffer.ItemCondition = "New";
                                    itemOffer.CustomerType = "Consumer";
                                    offersRequest.itemOffersRequest.Add(itemOffer);
                                }

                                theJson = JsonConvert.SerializeObject(offersRequest);
                                request.AddParameter("application/json", theJson, ParameterType.RequestBody);
                                content = lwa.LWA(client, request, refreshToken).Content;
                                // Every offers call, throttled or not, is followed by a 3-second
                                // pause before its reply is examined.
                                System.Threading.Thread.Sleep(3000);

                                if (content.Contains("Access to requested resource is denied"))
                                {
                                    MessageBox.Show("Amazon-SPAPIアクセスエラー");
                                    return;
                                }
                                else if (content.Contains("QuotaExceeded"))
                                {
                                    throttled++;
                                    System.Threading.Thread.Sleep(throttled + 3000);
                                    continue;
                                }
                                else break;
                            } while (throttled <= 15);
                            if (throttled > 15)
                            {
                                MessageBox.Show("Amazon-SPAPIアクセスオーバーエラー2");
                                return;
                            }
                            GetItemOffersResponse offersResponse = JsonConvert.DeserializeObject<GetItemOffersResponse>(content);
                            // Responses holds one entry per sub-request. An empty list skips the
                            // batch after 3 seconds.
                            if (offersResponse.Responses.Count == 0)
                            {
                                System.Threading.Thread.Sleep(3000);
                                continue;
                            }

                            List<ItemInfo> itemList = new List<ItemInfo>();
                            foreach (Response res in offersResponse.Responses)
                            {
                                // Only offers that have a payload and buy box prices are used.
                                // Other entries are passed over silently, so an item without a buy
                                // box never reaches the grid.
                                if (res.Body.Payload != null && res.Body.Payload.Summary.BuyBoxPrices != null)
                                {
                                    // Each offer is handled in its own try. Any exception, such as
                                    // an ASIN or JAN missing from the lookups or a zero listing
                                    // price in the rate division, skips only that offer through
                                    // the empty catch.
                                    try
                                    {
                                        // Cancel is checked once per offer, which is the finest
                                        // checkpoint in the run. The message shows the elapsed
                                        // time in the same format as the other cancel points.
                                        if (this.canceled)
                                        {
                                            //終了時刻を記録する
                                            nowDate = System.DateTime.Now;

                                            //開始時刻との差分を計算する
                                            //timeSpanはDataTime使用時に日をまたいだ場合の為hh時間mm分ss秒表記とする
                                            if ((nowDate - startTime).ToString("hh") == "00")
                                            {
                                                processTime = (nowDate - startTime).ToString("mm") + "分" + (nowDate - startTime).ToString("ss") + "秒";
                                            }
                                            else
                                            {
                                                processTime = (nowDate - startTime).ToString("hh") + "時間" + (nowDate - startTime).ToString("mm") + "分" + (nowDate - startTime).ToString("ss") + "秒";
                                            }
                                            MessageBox.Show(this, "中止しました。\r\n" + processTime, "正常終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            return;
                                        }
                                        string asin = res.Body.Payload.Asin;
                                        // The offer's ASIN is looked up in this batch's catalog
                                        // data. An ASIN the catalog step did not return throws
                                        // KeyNotFoundException, and the offer is skipped.
                                        GetCatalogItemsResponse.items catalogItem = amazonCatalogItemInfo[asin];

                                        string janCode = string.Empty;
                                        // The JAN is the first value in the first identifier
                                        // group. It has to equal a JAN that was searched, or the
                                        // yahooItemKeyValues lookup below throws and the offer is
                                        // dropped.
                                        if (catalogItem.Identifiers[0].Identifiers.Count != 0)
                                        {
                                            janCode = catalogItem.Identifiers[0].Identifiers[0].Identifier;
                                        }
                                        else
                                        {
                                            System.Threading.Thread.Sleep(3000);
                                            continue;
                                        }
                                        CYahooItemInfo yahooItem = this.yahooItemKeyValues[janCode];
                                        // Offers whose first Amazon item name contains 個, セット, ×,
                                        // x or X anywhere are dropped before any fee request is
                                        // made.
                                        if (catalogItem.Attributes.ItemName[0].Value.Contains("個") || catalogItem.Attributes.ItemName[0].Value.Contains("セット") || catalogItem.Attributes.ItemName[0].Value.Contains("×") || catalogItem.Attributes.ItemName[0].Value.Contains("x") || catalogItem.Attributes.ItemName[0].Value.Contains("X")) continue;
                                        // Lprice is the first buy box entry's listing price.
                                        // Shipping and points below also come from that first
                                        // entry.
                                        long Lprice = res.Body.Payload.Summary.BuyBoxPrices[0].ListingPrice.Amount;
                                        string size = string.Empty;
                                        // Size classes are tested top to bottom and the first
                                        // match wins, comparing size1 to size3 and weight in the
                                        // units the catalog returned. For example, 30, 20, 2.5
                                        // with weight 0.8 fails the first test (30 is not under
                                        // 25) and passes the second, giving 標準商品１. A package past
                                        // every test keeps an empty size.
                                        if (sizeInfo.Count != 0)
                                        {
                                            if (sizeInfo[asin].size1 == 0)
                                            {
                                                size = "サイズ情報なし";
                                            }
                                            else if ((sizeInfo[asin].size1 < 25) && (sizeInfo[asin].size2 < 18) && (sizeInfo[asin].size3 < 2) && (sizeInfo[asin].weight < 0.25))
                                            {
                                                size = "小型商品";
                                            }
                                            else if ((sizeInfo[asin].size1 < 33) && (sizeInfo[asin].size2 < 24) && (sizeInfo[asin].size3 < 2.8) && (sizeInfo[asin].weight < 1))
                                            {
                                                size = "標準商品１";
                                            }
                                            else if ((sizeInfo[asin].size1 + sizeInfo[asin].size2 + sizeInfo[asin].size3 < 60) && (sizeInfo[asin].weight < 2) && sizeInfo[asin].size1 < 45)
                                            {
                                                size = "標準商品２";
                                            }
                                            else if ((sizeInfo[asin].size1 + sizeInfo[asin].size2 + sizeInfo[asin].size3 < 80) && (sizeInfo[asin].weight < 5) && sizeInfo[asin].size1 < 45)
                                            {
                                                size = "標準商品３";
                                            }
                                            else if ((sizeInfo[asin].size1 + sizeInfo[asin].size2 + sizeInfo[asin].size3 < 100) && (sizeInfo[asin].weight < 9) && sizeInfo[asin].size1 < 45)
                                            {
                                                size = "標準商品４";
                                            }
                                            else if ((sizeInfo[asin].size1 + sizeInfo[asin].size2 + sizeInfo[asin].size3 < 60) && (sizeInfo[asin].weight < 2) && sizeInfo[asin].size1 >= 45)
                                            {
                                                size = "大型商品１";
                                            }
                                            else if ((sizeInfo[asin].size1 + sizeInfo[asin].size2 + sizeInfo[asin].size3 < 80) && (sizeInfo[asin].weight < 5) && sizeInfo[asin].size1 >= 45)
                                            {
                                                size = "大型商品２";
                                            }
                                            else if ((sizeInfo[asin].size1 + sizeInfo[asin].size2 + sizeInfo[asin].size3 < 100) && (sizeInfo[asin].weight < 10) && sizeInfo[asin].size1 >= 45)
                                            {
                                                size = "大型商品３";
                                            }
                                            else if ((sizeInfo[asin].size1 + sizeInfo[asin].size2 + sizeInfo[asin].size3 < 120) && (sizeInfo[asin].weight < 15))
                                            {
                                                size = "大型商品４";
                                            }
                                            else if ((sizeInfo[asin].size1 + sizeInfo[asin].size2 + sizeInfo[asin].size3 < 140) && (sizeInfo[asin].weight < 20))
                                            {
                                                size = "大型商品５";
                                            }
                                            else if ((sizeInfo[asin].size1 + sizeInfo[asin].size2 + sizeInfo[asin].size3 < 160) && (sizeInfo[asin].weight < 25))
                                            {
                                                size = "大型商品６";
                                            }
                                            else if ((sizeInfo[asin].size1 + sizeInfo[asin].size2 + sizeInfo[asin].size3 < 180) && (sizeInfo[asin].weight < 30))
                                            {
                                                size = "大型商品７";
                                            }
                                            else if ((sizeInfo[asin].size1 + sizeInfo[asin].size2 + sizeInfo[asin].size3 < 200) && (sizeInfo[asin].weight < 40))
                                            {
                                                size = "大型商品８";
                                            }
                                        }
                                        // The fee estimate gets a fresh retry counter and is
                                        // requested per ASIN. It sends IsAmazonFulfilled true, the
                                        // buy box listing price and shipping, and the buy box
                                        // points when present. Identifier is a new GUID on each
                                        // attempt. Unlike the offers call, there is no pause after
                                        // a successful estimate.
                                        throttled = 0;
                                        GetMyFeesEstimateRequest feesInfo;
                                        do
                                        {
                                            request = new RestRequest("products/fees/v0/items/" + asin + "/feesEstimate", Method.POST);
                                            feesInfo = new GetMyFeesEstimateRequest();
                                            feesInfo.feesEstimateRequest.MarketplaceId = amazonMarket;
                                            feesInfo.feesEstimateRequest.IsAmazonFulfilled = true;
                                            feesInfo.feesEstimateRequest.PriceToEstimateFees.ListingPrice.Amount = Lprice;
                                            feesInfo.feesEstimateRequest.PriceToEstimateFees.ListingPrice.CurrencyCode = "JPY";
                                            feesInfo.feesEstimateRequest.PriceToEstimateFees.Shipping.Amount = res.Body.Payload.Summary.BuyBoxPrices[0].Shipping.Amount;
                                            feesInfo.feesEstimateRequest.PriceToEstimateFees.Shipping.CurrencyCode = "JPY";
                                            if (res.Body.Payload.Summary.BuyBoxPrices[0].Points != null)
                                            {
                                                // PointsNumber is cast to int for the request, while
                                                // the profit step below reads the same field as a
                                                // decimal.
                                                feesInfo.feesEstimateRequest.PriceToEstimateFees.points.PointsNumber = (int)res.Body.Payload.Summary.BuyBoxPrices[0].Points.PointsNumber;
                                                feesInfo.feesEstimateRequest.PriceToEstimateFees.points.PointsMonetaryValue.CurrencyCode = res.Body.Payload.Summary.BuyBoxPrices[0].Points.CurrencyCode;
                                            }
                                            feesInfo.feesEstimateRequest.Identifier = "request_" + Guid.NewGuid().ToString();

                                            theJson = JsonConvert.SerializeObject(feesInfo);
                                            request.AddParameter("application/json", theJson, ParameterType.RequestBody);
                                            content = lwa.LWA(client, request, refreshToken).Content;

                                            if (content.Contains("Access to requested resource is denied"))
                                            {
                                                MessageBox.Show("Amazon-SPAPIアクセスエラー");
                                                return;
                                            }
                                            else if (content.Contains("QuotaExceeded"))
                                            {
                                                throttled++;
                                                System.Threading.Thread.Sleep(throttled + 3000);
                                                continue;
                                            }
                                            else break;
                                        } while (throttled <= 15);
                                        // The same sixteen-strike limit as the offers call, with
                                        // its own message. The return ends the whole run through
                                        // finally.
                                        if (throttled > 15)
                                        {
                                            MessageBox.Show("Amazon-SPAPIアクセスオーバーエラー3");
                                            return;
                                        }
                                        GetMyFeesEstimateResponse feesResponse = JsonConvert.DeserializeObject<GetMyFeesEstimateResponse>(content);
                                        // A reply without a payload skips the offer without adding
                                        // a row.
                                        if (feesResponse.payload == null) continue;
                                        decimal referralFeeAmount = 0;
                                        decimal fbaFeeAmount = 0;
                                        // Only the ReferralFee and FBAFees amounts are taken from
                                        // the estimate. If a type appears twice, the later amount
                                        // wins. Without an estimate, the fallback is 10% of Lprice
                                        // plus 400: Lprice 3000 gives 300 + 400 = 700.
                                        if (feesResponse.payload.FeesEstimateResult.FeesEstimate != null)
                                        {
                                            foreach (GetMyFeesEstimateResponse.FeeDetailList f in feesResponse.payload.FeesEstimateResult.FeesEstimate.FeeDetailList)
                                            {
                                                if (f.FeeType == "ReferralFee")
                                                    referralFeeAmount = f.FeeAmount.Amount;
                                                if (f.FeeType == "FBAFees")
                                                    fbaFeeAmount = f.FeeAmount.Amount;
                                            }
                                        }
                                        else
                                        {
                                            referralFeeAmount = Lprice * 0.1M;//各カテゴリ10%
                                            fbaFeeAmount = 400;
                                        }

                                        decimal totalFee = referralFeeAmount + fbaFeeAmount;

                                        // Amazon points default to 0 when the buy box carries
                                        // none.
                                        decimal point = 0;
                                        if (res.Body.Payload.Summary.BuyBoxPrices[0].Points != null)
                                        {
                                            point = res.Body.Payload.Summary.BuyBoxPrices[0].Points.PointsNumber;
                                        }

                                        decimal profit;
                                        // netPrice subtracts the whole-number part of the Amazon
                                        // points, since the text is cut at the decimal point.
                                        // Lprice 3000 with 30 points gives 2970.
                                        decimal netPrice = Lprice - decimal.Parse(point.ToString().Split('.')[0]);
                                        // When netPrice beats the Yahoo tax-included price, profit
                                        // is netPrice minus both fees minus that price. Otherwise
                                        // it is the plain negative gap, with no fees. For example,
                                        // netPrice 2970, fees 300 and 400, and Yahoo price 2000
                                        // give 270, or 290 with radioButton1 and 20 Yahoo points.
                                        // netPrice 1800 against 2000 gives -200, or -180 with
                                        // those points.
                                        if (netPrice - decimal.Parse(yahooItem.price_zeikomi) > 0)
                                        {
                                            profit = (netPrice - referralFeeAmount - fbaFeeAmount) - decimal.Parse(yahooItem.price_zeikomi);
                                            if (this.radioButton1.Checked)
                                            {
                                                profit = profit + decimal.Parse(yahooItem.point);
                                            }
                                        }
                                        else
                                        {
                                            profit = (decimal.Parse(yahooItem.price_zeikomi) - netPrice) * -1;
                                            if (this.radioButton1.Checked)
                                            {
                                                profit = profit + decimal.Parse(yahooItem.point);
                                            }
                                        }

                                        // The rate is profit over Lprice. 290 / 3000 * 100 ≈ 9.67,
                                        // which the row shows as 10% after away-from-zero
                                        // rounding. A zero Lprice throws DivideByZeroException,
                                        // and the offer is skipped.
                                        decimal profitRate = (profit / Lprice) * 100;
                                        // Sums OfferCount over every NumberOfOffers entry whose
                                        // condition is "new". It is shown as "N人" and stored as a
                                        // number for the seller-count filter.
                                        long newOfferCount = 0;
                                        if (res.Body.Payload.Summary.NumberOfOffers != null)
                                        {
                                            foreach (BuyBoxEligibleOfferElement offers in res.Body.Payload.Summary.NumberOfOffers)
                                            {
                                                if (offers.Condition == "new")
                                                {
                                                    newOfferCount = newOfferCount + offers.OfferCount;
                                                }
                                            }
                                        }

                                        //ここで表示に使うデータをCSV出力時とは別に追加
                                        string priceText = Lprice.ToString().Split('.')[0] + "円";
                                        // Display texts drop any fractional part by cutting at "."
                                        // and add units. The CSV export strips those units again.
                                        string shippingPriceText = res.Body.Payload.Summary.BuyBoxPrices[0].Shipping.Amount.ToString().Split('.')[0] + "円";
                                        string pointText = point.ToString().Split('.')[0];
                                        string offerText = newOfferCount.ToString() + "人";
                                        string rankText;
                                        // A missing ranking shows ランキング外 and stores rank 0. The
                                        // ranking filter excludes rank 0 with its "<> 0" term.
                                        if (res.Body.Payload.Summary.SalesRankings == null)
                                        {
                                            rankText = "ランキング外";
                                        }
                                        else
                                        {
                                            rankText = res.Body.Payload.Summary.SalesRankings[0].Rank.ToString() + "位";
                                        }
                                        // The fee is shown only when the item is profitable before
                                        // fees, matching the profit branch that subtracts them.
                                        // Otherwise the cell shows "-".
                                        string feeText = "-";
                                        if (netPrice - decimal.Parse(yahooItem.price_zeikomi) > 0)
                                        {
                                            feeText = (referralFeeAmount + fbaFeeAmount).ToString().Split('.')[0] + "円";
                                        }
                                        string profitText = profit.ToString().Split('.')[0] + "円";
                                        decimal rank = 0;
                                        if (res.Body.Payload.Summary.SalesRankings != null)
                                        {
                                            rank = res.Body.Payload.Summary.SalesRankings[0].Rank;
                                        }
                                        string productCategoryId = string.Empty;
                                        if (res.Body.Payload.Summary.SalesRankings != null)
                                        {
                                            productCategoryId = res.Body.Payload.Summary.SalesRankings[0].ProductCategoryId;
                                        }
                                        string amazonCategory = string.Empty;
                                        // Maps the first ranking's category id to the same labels
                                        // the Amazon category combo lists. An id not listed here,
                                        // or a missing ranking, gives an empty category, which
                                        // only the empty combo choice (no restriction) lets
                                        // through.
                                        switch (productCategoryId)
                                        {
                                            case "book_display_on_website": amazonCategory = "本"; break;
                                            case "english_book_display_on_website": amazonCategory = "本"; break;
                                            case "music_display_on_website": amazonCategory = "ミュージック"; break;
                                            case "dvd_display_on_website": amazonCategory = "DVD"; break;
                                            case "video_games_display_on_website": amazonCategory = "TVゲーム"; break;
                                            case "software_display_on_website": amazonCategory = "PCソフト"; break;
                                            case "hobby_display_on_website": amazonCategory = "おもちゃホビー"; break;
                                            case "toy_display_on_website": amazonCategory = "おもちゃホビー"; break;
                                            case "ce_display_on_website": amazonCategory = "カメラ・AV機器・携帯電話"; break;
                                            case "pc_display_on_website": amazonCategory = "パソコン周辺機器"; break;
                                            case "kitchen_display_on_website": amazonCategory = "家電 / 非家電"; break;
                                            case "musical_instruments_display_on_website": amazonCategory = "楽器"; break;
                                            case "office_product_display_on_website": amazonCategory = "文房具・オフィス用品"; break;
                                            case "home_improvement_display_on_website": amazonCategory = "DIY工具"; break;
                                            case "automotive_display_on_website": amazonCategory = "カー＆バイク用品"; break;
                                            case "sports_display_on_website": amazonCategory = "スポーツ"; break;
                                            case "biss_basic_display_on_website": amazonCategory = "産業研究開発用品"; break;
                                            case "apparel_display_on_website": amazonCategory = "アパレル"; break;
                                            case "shoes_display_on_website": amazonCategory = "シューズ＆バッグ"; break;
                                            case "jewelry_display_on_website": amazonCategory = "ジュエリー"; break;
                                            case "watch_display_on_website": amazonCategory = "腕時計"; break;
                                            case "pet_products_display_on_website": amazonCategory = "ペット用品"; break;
                                            case "baby_product_display_on_website": amazonCategory = "ベビー・マタニティ用品"; break;
                                            case "health_and_beauty_display_on_website": amazonCategory = "ドラッグストア"; break;
                                            case "beauty_display_on_website": amazonCategory = "ビューティ"; break;
                                            case "grocery_display_on_website": amazonCategory = "食品・飲料・お酒"; break;
                                        }

                                        // Column order is relied on by index in both CSV exports
                                        // and in the filter. Two-part cells are joined with
                                        // "\r\n", which the exports and the filter split them on.
                                        this.table.Rows.Add(
                                            janCode + "\r\n" + asin,
                                            catalogItem.Attributes.ItemName[0].Value,
                                            yahooItem.price_zeikomi + "円" + "\r\n" + yahooItem.price_zeinuki + "円",
                                            priceText + "\r\n" + shippingPriceText,
                                            yahooItem.shipping,
                                            yahooItem.point + "\r\n" + pointText,
                                            offerText,
                                            yahooItem.stock,
                                            yahooItem.condition,
                                            size,
                                            rankText,
                                            amazonCategory,
                                            feeText,
                                            profitText,
                                            Math.Round(profitRate, 0, MidpointRounding.AwayFromZero).ToString() + "%",
                                            yahooItem.url,
                                            newOfferCount,
                                            rank,
                                            profit,
                                            profitRate);
                                        // Rebinding and resizing happen after every row, so the
                                        // grid shows progress as it grows. Widths are set by
                                        // column position, which follows the table's column order.
                                        this.dataGridView1.DataSource = table;
                                        this.dataGridView1.Columns[1].Width = 300;
                                        this.dataGridView1.Columns[2].Width = 110;
                                        this.dataGridView1.Columns[3].Width = 100;
                                        this.dataGridView1.Columns[5].Width = 110;
                                        this.dataGridView1.Columns[7].Width = 80;
                                        this.dataGridView1.Columns[8].Width = 80;
                                        this.dataGridView1.Columns[9].Width = 70;
                                        this.dataGridView1.Columns[10].Width = 70;
                                        this.dataGridView1.Columns[11].Width = 120;
                                        this.dataGridView1.Columns[12].Width = 60;
                                        this.dataGridView1.Columns[13].Width = 60;
                                        this.dataGridView1.Columns[14].Width = 60;
                                        // The link columns are unbound and are added once, on the
                                        // first row, each to the grid before its link settings, which
                                        // Mono applies to the grid's cells. Rows are filled by itemCnt,
                                        // which assumes grid rows follow table insertion order.
                                        if (itemCnt == 0)
                                        {
                                            // These column names are the keys used to fill the
                                            // cells below, to recognise clicks in
                                            // dataGridView1_CellContentClick, and to refill cells
                                            // after filtering. All three places must use the same
                                            // spelling.
                                            DataGridViewLinkColumn linkColumn = new DataGridViewLinkColumn();
                                            linkColumn.Name = "AmaozonページURL";
                                            linkColumn.UseColumnTextForLinkValue = false;
                                            this.dataGridView1.Columns.Add(linkColumn);
                                            linkColumn.LinkBehavior = LinkBehavior.HoverUnderline;
                                            linkColumn.TrackVisitedState = true;
                                            linkColumn = new DataGridViewLinkColumn();
                                            linkColumn.Name = "Keepa";
                                            linkColumn.UseColumnTextForLinkValue = false;
                                            this.dataGridView1.Columns.Add(linkColumn);
                                            linkColumn.LinkBehavior = LinkBehavior.HoverUnderline;
                                            linkColumn.TrackVisitedState = true;
                                            linkColumn = new DataGridViewLinkColumn();
                                            linkColumn.Name = "ヤフショ商品URL";
                                            linkColumn.UseColumnTextForLinkValue = false;
                                            this.dataGridView1.Columns.Add(linkColumn);
                                            linkColumn.LinkBehavior = LinkBehavior.HoverUnderline;
                                            linkColumn.TrackVisitedState = true;
                                        }
                                        // Grid row itemCnt is taken to be the row just added.
                                        // Table rows are appended in order, and sorting is
                                        // switched off below, so the positions stay aligned.
                                        this.dataGridView1.Rows[itemCnt].Cells["AmaozonページURL"].Value = "https://www.amazon.co.jp/gp/product/" + asin;
                                        this.dataGridView1.Rows[itemCnt].Cells["Keepa"].Value = "https://keepa.com/#!product/5-" + asin;
                                        this.dataGridView1.Rows[itemCnt].Cells["ヤフショ商品URL"].Value = yahooItem.url;
                                        // The retained URL and the four numeric filter columns
                                        // stay in the table for the exports and the RowFilter, but
                                        // are hidden in the grid.
                                        this.dataGridView1.Columns["保持用ヤフショURL"].Visible = false;
                                        this.dataGridView1.Columns["絞り込み用新品総出品者数"].Visible = false;
                                        this.dataGridView1.Columns["絞り込み用Amazonランキング"].Visible = false;
                                        this.dataGridView1.Columns["絞り込み用利益額"].Visible = false;
                                        this.dataGridView1.Columns["絞り込み用利益率"].Visible = false;
                                        this.dataGridView1.Columns["ヤフショ価格(税込)/ヤフショ価格(税抜)"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                        this.dataGridView1.Columns["Amazon価格/送料"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                        this.dataGridView1.Columns["ヤフショポイント/Amazonポイント"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                        this.dataGridView1.Columns["新品総出品者数"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                        this.dataGridView1.Columns["Amazonランキング"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                        this.dataGridView1.Columns["手数料"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                        this.dataGridView1.Columns["利益額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                        this.dataGridView1.Columns["利益率(%)"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                        // With sorting off, a header click cannot reorder grid
                                        // rows away from the positions at which the link cells
                                        // were filled.
                                        foreach (DataGridViewColumn c in this.dataGridView1.Columns)
                                        {
                                            c.SortMode = DataGridViewColumnSortMode.NotSortable;
                                        }
                                        // itemCnt counts the rows added to the table in this run
                                        // and doubles as the next grid row index.
                                        itemCnt++;
                                        this.lbl_ItemCnt.Text = itemCnt.ToString() + "件";
                                        System.Windows.Forms.Application.DoEvents();
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                        // The page starting at 951 is the last one fetched for a category. Any
                        // other page advances to the next start index.
                        if (start == 951)
                        {
                            break;
                        }
                        page++;

                    }
                    System.Windows.Forms.Application.DoEvents();
                    // Progress advances once per category, after all its pages. The label is
                    // refreshed in case the last page added no rows.
                    progress++;
                    this.progressBar1.Value = progress;
                    this.lbl_ItemCnt.Text = itemCnt.ToString() + "件";
                    System.Windows.Forms.Application.DoEvents();
                }
                // Reached only when the category loop ends normally or by the cancel break. The
                // returns inside the loops and the outer catch leave it false.
                finished = true;
            }
            catch (Exception ex)
            {
                // Any other exception lands here and is shown with its stack trace, including
                // request errors rethrown from the search, parse errors, and failures outside the
                // per-item and per-offer catches. Returning here still runs finally.
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
                return;
            }
            finally
            {
                //処理終了時間をmessageboxで表示
                if (!this.canceled && finished)
                {
                    //終了時刻を記録する
                    nowDate = System.DateTime.Now;

                    //開始時刻との差分を計算する
                    //timeSpanはDataTime使用時に日をまたいだ場合の為hh時間mm分ss秒表記とする
                    if ((nowDate - startTime).ToString("hh") == "00")
                    {
                        processTime = (nowDate - startTime).ToString("mm") + "分" + (nowDate - startTime).ToString("ss") + "秒";
                    }
                    else
                    {
                        processTime = (nowDate - startTime).ToString("hh") + "時間" + (nowDate - startTime).ToString("mm") + "分" + (nowDate - startTime).ToString("ss") + "秒";
                    }

                    MessageBox.Show("完了しました。\r\n" + processTime, "正常終了", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                // finally runs on every exit path, including the returns inside the loops, so the
                // form is unlocked, progress reset and the filter inputs enabled however the run
                // ended.
                this.lbl_CategoryName.Text = string.Empty;
                this.progressBar1.Value = 0;
                this.Enabled = true;
                // Toggling TopMost brings the window to the front after a long run without leaving
                // it pinned above other windows.
                this.TopMost = true;
                this.TopMost = false;
                btn_Cancel.Enabled = false;
                btn_Cancel.Visible = false;
                this.btn_Start.Enabled = true;
                this.btn_Save.Enabled = true;
                this.btn_Csv.Enabled = true;
                this.btn_JanAsinOutput.Enabled = true;
                this.txt_ApiKey.Enabled = true;
                this.txt_SpApiKey.Enabled = true;
                this.btn_Search.Enabled = true;
                this.txt_ShopId.Enabled = true;
                this.txt_JyogaiKeyword.Enabled = true;
                this.txt_Keyword.Enabled = true;
                this.txt_Tax.Enabled = true;
                this.cmb_Shipping.Enabled = true;
                this.cmb_Stock.Enabled = true;
                this.cmb_Condition.Enabled = true;
                this.cmb_CategoryLevel.Enabled = true;
                this.radioButton1.Enabled = true;
                this.radioButton2.Enabled = true;
                // The filter boxes are first enabled here, after a run ends, and stay enabled
                // afterward. btn_Start_Click disables only btn_Search among the filter controls.
                this.txt_Ranking.Enabled = true;
                this.txt_FbaSeller.Enabled = true;
                this.txt_ProfitFrom.Enabled = true;
                this.txt_ProfitTo.Enabled = true;
                this.txt_ProfitRateFrom.Enabled = true;
                this.txt_ProfitRateTo.Enabled = true;
                this.btn_Search.Enabled = true;
            }
        }

        /// <summary>
        /// データIグリッドビューセル押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex == -1)
                return;
            // Only the three link columns added by a run open anything. Clicks on bound columns do
            // nothing. The cell value is the full address set when the row was added, or rewritten
            // by the filter.
            if ((this.dataGridView1.Columns[e.ColumnIndex].Name == "Keepa") || (this.dataGridView1.Columns[e.ColumnIndex].Name == "ヤフショ商品URL") || (this.dataGridView1.Columns[e.ColumnIndex].Name == "AmaozonページURL"))
            {
                //リンクが入っているセルの値はlinkに入っているのでそのまま開始する
                OpenUrl(this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
            }
        }

        /// <summary>
        /// CSV出力処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_JanAsinOutput_Click(object sender, EventArgs e)
        {
            //まず保存先フォルダを指定する
            //SaveFileDialogクラスのインスタンスを作成
            SaveFileDialog sfd = new SaveFileDialog();

            //[ファイル名]に表示される初期ファイル名
            //ファイルを出力するディレクトリ名とファイル名を分けたくない場合はファイル名欄に含める
            sfd.FileName = "ヤフマルZ_ASIN-JAN_" + System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";

            //[ファイルの場所]の初期ディレクトリ
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            //[ファイルの種類]に表示される選択肢を指定する
            sfd.Filter =
                "テキストファイル(*.txt;*.text)|*.txt;*.text" +
                "|すべてのファイル(*.*)|*.*";
            // The offered file types are text types, although the default name ends in .csv.
            // FilterIndex 1 selects the first of them.
            sfd.FilterIndex = 1;

            //ダイアログに表示されるタイトルを指定する
            //指定しないと[名前を付けて保存]と表示される
            sfd.Title = "保存先のフォルダを選択してください";


            //ダイアログを閉じる前に現在のディレクトリを復元するようにする
            sfd.RestoreDirectory = true;

            //既に存在するファイル名を指定したとき警告する
            //デフォルトでTrueなので指定する必要はない
            sfd.OverwritePrompt = true;

            //存在しないパスが指定されたとき警告を表示する
            //デフォルトでTrueなので指定する必要はない
            sfd.CheckPathExists = true;
            string file = string.Empty;
            //[保存]ボタンがクリックされたとき
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                file = sfd.FileName;
            }
            else
            {
                return;
            }

            // A second confirmation after the dialog. Answering No writes nothing, even though a
            // file name was chosen.
            if (MessageBox.Show("選択したフォルダに保存します。よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }

            StringBuilder sb = new StringBuilder();
            //見出し行を入力
            sb.Append("ASIN,");
            sb.AppendLine("JAN");

            // Iterates the DefaultView, so only rows that pass the current filter are written, in
            // view order. Cell 0 holds "JAN\r\nASIN". Replacing the line break with "|" and
            // splitting gives the JAN at [0] and the ASIN at [1].
            for (int i = 0; i < this.table.DefaultView.Count; i++)
            {
                string jan = this.table.DefaultView[i].Row.ItemArray[0].ToString().Replace("\r\n", "|").Split('|')[0];
                string asin = this.table.DefaultView[i].Row.ItemArray[0].ToString().Replace("\r\n", "|").Split('|')[1];


                sb.Append(asin);
                sb.Append(",");
                sb.AppendLine(jan);
            }
            // Written in Shift-JIS. File.WriteAllText replaces any existing file at the chosen
            // path.
            File.WriteAllText(file, sb.ToString(), Encoding.GetEncoding("Shift-JIS"));
            MessageBox.Show("CSVファイルに出力しました。", "正常終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Exports every row of the filtered view, with the two-part display cells split into
        /// separate fields. It adds Amazon and Keepa page addresses rebuilt from the ASIN, and the
        /// retained Yahoo address.
        /// </summary>
        private void btn_Csv_Click(object sender, EventArgs e)
        {
            //まず保存先フォルダを指定する
            //SaveFileDialogクラスのインスタンスを作成
            SaveFileDialog sfd = new SaveFileDialog();

            //[ファイル名]に表示される初期ファイル名
            //ファイルを出力するディレクトリ名とファイル名を分けたくない場合はファイル名欄に含める
            sfd.FileName = "ヤフマルZ_Item_" + System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";

            //[ファイルの場所]の初期ディレクトリ
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            //[ファイルの種類]に表示される選択肢を指定する
            sfd.Filter =
                "テキストファイル(*.txt;*.text)|*.txt;*.text" +
                "|すべてのファイル(*.*)|*.*";
            sfd.FilterIndex = 1;

            //ダイアログに表示されるタイトルを指定する
            //指定しないと[名前を付けて保存]と表示される
            sfd.Title = "保存先のフォルダを選択してください";


            //ダイアログを閉じる前に現在のディレクトリを復元するようにする
            sfd.RestoreDirectory = true;

            //既に存在するファイル名を指定したとき警告する
            //デフォルトでTrueなので指定する必要はない
            sfd.OverwritePrompt = true;

            //存在しないパスが指定されたとき警告を表示する
            //デフォルトでTrueなので指定する必要はない
            sfd.CheckPathExists = true;
            string file = string.Empty;
            //[保存]ボタンがクリックされたとき
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                file = sfd.FileName;
            }
            else
            {
                return;
            }

            if (MessageBox.Show("選択したフォルダに保存します。よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }

            // The header order must match the Append order in the loop below: 22 fields, with each
            // two-part cell split into two columns.
            StringBuilder sb = new StringBuilder();
            //見出し行を入力
            sb.Append("JAN,");
            sb.Append("ASIN,");
            sb.Append("商品名,");
            sb.Append("ヤフショ価格(税込),");
            sb.Append("ヤフショ価格(税抜),");
            sb.Append("Amazon価格,");
            sb.Append("Amazon送料,");
            sb.Append("ヤフショ配送情報,");
            sb.Append("ヤフショポイント,");
            sb.Append("Amazonポイント,");
            sb.Append("新品総出品者数,");
            sb.Append("ヤフショ在庫,");
            sb.Append("ヤフショ商品状態,");
            sb.Append("サイズ,");
            sb.Append("Amazonランキング,");
            sb.Append("Amazonカテゴリ,");
            sb.Append("手数料,");
            sb.Append("利益額,");
            sb.Append("利益率(%),");
            sb.Append("AmazonURL,");
            sb.Append("KeepaURL,");
            sb.AppendLine("ヤフショURL");

            // Reads cells by index 0 to 15, in the layout of the Rows.Add call in btn_Start_Click.
            // Hidden filter columns 16 to 19 are not exported.
            for (int i = 0; i < this.table.DefaultView.Count; i++)
            {
                string jan = this.table.DefaultView[i].Row.ItemArray[0].ToString().Replace("\r\n", "|").Split('|')[0];
                string asin = this.table.DefaultView[i].Row.ItemArray[0].ToString().Replace("\r\n", "|").Split('|')[1];
                string name = this.table.DefaultView[i].Row.ItemArray[1].ToString();
                string yahooPrice = this.table.DefaultView[i].Row.ItemArray[2].ToString().Replace("\r\n", "|").Split('|')[0];
                string yahooPriceNuki = this.table.DefaultView[i].Row.ItemArray[2].ToString().Replace("\r\n", "|").Split('|')[1];
                string amazonPrice = this.table.DefaultView[i].Row.ItemArray[3].ToString().Replace("\r\n", "|").Split('|')[0];
                string amazonPostPrice = this.table.DefaultView[i].Row.ItemArray[3].ToString().Replace("\r\n", "|").Split('|')[1];
                string shippingInfo = this.table.DefaultView[i].Row.ItemArray[4].ToString();
                string yahooPoint = this.table.DefaultView[i].Row.ItemArray[5].ToString().Replace("\r\n", "|").Split('|')[0];
                string amazonPoint = this.table.DefaultView[i].Row.ItemArray[5].ToString().Replace("\r\n", "|").Split('|')[1];
                string amazonCount = this.table.DefaultView[i].Row.ItemArray[6].ToString();
                string yahooStock = this.table.DefaultView[i].Row.ItemArray[7].ToString();
                string yahooShouhinZyotai = this.table.DefaultView[i].Row.ItemArray[8].ToString();
                string shouhinSize = this.table.DefaultView[i].Row.ItemArray[9].ToString();
                string amazonRanking = this.table.DefaultView[i].Row.ItemArray[10].ToString();
                string amazonCategory = this.table.DefaultView[i].Row.ItemArray[11].ToString();
                string tesuryo = this.table.DefaultView[i].Row.ItemArray[12].ToString();
                string rieki = this.table.DefaultView[i].Row.ItemArray[13].ToString();
                string riekiritu = this.table.DefaultView[i].Row.ItemArray[14].ToString();
                string yahooShouhinURL = this.table.DefaultView[i].Row.ItemArray[15].ToString();
                sb.Append(jan);
                sb.Append(",");
                sb.Append(asin);
                sb.Append(",");
                // Only the name is quoted, with inner double quotes removed, so commas in Amazon
                // names stay inside one field. The other fields are written as they are.
                sb.Append("\"" + name.Replace("\"", "") + "\"");
                sb.Append(",");
                // Units added for display are stripped: 円 from prices, fee and profit, 人 from the
                // seller count, 位 from the rank, and % from the rate. Non-numeric texts such as
                // "-" or ランキング外 pass through unchanged.
                sb.Append(yahooPrice.Replace("円", ""));
                sb.Append(",");
                sb.Append(yahooPriceNuki.Replace("円", ""));
                sb.Append(",");
                sb.Append(amazonPrice.Replace("円", ""));
                sb.Append(",");
                sb.Append(amazonPostPrice.Replace("円", ""));
                sb.Append(",");
                sb.Append(shippingInfo);
                sb.Append(",");
                sb.Append(yahooPoint);
                sb.Append(",");
                sb.Append(amazonPoint);
                sb.Append(",");
                sb.Append(amazonCount.Replace("人", ""));
                sb.Append(",");
                sb.Append(yahooStock);
                sb.Append(",");
                sb.Append(yahooShouhinZyotai);
                sb.Append(",");
                sb.Append(shouhinSize);
                sb.Append(",");
                sb.Append(amazonRanking.Replace("位", ""));
                sb.Append(",");
                sb.Append(amazonCategory);
                sb.Append(",");
                sb.Append(tesuryo.Replace("円", ""));
                sb.Append(",");
                sb.Append(rieki.Replace("円", ""));
                sb.Append(",");
                sb.Append(riekiritu.Replace("%", ""));
                sb.Append(",");
                sb.Append("https://www.amazon.co.jp/gp/product/" + asin);
                sb.Append(",");
                sb.Append("https://keepa.com/#!product/5-" + asin);
                sb.Append(",");
                sb.AppendLine(yahooShouhinURL);
            }
            File.WriteAllText(file, sb.ToString(), Encoding.GetEncoding("Shift-JIS"));
            MessageBox.Show("CSVファイルに出力しました。", "正常終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 中止押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // The flag is only polled at the checkpoints in btn_Start_Click, so the run stops at
            // the next category, item or offer check rather than during a request or sleep.
            // Disabling the button prevents a second cancel.
            if (MessageBox.Show("中止しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }
            btn_Cancel.Enabled = false;
            this.canceled = true;
        }

        /// <summary>
        /// 設定保存処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Validation runs only after the Yes answer. The tax must parse as a whole number, so
            // "8.5" is refused.
            if (MessageBox.Show("保存しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                if (string.IsNullOrEmpty(this.txt_ApiKey.Text))
                {
                    MessageBox.Show("YahooAPIキーを入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (string.IsNullOrEmpty(this.txt_SpApiKey.Text))
                {
                    MessageBox.Show("MWS認証トークンを入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (string.IsNullOrEmpty(this.txt_Tax.Text))
                {
                    MessageBox.Show("消費税を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                int result = 0;
                if (!int.TryParse(this.txt_Tax.Text, out result))
                {
                    MessageBox.Show("消費税をは数値で入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Writes the three values, with half- and full-width spaces removed, into the
                // executable's own config file through OpenExeConfiguration, and saves it to disk.
                System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                config.AppSettings.Settings["yahoo_api_key"].Value = this.txt_ApiKey.Text.Replace(" ", "").Replace("　", "");
                config.AppSettings.Settings["spapi_key"].Value = this.txt_SpApiKey.Text.Replace(" ", "").Replace("　", "");
                config.AppSettings.Settings["tax"].Value = this.txt_Tax.Text.Replace(" ", "").Replace("　", "");
                config.Save();
                // The hidden copies are what btn_Start_Click reads, so a saved change takes effect
                // on the next run without a restart. The visible boxes keep the text as typed.
                this.txt_HidApiKey.Text = this.txt_ApiKey.Text.Replace(" ", "").Replace("　", "");
                this.txt_HidSpApiKey.Text = this.txt_SpApiKey.Text.Replace(" ", "").Replace("　", "");
                this.txt_HidTax.Text = this.txt_Tax.Text.Replace(" ", "").Replace("　", "");
                MessageBox.Show("保存しました。", "正常終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// 絞り込みボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Search_Click(object sender, EventArgs e)
        {
            // Builds a DataView RowFilter from the filled boxes, with each term followed by " AND
            // ". Box text goes into the expression unchanged, so it has to be a number for the
            // comparison to parse.
            string whereQuere = string.Empty;
            if (!string.IsNullOrEmpty(txt_Ranking.Text))
            {
                // A ranking limit also adds "<> 0", so unranked rows, stored with rank 0, drop out
                // instead of passing every limit.
                whereQuere = whereQuere + "絞り込み用Amazonランキング <= " + txt_Ranking.Text + " AND ";
                whereQuere = whereQuere + "絞り込み用Amazonランキング <> 0 AND ";
            }
            if (!string.IsNullOrEmpty(txt_FbaSeller.Text))
            {
                whereQuere = whereQuere + "絞り込み用新品総出品者数 <= " + txt_FbaSeller.Text + " AND ";
            }
            if (!string.IsNullOrEmpty(txt_ProfitFrom.Text))
            {
                whereQuere = whereQuere + "絞り込み用利益額 >= " + txt_ProfitFrom.Text + " AND ";
            }
            if (!string.IsNullOrEmpty(txt_ProfitTo.Text))
            {
                whereQuere = whereQuere + "絞り込み用利益額 <= " + txt_ProfitTo.Text + " AND ";
            }
            if (!string.IsNullOrEmpty(txt_ProfitRateFrom.Text))
            {
                whereQuere = whereQuere + "絞り込み用利益率 >= " + txt_ProfitRateFrom.Text + " AND ";
            }
            if (!string.IsNullOrEmpty(txt_ProfitRateTo.Text))
            {
                whereQuere = whereQuere + "絞り込み用利益率 <= " + txt_ProfitRateTo.Text + " AND ";
            }
            // Matches the stored category label exactly. The empty first entry of the combo adds
            // no term.
            if (cmb_AmazonCategory.SelectedItem != null)
            {
                if (!string.IsNullOrEmpty(this.cmb_AmazonCategory.SelectedItem.ToString()))
                {
                    whereQuere = whereQuere + "Amazonカテゴリ = '" + this.cmb_AmazonCategory.SelectedItem.ToString() + "' AND ";
                }
            }
            if (string.IsNullOrEmpty(whereQuere))
            {
                this.table.DefaultView.RowFilter = "";
            }
            else
            {
                // Cuts the trailing " AND " (5 characters). For example, ranking 5000 and profit
                // from 300 give "絞り込み用Amazonランキング <= 5000 AND 絞り込み用Amazonランキング <> 0 AND 絞り込み用利益額
                // >= 300".
                this.table.DefaultView.RowFilter = whereQuere.Substring(0,whereQuere.Length-5);
            }
            this.lbl_ItemCnt.Text = this.table.DefaultView.Count.ToString() + "件";
            // Unbound link cells stay at their grid row positions while the bound rows change with
            // the filter. Each visible row's links are therefore rewritten from the row now at
            // that position. The Yahoo link comes from the hidden retained address column.
            for (int i = 0; i < this.table.DefaultView.Count; i++)
            {
                string asin = this.table.DefaultView[i].Row.ItemArray[0].ToString().Replace("\r\n", "|").Split('|')[1];
                this.dataGridView1.Rows[i].Cells["AmaozonページURL"].Value = "https://www.amazon.co.jp/gp/product/" + asin;
                this.dataGridView1.Rows[i].Cells["Keepa"].Value = "https://keepa.com/#!product/5-" + asin;
                this.dataGridView1.Rows[i].Cells["ヤフショ商品URL"].Value = this.table.DefaultView[i].Row.ItemArray[15].ToString();
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing this form exits the whole application. Mono's Application.Exit raises
            // FormClosing again (ApplicationExitCall), which must not exit once more.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                Application.Exit();
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the SP-API authorization consent page in the browser through OpenUrl, which
            // works on Windows and under Mono.
            OpenUrl("https://sellercentral.amazon.co.jp/apps/authorize/consent?application_id=YOUR_SPAPI_APPLICATION_ID");
        }

        /// <summary>
        /// URLを既定のアプリで開く。Monoは URL を開くアプリを起動しないため、Windows 以外では
        /// xdg-open に渡す(# 以降が切れないよう引用符で囲む)。
        /// </summary>
        private static void OpenUrl(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + url + "\"");
            }
            else
            {
                // Passing an address as the file name relies on shell execution, which is the
                // default for Process.Start(string) on .NET Framework.
                Process.Start(url);
            }
        }
    }
}
