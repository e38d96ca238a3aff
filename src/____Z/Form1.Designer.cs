namespace ヤフマルZ
{
    partial class Form1
    {
        private System.Windows.Forms.ComboBox cmb_CategoryLevel2;

        private System.Windows.Forms.ComboBox cmb_CategoryLevel;

        private System.Windows.Forms.Label label10;

        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.Label label7;

        private System.Windows.Forms.Label lbl_ItemCnt;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.TabPage tabPage2;

        private System.Windows.Forms.TextBox textBox1;

        private System.Windows.Forms.TextBox txt_CategoryList3;

        private System.Windows.Forms.Button btn_GetCategory;

        private System.Windows.Forms.TextBox txt_CategoryList2;

        private System.Windows.Forms.TextBox txt_CategoryListInput;

        private System.Windows.Forms.TextBox txt_CategoryListForGet;

        private System.Windows.Forms.TextBox txt_HidTax;

        private System.Windows.Forms.Label label9;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.TextBox txt_Tax;

        private System.Windows.Forms.TextBox txt_CategoryList1;

        private System.Windows.Forms.TextBox txt_HidApiKey;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.TextBox txt_ApiKey;
        
        private System.Windows.Forms.Button btn_Save;

        private System.Windows.Forms.TextBox txt_JyogaiKeyword;

        private System.Windows.Forms.Label lbl_CategoryName;

        private System.Windows.Forms.TextBox txt_Keyword;
        
        private System.Windows.Forms.TabControl tabControl1;
        
        private System.Windows.Forms.TabPage tabPage1;

        private System.Windows.Forms.ComboBox cmb_Shipping;
        
        private System.Windows.Forms.Label label6;
        
        private System.Windows.Forms.ComboBox cmb_Stock;
        
        private System.Windows.Forms.Label label5;
        
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.Button btn_Cancel;
        
        private System.Windows.Forms.Button btn_Start;

        private System.Windows.Forms.TextBox txt_ShopId;
        
        private System.Windows.Forms.DataGridView dataGridView1;
        
        private System.Windows.Forms.Button btn_Csv;
        
        private System.Windows.Forms.ProgressBar progressBar1;

        private System.Windows.Forms.Label label12;

        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_FbaSeller;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_Ranking;
        private System.Windows.Forms.Button btn_JanAsinOutput;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txt_ProfitRateTo;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txt_ProfitRateFrom;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txt_ProfitTo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txt_ProfitFrom;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txt_SpApiKey;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txt_HidSpApiKey;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmb_Condition;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn jan;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn yahoo_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn amazon_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn shipping;
        private System.Windows.Forms.DataGridViewTextBoxColumn point;
        private System.Windows.Forms.DataGridViewTextBoxColumn seller_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn size;
        private System.Windows.Forms.DataGridViewTextBoxColumn ranking;
        private System.Windows.Forms.DataGridViewTextBoxColumn category;
        private System.Windows.Forms.DataGridViewTextBoxColumn fee;
        private System.Windows.Forms.DataGridViewTextBoxColumn profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn profit_rate;
        private System.Windows.Forms.DataGridViewLinkColumn amazon;
        private System.Windows.Forms.DataGridViewLinkColumn monorate;
        private System.Windows.Forms.DataGridViewLinkColumn url;
        private System.Windows.Forms.TextBox txt_AmazonCategoryList;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmb_AmazonCategory;
        private System.Windows.Forms.LinkLabel linkLabel1;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmb_CategoryLevel2 = new System.Windows.Forms.ComboBox();
            this.cmb_CategoryLevel = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbl_ItemCnt = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txt_AmazonCategoryList = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txt_HidSpApiKey = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_SpApiKey = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_ApiKey = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txt_CategoryList3 = new System.Windows.Forms.TextBox();
            this.btn_GetCategory = new System.Windows.Forms.Button();
            this.txt_CategoryList2 = new System.Windows.Forms.TextBox();
            this.txt_CategoryListInput = new System.Windows.Forms.TextBox();
            this.txt_CategoryListForGet = new System.Windows.Forms.TextBox();
            this.txt_HidTax = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Tax = new System.Windows.Forms.TextBox();
            this.txt_CategoryList1 = new System.Windows.Forms.TextBox();
            this.txt_HidApiKey = new System.Windows.Forms.TextBox();
            this.btn_Save = new System.Windows.Forms.Button();
            this.txt_JyogaiKeyword = new System.Windows.Forms.TextBox();
            this.lbl_CategoryName = new System.Windows.Forms.Label();
            this.txt_Keyword = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label25 = new System.Windows.Forms.Label();
            this.btn_JanAsinOutput = new System.Windows.Forms.Button();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.cmb_Condition = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_ShopId = new System.Windows.Forms.TextBox();
            this.btn_Start = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_Stock = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb_Shipping = new System.Windows.Forms.ComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.cmb_AmazonCategory = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_ProfitRateTo = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_ProfitRateFrom = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_ProfitTo = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_ProfitFrom = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_FbaSeller = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_Ranking = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_Search = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.jan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yahoo_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amazon_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shipping = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.point = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seller_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ranking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.profit_rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amazon = new System.Windows.Forms.DataGridViewLinkColumn();
            this.monorate = new System.Windows.Forms.DataGridViewLinkColumn();
            this.url = new System.Windows.Forms.DataGridViewLinkColumn();
            this.btn_Csv = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb_CategoryLevel2
            // 
            this.cmb_CategoryLevel2.FormattingEnabled = true;
            this.cmb_CategoryLevel2.Location = new System.Drawing.Point(1162, 23);
            this.cmb_CategoryLevel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_CategoryLevel2.Name = "cmb_CategoryLevel2";
            this.cmb_CategoryLevel2.Size = new System.Drawing.Size(74, 23);
            this.cmb_CategoryLevel2.TabIndex = 24;
            this.cmb_CategoryLevel2.Visible = false;
            // 
            // cmb_CategoryLevel
            // 
            this.cmb_CategoryLevel.FormattingEnabled = true;
            this.cmb_CategoryLevel.Location = new System.Drawing.Point(890, 23);
            this.cmb_CategoryLevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_CategoryLevel.Name = "cmb_CategoryLevel";
            this.cmb_CategoryLevel.Size = new System.Drawing.Size(198, 23);
            this.cmb_CategoryLevel.TabIndex = 23;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(776, 27);
            this.label10.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(99, 15);
            this.label10.TabIndex = 22;
            this.label10.Text = "カテゴリー階層※：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(343, 66);
            this.label8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 15);
            this.label8.TabIndex = 20;
            this.label8.Text = "除外キーワード：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 66);
            this.label7.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 15);
            this.label7.TabIndex = 18;
            this.label7.Text = "キーワード：";
            // 
            // lbl_ItemCnt
            // 
            this.lbl_ItemCnt.AutoSize = true;
            this.lbl_ItemCnt.Location = new System.Drawing.Point(116, 156);
            this.lbl_ItemCnt.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_ItemCnt.Name = "lbl_ItemCnt";
            this.lbl_ItemCnt.Size = new System.Drawing.Size(0, 15);
            this.lbl_ItemCnt.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 154);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 15);
            this.label3.TabIndex = 9;
            this.label3.Text = "取得件数：";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txt_AmazonCategoryList);
            this.tabPage2.Controls.Add(this.textBox2);
            this.tabPage2.Controls.Add(this.txt_HidSpApiKey);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.textBox1);
            this.tabPage2.Controls.Add(this.txt_CategoryList3);
            this.tabPage2.Controls.Add(this.btn_GetCategory);
            this.tabPage2.Controls.Add(this.txt_CategoryList2);
            this.tabPage2.Controls.Add(this.txt_CategoryListInput);
            this.tabPage2.Controls.Add(this.txt_CategoryListForGet);
            this.tabPage2.Controls.Add(this.txt_HidTax);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txt_Tax);
            this.tabPage2.Controls.Add(this.txt_CategoryList1);
            this.tabPage2.Controls.Add(this.txt_HidApiKey);
            this.tabPage2.Controls.Add(this.btn_Save);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Size = new System.Drawing.Size(1292, 572);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "設定";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txt_AmazonCategoryList
            // 
            this.txt_AmazonCategoryList.Location = new System.Drawing.Point(841, 13);
            this.txt_AmazonCategoryList.Margin = new System.Windows.Forms.Padding(5);
            this.txt_AmazonCategoryList.Multiline = true;
            this.txt_AmazonCategoryList.Name = "txt_AmazonCategoryList";
            this.txt_AmazonCategoryList.Size = new System.Drawing.Size(334, 94);
            this.txt_AmazonCategoryList.TabIndex = 35;
            this.txt_AmazonCategoryList.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(18, 257);
            this.textBox2.Margin = new System.Windows.Forms.Padding(5);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(334, 94);
            this.textBox2.TabIndex = 34;
            this.textBox2.Visible = false;
            // 
            // txt_HidSpApiKey
            // 
            this.txt_HidSpApiKey.Location = new System.Drawing.Point(640, 212);
            this.txt_HidSpApiKey.Margin = new System.Windows.Forms.Padding(5);
            this.txt_HidSpApiKey.Name = "txt_HidSpApiKey";
            this.txt_HidSpApiKey.Size = new System.Drawing.Size(143, 23);
            this.txt_HidSpApiKey.TabIndex = 33;
            this.txt_HidSpApiKey.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.linkLabel1);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.txt_SpApiKey);
            this.groupBox3.Location = new System.Drawing.Point(18, 150);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(614, 100);
            this.groupBox3.TabIndex = 31;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "AmazonMWSAPIキー情報";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(9, 32);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(95, 15);
            this.linkLabel1.TabIndex = 30;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "SPAPI連携を行う";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 65);
            this.label23.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(113, 15);
            this.label23.TabIndex = 28;
            this.label23.Text = "SPAPI認証トークン：";
            // 
            // txt_SpApiKey
            // 
            this.txt_SpApiKey.Location = new System.Drawing.Point(127, 62);
            this.txt_SpApiKey.Margin = new System.Windows.Forms.Padding(5);
            this.txt_SpApiKey.Name = "txt_SpApiKey";
            this.txt_SpApiKey.Size = new System.Drawing.Size(472, 23);
            this.txt_SpApiKey.TabIndex = 29;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_ApiKey);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(18, 44);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(614, 100);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "YahooショッピングAPIキー情報";
            // 
            // txt_ApiKey
            // 
            this.txt_ApiKey.Location = new System.Drawing.Point(127, 44);
            this.txt_ApiKey.Margin = new System.Windows.Forms.Padding(5);
            this.txt_ApiKey.Name = "txt_ApiKey";
            this.txt_ApiKey.Size = new System.Drawing.Size(472, 23);
            this.txt_ApiKey.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 47);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "YahooAPIキー：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(854, 290);
            this.textBox1.Margin = new System.Windows.Forms.Padding(5);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(238, 94);
            this.textBox1.TabIndex = 25;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            this.textBox1.Visible = false;
            // 
            // txt_CategoryList3
            // 
            this.txt_CategoryList3.Location = new System.Drawing.Point(362, 357);
            this.txt_CategoryList3.Margin = new System.Windows.Forms.Padding(5);
            this.txt_CategoryList3.Multiline = true;
            this.txt_CategoryList3.Name = "txt_CategoryList3";
            this.txt_CategoryList3.Size = new System.Drawing.Size(366, 200);
            this.txt_CategoryList3.TabIndex = 24;
            this.txt_CategoryList3.Text = resources.GetString("txt_CategoryList3.Text");
            this.txt_CategoryList3.Visible = false;
            // 
            // btn_GetCategory
            // 
            this.btn_GetCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_GetCategory.BackColor = System.Drawing.Color.DarkBlue;
            this.btn_GetCategory.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_GetCategory.ForeColor = System.Drawing.Color.White;
            this.btn_GetCategory.Location = new System.Drawing.Point(1112, 349);
            this.btn_GetCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_GetCategory.Name = "btn_GetCategory";
            this.btn_GetCategory.Size = new System.Drawing.Size(122, 35);
            this.btn_GetCategory.TabIndex = 13;
            this.btn_GetCategory.Text = "カテゴリー取得";
            this.btn_GetCategory.UseVisualStyleBackColor = false;
            this.btn_GetCategory.Visible = false;
            // 
            // txt_CategoryList2
            // 
            this.txt_CategoryList2.Location = new System.Drawing.Point(18, 461);
            this.txt_CategoryList2.Margin = new System.Windows.Forms.Padding(5);
            this.txt_CategoryList2.Multiline = true;
            this.txt_CategoryList2.Name = "txt_CategoryList2";
            this.txt_CategoryList2.Size = new System.Drawing.Size(334, 94);
            this.txt_CategoryList2.TabIndex = 22;
            this.txt_CategoryList2.Text = resources.GetString("txt_CategoryList2.Text");
            this.txt_CategoryList2.Visible = false;
            // 
            // txt_CategoryListInput
            // 
            this.txt_CategoryListInput.Location = new System.Drawing.Point(854, 395);
            this.txt_CategoryListInput.Margin = new System.Windows.Forms.Padding(5);
            this.txt_CategoryListInput.Multiline = true;
            this.txt_CategoryListInput.Name = "txt_CategoryListInput";
            this.txt_CategoryListInput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_CategoryListInput.Size = new System.Drawing.Size(103, 168);
            this.txt_CategoryListInput.TabIndex = 21;
            this.txt_CategoryListInput.Visible = false;
            // 
            // txt_CategoryListForGet
            // 
            this.txt_CategoryListForGet.Location = new System.Drawing.Point(967, 395);
            this.txt_CategoryListForGet.Margin = new System.Windows.Forms.Padding(5);
            this.txt_CategoryListForGet.Multiline = true;
            this.txt_CategoryListForGet.Name = "txt_CategoryListForGet";
            this.txt_CategoryListForGet.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_CategoryListForGet.Size = new System.Drawing.Size(317, 168);
            this.txt_CategoryListForGet.TabIndex = 20;
            this.txt_CategoryListForGet.Visible = false;
            // 
            // txt_HidTax
            // 
            this.txt_HidTax.Location = new System.Drawing.Point(159, 12);
            this.txt_HidTax.Margin = new System.Windows.Forms.Padding(5);
            this.txt_HidTax.Name = "txt_HidTax";
            this.txt_HidTax.Size = new System.Drawing.Size(35, 23);
            this.txt_HidTax.TabIndex = 19;
            this.txt_HidTax.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(131, 16);
            this.label9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 15);
            this.label9.TabIndex = 18;
            this.label9.Text = "%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 15);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 15);
            this.label2.TabIndex = 17;
            this.label2.Text = "消費税：";
            // 
            // txt_Tax
            // 
            this.txt_Tax.Location = new System.Drawing.Point(86, 12);
            this.txt_Tax.Margin = new System.Windows.Forms.Padding(5);
            this.txt_Tax.Name = "txt_Tax";
            this.txt_Tax.Size = new System.Drawing.Size(35, 23);
            this.txt_Tax.TabIndex = 16;
            // 
            // txt_CategoryList1
            // 
            this.txt_CategoryList1.Location = new System.Drawing.Point(18, 357);
            this.txt_CategoryList1.Margin = new System.Windows.Forms.Padding(5);
            this.txt_CategoryList1.Multiline = true;
            this.txt_CategoryList1.Name = "txt_CategoryList1";
            this.txt_CategoryList1.Size = new System.Drawing.Size(334, 94);
            this.txt_CategoryList1.TabIndex = 15;
            this.txt_CategoryList1.Text = resources.GetString("txt_CategoryList1.Text");
            this.txt_CategoryList1.Visible = false;
            // 
            // txt_HidApiKey
            // 
            this.txt_HidApiKey.Location = new System.Drawing.Point(640, 88);
            this.txt_HidApiKey.Margin = new System.Windows.Forms.Padding(5);
            this.txt_HidApiKey.Name = "txt_HidApiKey";
            this.txt_HidApiKey.Size = new System.Drawing.Size(143, 23);
            this.txt_HidApiKey.TabIndex = 13;
            this.txt_HidApiKey.Visible = false;
            // 
            // btn_Save
            // 
            this.btn_Save.BackColor = System.Drawing.Color.Lavender;
            this.btn_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Save.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Save.ForeColor = System.Drawing.Color.Black;
            this.btn_Save.Location = new System.Drawing.Point(531, 257);
            this.btn_Save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(101, 30);
            this.btn_Save.TabIndex = 9;
            this.btn_Save.Text = "保存";
            this.btn_Save.UseVisualStyleBackColor = false;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // txt_JyogaiKeyword
            // 
            this.txt_JyogaiKeyword.Location = new System.Drawing.Point(443, 63);
            this.txt_JyogaiKeyword.Margin = new System.Windows.Forms.Padding(5);
            this.txt_JyogaiKeyword.Name = "txt_JyogaiKeyword";
            this.txt_JyogaiKeyword.Size = new System.Drawing.Size(249, 23);
            this.txt_JyogaiKeyword.TabIndex = 21;
            // 
            // lbl_CategoryName
            // 
            this.lbl_CategoryName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_CategoryName.AutoSize = true;
            this.lbl_CategoryName.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_CategoryName.Location = new System.Drawing.Point(15, 630);
            this.lbl_CategoryName.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_CategoryName.Name = "lbl_CategoryName";
            this.lbl_CategoryName.Size = new System.Drawing.Size(0, 14);
            this.lbl_CategoryName.TabIndex = 25;
            // 
            // txt_Keyword
            // 
            this.txt_Keyword.Location = new System.Drawing.Point(88, 62);
            this.txt_Keyword.Margin = new System.Windows.Forms.Padding(5);
            this.txt_Keyword.Name = "txt_Keyword";
            this.txt_Keyword.Size = new System.Drawing.Size(245, 23);
            this.txt_Keyword.TabIndex = 19;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(14, 15);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1300, 600);
            this.tabControl1.TabIndex = 24;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.btn_JanAsinOutput);
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Controls.Add(this.lbl_ItemCnt);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.btn_Csv);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Size = new System.Drawing.Size(1292, 572);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = " 検索";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(289, 156);
            this.label25.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(707, 15);
            this.label25.TabIndex = 27;
            this.label25.Text = "※Amazon価格（カート価格－ポイント）がヤフショ価格よりも低い場合は利益はマイナス表記となり、その場合Amazonの手数料は含まれません。";
            // 
            // btn_JanAsinOutput
            // 
            this.btn_JanAsinOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_JanAsinOutput.BackColor = System.Drawing.Color.Lavender;
            this.btn_JanAsinOutput.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_JanAsinOutput.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_JanAsinOutput.ForeColor = System.Drawing.Color.Black;
            this.btn_JanAsinOutput.Location = new System.Drawing.Point(1004, 142);
            this.btn_JanAsinOutput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_JanAsinOutput.Name = "btn_JanAsinOutput";
            this.btn_JanAsinOutput.Size = new System.Drawing.Size(137, 30);
            this.btn_JanAsinOutput.TabIndex = 25;
            this.btn_JanAsinOutput.Text = "ASIN-JAN出力";
            this.btn_JanAsinOutput.UseVisualStyleBackColor = false;
            this.btn_JanAsinOutput.Click += new System.EventHandler(this.btn_JanAsinOutput_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Location = new System.Drawing.Point(21, 8);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1250, 126);
            this.tabControl2.TabIndex = 24;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.cmb_Condition);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.cmb_CategoryLevel2);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.cmb_CategoryLevel);
            this.tabPage3.Controls.Add(this.txt_ShopId);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.btn_Start);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.btn_Cancel);
            this.tabPage3.Controls.Add(this.txt_JyogaiKeyword);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.cmb_Stock);
            this.tabPage3.Controls.Add(this.txt_Keyword);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.cmb_Shipping);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Size = new System.Drawing.Size(1242, 98);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "商品検索";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(609, 28);
            this.label26.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(67, 15);
            this.label26.TabIndex = 27;
            this.label26.Text = "商品状態：";
            this.label26.Visible = false;
            // 
            // cmb_Condition
            // 
            this.cmb_Condition.FormattingEnabled = true;
            this.cmb_Condition.Location = new System.Drawing.Point(680, 23);
            this.cmb_Condition.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_Condition.Name = "cmb_Condition";
            this.cmb_Condition.Size = new System.Drawing.Size(74, 23);
            this.cmb_Condition.TabIndex = 28;
            this.cmb_Condition.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Location = new System.Drawing.Point(757, 53);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(198, 40);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "利益計算時にヤフショポイント";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(69, 16);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(67, 19);
            this.radioButton2.TabIndex = 28;
            this.radioButton2.Text = "含めない";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(11, 16);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(56, 19);
            this.radioButton1.TabIndex = 27;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "含める";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(617, 4);
            this.label12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(620, 15);
            this.label12.TabIndex = 25;
            this.label12.Text = "※カテゴリー階層を深く設定すると、深いカテゴリー階層に設定されている商品も取得することができますが、その分時間もかかります。";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 27);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "ショップコード：";
            // 
            // txt_ShopId
            // 
            this.txt_ShopId.Location = new System.Drawing.Point(88, 25);
            this.txt_ShopId.Margin = new System.Windows.Forms.Padding(5);
            this.txt_ShopId.Name = "txt_ShopId";
            this.txt_ShopId.Size = new System.Drawing.Size(148, 23);
            this.txt_ShopId.TabIndex = 1;
            // 
            // btn_Start
            // 
            this.btn_Start.BackColor = System.Drawing.Color.Lavender;
            this.btn_Start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Start.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Start.ForeColor = System.Drawing.Color.Black;
            this.btn_Start.Location = new System.Drawing.Point(974, 61);
            this.btn_Start.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(101, 30);
            this.btn_Start.TabIndex = 6;
            this.btn_Start.Text = "実行";
            this.btn_Start.UseVisualStyleBackColor = false;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Lavender;
            this.btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cancel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_Cancel.Location = new System.Drawing.Point(1083, 61);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(108, 30);
            this.btn_Cancel.TabIndex = 11;
            this.btn_Cancel.Text = "キャンセル";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Visible = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(253, 28);
            this.label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 15);
            this.label5.TabIndex = 14;
            this.label5.Text = "在庫：";
            // 
            // cmb_Stock
            // 
            this.cmb_Stock.FormattingEnabled = true;
            this.cmb_Stock.Location = new System.Drawing.Point(302, 24);
            this.cmb_Stock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_Stock.Name = "cmb_Stock";
            this.cmb_Stock.Size = new System.Drawing.Size(81, 23);
            this.cmb_Stock.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(409, 28);
            this.label6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 15);
            this.label6.TabIndex = 16;
            this.label6.Text = "送料：";
            // 
            // cmb_Shipping
            // 
            this.cmb_Shipping.FormattingEnabled = true;
            this.cmb_Shipping.Location = new System.Drawing.Point(460, 23);
            this.cmb_Shipping.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_Shipping.Name = "cmb_Shipping";
            this.cmb_Shipping.Size = new System.Drawing.Size(140, 23);
            this.cmb_Shipping.TabIndex = 17;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label27);
            this.tabPage4.Controls.Add(this.cmb_AmazonCategory);
            this.tabPage4.Controls.Add(this.label24);
            this.tabPage4.Controls.Add(this.label19);
            this.tabPage4.Controls.Add(this.txt_ProfitRateTo);
            this.tabPage4.Controls.Add(this.label20);
            this.tabPage4.Controls.Add(this.txt_ProfitRateFrom);
            this.tabPage4.Controls.Add(this.label21);
            this.tabPage4.Controls.Add(this.label18);
            this.tabPage4.Controls.Add(this.txt_ProfitTo);
            this.tabPage4.Controls.Add(this.label16);
            this.tabPage4.Controls.Add(this.txt_ProfitFrom);
            this.tabPage4.Controls.Add(this.label17);
            this.tabPage4.Controls.Add(this.label14);
            this.tabPage4.Controls.Add(this.txt_FbaSeller);
            this.tabPage4.Controls.Add(this.label15);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.txt_Ranking);
            this.tabPage4.Controls.Add(this.label11);
            this.tabPage4.Controls.Add(this.btn_Search);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage4.Size = new System.Drawing.Size(1242, 98);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "フィルタリング";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(587, 62);
            this.label27.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(100, 15);
            this.label27.TabIndex = 28;
            this.label27.Text = "Amazonカテゴリ：";
            // 
            // cmb_AmazonCategory
            // 
            this.cmb_AmazonCategory.FormattingEnabled = true;
            this.cmb_AmazonCategory.Location = new System.Drawing.Point(688, 57);
            this.cmb_AmazonCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_AmazonCategory.Name = "cmb_AmazonCategory";
            this.cmb_AmazonCategory.Size = new System.Drawing.Size(198, 23);
            this.cmb_AmazonCategory.TabIndex = 27;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(548, 21);
            this.label24.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(382, 15);
            this.label24.TabIndex = 26;
            this.label24.Text = "※こちらのフィルタリング項目は抽出後のデータに対して絞り込むための項目です。";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(447, 62);
            this.label19.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(19, 15);
            this.label19.TabIndex = 25;
            this.label19.Text = "～";
            // 
            // txt_ProfitRateTo
            // 
            this.txt_ProfitRateTo.Location = new System.Drawing.Point(474, 58);
            this.txt_ProfitRateTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_ProfitRateTo.Name = "txt_ProfitRateTo";
            this.txt_ProfitRateTo.Size = new System.Drawing.Size(74, 23);
            this.txt_ProfitRateTo.TabIndex = 24;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(548, 62);
            this.label20.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(19, 15);
            this.label20.TabIndex = 23;
            this.label20.Text = "%";
            // 
            // txt_ProfitRateFrom
            // 
            this.txt_ProfitRateFrom.Location = new System.Drawing.Point(365, 58);
            this.txt_ProfitRateFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_ProfitRateFrom.Name = "txt_ProfitRateFrom";
            this.txt_ProfitRateFrom.Size = new System.Drawing.Size(74, 23);
            this.txt_ProfitRateFrom.TabIndex = 22;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(302, 61);
            this.label21.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 15);
            this.label21.TabIndex = 21;
            this.label21.Text = "利益率：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(164, 61);
            this.label18.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(19, 15);
            this.label18.TabIndex = 20;
            this.label18.Text = "～";
            // 
            // txt_ProfitTo
            // 
            this.txt_ProfitTo.Location = new System.Drawing.Point(191, 57);
            this.txt_ProfitTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_ProfitTo.Name = "txt_ProfitTo";
            this.txt_ProfitTo.Size = new System.Drawing.Size(74, 23);
            this.txt_ProfitTo.TabIndex = 19;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(265, 61);
            this.label16.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 15);
            this.label16.TabIndex = 18;
            this.label16.Text = "円";
            // 
            // txt_ProfitFrom
            // 
            this.txt_ProfitFrom.Location = new System.Drawing.Point(82, 57);
            this.txt_ProfitFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_ProfitFrom.Name = "txt_ProfitFrom";
            this.txt_ProfitFrom.Size = new System.Drawing.Size(74, 23);
            this.txt_ProfitFrom.TabIndex = 17;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(19, 60);
            this.label17.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 15);
            this.label17.TabIndex = 16;
            this.label17.Text = "利益額：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(465, 21);
            this.label14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 15);
            this.label14.TabIndex = 13;
            this.label14.Text = "人以内";
            // 
            // txt_FbaSeller
            // 
            this.txt_FbaSeller.Location = new System.Drawing.Point(390, 17);
            this.txt_FbaSeller.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_FbaSeller.Name = "txt_FbaSeller";
            this.txt_FbaSeller.Size = new System.Drawing.Size(74, 23);
            this.txt_FbaSeller.TabIndex = 12;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(286, 21);
            this.label15.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(103, 15);
            this.label15.TabIndex = 11;
            this.label15.Text = "新品総出品者数：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(215, 21);
            this.label13.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 15);
            this.label13.TabIndex = 10;
            this.label13.Text = "位以内";
            // 
            // txt_Ranking
            // 
            this.txt_Ranking.Location = new System.Drawing.Point(139, 17);
            this.txt_Ranking.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Ranking.Name = "txt_Ranking";
            this.txt_Ranking.Size = new System.Drawing.Size(74, 23);
            this.txt_Ranking.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 21);
            this.label11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(111, 15);
            this.label11.TabIndex = 8;
            this.label11.Text = "Amazonランキング：";
            // 
            // btn_Search
            // 
            this.btn_Search.BackColor = System.Drawing.Color.Lavender;
            this.btn_Search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Search.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Search.ForeColor = System.Drawing.Color.Black;
            this.btn_Search.Location = new System.Drawing.Point(909, 53);
            this.btn_Search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(101, 30);
            this.btn_Search.TabIndex = 7;
            this.btn_Search.Text = "絞り込み";
            this.btn_Search.UseVisualStyleBackColor = false;
            this.btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.jan,
            this.item_name,
            this.yahoo_price,
            this.amazon_price,
            this.shipping,
            this.point,
            this.seller_amount,
            this.stock,
            this.size,
            this.ranking,
            this.category,
            this.fee,
            this.profit,
            this.profit_rate,
            this.amazon,
            this.monorate,
            this.url});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(21, 185);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 50;
            this.dataGridView1.Size = new System.Drawing.Size(1250, 379);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // jan
            // 
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jan.DefaultCellStyle = dataGridViewCellStyle4;
            this.jan.HeaderText = "JAN/ASIN";
            this.jan.Name = "jan";
            this.jan.ReadOnly = true;
            this.jan.Width = 120;
            // 
            // item_name
            // 
            this.item_name.HeaderText = "商品名";
            this.item_name.Name = "item_name";
            this.item_name.ReadOnly = true;
            this.item_name.Width = 350;
            // 
            // yahoo_price
            // 
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.yahoo_price.DefaultCellStyle = dataGridViewCellStyle5;
            this.yahoo_price.HeaderText = "ヤフショ価格(税込) /ヤフショ価格(税抜き)";
            this.yahoo_price.Name = "yahoo_price";
            this.yahoo_price.ReadOnly = true;
            // 
            // amazon_price
            // 
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.amazon_price.DefaultCellStyle = dataGridViewCellStyle6;
            this.amazon_price.HeaderText = "Amazon価格/Amazon送料";
            this.amazon_price.Name = "amazon_price";
            this.amazon_price.ReadOnly = true;
            // 
            // shipping
            // 
            this.shipping.HeaderText = "ヤフショ配送情報";
            this.shipping.Name = "shipping";
            this.shipping.ReadOnly = true;
            this.shipping.Width = 140;
            // 
            // point
            // 
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.point.DefaultCellStyle = dataGridViewCellStyle7;
            this.point.HeaderText = "ヤフショポイント/Amazonポイント";
            this.point.Name = "point";
            this.point.ReadOnly = true;
            this.point.Width = 80;
            // 
            // seller_amount
            // 
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.seller_amount.DefaultCellStyle = dataGridViewCellStyle8;
            this.seller_amount.HeaderText = "新品層出品者数/FBA出品者数";
            this.seller_amount.Name = "seller_amount";
            this.seller_amount.ReadOnly = true;
            // 
            // stock
            // 
            this.stock.HeaderText = "ヤフショ在庫";
            this.stock.Name = "stock";
            this.stock.ReadOnly = true;
            this.stock.Width = 80;
            // 
            // size
            // 
            this.size.HeaderText = "サイズ";
            this.size.Name = "size";
            this.size.ReadOnly = true;
            // 
            // ranking
            // 
            this.ranking.HeaderText = "Amazonランキング";
            this.ranking.Name = "ranking";
            this.ranking.ReadOnly = true;
            // 
            // category
            // 
            this.category.HeaderText = "Amazonカテゴリ";
            this.category.Name = "category";
            this.category.ReadOnly = true;
            this.category.Width = 200;
            // 
            // fee
            // 
            this.fee.HeaderText = "手数料";
            this.fee.Name = "fee";
            this.fee.ReadOnly = true;
            // 
            // profit
            // 
            this.profit.HeaderText = "利益額";
            this.profit.Name = "profit";
            this.profit.ReadOnly = true;
            // 
            // profit_rate
            // 
            this.profit_rate.HeaderText = "利益率(％)";
            this.profit_rate.Name = "profit_rate";
            this.profit_rate.ReadOnly = true;
            // 
            // amazon
            // 
            this.amazon.HeaderText = "Amazonページ";
            this.amazon.Name = "amazon";
            this.amazon.ReadOnly = true;
            this.amazon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.amazon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // monorate
            // 
            this.monorate.HeaderText = "モノレート";
            this.monorate.Name = "monorate";
            this.monorate.ReadOnly = true;
            this.monorate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.monorate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // url
            // 
            this.url.HeaderText = "ヤフショ商品URL";
            this.url.Name = "url";
            this.url.ReadOnly = true;
            this.url.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.url.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.url.Width = 300;
            // 
            // btn_Csv
            // 
            this.btn_Csv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Csv.BackColor = System.Drawing.Color.Lavender;
            this.btn_Csv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Csv.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Csv.ForeColor = System.Drawing.Color.Black;
            this.btn_Csv.Location = new System.Drawing.Point(1147, 142);
            this.btn_Csv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Csv.Name = "btn_Csv";
            this.btn_Csv.Size = new System.Drawing.Size(124, 30);
            this.btn_Csv.TabIndex = 7;
            this.btn_Csv.Text = "商品データ出力";
            this.btn_Csv.UseVisualStyleBackColor = false;
            this.btn_Csv.Click += new System.EventHandler(this.btn_Csv_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(14, 650);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1300, 15);
            this.progressBar1.TabIndex = 23;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1334, 680);
            this.Controls.Add(this.lbl_CategoryName);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.progressBar1);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Form1";
            this.Text = "ヤフマルZ Ver.2.0.1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
