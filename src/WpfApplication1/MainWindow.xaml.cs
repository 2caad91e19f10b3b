/*
 * Creates the window's view model, hands it a reset command, and makes the view model the binding
 * source.
 */
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Prism.Commands;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        public MainWindow()
        {
            InitializeComponent();
            var viewModel = new MainWindowViewModel();
            // This turns IsEnabled back off when the view model's save runs.
            viewModel.ResetCommand = new DelegateCommand(() => viewModel.IsEnabled = false);
            DataContext = viewModel;
        }
    }
}
