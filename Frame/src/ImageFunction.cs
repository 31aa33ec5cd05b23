/*
 * Static GDI+ helpers that check an image file against size limits, load a file into a Bitmap that
 * no longer holds the file, shrink images so neither side exceeds one limit, and convert between
 * Image objects, JPEG or PNG encodings and byte arrays. The methods share no state; each takes an
 * Image or a file name and returns a new object or a verdict. GetImageBytes(string) and ToPNG pass
 * through GetImageBytes(Image) and FromBytes, so they also return null on failure. The two
 * shrinking methods return the very instance passed in when no shrink is needed, so callers should
 * check identity before disposing the source.
 */
using System;

namespace Frame
{
    /// <summary>
    /// 应用程序常用的图片方法
    /// </summary>
    public class ImageFunction
    {
        /// <summary>
        /// 图片验证的结果
        /// </summary>
        public enum ValidateImageResult
        {
            /// <summary>
            /// ValidateImage returns InvalidFileSize before it looks at dimensions, so a file too
            /// large in both ways reports only its file size.
            /// </summary>
            OK = 0,
            InvalidFileSize = 1,
            InvalidImageSize = 2
        }

        /// <summary>
        /// 检验图片是否大小、尺寸是否合规
        /// </summary>
        /// <param name="file">文件名</param>
        /// <param name="MAX_FILE_SIZE">文件最大值</param>
        /// <param name="MAX_WIDTH">最大宽度</param>
        /// <param name="MAX_HEIGHT">最大高度</param>
        /// <returns>验证的结果</returns>
        public static ValidateImageResult ValidateImage(string file, int MAX_FILE_SIZE, int MAX_WIDTH, int MAX_HEIGHT)
        {
            // The loop runs at most once: each path either returns or breaks, and a break jumps to
            // the InvalidImageSize return after the loop.
            while (true)
            {
                //文件大小是否超标
                if (System.IO.File.ReadAllBytes(file).Length / 1024 > MAX_FILE_SIZE)
                {
                    // Size is compared in whole kilobytes with integer division, so a 10,239-byte
                    // file counts as 9 and passes a MAX_FILE_SIZE of 9; the limit is therefore in
                    // KB.
                    return ValidateImageResult.InvalidFileSize;
                }
                //文件宽度、高度是否超标
                using (System.Drawing.Image img = System.Drawing.Image.FromFile(file))
                {
                // The using block disposes the image on every exit, the breaks included, so the
                // file is released by the time the method returns.
                if (img.Width > MAX_WIDTH)
                {
                    break;
                }
                if (img.Height > MAX_HEIGHT)
                {
                    break;
                }
                
                //验证通过
                return ValidateImageResult.OK;
                }
            }
            //文件尺寸不合规
            return ValidateImageResult.InvalidImageSize;
        }

        /*
        //C#的文件和图片转换
        //把图片文件转换成Bitmap类，在把Bitmap类转换成Image类
        //Bitmap是Image类的派生类，转换没有问题，这样可以不再占用源文件
        */
        /// <summary>
        /// 把图片文件转换成Bitmap类，再把Bitmap类转换成Image类。
        /// 通过这种方式可以解除文件的被使用问题。
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns>Image图片</returns>
        public static System.Drawing.Bitmap FileToBitmap(string fileName)
        {
            //打开文件
            System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);

            // The whole file is copied into memory and the FileStream is closed right away, so the
            // returned Bitmap never keeps the file open.
            byte[] bytes = new byte[fs.Length];
            fs.Read(bytes, 0, bytes.Length);
            fs.Close();

            System.IO.Stream stream = new System.IO.MemoryStream(bytes);
            // This read moves the stream position to the end, which is why the Seek below must
            // come before the Bitmap reads the stream.
            stream.Read(bytes, 0, bytes.Length);
            //回到流的开头
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            try
            {
                new System.IO.MemoryStream(bytes);
                // The inner Bitmap depends on the stream; copying it into an outer Bitmap gives
                // pixels that survive the stream being closed in the finally block.
                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(new System.Drawing.Bitmap(stream));

                return bitmap;
            }
            catch(ArgumentNullException)
            {
                return null;
            }
            catch(ArgumentException)
            {
                // Bytes that are not a readable image make the Bitmap constructor throw
                // ArgumentException, which is turned into a null result here.
                return null;
            }
            finally
            {
                stream.Close();
            }            
        }

