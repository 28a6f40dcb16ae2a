/*
 * Keeps the listing window's shared state in one static instance: the id of the page shown last,
 * which PageManageMgr.GetPage writes and GetLatestID reads back, and a config whose trend layout
 * is fixed at no trend.
 */
using LayoutOperation = COM.Layout.LayoutOperation;

namespace Galriro.SpotSale.T2.CommonViewModel
{
    /// <summary>
    /// 挂牌窗口共用的状态：当前业务界面的id和界面配置
    /// </summary>
    public class CommonOperateViewModel
    {
        public static readonly CommonOperateViewModel Instance = new CommonOperateViewModel();

        /// <summary>
        /// 当前业务界面的id
        /// </summary>
        internal int latestID;

        /// <summary>
        /// 界面配置
        /// </summary>
        public CommonConfig Config = new CommonConfig();

        /// <summary>
        /// 当前业务界面的id，用于导航栏的切换
        /// </summary>
        public int GetLatestID()
        {
            // Gives 0, the int default, until GetPage has stored an id.
            return latestID;
        }
    }

    /// <summary>
    /// 挂牌窗口的界面配置
    /// </summary>
    public class CommonConfig
    {
        /// <summary>
        /// 只挂牌 不需要右侧走势图，所以这个类获取走势图布局时直接返回
        /// </summary>
        public LayoutOperation.TrendState BackgroundLayout
        {
            get
            {
                return LayoutOperation.TrendState.NoTrend;
            }
        }
    }
}
