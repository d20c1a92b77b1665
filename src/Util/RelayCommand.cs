using System;
using System.Windows.Input;

namespace selroRa.DesktopControl.Util {

  /// <summary>
  /// A command that hands its parameter to the action it was built with
  /// </summary>
  public class RelayCommand<T> : ICommand {
    private readonly Action<T> _execute;

    /// <summary>
    /// Creates the command
    /// </summary>
    /// <param name="execute"></param>
    /// <exception cref="ArgumentNullException"></exception>
    public RelayCommand(Action<T> execute) {
      _execute = execute ?? throw new ArgumentNullException(nameof(execute));
    }

    public event EventHandler CanExecuteChanged { add { } remove { } }

    public bool CanExecute(object parameter) => true;

    public void Execute(object parameter) => _execute((T)parameter);
  }

  /// <summary>
  /// A command that runs the action it was built with
  /// </summary>
  public class RelayCommand : RelayCommand<object> {

    /// <summary>
    /// Creates the command
    /// </summary>
    /// <param name="execute"></param>
    /// <exception cref="ArgumentNullException"></exception>
    public RelayCommand(Action execute)
      : base(execute == null ? throw new ArgumentNullException(nameof(execute)) : _ => execute()) {
    }
  }
}
