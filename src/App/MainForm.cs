/*
 * Runs a batch product search from a Windows Forms window. Lines of "category,name" pairs come
 * from hidden list boxes, and each pair drives a paged query to a JSON search web service. Hits
 * that pass the stock, shipping, condition and word filters are grouped in fives.
 * ProductLookupService turns each group into ASINs with sizes and weight, and the Marketplace Web
 * Service Products client adds competitive prices, fee estimates and categories. The computed
 * profit rows go into resultTable, which is bound to resultGrid. Everything runs on the UI thread:
 * Application.DoEvents keeps the window responsive and lets stopButton_Click set stopRequested,
 * which the loop polls. The filter and export handlers read resultTable.DefaultView after a run,
 * and saved settings feed the hidden value boxes that the search reads.
 */
using App.Models;
using App.Records;
using MarketplaceWebServiceProducts;
using MarketplaceWebServiceProducts.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// The work is done inside click handlers, so a search blocks other handlers except while
    /// Application.DoEvents is pumping messages.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Set by stopButton_Click and cleared at the start of each run. startButton_Click polls it
        /// once per target, after each accepted hit and once per ASIN, so a stop takes effect at
        /// the next of these points.
        /// </summary>
        private bool stopRequested = false;
        /// <summary>
        /// Container for designer components; Dispose releases it when it is not null.
        /// </summary>
        private IContainer components = null;
        private ComboBox spareComboBox;
        /// <summary>
        /// Its SelectedIndex (0, 1 or 2) chooses whether the first list box, the first two, or all
        /// three supply search targets.
        /// </summary>
        private ComboBox listRangeComboBox;
        private Label listRangeLabel;
        private Label excludeWordsLabel;
        private Label includeWordsLabel;
        private Label countLabel;
        private Label countCaptionLabel;
        private TabPage settingsTabPage;
        private TextBox spareTextBox1;
        /// <summary>
        /// Hidden multiline box filled from resources whose lines are read only when the list range
        /// index is 2.
        /// </summary>
        private TextBox thirdListTextBox;
        private Button spareButton;
        /// <summary>
        /// Hidden multiline box filled from resources whose lines are read when the list range
        /// index is 1 or 2.
        /// </summary>
        private TextBox secondListTextBox;
        private TextBox spareTextBox2;
        private TextBox spareTextBox3;
        /// <summary>
        /// Hidden copy of the saved tax rate in percent. The search parses this box, not
        /// taxRateTextBox, so an edited rate takes effect only after it is saved.
        /// </summary>
        private TextBox taxRateValueTextBox;
        private Label percentLabel;
        private Label taxRateLabel;
        /// <summary>
        /// Editable tax rate; saveSettingsButton_Click requires an integer here before it writes
        /// anything.
        /// </summary>
        private TextBox taxRateTextBox;
        /// <summary>
        /// Hidden multiline box filled from resources; its lines are read for every list range
        /// selection.
        /// </summary>
        private TextBox firstListTextBox;
        /// <summary>
        /// Hidden copy of the saved application id, passed as the first argument of the search URL
        /// format string.
        /// </summary>
        private TextBox appIdValueTextBox;
        private Label appIdLabel;
        /// <summary>
        /// Editable application id; its value reaches the search only through appIdValueTextBox
        /// after saving.
        /// </summary>
        private TextBox appIdTextBox;
        private Button saveSettingsButton;
        /// <summary>
        /// Space-separated words; a hit whose name contains any of them is dropped.
        /// </summary>
        private TextBox excludeWordsTextBox;
        /// <summary>
        /// Shows the name of the target being searched and is cleared when the run ends.
        /// </summary>
        private Label statusLabel;
        /// <summary>
        /// Space-separated words; when this box is not empty, a hit is kept only if its name
        /// contains at least one of them.
        /// </summary>
        private TextBox includeWordsTextBox;
        private TabControl mainTabControl;
        private TabPage searchTabPage;
        /// <summary>
        /// Index 1, 2 or 3 keeps only hits with a particular shipping code, and indices 1 and 2
        /// also add a query parameter. Index 0 applies no shipping filter.
        /// </summary>
        private ComboBox shippingComboBox;
        private Label shippingLabel;
        /// <summary>
        /// Index 1 keeps only in-stock hits, index 2 keeps only hits that are out of stock, and
        /// index 0 keeps both.
        /// </summary>
        private ComboBox stockComboBox;
        private Label stockLabel;
        private Label sellerLabel;
        private Button stopButton;
        private Button startButton;
        /// <summary>
        /// Required before a search; its text is the second argument of the search URL format
        /// string.
        /// </summary>
        private TextBox sellerTextBox;
        /// <summary>
        /// Bound to resultTable during a run. Three unbound link columns are appended after the
        /// first row, and their cell values are filled by grid row index.
        /// </summary>
        private DataGridView resultGrid;
        private Button exportAllButton;
        /// <summary>
        /// Advanced once per finished target and reset to 0 when the run ends.
        /// </summary>
        private ProgressBar progressBar;
        private Label noticeLabel;
        private TabControl conditionTabControl;
        private TabPage searchConditionTabPage;
        private TabPage filterTabPage;
        private Button filterButton;
        private Label filterLabel1;
        private Label filterUnitLabel2;
        private TextBox filterTextBox2;
        private Label filterLabel2;
        private Label filterUnitLabel1;
        private TextBox filterTextBox1;
        private Button exportCodesButton;
        private Label rateSeparatorLabel;
        private TextBox rateToTextBox;
        private Label rateUnitLabel;
        private TextBox rateFromTextBox;
        private Label rateLabel;
        private Label profitSeparatorLabel;
        private TextBox profitToTextBox;
        private Label profitUnitLabel;
        private TextBox profitFromTextBox;
        private Label profitLabel;
        private RadioButton excludePointsRadioButton;
        private RadioButton includePointsRadioButton;
        private GroupBox pointsGroupBox;
        private GroupBox sellerGroupBox;
        private Label authTokenLabel;
        /// <summary>
        /// Editable seller id; the search reads the hidden sellerIdValueTextBox copy instead.
        /// </summary>
        private TextBox sellerIdTextBox;
        /// <summary>
        /// Editable auth token; the search reads the hidden authTokenValueTextBox copy instead.
        /// </summary>
        private TextBox authTokenTextBox;
        private Label sellerIdLabel;
        private GroupBox appIdGroupBox;
        /// <summary>
        /// Hidden copy of the saved auth token, trimmed and sent with every product lookup and web
        /// service request.
        /// </summary>
        private TextBox authTokenValueTextBox;
        /// <summary>
        /// Hidden copy of the saved seller id, trimmed and sent as SellerId with every product
        /// lookup and web service request.
        /// </summary>
        private TextBox sellerIdValueTextBox;
        private Label gridNoticeLabel;
        private Label filterNoticeLabel;
        private Label conditionLabel;
        /// <summary>
        /// Hidden by the designer. Its SelectedIndex is still read by the condition filter, so with
        /// no selection (-1) the filter does nothing.
        /// </summary>
        private ComboBox conditionComboBox;
        private TextBox spareTextBox4;
        /// <summary>
        /// Every hit accepted in the current run, in the order it was accepted; a new list is
        /// created at the start of each run.
        /// </summary>
        private List<TextRecord> records = new List<TextRecord>();
        /// <summary>
        /// Maps a JAN code to its record. The pricing step, which works by ASIN, uses it to get
        /// back to store prices through the JAN that the product lookup returns. Duplicate keys
        /// cannot arise within a run because seenJanCodes screens hits first.
        /// </summary>
        private Dictionary<string, TextRecord> recordsByJanCode = new Dictionary<string, TextRecord>();
        /// <summary>
        /// Recreated empty at each run start.
        /// </summary>
        private Dictionary<string, ProductRecord> productRecords = new Dictionary<string, ProductRecord>();
        /// <summary>
        /// MainForm_Load adds the first resultTable to this data set.
        /// </summary>
        private DataSet resultDataSet = new DataSet(StringDecoder.Decode("倌伎仰任会伸"));
        /// <summary>
        /// Holds the search results: 16 display columns followed by 4 typed columns. The exporters
        /// and the filter read the display columns by index: 0 holds the JAN code and ASIN, 2 the
        /// store prices, 3 the listing and shipping prices, 5 the points, and 15 the store URL.
        /// </summary>
        private DataTable resultTable = new DataTable(StringDecoder.Decode("QťɡͮѤ"));
        private DataGridViewTextBoxColumn gridColumn1;
        private DataGridViewTextBoxColumn gridColumn2;
        private DataGridViewTextBoxColumn gridColumn3;
        private DataGridViewTextBoxColumn gridColumn4;
        private DataGridViewTextBoxColumn gridColumn5;
        private DataGridViewTextBoxColumn gridColumn6;
        private DataGridViewTextBoxColumn gridColumn7;
        private DataGridViewTextBoxColumn gridColumn8;
        private DataGridViewTextBoxColumn gridColumn9;
        private DataGridViewTextBoxColumn gridColumn10;
        private DataGridViewTextBoxColumn gridColumn11;
        private DataGridViewTextBoxColumn gridColumn12;
        private DataGridViewTextBoxColumn gridColumn13;
        private DataGridViewTextBoxColumn gridColumn14;
        /// <summary>
        /// Designer link columns, also removed by the clear in MainForm_Load; startButton_Click
        /// creates new link columns at run time.
        /// </summary>
        private DataGridViewLinkColumn linkColumn1;
        private DataGridViewLinkColumn linkColumn2;
        private DataGridViewLinkColumn linkColumn3;
        private TextBox spareTextBox5;
        private Label categoryFilterLabel;
        /// <summary>
        /// Its selected item text is inserted verbatim into the row filter built by
        /// filterButton_Click.
        /// </summary>
        private ComboBox categoryFilterComboBox;

        /// <summary>
        /// Reads four app settings and copies each non-empty one into both its editable box and its
        /// hidden value box. A missing key makes the indexer return null, and IsNullOrEmpty then
        /// leaves both boxes blank.
        /// </summary>
        public MainForm()
        {
            // The boxes filled below are created by InitializeComponent, so it must run first.
            this.InitializeComponent();
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings[StringDecoder.Decode("")]))
            {
                this.appIdTextBox.Text = ConfigurationManager.AppSettings[StringDecoder.Decode("")];
                this.appIdValueTextBox.Text = ConfigurationManager.AppSettings[StringDecoder.Decode("")];
            }
            // Seller id setting, copied in the same way as the application id.
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings[StringDecoder.Decode("")]))
            {
                this.sellerIdTextBox.Text = ConfigurationManager.AppSettings[StringDecoder.Decode("")];
                this.sellerIdValueTextBox.Text = ConfigurationManager.AppSettings[StringDecoder.Decode("")];
            }
            // Auth token setting, copied in the same way.
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings[StringDecoder.Decode("")]))
            {
                this.authTokenTextBox.Text = ConfigurationManager.AppSettings[StringDecoder.Decode("")];
                this.authTokenValueTextBox.Text = ConfigurationManager.AppSettings[StringDecoder.Decode("")];
            }
            // Tax rate setting. It is copied without validation, so a non-numeric stored value
            // surfaces later when the search parses it.
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings[StringDecoder.Decode("wţɹ")]))
            {
                this.taxRateTextBox.Text = ConfigurationManager.AppSettings[StringDecoder.Decode("wţɹ")];
                this.taxRateValueTextBox.Text = ConfigurationManager.AppSettings[StringDecoder.Decode("wţɹ")];
            }
        }

        /// <summary>
        /// Runs once when the form loads. It prepares the grid, fills the combo boxes whose indices
        /// the search and filter handlers test, and defines the resultTable schema. It also
        /// disables the filter controls until a search has finished.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.progressBar.Minimum = 0;
            this.progressBar.Value = 0;
            // Lets the header colours from the designer cell style show instead of the visual
            // style colours.
            this.resultGrid.EnableHeadersVisualStyles = false;
            // Removes the designer columns so that binding to resultTable can generate the grid's
            // columns.
            this.resultGrid.Columns.Clear();
            this.resultGrid.Rows.Clear();
            // Manual sizing: column widths are set by index after each row is added, and rows use
            // the template height.
            this.resultGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.resultGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.resultGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.resultGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // Item order matters: the search treats index 1 as in-stock only and index 2 as
            // out-of-stock only.
            this.stockComboBox.Items.Add(StringDecoder.Decode(""));
            this.stockComboBox.Items.Add(StringDecoder.Decode(""));
            this.stockComboBox.Items.Add(StringDecoder.Decode("とㅖ"));
            // The search compares index 1, 2 and 3 with three different shipping code literals;
            // index 0 applies no filter.
            this.shippingComboBox.Items.Add(StringDecoder.Decode(""));
            this.shippingComboBox.Items.Add(StringDecoder.Decode("焣撘"));
            this.shippingComboBox.Items.Add(StringDecoder.Decode("杤俲䳛爣憘"));
            this.shippingComboBox.Items.Add(StringDecoder.Decode("朋撘"));
            // Index 1 keeps hits whose condition equals one literal, and index 2 keeps those that
            // do not.
            this.conditionComboBox.Items.Add(StringDecoder.Decode(""));
            this.conditionComboBox.Items.Add(StringDecoder.Decode("斲嗀"));
            this.conditionComboBox.Items.Add(StringDecoder.Decode("丯勥"));
            // Index 0 reads the first list box, 1 the first two, and 2 all three; the default is
            // 0.
            this.listRangeComboBox.Items.Add(StringDecoder.Decode("2鞌幥"));
            this.listRangeComboBox.Items.Add(StringDecoder.Decode("1鞌幥"));
            this.listRangeComboBox.Items.Add(StringDecoder.Decode("0鞌幥"));
            this.listRangeComboBox.SelectedIndex = 0;
            // Several items use the same encoded literals that startButton_Click assigns as
            // category names, so choosing one of them can match the category column.
            // filterButton_Click ignores an item whose text is empty.
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode(""));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("札"));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("ベ㇠㋸㎻㓁㖮"));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("GŔɅ"));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("QŒ㊱㏾㓡"));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("UŇ㊾㏗㓉"));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode(""));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode(""));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("ベㆺ㊵㏶偬誹汝兩"));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode(""));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("楿坩"));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("斍挶卿㏼㒬㗐㚧㞺紪巀"));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("Aōɚ廧啶"));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode(""));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("ソ㇞㋾㏅"));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("甫桪稒祳醏獹猪叀"));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("ウ㇒㋮㏪"));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode(""));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("ソ㇡㊫㏨㓽"));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("腖杀蠉"));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("ミ㇇㋋瘪僀"));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode(""));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode(""));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("ブ㇡㋿㏄㒢"));
            this.categoryFilterComboBox.Items.Add(StringDecoder.Decode("飗嗆㋽鯷憝㗸㙈陓"));
            // The first item is preselected.
            this.categoryFilterComboBox.SelectedIndex = 0;
            // The schema must match the one rebuilt in startButton_Click column for column.
            // Rows.Add passes its values by position, and the exporters and the filter read
            // columns by index.
            this.resultTable.Columns.Add(StringDecoder.Decode(""));
            this.resultTable.Columns.Add(StringDecoder.Decode("啅嗃嘌"));
            this.resultTable.Columns.Add(StringDecoder.Decode(""));
            this.resultTable.Columns.Add(StringDecoder.Decode(""));
            this.resultTable.Columns.Add(StringDecoder.Decode("レ㇒㊱㏢镉锂曇弰"));
            this.resultTable.Columns.Add(StringDecoder.Decode(""));
            this.resultTable.Columns.Add(StringDecoder.Decode("斷嗇翊勾僂蔇捱"));
            this.resultTable.Columns.Add(StringDecoder.Decode("モ㇐㊳㏤匪宪"));
            this.resultTable.Columns.Add(StringDecoder.Decode("レ㇒㊱㏢兂凂璴晊"));
            this.resultTable.Columns.Add(StringDecoder.Decode("ザㆦ㊻"));
            this.resultTable.Columns.Add(StringDecoder.Decode(""));
            this.resultTable.Columns.Add(StringDecoder.Decode(""));
            this.resultTable.Columns.Add(StringDecoder.Decode("扈摲枘"));
            this.resultTable.Columns.Add(StringDecoder.Decode("刪矈驌"));
            this.resultTable.Columns.Add(StringDecoder.Decode("刯矏熃̫ЧԨ"));
            this.resultTable.Columns.Add(StringDecoder.Decode(""));
            // The last four columns have a type from Type.GetType. They receive the offer count,
            // the numeric rank, the profit and the profit rate, and they are hidden in the grid.
            this.resultTable.Columns.Add(StringDecoder.Decode("絒ㆁ趶㍶焠悷勇竊姾巂訇湱"), Type.GetType(StringDecoder.Decode("")));
            this.resultTable.Columns.Add(StringDecoder.Decode("絎ㆅ趲㍲焤Պ٧ݨࡲ२੨㯬㳷㶮㻱㾱"), Type.GetType(StringDecoder.Decode("")));
            this.resultTable.Columns.Add(StringDecoder.Decode("絖ㆍ趺㍺焬圪烈齌"), Type.GetType(StringDecoder.Decode("")));
            this.resultTable.Columns.Add(StringDecoder.Decode("絖ㆍ趺㍺焬圪烈璆"), Type.GetType(StringDecoder.Decode("")));

            // Adds the initial table to the data set.
            this.resultDataSet.Tables.Add(this.resultTable);
            // With auto generation on, setting DataSource creates one grid column for each table
            // column.
            this.resultGrid.AutoGenerateColumns = true;

            // Header height is 80 on load; each run resets it to 50.
            this.resultGrid.ColumnHeadersHeight = 80;
            // The filter inputs and the filter button stay disabled until the finally block of a
            // search enables them, because filtering and link refilling assume a populated table.
            this.filterTextBox1.Enabled = false;
            this.filterTextBox2.Enabled = false;
            this.profitFromTextBox.Enabled = false;
            this.profitToTextBox.Enabled = false;
            this.rateFromTextBox.Enabled = false;
            this.rateToTextBox.Enabled = false;
            this.filterButton.Enabled = false;
        }

        /// <summary>
        /// Builds the elapsed-time text for the stop, completion and error dialogs.
        /// </summary>
        private string FormatElapsed(DateTime startTime, DateTime endTime)
        {
            // Subtracts the start time from the end time, so the span is positive for a normal
            // run.
            TimeSpan elapsed = endTime - startTime;
            // When the part produced by the first format string equals a fixed literal, that part
            // is left out and only the second and third parts are joined with their unit suffixes.
            if (elapsed.ToString(StringDecoder.Decode("jũ")) == StringDecoder.Decode("2ı"))
                return elapsed.ToString(StringDecoder.Decode("oŬ")) + StringDecoder.Decode("切") + elapsed.ToString(StringDecoder.Decode("qŲ")) + StringDecoder.Decode("秓");
            // Otherwise all three formatted parts are joined, each followed by its own suffix
            // literal.
            return elapsed.ToString(StringDecoder.Decode("jũ")) + StringDecoder.Decode("晀钒") + elapsed.ToString(StringDecoder.Decode("oŬ")) + StringDecoder.Decode("切") + elapsed.ToString(StringDecoder.Decode("qŲ")) + StringDecoder.Decode("秓");
        }

        /// <summary>
        /// Runs a whole search synchronously. It validates the inputs, locks the UI and rebuilds
        /// resultTable. Then it loops over targets and result pages, filters hits into records,
        /// prices them in groups of five through the lookup service and the web service, and
        /// appends one grid row per priced product. The finally block restores the UI on every exit
        /// path.
        /// </summary>
        private void startButton_Click(object sender, EventArgs e)
        {
            // Clears the per-run state before validation, so a start that is refused still
            // discards the previous run's records. The grid keeps its rows until the table is
            // replaced below.
            this.recordsByJanCode = new Dictionary<string, TextRecord>();
            this.productRecords = new Dictionary<string, ProductRecord>();
            this.records = new List<TextRecord>();
            this.stopRequested = false;
            // Filled when a stop, completion or error dialog needs the elapsed time.
            string elapsedText = string.Empty;
            // Checks the seller query and then the saved (hidden) id, seller id and token. Each
            // failure shows a warning and returns before any control is locked.
            if (string.IsNullOrEmpty(this.sellerTextBox.Text))
            {
                MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode(""), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Reads the hidden saved value, so an application id that was typed but not saved
            // counts as empty.
            if (string.IsNullOrEmpty(this.appIdValueTextBox.Text))
            {
                MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode(""), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (string.IsNullOrEmpty(this.sellerIdValueTextBox.Text))
            {
                MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode(""), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (string.IsNullOrEmpty(this.authTokenValueTextBox.Text))
            {
                MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode(""), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Answering No to the confirmation leaves everything unchanged.
            if (MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode("碸讌"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            // Locks the inputs and shows the stop button. Because the loop pumps messages, these
            // inputs would otherwise accept changes that the loop reads again on every page.
            this.stopButton.Enabled = true;
            this.stopButton.Visible = true;
            this.startButton.Enabled = false;
            this.saveSettingsButton.Enabled = false;
            this.exportAllButton.Enabled = false;
            this.exportCodesButton.Enabled = false;
            this.appIdTextBox.Enabled = false;
            this.filterButton.Enabled = false;
            this.sellerTextBox.Enabled = false;
            this.appIdTextBox.Enabled = false;
            this.sellerIdTextBox.Enabled = false;
            this.authTokenTextBox.Enabled = false;
            this.excludeWordsTextBox.Enabled = false;
            this.includeWordsTextBox.Enabled = false;
            this.taxRateTextBox.Enabled = false;
            this.shippingComboBox.Enabled = false;
            this.stockComboBox.Enabled = false;
            this.conditionComboBox.Enabled = false;
            this.listRangeComboBox.Enabled = false;
            this.includePointsRadioButton.Enabled = false;
            this.excludePointsRadioButton.Enabled = false;
            // Start time for the elapsed text shown when the run stops, completes or fails.
            DateTime startTime = DateTime.Now;
            DateTime endTime;
            // Unbinding and clearing the columns also removes the link columns, which is why they
            // are re-added after the first row of this run.
            this.resultGrid.DataSource = null;
            this.resultGrid.Columns.Clear();
            // A new table replaces the old one so that rows from the previous run do not remain;
            // its schema matches MainForm_Load.
            this.resultTable = new DataTable(StringDecoder.Decode("QťɡͮѤ"));
            this.resultTable.Columns.Add(StringDecoder.Decode(""));
            this.resultTable.Columns.Add(StringDecoder.Decode("啅嗃嘌"));
            this.resultTable.Columns.Add(StringDecoder.Decode(""));
            this.resultTable.Columns.Add(StringDecoder.Decode(""));
            this.resultTable.Columns.Add(StringDecoder.Decode("レ㇒㊱㏢镉锂曇弰"));
            this.resultTable.Columns.Add(StringDecoder.Decode(""));
            this.resultTable.Columns.Add(StringDecoder.Decode("斷嗇翊勾僂蔇捱"));
            this.resultTable.Columns.Add(StringDecoder.Decode("モ㇐㊳㏤匪宪"));
            this.resultTable.Columns.Add(StringDecoder.Decode("レ㇒㊱㏢兂凂璴晊"));
            this.resultTable.Columns.Add(StringDecoder.Decode("ザㆦ㊻"));
            this.resultTable.Columns.Add(StringDecoder.Decode(""));
            this.resultTable.Columns.Add(StringDecoder.Decode(""));
            this.resultTable.Columns.Add(StringDecoder.Decode("扈摲枘"));
            this.resultTable.Columns.Add(StringDecoder.Decode("刪矈驌"));
            this.resultTable.Columns.Add(StringDecoder.Decode("刯矏熃̫ЧԨ"));
            this.resultTable.Columns.Add(StringDecoder.Decode(""));
            // These four typed columns receive the numeric values at the end of Rows.Add and are
            // hidden after binding.
            this.resultTable.Columns.Add(StringDecoder.Decode("絒ㆁ趶㍶焠悷勇竊姾巂訇湱"), Type.GetType(StringDecoder.Decode("")));
            this.resultTable.Columns.Add(StringDecoder.Decode("絎ㆅ趲㍲焤Պ٧ݨࡲ२੨㯬㳷㶮㻱㾱"), Type.GetType(StringDecoder.Decode("")));
            this.resultTable.Columns.Add(StringDecoder.Decode("絖ㆍ趺㍺焬圪烈齌"), Type.GetType(StringDecoder.Decode("")));
            this.resultTable.Columns.Add(StringDecoder.Decode("絖ㆍ趺㍺焬圪烈璆"), Type.GetType(StringDecoder.Decode("")));

            // The first DataSource assignment, after the first row, generates the grid columns
            // from this table.
            this.resultGrid.AutoGenerateColumns = true;

            // The header height is set again for each run.
            this.resultGrid.ColumnHeadersHeight = 50;

            // The table is new, so this clear removes nothing.
            this.resultTable.Rows.Clear();
            // These five values go to the web service client constructor and requests; they are
            // decoded at run time.
            string ID_secret = StringDecoder.Decode("メ㇑㋝㏩ћ");
            string AWS_secret = StringDecoder.Decode("2Ĭȱ");
            string ApplicationName = StringDecoder.Decode("");
            string ApplicationVersion = StringDecoder.Decode("");
            string MarketPlaceId = StringDecoder.Decode("");
            // The saved seller id and token are trimmed once and reused for product lookups,
            // pricing, fee and category requests.
            string SellerId = this.sellerIdValueTextBox.Text.Trim();
            string authToken = this.authTokenValueTextBox.Text.Trim();
            // Set only after every target has been processed. The finally block shows the
            // completion dialog only when this is true and no stop was requested.
            bool finished = false;
            try
            {
                // start is the 1-based result offset sent to the search service; page counts from
                // 0 for each target.
                int start = 0;
                int page = 0;
                // Taken from the hidden saved copy.
                string appId = this.appIdValueTextBox.Text;
                // Converts the percent rate into a multiplier: a saved "10" gives 10 / 100 + 1 =
                // 1.10. A non-numeric value throws, the outer catch shows the error, and the run
                // ends.
                decimal taxRate = Decimal.Parse(this.taxRateValueTextBox.Text) / 100 + Decimal.One;
                // Sent as the second argument of every search URL.
                string sellerQuery = this.sellerTextBox.Text;
                // Raw lines from the selected list boxes, in box order.
                List<string> lines = new List<string>();
                // An index outside 0 to 2 adds no lines, which leaves zero targets and ends the
                // run at once as finished.
                switch (this.listRangeComboBox.SelectedIndex)
                {
                    case 0:
                        // Splitting with StringSplitOptions.None keeps empty lines; the cleaning
                        // loop below drops them.
                        foreach (string line in this.firstListTextBox.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                            lines.Add(line);
                        break;
                    // Adds the second box's lines after the first box's lines.
                    case 1:
                        foreach (string line in this.firstListTextBox.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                            lines.Add(line);
                        foreach (string line in this.secondListTextBox.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                            lines.Add(line);
                        break;
                    // Adds the lines of all three boxes in order.
                    case 2:
                        foreach (string line in this.firstListTextBox.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                            lines.Add(line);
                        foreach (string line in this.secondListTextBox.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                            lines.Add(line);
                        foreach (string line in this.thirdListTextBox.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                            lines.Add(line);
                        break;
                }
                // Targets are the non-empty lines after two literals are removed from each.
                List<string> targets = new List<string>();
                // Keeps line order, so targets are searched in the order the lines appear in the
                // boxes.
                foreach (string line in lines)
                {
                    // The same replacements are computed twice: once for the emptiness test and
                    // once for the stored value.
                    if (!string.IsNullOrEmpty(line.Replace(StringDecoder.Decode("!"), StringDecoder.Decode("")).Replace(StringDecoder.Decode("、"), StringDecoder.Decode(""))))
                        targets.Add(line.Replace(StringDecoder.Decode("!"), StringDecoder.Decode("")).Replace(StringDecoder.Decode("、"), StringDecoder.Decode("")));
                }
                // One progress step per target.
                this.progressBar.Maximum = targets.Count;
                int progress = 0;
                // JAN codes accepted so far in this run, across all targets and pages, so a
                // product found under two categories yields one record. List.Contains makes each
                // check linear in the number of codes seen.
                List<string> seenJanCodes = new List<string>();
                // Counts the rows added to the grid. It is also the index of the grid row whose
                // link cells are filled next, and 0 triggers adding the link columns.
                int rowCount = 0;
                // Targets are processed one at a time, each through up to 20 pages.
                foreach (string target in targets)
                {
                    // Each target must be "category,name". For example "A,B" gives category "A"
                    // and name "B". A line without a comma makes index 1 throw, and the outer
                    // catch ends the run with an error.
                    string categoryQuery = target.Split(',')[0];
                    string targetName = target.Split(',')[1];
                    // The count shown is the number of grid rows added so far.
                    this.countLabel.Text = rowCount.ToString() + StringDecoder.Decode("价");
                    this.statusLabel.Text = targetName + StringDecoder.Decode("");
                    // Repaints the labels and processes a stop click before the requests for this
                    // target start.
                    Application.DoEvents();
                    // Returning inside the try still runs finally. Because finished is false, only
                    // this stop dialog appears and the UI is then restored.
                    if (this.stopRequested)
                    {
                        endTime = DateTime.Now;
                        elapsedText = this.FormatElapsed(startTime, endTime);
                        MessageBox.Show(this, StringDecoder.Decode("") + elapsedText, StringDecoder.Decode("歧弻罀䶇"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Paging restarts at 0 for each target.
                    page = 0;
                    // The loop ends when a page has no hits or after the page that starts at 951.
                    while (true)
                    {
                        // The offsets go 1, 51, 101 and so on, reaching 951 on page 19, so a
                        // target covers at most 20 pages.
                        start = page * 50 + 1;
                        // keywords and extraParameter stay empty; stock and shipping are sent as
                        // query parameters chosen from the combo boxes.
                        string keywords = string.Empty;
                        string stockParameter = string.Empty;
                        string shippingParameter = string.Empty;
                        string extraParameter = string.Empty;
                        // The stock parameter is set only for indices 1 and 2; index 0 leaves it
                        // empty.
                        if (this.stockComboBox.SelectedIndex == 1)
                            stockParameter = StringDecoder.Decode("");
                        else if (this.stockComboBox.SelectedIndex == 2)
                            stockParameter = StringDecoder.Decode("");
                        // Only shipping indices 1 and 2 add a parameter. Index 3 is filtered in
                        // code alone, further down.
                        if (this.shippingComboBox.SelectedIndex == 1)
                            shippingParameter = StringDecoder.Decode("");
                        else if (this.shippingComboBox.SelectedIndex == 2)
                            shippingParameter = StringDecoder.Decode("");
                        // The result count literal sent with every page except the last.
                        string resultCount = StringDecoder.Decode("7ı");
                        // The page that starts at 951 requests a different count literal.
                        if (start == 951)
                            resultCount = StringDecoder.Decode("6ĸ");
                        // Declared outside the try so the using block below can dispose the
                        // response.
                        WebResponse webResponse = null;
                        try
                        {
                            // The format arguments must stay in this order: appId, seller, count,
                            // start, category, keywords, stock, shipping, extra.
                            WebRequest webRequest = WebRequest.Create(string.Format(StringDecoder.Decode(""), new object[] { appId, sellerQuery, resultCount, start, categoryQuery, keywords, stockParameter, shippingParameter, extraParameter }));
                            // Adds a fixed header literal to every search request.
                            webRequest.Headers.Add(StringDecoder.Decode(""));
                            // GetResponse throws for HTTP error statuses, which the catch below
                            // inspects.
                            webResponse = webRequest.GetResponse();
                        }
                        catch (Exception ex)
                        {
                            // If the message contains a particular literal, the message is shown
                            // and the run ends without the completion dialog.
                            if (ex.Message.Contains(StringDecoder.Decode("7ĲȲ")))
                            {
                                MessageBox.Show(ex.Message + StringDecoder.Decode(""));
                                return;
                            }
                            // Other failures are rethrown to the outer catch, which shows the
                            // message with the stack trace.
                            throw;
                        }
                        SearchResults searchResults;
                        // Disposes both the response and its stream after the JSON has been
                        // deserialized into SearchResults.
                        using (webResponse)
                        using (Stream responseStream = webResponse.GetResponseStream())
                            searchResults = (SearchResults)new DataContractJsonSerializer(typeof(SearchResults)).ReadObject(responseStream);
                        // An empty page ends paging for this target after a one-second pause, and
                        // the loop moves to the next target.
                        if (searchResults.hits.Count == 0)
                        {
                            Thread.Sleep(1000);
                            break;
                        }
                        // Collects up to five JAN codes for one ProductLookupService call.
                        IdListType idList = new IdListType();
                        // JAN codes accepted on this page, in hit order; the batching loop below
                        // walks them.
                        List<string> newJanCodes = new List<string>();
                        // The filters run in order: stock, shipping, condition, include words,
                        // exclude words. The first filter that fails skips the hit.
                        foreach (SearchResults.SearchHit hit in searchResults.hits)
                        {
                            // Pumps messages for each hit so the window stays responsive on long
                            // pages.
                            Application.DoEvents();
                            // Skips hits with an empty JAN code or one already accepted earlier in
                            // the run.
                            if (hit.janCode == string.Empty || seenJanCodes.Contains(hit.janCode))
                                continue;
                            // Any exception for a hit, such as a failed bool.Parse, is swallowed
                            // and only that hit is skipped.
                            try
                            {
                                // Stock is also checked in code, so a stock parameter that the
                                // service ignores still filters the results.
                                if (this.stockComboBox.SelectedIndex == 1)
                                {
                                    if (!hit.inStock)
                                        continue;
                                }
                                else if (this.stockComboBox.SelectedIndex == 2 && hit.inStock)
                                    continue;
                                // Index 1, 2 and 3 each require a specific shipping code literal;
                                // a hit with any other code is skipped.
                                if (this.shippingComboBox.SelectedIndex == 1)
                                {
                                    if (hit.shipping.code != StringDecoder.Decode("3"))
                                        continue;
                                }
                                else if (this.shippingComboBox.SelectedIndex == 2)
                                {
                                    if (hit.shipping.code != StringDecoder.Decode("2"))
                                        continue;
                                }
                                else if (this.shippingComboBox.SelectedIndex == 3 && hit.shipping.code != StringDecoder.Decode("0"))
                                    continue;
                                // Index 1 keeps only hits whose condition equals the literal, and
                                // index 2 drops them.
                                if (this.conditionComboBox.SelectedIndex == 1)
                                {
                                    if (hit.condition != StringDecoder.Decode("mŧɶ"))
                                        continue;
                                }
                                else if (this.conditionComboBox.SelectedIndex == 2 && hit.condition == StringDecoder.Decode("mŧɶ"))
                                    continue;
                                // Reused as the match flag for both word lists.
                                bool matched = false;
                                // An empty include box skips this check, so every hit passes it.
                                if (!string.IsNullOrEmpty(this.includeWordsTextBox.Text))
                                {
                                    // The text is trimmed, one literal is replaced by another, and
                                    // the result is split on single spaces. Two adjacent spaces
                                    // produce an empty word, which every name contains.
                                    string[] words = this.includeWordsTextBox.Text.Trim().Replace(StringDecoder.Decode("、"), StringDecoder.Decode("!")).Split(' ');
                                    foreach (string word in words)
                                    {
                                        // Contains is an ordinal, case-sensitive substring test.
                                        if (hit.name.Contains(word))
                                        {
                                            matched = true;
                                            break;
                                        }
                                    }
                                    if (!matched)
                                        continue;
                                }
                                // Reset so that the include result does not affect the exclude
                                // test.
                                matched = false;
                                if (!string.IsNullOrEmpty(this.excludeWordsTextBox.Text))
                                {
                                    // Split the same way as the include words; any exclude word
                                    // found in the name drops the hit.
                                    string[] words = this.excludeWordsTextBox.Text.Trim().Replace(StringDecoder.Decode("、"), StringDecoder.Decode("!")).Split(' ');
                                    foreach (string word in words)
                                    {
                                        if (hit.name.Contains(word))
                                        {
                                            matched = true;
                                            break;
                                        }
                                    }
                                    if (matched)
                                        continue;
                                }
                                // Display text for stock: one literal when the hit is not in
                                // stock, another when it is.
                                string stockText = !hit.inStock ? StringDecoder.Decode("とㅖ") : StringDecoder.Decode("");
                                // Display text for condition, using the same literals as the
                                // condition combo items.
                                string conditionText = hit.condition == StringDecoder.Decode("mŧɶ") ? StringDecoder.Decode("斲嗀") : StringDecoder.Decode("丯勥");
                                string shippingText = string.Empty;
                                // Maps three shipping codes to display text; any other code leaves
                                // the text empty.
                                string shippingCode = hit.shipping.code;
                                if (shippingCode == StringDecoder.Decode("0"))
                                    shippingText = StringDecoder.Decode("逅撚攋暘");
                                else if (shippingCode == StringDecoder.Decode("3"))
                                    shippingText = StringDecoder.Decode("逅撚猣暘");
                                else if (shippingCode == StringDecoder.Decode("2"))
                                    shippingText = StringDecoder.Decode("杩俱䳞㍈鐅悚眣折");
                                // Both store prices are kept as strings; the profit step parses
                                // the tax-included one again.
                                string taxIncludedPrice = string.Empty;
                                string taxExcludedPrice = string.Empty;
                                // The record carries store-side data into the pricing step, which
                                // finds it through recordsByJanCode.
                                TextRecord record = new TextRecord();
                                record.JanCode = hit.janCode;
                                // One literal in the hit name is replaced by another before the
                                // name is stored.
                                record.Name = hit.name.Replace(StringDecoder.Decode("-"), StringDecoder.Decode("/"));
                                // If the taxable flag is missing, the price is treated as
                                // tax-included.
                                if (hit.priceLabel.taxable != null)
                                {
                                    // "true" means the price includes tax: 1100 with taxRate 1.10
                                    // gives 1000 without tax. Otherwise the price is taken as
                                    // excluding tax, and 1000 becomes 1100. Math.Round uses its
                                    // default to-even midpoint rule.
                                    if (bool.Parse(hit.priceLabel.taxable))
                                    {
                                        taxIncludedPrice = hit.price.ToString();
                                        taxExcludedPrice = Math.Round(hit.price / taxRate).ToString();
                                    }
                                    else
                                    {
                                        taxExcludedPrice = hit.price.ToString();
                                        taxIncludedPrice = Math.Round(hit.price * taxRate).ToString();
                                    }
                                }
                                else
                                {
                                    // The same branch as a taxable price: for example, 1050 / 1.10
                                    // = 954.54... rounds to 955.
                                    taxIncludedPrice = hit.price.ToString();
                                    taxExcludedPrice = Math.Round(hit.price / taxRate).ToString();
                                }
                                // These strings are parsed with decimal.Parse during the profit
                                // calculation.
                                record.TaxIncludedPrice = taxIncludedPrice;
                                record.TaxExcludedPrice = taxExcludedPrice;
                                record.Shipping = shippingText;
                                // The hit's points amount; it is added to profit when the
                                // include-points option is checked.
                                record.Point = hit.point.amount.ToString();
                                record.Stock = stockText;
                                record.Condition = conditionText;
                                record.Url = hit.url;
                                // The record is added to the list, the JAN map and this page's
                                // batch list in that order.
                                this.records.Add(record);
                                // Dictionary.Add would throw on a repeated key; the seenJanCodes
                                // check above keeps keys unique within a run.
                                this.recordsByJanCode.Add(hit.janCode, record);
                                newJanCodes.Add(hit.janCode);
                                // Stop check after each accepted hit, before the hit is marked as
                                // seen.
                                if (this.stopRequested)
                                {
                                    endTime = DateTime.Now;
                                    elapsedText = this.FormatElapsed(startTime, endTime);
                                    MessageBox.Show(this, StringDecoder.Decode("") + elapsedText, StringDecoder.Decode("歧弻罀䶇"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                // Only accepted hits are marked as seen, so a JAN code rejected by
                                // a filter is tested again if it appears on a later page.
                                if (!seenJanCodes.Contains(hit.janCode))
                                {
                                    seenJanCodes.Add(hit.janCode);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // Fires a lookup when five codes have been collected or the last code is
                        // reached. With 12 codes, calls happen after the 5th, 10th and 12th. Codes
                        // in this list are unique, so comparing with the last element by value
                        // finds exactly the final code.
                        foreach (string newJanCode in newJanCodes)
                        {
                            idList.Id.Add(newJanCode);
                            // Until the batch is full or the final code is reached, the loop just
                            // keeps adding codes.
                            if (idList.Id.Count != 5 && newJanCode != newJanCodes[newJanCodes.Count - 1])
                                continue;
                            // A new service instance is created for each batch.
                            ProductLookupService lookupService = new ProductLookupService();
                            Dictionary<string, PriceBreakdown> products;
                            try
                            {
                                // The returned dictionary is indexed by ASIN further down, and
                                // each value carries its JAN code, title, three sides and weight.
                                products = lookupService.LookupProducts(idList, SellerId, authToken);
                            }
                            catch (Exception)
                            {
                                // A failed lookup drops this batch after a two-second pause; its
                                // codes produce no rows. The finally block below still resets the
                                // id list before continue takes effect.
                                Thread.Sleep(2000);
                                continue;
                            }
                            finally
                            {
                                // Starting a fresh list here means a failed batch does not carry
                                // its codes into the next one.
                                idList = new IdListType();
                            }
                            // An empty result also skips the batch after a two-second pause.
                            if (products.Count == 0)
                            {
                                Thread.Sleep(2000);
                                continue;
                            }
                            // ASINs for the pricing request, in the order of products.Values. The
                            // pricing results are read back by the same index.
                            ASINListType asinListType = new ASINListType();
                            // Sorted sides and weight for each ASIN, used for the size tier.
                            Dictionary<string, PriceSummary> summaries = new Dictionary<string, PriceSummary>();
                            // Orders the three sides so that size1 is the largest and size3 the
                            // smallest. Sides 10, 30 and 20 take the second branch: size1 = 30,
                            // then 10 > 20 is false, so size2 = 20 and size3 = 10.
                            foreach (PriceBreakdown breakdown in products.Values)
                            {
                                PriceSummary summary = new PriceSummary();
                                // The comparisons are strict. If the largest side is tied, for
                                // example 30, 30 and 10, no branch runs and the sizes keep their
                                // initial PriceSummary values.
                                if (breakdown.side1 > breakdown.side2 && breakdown.side1 > breakdown.side3)
                                {
                                    summary.size1 = breakdown.side1;
                                    if (breakdown.side2 > breakdown.side3)
                                    {
                                        summary.size2 = breakdown.side2;
                                        summary.size3 = breakdown.side3;
                                    }
                                    else
                                    {
                                        summary.size2 = breakdown.side3;
                                        summary.size3 = breakdown.side2;
                                    }
                                }
                                else if (breakdown.side2 > breakdown.side1 && breakdown.side2 > breakdown.side3)
                                {
                                    summary.size1 = breakdown.side2;
                                    if (breakdown.side1 > breakdown.side3)
                                    {
                                        summary.size2 = breakdown.side1;
                                        summary.size3 = breakdown.side3;
                                    }
                                    else
                                    {
                                        summary.size2 = breakdown.side3;
                                        summary.size3 = breakdown.side1;
                                    }
                                }
                                else if (breakdown.side3 > breakdown.side1 && breakdown.side3 > breakdown.side2)
                                {
                                    summary.size1 = breakdown.side3;
                                    if (breakdown.side1 > breakdown.side2)
                                    {
                                        summary.size2 = breakdown.side1;
                                        summary.size3 = breakdown.side2;
                                    }
                                    else
                                    {
                                        summary.size2 = breakdown.side2;
                                        summary.size3 = breakdown.side1;
                                    }
                                }
                                // Adding the ASIN and its summary in the same step keeps the
                                // request list and the summaries aligned.
                                asinListType.ASIN.Add(breakdown.asin);
                                summary.asin = breakdown.asin;
                                summary.weight = breakdown.weight;
                                // Keyed by ASIN for the lookup in the tier step.
                                summaries.Add(breakdown.asin, summary);
                            }
                            // One client is created per batch, with the service URL literal, and
                            // is reused for the pricing and fee calls of every ASIN in the batch.
                            MarketplaceWebServiceProductsConfig productsConfig = new MarketplaceWebServiceProductsConfig();
                            productsConfig.ServiceURL = StringDecoder.Decode("");
                            MarketplaceWebServiceProductsClient productsClient = new MarketplaceWebServiceProductsClient(ID_secret, AWS_secret, ApplicationName, ApplicationVersion, productsConfig);
                            // One competitive pricing request covers up to five ASINs of this
                            // batch.
                            GetCompetitivePricingForASINRequest competitivePricingForAsin = new GetCompetitivePricingForASINRequest();
                            competitivePricingForAsin.SellerId = SellerId;
                            competitivePricingForAsin.ASINList = asinListType;
                            competitivePricingForAsin.MarketplaceId = MarketPlaceId;
                            competitivePricingForAsin.MWSAuthToken = authToken;
                            GetCompetitivePricingForASINResponse pricingForAsinResponse = null;
                            try
                            {
                                // The response list is assumed to be in the same order as
                                // ASINList.
                                pricingForAsinResponse = productsClient.GetCompetitivePricingForASIN(competitivePricingForAsin);
                            }
                            catch (Exception)
                            {
                                // A failed pricing call skips the whole batch without a pause.
                                continue;
                            }
                            // Each product is priced and added on its own; the catch at the bottom
                            // skips just that product on any error.
                            for (int index = 0; index < asinListType.ASIN.Count; ++index)
                            {
                                try
                                {
                                    // Stop check before each product. It returns from the handler,
                                    // so the rest of the batch is discarded.
                                    if (this.stopRequested)
                                    {
                                        endTime = DateTime.Now;
                                        elapsedText = this.FormatElapsed(startTime, endTime);
                                        MessageBox.Show(this, StringDecoder.Decode("") + elapsedText, StringDecoder.Decode("歧弻罀䶇"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                    // The ASIN is taken by position from the request list, which
                                    // lines up with the response index below.
                                    string asin = asinListType.ASIN[index];
                                    // Maps ASIN to JAN to the record holding store prices. A JAN
                                    // code not in the map throws KeyNotFoundException, and the
                                    // product is skipped.
                                    string janCode = products[asin].jan;
                                    TextRecord record = this.recordsByJanCode[janCode];
                                    // Products whose title contains any of five literals are
                                    // skipped.
                                    if (products[asin].title.Contains(StringDecoder.Decode("倊")) || products[asin].title.Contains(StringDecoder.Decode("ジ㇁㋉")) || products[asin].title.Contains(StringDecoder.Decode("Ö")) || products[asin].title.Contains(StringDecoder.Decode("y")) || products[asin].title.Contains(StringDecoder.Decode("Y")))
                                        continue;
                                    // Reads the result at the same index as the ASIN in the
                                    // request; a null product is skipped.
                                    Product product = pricingForAsinResponse.GetCompetitivePricingForASINResult[index].Product;
                                    // Products without data produce no row.
                                    if (product == null)
                                        continue;
                                    // Without at least one competitive price there is no sale
                                    // price to compute profit from.
                                    if (product.CompetitivePricing.CompetitivePrices.CompetitivePrice.Count == 0)
                                        continue;
                                    // The first competitive price's listing amount is used as the
                                    // sale price for fees, profit and rate.
                                    decimal listingPrice = product.CompetitivePricing.CompetitivePrices.CompetitivePrice[0].Price.ListingPrice.Amount;
                                    // Stays empty when no tier condition matches.
                                    string sizeTier = string.Empty;
                                    // Tiers are tested in order and the first match wins. Sorted
                                    // sides 20, 15 and 1.5 with weight 0.2 match the second test.
                                    // With sides 50, 15 and 5 (sum 70) and weight 3, every test
                                    // that requires size1 below 45 fails, and the test for a sum
                                    // under 80, weight under 5 and size1 of at least 45 matches.
                                    if (summaries.Count != 0)
                                    {
                                        PriceSummary summary = summaries[asin];
                                        // A zero largest side gets its own tier literal, ahead of
                                        // the size tests.
                                        if (summary.size1 == 0M)
                                            sizeTier = StringDecoder.Decode("ゲㆢ㊿揁尲㕨㙖");
                                        else if (summary.size1 < 25M && summary.size2 < 18M && summary.size3 < 2M && summary.weight < 0.25M)
                                            sizeTier = StringDecoder.Decode("尋嚈坄埀");
                                        else if (summary.size1 < 33M && summary.size2 < 24M && summary.size3 < 2.8M && summary.weight < 1M)
                                            sizeTier = StringDecoder.Decode("");
                                        else if (summary.size1 + summary.size2 + summary.size3 < 60M && summary.weight < 2M && summary.size1 < 45M)
                                            sizeTier = StringDecoder.Decode("樜澒坅埃ﬓ");
                                        else if (summary.size1 + summary.size2 + summary.size3 < 80M && summary.weight < 5M && summary.size1 < 45M)
                                            sizeTier = StringDecoder.Decode("");
                                        else if (summary.size1 + summary.size2 + summary.size3 < 100M && summary.weight < 9M && summary.size1 < 45M)
                                            sizeTier = StringDecoder.Decode("樜澒坅埃ﬕ");
                                        else if (summary.size1 + summary.size2 + summary.size3 < 60M && summary.weight < 2M && summary.size1 >= 45M)
                                            sizeTier = StringDecoder.Decode("");
                                        else if (summary.size1 + summary.size2 + summary.size3 < 80M && summary.weight < 5M && summary.size1 >= 45M)
                                            sizeTier = StringDecoder.Decode("夢嚏坅埃ﬓ");
                                        else if (summary.size1 + summary.size2 + summary.size3 < 100M && summary.weight < 10M && summary.size1 >= 45M)
                                            sizeTier = StringDecoder.Decode("");
                                        else if (summary.size1 + summary.size2 + summary.size3 < 120M && summary.weight < 15M)
                                            sizeTier = StringDecoder.Decode("夢嚏坅埃ﬕ");
                                        else if (summary.size1 + summary.size2 + summary.size3 < 140M && summary.weight < 20M)
                                            sizeTier = StringDecoder.Decode("夢嚏坅埃ﬔ");
                                        else if (summary.size1 + summary.size2 + summary.size3 < 160M && summary.weight < 25M)
                                            sizeTier = StringDecoder.Decode("夢嚏坅埃ﬗ");
                                        else if (summary.size1 + summary.size2 + summary.size3 < 180M && summary.weight < 30M)
                                            sizeTier = StringDecoder.Decode("夢嚏坅埃ﬖ");
                                        else if (summary.size1 + summary.size2 + summary.size3 < 200M && summary.weight < 40M)
                                            sizeTier = StringDecoder.Decode("");
                                    }
                                    // The fee request prices this ASIN at the competitive listing
                                    // price.
                                    GetMyFeesEstimateRequest feesEstimateRequest = new GetMyFeesEstimateRequest();
                                    feesEstimateRequest.SellerId = SellerId;
                                    feesEstimateRequest.MWSAuthToken = authToken;
                                    FeesEstimateRequestList estimateRequestList = new FeesEstimateRequestList();
                                    // IdValue is the ASIN, and IdType is a fixed literal.
                                    FeesEstimateRequest estimateRequest = new FeesEstimateRequest()
                                    {
                                        MarketplaceId = MarketPlaceId,
                                        IdType = StringDecoder.Decode("EŐɋ\u034F"),
                                        IdValue = asin
                                    };
                                    // The currency code literal is fixed for every estimate.
                                    estimateRequest.PriceToEstimateFees = new PriceToEstimateFees()
                                    {
                                        ListingPrice = new MoneyType()
                                        {
                                            Amount = listingPrice,
                                            CurrencyCode = StringDecoder.Decode("IŒɘ")
                                        }
                                    };
                                    // A new GUID makes the identifier different for every estimate
                                    // request.
                                    estimateRequest.Identifier = StringDecoder.Decode("") + Guid.NewGuid().ToString();
                                    // The estimate is requested with IsAmazonFulfilled set to
                                    // true.
                                    estimateRequest.IsAmazonFulfilled = true;
                                    estimateRequestList.FeesEstimateRequest.Add(estimateRequest);
                                    feesEstimateRequest.FeesEstimateRequestList = estimateRequestList;
                                    GetMyFeesEstimateResponse feesEstimateResponse = null;
                                    try
                                    {
                                        // If this throws a service exception, the response stays
                                        // null and the fallback fees below are used.
                                        feesEstimateResponse = productsClient.GetMyFeesEstimate(feesEstimateRequest);
                                    }
                                    catch (MarketplaceWebServiceProductsException ex)
                                    {
                                        // Only MarketplaceWebServiceProductsException is caught
                                        // here; its details go to the console. Other exception
                                        // types fall through to the product-level catch, which
                                        // skips the product.
                                        Console.WriteLine(StringDecoder.Decode("") + ex.Message);
                                        Console.WriteLine(StringDecoder.Decode("") + ex.StatusCode.ToString());
                                        Console.WriteLine(StringDecoder.Decode("") + ex.ErrorCode);
                                        Console.WriteLine(StringDecoder.Decode("") + ex.ErrorType);
                                        Console.WriteLine(StringDecoder.Decode("") + ex.RequestId);
                                        Console.WriteLine(StringDecoder.Decode("]ŉɏ̸С") + ex.XML);
                                        Console.WriteLine(StringDecoder.Decode("") + ex.ResponseHeaderMetadata?.ToString());
                                    }
                                    // The null-conditional operator yields a null result when the
                                    // call failed.
                                    FeesEstimateResult result = feesEstimateResponse?.GetMyFeesEstimateResult.FeesEstimateResultList.FeesEstimateResult[0];
                                    decimal referralFee;
                                    decimal fulfillmentFee;
                                    // Takes the final amounts of fee detail entries 0 and 3 of the
                                    // first result as the referral and fulfillment fees.
                                    if (result?.FeesEstimate != null)
                                    {
                                        referralFee = result.FeesEstimate.FeeDetailList.FeeDetail[0].FinalFee.Amount;
                                        fulfillmentFee = result.FeesEstimate.FeeDetailList.FeeDetail[3].FinalFee.Amount;
                                    }
                                    else
                                    {
                                        // Fallback fees: 10 % of the listing price plus 400. A
                                        // listing price of 3000 gives 300 and 400.
                                        referralFee = listingPrice * 0.1M;
                                        fulfillmentFee = 400;
                                    }
                                    // Points that come with the competitive price; 0 when none are
                                    // present.
                                    decimal pointValue = 0M;
                                    // Only the first competitive price is consulted, the same
                                    // entry as the listing price.
                                    if (product.CompetitivePricing.CompetitivePrices.CompetitivePrice[0].Price.Points != null)
                                        pointValue = product.CompetitivePricing.CompetitivePrices.CompetitivePrice[0].Price.Points.PointsMonetaryValue.Amount;
                                    decimal profit;
                                    // Subtracts the integer part of the points, taken from the
                                    // text before the first period: 3000 - 30.00 becomes 3000 - 30
                                    // = 2970.
                                    decimal netPrice = listingPrice - decimal.Parse(pointValue.ToString().Split('.')[0]);
                                    // This is the profitable case, when the net price exceeds the
                                    // store's tax-included price.
                                    if (netPrice - decimal.Parse(record.TaxIncludedPrice) > 0M)
                                    {
                                        // For example, 2970 - 300 - 400 - 1100 = 1170, plus the
                                        // record's points (say 11) gives 1181 when the
                                        // include-points option is checked.
                                        profit = netPrice - referralFee - fulfillmentFee - decimal.Parse(record.TaxIncludedPrice);
                                        if (this.includePointsRadioButton.Checked)
                                            profit += decimal.Parse(record.Point);
                                    }
                                    else
                                    {
                                        // In the losing case only the price gap is counted, and
                                        // fees are not subtracted: net 1000 against a store price
                                        // of 1100 gives -100, before any points are added.
                                        profit = (decimal.Parse(record.TaxIncludedPrice) - netPrice) * -1;
                                        if (this.includePointsRadioButton.Checked)
                                            profit += decimal.Parse(record.Point);
                                    }
                                    // Rate in percent of the listing price: 1181 / 3000 * 100 =
                                    // 39.37, shown as 39 after away-from-zero rounding. A zero
                                    // listing price throws, and the product is skipped.
                                    decimal profitRate = profit / listingPrice * 100;
                                    // Each displayed amount is the integer part followed by a unit
                                    // literal.
                                    string priceText = listingPrice.ToString().Split('.')[0] + StringDecoder.Decode("冇");
                                    string shippingPriceText = product.CompetitivePricing.CompetitivePrices.CompetitivePrice[0].Price.Shipping.Amount.ToString().Split('.')[0] + StringDecoder.Decode("冇");
                                    string pointText = pointValue.ToString().Split('.')[0];
                                    // The first offer listing count entry, followed by a suffix
                                    // literal.
                                    string offerText = product.CompetitivePricing.NumberOfOfferListings.OfferListingCount[0].Value.ToString() + StringDecoder.Decode("亻");
                                    string rankText;
                                    // A product with no sales rank shows a fixed literal instead
                                    // of a number.
                                    if (product.SalesRankings.SalesRank.Count == 0)
                                        rankText = StringDecoder.Decode("ワㇶ㊩㏰㒲尗");
                                    else
                                        rankText = product.SalesRankings.SalesRank[0].Rank.ToString() + StringDecoder.Decode("佌");
                                    // The fee text shows the sum of the two fees only in the
                                    // profitable case; otherwise it keeps a fixed literal.
                                    string feeText = StringDecoder.Decode(",");
                                    if (netPrice - decimal.Parse(record.TaxIncludedPrice) > 0M)
                                        feeText = (referralFee + fulfillmentFee).ToString().Split('.')[0] + StringDecoder.Decode("冇");
                                    string profitText = profit.ToString().Split('.')[0] + StringDecoder.Decode("冇");
                                    // The numeric rank for a hidden typed column; 0 when there is
                                    // no rank.
                                    decimal rank = 0M;
                                    if (product.SalesRankings.SalesRank.Count != 0)
                                        rank = product.SalesRankings.SalesRank[0].Rank;
                                    // The category id of the first sales rank, or an empty string
                                    // when there is none.
                                    string productCategoryId = product.SalesRankings.SalesRank.Count != 0 ? product.SalesRankings.SalesRank[0].ProductCategoryId : string.Empty;
                                    string categoryName = string.Empty;
                                    string knownCategory = null;
                                    // Dispatches on the FnvHasher hash of the category id. Each
                                    // case then compares the full string, so a hash collision
                                    // cannot pick the wrong name. A match sets knownCategory, and
                                    // anything else leaves it null.
                                    switch ((int)FnvHasher.ComputeHash(productCategoryId))
                                    {
                                        // Every case follows the same pattern: the hash selects
                                        // the case, and string equality confirms it before the
                                        // name is assigned.
                                        case 49773891:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("");
                                            break;
                                        case 172986461:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("");
                                            break;
                                        case 405066824:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("");
                                            break;
                                        case 499663957:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("UŇ㊾㏗㓉");
                                            break;
                                        case 1136776824:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("");
                                            break;
                                        case 1504904528:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("");
                                            break;
                                        case 1548068618:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("札");
                                            break;
                                        case 1668450839:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("ソ㇞㋾㏅");
                                            break;
                                        case 1891066834:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("斍挶卿㏼㒬㗐㚧㞺紪巀");
                                            break;
                                        case 1911229950:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("");
                                            break;
                                        case 2014500157:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("札");
                                            break;
                                        case -1894792747:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("QŒ㊱㏾㓡");
                                            break;
                                        case -1672748855:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("ベㆺ㊵㏶偬誹汝兩");
                                            break;
                                        case -1575279533:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("ウ㇒㋮㏪");
                                            break;
                                        case -1294381131:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("飗嗆㋽鯷憝㗸㙈陓");
                                            break;
                                        case -1011091604:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("ミ㇇㋋瘪僀");
                                            break;
                                        case -968383395:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("楿坩");
                                            break;
                                        case -931783166:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("Aōɚ廧啶");
                                            break;
                                        case -797563726:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("ソ㇡㊫㏨㓽");
                                            break;
                                        case -733677872:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("甫桪稒祳醏獹猪叀");
                                            break;
                                        case -567496156:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("");
                                            break;
                                        case -498397254:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("ブ㇡㋿㏄㒢");
                                            break;
                                        case -480017654:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("GŔɅ");
                                            break;
                                        case -174650183:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("ベ㇠㋸㎻㓁㖮");
                                            break;
                                        case -144019411:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("腖杀蠉");
                                            break;
                                        case -27035126:
                                            if (productCategoryId == StringDecoder.Decode(""))
                                                knownCategory = StringDecoder.Decode("");
                                            break;
                                    }
                                    // Known ids use the mapped name. Any other id costs an extra
                                    // category request for this ASIN.
                                    if (knownCategory != null)
                                    {
                                        categoryName = knownCategory;
                                    }
                                    else
                                    {
                                        // A separate client is created for the category request,
                                        // configured like the pricing client.
                                        MarketplaceWebServiceProductsConfig categoryConfig = new MarketplaceWebServiceProductsConfig();
                                        categoryConfig.ServiceURL = StringDecoder.Decode("");
                                        MarketplaceWebServiceProductsClient categoryClient = new MarketplaceWebServiceProductsClient(ID_secret, AWS_secret, ApplicationName, ApplicationVersion, categoryConfig);
                                        GetProductCategoriesForASINRequest categoryRequest = new GetProductCategoriesForASINRequest();
                                        categoryRequest.SellerId = SellerId;
                                        categoryRequest.MarketplaceId = MarketPlaceId;
                                        categoryRequest.MWSAuthToken = authToken;
                                        categoryRequest.ASIN = asin;
                                        GetProductCategoriesForASINResponse productCategoriesForAsin = categoryClient.GetProductCategoriesForASIN(categoryRequest);
                                        // Without a result the category name stays empty. A throw
                                        // from the request skips the product through the catch
                                        // below.
                                        if (productCategoriesForAsin.IsSetGetProductCategoriesForASINResult())
                                        {
                                            // Starts at the parent of the first category and
                                            // climbs until there is no further parent, then uses
                                            // the name at the top.
                                            Categories categories = productCategoriesForAsin.GetProductCategoriesForASINResult.Self[0].Parent;
                                            while (categories.Parent != null)
                                                categories = categories.Parent;
                                            categoryName = categories.ProductCategoryName;
                                        }
                                    }
                                    // Values are given in table column order. The JAN code and
                                    // ASIN, the two store prices, the listing and shipping prices,
                                    // and the two point values each share a cell, separated by
                                    // Environment.NewLine, which the exporters later split.
                                    this.resultTable.Rows.Add(janCode + Environment.NewLine + asin, products[asin].title, record.TaxIncludedPrice + StringDecoder.Decode("冇") + Environment.NewLine + record.TaxExcludedPrice + StringDecoder.Decode("冇"), priceText + Environment.NewLine + shippingPriceText, record.Shipping, record.Point + Environment.NewLine + pointText, offerText, record.Stock, record.Condition, sizeTier, rankText, categoryName, feeText, profitText, Math.Round(profitRate, 0, MidpointRounding.AwayFromZero).ToString() + StringDecoder.Decode("$"), record.Url, product.CompetitivePricing.NumberOfOfferListings.OfferListingCount[0].Value, rank, profit, profitRate);
                                    // The first assignment generates the grid columns; later
                                    // assignments rebind the same table.
                                    this.resultGrid.DataSource = this.resultTable;
                                    // Widths are set by index, which relies on the generated
                                    // columns following the table's column order.
                                    this.resultGrid.Columns[1].Width = 300;
                                    this.resultGrid.Columns[2].Width = 110;
                                    this.resultGrid.Columns[3].Width = 100;
                                    this.resultGrid.Columns[5].Width = 110;
                                    this.resultGrid.Columns[7].Width = 80;
                                    this.resultGrid.Columns[8].Width = 80;
                                    this.resultGrid.Columns[9].Width = 70;
                                    this.resultGrid.Columns[10].Width = 70;
                                    this.resultGrid.Columns[11].Width = 120;
                                    this.resultGrid.Columns[12].Width = 60;
                                    this.resultGrid.Columns[13].Width = 60;
                                    this.resultGrid.Columns[14].Width = 60;
                                    // Link columns can be appended only after binding has created
                                    // the data columns, so they are added once, after the first
                                    // row.
                                    if (rowCount == 0)
                                    {
                                        // Unbound link columns keep per-row values that the code
                                        // fills by grid row index, not from the table.
                                        DataGridViewLinkColumn linkColumn = new DataGridViewLinkColumn();
                                        linkColumn.Name = StringDecoder.Decode("");
                                        linkColumn.UseColumnTextForLinkValue = false;
                                        linkColumn.LinkBehavior = LinkBehavior.HoverUnderline;
                                        linkColumn.TrackVisitedState = true;
                                        this.resultGrid.Columns.Add(linkColumn);
                                        linkColumn = new DataGridViewLinkColumn();
                                        linkColumn.Name = StringDecoder.Decode("");
                                        linkColumn.UseColumnTextForLinkValue = false;
                                        linkColumn.LinkBehavior = LinkBehavior.HoverUnderline;
                                        linkColumn.TrackVisitedState = true;
                                        this.resultGrid.Columns.Add(linkColumn);
                                        linkColumn = new DataGridViewLinkColumn();
                                        linkColumn.Name = StringDecoder.Decode("");
                                        linkColumn.UseColumnTextForLinkValue = false;
                                        linkColumn.LinkBehavior = LinkBehavior.HoverUnderline;
                                        linkColumn.TrackVisitedState = true;
                                        this.resultGrid.Columns.Add(linkColumn);
                                    }
                                    // Two links are a literal prefix plus the ASIN, and the third
                                    // is the store URL. resultGrid_CellContentClick opens them.
                                    this.resultGrid.Rows[rowCount].Cells[StringDecoder.Decode("")].Value = StringDecoder.Decode("") + asin;
                                    this.resultGrid.Rows[rowCount].Cells[StringDecoder.Decode("")].Value = StringDecoder.Decode("") + asin;
                                    this.resultGrid.Rows[rowCount].Cells[StringDecoder.Decode("")].Value = record.Url;
                                    // Hides one link column and the four typed columns, whose
                                    // values are still available to the row filter.
                                    this.resultGrid.Columns[StringDecoder.Decode("")].Visible = false;
                                    this.resultGrid.Columns[StringDecoder.Decode("絒ㆁ趶㍶焠悷勇竊姾巂訇湱")].Visible = false;
                                    this.resultGrid.Columns[StringDecoder.Decode("絎ㆅ趲㍲焤Պ٧ݨࡲ२੨㯬㳷㶮㻱㾱")].Visible = false;
                                    this.resultGrid.Columns[StringDecoder.Decode("絖ㆍ趺㍺焬圪烈齌")].Visible = false;
                                    this.resultGrid.Columns[StringDecoder.Decode("絖ㆍ趺㍺焬圪烈璆")].Visible = false;
                                    // Right-aligns several display columns, selected by name.
                                    this.resultGrid.Columns[StringDecoder.Decode("")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    this.resultGrid.Columns[StringDecoder.Decode("")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    this.resultGrid.Columns[StringDecoder.Decode("")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    this.resultGrid.Columns[StringDecoder.Decode("斷嗇翊勾僂蔇捱")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    this.resultGrid.Columns[StringDecoder.Decode("")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    this.resultGrid.Columns[StringDecoder.Decode("扈摲枘")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    this.resultGrid.Columns[StringDecoder.Decode("刪矈驌")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    this.resultGrid.Columns[StringDecoder.Decode("刯矏熃̫ЧԨ")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                                    // Sorting stays off so that grid row i keeps matching table
                                    // row i; the link cells above and filterButton_Click both rely
                                    // on this.
                                    foreach (DataGridViewColumn column in this.resultGrid.Columns)
                                        column.SortMode = DataGridViewColumnSortMode.NotSortable;
                                    // Counts only products that reached the grid.
                                    ++rowCount;
                                    this.countLabel.Text = rowCount.ToString() + StringDecoder.Decode("价");
                                    Application.DoEvents();
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        // The page that starts at 951 is the last one for this target.
                        if (start == 951)
                            break;
                        // Moves on to the next page of 50 results.
                        ++page;
                    }
                    // Processes pending input before and after the progress update.
                    Application.DoEvents();
                    ++progress;
                    this.progressBar.Value = progress;
                    this.countLabel.Text = rowCount.ToString() + StringDecoder.Decode("价");
                    Application.DoEvents();
                }
                // Marks normal completion before leaving through finally.
                finished = true;
                return;
            }
            catch (Exception ex)
            {
                // An unexpected failure shows the message and stack trace. finished stays false,
                // so no completion dialog follows.
                MessageBox.Show(ex.Message + StringDecoder.Decode("") + ex.StackTrace);
                return;
            }
            finally
            {
                // The completion dialog appears only when every target finished without a stop
                // request.
                if (!this.stopRequested && finished)
                {
                    endTime = DateTime.Now;
                    elapsedText = this.FormatElapsed(startTime, endTime);
                    MessageBox.Show(StringDecoder.Decode("") + elapsedText, StringDecoder.Decode("歧弻罀䶇"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Runs on every exit path, including stops, validation of the search error and
                // exceptions, and unlocks the controls disabled at the start along with the filter
                // inputs.
                this.statusLabel.Text = string.Empty;
                this.progressBar.Value = 0;
                this.Enabled = true;
                // Setting TopMost to true and then false raises the window above other windows
                // without leaving it on top.
                this.TopMost = true;
                this.TopMost = false;
                this.stopButton.Enabled = false;
                this.stopButton.Visible = false;
                this.startButton.Enabled = true;
                this.saveSettingsButton.Enabled = true;
                this.exportAllButton.Enabled = true;
                this.exportCodesButton.Enabled = true;
                this.appIdTextBox.Enabled = true;
                this.sellerIdTextBox.Enabled = true;
                this.authTokenTextBox.Enabled = true;
                this.filterButton.Enabled = true;
                this.sellerTextBox.Enabled = true;
                this.excludeWordsTextBox.Enabled = true;
                this.includeWordsTextBox.Enabled = true;
                this.taxRateTextBox.Enabled = true;
                this.shippingComboBox.Enabled = true;
                this.stockComboBox.Enabled = true;
                this.conditionComboBox.Enabled = true;
                this.listRangeComboBox.Enabled = true;
                this.includePointsRadioButton.Enabled = true;
                this.excludePointsRadioButton.Enabled = true;
                this.filterTextBox1.Enabled = true;
                this.filterTextBox2.Enabled = true;
                this.profitFromTextBox.Enabled = true;
                this.profitToTextBox.Enabled = true;
                this.rateFromTextBox.Enabled = true;
                this.rateToTextBox.Enabled = true;
                this.filterButton.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the URL in a clicked link cell.
        /// </summary>
        private void resultGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (index -1) are ignored.
            if (e.RowIndex == -1)
                return;
            // Reacts only in the three link columns, identified by name.
            if (this.resultGrid.Columns[e.ColumnIndex].Name == StringDecoder.Decode("") ||
                this.resultGrid.Columns[e.ColumnIndex].Name == StringDecoder.Decode("") ||
                this.resultGrid.Columns[e.ColumnIndex].Name == StringDecoder.Decode(""))
            {
                // These cells hold the values set by startButton_Click or filterButton_Click.
                object cellValue = this.resultGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                Uri linkUri;
                // Only absolute http or https URIs are passed to Process.Start. Null values and
                // other schemes are ignored.
                if (cellValue != null && Uri.TryCreate(cellValue.ToString(), UriKind.Absolute, out linkUri) && (linkUri.Scheme == Uri.UriSchemeHttp || linkUri.Scheme == Uri.UriSchemeHttps))
                    Process.Start(linkUri.AbsoluteUri);
            }
        }

        /// <summary>
        /// Writes an ASIN and JAN code pair for each row currently visible in
        /// resultTable.DefaultView, so an active filter limits the output.
        /// </summary>
        private void exportCodesButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // The default file name is a literal, then the current time in a literal format, then
            // an extension literal; the dialog opens on the desktop.
            saveFileDialog1.FileName = StringDecoder.Decode("") + DateTime.Now.ToString(StringDecoder.Decode("")) + StringDecoder.Decode("*Šɱͷ");
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            saveFileDialog1.Filter = StringDecoder.Decode("");
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.Title = StringDecoder.Decode("");
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.CheckPathExists = true;
            string FilePath = string.Empty;
            // Cancelling the dialog writes nothing.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FilePath = saveFileDialog1.FileName;
            }
            else
            {
                return;
            }
            // After choosing a file the user must still confirm, and No writes nothing.
            if (MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode("碸讌"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            StringBuilder stringBuilder = new StringBuilder();
            // A header line is written first.
            stringBuilder.Append(StringDecoder.Decode("DŗɊ͌Э"));
            stringBuilder.AppendLine(StringDecoder.Decode("IŃɏ"));
            // Walks the data view, so rows appear in view order and rows hidden by the filter are
            // left out.
            for (int index = 0; index < this.resultTable.DefaultView.Count; ++index)
            {
                // Column 0 holds the JAN code and ASIN on two lines. One literal is replaced and
                // the text is split on '|', giving the JAN code at index 0 and the ASIN at index
                // 1.
                string janCode = this.resultTable.DefaultView[index].Row.ItemArray[0].ToString().Replace(StringDecoder.Decode(""), StringDecoder.Decode("}")).Split('|')[0];
                string asin = this.resultTable.DefaultView[index].Row.ItemArray[0].ToString().Replace(StringDecoder.Decode(""), StringDecoder.Decode("}")).Split('|')[1];
                stringBuilder.Append(asin);
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.AppendLine(janCode);
            }
            // Overwrites the file with a text encoding chosen by a name literal; the dialog has
            // already asked before an existing file is replaced.
            File.WriteAllText(FilePath, stringBuilder.ToString(), Encoding.GetEncoding(StringDecoder.Decode("")));
            MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode("歧弻罀䶇"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Writes every visible row with all of its display fields, splitting the two-value cells
        /// and removing unit suffixes.
        /// </summary>
        private void exportAllButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.FileName = StringDecoder.Decode("") + DateTime.Now.ToString(StringDecoder.Decode("")) + StringDecoder.Decode("*Šɱͷ");
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            saveFileDialog1.Filter = StringDecoder.Decode("");
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.Title = StringDecoder.Decode("");
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.CheckPathExists = true;
            string FilePath = string.Empty;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FilePath = saveFileDialog1.FileName;
            }
            else
            {
                return;
            }
            if (MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode("碸讌"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            StringBuilder stringBuilder = new StringBuilder();
            // Header fields are written in the same order as the fields of each row below, not in
            // table column order.
            stringBuilder.Append(StringDecoder.Decode("NłɌ̭"));
            stringBuilder.Append(StringDecoder.Decode("DŗɊ͌Э"));
            stringBuilder.Append(StringDecoder.Decode("啂嗂嘏̭"));
            stringBuilder.Append(StringDecoder.Decode(""));
            stringBuilder.Append(StringDecoder.Decode(""));
            stringBuilder.Append(StringDecoder.Decode(""));
            stringBuilder.Append(StringDecoder.Decode(""));
            stringBuilder.Append(StringDecoder.Decode("ロ㇝㊰㏡镈锅曆弳࠭"));
            stringBuilder.Append(StringDecoder.Decode(""));
            stringBuilder.Append(StringDecoder.Decode(""));
            stringBuilder.Append(StringDecoder.Decode("斸嗆翉勿僅蔆捲ܭ"));
            stringBuilder.Append(StringDecoder.Decode("ャ㇓㊲㏣匫宩ح"));
            stringBuilder.Append(StringDecoder.Decode("ロ㇝㊰㏡元凅璵晉࠭"));
            stringBuilder.Append(StringDecoder.Decode("ケㆧ㊸̭"));
            stringBuilder.Append(StringDecoder.Decode(""));
            stringBuilder.Append(StringDecoder.Decode(""));
            stringBuilder.Append(StringDecoder.Decode("扏摳枛̭"));
            stringBuilder.Append(StringDecoder.Decode("刭矉驏̭"));
            stringBuilder.Append(StringDecoder.Decode("刮矌熂̬Цԫح"));
            stringBuilder.Append(StringDecoder.Decode(""));
            stringBuilder.Append(StringDecoder.Decode(""));
            stringBuilder.AppendLine(StringDecoder.Decode("ャ㇓㊲㏣іՐٍ"));
            // Rows come from DefaultView, so an active filter limits the export.
            for (int index = 0; index < this.resultTable.DefaultView.Count; ++index)
            {
                object[] itemArray = this.resultTable.DefaultView[index].Row.ItemArray;
                // The two-value cells are split with the same replace-then-split on '|' used by
                // the code export.
                string janCode = itemArray[0].ToString().Replace(StringDecoder.Decode(""), StringDecoder.Decode("}")).Split('|')[0];
                string asin = itemArray[0].ToString().Replace(StringDecoder.Decode(""), StringDecoder.Decode("}")).Split('|')[1];
                string title = itemArray[1].ToString();
                string taxIncludedPrice = itemArray[2].ToString().Replace(StringDecoder.Decode(""), StringDecoder.Decode("}")).Split('|')[0];
                string taxExcludedPrice = itemArray[2].ToString().Replace(StringDecoder.Decode(""), StringDecoder.Decode("}")).Split('|')[1];
                string listingPrice = itemArray[3].ToString().Replace(StringDecoder.Decode(""), StringDecoder.Decode("}")).Split('|')[0];
                string shippingPrice = itemArray[3].ToString().Replace(StringDecoder.Decode(""), StringDecoder.Decode("}")).Split('|')[1];
                string shippingText = itemArray[4].ToString();
                string point = itemArray[5].ToString().Replace(StringDecoder.Decode(""), StringDecoder.Decode("}")).Split('|')[0];
                string listingPoint = itemArray[5].ToString().Replace(StringDecoder.Decode(""), StringDecoder.Decode("}")).Split('|')[1];
                string offers = itemArray[6].ToString();
                string stock = itemArray[7].ToString();
                string condition = itemArray[8].ToString();
                string sizeTier = itemArray[9].ToString();
                string rank = itemArray[10].ToString();
                string category = itemArray[11].ToString();
                string fee = itemArray[12].ToString();
                string profit = itemArray[13].ToString();
                string profitRate = itemArray[14].ToString();
                string url = itemArray[15].ToString();
                stringBuilder.Append(janCode);
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(asin);
                stringBuilder.Append(StringDecoder.Decode("-"));
                // A literal is removed from the title, and the result is wrapped in that same
                // literal.
                stringBuilder.Append(StringDecoder.Decode("#") + title.Replace(StringDecoder.Decode("#"), StringDecoder.Decode("")) + StringDecoder.Decode("#"));
                stringBuilder.Append(StringDecoder.Decode("-"));
                // Unit suffix literals added for display are removed so that bare numbers are
                // written.
                stringBuilder.Append(taxIncludedPrice.Replace(StringDecoder.Decode("冇"), StringDecoder.Decode("")));
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(taxExcludedPrice.Replace(StringDecoder.Decode("冇"), StringDecoder.Decode("")));
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(listingPrice.Replace(StringDecoder.Decode("冇"), StringDecoder.Decode("")));
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(shippingPrice.Replace(StringDecoder.Decode("冇"), StringDecoder.Decode("")));
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(shippingText);
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(point);
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(listingPoint);
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(offers.Replace(StringDecoder.Decode("亻"), StringDecoder.Decode("")));
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(stock);
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(condition);
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(sizeTier);
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(rank.Replace(StringDecoder.Decode("佌"), StringDecoder.Decode("")));
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(category);
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(fee.Replace(StringDecoder.Decode("冇"), StringDecoder.Decode("")));
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(profit.Replace(StringDecoder.Decode("冇"), StringDecoder.Decode("")));
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(profitRate.Replace(StringDecoder.Decode("$"), StringDecoder.Decode("")));
                stringBuilder.Append(StringDecoder.Decode("-"));
                // Two link fields are rebuilt from their literal prefixes and the ASIN instead of
                // being read from the grid.
                stringBuilder.Append(StringDecoder.Decode("") + asin);
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.Append(StringDecoder.Decode("") + asin);
                stringBuilder.Append(StringDecoder.Decode("-"));
                stringBuilder.AppendLine(url);
            }
            // Written with the same named encoding as the code export.
            File.WriteAllText(FilePath, stringBuilder.ToString(), Encoding.GetEncoding(StringDecoder.Decode("")));
            MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode("歧弻罀䶇"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Requests a stop; the running search sees it at its next poll.
        /// </summary>
        private void stopButton_Click(object sender, EventArgs e)
        {
            // This handler runs inside the search loop's Application.DoEvents call, so the search
            // stays paused while the dialog is open.
            if (MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode("碸讌"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            this.stopButton.Enabled = false;
            // The button is disabled first so that a second stop request cannot be made while the
            // loop winds down.
            this.stopRequested = true;
        }

        /// <summary>
        /// Validates and saves the four settings, then copies them into the hidden value boxes that
        /// the search reads.
        /// </summary>
        private void saveSettingsButton_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes cancels before validation.
            if (MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode("碸讌"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;
            // The checks run in order and show one warning for the first empty or invalid field.
            if (string.IsNullOrEmpty(this.appIdTextBox.Text))
            {
                MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode(""), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (string.IsNullOrEmpty(this.sellerIdTextBox.Text))
            {
                MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode(""), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (string.IsNullOrEmpty(this.authTokenTextBox.Text))
            {
                MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode(""), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (string.IsNullOrEmpty(this.taxRateTextBox.Text))
            {
                MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode(""), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!int.TryParse(this.taxRateTextBox.Text, out int taxRate))
            {
                MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode(""), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Opens the executable's own configuration file; the keys are written there and
                // saved.
                Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // Two literals are removed from each value before it is stored, the same cleaning
                // that is applied to the list lines.
                configuration.AppSettings.Settings[StringDecoder.Decode("")].Value = this.appIdTextBox.Text.Replace(StringDecoder.Decode("!"), StringDecoder.Decode("")).Replace(StringDecoder.Decode("、"), StringDecoder.Decode(""));
                configuration.AppSettings.Settings[StringDecoder.Decode("")].Value = this.sellerIdTextBox.Text.Replace(StringDecoder.Decode("!"), StringDecoder.Decode("")).Replace(StringDecoder.Decode("、"), StringDecoder.Decode(""));
                configuration.AppSettings.Settings[StringDecoder.Decode("")].Value = this.authTokenTextBox.Text.Replace(StringDecoder.Decode("!"), StringDecoder.Decode("")).Replace(StringDecoder.Decode("、"), StringDecoder.Decode(""));
                configuration.AppSettings.Settings[StringDecoder.Decode("wţɹ")].Value = this.taxRateTextBox.Text.Replace(StringDecoder.Decode("!"), StringDecoder.Decode("")).Replace(StringDecoder.Decode("、"), StringDecoder.Decode(""));
                configuration.Save();
                // Updating the hidden copies lets the next search use the new values without
                // restarting.
                this.appIdValueTextBox.Text = this.appIdTextBox.Text.Replace(StringDecoder.Decode("!"), StringDecoder.Decode("")).Replace(StringDecoder.Decode("、"), StringDecoder.Decode(""));
                this.sellerIdValueTextBox.Text = this.sellerIdTextBox.Text.Replace(StringDecoder.Decode("!"), StringDecoder.Decode("")).Replace(StringDecoder.Decode("、"), StringDecoder.Decode(""));
                this.authTokenValueTextBox.Text = this.authTokenTextBox.Text.Replace(StringDecoder.Decode("!"), StringDecoder.Decode("")).Replace(StringDecoder.Decode("、"), StringDecoder.Decode(""));
                this.taxRateValueTextBox.Text = this.taxRateTextBox.Text.Replace(StringDecoder.Decode("!"), StringDecoder.Decode("")).Replace(StringDecoder.Decode("、"), StringDecoder.Decode(""));
                MessageBox.Show(StringDecoder.Decode(""), StringDecoder.Decode("歧弻罀䶇"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Builds a DataView row filter from the filter boxes and the category selection, applies
        /// it, and refills the link cells to match the rows now visible.
        /// </summary>
        private void filterButton_Click(object sender, EventArgs e)
        {
            string filter = string.Empty;
            // Each non-empty box appends a literal, the raw box text and a suffix literal, so the
            // text must be valid in a row filter expression.
            if (!string.IsNullOrEmpty(this.filterTextBox1.Text))
            {
                // A second literal is appended after this condition.
                filter = filter + StringDecoder.Decode("") + this.filterTextBox1.Text + StringDecoder.Decode("%Ņɍ͆С");
                filter += StringDecoder.Decode("");
            }
            if (!string.IsNullOrEmpty(this.filterTextBox2.Text))
                filter = filter + StringDecoder.Decode("絎ㆅ趲㍲焤悻勋竆姲巆訃湵తി฿༡") + this.filterTextBox2.Text + StringDecoder.Decode("%Ņɍ͆С");
            if (!string.IsNullOrEmpty(this.profitFromTextBox.Text))
                filter = filter + StringDecoder.Decode("") + this.profitFromTextBox.Text + StringDecoder.Decode("%Ņɍ͆С");
            if (!string.IsNullOrEmpty(this.profitToTextBox.Text))
                filter = filter + StringDecoder.Decode("") + this.profitToTextBox.Text + StringDecoder.Decode("%Ņɍ͆С");
            if (!string.IsNullOrEmpty(this.rateFromTextBox.Text))
                filter = filter + StringDecoder.Decode("") + this.rateFromTextBox.Text + StringDecoder.Decode("%Ņɍ͆С");
            if (!string.IsNullOrEmpty(this.rateToTextBox.Text))
                filter = filter + StringDecoder.Decode("") + this.rateToTextBox.Text + StringDecoder.Decode("%Ņɍ͆С");
            // Adds a category condition only for a non-empty selected item.
            if (this.categoryFilterComboBox.SelectedItem != null && !string.IsNullOrEmpty(this.categoryFilterComboBox.SelectedItem.ToString()))
                filter = filter + StringDecoder.Decode("") + this.categoryFilterComboBox.SelectedItem.ToString() + StringDecoder.Decode("!ĥɅ͍цԡ");
            // Substring removes the last five characters of the built expression before it is
            // applied.
            if (!string.IsNullOrEmpty(filter))
            {
                this.resultTable.DefaultView.RowFilter = filter.Substring(0, filter.Length - 5);
            }
            else
            {
                // With no conditions the filter is set to a fixed literal.
                this.resultTable.DefaultView.RowFilter = StringDecoder.Decode("");
            }
            // Shows the number of rows that pass the filter.
            this.countLabel.Text = this.resultTable.DefaultView.Count.ToString() + StringDecoder.Decode("价");
            // The unbound link cells belong to grid rows, not data rows, so after filtering they
            // are rebuilt for grid row i from view row i: the ASIN from column 0 and the URL from
            // column 15.
            for (int index = 0; index < this.resultTable.DefaultView.Count; ++index)
            {
                string asin = this.resultTable.DefaultView[index].Row.ItemArray[0].ToString().Replace(StringDecoder.Decode(""), StringDecoder.Decode("}")).Split('|')[1];
                this.resultGrid.Rows[index].Cells[StringDecoder.Decode("")].Value = StringDecoder.Decode("") + asin;
                this.resultGrid.Rows[index].Cells[StringDecoder.Decode("")].Value = StringDecoder.Decode("") + asin;
                this.resultGrid.Rows[index].Cells[StringDecoder.Decode("")].Value = this.resultTable.DefaultView[index].Row.ItemArray[15].ToString();
            }
        }

        /// <summary>
        /// Ends the message loop when the main window closes.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit closes all forms and lets Application.Run return.
            Application.Exit();
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base Form dispose
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.spareComboBox = new ComboBox();
            this.listRangeComboBox = new ComboBox();
            this.listRangeLabel = new Label();
            this.excludeWordsLabel = new Label();
            this.includeWordsLabel = new Label();
            this.countLabel = new Label();
            this.countCaptionLabel = new Label();
            this.settingsTabPage = new TabPage();
            this.spareTextBox5 = new TextBox();
            this.spareTextBox4 = new TextBox();
            this.authTokenValueTextBox = new TextBox();
            this.sellerIdValueTextBox = new TextBox();
            this.sellerGroupBox = new GroupBox();
            this.authTokenLabel = new Label();
            this.sellerIdTextBox = new TextBox();
            this.authTokenTextBox = new TextBox();
            this.sellerIdLabel = new Label();
            this.appIdGroupBox = new GroupBox();
            this.appIdTextBox = new TextBox();
            this.appIdLabel = new Label();
            this.spareTextBox1 = new TextBox();
            this.thirdListTextBox = new TextBox();
            this.spareButton = new Button();
            this.secondListTextBox = new TextBox();
            this.spareTextBox2 = new TextBox();
            this.spareTextBox3 = new TextBox();
            this.taxRateValueTextBox = new TextBox();
            this.percentLabel = new Label();
            this.taxRateLabel = new Label();
            this.taxRateTextBox = new TextBox();
            this.firstListTextBox = new TextBox();
            this.appIdValueTextBox = new TextBox();
            this.saveSettingsButton = new Button();
            this.excludeWordsTextBox = new TextBox();
            this.statusLabel = new Label();
            this.includeWordsTextBox = new TextBox();
            this.mainTabControl = new TabControl();
            this.searchTabPage = new TabPage();
            this.gridNoticeLabel = new Label();
            this.exportCodesButton = new Button();
            this.conditionTabControl = new TabControl();
            this.searchConditionTabPage = new TabPage();
            this.conditionLabel = new Label();
            this.conditionComboBox = new ComboBox();
            this.pointsGroupBox = new GroupBox();
            this.excludePointsRadioButton = new RadioButton();
            this.includePointsRadioButton = new RadioButton();
            this.noticeLabel = new Label();
            this.sellerLabel = new Label();
            this.sellerTextBox = new TextBox();
            this.startButton = new Button();
            this.stopButton = new Button();
            this.stockLabel = new Label();
            this.stockComboBox = new ComboBox();
            this.shippingLabel = new Label();
            this.shippingComboBox = new ComboBox();
            this.filterTabPage = new TabPage();
            this.filterNoticeLabel = new Label();
            this.rateSeparatorLabel = new Label();
            this.rateToTextBox = new TextBox();
            this.rateUnitLabel = new Label();
            this.rateFromTextBox = new TextBox();
            this.rateLabel = new Label();
            this.profitSeparatorLabel = new Label();
            this.profitToTextBox = new TextBox();
            this.profitUnitLabel = new Label();
            this.profitFromTextBox = new TextBox();
            this.profitLabel = new Label();
            this.filterUnitLabel2 = new Label();
            this.filterTextBox2 = new TextBox();
            this.filterLabel2 = new Label();
            this.filterUnitLabel1 = new Label();
            this.filterTextBox1 = new TextBox();
            this.filterLabel1 = new Label();
            this.filterButton = new Button();
            this.resultGrid = new DataGridView();
            this.gridColumn1 = new DataGridViewTextBoxColumn();
            this.gridColumn2 = new DataGridViewTextBoxColumn();
            this.gridColumn3 = new DataGridViewTextBoxColumn();
            this.gridColumn4 = new DataGridViewTextBoxColumn();
            this.gridColumn5 = new DataGridViewTextBoxColumn();
            this.gridColumn6 = new DataGridViewTextBoxColumn();
            this.gridColumn7 = new DataGridViewTextBoxColumn();
            this.gridColumn8 = new DataGridViewTextBoxColumn();
            this.gridColumn9 = new DataGridViewTextBoxColumn();
            this.gridColumn10 = new DataGridViewTextBoxColumn();
            this.gridColumn11 = new DataGridViewTextBoxColumn();
            this.gridColumn12 = new DataGridViewTextBoxColumn();
            this.gridColumn13 = new DataGridViewTextBoxColumn();
            this.gridColumn14 = new DataGridViewTextBoxColumn();
            this.linkColumn1 = new DataGridViewLinkColumn();
            this.linkColumn2 = new DataGridViewLinkColumn();
            this.linkColumn3 = new DataGridViewLinkColumn();
            this.exportAllButton = new Button();
            this.progressBar = new ProgressBar();
            this.categoryFilterComboBox = new ComboBox();
            this.categoryFilterLabel = new Label();
            this.settingsTabPage.SuspendLayout();
            this.sellerGroupBox.SuspendLayout();
            this.appIdGroupBox.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.searchTabPage.SuspendLayout();
            this.conditionTabControl.SuspendLayout();
            this.searchConditionTabPage.SuspendLayout();
            this.pointsGroupBox.SuspendLayout();
            this.filterTabPage.SuspendLayout();
            ((ISupportInitialize)this.resultGrid).BeginInit();
            this.SuspendLayout();
            this.spareComboBox.FormattingEnabled = true;
            this.spareComboBox.Location = new Point(1162, 23);
            this.spareComboBox.Margin = new Padding(3, 4, 3, 4);
            this.spareComboBox.Name = StringDecoder.Decode("");
            this.spareComboBox.Size = new Size(74, 23);
            this.spareComboBox.TabIndex = 24;
            this.spareComboBox.Visible = false;
            this.listRangeComboBox.FormattingEnabled = true;
            this.listRangeComboBox.Location = new Point(890, 23);
            this.listRangeComboBox.Margin = new Padding(3, 4, 3, 4);
            this.listRangeComboBox.Name = StringDecoder.Decode("");
            this.listRangeComboBox.Size = new Size(198, 23);
            this.listRangeComboBox.TabIndex = 23;
            this.listRangeLabel.AutoSize = true;
            this.listRangeLabel.Location = new Point(776, 27);
            this.listRangeLabel.Margin = new Padding(5, 0, 5, 0);
            this.listRangeLabel.Name = StringDecoder.Decode("");
            this.listRangeLabel.Size = new Size(99, 15);
            this.listRangeLabel.TabIndex = 22;
            this.listRangeLabel.Text = StringDecoder.Decode("");
            this.excludeWordsLabel.AutoSize = true;
            this.excludeWordsLabel.Location = new Point(343, 66);
            this.excludeWordsLabel.Margin = new Padding(5, 0, 5, 0);
            this.excludeWordsLabel.Name = StringDecoder.Decode("");
            this.excludeWordsLabel.Size = new Size(90, 15);
            this.excludeWordsLabel.TabIndex = 20;
            this.excludeWordsLabel.Text = StringDecoder.Decode("");
            this.includeWordsLabel.AutoSize = true;
            this.includeWordsLabel.Location = new Point(7, 66);
            this.includeWordsLabel.Margin = new Padding(5, 0, 5, 0);
            this.includeWordsLabel.Name = StringDecoder.Decode("");
            this.includeWordsLabel.Size = new Size(66, 15);
            this.includeWordsLabel.TabIndex = 18;
            this.includeWordsLabel.Text = StringDecoder.Decode("カㇹ㋫㏿㓋福");
            this.countLabel.AutoSize = true;
            this.countLabel.Location = new Point(116, 156);
            this.countLabel.Margin = new Padding(5, 0, 5, 0);
            this.countLabel.Name = StringDecoder.Decode("");
            this.countLabel.Size = new Size(0, 15);
            this.countLabel.TabIndex = 10;
            this.countCaptionLabel.AutoSize = true;
            this.countCaptionLabel.Location = new Point(22, 154);
            this.countCaptionLabel.Margin = new Padding(5, 0, 5, 0);
            this.countCaptionLabel.Name = StringDecoder.Decode("");
            this.countCaptionLabel.Size = new Size(67, 15);
            this.countCaptionLabel.TabIndex = 9;
            this.countCaptionLabel.Text = StringDecoder.Decode("");
            this.settingsTabPage.Controls.Add((Control)this.spareTextBox5);
            this.settingsTabPage.Controls.Add((Control)this.spareTextBox4);
            this.settingsTabPage.Controls.Add((Control)this.authTokenValueTextBox);
            this.settingsTabPage.Controls.Add((Control)this.sellerIdValueTextBox);
            this.settingsTabPage.Controls.Add((Control)this.sellerGroupBox);
            this.settingsTabPage.Controls.Add((Control)this.appIdGroupBox);
            this.settingsTabPage.Controls.Add((Control)this.spareTextBox1);
            this.settingsTabPage.Controls.Add((Control)this.thirdListTextBox);
            this.settingsTabPage.Controls.Add((Control)this.spareButton);
            this.settingsTabPage.Controls.Add((Control)this.secondListTextBox);
            this.settingsTabPage.Controls.Add((Control)this.spareTextBox2);
            this.settingsTabPage.Controls.Add((Control)this.spareTextBox3);
            this.settingsTabPage.Controls.Add((Control)this.taxRateValueTextBox);
            this.settingsTabPage.Controls.Add((Control)this.percentLabel);
            this.settingsTabPage.Controls.Add((Control)this.taxRateLabel);
            this.settingsTabPage.Controls.Add((Control)this.taxRateTextBox);
            this.settingsTabPage.Controls.Add((Control)this.firstListTextBox);
            this.settingsTabPage.Controls.Add((Control)this.appIdValueTextBox);
            this.settingsTabPage.Controls.Add((Control)this.saveSettingsButton);
            this.settingsTabPage.Location = new Point(4, 24);
            this.settingsTabPage.Margin = new Padding(3, 4, 3, 4);
            this.settingsTabPage.Name = StringDecoder.Decode("");
            this.settingsTabPage.Padding = new Padding(3, 4, 3, 4);
            this.settingsTabPage.Size = new Size(1292, 572);
            this.settingsTabPage.TabIndex = 1;
            this.settingsTabPage.Text = StringDecoder.Decode("訯媛");
            this.settingsTabPage.UseVisualStyleBackColor = true;
            this.spareTextBox5.Location = new Point(841, 13);
            this.spareTextBox5.Margin = new Padding(5);
            this.spareTextBox5.Multiline = true;
            this.spareTextBox5.Name = StringDecoder.Decode("");
            this.spareTextBox5.Size = new Size(334, 94);
            this.spareTextBox5.TabIndex = 35;
            this.spareTextBox5.Visible = false;
            this.spareTextBox4.Location = new Point(18, 257);
            this.spareTextBox4.Margin = new Padding(5);
            this.spareTextBox4.Multiline = true;
            this.spareTextBox4.Name = StringDecoder.Decode("");
            this.spareTextBox4.Size = new Size(334, 94);
            this.spareTextBox4.TabIndex = 34;
            this.spareTextBox4.Visible = false;
            this.authTokenValueTextBox.Location = new Point(640, 212);
            this.authTokenValueTextBox.Margin = new Padding(5);
            this.authTokenValueTextBox.Name = StringDecoder.Decode("");
            this.authTokenValueTextBox.Size = new Size(143, 23);
            this.authTokenValueTextBox.TabIndex = 33;
            this.authTokenValueTextBox.Visible = false;
            this.sellerIdValueTextBox.Location = new Point(640, 174);
            this.sellerIdValueTextBox.Margin = new Padding(5);
            this.sellerIdValueTextBox.Name = StringDecoder.Decode("");
            this.sellerIdValueTextBox.Size = new Size(143, 23);
            this.sellerIdValueTextBox.TabIndex = 32;
            this.sellerIdValueTextBox.Visible = false;
            this.sellerGroupBox.Controls.Add((Control)this.authTokenLabel);
            this.sellerGroupBox.Controls.Add((Control)this.sellerIdTextBox);
            this.sellerGroupBox.Controls.Add((Control)this.authTokenTextBox);
            this.sellerGroupBox.Controls.Add((Control)this.sellerIdLabel);
            this.sellerGroupBox.Location = new Point(18, 150);
            this.sellerGroupBox.Name = StringDecoder.Decode("");
            this.sellerGroupBox.Size = new Size(614, 100);
            this.sellerGroupBox.TabIndex = 31;
            this.sellerGroupBox.TabStop = false;
            this.sellerGroupBox.Text = StringDecoder.Decode("");
            this.authTokenLabel.AutoSize = true;
            this.authTokenLabel.Location = new Point(9, 65);
            this.authTokenLabel.Margin = new Padding(5, 0, 5, 0);
            this.authTokenLabel.Name = StringDecoder.Decode("");
            this.authTokenLabel.Size = new Size(108, 15);
            this.authTokenLabel.TabIndex = 28;
            this.authTokenLabel.Text = StringDecoder.Decode("");
            this.sellerIdTextBox.Location = new Point(127, 29);
            this.sellerIdTextBox.Margin = new Padding(5);
            this.sellerIdTextBox.Name = StringDecoder.Decode("");
            this.sellerIdTextBox.Size = new Size(272, 23);
            this.sellerIdTextBox.TabIndex = 27;
            this.authTokenTextBox.Location = new Point(127, 62);
            this.authTokenTextBox.Margin = new Padding(5);
            this.authTokenTextBox.Name = StringDecoder.Decode("");
            this.authTokenTextBox.Size = new Size(472, 23);
            this.authTokenTextBox.TabIndex = 29;
            this.sellerIdLabel.AutoSize = true;
            this.sellerIdLabel.Location = new Point(9, 32);
            this.sellerIdLabel.Margin = new Padding(5, 0, 5, 0);
            this.sellerIdLabel.Name = StringDecoder.Decode("");
            this.sellerIdLabel.Size = new Size(116, 15);
            this.sellerIdLabel.TabIndex = 26;
            this.sellerIdLabel.Text = StringDecoder.Decode("");
            this.appIdGroupBox.Controls.Add((Control)this.appIdTextBox);
            this.appIdGroupBox.Controls.Add((Control)this.appIdLabel);
            this.appIdGroupBox.Location = new Point(18, 44);
            this.appIdGroupBox.Name = StringDecoder.Decode("");
            this.appIdGroupBox.Size = new Size(614, 100);
            this.appIdGroupBox.TabIndex = 30;
            this.appIdGroupBox.TabStop = false;
            this.appIdGroupBox.Text = StringDecoder.Decode("");
            this.appIdTextBox.Location = new Point(127, 44);
            this.appIdTextBox.Margin = new Padding(5);
            this.appIdTextBox.Name = StringDecoder.Decode("");
            this.appIdTextBox.Size = new Size(472, 23);
            this.appIdTextBox.TabIndex = 8;
            this.appIdLabel.AutoSize = true;
            this.appIdLabel.Location = new Point(9, 47);
            this.appIdLabel.Margin = new Padding(5, 0, 5, 0);
            this.appIdLabel.Name = StringDecoder.Decode("");
            this.appIdLabel.Size = new Size(94, 15);
            this.appIdLabel.TabIndex = 7;
            this.appIdLabel.Text = StringDecoder.Decode("");
            this.spareTextBox1.Location = new Point(854, 290);
            this.spareTextBox1.Margin = new Padding(5);
            this.spareTextBox1.Multiline = true;
            this.spareTextBox1.Name = StringDecoder.Decode("");
            this.spareTextBox1.Size = new Size(238, 94);
            this.spareTextBox1.TabIndex = 25;
            this.spareTextBox1.Text = componentResourceManager.GetString(StringDecoder.Decode(""));
            this.spareTextBox1.Visible = false;
            this.thirdListTextBox.Location = new Point(362, 357);
            this.thirdListTextBox.Margin = new Padding(5);
            this.thirdListTextBox.Multiline = true;
            this.thirdListTextBox.Name = StringDecoder.Decode("");
            this.thirdListTextBox.Size = new Size(366, 200);
            this.thirdListTextBox.TabIndex = 24;
            this.thirdListTextBox.Text = componentResourceManager.GetString(StringDecoder.Decode(""));
            this.thirdListTextBox.Visible = false;
            this.spareButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.spareButton.BackColor = Color.DarkBlue;
            this.spareButton.Font = new Font(StringDecoder.Decode("AŘȪ͜сԧفݪࡰ५੫ୢ"), 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.spareButton.ForeColor = Color.White;
            this.spareButton.Location = new Point(1112, 349);
            this.spareButton.Margin = new Padding(3, 4, 3, 4);
            this.spareButton.Name = StringDecoder.Decode("");
            this.spareButton.Size = new Size(122, 35);
            this.spareButton.TabIndex = 13;
            this.spareButton.Text = StringDecoder.Decode("ガ㇀㊱㏮㓿囔妖");
            this.spareButton.UseVisualStyleBackColor = false;
            this.spareButton.Visible = false;
            this.secondListTextBox.Location = new Point(18, 461);
            this.secondListTextBox.Margin = new Padding(5);
            this.secondListTextBox.Multiline = true;
            this.secondListTextBox.Name = StringDecoder.Decode("");
            this.secondListTextBox.Size = new Size(334, 94);
            this.secondListTextBox.TabIndex = 22;
            this.secondListTextBox.Text = componentResourceManager.GetString(StringDecoder.Decode(""));
            this.secondListTextBox.Visible = false;
            this.spareTextBox2.Location = new Point(854, 395);
            this.spareTextBox2.Margin = new Padding(5);
            this.spareTextBox2.Multiline = true;
            this.spareTextBox2.Name = StringDecoder.Decode("");
            this.spareTextBox2.ScrollBars = ScrollBars.Vertical;
            this.spareTextBox2.Size = new Size(103, 168);
            this.spareTextBox2.TabIndex = 21;
            this.spareTextBox2.Visible = false;
            this.spareTextBox3.Location = new Point(967, 395);
            this.spareTextBox3.Margin = new Padding(5);
            this.spareTextBox3.Multiline = true;
            this.spareTextBox3.Name = StringDecoder.Decode("");
            this.spareTextBox3.ScrollBars = ScrollBars.Vertical;
            this.spareTextBox3.Size = new Size(317, 168);
            this.spareTextBox3.TabIndex = 20;
            this.spareTextBox3.Visible = false;
            this.taxRateValueTextBox.Location = new Point(159, 12);
            this.taxRateValueTextBox.Margin = new Padding(5);
            this.taxRateValueTextBox.Name = StringDecoder.Decode("");
            this.taxRateValueTextBox.Size = new Size(35, 23);
            this.taxRateValueTextBox.TabIndex = 19;
            this.taxRateValueTextBox.Visible = false;
            this.percentLabel.AutoSize = true;
            this.percentLabel.Location = new Point(131, 16);
            this.percentLabel.Margin = new Padding(5, 0, 5, 0);
            this.percentLabel.Name = StringDecoder.Decode("");
            this.percentLabel.Size = new Size(19, 15);
            this.percentLabel.TabIndex = 18;
            this.percentLabel.Text = StringDecoder.Decode("$");
            this.taxRateLabel.AutoSize = true;
            this.taxRateLabel.Location = new Point(22, 15);
            this.taxRateLabel.Margin = new Padding(5, 0, 5, 0);
            this.taxRateLabel.Name = StringDecoder.Decode("");
            this.taxRateLabel.Size = new Size(55, 15);
            this.taxRateLabel.TabIndex = 17;
            this.taxRateLabel.Text = StringDecoder.Decode("涌趸砌ﰛ");
            this.taxRateTextBox.Location = new Point(86, 12);
            this.taxRateTextBox.Margin = new Padding(5);
            this.taxRateTextBox.Name = StringDecoder.Decode("");
            this.taxRateTextBox.Size = new Size(35, 23);
            this.taxRateTextBox.TabIndex = 16;
            this.firstListTextBox.Location = new Point(18, 357);
            this.firstListTextBox.Margin = new Padding(5);
            this.firstListTextBox.Multiline = true;
            this.firstListTextBox.Name = StringDecoder.Decode("");
            this.firstListTextBox.Size = new Size(334, 94);
            this.firstListTextBox.TabIndex = 15;
            this.firstListTextBox.Text = componentResourceManager.GetString(StringDecoder.Decode(""));
            this.firstListTextBox.Visible = false;
            this.appIdValueTextBox.Location = new Point(640, 88);
            this.appIdValueTextBox.Margin = new Padding(5);
            this.appIdValueTextBox.Name = StringDecoder.Decode("");
            this.appIdValueTextBox.Size = new Size(143, 23);
            this.appIdValueTextBox.TabIndex = 13;
            this.appIdValueTextBox.Visible = false;
            this.saveSettingsButton.BackColor = Color.Lavender;
            this.saveSettingsButton.Cursor = Cursors.Hand;
            this.saveSettingsButton.Font = new Font(StringDecoder.Decode("AŘȪ͜сԧفݪࡰ५੫ୢ"), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.saveSettingsButton.ForeColor = Color.Black;
            this.saveSettingsButton.Location = new Point(531, 257);
            this.saveSettingsButton.Margin = new Padding(3, 4, 3, 4);
            this.saveSettingsButton.Name = StringDecoder.Decode("");
            this.saveSettingsButton.Size = new Size(101, 30);
            this.saveSettingsButton.TabIndex = 9;
            this.saveSettingsButton.Text = StringDecoder.Decode("俟婙");
            this.saveSettingsButton.UseVisualStyleBackColor = false;
            this.saveSettingsButton.Click += new EventHandler(this.saveSettingsButton_Click);
            this.excludeWordsTextBox.Location = new Point(443, 63);
            this.excludeWordsTextBox.Margin = new Padding(5);
            this.excludeWordsTextBox.Name = StringDecoder.Decode("");
            this.excludeWordsTextBox.Size = new Size(249, 23);
            this.excludeWordsTextBox.TabIndex = 21;
            this.statusLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.statusLabel.AutoSize = true;
            this.statusLabel.Font = new Font(StringDecoder.Decode("AŘȪ͜сԧفݪࡰ५੫ୢ"), 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.statusLabel.Location = new Point(15, 630);
            this.statusLabel.Margin = new Padding(5, 0, 5, 0);
            this.statusLabel.Name = StringDecoder.Decode("");
            this.statusLabel.Size = new Size(0, 14);
            this.statusLabel.TabIndex = 25;
            this.includeWordsTextBox.Location = new Point(88, 62);
            this.includeWordsTextBox.Margin = new Padding(5);
            this.includeWordsTextBox.Name = StringDecoder.Decode("");
            this.includeWordsTextBox.Size = new Size(245, 23);
            this.includeWordsTextBox.TabIndex = 19;
            this.mainTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mainTabControl.Controls.Add((Control)this.searchTabPage);
            this.mainTabControl.Controls.Add((Control)this.settingsTabPage);
            this.mainTabControl.Location = new Point(14, 15);
            this.mainTabControl.Margin = new Padding(3, 4, 3, 4);
            this.mainTabControl.Name = StringDecoder.Decode("");
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new Size(1300, 600);
            this.mainTabControl.TabIndex = 24;
            this.searchTabPage.Controls.Add((Control)this.gridNoticeLabel);
            this.searchTabPage.Controls.Add((Control)this.exportCodesButton);
            this.searchTabPage.Controls.Add((Control)this.conditionTabControl);
            this.searchTabPage.Controls.Add((Control)this.countLabel);
            this.searchTabPage.Controls.Add((Control)this.countCaptionLabel);
            this.searchTabPage.Controls.Add((Control)this.resultGrid);
            this.searchTabPage.Controls.Add((Control)this.exportAllButton);
            this.searchTabPage.Location = new Point(4, 24);
            this.searchTabPage.Margin = new Padding(3, 4, 3, 4);
            this.searchTabPage.Name = StringDecoder.Decode("");
            this.searchTabPage.Padding = new Padding(3, 4, 3, 4);
            this.searchTabPage.Size = new Size(1292, 572);
            this.searchTabPage.TabIndex = 0;
            this.searchTabPage.Text = StringDecoder.Decode("#栞缣");
            this.searchTabPage.UseVisualStyleBackColor = true;
            this.gridNoticeLabel.AutoSize = true;
            this.gridNoticeLabel.Font = new Font(StringDecoder.Decode(""), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.gridNoticeLabel.ForeColor = Color.Red;
            this.gridNoticeLabel.Location = new Point(289, 156);
            this.gridNoticeLabel.Margin = new Padding(5, 0, 5, 0);
            this.gridNoticeLabel.Name = StringDecoder.Decode("");
            this.gridNoticeLabel.Size = new Size(707, 15);
            this.gridNoticeLabel.TabIndex = 27;
            this.gridNoticeLabel.Text = StringDecoder.Decode("");
            this.exportCodesButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.exportCodesButton.BackColor = Color.Lavender;
            this.exportCodesButton.Cursor = Cursors.Hand;
            this.exportCodesButton.Font = new Font(StringDecoder.Decode("AŘȪ͜сԧفݪࡰ५੫ୢ"), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.exportCodesButton.ForeColor = Color.Black;
            this.exportCodesButton.Location = new Point(1004, 142);
            this.exportCodesButton.Margin = new Padding(3, 4, 3, 4);
            this.exportCodesButton.Name = StringDecoder.Decode("");
            this.exportCodesButton.Size = new Size(137, 30);
            this.exportCodesButton.TabIndex = 25;
            this.exportCodesButton.Text = StringDecoder.Decode("");
            this.exportCodesButton.UseVisualStyleBackColor = false;
            this.exportCodesButton.Click += new EventHandler(this.exportCodesButton_Click);
            this.conditionTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.conditionTabControl.Controls.Add((Control)this.searchConditionTabPage);
            this.conditionTabControl.Controls.Add((Control)this.filterTabPage);
            this.conditionTabControl.Location = new Point(21, 8);
            this.conditionTabControl.Margin = new Padding(3, 4, 3, 4);
            this.conditionTabControl.Name = StringDecoder.Decode("");
            this.conditionTabControl.SelectedIndex = 0;
            this.conditionTabControl.Size = new Size(1250, 126);
            this.conditionTabControl.TabIndex = 24;
            this.searchConditionTabPage.Controls.Add((Control)this.conditionLabel);
            this.searchConditionTabPage.Controls.Add((Control)this.conditionComboBox);
            this.searchConditionTabPage.Controls.Add((Control)this.pointsGroupBox);
            this.searchConditionTabPage.Controls.Add((Control)this.noticeLabel);
            this.searchConditionTabPage.Controls.Add((Control)this.spareComboBox);
            this.searchConditionTabPage.Controls.Add((Control)this.sellerLabel);
            this.searchConditionTabPage.Controls.Add((Control)this.listRangeComboBox);
            this.searchConditionTabPage.Controls.Add((Control)this.sellerTextBox);
            this.searchConditionTabPage.Controls.Add((Control)this.listRangeLabel);
            this.searchConditionTabPage.Controls.Add((Control)this.startButton);
            this.searchConditionTabPage.Controls.Add((Control)this.excludeWordsLabel);
            this.searchConditionTabPage.Controls.Add((Control)this.stopButton);
            this.searchConditionTabPage.Controls.Add((Control)this.excludeWordsTextBox);
            this.searchConditionTabPage.Controls.Add((Control)this.stockLabel);
            this.searchConditionTabPage.Controls.Add((Control)this.includeWordsLabel);
            this.searchConditionTabPage.Controls.Add((Control)this.stockComboBox);
            this.searchConditionTabPage.Controls.Add((Control)this.includeWordsTextBox);
            this.searchConditionTabPage.Controls.Add((Control)this.shippingLabel);
            this.searchConditionTabPage.Controls.Add((Control)this.shippingComboBox);
            this.searchConditionTabPage.Location = new Point(4, 24);
            this.searchConditionTabPage.Margin = new Padding(3, 4, 3, 4);
            this.searchConditionTabPage.Name = StringDecoder.Decode("");
            this.searchConditionTabPage.Padding = new Padding(3, 4, 3, 4);
            this.searchConditionTabPage.Size = new Size(1242, 98);
            this.searchConditionTabPage.TabIndex = 0;
            this.searchConditionTabPage.Text = StringDecoder.Decode("啂嗂欞縣");
            this.searchConditionTabPage.UseVisualStyleBackColor = true;
            this.conditionLabel.AutoSize = true;
            this.conditionLabel.Location = new Point(609, 28);
            this.conditionLabel.Margin = new Padding(5, 0, 5, 0);
            this.conditionLabel.Name = StringDecoder.Decode("");
            this.conditionLabel.Size = new Size(67, 15);
            this.conditionLabel.TabIndex = 27;
            this.conditionLabel.Text = StringDecoder.Decode("");
            this.conditionLabel.Visible = false;
            this.conditionComboBox.FormattingEnabled = true;
            this.conditionComboBox.Location = new Point(680, 23);
            this.conditionComboBox.Margin = new Padding(3, 4, 3, 4);
            this.conditionComboBox.Name = StringDecoder.Decode("");
            this.conditionComboBox.Size = new Size(74, 23);
            this.conditionComboBox.TabIndex = 28;
            this.conditionComboBox.Visible = false;
            this.pointsGroupBox.Controls.Add((Control)this.excludePointsRadioButton);
            this.pointsGroupBox.Controls.Add((Control)this.includePointsRadioButton);
            this.pointsGroupBox.Location = new Point(757, 53);
            this.pointsGroupBox.Name = StringDecoder.Decode("");
            this.pointsGroupBox.Size = new Size(198, 40);
            this.pointsGroupBox.TabIndex = 26;
            this.pointsGroupBox.TabStop = false;
            this.pointsGroupBox.Text = StringDecoder.Decode("");
            this.excludePointsRadioButton.AutoSize = true;
            this.excludePointsRadioButton.Location = new Point(69, 16);
            this.excludePointsRadioButton.Name = StringDecoder.Decode("");
            this.excludePointsRadioButton.Size = new Size(67, 19);
            this.excludePointsRadioButton.TabIndex = 28;
            this.excludePointsRadioButton.Text = StringDecoder.Decode("启ㆂ㉨㍅");
            this.excludePointsRadioButton.UseVisualStyleBackColor = true;
            this.includePointsRadioButton.AutoSize = true;
            this.includePointsRadioButton.Checked = true;
            this.includePointsRadioButton.Location = new Point(11, 16);
            this.includePointsRadioButton.Name = StringDecoder.Decode("");
            this.includePointsRadioButton.Size = new Size(56, 19);
            this.includePointsRadioButton.TabIndex = 27;
            this.includePointsRadioButton.TabStop = true;
            this.includePointsRadioButton.Text = StringDecoder.Decode("吨ㆃ㊊");
            this.includePointsRadioButton.UseVisualStyleBackColor = true;
            this.noticeLabel.AutoSize = true;
            this.noticeLabel.Location = new Point(617, 4);
            this.noticeLabel.Margin = new Padding(5, 0, 5, 0);
            this.noticeLabel.Name = StringDecoder.Decode("");
            this.noticeLabel.Size = new Size(620, 15);
            this.noticeLabel.TabIndex = 25;
            this.noticeLabel.Text = StringDecoder.Decode("");
            this.sellerLabel.AutoSize = true;
            this.sellerLabel.Location = new Point(7, 27);
            this.sellerLabel.Margin = new Padding(5, 0, 5, 0);
            this.sellerLabel.Name = StringDecoder.Decode("");
            this.sellerLabel.Size = new Size(77, 15);
            this.sellerLabel.TabIndex = 0;
            this.sellerLabel.Text = StringDecoder.Decode("");
            this.sellerTextBox.Location = new Point(88, 25);
            this.sellerTextBox.Margin = new Padding(5);
            this.sellerTextBox.Name = StringDecoder.Decode("");
            this.sellerTextBox.Size = new Size(148, 23);
            this.sellerTextBox.TabIndex = 1;
            this.startButton.BackColor = Color.Lavender;
            this.startButton.Cursor = Cursors.Hand;
            this.startButton.Font = new Font(StringDecoder.Decode("AŘȪ͜сԧفݪࡰ५੫ୢ"), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.startButton.ForeColor = Color.Black;
            this.startButton.Location = new Point(974, 61);
            this.startButton.Margin = new Padding(3, 4, 3, 4);
            this.startButton.Name = StringDecoder.Decode("");
            this.startButton.Size = new Size(101, 30);
            this.startButton.TabIndex = 6;
            this.startButton.Text = StringDecoder.Decode("宝襍");
            this.startButton.UseVisualStyleBackColor = false;
            this.startButton.Click += new EventHandler(this.startButton_Click);
            this.stopButton.BackColor = Color.Lavender;
            this.stopButton.Cursor = Cursors.Hand;
            this.stopButton.Font = new Font(StringDecoder.Decode("AŘȪ͜сԧفݪࡰ५੫ୢ"), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.stopButton.ForeColor = Color.Black;
            this.stopButton.Location = new Point(1083, 61);
            this.stopButton.Margin = new Padding(3, 4, 3, 4);
            this.stopButton.Name = StringDecoder.Decode("");
            this.stopButton.Size = new Size(108, 30);
            this.stopButton.TabIndex = 11;
            this.stopButton.Text = StringDecoder.Decode("");
            this.stopButton.UseVisualStyleBackColor = false;
            this.stopButton.Visible = false;
            this.stopButton.Click += new EventHandler(this.stopButton_Click);
            this.stockLabel.AutoSize = true;
            this.stockLabel.Location = new Point(253, 28);
            this.stockLabel.Margin = new Padding(5, 0, 5, 0);
            this.stockLabel.Name = StringDecoder.Decode("");
            this.stockLabel.Size = new Size(43, 15);
            this.stockLabel.TabIndex = 14;
            this.stockLabel.Text = StringDecoder.Decode("圫復ﴛ");
            this.stockComboBox.FormattingEnabled = true;
            this.stockComboBox.Location = new Point(302, 24);
            this.stockComboBox.Margin = new Padding(3, 4, 3, 4);
            this.stockComboBox.Name = StringDecoder.Decode("");
            this.stockComboBox.Size = new Size(81, 23);
            this.stockComboBox.TabIndex = 15;
            this.shippingLabel.AutoSize = true;
            this.shippingLabel.Location = new Point(409, 28);
            this.shippingLabel.Margin = new Padding(5, 0, 5, 0);
            this.shippingLabel.Name = StringDecoder.Decode("");
            this.shippingLabel.Size = new Size(43, 15);
            this.shippingLabel.TabIndex = 16;
            this.shippingLabel.Text = StringDecoder.Decode("适撛ﴛ");
            this.shippingComboBox.FormattingEnabled = true;
            this.shippingComboBox.Location = new Point(460, 23);
            this.shippingComboBox.Margin = new Padding(3, 4, 3, 4);
            this.shippingComboBox.Name = StringDecoder.Decode("");
            this.shippingComboBox.Size = new Size(140, 23);
            this.shippingComboBox.TabIndex = 17;
            this.filterTabPage.Controls.Add((Control)this.categoryFilterLabel);
            this.filterTabPage.Controls.Add((Control)this.categoryFilterComboBox);
            this.filterTabPage.Controls.Add((Control)this.filterNoticeLabel);
            this.filterTabPage.Controls.Add((Control)this.rateSeparatorLabel);
            this.filterTabPage.Controls.Add((Control)this.rateToTextBox);
            this.filterTabPage.Controls.Add((Control)this.rateUnitLabel);
            this.filterTabPage.Controls.Add((Control)this.rateFromTextBox);
            this.filterTabPage.Controls.Add((Control)this.rateLabel);
            this.filterTabPage.Controls.Add((Control)this.profitSeparatorLabel);
            this.filterTabPage.Controls.Add((Control)this.profitToTextBox);
            this.filterTabPage.Controls.Add((Control)this.profitUnitLabel);
            this.filterTabPage.Controls.Add((Control)this.profitFromTextBox);
            this.filterTabPage.Controls.Add((Control)this.profitLabel);
            this.filterTabPage.Controls.Add((Control)this.filterUnitLabel2);
            this.filterTabPage.Controls.Add((Control)this.filterTextBox2);
            this.filterTabPage.Controls.Add((Control)this.filterLabel2);
            this.filterTabPage.Controls.Add((Control)this.filterUnitLabel1);
            this.filterTabPage.Controls.Add((Control)this.filterTextBox1);
            this.filterTabPage.Controls.Add((Control)this.filterLabel1);
            this.filterTabPage.Controls.Add((Control)this.filterButton);
            this.filterTabPage.Location = new Point(4, 24);
            this.filterTabPage.Margin = new Padding(3, 4, 3, 4);
            this.filterTabPage.Name = StringDecoder.Decode("");
            this.filterTabPage.Padding = new Padding(3, 4, 3, 4);
            this.filterTabPage.Size = new Size(1242, 98);
            this.filterTabPage.TabIndex = 1;
            this.filterTabPage.Text = StringDecoder.Decode("");
            this.filterTabPage.UseVisualStyleBackColor = true;
            this.filterNoticeLabel.AutoSize = true;
            this.filterNoticeLabel.Font = new Font(StringDecoder.Decode(""), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.filterNoticeLabel.ForeColor = Color.Red;
            this.filterNoticeLabel.Location = new Point(548, 21);
            this.filterNoticeLabel.Margin = new Padding(5, 0, 5, 0);
            this.filterNoticeLabel.Name = StringDecoder.Decode("");
            this.filterNoticeLabel.Size = new Size(382, 15);
            this.filterNoticeLabel.TabIndex = 26;
            this.filterNoticeLabel.Text = StringDecoder.Decode("");
            this.rateSeparatorLabel.AutoSize = true;
            this.rateSeparatorLabel.Location = new Point(447, 62);
            this.rateSeparatorLabel.Margin = new Padding(5, 0, 5, 0);
            this.rateSeparatorLabel.Name = StringDecoder.Decode("");
            this.rateSeparatorLabel.Size = new Size(19, 15);
            this.rateSeparatorLabel.TabIndex = 25;
            this.rateSeparatorLabel.Text = StringDecoder.Decode("｟");
            this.rateToTextBox.Location = new Point(474, 58);
            this.rateToTextBox.Margin = new Padding(3, 4, 3, 4);
            this.rateToTextBox.Name = StringDecoder.Decode("");
            this.rateToTextBox.Size = new Size(74, 23);
            this.rateToTextBox.TabIndex = 24;
            this.rateUnitLabel.AutoSize = true;
            this.rateUnitLabel.Location = new Point(548, 62);
            this.rateUnitLabel.Margin = new Padding(5, 0, 5, 0);
            this.rateUnitLabel.Name = StringDecoder.Decode("");
            this.rateUnitLabel.Size = new Size(19, 15);
            this.rateUnitLabel.TabIndex = 23;
            this.rateUnitLabel.Text = StringDecoder.Decode("$");
            this.rateFromTextBox.Location = new Point(365, 58);
            this.rateFromTextBox.Margin = new Padding(3, 4, 3, 4);
            this.rateFromTextBox.Name = StringDecoder.Decode("");
            this.rateFromTextBox.Size = new Size(74, 23);
            this.rateFromTextBox.TabIndex = 22;
            this.rateLabel.AutoSize = true;
            this.rateLabel.Location = new Point(302, 61);
            this.rateLabel.Margin = new Padding(5, 0, 5, 0);
            this.rateLabel.Name = StringDecoder.Decode("");
            this.rateLabel.Size = new Size(55, 15);
            this.rateLabel.TabIndex = 21;
            this.rateLabel.Text = StringDecoder.Decode("刭矉熅ﰛ");
            this.profitSeparatorLabel.AutoSize = true;
            this.profitSeparatorLabel.Location = new Point(164, 61);
            this.profitSeparatorLabel.Margin = new Padding(5, 0, 5, 0);
            this.profitSeparatorLabel.Name = StringDecoder.Decode("");
            this.profitSeparatorLabel.Size = new Size(19, 15);
            this.profitSeparatorLabel.TabIndex = 20;
            this.profitSeparatorLabel.Text = StringDecoder.Decode("｟");
            this.profitToTextBox.Location = new Point(191, 57);
            this.profitToTextBox.Margin = new Padding(3, 4, 3, 4);
            this.profitToTextBox.Name = StringDecoder.Decode("");
            this.profitToTextBox.Size = new Size(74, 23);
            this.profitToTextBox.TabIndex = 19;
            this.profitUnitLabel.AutoSize = true;
            this.profitUnitLabel.Location = new Point(265, 61);
            this.profitUnitLabel.Margin = new Padding(5, 0, 5, 0);
            this.profitUnitLabel.Name = StringDecoder.Decode("");
            this.profitUnitLabel.Size = new Size(19, 15);
            this.profitUnitLabel.TabIndex = 18;
            this.profitUnitLabel.Text = StringDecoder.Decode("冇");
            this.profitFromTextBox.Location = new Point(82, 57);
            this.profitFromTextBox.Margin = new Padding(3, 4, 3, 4);
            this.profitFromTextBox.Name = StringDecoder.Decode("");
            this.profitFromTextBox.Size = new Size(74, 23);
            this.profitFromTextBox.TabIndex = 17;
            this.profitLabel.AutoSize = true;
            this.profitLabel.Location = new Point(19, 60);
            this.profitLabel.Margin = new Padding(5, 0, 5, 0);
            this.profitLabel.Name = StringDecoder.Decode("");
            this.profitLabel.Size = new Size(55, 15);
            this.profitLabel.TabIndex = 16;
            this.profitLabel.Text = StringDecoder.Decode("刭矉驏ﰛ");
            this.filterUnitLabel2.AutoSize = true;
            this.filterUnitLabel2.Location = new Point(465, 21);
            this.filterUnitLabel2.Margin = new Padding(5, 0, 5, 0);
            this.filterUnitLabel2.Name = StringDecoder.Decode("");
            this.filterUnitLabel2.Size = new Size(43, 15);
            this.filterUnitLabel2.TabIndex = 13;
            this.filterUnitLabel2.Text = StringDecoder.Decode("亹俧厄");
            this.filterTextBox2.Location = new Point(390, 17);
            this.filterTextBox2.Margin = new Padding(3, 4, 3, 4);
            this.filterTextBox2.Name = StringDecoder.Decode("");
            this.filterTextBox2.Size = new Size(74, 23);
            this.filterTextBox2.TabIndex = 12;
            this.filterLabel2.AutoSize = true;
            this.filterLabel2.Location = new Point(286, 21);
            this.filterLabel2.Margin = new Padding(5, 0, 5, 0);
            this.filterLabel2.Name = StringDecoder.Decode("");
            this.filterLabel2.Size = new Size(103, 15);
            this.filterLabel2.TabIndex = 11;
            this.filterLabel2.Text = StringDecoder.Decode("斸嗆翉勿僅蔆捲\uF81B");
            this.filterUnitLabel1.AutoSize = true;
            this.filterUnitLabel1.Location = new Point(215, 21);
            this.filterUnitLabel1.Margin = new Padding(5, 0, 5, 0);
            this.filterUnitLabel1.Name = StringDecoder.Decode("");
            this.filterUnitLabel1.Size = new Size(43, 15);
            this.filterUnitLabel1.TabIndex = 10;
            this.filterUnitLabel1.Text = StringDecoder.Decode("低俧厄");
            this.filterTextBox1.Location = new Point(139, 17);
            this.filterTextBox1.Margin = new Padding(3, 4, 3, 4);
            this.filterTextBox1.Name = StringDecoder.Decode("");
            this.filterTextBox1.Size = new Size(74, 23);
            this.filterTextBox1.TabIndex = 9;
            this.filterLabel1.AutoSize = true;
            this.filterLabel1.Location = new Point(19, 21);
            this.filterLabel1.Margin = new Padding(5, 0, 5, 0);
            this.filterLabel1.Name = StringDecoder.Decode("");
            this.filterLabel1.Size = new Size(111, 15);
            this.filterLabel1.TabIndex = 8;
            this.filterLabel1.Text = StringDecoder.Decode("");
            this.filterButton.BackColor = Color.Lavender;
            this.filterButton.Cursor = Cursors.Hand;
            this.filterButton.Font = new Font(StringDecoder.Decode("AŘȪ͜сԧفݪࡰ५੫ୢ"), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.filterButton.ForeColor = Color.Black;
            this.filterButton.Location = new Point(909, 53);
            this.filterButton.Margin = new Padding(3, 4, 3, 4);
            this.filterButton.Name = StringDecoder.Decode("");
            this.filterButton.Size = new Size(101, 30);
            this.filterButton.TabIndex = 7;
            this.filterButton.Text = StringDecoder.Decode("絚ㆉ趾㍾");
            this.filterButton.UseVisualStyleBackColor = false;
            this.filterButton.Click += new EventHandler(this.filterButton_Click);
            dataGridViewCellStyle1.BackColor = Color.Azure;
            this.resultGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.resultGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.resultGrid.BackgroundColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(255, 0, 51);
            dataGridViewCellStyle2.Font = new Font(StringDecoder.Decode(""), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.resultGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.resultGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.resultGrid.Columns.AddRange(new DataGridViewColumn[17] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10, this.gridColumn11, this.gridColumn12, this.gridColumn13, this.gridColumn14, this.linkColumn1, this.linkColumn2, this.linkColumn3 });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font(StringDecoder.Decode(""), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.resultGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.resultGrid.EnableHeadersVisualStyles = false;
            this.resultGrid.Location = new Point(21, 185);
            this.resultGrid.Margin = new Padding(3, 4, 3, 4);
            this.resultGrid.Name = StringDecoder.Decode("");
            this.resultGrid.ReadOnly = true;
            this.resultGrid.RowTemplate.Height = 50;
            this.resultGrid.Size = new Size(1250, 379);
            this.resultGrid.TabIndex = 5;
            this.resultGrid.CellContentClick += new DataGridViewCellEventHandler(this.resultGrid_CellContentClick);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.gridColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.gridColumn1.HeaderText = StringDecoder.Decode("");
            this.gridColumn1.Name = StringDecoder.Decode("iţɯ");
            this.gridColumn1.ReadOnly = true;
            this.gridColumn1.Width = 120;
            this.gridColumn2.HeaderText = StringDecoder.Decode("啅嗃嘌");
            this.gridColumn2.Name = StringDecoder.Decode("");
            this.gridColumn2.ReadOnly = true;
            this.gridColumn2.Width = 350;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.gridColumn3.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridColumn3.HeaderText = StringDecoder.Decode("");
            this.gridColumn3.Name = StringDecoder.Decode("");
            this.gridColumn3.ReadOnly = true;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.gridColumn4.DefaultCellStyle = dataGridViewCellStyle6;
            this.gridColumn4.HeaderText = StringDecoder.Decode("");
            this.gridColumn4.Name = StringDecoder.Decode("");
            this.gridColumn4.ReadOnly = true;
            this.gridColumn5.HeaderText = StringDecoder.Decode("レ㇒㊱㏢镉锂曇弰");
            this.gridColumn5.Name = StringDecoder.Decode("");
            this.gridColumn5.ReadOnly = true;
            this.gridColumn5.Width = 140;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.gridColumn6.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridColumn6.HeaderText = StringDecoder.Decode("");
            this.gridColumn6.Name = StringDecoder.Decode("uūɪͬѵ");
            this.gridColumn6.ReadOnly = true;
            this.gridColumn6.Width = 80;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.gridColumn7.DefaultCellStyle = dataGridViewCellStyle8;
            this.gridColumn7.HeaderText = StringDecoder.Decode("");
            this.gridColumn7.Name = StringDecoder.Decode("");
            this.gridColumn7.ReadOnly = true;
            this.gridColumn8.HeaderText = StringDecoder.Decode("モ㇐㊳㏤匪宪");
            this.gridColumn8.Name = StringDecoder.Decode("vŰɬ͡Ѫ");
            this.gridColumn8.ReadOnly = true;
            this.gridColumn8.Width = 80;
            this.gridColumn9.HeaderText = StringDecoder.Decode("ザㆦ㊻");
            this.gridColumn9.Name = StringDecoder.Decode("wŪɸͤ");
            this.gridColumn9.ReadOnly = true;
            this.gridColumn10.HeaderText = StringDecoder.Decode("");
            this.gridColumn10.Name = StringDecoder.Decode("");
            this.gridColumn10.ReadOnly = true;
            this.gridColumn11.HeaderText = StringDecoder.Decode("");
            this.gridColumn11.Name = StringDecoder.Decode("");
            this.gridColumn11.ReadOnly = true;
            this.gridColumn11.Width = 200;
            this.gridColumn12.HeaderText = StringDecoder.Decode("扈摲枘");
            this.gridColumn12.Name = StringDecoder.Decode("eŧɤ");
            this.gridColumn12.ReadOnly = true;
            this.gridColumn13.HeaderText = StringDecoder.Decode("刪矈驌");
            this.gridColumn13.Name = StringDecoder.Decode("");
            this.gridColumn13.ReadOnly = true;
            this.gridColumn14.HeaderText = StringDecoder.Decode("");
            this.gridColumn14.Name = StringDecoder.Decode("");
            this.gridColumn14.ReadOnly = true;
            this.linkColumn1.HeaderText = StringDecoder.Decode("");
            this.linkColumn1.Name = StringDecoder.Decode("");
            this.linkColumn1.ReadOnly = true;
            this.linkColumn1.Resizable = DataGridViewTriState.True;
            this.linkColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.linkColumn2.HeaderText = StringDecoder.Decode("ョ㇊㋯㏾㓉");
            this.linkColumn2.Name = StringDecoder.Decode("");
            this.linkColumn2.ReadOnly = true;
            this.linkColumn2.Resizable = DataGridViewTriState.True;
            this.linkColumn2.SortMode = DataGridViewColumnSortMode.Automatic;
            this.linkColumn3.HeaderText = StringDecoder.Decode("");
            this.linkColumn3.Name = StringDecoder.Decode("vŰɭ");
            this.linkColumn3.ReadOnly = true;
            this.linkColumn3.Resizable = DataGridViewTriState.True;
            this.linkColumn3.SortMode = DataGridViewColumnSortMode.Automatic;
            this.linkColumn3.Width = 300;
            this.exportAllButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.exportAllButton.BackColor = Color.Lavender;
            this.exportAllButton.Cursor = Cursors.Hand;
            this.exportAllButton.Font = new Font(StringDecoder.Decode("AŘȪ͜сԧفݪࡰ५੫ୢ"), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.exportAllButton.ForeColor = Color.Black;
            this.exportAllButton.Location = new Point(1147, 142);
            this.exportAllButton.Margin = new Padding(3, 4, 3, 4);
            this.exportAllButton.Name = StringDecoder.Decode("");
            this.exportAllButton.Size = new Size(124, 30);
            this.exportAllButton.TabIndex = 7;
            this.exportAllButton.Text = StringDecoder.Decode("啁嗇㋂㏸㒼哸咚");
            this.exportAllButton.UseVisualStyleBackColor = false;
            this.exportAllButton.Click += new EventHandler(this.exportAllButton_Click);
            this.progressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar.Location = new Point(14, 650);
            this.progressBar.Margin = new Padding(3, 4, 3, 4);
            this.progressBar.Name = StringDecoder.Decode("");
            this.progressBar.Size = new Size(1300, 15);
            this.progressBar.TabIndex = 23;
            this.categoryFilterComboBox.FormattingEnabled = true;
            this.categoryFilterComboBox.Location = new Point(688, 57);
            this.categoryFilterComboBox.Margin = new Padding(3, 4, 3, 4);
            this.categoryFilterComboBox.Name = StringDecoder.Decode("");
            this.categoryFilterComboBox.Size = new Size(198, 23);
            this.categoryFilterComboBox.TabIndex = 27;
            this.categoryFilterLabel.AutoSize = true;
            this.categoryFilterLabel.Location = new Point(587, 62);
            this.categoryFilterLabel.Margin = new Padding(5, 0, 5, 0);
            this.categoryFilterLabel.Name = StringDecoder.Decode("");
            this.categoryFilterLabel.Size = new Size(100, 15);
            this.categoryFilterLabel.TabIndex = 28;
            this.categoryFilterLabel.Text = StringDecoder.Decode("");
            this.AutoScaleDimensions = new SizeF(7f, 15f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1334, 680);
            this.Controls.Add((Control)this.statusLabel);
            this.Controls.Add((Control)this.mainTabControl);
            this.Controls.Add((Control)this.progressBar);
            this.Font = new Font(StringDecoder.Decode(""), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.Icon = (Icon)componentResourceManager.GetObject(StringDecoder.Decode(""));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = StringDecoder.Decode("Cūɱͯа");
            this.Text = StringDecoder.Decode("");
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new EventHandler(this.MainForm_Load);
            this.settingsTabPage.ResumeLayout(false);
            this.settingsTabPage.PerformLayout();
            this.sellerGroupBox.ResumeLayout(false);
            this.sellerGroupBox.PerformLayout();
            this.appIdGroupBox.ResumeLayout(false);
            this.appIdGroupBox.PerformLayout();
            this.mainTabControl.ResumeLayout(false);
            this.searchTabPage.ResumeLayout(false);
            this.searchTabPage.PerformLayout();
            this.conditionTabControl.ResumeLayout(false);
            this.searchConditionTabPage.ResumeLayout(false);
            this.searchConditionTabPage.PerformLayout();
            this.pointsGroupBox.ResumeLayout(false);
            this.pointsGroupBox.PerformLayout();
            this.filterTabPage.ResumeLayout(false);
            this.filterTabPage.PerformLayout();
            ((ISupportInitialize)this.resultGrid).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
