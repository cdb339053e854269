/*
 * Converts DataTable rows into typed objects by reflection, so query results can be returned as
 * entity lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace BRAROLIO
{
    public static class GeneralController
    {
        /// <summary>
        /// Maps each row to a new T, setting every property that has a column of the same name.
        /// </summary>
        public static List<T> DataTableToList<T>(DataTable dt) where T : new()
        {
            List<T> lst = new List<T>();
            PropertyInfo[] props = typeof(T).GetProperties();
            foreach (DataRow row in dt.Rows)
            {
                T obj = new T();
                foreach (PropertyInfo prop in props)
                {
                    // Read-only properties, properties with no matching column and DBNull cells
                    // are skipped, leaving the value new T() gave; an empty table yields an empty
                    // list.
                    if (!prop.CanWrite || !dt.Columns.Contains(prop.Name) || row[prop.Name] == DBNull.Value)
                        continue;
                    // A Nullable property is filled through its underlying type, e.g. an int?
                    // property from a cell holding 7 gets int 7; enums come from the stored value
                    // via Enum.ToObject, others via Convert.ChangeType, which throws when a cell
                    // can't convert.
                    Type type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                    prop.SetValue(obj, type.IsEnum ? Enum.ToObject(type, row[prop.Name]) : Convert.ChangeType(row[prop.Name], type), null);
                }
                lst.Add(obj);
            }
            return lst;
        }
    }
}
