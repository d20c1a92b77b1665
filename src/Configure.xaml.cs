using selroRa.DesktopControl.ViewModel;
using System.Windows;

namespace selroRa.DesktopControl {

  /// <summary>
  /// Interaction logic for Configure.xaml
  /// </summary>
  public partial class Configure : Window {
    private readonly AppSettings _settings;
    private readonly MainViewModel _model;

    private Configure(AppSettings settings, MainViewModel model) {
      InitializeComponent();
      _settings = settings;
      _model = model;
      ServerUrl.Text = settings.ServerUrl;
      PreventClose.IsChecked = settings.PreventClose;
      ShowSettings.IsChecked = settings.ShowSettings;
    }

    /// <summary>
    /// Shows the settings dialog without waiting for it
    /// </summary>
    /// <param name="settings"></param>
    /// <param name="model"></param>
    /// <returns>The dialog, open</returns>
    internal static Configure Show(AppSettings settings, MainViewModel model) {
      var dialog = new Configure(settings, model);
      dialog.Show();
      return dialog;
    }

    /// <summary>
    /// Writes the settings back, saves them and makes the view model reload; closing the dialog any
    /// other way keeps the old settings.
    /// </summary>
    private void OnOk(object sender, RoutedEventArgs e) {
      _settings.ServerUrl = ServerUrl.Text;
      _settings.PreventClose = PreventClose.IsChecked == true;
      _settings.ShowSettings = ShowSettings.IsChecked == true;
      _settings.Save();
      _model.Reload();
      Close();
    }
  }
}
