/*
 * Verifies the startup window's XAML, parsed as plain XML, by following App.xaml to it, creating
 * the declared DataContext type by reflection and rendering the bound tree as text.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

namespace TreeViewWPF.Tests
{
    public class MainWindowTests
    {
        static readonly XNamespace Wpf = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

        /// <summary>
        /// Strips "{Binding " and the closing brace, so "{Binding Name}" reads property Name from
        /// source; only bare single-property paths resolve.
        /// </summary>
        static object Get(object source, XElement element, string attribute)
        {
            var path = ((string)element.Attribute(attribute)).Replace("{Binding ", "").TrimEnd('}');
            return source.GetType().GetProperty(path).GetValue(source);
        }

        [Fact]
        public void StartupWindowShowsItemsAsTree()
        {
            var window = XDocument.Load((string)XDocument.Load("App.xaml").Root.Attribute("StartupUri")).Root;
            var context = window.Element(Wpf + "Window.DataContext").Elements().Single();
            // An xmlns of "clr-namespace:Foo" yields "Foo", giving the full type name
            // "Foo.LocalName".
            var type = context.Name.NamespaceName.Split(':')[1] + "." + context.Name.LocalName;
            var model = Assembly.Load("TreeViewWPF").CreateInstance(type);
            var tree = window.Element(Wpf + "TreeView");
            var template = tree.Element(Wpf + "TreeView.ItemTemplate").Element(Wpf + "HierarchicalDataTemplate");
            // Renders each item as its TextBlock text followed by its children in parentheses; an
            // empty child collection ends the recursion as "()".
            string Show(IEnumerable items) => string.Join(",", items.Cast<object>().Select(item =>
                Get(item, template.Element(Wpf + "TextBlock"), "Text") + "(" + Show((IEnumerable)Get(item, template, "ItemsSource")) + ")"));

            Assert.Equal("Binding ONE(BindingOneChild ONE(),BindingOneChild TWO()),Binding TWO(BindingTwoChild ONE(),BindingTwoChild TWO())",
                Show((IEnumerable)Get(model, tree, "ItemsSource")));
        }
    }
}
