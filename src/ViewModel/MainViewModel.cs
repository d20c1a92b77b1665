/*
 * Exposes the application settings to the view and raises change notifications for it. ServerUrl
 * and ShowSettings read straight from the settings object, so bound values only refresh when a
 * notification is raised; Reload raises one for ServerUrl. Commands open the configuration dialog
 * and, when PreventClose is set, ask for confirmation before the window closes.
 */
using selroRa.DesktopControl.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace selroRa.DesktopControl.ViewModel {

  /// <summary>
  /// The view model for the application
  /// </summary>
  public sealed class MainViewModel
    : INotifyPropertyChanged {
    private readonly AppSettings _settings;
    private string _BadgeText;

    /// <summary>
    /// Creates the view model
    /// </summary>
    /// <param name="settings"></param>
    /// <param name="plugins"></param>
    /// <exception cref="ArgumentNullException"></exception>
    internal MainViewModel(AppSettings settings, IEnumerable<IDesktopControlPlugin> plugins) {
      _settings = settings ?? throw new ArgumentNullException(nameof(settings));
      Plugins = plugins ?? throw new ArgumentNullException(nameof(plugins));
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private async void OnPropertyChanged([CallerMemberName] string propertyName = null) {
      if (PropertyChanged != null) {
        // The notification is queued on the current thread's dispatcher and awaited there; since
        // the method is async void, callers do not wait for it.
        await Dispatcher.CurrentDispatcher.InvokeAsync(
          () => {
            // Handlers are checked again because subscribers can change between queuing and
            // running; a null property name throws inside the queued callback.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName ?? throw new ArgumentNullException(nameof(propertyName))));
          }
        );
      }
    }

    /// <summary>
    /// Plugins currently loaded in this application
    /// </summary>
    public IEnumerable<IDesktopControlPlugin> Plugins { get; init; }

    /// <summary>
    /// Each read of this property builds a new command instance.
    /// </summary>
    public ICommand ShowSettingsCommand => new RelayCommand(() => { Configure.Show(_settings, this); });

    public ICommand ClosingCommand => new RelayCommand<CancelEventArgs>((c) => {
      if (_settings.PreventClose) {
        if (MessageBox.Show(Resources.Strings.main_really_close, Resources.Strings.main_really_close_caption, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No) {
          // Answering No sets Cancel so the window stays open; answering Yes, or PreventClose
          // being false, lets the close go ahead.
          c.Cancel = true;
        }
      }
    });

    /// <summary>
    /// Show settings item in menu
    /// </summary>
    public bool ShowSettings { get => _settings.ShowSettings; }

    /// <summary>
    /// The server's base url
    /// </summary>
    public string ServerUrl { get => _settings.ServerUrl; }


    public string BadgeText {
      get => _BadgeText;
      set {
        // Assigning the current value again raises no notification.
        if (_BadgeText != value) {
          _BadgeText = value;
          OnPropertyChanged(nameof(BadgeText));
        }
      }
    }
    public void Reload() {
      OnPropertyChanged(nameof(ServerUrl));
    }
  }
}
