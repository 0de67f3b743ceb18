namespace Torvoza.Kingshop.RPromoEx
{
    partial class RPromoExFilter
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.labelRegent1 = new Regent.Windows.LabelRegent();
            this.txtRPromoID = new Regent.Windows.TextBoxRegent();
            this.labelRegent2 = new Regent.Windows.LabelRegent();
            this.txtManual_ID = new Regent.Windows.TextBoxRegent();
            this.labelRegent3 = new Regent.Windows.LabelRegent();
            this.txtDescription = new Regent.Windows.TextBoxRegent();
            this.labelRegent4 = new Regent.Windows.LabelRegent();
            this.deBeginDate = new Regent.Windows.DateEditRegent();
            this.labelRegent5 = new Regent.Windows.LabelRegent();
            this.deEndDate = new Regent.Windows.DateEditRegent();
            this.SuspendLayout();
            // 
            // labelRegent1
            // 
            this.labelRegent1.AutoSize = true;
            this.labelRegent1.Location = new System.Drawing.Point(12, 15);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.Text = "促销单号";
            // 
            // txtRPromoID
            // 
            this.txtRPromoID.Location = new System.Drawing.Point(73, 12);
            this.txtRPromoID.Name = "txtRPromoID";
            this.txtRPromoID.Size = new System.Drawing.Size(120, 20);
            this.txtRPromoID.TabIndex = 0;
            // 
            // labelRegent2
            // 
            this.labelRegent2.AutoSize = true;
            this.labelRegent2.Location = new System.Drawing.Point(212, 15);
            this.labelRegent2.Name = "labelRegent2";
            this.labelRegent2.Text = "手工单号";
            // 
            // txtManual_ID
            // 
            this.txtManual_ID.Location = new System.Drawing.Point(273, 12);
            this.txtManual_ID.Name = "txtManual_ID";
            this.txtManual_ID.Size = new System.Drawing.Size(120, 20);
            this.txtManual_ID.TabIndex = 1;
            // 
            // labelRegent3
            // 
            this.labelRegent3.AutoSize = true;
            this.labelRegent3.Location = new System.Drawing.Point(412, 15);
            this.labelRegent3.Name = "labelRegent3";
            this.labelRegent3.Text = "促销描述";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(473, 12);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(200, 20);
            this.txtDescription.TabIndex = 2;
            // 
            // labelRegent4
            // 
            this.labelRegent4.AutoSize = true;
            this.labelRegent4.Location = new System.Drawing.Point(12, 45);
            this.labelRegent4.Name = "labelRegent4";
            this.labelRegent4.Text = "单据日期";
            // 
            // deBeginDate
            // 
            this.deBeginDate.Location = new System.Drawing.Point(73, 42);
            this.deBeginDate.Name = "deBeginDate";
            this.deBeginDate.Size = new System.Drawing.Size(120, 20);
            this.deBeginDate.TabIndex = 3;
            // 
            // labelRegent5
            // 
            this.labelRegent5.AutoSize = true;
            this.labelRegent5.Location = new System.Drawing.Point(236, 45);
            this.labelRegent5.Name = "labelRegent5";
            this.labelRegent5.Text = "至";
            // 
            // deEndDate
            // 
            this.deEndDate.Location = new System.Drawing.Point(273, 42);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Size = new System.Drawing.Size(120, 20);
            this.deEndDate.TabIndex = 4;
            // 
            // RPromoExFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelRegent1);
            this.Controls.Add(this.txtRPromoID);
            this.Controls.Add(this.labelRegent2);
            this.Controls.Add(this.txtManual_ID);
            this.Controls.Add(this.labelRegent3);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.labelRegent4);
            this.Controls.Add(this.deBeginDate);
            this.Controls.Add(this.labelRegent5);
            this.Controls.Add(this.deEndDate);
            this.Name = "RPromoExFilter";
            this.Size = new System.Drawing.Size(1087, 138);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Regent.Windows.LabelRegent labelRegent1;
        private Regent.Windows.TextBoxRegent txtRPromoID;
        private Regent.Windows.LabelRegent labelRegent2;
        private Regent.Windows.TextBoxRegent txtManual_ID;
        private Regent.Windows.LabelRegent labelRegent3;
        private Regent.Windows.TextBoxRegent txtDescription;
        private Regent.Windows.LabelRegent labelRegent4;
        private Regent.Windows.DateEditRegent deBeginDate;
        private Regent.Windows.LabelRegent labelRegent5;
        private Regent.Windows.DateEditRegent deEndDate;
    }
}
