/*
 * Scales the image file given to the constructor by one factor for both sides and saves the result
 * as JPEG.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace dranoVia
{
    /// <summary>
    /// 图片缩放：把一张图片按比例缩小后存成 JPG（员工照片用）
    /// </summary>
    public class ImageClass
    {
        private string fileName;

        public ImageClass(string fileName2)
        {
            fileName = fileName2;
        }

        /// <summary>按比例 percent 缩放图片，存到 targetFilePath</summary>
        public void GetReducedImage(double percent, string targetFilePath)
        {
            using (Image source = Image.FromFile(fileName))
            {
                // The cast truncates: 801x601 at 0.5 gives 400x300, and a factor small enough to
                // give 0 makes the Bitmap constructor throw.
                int w = (int)(source.Width * percent);
                int h = (int)(source.Height * percent);
                using (Bitmap small = new Bitmap(source, w, h))
                {
                    small.Save(targetFilePath, ImageFormat.Jpeg);
                }
            }
        }
    }
}
