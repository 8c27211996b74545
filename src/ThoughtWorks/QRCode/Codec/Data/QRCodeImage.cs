/*
 * Pixel access contract: image width, height, and the pixel value at (x, y).
 */
namespace ThoughtWorks.QRCode.Codec.Data
{
    public interface QRCodeImage
    {
        int Width { get; }
        int Height { get; }
        int getPixel(int x, int y);
    }
}