        /*
        //计算出图片缩小后宽高
        //计算出图片缩小比例
        //Width=原先宽度*比例
        //Height=原先高度*比例
        //返回缩小后的图片
         */
        /// <summary>
        /// 根据指定的图片缩小图片。
        /// </summary>
        /// <param name="imgSource">源图片</param>
        /// <param name="MAX_WIDTH">缩小后的最大宽度</param>
        /// <returns>缩小后的图片</returns>
        public static System.Drawing.Image Get_缩小后的图片(System.Drawing.Image imgSource, int MAX_WIDTH)
        {
            System.Drawing.Size size = new System.Drawing.Size(imgSource.Width, imgSource.Height);//保存图片最终大小
            double p;//保存图片缩小比例

            //图片太小时，返回原始图片
            if (imgSource.Width <= 3)
            {
                // Images 3 pixels wide or high, or smaller, come back unchanged as the same
                // instance, not a copy.
                return imgSource;
            }
            if (imgSource.Height <= 3)
            {
                return imgSource;
            }
            //宽度、高度都没有超过上限时，返回原始图片
            if (imgSource.Width <= MAX_WIDTH && imgSource.Height <= MAX_WIDTH)
            {
                // MAX_WIDTH caps both sides, so a 300x500 image with MAX_WIDTH 400 is still shrunk
                // because of its height.
                return imgSource;
            }

            //按照宽度计算缩小倍数
            p = (double)MAX_WIDTH / (double)imgSource.Width;
            //如果：高度超过上限，按照高度计算缩小倍数
            if (imgSource.Height * p > MAX_WIDTH)
            {
                // Example: 800x1200 with MAX_WIDTH 400 first gives p = 0.5, but 1200 * 0.5 = 600
                // exceeds 400, so p becomes 400/1200 and the result is 267x400; the side that
                // overshoots most sets the ratio, and the aspect ratio is kept.
                p = (double)MAX_WIDTH / (double)imgSource.Height;
            }
            // Convert.ToInt32 rounds to the nearest integer, ties to even, so 266.67 becomes 267.
            size.Width = Convert.ToInt32(imgSource.Width * p);
            size.Height = Convert.ToInt32(imgSource.Height * p);

            //原图的位置
            System.Drawing.Rectangle oriRect = new System.Drawing.Rectangle(0, 0, imgSource.Width, imgSource.Height);
            //新图的位置
            System.Drawing.Rectangle newRect = new System.Drawing.Rectangle(0, 0, size.Width, size.Height);

            //新图的大小
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(size.Width, size.Height);
            // Bicubic interpolation is set before drawing because it governs how source pixels are
            // averaged into the smaller target rectangle.
            System.Drawing.Graphics grh = System.Drawing.Graphics.FromImage(bitmap);

            //设置绘图流程
            grh.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            grh.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            //把原图绘制到新图的尺寸上
            grh.DrawImage(new System.Drawing.Bitmap(imgSource), newRect, oriRect, System.Drawing.GraphicsUnit.Pixel);

            // The result is a new Bitmap of the reduced size; the source image is not changed.
            return bitmap;
        }

        /// <summary>
        /// 根据指定的图片和指定的大小缩小图片
        /// </summary>
        /// <param name="imgSource">源图片</param>
        /// <param name="MAX_WIDTH">缩小后的最大宽度</param>
        /// <returns>缩小后的图片</returns>
        public static System.Drawing.Image Get_缩略图(System.Drawing.Image imgSource, int MAX_WIDTH)
        {
            // thumbnailImg starts as the source so that the no-shrink paths can return it
            // unchanged.
            System.Drawing.Image thumbnailImg = imgSource;                  //返回值
            System.Drawing.Size imgOutSize = new System.Drawing.Size(imgSource.Width, imgSource.Height);   //出力尺寸
            double p;                                 //尺寸缩小比例

            //检查：检查是否需要缩略？不符合条件时，返回原始图片
            if (imgSource.Width <= 3)
            {
                return imgSource;
            }
            if (imgSource.Height <= 3)
            {
                return imgSource;
            }
            if (imgSource.Width <= MAX_WIDTH && imgSource.Height <= MAX_WIDTH)
            {
                return thumbnailImg;
            }

            //按照宽度计算缩小比例
            p = MAX_WIDTH / (double)imgSource.Width;
            //如果：高度超过最大长度，按照高度计算缩小比例
            if (imgSource.Height * p > MAX_WIDTH)
            {
                // Same ratio rule as Get_缩小后的图片: 1000x500 with MAX_WIDTH 200 keeps p = 0.2 because
                // 500 * 0.2 = 100 fits, giving 200x100.
                p = MAX_WIDTH / (double)imgSource.Height;
            }
            imgOutSize.Width = Convert.ToInt32(imgSource.Width * p);
            imgOutSize.Height = Convert.ToInt32(imgSource.Height * p);

            // GetThumbnailImage is called with no abort callback; unlike Get_缩小后的图片, this method
            // sets no interpolation mode.
            thumbnailImg = imgSource.GetThumbnailImage(imgOutSize.Width, imgOutSize.Height, null, new IntPtr());

            return thumbnailImg;
        }

