// Stand-in for the ERP's database server: an in-memory store of real tables (one DataSet), loaded from
// stubs/data/*.tsv (the reference data) and, when the appSetting StubDataFile names an existing file, from
// that file; after each change the tables are written back to that file. Without the setting it keeps
// everything in memory (as in the tests).
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>服务端数据（替代数据库）</summary>
    public static class StubStore
    {
        private static DataSet _data;
        private static DateTime _lastStamp;

        /// <summary>所有对数据的读写都在此锁内进行</summary>
        public static readonly object SyncRoot = new object();

        /// <summary>当前数据；第一次使用时加载</summary>
        public static DataSet Data
        {
            get
            {
                lock (SyncRoot)
                {
                    if (_data == null) Reset();
                    return _data;
                }
            }
        }

        /// <summary>stubs 程序集所在的目录（其下有 data 与 templates）</summary>
        public static string BaseDirectory =>
            Path.GetDirectoryName(new Uri(typeof(StubStore).Assembly.CodeBase).LocalPath);

        /// <summary>从 data 重新加载，再叠加 StubDataFile 中保存的数据</summary>
        public static void Reset()
        {
            lock (SyncRoot)
            {
                DataSet data = new DataSet("StubStore");
                foreach (string file in Directory.GetFiles(Path.Combine(BaseDirectory, "data"), "*.tsv").OrderBy(f => f))
                {
                    data.Tables.Add(LoadTable(file));
                }
                string saved = ConfigurationManager.AppSettings["StubDataFile"];
                if (!string.IsNullOrEmpty(saved) && File.Exists(saved))
                {
                    DataSet stored = new DataSet();
                    stored.ReadXml(saved, XmlReadMode.ReadSchema);
                    foreach (DataTable table in stored.Tables)
                    {
                        if (data.Tables.Contains(table.TableName)) data.Tables.Remove(table.TableName);
                        data.Tables.Add(table.Copy());
                    }
                }
                data.AcceptChanges();
                _data = data;
            }
        }

        /// <summary>一张表</summary>
        public static DataTable Table(string name)
        {
            return Data.Tables[name];
        }

        /// <summary>一张表中满足过滤式（DataTable.Select）的行的副本，按 sort 排序</summary>
        public static DataTable Select(string table, string filter, string sort = null)
        {
            DataTable source = Table(table);
            DataTable result = source.Clone();
            foreach (DataRow row in source.Select(filter, sort)) result.ImportRow(row);
            return result;
        }

        /// <summary>表中第一列（主键）的下一个值</summary>
        public static int NextId(string table)
        {
            DataTable t = Table(table);
            return t.Rows.Count == 0 ? 1 : t.AsEnumerable().Max(r => Convert.ToInt32(r[0])) + 1;
        }

        /// <summary>新的时间戳：精确到毫秒，且每次都比上一次大</summary>
        public static DateTime Stamp()
        {
            lock (SyncRoot)
            {
                DateTime now = DateTime.Now;
                now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerMillisecond));
                _lastStamp = now > _lastStamp ? now : _lastStamp.AddMilliseconds(1);
                return _lastStamp;
            }
        }

        /// <summary>提交更改，并在配置了 StubDataFile 时写回该文件</summary>
        public static void Save()
        {
            lock (SyncRoot)
            {
                _data.AcceptChanges();
                string file = ConfigurationManager.AppSettings["StubDataFile"];
                if (!string.IsNullOrEmpty(file))
                {
                    _data.WriteXml(file, XmlWriteMode.WriteSchema);
                }
            }
        }

        /// <summary>
        /// 读取一个 .tsv 文件：第一行为列定义「列名:类型」（int、string、decimal、double、datetime、bool、bytes），
        /// 其余各行为数据，以制表符分隔，空值为 DBNull。表名为文件名。
        /// </summary>
        private static DataTable LoadTable(string file)
        {
            string[] lines = File.ReadAllLines(file);
            DataTable table = new DataTable(Path.GetFileNameWithoutExtension(file));
            foreach (string definition in lines[0].Split('\t'))
            {
                string[] parts = definition.Split(':');
                table.Columns.Add(parts[0], ColumnType(parts[1]));
            }
            foreach (string line in lines.Skip(1).Where(l => l.Trim().Length > 0))
            {
                string[] cells = line.Split('\t');
                DataRow row = table.NewRow();
                for (int i = 0; i < table.Columns.Count && i < cells.Length; i++)
                {
                    row[i] = cells[i].Length == 0 ? DBNull.Value : Parse(cells[i], table.Columns[i].DataType);
                }
                table.Rows.Add(row);
            }
            return table;
        }

        private static Type ColumnType(string name)
        {
            switch (name)
            {
                case "int": return typeof(int);
                case "decimal": return typeof(decimal);
                case "double": return typeof(double);
                case "datetime": return typeof(DateTime);
                case "bool": return typeof(bool);
                case "bytes": return typeof(byte[]);
                default: return typeof(string);
            }
        }

        private static object Parse(string text, Type type)
        {
            if (type == typeof(byte[])) return Convert.FromBase64String(text);
            if (type == typeof(string)) return text;
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
