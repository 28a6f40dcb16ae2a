/*
 * Builds a new system settings window on every GetSysWind call, each with a fresh
 * HangSetViewModel, so neither the window nor its view model is reused between calls.
 */
using System.Windows;
using PRIVIRIO.Controls.Dialog.View;
using PRIVIRIO.Controls.Dialog.ViewModel;
using Galriro.Trade.MainViewModel;

namespace Galriro.SpotSale.T2.SetView
{
    /// <summary>
    /// 系统设置窗口的视图模型
    /// </summary>
    public class SysViewModel
    {
        public static readonly SysViewModel Instance = new SysViewModel();

        /// <summary>
        /// 获取系统窗口
        /// </summary>
        public Window GetSysWind()
        {
            TradeSysSetBase setViewModel = new HangSetViewModel();
            return new SysSetWind(setViewModel);
        }
    }
}
