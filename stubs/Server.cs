// Stand-in for the application server behind Torvoza.Kingshop.Agent, which cannot be had here: a
// small working replacement that runs in the same process. It keeps its tables in a DataSet seeded
// from SeedData.xml (users, platforms, shops, goods data, barcodes) and saves them, bills included,
// to the data file that the setting KINGSHOP_DATA (an environment variable) names, by default
// KingshopData.xml beside the program. Every answer is computed from that data.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Torvoza.Core;

namespace Torvoza.Kingshop.Agent
{
    internal static class Server
    {
        internal const string Header = "KS2_RPromoEx";
        internal static readonly string[] Details = { "KS2_RPromoExKSCustomer", "KS2_RPromoExProp", "KS2_RPromoExCondition", "KS2_RPromoExContent", "KS2_RPromoExOverlap" };
        private static DataSet _data;
        private static string _path;

        internal static string DataFile
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("KINGSHOP_DATA");
                return string.IsNullOrEmpty(path) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KingshopData.xml") : path;
            }
        }

        /// <summary>The server's tables, read again whenever the setting names another file.</summary>
        internal static DataSet Data
        {
            get
            {
                string path = DataFile;
                if (_data != null && path == _path) return _data;
                DataSet data = new DataSet("Kingshop");
                if (File.Exists(path)) data.ReadXml(path, XmlReadMode.ReadSchema);
                else
                {
                    AddBillTables(data);
                    data.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SeedData.xml"), XmlReadMode.InferSchema);
                }
                _data = data;
                _path = path;
                return data;
            }
        }

        private static void AddBillTables(DataSet data)
        {
            Table(data, Header, "RPromoID", "RPromo_Date:D", "Manual_ID", "Description", "Priority:I", "Remark", "TakeEffectDate:D", "LapseDate:D",
                "Posted:B", "Cancel:B", "Operator", "Input_Date:D", "ModifyOperator", "ModifyDate:D", "PostUser", "PostedDate:D");
            Table(data, "KS2_RPromoExKSCustomer", "RPromoID", "PlatformID", "PlatformName", "KSCustomer_ID", "KSCustomer_Name");
            Table(data, "KS2_RPromoExProp", "RPromoID", "Name", "Value");
            Table(data, "KS2_RPromoExCondition", "RPromoID", "GroupID:I", "FieldName", "Value", "ValueA:M", "IsExclude:B");
            Table(data, "KS2_RPromoExContent", "RPromoID", "GroupID:I", "ContentID:I", "FieldName", "Value", "Priority:I", "RPromoQuantity:M", "RPromoTotal:M", "GivenTotal:I");
            Table(data, "KS2_RPromoExOverlap", "RPromoID", "OverlapRPromoID", "Manual_ID", "Description", "Priority:I", "Remark");
            Table(data, "OperateLog", "LogDate:D", "UserID", "DllName", "ModuleName", "Action", "BillID", "Remark");
        }

        /// <summary>A table of the named columns; a suffix gives the type (D date, I int, M decimal, B bool).</summary>
        internal static DataTable Table(DataSet data, string name, params string[] columns)
        {
            DataTable table = data.Tables.Add(name);
            foreach (string column in columns)
            {
                string[] parts = column.Split(':');
                Type type = parts.Length == 1 ? typeof(string) : parts[1] == "D" ? typeof(DateTime) : parts[1] == "I" ? typeof(int) : parts[1] == "M" ? typeof(decimal) : typeof(bool);
                table.Columns.Add(parts[0], type);
            }
            return table;
        }

        internal static void Save() { Data.WriteXml(DataFile, XmlWriteMode.WriteSchema); }

        internal static string UserName(object userId)
        {
            string id = userId.ConvertToString();
            DataRow user = Data.Tables["Users"].Select().FirstOrDefault(r => r["UserID"].ConvertToString() == id);
            return user == null ? "" : user["UserName"].ConvertToString();
        }

        internal static IEnumerable<DataRow> Rows(string table, string billId)
        {
            return Data.Tables[table].Select().Where(r => r["RPromoID"].ConvertToString() == billId);
        }

        internal static void Log(string dllName, string moduleName, string action, string billId, string remark)
        {
            Data.Tables["OperateLog"].Rows.Add(DateTime.Now, Common.GlobalObject.UserID, dllName, moduleName, action, billId, remark);
            Save();
        }
    }

    public static class KS2_RPromoEx
    {
        /// <summary>The bill's six tables; no rows for "" or an unknown id.</summary>
        public static Task<DataSet> SelectByID(string id)
        {
            DataSet result = new DataSet();
            DataTable header = Server.Data.Tables[Server.Header].Clone();
            header.Columns.Add("OperatorName");
            header.Columns.Add("ModifyOperatorName");
            header.Columns.Add("PostUserName");
            foreach (DataRow row in Server.Rows(Server.Header, id))
            {
                DataRow copy = header.Rows.Add(row.ItemArray);
                copy["OperatorName"] = Server.UserName(row["Operator"]);
                copy["ModifyOperatorName"] = Server.UserName(row["ModifyOperator"]);
                copy["PostUserName"] = Server.UserName(row["PostUser"]);
            }
            result.Tables.Add(header);
            foreach (string name in Server.Details)
            {
                DataTable detail = Server.Data.Tables[name].Clone();
                foreach (DataRow row in Server.Rows(name, id)) detail.ImportRow(row);
                result.Tables.Add(detail);
            }
            return Task.FromResult(result);
        }

        /// <summary>Stores the bill: a new one gets the next number, its operator and input date, an edited
        /// one its modifier and modify date; the detail rows are replaced by those in ds.</summary>
        public static Task<string> Save(DataSet ds, bool isEdit, string userId)
        {
            DataTable headers = Server.Data.Tables[Server.Header];
            DataRow source = ds.Tables[Server.Header].Rows[0];
            DataRow target;
            string id;
            if (isEdit)
            {
                id = source["RPromoID"].ConvertToString();
                target = Server.Rows(Server.Header, id).First();
                target["ModifyOperator"] = userId;
                target["ModifyDate"] = DateTime.Now;
            }
            else
            {
                int last = headers.Select().Select(r => r["RPromoID"].ConvertToString().Substring(2).ConvertToInt()).DefaultIfEmpty(0).Max();
                id = "RP" + (last + 1).ToString("000000");
                target = headers.NewRow();
                target["RPromoID"] = id;
                target["Posted"] = false;
                target["Cancel"] = false;
                target["Operator"] = userId;
                target["Input_Date"] = DateTime.Now;
                headers.Rows.Add(target);
            }
            foreach (string column in new[] { "RPromo_Date", "Manual_ID", "Description", "Priority", "Remark", "TakeEffectDate", "LapseDate" })
                target[column] = source[column];
            foreach (string name in Server.Details)
            {
                DataTable table = Server.Data.Tables[name];
                foreach (DataRow row in Server.Rows(name, id).ToList()) table.Rows.Remove(row);
                foreach (DataRow row in ds.Tables[name].Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    DataRow copy = table.NewRow();
                    foreach (DataColumn column in table.Columns)
                        if (ds.Tables[name].Columns.Contains(column.ColumnName)) copy[column] = row[column.ColumnName];
                    copy["RPromoID"] = id;
                    table.Rows.Add(copy);
                }
            }
            Server.Save();
            return Task.FromResult(id);
        }

        /// <summary>The list rows that match the filter of RPromoExFilter.GetFilter.</summary>
        public static DataSet Find(DataSet filter)
        {
            DataRow f = filter.Tables[0].Rows[0];
            DateTime today = Fgs.Agent.Generic.GetServerDate().Date;
            DataTable list = Server.Table(new DataSet(), "List", "RPromoID", "Manual_ID", "Description", "Priority:I", "Posted:B", "Cancel:B", "exeStatus",
                "RPromo_Date:D", "PostedDate:D", "OperatorName", "PostName", "TakeEffectDate:D", "LapseDate:D", "ISOverlap:B", "Remark");
            Func<DataRow, string, bool> contains = (row, column) => f[column].ConvertToString() == "" || row[column].ConvertToString().Contains(f[column].ConvertToString());
            foreach (DataRow row in Server.Data.Tables[Server.Header].Select("", "RPromoID"))
            {
                DateTime date = row["RPromo_Date"].ConvertToDateTime().Date;
                if (!contains(row, "RPromoID") || !contains(row, "Manual_ID") || !contains(row, "Description")) continue;
                if (f["BeginDate"] is DateTime && date < ((DateTime)f["BeginDate"]).Date) continue;
                if (f["EndDate"] is DateTime && date > ((DateTime)f["EndDate"]).Date) continue;
                string id = row["RPromoID"].ConvertToString();
                bool posted = row["Posted"].ConvertToBool(), cancel = row["Cancel"].ConvertToBool();
                string status = cancel ? "已取消" : !posted ? "未审核" : today < row["TakeEffectDate"].ConvertToDateTime().Date ? "未生效"
                    : today > row["LapseDate"].ConvertToDateTime().Date ? "已失效" : "生效中";
                bool overlap = Server.Rows("KS2_RPromoExProp", id).Any(p => p["Name"].ConvertToString() == "OverlapAll" && p["Value"].ConvertToBool())
                    || Server.Rows("KS2_RPromoExOverlap", id).Any();
                list.Rows.Add(id, row["Manual_ID"], row["Description"], row["Priority"], posted, cancel, status, row["RPromo_Date"], row["PostedDate"],
                    Server.UserName(row["Operator"]), Server.UserName(row["PostUser"]), row["TakeEffectDate"], row["LapseDate"], overlap, row["Remark"]);
            }
            return list.DataSet;
        }

        /// <summary>Approves the bill.</summary>
        public static void post(string id, string userId)
        {
            foreach (DataRow row in Server.Rows(Server.Header, id))
            {
                row["Posted"] = true;
                row["PostUser"] = userId;
                row["PostedDate"] = DateTime.Now;
            }
            Server.Save();
        }

        /// <summary>Voids the bill.</summary>
        public static void Cancel(string id, string userId)
        {
            foreach (DataRow row in Server.Rows(Server.Header, id)) row["Cancel"] = true;
            Server.Save();
        }

        /// <summary>Deletes the bill with its details and the other bills' overlap rows that name it.</summary>
        public static void Delete(string id, string userId)
        {
            foreach (string name in new[] { Server.Header }.Concat(Server.Details))
                foreach (DataRow row in Server.Rows(name, id).ToList()) Server.Data.Tables[name].Rows.Remove(row);
            DataTable overlap = Server.Data.Tables["KS2_RPromoExOverlap"];
            foreach (DataRow row in overlap.Select().Where(r => r["OverlapRPromoID"].ConvertToString() == id).ToList()) overlap.Rows.Remove(row);
            Server.Save();
        }
    }
}

