/*
 * A UserControl type that adds no members of its own.
 */
using System.Windows.Controls;

namespace TordeTix.SDK.UIComposition
{
    public class BreadCrunbUC : UserControl
    {
    }
}
