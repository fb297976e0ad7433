/*
 * Copies values between objects, and from DataTable rows into new objects, by matching property
 * names through reflection. Convert pairs public instance properties by exact name. The row
 * methods match column names ignoring case and turn DBNull into null. Both routes pass each value
 * through ChangeType so it fits the target property's type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Brisalin.LANLEVO.PRD.Basics.Library
{
    /// <summary>对象与数据表之间的转换</summary>
    public static class DataConvert
    {
        /// <summary>把 source 中与 target 同名、可读写的属性值复制到 target</summary>
        public static void Convert(object source, object target)
        {
            // Nothing is copied when either object is null.
            if (source == null || target == null) return;
            foreach (PropertyInfo from in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                PropertyInfo to = target.GetType().GetProperty(from.Name, BindingFlags.Public | BindingFlags.Instance);
                // Skips source properties that cannot be read, names the target lacks or cannot
                // write, and indexers, whose GetValue would need index arguments.
                if (!from.CanRead || to == null || !to.CanWrite || from.GetIndexParameters().Length > 0) continue;
                to.SetValue(target, ChangeType(from.GetValue(source, null), to.PropertyType), null);
            }
        }

        /// <summary>把数据表的每一行转换为一个对象，列名与属性名相同（不区分大小写）</summary>
        public static List<T> TableConvertToObject<T>(DataTable table) where T : new()
        {
            List<T> list = new List<T>();
            // A null table yields an empty list rather than null.
            if (table == null) return list;
            foreach (DataRow row in table.Rows)
            {
                list.Add(RowConvertToObject<T>(row));
            }
            return list;
        }

        /// <summary>把一行转换为一个对象，列名与属性名相同（不区分大小写）</summary>
        public static T RowConvertToObject<T>(DataRow row) where T : new()
        {
            T item = new T();
            // Columns with no matching writable property are ignored, and properties with no
            // column keep the values new T() gave them.
            foreach (DataColumn column in row.Table.Columns)
            {
                PropertyInfo property = typeof(T).GetProperty(column.ColumnName,
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null || !property.CanWrite) continue;
                object value = row[column];
                // DBNull becomes null before conversion, so a nullable or reference property gets
                // null and a plain value-type property gets its default, e.g. 0 for int.
                property.SetValue(item, ChangeType(value == DBNull.Value ? null : value, property.PropertyType), null);
            }
            return item;
        }

        /// <summary>
        /// Null becomes the default for a non-nullable value type and null otherwise. A value
        /// already of the target type (or of Nullable's underlying type) passes through unchanged.
        /// Enums are built from the raw value with Enum.ToObject. Everything else goes through
        /// Convert.ChangeType, which throws if the value cannot be converted. Example: a decimal 5
        /// for an int? property targets int and yields 5.
        /// </summary>
        private static object ChangeType(object value, Type type)
        {
            Type underlying = Nullable.GetUnderlyingType(type);
            if (value == null)
            {
                return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
            }
            Type target = underlying ?? type;
            if (target.IsInstanceOfType(value)) return value;
            if (target.IsEnum) return Enum.ToObject(target, value);
            return System.Convert.ChangeType(value, target);
        }
    }
}
