using selroRa.DesktopControl.ViewModel;

namespace selroRa.DesktopControl {

  /// <summary>
  /// A plugin of the application
  /// </summary>
  public interface IDesktopControlPlugin {

    /// <summary>
    /// Called once at start, before the main page is built on the view model
    /// </summary>
    /// <param name="model"></param>
    void Init(MainViewModel model);
  }
}
