/*
 * Holds a promotion's channel rows in a table supplied by the host; the grid is read-only, so rows
 * change through the buttons, Reset or a new DataSource. Add hands the current platforms and shops
 * to SelectKSCustomer as one table per kind. On OK it replaces every row with what the dialog
 * returns. Delete removes the focused row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Regent.Windows;
using Torvoza.Core;

namespace Torvoza.Kingshop.RPromoEx
{
    /// <summary>
    /// The channels of a promotion: one row per platform (PlatformID, PlatformName) or per shop
    /// (KSCustomer_ID, KSCustomer_Name), chosen through SelectKSCustomer.
    /// </summary>
    public partial class PromoCustomerCondition : UserControlRegent
    {
        /// <summary>
        /// Shared by the grid binding and the buttons; Add and Delete expect it set to a table with
        /// the four channel columns.
        /// </summary>
        private DataTable _DataSource = null;

        public PromoCustomerCondition()
        {
            InitializeComponent();
        }

        public DataTable DataSource
        {
            get { return _DataSource; }
            set
            {
                _DataSource = value;
                dgCustomer.DataSource = value;
                if (value != null)
                {
                    gvCustomer.GridViewSetCaption("", new Dictionary<string, string>
                    {
                        { "PlatformID", "平台编号" }, { "PlatformName", "平台名称" }, { "KSCustomer_ID", "店铺编号" }, { "KSCustomer_Name", "店铺名称" },
                    }, true);
                    gvCustomer.BestFitColumns();
                }
            }
        }

        /// <summary>
        /// Clears the rows in place, so a table reference held by the host stays valid.
        /// </summary>
        public void Reset()
        {
            if (_DataSource != null)
            {
                _DataSource.Rows.Clear();
            }
        }

        public void SetControlStatus(bool enabled)
        {
            btnAdd.Enabled = enabled;
            btnDelete.Enabled = enabled;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            SelectKSCustomer dialog = new SelectKSCustomer();
            dialog.ReturnValue = new DataSet();
            // Pre-filling ReturnValue shows the dialog the current choices; a kind with no rows
            // gets no table at all.
            AddChosen(dialog.ReturnValue, "Platform", "PlatformID", "PlatformName");
            AddChosen(dialog.ReturnValue, "KSCustomer", "KSCustomer_ID", "KSCustomer_Name");
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Reached only after OK, so cancelling leaves the rows as they were; the returned set
            // then replaces them entirely.
            _DataSource.Rows.Clear();
            foreach (DataTable chosen in dialog.ReturnValue.Tables)
            {
                // A returned table named "Platform" fills the platform columns and any other table
                // the shop columns; a table without the name column gives DBNull names.
                string id = chosen.TableName == "Platform" ? "PlatformID" : "KSCustomer_ID";
                string name = chosen.TableName == "Platform" ? "PlatformName" : "KSCustomer_Name";
                foreach (DataRow row in chosen.Rows)
                {
                    DataRow channel = _DataSource.NewRow();
                    channel[id] = row[id];
                    channel[name] = chosen.Columns.Contains(name) ? row[name] : DBNull.Value;
                    _DataSource.Rows.Add(channel);
                }
            }
        }

        /// <summary>
        /// The current rows of one kind of channel as a table of the dialog's ReturnValue.
        /// </summary>
        private void AddChosen(DataSet returnValue, string tableName, string id, string name)
        {
            // Only rows with a non-null, non-empty id of this kind are taken: a row with
            // PlatformID "P1" and no KSCustomer_ID goes into the "Platform" table and not the
            // "KSCustomer" one.
            DataTable chosen = new DataView(_DataSource, id + " IS NOT NULL AND " + id + " <> ''", "", DataViewRowState.CurrentRows).ToTable(tableName, false, id, name);
            if (chosen.Rows.Count > 0)
            {
                returnValue.Tables.Add(chosen);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The null check covers the case of no focused row, such as an empty grid, where
            // Delete then does nothing.
            DataRow row = gvCustomer.GetDataRow(gvCustomer.FocusedRowHandle);
            if (row != null)
            {
                _DataSource.Rows.Remove(row);
            }
        }
    }
}
