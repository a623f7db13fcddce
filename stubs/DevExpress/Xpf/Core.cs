// Stand-in for DevExpress.Xpf.Core (not served): the splash screen (shown on its own UI thread, as a
// window or a control hosted in a borderless window), the splash screen service, and the theme registry.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Core
{
    public enum SplashScreenClosingMode
    {
        Default,
        OnParentClosed,
        ManualOnly
    }

    public static class DXSplashScreen
    {
        private static readonly object Sync = new object();
        private static Dispatcher splashDispatcher;
        private static Window splashWindow;

        public static bool IsActive
        {
            get
            {
                lock (Sync)
                    return splashDispatcher != null;
            }
        }

        /// <summary>Shows a new T (a window, or a control in a borderless window) until Close is called.</summary>
        public static void Show<T>(WindowStartupLocation startupLocation, object owner, SplashScreenClosingMode closingMode)
            where T : FrameworkElement, new()
        {
            // The owner and closing mode arguments are ignored in this stub, so the splash screen
            // neither follows its owner nor closes with it. In DevExpress, OnParentClosed closes
            // the splash screen together with its owner.
            Show(() => new T(), startupLocation);
        }

        internal static void Show(Func<FrameworkElement> create, WindowStartupLocation startupLocation)
        {
            lock (Sync)
            {
                if (splashDispatcher != null)
                    return;
                using (var ready = new ManualResetEventSlim())
                {
                    var thread = new Thread(() =>
                    {
                        FrameworkElement content = create();
                        Window window = content as Window ?? new Window
                        {
                            Content = content,
                            WindowStyle = WindowStyle.None,
                            ResizeMode = ResizeMode.NoResize,
                            SizeToContent = SizeToContent.WidthAndHeight,
                            ShowInTaskbar = false,
                            Topmost = true
                        };
                        window.WindowStartupLocation = startupLocation;
                        window.Show();
                        splashWindow = window;
                        splashDispatcher = Dispatcher.CurrentDispatcher;
                        ready.Set();
                        Dispatcher.Run();
                    });
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    thread.Start();
                    ready.Wait();
                }
            }
        }

        public static void Close()
        {
            Dispatcher dispatcher;
            Window window;
            lock (Sync)
            {
                dispatcher = splashDispatcher;
                window = splashWindow;
                splashDispatcher = null;
                splashWindow = null;
            }
            if (dispatcher == null)
                return;
            dispatcher.Invoke(new Action(window.Close));
            dispatcher.InvokeShutdown();
        }
    }

    /// <summary>Shows a plain wait window as splash screen while work runs, until hidden.</summary>
    public class DXSplashScreenService : Behavior, ISplashScreenService
    {
        public void ShowSplashScreen(string documentType)
        {
            DXSplashScreen.Show(() => new Border
            {
                Padding = new Thickness(20),
                Child = new ProgressBar { IsIndeterminate = true, Width = 200, Height = 16 }
            }, WindowStartupLocation.CenterScreen);
        }

        public void HideSplashScreen() => DXSplashScreen.Close();
    }

    public static class ApplicationThemeHelper
    {
        public static bool UseLegacyDefaultTheme { get; set; }

        /// <summary>
        /// In this stub both properties only store a value. In DevExpress, setting
        /// ApplicationThemeName applies that theme to the application's windows.
        /// </summary>
        public static string ApplicationThemeName { get; set; }
    }

    public class Theme
    {
        private static readonly List<Theme> Registered = new List<Theme>();

        /// <summary>
        /// The glyph URIs are ignored in this stub, so the theme keeps no glyphs.
        /// </summary>
        public Theme(string name, string fullName, string category, Uri smallGlyph, Uri largeGlyph)
        {
            Name = name;
            FullName = fullName;
            Category = category;
        }

        public string Name { get; }

        public string FullName { get; }

        public string Category { get; }

        public string AssemblyName { get; set; }

        public static void RegisterTheme(Theme theme)
        {
            if (!Registered.Exists(t => t.Name == theme.Name))
                Registered.Add(theme);
        }
    }

    /// <summary>Records the theme chosen for an element (the theme's resource assembly is not available).</summary>
    public static class ThemeManager
    {
        public static readonly DependencyProperty ThemeNameProperty = DependencyProperty.RegisterAttached(
            "ThemeName", typeof(string), typeof(ThemeManager),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static void SetThemeName(DependencyObject obj, string value) => obj.SetValue(ThemeNameProperty, value);

        public static void SetTheme(DependencyObject obj, Theme theme) => SetThemeName(obj, theme?.Name);
    }
}
