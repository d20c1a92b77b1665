using selroRa.DesktopControl.ViewModel;

namespace selroRa.DesktopControl {

  /// <summary>
  /// The plugin that sets the application's badge
  /// </summary>
  public class VocatisPlugin : IDesktopControlPlugin {

    /// <summary>
    /// Sets the badge text of the view model
    /// </summary>
    /// <param name="model"></param>
    public void Init(MainViewModel model) {
      model.BadgeText = "Vocatis";
    }
  }
}
