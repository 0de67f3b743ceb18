namespace Torvoza.Kingshop.RPromoEx
{
    partial class SelectKSCustomerID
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
            this.SuspendLayout();
            // 
            // SelectKSCustomerID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 361);
            this.Name = "SelectKSCustomerID";
            this.Text = "选择店铺";
            this.Load += new System.EventHandler(this.SelectKSCustomerID_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
