// Stand-in for ThoughtWorks.QRCode.Geom.Point and Line (the ThoughtWorks.QRCode library).
// The first commit names them only as parameter types of the DebugCanvas interface; nothing
// creates or reads one, so they have no members.
namespace ThoughtWorks.QRCode.Geom
{
    public class Point
    {
    }

    public class Line
    {
    }
}
