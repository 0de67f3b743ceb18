/*
 * Lets the user pick platforms and shops and passes the choice in and out through a DataSet. A
 * caller may put a previous result in ReturnValue before showing the dialog, and SetData turns its
 * tables back into each editor's Text and Tag on load. Each picker keeps its selected rows as a
 * DataTable in the editor's Tag and shows a comma-joined ID list as the text. On OK, GetData
 * copies those tables into a new DataSet under the names "Platform" and "KSCustomer", which the
 * same caller reads back after the dialog returns OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using Torvoza.Eip;
using Regent;
using Regent.Generic;
using Regent.Windows;

using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Kingshop.Agent;
using DevExpress.XtraEditors.Controls;
namespace Torvoza.Kingshop.RPromoEx
{
    public partial class SelectKSCustomer : FormDialogRegent
    {

        #region 属性
        public string SelType { get { return _selType; } set { _selType = value; } }
        public string SelValue { get { return _selValue; } set { _selValue = value; } }
        /// <summary>
        /// 返回值
        /// </summary>
        public DataSet ReturnValue { get { return _ReturnValue; } set { _ReturnValue = value; } }
        #endregion

        #region 字段
        private string _selType;
        private string _selValue;
        private DataSet _ReturnValue = null;
        #endregion

        public SelectKSCustomer()
        {
            InitializeComponent();
        }

        private void SelectKSCustomer_Load(object sender, EventArgs e)
        {
            SetData();
        }

        #region 多选框操作
        private void btePlatform_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataTable dt = KS2_Customer.GetPlatform((int)GlobalObject.KingshopVersion).Result.Tables[0];
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (dt.Columns[i].ColumnName != "ID" && dt.Columns[i].ColumnName != "PlatformName" && dt.Columns[i].ColumnName != "DisplayIndex")
                {
                    // Removing shifts the next column into slot i, so i-- makes the loop check
                    // that slot again; with columns [X, ID, Y], X is removed, i drops to -1, and
                    // the next pass checks ID at 0.
                    dt.Columns.RemoveAt(i);
                    i--;
                }
            }
            if (dt.Columns.Contains("ID"))
            {
                // Renamed so the column matches the PlatformID name that SetData reads back from
                // the stored table.
                dt.Columns["ID"].ColumnName = "PlatformID";
            }
            dt.DefaultView.Sort = "DisplayIndex ASC";
            // ToTable keeps the DisplayIndex order of the sorted view but keeps only the two
            // listed columns.
            Utility.ButtonEditShowMultiSelect(btePlatform, dt.DefaultView.ToTable(false, "PlatformID", "PlatformName"), "PlatformName", "平台名称", "PlatformID");
        }

        #endregion

        #region  选择店铺
        private void bteKSCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectKSCustomerID f = new SelectKSCustomerID();
            if (bteKSCustomer.Tag != null)
            {
                // Passing the earlier selection lets the picker open with the shops already
                // chosen.
                f.dtSel = bteKSCustomer.Tag as DataTable;
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();
                DataTable dt = f.dtSel;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sb.Append(ConvertService.ConvertToString(dt.Rows[i]["KSCustomer_ID"]));
                    if (i < dt.Rows.Count - 1)
                    {
                        // The comma goes only between IDs, so rows with IDs 5 and 7 give "5,7".
                        sb.Append(",");
                    }
                }
                bteKSCustomer.Text = sb.ToString().Trim();
                // The editor keeps its own copy of the selected rows.
                bteKSCustomer.Tag = dt.Copy();
            }
            f.Dispose();
        }

        #endregion

        #region 确认取消
        private void btnOk_Click(object sender, EventArgs e)
        {
            GetData();
            if (GenericObject.IsHasRow((DataTable)bteKSCustomer.Tag))
            {
                // If shops are chosen and the DataSet holds a second table, which can only be
                // Platform, the dialog stays open and does not return OK.
                if (_ReturnValue.Tables.Count > 1)
                {
                    BusinessCommon.ShowMessage("店铺不能和其他条件同时存在", "");
                    return;
                }
            }
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 获取数据/设置数据
        private void GetData()
        {
            // A new DataSet on each call means pressing OK twice doesn't add the tables twice.
            _ReturnValue = new DataSet();
            // Platforms count as chosen when the editor text isn't blank, while shops count as
            // chosen when the Tag isn't null.
            if (IsHaveData(btePlatform))
            {
                DataTable dt = (DataTable)btePlatform.Tag;
                dt.TableName = "Platform";
                // A copy is needed because a DataTable can belong to only one DataSet, and after
                // SetData this Tag still belongs to the caller's DataSet.
                _ReturnValue.Tables.Add(dt.Copy());
            }
            if (bteKSCustomer.Tag != null)
            {
                DataTable dt = ((DataTable)bteKSCustomer.Tag).Copy();
                dt.TableName = "KSCustomer";
                _ReturnValue.Tables.Add(dt);
            }
        }

        private void SetData()
        {
            // A null value means there is no earlier selection, so both editors start empty.
            if (_ReturnValue == null)
            {
                return;
            }
            if (_ReturnValue.Tables.Contains("Platform"))
            {
                btePlatform.Tag = _ReturnValue.Tables["Platform"];
                btePlatform.Text = Utility.StringConnecter(_ReturnValue.Tables["Platform"], "PlatformID", ",");
            }
            if (_ReturnValue.Tables.Contains("KSCustomer"))
            {
                DataTable dt = _ReturnValue.Tables["KSCustomer"];
                // The shown text joins IDs with a plain comma, as the picker does.
                string str= Utility.StringConnecter(dt, "KSCustomer_ID", ",");
                // If the joined IDs are empty, the Tag stays null, so GetData later adds no
                // KSCustomer table.
                if (!string.IsNullOrEmpty(str))
                {
                    bteKSCustomer.Text =str;
                    bteKSCustomer.Tag = dt;
                }
            }
        }
        #endregion

        private bool IsHaveData(ButtonEditRegent bte)
        {
            // Text made only of spaces counts as no selection.
            string s =bte.Text.Trim();
            return !string.IsNullOrEmpty(s);
        }
    }
}
