/*
 * One tree node: Header text plus a Children collection that the constructor starts empty, so it
 * stays non-null unless null is assigned.
 */
using System.Collections.ObjectModel;

namespace TreeViewWPF
{
    public class MyItem
    {
        public MyItem() => Children = new ObservableCollection<MyItem>();

        public string Header { get; set; }

        ObservableCollection<MyItem> children;

        public ObservableCollection<MyItem> Children
        {
            get { return children; }
            set { children = value; }
        }
    }
}
