/*
 * Opens a text file in the system default encoding and counts its lines first. It then reopens the
 * file, so callers can read line by line or read the remainder from the start.
 */
using System.IO;

namespace service_Manage
{
	public class MyFile_Read
	{
		private StreamReader sr;

		// 文件名
		public readonly string sFileName = "";
		// 行数
		public readonly int linesCount;

		public MyFile_Read(string strFileName)
		{
			sr = new StreamReader(strFileName, System.Text.Encoding.Default);
			linesCount = 0;

			// 统计文件行数
			while (sr.ReadLine() != null)
			{
				linesCount++;
			}

			// The count read the stream to its end, so closing and reopening rewinds it for later
			// reads.
			Close();
			sr = new StreamReader(strFileName, System.Text.Encoding.Default);
			sFileName = strFileName;
		}

		// 逐次读取文本
		public string ReadLine()
		{
			if (sr != null)
			{
				return sr.ReadLine();
			}
			else
			{
				return "";
			}
		}


		public string ReadAll()
		{
			if (sr != null)
			{
				return sr.ReadToEnd();
			}
			else
			{
				return "";
			}
		}

		public void Close()
		{
			if (sr != null)
			{
				sr.Close();
			}
		}
	}


}