        /// <summary>
        /// 按照指定的大小返回缩略图
        /// </summary>
        /// <param name="imgSource">源图片</param>
        /// <param name="outSize">指定的图片尺寸</param>
        /// <returns></returns>
        public static System.Drawing.Image Get_缩略图(System.Drawing.Image imgSource, System.Drawing.Size outSize)
        {
            // Width and height are used exactly as given, so the aspect ratio is kept only if
            // outSize already matches it.
            return imgSource.GetThumbnailImage(outSize.Width, outSize.Height, null, new IntPtr());
        }

        //C# 图片格式转换
        //1.C# 原生类 Image -> byte[] 字节流，方法(缺点：增加系统负担)：
        /// <summary>
        /// 获取图片的字节流
        /// </summary>
        /// <param name="imageFileName">图片名称</param>
        /// <returns>图片的字节流</returns>
        public static byte[] GetImageBytes(string imageFileName)
        {
            // The image loaded from the file is disposed once encoded, so the returned array does
            // not depend on it and the file is released.
            using (System.Drawing.Image image = System.Drawing.Image.FromFile(imageFileName))
            {
                return GetImageBytes(image);
            }
        }

        /// <summary>
        /// 获取图片的字节流
        /// </summary>
        /// <param name="img">图片</param>
        /// <returns>图片的字节流</returns>
        public static byte[] GetImageBytes(System.Drawing.Image img)
        {
            byte[] res;
            // A null image yields null rather than an exception, the same result the catch gives
            // for a failed encode.
            if (img == null)
            {
                return null;
            }

            try
            {
                //保存的是压缩后的图片
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                // Every image is re-encoded as JPEG whatever its source format, so transparency
                // and lossless detail are not kept in the bytes.
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                res = ms.ToArray();
                ms.Close();
            }
            catch
            {
                //是的，不管你什么错误，统统回复 null
                return null;
            }
            return res;
        }

        //2.C# 字节流 byte[] -> 原生类 Image，方法：
        /// <summary>
        /// 把字符流转换为图片
        /// </summary>
        /// <param name="bs">字符流</param>
        /// <returns>图片</returns>
        public static System.Drawing.Image FromBytes(byte[] bs)
        {
            System.Drawing.Image image;
            // Null input returns null instead of letting the MemoryStream constructor throw.
            if (bs == null)
            {
                return null;
            }
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(bs);
                // The stream stays open: GDI+ reads it for the image's lifetime.
                image = System.Drawing.Image.FromStream(ms);
            }
            catch
            {
                //是的，不管你什么错误，统统回复 null
                return null;
            }
            return image;
        }

        //3.图片格式转换 BMP -> JPG
        /// <summary>
        /// 把图片格式转换为 Jpg 格式
        /// </summary>
        /// <param name="source">源文件名</param>
        /// <returns>转换的格式</returns>
        public static System.Drawing.Image ToJPG(System.Drawing.Image source)
        {
            System.Drawing.Bitmap b;
            System.IO.MemoryStream ms;
            b = new System.Drawing.Bitmap(source);
            ms = new System.IO.MemoryStream();
            b.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            // Save leaves the position at the end, so it is reset before decoding; the returned
            // Image is read from ms, which stays open.
            ms.Position = 0;
            return System.Drawing.Image.FromStream(ms);
        }

        //4.图片格式转换 JPG -> PNG
        /// <summary>
        /// 把图片格式转换为 PNG 格式
        /// </summary>
        /// <param name="source">源文件名</param>
        /// <returns>转换的格式</returns>
        public static System.Drawing.Image ToPNG(System.Drawing.Image source)
        {
            System.Drawing.Bitmap b;
            System.IO.MemoryStream ms;
            b = new System.Drawing.Bitmap(source);
            ms = new System.IO.MemoryStream();
            b.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            // ToArray hands the PNG bytes to FromBytes, so a failed decode returns null here
            // instead of throwing.
            return FromBytes(ms.ToArray());
        }

        //5.保存图片 图片格式不可修改
        /// <summary>
        /// 保存一个图片
        /// </summary>
        /// <param name="fileName">把文件保存的名字</param>
        /// <param name="source">源图片</param>
        public static void SaveFile(string fileName, System.Drawing.Image source)
        {
            // RawFormat keeps the format the image was decoded from, so a JPEG stays JPEG whatever
            // extension fileName has.
            source.Save(fileName, source.RawFormat);
        }
    }
}
