using selroRa.DesktopControl.ViewModel;
using System.Windows;

namespace selroRa.DesktopControl {

  /// <summary>
  /// Interaction logic for MainPage.xaml
  /// </summary>
  public partial class MainPage : Window {

    /// <summary>
    /// Creates the main window on the view model
    /// </summary>
    /// <param name="model"></param>
    public MainPage(MainViewModel model) {
      InitializeComponent();
      DataContext = model;
      // The close guard gets the event's arguments, so that it can cancel the close.
      Closing += (o, e) => model.ClosingCommand.Execute(e);
    }
  }
}
