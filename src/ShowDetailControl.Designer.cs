namespace Torvoza.Kingshop.RPromoEx
{
    partial class ShowDetailControl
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
            this.lblOperator = new Regent.Windows.LabelRegent();
            this.labelRegent2 = new Regent.Windows.LabelRegent();
            this.lblInput_Date = new Regent.Windows.LabelRegent();
            this.labelRegent3 = new Regent.Windows.LabelRegent();
            this.lblModifyOperator = new Regent.Windows.LabelRegent();
            this.labelRegent4 = new Regent.Windows.LabelRegent();
            this.lblModifyDate = new Regent.Windows.LabelRegent();
            this.labelRegent5 = new Regent.Windows.LabelRegent();
            this.lblPostUser = new Regent.Windows.LabelRegent();
            this.labelRegent6 = new Regent.Windows.LabelRegent();
            this.lblPostedDate = new Regent.Windows.LabelRegent();
            this.SuspendLayout();
            // 
            // labelRegent1
            // 
            this.labelRegent1.AutoSize = true;
            this.labelRegent1.Location = new System.Drawing.Point(0, 3);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.TabIndex = 0;
            this.labelRegent1.Text = "制单人:";
            // 
            // lblOperator
            // 
            this.lblOperator.AutoSize = true;
            this.lblOperator.Location = new System.Drawing.Point(64, 3);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.TabIndex = 1;
            this.lblOperator.Text = "";
            // 
            // labelRegent2
            // 
            this.labelRegent2.AutoSize = true;
            this.labelRegent2.Location = new System.Drawing.Point(178, 3);
            this.labelRegent2.Name = "labelRegent2";
            this.labelRegent2.TabIndex = 2;
            this.labelRegent2.Text = "制单日期:";
            // 
            // lblInput_Date
            // 
            this.lblInput_Date.AutoSize = true;
            this.lblInput_Date.Location = new System.Drawing.Point(242, 3);
            this.lblInput_Date.Name = "lblInput_Date";
            this.lblInput_Date.TabIndex = 3;
            this.lblInput_Date.Text = "";
            // 
            // labelRegent3
            // 
            this.labelRegent3.AutoSize = true;
            this.labelRegent3.Location = new System.Drawing.Point(356, 3);
            this.labelRegent3.Name = "labelRegent3";
            this.labelRegent3.TabIndex = 4;
            this.labelRegent3.Text = "修改人:";
            // 
            // lblModifyOperator
            // 
            this.lblModifyOperator.AutoSize = true;
            this.lblModifyOperator.Location = new System.Drawing.Point(420, 3);
            this.lblModifyOperator.Name = "lblModifyOperator";
            this.lblModifyOperator.TabIndex = 5;
            this.lblModifyOperator.Text = "";
            // 
            // labelRegent4
            // 
            this.labelRegent4.AutoSize = true;
            this.labelRegent4.Location = new System.Drawing.Point(534, 3);
            this.labelRegent4.Name = "labelRegent4";
            this.labelRegent4.TabIndex = 6;
            this.labelRegent4.Text = "修改日期:";
            // 
            // lblModifyDate
            // 
            this.lblModifyDate.AutoSize = true;
            this.lblModifyDate.Location = new System.Drawing.Point(598, 3);
            this.lblModifyDate.Name = "lblModifyDate";
            this.lblModifyDate.TabIndex = 7;
            this.lblModifyDate.Text = "";
            // 
            // labelRegent5
            // 
            this.labelRegent5.AutoSize = true;
            this.labelRegent5.Location = new System.Drawing.Point(712, 3);
            this.labelRegent5.Name = "labelRegent5";
            this.labelRegent5.TabIndex = 8;
            this.labelRegent5.Text = "审核人:";
            // 
            // lblPostUser
            // 
            this.lblPostUser.AutoSize = true;
            this.lblPostUser.Location = new System.Drawing.Point(776, 3);
            this.lblPostUser.Name = "lblPostUser";
            this.lblPostUser.TabIndex = 9;
            this.lblPostUser.Text = "";
            // 
            // labelRegent6
            // 
            this.labelRegent6.AutoSize = true;
            this.labelRegent6.Location = new System.Drawing.Point(890, 3);
            this.labelRegent6.Name = "labelRegent6";
            this.labelRegent6.TabIndex = 10;
            this.labelRegent6.Text = "审核日期:";
            // 
            // lblPostedDate
            // 
            this.lblPostedDate.AutoSize = true;
            this.lblPostedDate.Location = new System.Drawing.Point(954, 3);
            this.lblPostedDate.Name = "lblPostedDate";
            this.lblPostedDate.TabIndex = 11;
            this.lblPostedDate.Text = "";
            // 
            // ShowDetailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelRegent1);
            this.Controls.Add(this.lblOperator);
            this.Controls.Add(this.labelRegent2);
            this.Controls.Add(this.lblInput_Date);
            this.Controls.Add(this.labelRegent3);
            this.Controls.Add(this.lblModifyOperator);
            this.Controls.Add(this.labelRegent4);
            this.Controls.Add(this.lblModifyDate);
            this.Controls.Add(this.labelRegent5);
            this.Controls.Add(this.lblPostUser);
            this.Controls.Add(this.labelRegent6);
            this.Controls.Add(this.lblPostedDate);
            this.Name = "ShowDetailControl";
            this.Size = new System.Drawing.Size(1085, 20);
            this.ResumeLayout(false);

        }

        #endregion

        private Regent.Windows.LabelRegent labelRegent1;
        public Regent.Windows.LabelRegent lblOperator;
        private Regent.Windows.LabelRegent labelRegent2;
        public Regent.Windows.LabelRegent lblInput_Date;
        private Regent.Windows.LabelRegent labelRegent3;
        public Regent.Windows.LabelRegent lblModifyOperator;
        private Regent.Windows.LabelRegent labelRegent4;
        public Regent.Windows.LabelRegent lblModifyDate;
        private Regent.Windows.LabelRegent labelRegent5;
        public Regent.Windows.LabelRegent lblPostUser;
        private Regent.Windows.LabelRegent labelRegent6;
        public Regent.Windows.LabelRegent lblPostedDate;
    }
}
