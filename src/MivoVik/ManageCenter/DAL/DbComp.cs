/*
 * Local file database access with a fresh connection for each call. The provider and connection
 * string come from this program's own config file. The constructor makes a relative Data Source
 * absolute under the base directory, and Open runs MivoVik.sql when the file does not yet exist.
 * Query and Execute bind values positionally as @p0, @p1… through CreateCommand and dispose the
 * connection and command when done.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;

namespace MivoVik.ManageCenter.DAL
{
    /// <summary>
    /// 本地库组件:按配置中的连接串访问,库文件不存在时按程序目录下的 MivoVik.sql 建立
    /// </summary>
    public sealed class DbComp
    {
        #region 字段

        /// <summary>
        /// 本程序的配置文件。不经 ConfigurationManager.ConnectionStrings:Mono 在用过 Web 服务代理后改由
        /// System.Web 的配置系统读配置,它读的是入口程序的配置,在测试宿主中就不是本程序的配置
        /// </summary>
        private static readonly Configuration appConfig = ConfigurationManager.OpenMappedExeConfiguration(
            new ExeConfigurationFileMap() { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile },
            ConfigurationUserLevel.None);
        /// <summary>
        /// Resolved once from the config's ProviderName, and used to create every connection.
        /// </summary>
        private readonly DbProviderFactory factory;
        /// <summary>
        /// The configured connection string with Data Source replaced by the absolute file path.
        /// </summary>
        private readonly string strConnection;
        /// <summary>
        /// 库文件的完整路径
        /// </summary>
        private readonly string strDbFile;

        #endregion

        #region 构造函数

        /// <summary>
        /// key 为配置中连接串的名称;相对的 Data Source 按程序目录解析
        /// </summary>
        public DbComp(string key)
        {
            // key must name an entry in connectionStrings; otherwise settings is null and the next
            // line throws.
            ConnectionStringSettings settings = appConfig.ConnectionStrings.ConnectionStrings[key];
            // GetFactory throws unless ProviderName is a registered provider.
            this.factory = DbProviderFactories.GetFactory(settings.ProviderName);
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = settings.ConnectionString;
            // Path.Combine returns the second path unchanged when it is absolute, so "local.db"
            // becomes base\local.db while "C:\x.db" stays as given.
            this.strDbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)builder["Data Source"]);
            builder["Data Source"] = this.strDbFile;
            // Every connection uses this rebuilt string. strDbFile is kept so Open can test
            // whether the file exists.
            this.strConnection = builder.ConnectionString;
        }

        #endregion

        #region 方法

        /// <summary>
        /// 查询,值以参数 @p0、@p1… 传入
        /// </summary>
        public DataTable Query(string sql, params object[] values)
        {
            using (DbConnection conn = this.Open())
            using (DbCommand cmd = CreateCommand(conn, sql, values))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                DataTable dt = new DataTable();
                // Load reads the whole result before the reader and connection are disposed, so
                // the returned table stays usable.
                dt.Load(reader);
                return dt;
            }
        }

        /// <summary>
        /// 执行写入语句,值以参数 @p0、@p1… 传入,返回影响的行数
        /// </summary>
        public int Execute(string sql, params object[] values)
        {
            using (DbConnection conn = this.Open())
            using (DbCommand cmd = CreateCommand(conn, sql, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 打开连接;首次使用时建库
        /// </summary>
        private DbConnection Open()
        {
            // Checked before conn.Open, since opening can itself create the file and hide that the
            // database is new.
            bool blNew = !File.Exists(this.strDbFile);
            DbConnection conn = this.factory.CreateConnection();
            conn.ConnectionString = this.strConnection;
            conn.Open();
            if (blNew)
            {
                // The script runs as one command without parameters, only when the file was
                // missing before this Open.
                using (DbCommand cmd = CreateCommand(conn, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MivoVik.sql"))))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            // The caller owns and must dispose the open connection.
            return conn;
        }

        private static DbCommand CreateCommand(DbConnection conn, string sql, params object[] values)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            // Value i is bound as @pi, so the SQL must use @p0, @p1… in the order of values. null
            // becomes DBNull.Value, because a null Value leaves the parameter unset.
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter param = cmd.CreateParameter();
                param.ParameterName = "@p" + i;
                param.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(param);
            }
            return cmd;
        }

        #endregion
    }
}
