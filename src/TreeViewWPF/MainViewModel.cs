/*
 * Builds a fixed two-level tree of MyItem nodes once, in the constructor: two top-level items,
 * each with two leaf children that keep the empty Children collection MyItem creates.
 */
using System.Collections.ObjectModel;

namespace TreeViewWPF
{
    public class MainViewModel
    {
        public MainViewModel()
        {
            Items = new ObservableCollection<MyItem>
                {
                    new MyItem
                    {
                        Header = "Binding ONE",
                        Children = new ObservableCollection<MyItem>
                        {
                            new MyItem {Header = "BindingOneChild ONE"},
                            new MyItem {Header = "BindingOneChild TWO"}
                        }
                    },
                    new MyItem
                    {
                        Header = "Binding TWO",
                        Children = new ObservableCollection<MyItem>
                        {
                            new MyItem {Header = "BindingTwoChild ONE"},
                            new MyItem {Header = "BindingTwoChild TWO"}
                        } 
                    }
                };
        }
        /// <summary>
        /// The property is get-only, so the collection instance stays fixed, while
        /// ObservableCollection still raises change notifications when items are added or removed.
        /// </summary>
        public ObservableCollection<MyItem> Items { get; }
    }
}
