using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace selroRa.DesktopControl {

  /// <summary>
  /// Settings class
  /// </summary>
  [CompilerGenerated]
  [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.4.0.0")]
  internal sealed class AppSettings : ApplicationSettingsBase {

    private static AppSettings defaultInstance = (AppSettings)Synchronized(new AppSettings());

    /// <summary>
    /// Default settings instance
    /// </summary>
    public static AppSettings Default {
      get {
        return defaultInstance;
      }
    }

    /// <summary>
    /// ServerUrl user-scoped setting
    /// </summary>
    [UserScopedSetting]
    [DebuggerNonUserCode()]
    [DefaultSettingValue("")]
    public string ServerUrl {
      get {
        return ((string)(this["ServerUrl"]));
      }
      set {
        this["ServerUrl"] = value;
      }
    }

    /// <summary>
    /// Ask before closing user-scoped setting
    /// </summary>
    [UserScopedSetting]
    [DebuggerNonUserCode()]
    [DefaultSettingValue("False")]
    public bool PreventClose {
      get {
        return ((bool)(this["PreventClose"]));
      }
      set {
        this["PreventClose"] = value;
      }
    }

    /// <summary>
    /// Show setting menu entry user-scoped setting
    /// </summary>
    [UserScopedSetting]
    [DebuggerNonUserCode()]
    [DefaultSettingValue("True")]
    public bool ShowSettings {
      get {
        return ((bool)(this["ShowSettings"]));
      }
      set {
        this["ShowSettings"] = value;
      }
    }
  }
}
