/*
 * Reads one text file in the system default encoding: the constructor counts its lines in a first
 * pass, then reopens the file so ReadLine and ReadAll start from the top. Both share one reader,
 * so ReadAll returns only what ReadLine has not yet consumed.
 */
using System.IO;
using System.Text;

namespace Frame
{
    //MyFile_Read.cs	 
    //功能:文件只读类

    public class MyFile_Read
    {
        /// <summary>
        /// 一次打开一个文件，读取全部或者逐行读取
        /// </summary>
        public MyFile_Read(string strFileName)
        {
            sr = new StreamReader(strFileName, Encoding.Default);

            //计算行数
            linesCount = 0;

            //是否读到最后
            while (sr.ReadLine() != null)
            {
                //每次读到行数，记录行数+1
                linesCount++;
            }

            //准备读取
            sr.Close();
            // Reopening is needed because the counting pass leaves the reader at end of file;
            // without it the first ReadLine would return null.
            sr = new StreamReader(strFileName, Encoding.Default);

            //记录文件名
            this.sFileName = strFileName;
        }

        public string ReadLine()
        {
            //如果文件打开了
            if (sr != null)
            {
                //读一行
                return sr.ReadLine();
            }
            //如果不存在，返回空串
            return "";
        }
        public string ReadAll()
        {
            //如果文件打开
            if (sr != null)
            {
                //读取全文
                return sr.ReadToEnd();
            }
            //文件没有打开，返回空串
            return "";
        }
        public void Close()
        {
            //如果文件打开了
            if (sr != null)
            {
                //关闭文件
                sr.Close();
            }
        }

        private System.IO.StreamReader sr;

        //文件名和行数
        public readonly string sFileName = "";
        public readonly int linesCount;
    }
}
