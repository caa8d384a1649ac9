/*
 * Builds SQL for an entity type T from MappingMap's cached mapping. The table name is the CLR type
 * name, the column names are property names, and the primary key falls back to "ID" when the
 * mapping names none. Insert and update return a SQLite_SqlModel with @Name placeholders, whose
 * values are filled by GetParameters. Select, delete and count return plain strings.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;

using System.Data;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

using Newtonsoft.Json;

using alvonor.Common;

namespace alvonor
{
    public class SQLite_CreateSql
    {

        #region 创建SQL语句


        /// <summary>
        /// Every query built here excludes rows whose key column equals 255.
        /// </summary>
        public static string GetSelectSql<T>(string fields, string condition)
        {
            StringBuilder ret_SQL_select = new StringBuilder();

            do
            {
                string _priName = "ID";
                Type _type = typeof(T);
                MappingInfo _cacheInfo = MappingMap.GetParsedMappingCache<T>();
                if (false == String.IsNullOrEmpty(_cacheInfo.PrimaryKey))
                {
                    _priName = _cacheInfo.PrimaryKey;
                }

                if (String.IsNullOrEmpty(fields))
                {
                    ret_SQL_select.AppendFormat(@" SELECT * FROM [{0}] WHERE ([{1}] != 255)", _type.Name, _priName);
                    // The condition is appended verbatim with no separator, so the caller must
                    // supply its own leading text such as " AND [Age] > 3". A null condition
                    // appends nothing.
                    ret_SQL_select.AppendFormat(@"{0}", condition);
                }
                else
                {
                    ret_SQL_select.AppendFormat(@" SELECT {0} FROM [{1}] WHERE ([{2}] != 255)", fields, _type.Name, _priName);
                    ret_SQL_select.AppendFormat(@"{0}", condition);                    
                }

            } while (false);

            return ret_SQL_select.ToString();
        }
        public static SQLite_SqlModel GetInsertSqlModel<T>(T info, string tableName, ERetunType retunType = ERetunType.ReturnNormal)
        {
            SQLite_SqlModel ret = null;

            StringBuilder stringBuilder0 = new StringBuilder();
            StringBuilder stringBuilder1 = new StringBuilder();

            SQLite_SqlModel sqlModel0 = new SQLite_SqlModel();
            Type _type = typeof(T);
            PropertyInfo[] _pis = MappingMap.GetParsedMappingCache<T>().Properties;
            MappingInfo _cacheInfo = MappingMap.GetParsedMappingCache<T>();

            string priName = _cacheInfo.PrimaryKey;
            if (String.IsNullOrEmpty(priName))
            {
                priName = "ID";
            }

            // The table name here comes from the runtime type of info.
            stringBuilder0.AppendFormat("INSERT INTO [{0}] (", info.GetType().Name);
            stringBuilder1.AppendFormat("VALUES (");

            // Array-typed and ignored properties get no column. Example: for Foo {ID, Name} this
            // builds "INSERT INTO [Foo] ([ID],[Name]) VALUES (@ID,@Name); ".
            var columns = _pis.Where(p =>p.PropertyType.IsArray == false && (false == _cacheInfo.IgnoredNames.Contains(p.Name)));

            foreach (var p in columns)
            {
                stringBuilder0.AppendFormat("{0},", "[" + p.Name + "]");
                stringBuilder1.AppendFormat($"@{p.Name},");
            }

            sqlModel0.CommandText = stringBuilder0.ToString().TrimEnd(',') + ") " + stringBuilder1.ToString().TrimEnd(',') + "); ";


            // Parameters are built for every non-ignored property, which includes array-typed ones
            // that are left out of the column list.
            SQLiteParameter[] dbParamters = GetParameters(info, _pis);
            sqlModel0.ParameterArray = dbParamters;


            if (ERetunType.ReturnLastId == retunType)
            { 
                // A second statement is appended that selects the highest key value, e.g. "SELECT
                // ID from [Foo] order by ID desc limit 0, 1".
                sqlModel0.CommandText += $@"SELECT {priName} from [{_type.Name}] order by {priName} desc limit 0, 1";
            }



            ret = sqlModel0;

            return ret;
        }
        public static SQLite_SqlModel GetUpdateSqlModel<T>(T model, string tableName, string condition)
        {
            SQLite_SqlModel ret = null;

            StringBuilder stringBuilder0 = new StringBuilder();

            SQLite_SqlModel sqlModel0 = new SQLite_SqlModel();
            Type _type = model.GetType();

            MappingInfo _cacheInfo = MappingMap.GetParsedMappingCache<T>();
            PropertyInfo[] _pis = _cacheInfo.Properties;

            string priName = _cacheInfo.PrimaryKey;
            if (String.IsNullOrEmpty(priName))
            {
                priName = "ID";
            }

            stringBuilder0.AppendFormat("UPDATE [{0}] SET ", _type.Name);

            var columns = _pis.Where(p => p.PropertyType.IsArray == false && (false == _cacheInfo.IgnoredNames.Contains(p.Name)));
            foreach (var p in columns)
            {
                // Every mapped column, the key included, is assigned its own parameter. The key
                // parameter also drives the WHERE clause, so the row picked is the one whose key
                // equals model's key property.
                stringBuilder0.AppendFormat("{0}={1},", "[" + p.Name + "]", "@" + p.Name);
            }


            sqlModel0.CommandText = stringBuilder0.ToString().TrimEnd(',') + string.Format(" WHERE [{0}]={1}", priName, "@" + priName);

            SQLiteParameter[] dbParamters = GetParameters(model, _pis);
            sqlModel0.ParameterArray = dbParamters;
           
            ret = sqlModel0;
       

            return ret;
        }
        public static string GetDeleteSql<T>(string id)
        {
            StringBuilder ret_SQL_Delete = new StringBuilder();

            do
            {
                Type _type = typeof(T);
                MappingInfo _cacheInfo = MappingMap.GetParsedMappingCache<T>();
                string priName = _cacheInfo.PrimaryKey;
                if (String.IsNullOrEmpty(priName))
                {
                    priName = "ID";
                }
                // Example: id "5" for type Foo gives " DELETE FROM [Foo] WHERE ([ID]='5')".
                ret_SQL_Delete.AppendFormat(@" DELETE FROM [{0}] WHERE ([{1}]={2})", _type.Name, priName, ToSqlLiteral(id));
            } while (false);

            return ret_SQL_Delete.ToString();
        }

        private static string ToSqlLiteral(string value)
        {
            // Null becomes '' and embedded quotes are doubled, e.g. it's becomes 'it''s'.
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        //假如不是对象类型的字段，用set函数，对象类型就用JSON函数转为字符串
        static SQLiteParameter[] GetParameters<T>(T model, object map)      // 解析字段到数据库
        {
            SQLiteParameter[] ret = null;

            // Produces one parameter per non-ignored property, in property order, named by the
            // property name alone.
            MappingInfo _cacheInfo = MappingMap.GetParsedMappingCache<T>();

            var _pis = _cacheInfo.Properties.Where(p => false == _cacheInfo.IgnoredNames.Contains(p.Name));            // 未被标记为需忽略的数据成员都要入库

            int _cout = _pis.Count();
            ret = new SQLiteParameter[_cout];

            int _index = 0;
            string _name = null;
            object _ot = null;
            Type _type = null;
            foreach (var p in _pis)
            {
                _name = p.Name;
                SQLiteParameter _odp = null;

                _type = p.PropertyType;
                _ot = p.GetValue(model, null);
                // Types that are neither primitive nor string are stored as JSON text, and this
                // covers decimal, DateTime, enums and nullables too. For example, decimal 1.5 is
                // stored as "1.5" and an enum value 2 as "2".
                if ((false == _type.IsPrimitive) & (_type != typeof(System.String)))
                {// 非原始类型，又不是字符串类型，则按照JSON对象直接入库
                    if (null == _ot)
                    {
                        // A null non-primitive value is passed through as null, not serialized.
                        _odp = new SQLiteParameter(_name, _ot);
                    }
                    else
                    {
                        if (true == _type.IsArray)
                        {
                            // Arrays such as byte[] are passed as the array object itself, not as
                            // JSON.
                            _odp = new SQLiteParameter(_name, _ot);
                        }
                        else
                        {    
                            _odp = new SQLiteParameter(_name, JsonConvert.SerializeObject(_ot));
                        }
                    }
                }
                else
                {// value类型入库
                    _odp = new SQLiteParameter(_name, _ot);
                }

                ret[_index] = _odp;
                _index++;
            }


            return ret;

        }

        public static SQLite_SqlModel GetLogicDeleteSqlModel<T>(int rate, int remove_SELECTIONAt = 1)
        {
            SQLite_SqlModel ret = null;

            StringBuilder stringBuilder0 = new StringBuilder();

            SQLite_SqlModel sqlModel0 = new SQLite_SqlModel();
            Type _type = typeof(T);

            var _odpConvert = new SQLiteParameter("@rate", rate);

            var dbParamters = new SQLiteParameter[] { _odpConvert };

            // Every positive ID is multiplied by @rate. The column is always [ID], not the mapped
            // key. Example: with rate -1, ID 7 becomes -7, which no longer passes ID > 0, so
            // running the statement again leaves that row alone.
            stringBuilder0.AppendFormat("UPDATE [{0}] SET [ID] = [ID] * @rate  WHERE  ([ID] > 0) ;", _type.Name);

            sqlModel0.CommandText = stringBuilder0.ToString();

            sqlModel0.ParameterArray = dbParamters;

            ret = sqlModel0;

            return ret;
        }

        public static string GetRowsSelectSql<T>(string first, string cfg)
        {
            // Example: type Foo gives "SELECT COUNT(*) FROM [Foo]".
            string ret = "SELECT COUNT(*) FROM [{0}]";

            Type _type = typeof(T);

            StringBuilder _append = new StringBuilder(string.Format(ret, _type.Name));


            return _append.ToString();
        }



        #endregion


    }

}
