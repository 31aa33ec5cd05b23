using System;
using System.IO;
using System.IO.Compression;

namespace Frame.Database
{
    /// <summary>
    /// The file work of the account-set manager (Frm_MdbManage). The copy methods return "" when
    /// done, else the reason.
    /// </summary>
    internal static class Common_self
    {
        /// <summary>
        /// Copies a file, or a whole folder, to target. A target that ends with a path separator
        /// or is an existing folder receives the source under its own name.
        /// </summary>
        public static string FileCopy(string source, string target)
        {
            try
            {
                if (Directory.Exists(source))
                {
                    return DirectoryCopy(source, target);
                }
                if (target.EndsWith("\\") || target.EndsWith("/") || Directory.Exists(target))
                {
                    Directory.CreateDirectory(target);
                    target = Path.Combine(target, Path.GetFileName(source));
                }
                File.Copy(source, target, true);
                return "";
            }
            catch (Exception ex)
            {
                return "复制文件[" + source + "]出错:" + ex.Message;
            }
        }

        /// <summary>
        /// Copies a folder with everything in it; files already in target are overwritten.
        /// </summary>
        public static string DirectoryCopy(string source, string target)
        {
            try
            {
                Directory.CreateDirectory(target);
                foreach (string file in Directory.GetFiles(source))
                {
                    File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
                }
                foreach (string folder in Directory.GetDirectories(source))
                {
                    string error = DirectoryCopy(folder, Path.Combine(target, Path.GetFileName(folder)));
                    if (error != "")
                    {
                        return error;
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                return "复制目录[" + source + "]出错:" + ex.Message;
            }
        }

        /// <summary>
        /// Deletes a folder with everything in it; true when it is gone.
        /// </summary>
        public static bool DeleteDirectory(string path)
        {
            try
            {
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
                return true;
            }
            catch (Exception ex)
            {
                SaveLog.Write_App("删除目录[" + path + "]出错:" + ex.Message, false);
                return false;
            }
        }

        /// <summary>
        /// Packs a folder into a .zip beside it (folder name + ".zip"), replacing an older one.
        /// </summary>
        public static void CompressDirectory(string path)
        {
            string folder = path.TrimEnd('\\', '/');
            string zipFile = folder + ".zip";
            if (File.Exists(zipFile))
            {
                File.Delete(zipFile);
            }
            ZipFile.CreateFromDirectory(folder, zipFile);
        }
    }

    /// <summary>
    /// The functions Frm_MdbManage opens as (its FunctionName).
    /// </summary>
    internal enum SoftWareFunction
    {
        数据库维护
    }
}

namespace Frame.Properties
{
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// The pictures the account-set manager shows for a USB drive, drawn rather than stored.
    /// </summary>
    internal static class Resources
    {
        public static Bitmap usb
        {
            get { return DrawUsb(32); }
        }

        public static Bitmap Photo_U盘_
        {
            get { return DrawUsb(96); }
        }

        private static Bitmap DrawUsb(int size)
        {
            Bitmap image = new Bitmap(size, size);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                float unit = size / 8f;
                g.FillRectangle(Brushes.Silver, 3 * unit, 0.5f * unit, 2 * unit, 2 * unit);
                g.FillRectangle(Brushes.SteelBlue, 2 * unit, 2.5f * unit, 4 * unit, 5 * unit);
                using (Font font = new Font(FontFamily.GenericSansSerif, unit, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    g.DrawString("USB", font, Brushes.White, 2.2f * unit, 4.3f * unit);
                }
            }
            return image;
        }
    }
}
