/*
 * Serves a trading window's view model by forwarding each base-class query to shared singletons or
 * static managers, keeping no state of its own. Page lookup, the latest business id, shortcut-key
 * mapping, the system window, the layout state and the settings string each come from a different
 * manager. InitMainView runs once at construction and again on every RefreshContent call.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PRIVIRIO.Controls.ViewModel;
using COM.Layout.LayoutOperation;
using Privirio.SpotSale.EntrustAll;
using Galriro.SpotSale.T2.SetView;
using Galriro.SpotSale.T2.CommonViewModel;
using Galriro.SpotSale.T2;
using Galriro.SpotSale.T2.Page;


namespace Galriro.Trade.MainViewModel
{
    /// <summary>
    /// 挂起窗口的总的逻辑运算
    /// </summary>
    public partial class HangMainViewModel : TradeMainViewModelBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public HangMainViewModel()
        {
             // 首先初始化业务界面
            InitMainView();
        }

        #region 重写接口
        /// <summary>
        /// 根据功能号获取界面
        /// </summary>
        public override Page GetPage(int id)
        {
            // The id is passed through unchanged, with no check or caching here.
            return PageManageMgr.GetPage(id);
        }

        /// <summary>
        /// 当前业务界面的id，用于导航栏的切换
        /// </summary>
        public override int GetLatestID()
        {
            // Read from the shared CommonOperateViewModel instance, so every caller sees the same
            // current id.
            return CommonOperateViewModel.Instance.GetLatestID();
        }

        /// <summary>
        /// 根据快捷键获取对应业务界面的id
        /// </summary>
        public override int GetQuickKeyId(Key shutKey)
        {
            return ShortCutManage.OpenBusinessViewModel.GetBusinessID(shutKey);
        }

        /// <summary>
        /// 获取系统窗口
        /// </summary>
        public override Window GetSysWind()
        {
            return SysViewModel.Instance.GetSysWind();
        }

        /// <summary>
        /// 获取布局界面的状态
        /// </summary>
        public override TrendState GetTradeLayout()
        {
            // Read from the shared config on each call, not cached.
            return CommonOperateViewModel.Instance.Config.BackgroundLayout;
        }

        /// <summary>
        /// 获取需要保存的设置的字符串
        /// </summary>
        public override string GetSetStr()
        {
            return SetOperateViewModel.Instance.SetStateStr;
        }

        /// <summary>
        /// 判断是否需要刷新界面
        /// </summary>
        public override bool IsNeedRefresh()
        {
            // Returns true unconditionally; RefreshContent then ignores its id and reruns
            // InitMainView.
            return true;
        }

        /// <summary>
        /// 刷新界面的处理
        /// </summary>
        public override void RefreshContent(int id)
        {
            //初始化业务界面
            InitMainView();
        }
        #endregion
    }
}
