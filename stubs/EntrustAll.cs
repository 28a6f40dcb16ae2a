// Stand-in for the order-entry library (EntrustAll): a blank buy/sell page and the values that
// the page switch passes; the real order entry is not here.
using System.Windows.Controls;
using EntrustAll.ViewModel;

namespace EntrustAll.View
{
    /// <summary>
    /// 委托买入/卖出界面
    /// </summary>
    public class PgEntrustBuy : Page
    {
        public PgEntrustBuy(TradeTypeValues tradeType)
        {
            DataContext = tradeType;
        }

        /// <summary>
        /// 刷新时间委托列表（这里没有委托列表）
        /// </summary>
        public void RefreshTimeEntrust()
        {
        }
    }
}

namespace EntrustAll.ViewModel
{
    public enum TradeTypeValues
    {
        Buy,
        Sell,
    }

    public enum enumBizType
    {
        现货挂牌,
    }

    /// <summary>
    /// 查询功能号
    /// </summary>
    public static class T2FuncCons
    {
        public const int QueryHold = 1;
        public const int QueryTodayOrder = 2;
        public const int QueryTodayDeal = 3;
        public const int QueryHistoryDeal = 4;
        public const int QueryHistoryOrder = 5;
    }
}
