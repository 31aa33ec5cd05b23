/*
 * Reads back length-prefixed strings like those MyFile_Write_Binary writes, either one per call or
 * all remaining ones joined together.
 */
using System;
using System.IO;

namespace service_Manage
{
    public class MyFile_read_Binary
    {
        private String tempStr = "";

        BinaryReader br;

        public MyFile_read_Binary(string strFileName)
        {
            br = new BinaryReader(File.Open(strFileName, FileMode.Open));
        }

        public void Close()
        {
            br.Close();
        }

        public String ReadLine()
        {
            // 读出来 出现异常 
            try
            {
                // 文件读取do 方法
                tempStr = br.ReadString();

            }
            catch (Exception)
            {
                // End of file or any other read failure returns an empty string, which cannot be
                // told apart from an empty record.
                tempStr = "";
            }

            return tempStr;
        }

        public String ReadAll()
        {
            tempStr = "";
            try
            {
                // 文件读取do 方法
                while (true)
                {
                    tempStr = tempStr + br.ReadString();
                }
            }
            catch (Exception)
            {
            }

            return tempStr;
        }
    }
}
