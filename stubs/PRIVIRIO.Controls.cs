// Stand-in for the terminal shell's control library (PRIVIRIO.Controls): only the members that
// this program calls. The shell itself, its trading data and its windows are not here.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using COM.Layout.LayoutOperation;
using PRIVIRIO.Controls.Dialog.ViewModel;

namespace PRIVIRIO.Controls.ViewModel
{
    /// <summary>
    /// 交易主窗口的视图模型基类，外壳通过它取得业务界面、快捷键、设置窗口和布局
    /// </summary>
    public abstract class TradeMainViewModelBase
    {
        /// <summary>
        /// 菜单：功能号与名称
        /// </summary>
        public List<KeyValuePair<int, string>> LstMenu { get; set; }

        /// <summary>
        /// 初始化资金，持仓数据（外壳自己的数据；这里没有交易服务器，什么也不做）
        /// </summary>
        protected void Init()
        {
        }

        public abstract Page GetPage(int id);
        public abstract int GetLatestID();
        public abstract int GetQuickKeyId(Key shutKey);
        public abstract Window GetSysWind();
        public abstract TrendState GetTradeLayout();
        public abstract string GetSetStr();
        public abstract bool IsNeedRefresh();
        public abstract void RefreshContent(int id);
        public abstract void RefreshTimeEntrust();
    }
}

namespace PRIVIRIO.Controls.Dialog.ViewModel
{
    /// <summary>
    /// 系统设置窗口的视图模型基类
    /// </summary>
    public abstract class TradeSysSetBase
    {
        public abstract void ReadConfig();
        public abstract void SaveConfig();
        public abstract void SaveConfig2Xml();
        public abstract bool CheckInput();
    }
}

namespace PRIVIRIO.Controls.Dialog.View
{
    /// <summary>
    /// 系统设置窗口（空白窗口，视图模型作为 DataContext）
    /// </summary>
    public class SysSetWind : Window
    {
        public SysSetWind(TradeSysSetBase setViewModel)
        {
            DataContext = setViewModel;
        }
    }
}