namespace Torvoza.Kingshop.Agent
{
    public static class KS2_Customer
    {
        /// <summary>The platforms: ID, PlatformName, DisplayIndex and the platform's other columns.</summary>
        public static Task<DataSet> GetPlatform(int version) { return Task.FromResult(Copy("Platform")); }

        /// <summary>The shops: KSCustomer_ID, KSCustomer_Name and PlatformID.</summary>
        public static Task<DataSet> GetKSCustomer() { return Task.FromResult(Copy("KSCustomer")); }

        internal static DataSet Copy(string table)
        {
            DataSet result = new DataSet();
            result.Tables.Add(Server.Data.Tables[table].Copy());
            return result;
        }
    }

    public static class KS2_Goods
    {
        /// <summary>The values of one goods condition type (Brand, ..., Supplier, Goods): Code and Name.</summary>
        public static Task<DataSet> GetGoodsData(string type)
        {
            DataSet result = new DataSet();
            DataTable table = result.Tables.Add(type);
            table.Columns.Add("Code");
            table.Columns.Add("Name");
            foreach (DataRow row in Server.Data.Tables["GoodsData"].Select().Where(r => r["Type"].ConvertToString() == type))
                table.Rows.Add(row["Code"], row["Name"]);
            return Task.FromResult(result);
        }

        /// <summary>The barcodes: BarCode, Goods_No and Goods_Name.</summary>
        public static Task<DataSet> GetBarCode() { return Task.FromResult(KS2_Customer.Copy("BarCodes")); }
    }
}
