/*
 * Reads, writes and deletes rows of the Picture table through the inherited dbFunction helper.
 * Reads and deletes build SQL text directly, either from a PIC_ID parsed to an int or from
 * condition text supplied by the caller. Insert and Update both go through SaveDb. SaveDb
 * re-detects the provider from the command type that dbFunction creates, then encodes the bitmap
 * in 数据 into bytes of the format named by 图片格式. It then picks SQL with positional (?) or named (@)
 * placeholders to match the provider, attaches provider-specific parameters, and runs one command.
 * The detected provider is kept in a static field, so all instances share it.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Frame.Database;
using System.IO;


namespace Parameters
{
    public class db_Picture : base_db
    {
        /// <summary>
        /// Provider kinds recognised from the command type; OleDb is the fallback when nothing else
        /// matches.
        /// </summary>
        private enum enum_连接方式
        {
            SqlClient = 1,
            Sqlite = 2,
            OleDb = 3,
        }

        /// <summary>
        /// Static, so the value set by the latest constructor or SaveDb call is seen by every
        /// instance; it starts as OleDb.
        /// </summary>
        private static enum_连接方式 enum_数据连接 = enum_连接方式.OleDb;

        public db_Picture()
        {
            Load_连接方式();
        }
        
        /// <summary>
        /// Reads which provider the shared connection uses, as SaveDb does again before each write.
        /// </summary>
        private void Load_连接方式()
        {
            enum_数据连接 = get_连接方式();
        }

        public bool Insert(o_Picture obj1)
        {
           
            return InsertDb(obj1);
        }

        public bool Update(o_Picture obj1)
        {
            return UpdateDb(obj1);
        }

        public bool Delete(string str_PIC_ID)
        {
            int picId;
            // A non-numeric ID leaves picId at 0, so input such as "12a" deletes WHERE PIC_ID=0.
            int.TryParse(str_PIC_ID, out picId);

            string sqlCmd ="";
            sqlCmd = "DELETE FROM Picture";
            sqlCmd = sqlCmd + " WHERE PIC_ID=" + picId;

            return dbFunction.ExecuteSQL(sqlCmd);
        }

        public DataSet SelectAll()
        {
            string sqlCmd = "SELECT * FROM Picture";
            sqlCmd = sqlCmd + " as tePic";

            return dbFunction.GetDataSet(sqlCmd);
        }

        public DataSet SelectByID(string str_PIC_ID)
        {
            int picId;
            // As in Delete, unparseable input selects PIC_ID=0.
            int.TryParse(str_PIC_ID, out picId);

            string sqlCmd = "SELECT * FROM Picture";
            sqlCmd = sqlCmd + " WHERE PIC_ID=" + picId;
            return dbFunction.GetDataSet(sqlCmd);
        }

        public DataSet SelectByCond(string cond)
        {
            // cond is appended with no separator, so it must begin with a space, e.g. " WHERE
            // 分组='A'"; an empty cond selects every row.
            string sqlCmd = "SELECT * FROM Picture" + cond;
            return dbFunction.GetDataSet(sqlCmd);
        }

        public bool InsertDb(o_Picture obj1)
        {
            return SaveDb(obj1, true);
        }

        public bool UpdateDb(o_Picture obj1)
        {
            return SaveDb(obj1, false);
        }

        /// <summary>
        /// Matches the full type name of a fresh command by substring; for SQLite only the
        /// SQLiteCommand class matches. Any exception, or an unrecognised type, yields OleDb.
        /// </summary>
        private enum_连接方式 get_连接方式()
        {
            Type type1;
            enum_连接方式 enumTemp = enum_连接方式.OleDb;
            try
            {
                var dbCmd = dbFunction.iMakeCommand();
                type1 = dbCmd.GetType();
                if (type1.ToString().Contains("System.Data.SqlClient"))
                {
                    enumTemp = enum_连接方式.SqlClient;
                }
                else if (type1.ToString().Contains("System.Data.OleDb"))
                {
                    enumTemp = enum_连接方式.OleDb;
                }
                else if (type1.ToString().Contains("System.Data.SQLite.SQLiteCommand"))
                {
                    enumTemp = enum_连接方式.Sqlite;
                }
            }
            catch
            {
            }
            return enumTemp;
        }

        private bool SaveDb(o_Picture obj1, bool isInsert)
        {
            //获取数据库连接方式
            enum_数据连接 = get_连接方式();

            //更新图片格式
            var GetImageFormat = new Func<ImageFormat>(() =>
            {
                // Matching is exact and case-sensitive, so "jpg", "JPEG" or null all fall to the
                // else branch and encode as JPEG.
                string FormatStr = obj1.图片格式;
                if (FormatStr == "BMP")
                {
                    return ImageFormat.Bmp;
                }
                else if (FormatStr == "GIF")
                {
                    return ImageFormat.Gif;
                }
                else if (FormatStr == "JPG")
                {
                    return ImageFormat.Jpeg;
                }
                else if (FormatStr == "PNG")
                {
                    return ImageFormat.Png;
                }
                else
                {
                    return ImageFormat.Jpeg;
                }
            });

            ImageFormat tempPic = GetImageFormat();
            MemoryStream ms = new MemoryStream();

            //更新图片
            obj1.数据 = (Bitmap)obj1.数据.Clone();
            // The caller's 数据 has just been replaced by its clone, and that clone is what gets
            // encoded here.
            obj1.数据.Save(ms, tempPic);
            byte[] content = ms.ToArray();
            // 长度 is set to the encoded byte count so the stored length matches the blob; e.g. a
            // 3,412-byte PNG stores 3412.
            obj1.长度 = content.Length;

            string sqlCmd;

            if (isInsert)
            {
                // OleDb binds ? by position, so this column order must match the order of the Add
                // calls in SetParameterOleDb: 分组,名称,状态,长度,数据,图片格式,备注.
                if (enum_数据连接 == enum_连接方式.OleDb)
                {
                    sqlCmd = "INSERT INTO Picture (分组,名称,状态,长度,数据,图片格式,备注) VALUES (?,?,?,?,?,?,?)";
                }
                else
                {
                    // Named placeholders bind by name, so SetParameterSqlClient may add them in
                    // any order; the 图片格式 column is bound through @格式.
                    sqlCmd = "INSERT INTO Picture (分组,名称,状态,长度,数据,图片格式,备注) VALUES (@分组,@名称,@状态,@长度,@数据,@格式,@备注)";
                }
            }
            else
            {
                if (enum_数据连接 == enum_连接方式.OleDb)
                {
                    sqlCmd = "UPDATE Picture SET 分组=?,名称=?,状态=?,长度=?,数据=?,图片格式=?,备注=?";
                }
                else
                {
                    sqlCmd = "UPDATE Picture SET 分组=@分组,名称=@名称,状态=@状态,长度=@长度,数据=@数据,图片格式=@格式,备注=@备注";
                }
                // The WHERE is literal text placed after the SET list, so it adds no placeholder
                // and leaves OleDb's positional binding unchanged.
                sqlCmd = sqlCmd + " WHERE PIC_ID=" + obj1.PIC_ID.ToString();
            }

            dbFunction.IniConnect(dbFunction.conMsg);
            IDbCommand dbCmd = dbFunction.iMakeCommand();
            dbCmd.CommandText = sqlCmd;
            dbCmd.Connection = dbFunction.DbConnect1;
            // The adapter only holds the command; execution goes straight through ExecuteNonQuery
            // below.
            IDbDataAdapter dbAdp = dbFunction.iMakeAdapter();

            //根据不同的数据类型调用不同的参数设置方法~
            if (enum_数据连接 == enum_连接方式.OleDb)
            {
                SetParameterOleDb(dbCmd, obj1, content);
            }
            else if (enum_数据连接 == enum_连接方式.SqlClient)
            {
                SetParameterSqlClient(dbCmd, obj1, content);
            }
            else if (enum_数据连接 == enum_连接方式.Sqlite)
            {
                SetParameterSqlite(dbCmd, obj1, content);
            }

            bool tempBool;

            try
            {
                if (isInsert)
                {
                    dbAdp.InsertCommand = dbCmd;
                    // Success means exactly one affected row, so an UPDATE whose PIC_ID matches
                    // nothing returns false, as does any exception thrown inside this try.
                    tempBool = dbAdp.InsertCommand.ExecuteNonQuery() == 1;
                }
                else
                {
                    dbAdp.UpdateCommand = dbCmd;
                    tempBool = dbAdp.UpdateCommand.ExecuteNonQuery() == 1;
                }
            }
            catch (Exception)
            {
                tempBool = false;
            }
            finally
            {
                // The connection set up by IniConnect is closed here whether the command succeeded
                // or threw.
                dbFunction.CloseConnect();
            }

            return tempBool;
        }


        /// <summary>
        /// 参数设置
        /// </summary>
        /// <param name="cmd1"></param>
        /// <param name="obj1"></param>
        /// <returns></returns>
        private bool SetParameterSqlClient(IDbCommand cmd1, o_Picture obj1, byte[] content)
        {
            // The cast holds because SaveDb calls this only after detecting a SqlClient command
            // type.
            SqlCommand cmd = (SqlCommand)cmd1;
            // Declared sizes are 16 for 状态, 40 for 分组, 名称 and 备注, and 8 for 格式; Image carries the
            // encoded bytes.
            cmd.Parameters.Add("@状态", SqlDbType.VarChar, 16).Value = obj1.状态;
            cmd.Parameters.Add("@分组", SqlDbType.VarChar, 40).Value = obj1.分组;
            cmd.Parameters.Add("@名称", SqlDbType.VarChar, 40).Value = obj1.名称;
            cmd.Parameters.Add("@数据", SqlDbType.Image).Value = content;
            cmd.Parameters.Add("@格式", SqlDbType.VarChar, 8).Value = obj1.图片格式;
            cmd.Parameters.Add("@长度", SqlDbType.Int).Value = obj1.长度;
            cmd.Parameters.Add("@备注", SqlDbType.VarChar, 40).Value = obj1.备注;

            return true;
        }


        /// <summary>
        /// 参数设置
        /// </summary>
        /// <param name="cmd1"></param>
        /// <param name="obj1"></param>
        /// <returns></returns>
        private bool SetParameterSqlite(IDbCommand cmd1, o_Picture obj1, byte[] content)
        {
            return true;
        }

        /// <summary>
        /// 参数设置
        /// </summary>
        /// <param name="cmd1"></param>
        /// <param name="obj1"></param>
        /// <returns></returns>
        private bool SetParameterOleDb(IDbCommand cmd1, o_Picture obj1, byte[] content)
        {
            // The names are labels only; OleDb uses the order of these Add calls, which follows
            // the column order in the SQL text.
            OleDbCommand cmd = (OleDbCommand)cmd1;
            cmd.Parameters.Add("@分组", OleDbType.VarChar, 40).Value = obj1.分组;
            cmd.Parameters.Add("@名称", OleDbType.VarChar, 40).Value = obj1.名称;
            cmd.Parameters.Add("@状态", OleDbType.VarChar, 16).Value = obj1.状态;
            cmd.Parameters.Add("@长度", OleDbType.Integer).Value = obj1.长度;
            cmd.Parameters.Add("@数据", OleDbType.VarBinary).Value = content;
            cmd.Parameters.Add("@格式", OleDbType.VarChar, 8).Value = obj1.图片格式;
            cmd.Parameters.Add("@备注", OleDbType.VarChar, 40).Value = obj1.备注;

            return true;
        }

        public DataSet Select_No数量ByCond(string cond)
        {
            // An empty cond becomes " 1=1" so the WHERE stays valid and all rows come back; a
            // non-empty cond follows WHERE directly and needs its own leading space.
            string sqlCmd = "SELECT * FROM Picture WHERE" + (cond == "" ? " 1=1" : cond);
            return dbFunction.GetDataSet(sqlCmd);
        }

        public DataSet SelectByGroupAndName(string group, string name)
        {
            string sqlCmd;

            sqlCmd = "SELECT * FROM Picture";

            // Single quotes are doubled, so a'b becomes a''b inside the literal; a null group or
            // name is treated as an empty string. Matching rows come back ordered by 状态.
            var para = new string[] {sqlCmd, " WHERE 分组='", (group ?? "").Replace("'", "''"),
                "' AND 名称='", (name ?? "").Replace("'", "''"), "' ORDER BY 状态"};

            sqlCmd = string.Concat(para);
            return dbFunction.GetDataSet(sqlCmd);
        }

        public bool DeleteByCond(string Cond)
        {
            string sqlCmd = "";
            sqlCmd = "DELETE FROM Picture";
            // Cond follows a single space, so it should start with WHERE; an empty Cond deletes
            // every row.
            sqlCmd = sqlCmd +" "+ Cond;
            return dbFunction.ExecuteSQL(sqlCmd);
        }
    }
}
