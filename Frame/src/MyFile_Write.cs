/*
 * Writes text to one file through a StreamWriter in the system's default encoding, either
 * appending or starting it afresh; each Write and WriteLine flushes at once, so the text reaches
 * the file before Close.
 */
using System.IO;

namespace Frame
{
	public class MyFile_Write
	{
		public readonly string sFileName = "";

		private StreamWriter sw;

		// isAppend  true 文件追加   false 重新写入文件
		public MyFile_Write(string strFileName, bool isAppend)
		{
			// 生成写文件 对象
			sw = new StreamWriter(strFileName, isAppend, System.Text.Encoding.Default);
			sw.AutoFlush = false;

			sFileName = strFileName;
		}

		public void WriteLine(object obj)
		{
			if (sw != null)
			{
				sw.WriteLine(obj);

				// 刷新 输出缓冲区 
				sw.Flush();
			}
		}

		public void Write(object obj)
		{
			if (sw != null)
			{
				sw.Write(obj);

				// 刷新 输出缓冲区 
				sw.Flush();
			}
		}

		public void Close()
		{
			if (sw != null)
			{
				sw.Close();
			}
		}
	}

}
