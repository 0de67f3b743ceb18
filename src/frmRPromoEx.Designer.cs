namespace Torvoza.Kingshop.RPromoEx
{
    partial class frmRPromoEx
    {
        /// <summary>
        /// 必需的設計師變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 此為設計師支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRPromoEx));
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.rPromoExFilter1 = new Torvoza.Kingshop.RPromoEx.RPromoExFilter();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlRegent1 = new Regent.Windows.TabControlRegent();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.promoCustomerCondition1 = new Torvoza.Kingshop.RPromoEx.PromoCustomerCondition();
            this.tabPromo = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.promoGoodsCondition1 = new Torvoza.Kingshop.RPromoEx.PromoGoodsCondition();
            this.promoGoodsGift1 = new Torvoza.Kingshop.RPromoEx.PromoGoodsGift();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.dgRepeat = new DevExpress.XtraGrid.GridControl();
            this.gvRepeat = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnRepeat = new DevExpress.XtraEditors.SimpleButton();
            this.gbxOptions = new Regent.Windows.GroupBoxRegent();
            this.chkOverlayAll = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCustomer = new Regent.Windows.LabelRegent();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtIsCancelTag = new Regent.Windows.TextBoxRegent();
            this.txtIsPostedTag = new Regent.Windows.TextBoxRegent();
            this.groupBoxRegent1 = new Regent.Windows.GroupBoxRegent();
            this.cboPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupBoxRegent3 = new Regent.Windows.GroupBoxRegent();
            this.radioButtonRegent3 = new Regent.Windows.RadioButtonRegent();
            this.dateEditRegent4 = new Regent.Windows.DateEditRegent();
            this.labelRegent9 = new Regent.Windows.LabelRegent();
            this.dateEditRegent5 = new Regent.Windows.DateEditRegent();
            this.labelRegent10 = new Regent.Windows.LabelRegent();
            this.radioButtonRegent4 = new Regent.Windows.RadioButtonRegent();
            this.deSPromo_Date = new Regent.Windows.DateEditRegent();
            this.labelRegent3 = new Regent.Windows.LabelRegent();
            this.labelRegent2 = new Regent.Windows.LabelRegent();
            this.labelRegent6 = new Regent.Windows.LabelRegent();
            this.labelRegent19 = new Regent.Windows.LabelRegent();
            this.labelRegent5 = new Regent.Windows.LabelRegent();
            this.labelRegent1 = new Regent.Windows.LabelRegent();
            this.txtManual_ID = new Regent.Windows.TextBoxRegent();
            this.textBoxRegent1 = new Regent.Windows.TextBoxRegent();
            this.txtDescription = new Regent.Windows.TextBoxRegent();
            this.txtRPromoID = new Regent.Windows.TextBoxRegent();
            this.groupBoxRegent2 = new Regent.Windows.GroupBoxRegent();
            this.deLapseDate = new Regent.Windows.DateEditRegent();
            this.labelRegent8 = new Regent.Windows.LabelRegent();
            this.deTakeEffectDate = new Regent.Windows.DateEditRegent();
            this.labelRegent7 = new Regent.Windows.LabelRegent();
            this.showDetailControl1 = new Torvoza.Kingshop.RPromoEx.ShowDetailControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlRegent1)).BeginInit();
            this.tabControlRegent1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.tabPromo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptions)).BeginInit();
            this.gbxOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOverlayAll.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsCancelTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsPostedTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent1)).BeginInit();
            this.groupBoxRegent1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent3)).BeginInit();
            this.groupBoxRegent3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRegent4.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRegent4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRegent5.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRegent5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSPromo_Date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSPromo_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRegent1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRPromoID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent2)).BeginInit();
            this.groupBoxRegent2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.rPromoExFilter1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Location = new System.Drawing.Point(0, 313);
            this.panelControl1.Size = new System.Drawing.Size(1091, 176);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage2.Size = new System.Drawing.Size(1091, 489);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 26);
            this.xtraTabControl1.Size = new System.Drawing.Size(1097, 518);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(1091, 489);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "First");
            this.imageList1.Images.SetKeyName(1, "Previous");
            this.imageList1.Images.SetKeyName(2, "Next");
            this.imageList1.Images.SetKeyName(3, "Last");
            this.imageList1.Images.SetKeyName(4, "New");
            this.imageList1.Images.SetKeyName(5, "Modify");
            this.imageList1.Images.SetKeyName(6, "Delete");
            this.imageList1.Images.SetKeyName(7, "Save");
            this.imageList1.Images.SetKeyName(8, "Cancel");
            this.imageList1.Images.SetKeyName(9, "Find");
            this.imageList1.Images.SetKeyName(10, "Print");
            this.imageList1.Images.SetKeyName(11, "Post");
            this.imageList1.Images.SetKeyName(12, "Exit");
            this.imageList1.Images.SetKeyName(13, "GoodsSize");
            this.imageList1.Images.SetKeyName(14, "Info");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 544);
            this.barDockControlBottom.Size = new System.Drawing.Size(1097, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 518);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1097, 26);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 518);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnFind);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 140);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1087, 34);
            this.panelControl2.TabIndex = 0;
            // 
            // btnFind
            // 
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFind.Location = new System.Drawing.Point(2, 2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 30);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "查找(&F)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // rPromoExFilter1
            // 
            this.rPromoExFilter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rPromoExFilter1.Location = new System.Drawing.Point(2, 2);
            this.rPromoExFilter1.Name = "rPromoExFilter1";
            this.rPromoExFilter1.Size = new System.Drawing.Size(1087, 138);
            this.rPromoExFilter1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tabControlRegent1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.gbxOptions, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxRegent1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxRegent2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.showDetailControl1, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1091, 489);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tabControlRegent1
            // 
            this.tabControlRegent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlRegent1.Location = new System.Drawing.Point(1, 261);
            this.tabControlRegent1.Margin = new System.Windows.Forms.Padding(1);
            this.tabControlRegent1.Name = "tabControlRegent1";
            this.tabControlRegent1.SelectedTabPage = this.xtraTabPage3;
            this.tabControlRegent1.Size = new System.Drawing.Size(1089, 201);
            this.tabControlRegent1.TabIndex = 77;
            this.tabControlRegent1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.tabPromo,
            this.xtraTabPage6});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.promoCustomerCondition1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1083, 172);
            this.xtraTabPage3.Text = "&1.促销渠道";
            // 
            // promoCustomerCondition1
            // 
            this.promoCustomerCondition1.DataSource = null;
            this.promoCustomerCondition1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.promoCustomerCondition1.Language = "A";
            this.promoCustomerCondition1.Location = new System.Drawing.Point(0, 0);
            this.promoCustomerCondition1.Name = "promoCustomerCondition1";
            this.promoCustomerCondition1.ReturnID = 0;
            this.promoCustomerCondition1.ReturnMessage = "没有数据";
            this.promoCustomerCondition1.Size = new System.Drawing.Size(1083, 172);
            this.promoCustomerCondition1.TabIndex = 0;
            // 
            // tabPromo
            // 
            this.tabPromo.Controls.Add(this.splitContainerControl1);
            this.tabPromo.Name = "tabPromo";
            this.tabPromo.Size = new System.Drawing.Size(1083, 172);
            this.tabPromo.Text = "&2.促销方式";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.promoGoodsCondition1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.promoGoodsGift1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1083, 172);
            this.splitContainerControl1.SplitterPosition = 822;
            this.splitContainerControl1.TabIndex = 33;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // promoGoodsCondition1
            // 
            this.promoGoodsCondition1.DataSource = null;
            this.promoGoodsCondition1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.promoGoodsCondition1.Language = "A";
            this.promoGoodsCondition1.Location = new System.Drawing.Point(0, 0);
            this.promoGoodsCondition1.Name = "promoGoodsCondition1";
            this.promoGoodsCondition1.PromoType = 0;
            this.promoGoodsCondition1.ReturnID = 0;
            this.promoGoodsCondition1.ReturnMessage = "没有数据";
            this.promoGoodsCondition1.Size = new System.Drawing.Size(822, 172);
            this.promoGoodsCondition1.TabIndex = 0;
            // 
            // promoGoodsGift1
            // 
            this.promoGoodsGift1.LoopCalculation = 0;
            this.promoGoodsGift1.DataSource = null;
            this.promoGoodsGift1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.promoGoodsGift1.GiftType = 0;
            this.promoGoodsGift1.Language = "A";
            this.promoGoodsGift1.Location = new System.Drawing.Point(0, 0);
            this.promoGoodsGift1.Name = "promoGoodsGift1";
            this.promoGoodsGift1.ReturnID = 0;
            this.promoGoodsGift1.ReturnMessage = "没有数据";
            this.promoGoodsGift1.Size = new System.Drawing.Size(256, 172);
            this.promoGoodsGift1.TabIndex = 0;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.dgRepeat);
            this.xtraTabPage6.Controls.Add(this.btnRepeat);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1083, 172);
            this.xtraTabPage6.Text = "&3.叠加";
            // 
            // dgRepeat
            // 
            this.dgRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgRepeat.Location = new System.Drawing.Point(3, 30);
            this.dgRepeat.MainView = this.gvRepeat;
            this.dgRepeat.Name = "dgRepeat";
            this.dgRepeat.Size = new System.Drawing.Size(1077, 172);
            this.dgRepeat.TabIndex = 13;
            this.dgRepeat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRepeat,
            this.gridView1});
            // 
            // gvRepeat
            // 
            this.gvRepeat.GridControl = this.dgRepeat;
            this.gvRepeat.Name = "gvRepeat";
            this.gvRepeat.OptionsBehavior.Editable = false;
            this.gvRepeat.OptionsCustomization.AllowFilter = false;
            this.gvRepeat.OptionsView.ShowGroupPanel = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dgRepeat;
            this.gridView1.Name = "gridView1";
            // 
            // btnRepeat
            // 
            this.btnRepeat.Location = new System.Drawing.Point(3, 4);
            this.btnRepeat.Name = "btnRepeat";
            this.btnRepeat.Size = new System.Drawing.Size(75, 23);
            this.btnRepeat.TabIndex = 12;
            this.btnRepeat.Text = "叠加";
            this.btnRepeat.Click += new System.EventHandler(this.btnRepeat_Click);
            // 
            // gbxOptions
            // 
            this.gbxOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxOptions.Controls.Add(this.chkOverlayAll);
            this.gbxOptions.Location = new System.Drawing.Point(3, 207);
            this.gbxOptions.Name = "gbxOptions";
            this.gbxOptions.Size = new System.Drawing.Size(1085, 50);
            this.gbxOptions.TabIndex = 75;
            this.gbxOptions.Text = "促销选项";
            // 
            // chkOverlayAll
            // 
            this.chkOverlayAll.Location = new System.Drawing.Point(15, 25);
            this.chkOverlayAll.Name = "chkOverlayAll";
            this.chkOverlayAll.Properties.Caption = "叠加全部";
            this.chkOverlayAll.Size = new System.Drawing.Size(75, 19);
            this.chkOverlayAll.TabIndex = 87;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.lblCustomer, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1085, 29);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCustomer.ForeColor = System.Drawing.Color.Navy;
            this.lblCustomer.Location = new System.Drawing.Point(488, 0);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(108, 29);
            this.lblCustomer.TabIndex = 6;
            this.lblCustomer.Text = "电商促销";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtIsCancelTag);
            this.panel1.Controls.Add(this.txtIsPostedTag);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(599, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(486, 29);
            this.panel1.TabIndex = 7;
            // 
            // txtIsCancelTag
            // 
            this.txtIsCancelTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIsCancelTag.EditValue = "未取消";
            this.txtIsCancelTag.Enabled = false;
            this.txtIsCancelTag.Location = new System.Drawing.Point(331, 3);
            this.txtIsCancelTag.Name = "txtIsCancelTag";
            this.txtIsCancelTag.Properties.Appearance.BorderColor = System.Drawing.Color.Blue;
            this.txtIsCancelTag.Properties.Appearance.Font = new System.Drawing.Font("黑体", 12F);
            this.txtIsCancelTag.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtIsCancelTag.Properties.Appearance.Options.UseBorderColor = true;
            this.txtIsCancelTag.Properties.Appearance.Options.UseFont = true;
            this.txtIsCancelTag.Properties.Appearance.Options.UseForeColor = true;
            this.txtIsCancelTag.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIsCancelTag.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtIsCancelTag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtIsCancelTag.Size = new System.Drawing.Size(63, 22);
            this.txtIsCancelTag.TabIndex = 78;
            // 
            // txtIsPostedTag
            // 
            this.txtIsPostedTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIsPostedTag.EditValue = "未审核";
            this.txtIsPostedTag.Enabled = false;
            this.txtIsPostedTag.Location = new System.Drawing.Point(400, 3);
            this.txtIsPostedTag.Name = "txtIsPostedTag";
            this.txtIsPostedTag.Properties.Appearance.BorderColor = System.Drawing.Color.Blue;
            this.txtIsPostedTag.Properties.Appearance.Font = new System.Drawing.Font("黑体", 12F);
            this.txtIsPostedTag.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtIsPostedTag.Properties.Appearance.Options.UseBorderColor = true;
            this.txtIsPostedTag.Properties.Appearance.Options.UseFont = true;
            this.txtIsPostedTag.Properties.Appearance.Options.UseForeColor = true;
            this.txtIsPostedTag.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIsPostedTag.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtIsPostedTag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtIsPostedTag.Size = new System.Drawing.Size(63, 22);
            this.txtIsPostedTag.TabIndex = 77;
            // 
            // groupBoxRegent1
            // 
            this.groupBoxRegent1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxRegent1.Controls.Add(this.cboPriority);
            this.groupBoxRegent1.Controls.Add(this.groupBoxRegent3);
            this.groupBoxRegent1.Controls.Add(this.deSPromo_Date);
            this.groupBoxRegent1.Controls.Add(this.labelRegent3);
            this.groupBoxRegent1.Controls.Add(this.labelRegent2);
            this.groupBoxRegent1.Controls.Add(this.labelRegent6);
            this.groupBoxRegent1.Controls.Add(this.labelRegent19);
            this.groupBoxRegent1.Controls.Add(this.labelRegent5);
            this.groupBoxRegent1.Controls.Add(this.labelRegent1);
            this.groupBoxRegent1.Controls.Add(this.txtManual_ID);
            this.groupBoxRegent1.Controls.Add(this.textBoxRegent1);
            this.groupBoxRegent1.Controls.Add(this.txtDescription);
            this.groupBoxRegent1.Controls.Add(this.txtRPromoID);
            this.groupBoxRegent1.Location = new System.Drawing.Point(3, 38);
            this.groupBoxRegent1.Name = "groupBoxRegent1";
            this.groupBoxRegent1.Size = new System.Drawing.Size(1085, 107);
            this.groupBoxRegent1.TabIndex = 1;
            this.groupBoxRegent1.Text = "促销单信息";
            this.groupBoxRegent1.UseDisabledStatePainter = false;
            // 
            // cboPriority
            // 
            this.cboPriority.Location = new System.Drawing.Point(290, 58);
            this.cboPriority.Name = "cboPriority";
            this.cboPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPriority.Size = new System.Drawing.Size(109, 20);
            this.cboPriority.TabIndex = 8;
            // 
            // groupBoxRegent3
            // 
            this.groupBoxRegent3.Controls.Add(this.radioButtonRegent3);
            this.groupBoxRegent3.Controls.Add(this.dateEditRegent4);
            this.groupBoxRegent3.Controls.Add(this.labelRegent9);
            this.groupBoxRegent3.Controls.Add(this.dateEditRegent5);
            this.groupBoxRegent3.Controls.Add(this.labelRegent10);
            this.groupBoxRegent3.Controls.Add(this.radioButtonRegent4);
            this.groupBoxRegent3.Location = new System.Drawing.Point(28, 236);
            this.groupBoxRegent3.Name = "groupBoxRegent3";
            this.groupBoxRegent3.Size = new System.Drawing.Size(703, 117);
            this.groupBoxRegent3.TabIndex = 1;
            this.groupBoxRegent3.Text = "促销时间段";
            // 
            // radioButtonRegent3
            // 
            this.radioButtonRegent3.AutoSize = true;
            this.radioButtonRegent3.Location = new System.Drawing.Point(17, 57);
            this.radioButtonRegent3.Name = "radioButtonRegent3";
            this.radioButtonRegent3.Size = new System.Drawing.Size(73, 18);
            this.radioButtonRegent3.TabIndex = 0;
            this.radioButtonRegent3.Text = "定时日期";
            this.radioButtonRegent3.UseVisualStyleBackColor = true;
            // 
            // dateEditRegent4
            // 
            this.dateEditRegent4.EditValue = null;
            this.dateEditRegent4.Location = new System.Drawing.Point(436, 28);
            this.dateEditRegent4.Name = "dateEditRegent4";
            this.dateEditRegent4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRegent4.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditRegent4.Size = new System.Drawing.Size(117, 20);
            this.dateEditRegent4.TabIndex = 1;
            // 
            // labelRegent9
            // 
            this.labelRegent9.AutoSize = true;
            this.labelRegent9.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent9.Location = new System.Drawing.Point(369, 31);
            this.labelRegent9.Name = "labelRegent9";
            this.labelRegent9.Size = new System.Drawing.Size(55, 14);
            this.labelRegent9.TabIndex = 1;
            this.labelRegent9.Text = "截止日期";
            // 
            // dateEditRegent5
            // 
            this.dateEditRegent5.EditValue = null;
            this.dateEditRegent5.Location = new System.Drawing.Point(206, 28);
            this.dateEditRegent5.Name = "dateEditRegent5";
            this.dateEditRegent5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRegent5.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditRegent5.Size = new System.Drawing.Size(117, 20);
            this.dateEditRegent5.TabIndex = 0;
            // 
            // labelRegent10
            // 
            this.labelRegent10.AutoSize = true;
            this.labelRegent10.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent10.Location = new System.Drawing.Point(139, 31);
            this.labelRegent10.Name = "labelRegent10";
            this.labelRegent10.Size = new System.Drawing.Size(55, 14);
            this.labelRegent10.TabIndex = 1;
            this.labelRegent10.Text = "开始日期";
            // 
            // radioButtonRegent4
            // 
            this.radioButtonRegent4.AutoSize = true;
            this.radioButtonRegent4.Checked = true;
            this.radioButtonRegent4.Location = new System.Drawing.Point(17, 29);
            this.radioButtonRegent4.Name = "radioButtonRegent4";
            this.radioButtonRegent4.Size = new System.Drawing.Size(73, 18);
            this.radioButtonRegent4.TabIndex = 0;
            this.radioButtonRegent4.TabStop = true;
            this.radioButtonRegent4.Text = "具体日期";
            this.radioButtonRegent4.UseVisualStyleBackColor = true;
            // 
            // deSPromo_Date
            // 
            this.deSPromo_Date.EditValue = null;
            this.deSPromo_Date.EnterMoveNextControl = true;
            this.deSPromo_Date.Location = new System.Drawing.Point(290, 27);
            this.deSPromo_Date.Name = "deSPromo_Date";
            this.deSPromo_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSPromo_Date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deSPromo_Date.Size = new System.Drawing.Size(109, 20);
            this.deSPromo_Date.TabIndex = 0;
            // 
            // labelRegent3
            // 
            this.labelRegent3.AutoSize = true;
            this.labelRegent3.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent3.Location = new System.Drawing.Point(229, 31);
            this.labelRegent3.Name = "labelRegent3";
            this.labelRegent3.Size = new System.Drawing.Size(55, 14);
            this.labelRegent3.TabIndex = 1;
            this.labelRegent3.Text = "促销日期";
            // 
            // labelRegent2
            // 
            this.labelRegent2.AutoSize = true;
            this.labelRegent2.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent2.Location = new System.Drawing.Point(455, 30);
            this.labelRegent2.Name = "labelRegent2";
            this.labelRegent2.Size = new System.Drawing.Size(55, 14);
            this.labelRegent2.TabIndex = 1;
            this.labelRegent2.Text = "手工单号";
            // 
            // labelRegent6
            // 
            this.labelRegent6.AutoSize = true;
            this.labelRegent6.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent6.Location = new System.Drawing.Point(36, 84);
            this.labelRegent6.Name = "labelRegent6";
            this.labelRegent6.Size = new System.Drawing.Size(31, 14);
            this.labelRegent6.TabIndex = 1;
            this.labelRegent6.Text = "备注";
            // 
            // labelRegent19
            // 
            this.labelRegent19.AutoSize = true;
            this.labelRegent19.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent19.Location = new System.Drawing.Point(241, 61);
            this.labelRegent19.Name = "labelRegent19";
            this.labelRegent19.Size = new System.Drawing.Size(43, 14);
            this.labelRegent19.TabIndex = 1;
            this.labelRegent19.Text = "优先级";
            // 
            // labelRegent5
            // 
            this.labelRegent5.AutoSize = true;
            this.labelRegent5.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent5.Location = new System.Drawing.Point(12, 57);
            this.labelRegent5.Name = "labelRegent5";
            this.labelRegent5.Size = new System.Drawing.Size(55, 14);
            this.labelRegent5.TabIndex = 1;
            this.labelRegent5.Text = "促销描述";
            // 
            // labelRegent1
            // 
            this.labelRegent1.AutoSize = true;
            this.labelRegent1.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent1.Location = new System.Drawing.Point(12, 31);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.Size = new System.Drawing.Size(55, 14);
            this.labelRegent1.TabIndex = 1;
            this.labelRegent1.Text = "促销单号";
            // 
            // txtManual_ID
            // 
            this.txtManual_ID.EditValue = "";
            this.txtManual_ID.EnterMoveNextControl = true;
            this.txtManual_ID.Location = new System.Drawing.Point(516, 27);
            this.txtManual_ID.Name = "txtManual_ID";
            this.txtManual_ID.Size = new System.Drawing.Size(109, 20);
            this.txtManual_ID.TabIndex = 1;
            // 
            // textBoxRegent1
            // 
            this.textBoxRegent1.EditValue = "";
            this.textBoxRegent1.EnterMoveNextControl = true;
            this.textBoxRegent1.Location = new System.Drawing.Point(73, 81);
            this.textBoxRegent1.Name = "textBoxRegent1";
            this.textBoxRegent1.Size = new System.Drawing.Size(552, 20);
            this.textBoxRegent1.TabIndex = 3;
            // 
            // txtDescription
            // 
            this.txtDescription.EditValue = "";
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(73, 55);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(109, 20);
            this.txtDescription.TabIndex = 3;
            // 
            // txtRPromoID
            // 
            this.txtRPromoID.EnterMoveNextControl = true;
            this.txtRPromoID.Location = new System.Drawing.Point(71, 27);
            this.txtRPromoID.Name = "txtRPromoID";
            this.txtRPromoID.Properties.ReadOnly = true;
            this.txtRPromoID.Size = new System.Drawing.Size(109, 20);
            this.txtRPromoID.TabIndex = 3;
            // 
            // groupBoxRegent2
            // 
            this.groupBoxRegent2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxRegent2.Controls.Add(this.deLapseDate);
            this.groupBoxRegent2.Controls.Add(this.labelRegent8);
            this.groupBoxRegent2.Controls.Add(this.deTakeEffectDate);
            this.groupBoxRegent2.Controls.Add(this.labelRegent7);
            this.groupBoxRegent2.Location = new System.Drawing.Point(3, 151);
            this.groupBoxRegent2.Name = "groupBoxRegent2";
            this.groupBoxRegent2.Size = new System.Drawing.Size(1085, 50);
            this.groupBoxRegent2.TabIndex = 2;
            this.groupBoxRegent2.Text = "促销时间段";
            this.groupBoxRegent2.UseDisabledStatePainter = false;
            // 
            // deLapseDate
            // 
            this.deLapseDate.EditValue = null;
            this.deLapseDate.EnterMoveNextControl = true;
            this.deLapseDate.Location = new System.Drawing.Point(290, 26);
            this.deLapseDate.Name = "deLapseDate";
            this.deLapseDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLapseDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deLapseDate.Size = new System.Drawing.Size(110, 20);
            this.deLapseDate.TabIndex = 2;
            // 
            // labelRegent8
            // 
            this.labelRegent8.AutoSize = true;
            this.labelRegent8.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent8.Location = new System.Drawing.Point(229, 29);
            this.labelRegent8.Name = "labelRegent8";
            this.labelRegent8.Size = new System.Drawing.Size(55, 14);
            this.labelRegent8.TabIndex = 1;
            this.labelRegent8.Text = "失效日期";
            // 
            // deTakeEffectDate
            // 
            this.deTakeEffectDate.EditValue = null;
            this.deTakeEffectDate.EnterMoveNextControl = true;
            this.deTakeEffectDate.Location = new System.Drawing.Point(73, 26);
            this.deTakeEffectDate.Name = "deTakeEffectDate";
            this.deTakeEffectDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTakeEffectDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTakeEffectDate.Size = new System.Drawing.Size(110, 20);
            this.deTakeEffectDate.TabIndex = 1;
            // 
            // labelRegent7
            // 
            this.labelRegent7.AutoSize = true;
            this.labelRegent7.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent7.Location = new System.Drawing.Point(12, 29);
            this.labelRegent7.Name = "labelRegent7";
            this.labelRegent7.Size = new System.Drawing.Size(55, 14);
            this.labelRegent7.TabIndex = 1;
            this.labelRegent7.Text = "生效日期";
            // 
            // showDetailControl1
            // 
            this.showDetailControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.showDetailControl1.Location = new System.Drawing.Point(3, 466);
            this.showDetailControl1.Name = "showDetailControl1";
            this.showDetailControl1.Size = new System.Drawing.Size(1085, 20);
            this.showDetailControl1.TabIndex = 76;
            // 
            // frmRPromoEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1097, 566);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Name = "frmRPromoEx";
            this.Text = "电商促销";
            this.Load += new System.EventHandler(this.frmRPromoEx_Load);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlRegent1)).EndInit();
            this.tabControlRegent1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.tabPromo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgRepeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRepeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptions)).EndInit();
            this.gbxOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOverlayAll.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIsCancelTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsPostedTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent1)).EndInit();
            this.groupBoxRegent1.ResumeLayout(false);
            this.groupBoxRegent1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent3)).EndInit();
            this.groupBoxRegent3.ResumeLayout(false);
            this.groupBoxRegent3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRegent4.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRegent4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRegent5.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRegent5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSPromo_Date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSPromo_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRegent1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRPromoID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent2)).EndInit();
            this.groupBoxRegent2.ResumeLayout(false);
            this.groupBoxRegent2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private RPromoExFilter rPromoExFilter1;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Regent.Windows.GroupBoxRegent gbxOptions;
        private DevExpress.XtraEditors.CheckEdit chkOverlayAll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Regent.Windows.LabelRegent lblCustomer;
        private System.Windows.Forms.Panel panel1;
        private Regent.Windows.TextBoxRegent txtIsCancelTag;
        private Regent.Windows.TextBoxRegent txtIsPostedTag;
        private Regent.Windows.GroupBoxRegent groupBoxRegent1;
        private DevExpress.XtraEditors.ComboBoxEdit cboPriority;
        private Regent.Windows.GroupBoxRegent groupBoxRegent3;
        private Regent.Windows.RadioButtonRegent radioButtonRegent3;
        private Regent.Windows.DateEditRegent dateEditRegent4;
        private Regent.Windows.LabelRegent labelRegent9;
        private Regent.Windows.DateEditRegent dateEditRegent5;
        private Regent.Windows.LabelRegent labelRegent10;
        private Regent.Windows.RadioButtonRegent radioButtonRegent4;
        private Regent.Windows.DateEditRegent deSPromo_Date;
        private Regent.Windows.LabelRegent labelRegent3;
        private Regent.Windows.LabelRegent labelRegent2;
        private Regent.Windows.LabelRegent labelRegent6;
        private Regent.Windows.LabelRegent labelRegent19;
        private Regent.Windows.LabelRegent labelRegent5;
        private Regent.Windows.LabelRegent labelRegent1;
        private Regent.Windows.TextBoxRegent txtManual_ID;
        private Regent.Windows.TextBoxRegent textBoxRegent1;
        private Regent.Windows.TextBoxRegent txtDescription;
        private Regent.Windows.TextBoxRegent txtRPromoID;
        private Regent.Windows.GroupBoxRegent groupBoxRegent2;
        private Regent.Windows.DateEditRegent deLapseDate;
        private Regent.Windows.LabelRegent labelRegent8;
        private Regent.Windows.DateEditRegent deTakeEffectDate;
        private Regent.Windows.LabelRegent labelRegent7;
        private ShowDetailControl showDetailControl1;
        private Regent.Windows.TabControlRegent tabControlRegent1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private PromoCustomerCondition promoCustomerCondition1;
        private DevExpress.XtraTab.XtraTabPage tabPromo;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private PromoGoodsCondition promoGoodsCondition1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraGrid.GridControl dgRepeat;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRepeat;
        private DevExpress.XtraEditors.SimpleButton btnRepeat;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private PromoGoodsGift promoGoodsGift1;

    }
}
