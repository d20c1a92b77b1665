/*
 * Builds the settings, the plugin list and the main view model, and creates the main window. At
 * startup, if no server URL is stored, the configuration dialog opens first and the main window
 * appears once that dialog closes.
 */
using selroRa.DesktopControl.ViewModel;
using System.Windows;

namespace selroRa.DesktopControl {

  /// <summary>
  /// Interaction logic for App.xaml
  /// </summary>
  public partial class App : Application {
    private readonly MainViewModel root;
    private readonly Window window;
    private readonly AppSettings settings;

    public App() {
      InitializeComponent();
      var plugins = new IDesktopControlPlugin[] {
        new VocatisPlugin()
      };

      settings = AppSettings.Default;
      root = new(settings, plugins);
      foreach (var p in plugins) {
        // Each plugin receives the finished view model, so this loop has to run after that view
        // model is built.
        p.Init(root);
      }
      window = new MainPage(root);
      MainWindow = window;
    }

    protected override void OnStartup(StartupEventArgs e) {
      base.OnStartup(e);

      if (string.IsNullOrEmpty(root.ServerUrl)) {
        Configure.Show(settings, root).Closed += (o, c) => {
          window.Show();
        };
      } else {
        window.Show();
      }
    }
  }
}
