/*
 * Drawing and logging contract for visual debugging: text lines, points, crosses, lines, polygons
 * and a boolean matrix, with each shape drawn in an integer color.
 */
using ThoughtWorks.QRCode.Geom;

namespace ThoughtWorks.QRCode.Codec.Util
{
    public interface DebugCanvas
    {
        void println(string str);
        void drawPoint(Point point, int color);
        void drawCross(Point point, int color);
        void drawPoints(Point[] points, int color);
        void drawLine(Line line, int color);
        void drawLines(Line[] lines, int color);
        void drawPolygon(Point[] points, int color);
        void drawMatrix(bool[][] matrix);
    }
}
