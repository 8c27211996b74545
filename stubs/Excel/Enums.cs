// Stand-in for Excel's enumerations used by the callers (Microsoft.Office.Interop.Excel), with Excel's values.
namespace Microsoft.Office.Interop.Excel
{
    public enum Constants
    {
        xlSolid = 1,
        xlCenter = -4108
    }

    public enum XlBordersIndex
    {
        xlEdgeLeft = 7,
        xlEdgeTop = 8,
        xlEdgeBottom = 9,
        xlEdgeRight = 10,
        xlInsideVertical = 11,
        xlInsideHorizontal = 12
    }

    public enum XlSheetType
    {
        xlWorksheet = -4167
    }
}
