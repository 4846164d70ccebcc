/*
 * Hosts a window whose DataContext is a ViewModelBase, passing its first Loaded event to the view
 * model and letting the view model veto closing. When closing is allowed, the window unhooks its
 * own CloseView from the view model's Close event before calling the view model's CloseView(true).
 * The casts require DataContext to be a ViewModelBase by the time Loaded or Closing fire, or they
 * throw.
 */
using System.ComponentModel;
using System.Windows;
using DraleNor.Wpf.Extensions.Base;
using DraleNor.Wpf.Preload;

namespace DraleNor.BimTreeCore.UI.Grouping
{
    /// <summary>
    ///     Interaction logic for SimpleSelectItemsMainWindow.xaml
    /// </summary>
    public partial class SimpleSelectItemsMainWindow : Window
    {
        public SimpleSelectItemsMainWindow()
        {
            Preloader.Load();
            // Handlers are attached before InitializeComponent, so they are in place before any
            // event the XAML load could raise.
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase) DataContext).ViewLoaded();
            // Detaching after the first call means ViewLoaded runs once, even if the window is
            // loaded again.
            Loaded -= MainView_Loaded;
        }

        //https://docs.microsoft.com/en-us/archive/blogs/llobo/adding-a-close-or-exit-event-or-modal-validation-which-can-cancel-closing-on-the-mvvm-pattern
        // Adding a close or exit event or modal validation which can cancel closing on the MVVM Pattern

        #region Overrides

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewmodel = (ViewModelBase) DataContext;

            // CanClose returning false sets Cancel, which keeps the window open.
            if (!viewmodel.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            // Unhooking first means that if the view model's CloseView raises Close, this window's
            // CloseView is not entered again while it is already closing.
            viewmodel.Close -= CloseView;
            viewmodel.CloseView(true);
        }

        #endregion Overrides

        public void CloseView(bool dialogResult)
        {
            // WPF only allows setting DialogResult on a window opened with ShowDialog; otherwise
            // it throws InvalidOperationException.
            DialogResult = dialogResult;
            ((ViewModelBase) DataContext).Close -= CloseView;
            Close();
        }
    }
}
