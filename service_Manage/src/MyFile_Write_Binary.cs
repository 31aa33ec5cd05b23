/*
 * Appends length-prefixed strings to a file, creating it if absent and flushing each one;
 * MyFile_read_Binary reads such records back.
 */
using System.IO;

namespace service_Manage
{
	public class MyFile_Write_Binary
	{
		private BinaryWriter bw;

		public MyFile_Write_Binary(string strFileName)
		{
			bw = new BinaryWriter(File.Open(strFileName, FileMode.Append));
		}

		public void Close()
		{
			bw.Close();
		}

		public void WriteLine(string strLine)
		{
			if (bw != null)
			{
				// 写入 一个字符串 
				bw.Write(strLine);
				// 刷新 输出缓冲区 
				bw.Flush();
			}
		}
	}
}
