namespace Torvoza.Kingshop.RPromoEx
{
    partial class SelectKSCustomer
    {
        /// <summary>
        /// 设计器必需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelRegent2 = new Regent.Windows.LabelRegent();
            this.btePlatform = new Regent.Windows.ButtonEditRegent();
            this.labelRegent1 = new Regent.Windows.LabelRegent();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.bteKSCustomer = new Regent.Windows.ButtonEditRegent();
            ((System.ComponentModel.ISupportInitialize)(this.btePlatform.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteKSCustomer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelRegent2
            // 
            this.labelRegent2.AutoSize = true;
            this.labelRegent2.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent2.Location = new System.Drawing.Point(10, 42);
            this.labelRegent2.Name = "labelRegent2";
            this.labelRegent2.Size = new System.Drawing.Size(35, 14);
            this.labelRegent2.TabIndex = 4;
            this.labelRegent2.Text = "店铺:";
            // 
            // btePlatform
            // 
            this.btePlatform.EnterMoveNextControl = true;
            this.btePlatform.Location = new System.Drawing.Point(48, 12);
            this.btePlatform.Name = "btePlatform";
            this.btePlatform.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.btePlatform.Properties.ReadOnly = true;
            this.btePlatform.Size = new System.Drawing.Size(341, 20);
            this.btePlatform.TabIndex = 2;
            this.btePlatform.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btePlatform_ButtonClick);
            // 
            // labelRegent1
            // 
            this.labelRegent1.AutoSize = true;
            this.labelRegent1.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent1.Location = new System.Drawing.Point(10, 15);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.Size = new System.Drawing.Size(35, 14);
            this.labelRegent1.TabIndex = 5;
            this.labelRegent1.Text = "平台:";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(271, 68);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(73, 30);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(350, 68);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 30);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // bteKSCustomer
            // 
            this.bteKSCustomer.EnterMoveNextControl = true;
            this.bteKSCustomer.Location = new System.Drawing.Point(48, 39);
            this.bteKSCustomer.Name = "bteKSCustomer";
            this.bteKSCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject2, "", null, null, false)});
            this.bteKSCustomer.Properties.ReadOnly = true;
            this.bteKSCustomer.Size = new System.Drawing.Size(341, 20);
            this.bteKSCustomer.TabIndex = 3;
            this.bteKSCustomer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteKSCustomer_ButtonClick);
            // 
            // SelectKSCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 110);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.bteKSCustomer);
            this.Controls.Add(this.labelRegent2);
            this.Controls.Add(this.btePlatform);
            this.Controls.Add(this.labelRegent1);
            this.Name = "SelectKSCustomer";
            this.Text = "选择线上店铺";
            this.Load += new System.EventHandler(this.SelectKSCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btePlatform.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteKSCustomer.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Regent.Windows.LabelRegent labelRegent2;
        private Regent.Windows.ButtonEditRegent btePlatform;
        private Regent.Windows.LabelRegent labelRegent1;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private Regent.Windows.ButtonEditRegent bteKSCustomer;
    }
}
