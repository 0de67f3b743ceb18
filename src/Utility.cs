using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Core;

namespace Torvoza.Kingshop.RPromoEx
{
    public static class Utility
    {
        /// <summary>
        /// The Value of the option row with that Name, null where there is none.
        /// </summary>
        public static object GetPromoOption(DataTable options, string name)
        {
            DataRow option = options.Select().FirstOrDefault(r => r["Name"].ConvertToString() == name);
            return option == null ? null : option["Value"];
        }

        /// <summary>
        /// A multi-select list of the table under that caption, the rows in edit.Tag checked. OK puts
        /// the chosen rows in edit.Tag and their valueField values, comma-joined, in edit.Text.
        /// </summary>
        public static void ButtonEditShowMultiSelect(ButtonEdit edit, DataTable table, string displayField, string caption, string valueField)
        {
            PickListForm form = new PickListForm();
            form.Text = caption;
            DataTable marked = PickListForm.Mark(table, valueField, edit.Tag as DataTable);
            form.ShowList(marked, new Dictionary<string, string> { { displayField, caption } });
            if (form.ShowDialog() == DialogResult.OK)
            {
                DataTable chosen = PickListForm.Checked(marked, table.TableName);
                edit.Tag = chosen;
                edit.Text = StringConnecter(chosen, valueField, ",");
            }
        }

        /// <summary>
        /// The values of the column joined by the separator.
        /// </summary>
        public static string StringConnecter(DataTable table, string column, string separator)
        {
            return string.Join(separator, table.Rows.Cast<DataRow>().Select(r => r[column].ConvertToString()));
        }

        /// <summary>
        /// When the group has values of that FieldName, adds to ds a table named tableName holding them
        /// in a column named fieldName.
        /// </summary>
        public static void ConvertConditionTable(DataSet ds, DataTable source, string fieldName, string tableName, int groupID)
        {
            AddValueTable(ds, source.Select().Where(r => r["GroupID"].ConvertToInt() == groupID), fieldName, tableName);
        }

        /// <summary>
        /// The gift form: the values of that FieldName in the content of that condition.
        /// </summary>
        public static void ConvertConditionTable(DataSet ds, DataTable source, string fieldName, string tableName, int contentID, string conditionId)
        {
            AddValueTable(ds, source.Select().Where(r => r["ContentID"].ConvertToInt() == contentID && r["GroupID"].ConvertToInt() == conditionId.ConvertToInt()), fieldName, tableName);
        }

        private static void AddValueTable(DataSet ds, IEnumerable<DataRow> rows, string fieldName, string tableName)
        {
            List<DataRow> values = rows.Where(r => r["FieldName"].ConvertToString() == fieldName).ToList();
            if (values.Count == 0)
            {
                return;
            }
            DataTable table = ds.Tables.Add(tableName);
            table.Columns.Add(fieldName);
            foreach (DataRow row in values)
            {
                table.Rows.Add(row["Value"]);
            }
        }

        /// <summary>
        /// A condition row in target for each row of the selection's tableName table, carrying the
        /// value of its fieldName column.
        /// </summary>
        public static void AddConditionRecord(DataTable target, DataSet selection, int groupID, string fieldName, string tableName)
        {
            if (selection == null || !selection.Tables.Contains(tableName))
            {
                return;
            }
            foreach (DataRow row in selection.Tables[tableName].Rows)
            {
                DataRow record = target.NewRow();
                record["GroupID"] = groupID;
                record["FieldName"] = fieldName;
                record["Value"] = row[fieldName];
                record["ValueA"] = 0;
                record["IsExclude"] = false;
                target.Rows.Add(record);
            }
        }

        /// <summary>
        /// A gift row in target for each row of the selection's tableName table, under that condition,
        /// content and priority.
        /// </summary>
        public static void AddContentRecord(DataTable target, DataSet selection, string conditionId, int contentID, string fieldName, string tableName, int priority)
        {
            if (selection == null || !selection.Tables.Contains(tableName))
            {
                return;
            }
            foreach (DataRow row in selection.Tables[tableName].Rows)
            {
                DataRow record = target.NewRow();
                record["GroupID"] = conditionId.ConvertToInt();
                record["ContentID"] = contentID;
                record["FieldName"] = fieldName;
                record["Value"] = row[fieldName];
                record["Priority"] = priority;
                record["RPromoQuantity"] = 0;
                record["RPromoTotal"] = 0;
                record["GivenTotal"] = 0;
                target.Rows.Add(record);
            }
        }
    }
}
