// Stands in for Telerik's RadPanelBar and RadPanelBarItem (Telerik UI for WPF),
// with only what WpfApplication1 uses: a hierarchical items control whose items,
// at every level, are RadPanelBarItems with a bindable IsExpanded.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.Navigation")]

namespace Telerik.Windows.Controls.Navigation
{
    public class RadPanelBar : TreeView
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadPanelBarItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RadPanelBarItem;
        }
    }

    public class RadPanelBarItem : TreeViewItem
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadPanelBarItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RadPanelBarItem;
        }
    }
}
