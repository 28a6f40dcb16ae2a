// Example host: does the terminal shell's part for the listing window and no more. WPF shows
// only on Windows.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Windows.Threading;
using Galriro.Trade.MainViewModel;

namespace HangHost
{
    /// <summary>
    /// 挂牌窗口的宿主：左边是菜单，右边是业务界面
    /// </summary>
    public class HostWindow : Window
    {
        private readonly HangMainViewModel vm = new HangMainViewModel();
        /// <summary>
        /// Menu items are KeyValuePair&lt;int, string&gt;, so the list shows the name in Value
        /// while the Key is the page id read on selection.
        /// </summary>
        private readonly ListBox menu = new ListBox { DisplayMemberPath = "Value" };
        /// <summary>
        /// Pages are put straight into Content instead of being navigated to, so the back and
        /// forward bar is hidden.
        /// </summary>
        private readonly Frame frame = new Frame { NavigationUIVisibility = NavigationUIVisibility.Hidden };

        public HostWindow()
        {
            Title = "挂牌";
            var panel = new DockPanel();
            // DockPanel fills the remaining space with its last child by default, so the frame,
            // added after the menu, takes everything to the right.
            DockPanel.SetDock(menu, Dock.Left);
            panel.Children.Add(menu);
            panel.Children.Add(frame);
            Content = panel;
            menu.ItemsSource = vm.LstMenu;
            menu.SelectionChanged += (s, e) =>
            {
                // Unboxing null to KeyValuePair would throw, so a cleared selection is skipped.
                if (menu.SelectedItem != null)
                    ShowPage(((KeyValuePair<int, string>)menu.SelectedItem).Key);
            };
            // PreviewKeyDown tunnels down from the window, so shortcuts are seen even while a
            // control inside a page has focus.
            PreviewKeyDown += OnKey;
            var timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(5) };
            // DispatcherTimer ticks on the UI thread, so the refresh may touch controls; the
            // started timer keeps running although it is only a local.
            timer.Tick += (s, e) => vm.RefreshTimeEntrust();
            timer.Start();
            // Opens the page the view model reports as current before the user selects anything;
            // the menu selection is not set to match.
            ShowPage(vm.GetLatestID());
        }

        private void ShowPage(int id)
        {
            frame.Content = vm.GetPage(id);
        }

        /// <summary>
        /// F12 打开系统设置，其他键按快捷键打开业务界面
        /// </summary>
        private void OnKey(object sender, KeyEventArgs e)
        {
            // Read before the dialog opens, so after a settings change the page that was showing
            // is rebuilt and shown again.
            var id = vm.GetLatestID();
            if (e.Key == Key.F12)
            {
                // ShowDialog blocks until the settings window closes, so IsNeedRefresh is asked
                // only afterwards.
                vm.GetSysWind().ShowDialog();
                if (vm.IsNeedRefresh())
                {
                    vm.RefreshContent(id);
                    // Reassigned so the menu shows the LstMenu left by RefreshContent.
                    menu.ItemsSource = vm.LstMenu;
                    ShowPage(id);
                }
            }
            else
            {
                id = vm.GetQuickKeyId(e.Key);
                // -1 means the key opens no page, and the current page stays.
                if (id != -1)
                    ShowPage(id);
            }
        }

        /// <summary>
        /// WPF needs its UI thread to be single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Run shows the window and pumps messages until it closes.
            new Application().Run(new HostWindow());
        }
    }
}
