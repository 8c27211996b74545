/*
 * Adds nothing to ExpandableObjectConverter, so property grids show an object's properties as
 * expandable child rows.
 */
using System.ComponentModel;

namespace _CUSTOM_CONTROLS._ChatListBox
{
    public class ChatListSubItemConverter: ExpandableObjectConverter
    {
    }
}
