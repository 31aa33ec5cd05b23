/*
 * Starts the Windows Forms server window after startup checks: stops if an instance already runs,
 * sets the working directory, sets rented-server mode by whether a file exists, and creates the
 * log folder. Any exception is logged and shown.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace service_Manage
{
	internal static class Program
	{
		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void Main()
		{
			string str;
			Frm_Server frm_Server;
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			try
			{
				if (CommonX.Is_软件进程已启动())
				{
					MessageBox.Show(Cryptography.GetString(7008));
				}
				else
				{
					// An empty result means success; any other text is shown and startup stops.
					str = CommonX.Do_检测并设置应用程序工作目录();
					if (str != "")
					{
						MessageBox.Show(str);
					}
					else
					{
						if (!File.Exists(Cryptography.GetString(7028)))
						{
							// Only this branch resets the rent ID to zero; when the file exists it
							// keeps its value.
							global_Set.is_租用服务器模式 = false;
							global_Set.int_ServerRentID = 0;
						}
						else
						{
							global_Set.is_租用服务器模式 = true;
						}
						if (!Directory.Exists(global_Set.save_log_Path))
						{
							// Created before the form is built, so log writes during its run have
							// a target folder.
							Directory.CreateDirectory(global_Set.save_log_Path);
						}
						frm_Server = new Frm_Server();
						Application.Run(frm_Server);
					}
				}
			}
			catch (Exception exception)
			{
				SaveLog.Write_App(Cryptography.GetString(7050) + exception.Message, false);
				MessageBox.Show(Cryptography.GetString(7050) + exception.Message);
			}
		}
	}
}
