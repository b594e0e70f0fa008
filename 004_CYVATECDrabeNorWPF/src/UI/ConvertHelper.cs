/*
 * Builds a list of T from a DataTable: for each row it creates a new T and copies every non-DBNull
 * cell into the public property of the same name. Read-only properties and properties with no
 * matching column keep whatever T's constructor set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Reflection;

namespace CYVATEC.DrabeNor.WPF.UI
{
    public class ConvertHelper<T> where T : new()
    {    /// <summary>  
         /// 返回实体集合  
         /// </summary>  
         /// <param name="dt">DataTable</param>  
        public static List<T> ConvertToList(DataTable dt)
        {
            // 定义集合  
            List<T> ls = new List<T>();

            // 获得此模型的类型  
            Type typeT = typeof(T);
            string tempName = string.Empty;

            foreach (DataRow dr in dt.Rows)
            {
                T t = new T();
                // 获得此模型的公共属性  
                PropertyInfo[] propertys = t.GetType().GetProperties();
                foreach (PropertyInfo pi in propertys)
                {
                    tempName = pi.Name;
                    // 检查DataTable是否包含此列  
                    if (dt.Columns.Contains(tempName))
                    {
                        // 判断此属性是否有Setter  
                        if (!pi.CanWrite) continue;

                        // No type conversion is done, so SetValue throws if the cell's runtime
                        // type cannot be assigned to the property, for example a long column into
                        // an int property.
                        object value = dr[tempName];
                        if (value != DBNull.Value)
                            pi.SetValue(t, value, null);
                    }
                }
                ls.Add(t);
            }
            // A table with no rows yields an empty list, not null.
            return ls;
        }
    }
}
