/*
 * Builds a three-level tree of command view models and binds it to panelBar1. There are 3 roots,
 * each with 3 children, and each child has 3 grandchildren, for 39 nodes. Button_Click reads the
 * same collection back through ItemsSource and expands the first root and its first child. Each
 * node raises PropertyChanged when IsExpanded changes, so anything bound to that property is
 * notified.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Telerik.Windows.Controls.Navigation;
namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Holds the root nodes and becomes the panel bar's ItemsSource, so the click handler
        /// reaches this same collection.
        /// </summary>
        ObservableCollection<CommandViewModel> itemsSource = new ObservableCollection<CommandViewModel>();

        public MainWindow()
        {
            InitializeComponent();

            for (int i = 0; i < 3; i++)
            {
                CommandViewModel parentCommand = new CommandViewModel();
                parentCommand.Header = i.ToString();                
                for (int j = 0; j < 3; j++)
                {
                    CommandViewModel childCommand = new CommandViewModel();
                    childCommand.Header = i.ToString() + " > " + j.ToString();                    
                    for (int k = 0; k < 3; k++)
                    {
                        CommandViewModel subChildCommand = new CommandViewModel();
                        // The header records the full index path, so i=1, j=2, k=0 gives "1 > 2 >
                        // 0".
                        subChildCommand.Header = i.ToString() + " > " + j.ToString() + " > " + k.ToString();

                        childCommand.Children.Add(subChildCommand);
                    }
                    parentCommand.Children.Add(childCommand);
                }
                
                itemsSource.Add(parentCommand);
            }

            // This is assigned once the whole tree has been built.
            panelBar1.ItemsSource = itemsSource;          
        }    
        
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The indexing below assumes ItemsSource is still this collection and holds at least
            // one root with at least one child.
            ObservableCollection<CommandViewModel> listSource = panelBar1.ItemsSource as ObservableCollection<CommandViewModel>;
            CommandViewModel parentCommand = listSource[0];
            // A notification is raised only if the node was collapsed, so a second click raises
            // none.
            parentCommand.IsExpanded = true;
     

            CommandViewModel childCommand = parentCommand.Children[0];            
            childCommand.IsExpanded = true;           
        }
    }

    public class CommandViewModel: INotifyPropertyChanged 
    {        
        private bool isExpanded;
        public CommandViewModel()
        {
            // Every node, including a leaf, starts with an empty list rather than null.
            Children = new ObservableCollection<CommandViewModel>();
        }
        public string Header { get; set; }        
        public ObservableCollection<CommandViewModel> Children { get; set; }

        public bool IsExpanded
        {
            get { return this.isExpanded; }
            set 
            {
                if (this.isExpanded != value)
                {
                    this.isExpanded = value;
                    this.OnPropertyChanged("IsExpanded");
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            // The event is null until something subscribes, so the check skips raising it when
            // there are no listeners.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
