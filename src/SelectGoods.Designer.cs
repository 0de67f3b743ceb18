namespace Torvoza.Kingshop.RPromoEx
{
    partial class SelectGoods
    {
        /// <summary>
        /// 设计器必需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lstType = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lstType
            // 
            this.lstType.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstType.ItemHeight = 14;
            this.lstType.Location = new System.Drawing.Point(0, 0);
            this.lstType.Name = "lstType";
            this.lstType.Size = new System.Drawing.Size(100, 321);
            this.lstType.TabIndex = 2;
            this.lstType.SelectedIndexChanged += new System.EventHandler(this.lstType_SelectedIndexChanged);
            // 
            // SelectGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 361);
            this.Controls.Add(this.lstType);
            this.Name = "SelectGoods";
            this.Text = "选择货品条件";
            this.Load += new System.EventHandler(this.SelectGoods_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lstType;
    }
}
