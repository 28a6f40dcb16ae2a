// Stand-in for the trade page libraries (Privirio.Trade.HangCtrl, Privirio.Trade.Query): blank
// pages that take their view model as DataContext, plain view models and the shortcut settings.
using System.Windows.Controls;
using System.Windows.Input;

namespace Privirio.Trade.HangCtrl
{
    /// <summary>
    /// 挂牌窗口的快捷键设置
    /// </summary>
    public static class HangSettings
    {
        public static Key ShortCutBuy = Key.F1;
        public static Key ShortCutSell = Key.F2;
        public static Key ShortCutCancel = Key.F3;
        public static Key ShortCutHold = Key.F4;
        public static Key ShortCutOrder = Key.F5;
        public static Key ShortCutDeal = Key.F6;
    }

    public class PgKillOrder : Page
    {
        public PgKillOrder(object viewModel, int layoutId, int funcNo)
        {
            DataContext = viewModel;
        }
    }

    public class HangCancelOrder
    {
    }

    public class HangAssetAndHoldViewModel
    {
        public static HangAssetAndHoldViewModel GetHoldVm()
        {
            return new HangAssetAndHoldViewModel();
        }
    }

    public class Transfer2Mall : Page
    {
    }

    public class HistoryTransfer : Page
    {
    }
}

namespace Privirio.Trade.Query.View
{
    public class PgHold : Page
    {
        public PgHold(object viewModel, int layoutId, int funcNo)
        {
            DataContext = viewModel;
        }
    }

    public class PQTodayOrder : Page
    {
        public PQTodayOrder(object viewModel, int layoutId, int funcNo)
        {
            DataContext = viewModel;
        }
    }

    public class PQTodayDeal : Page
    {
        public PQTodayDeal(object viewModel, int layoutId, int funcNo)
        {
            DataContext = viewModel;
        }
    }

    public class PgQueryHistoryDeal : Page
    {
        public PgQueryHistoryDeal(object viewModel, int layoutId, int funcNo)
        {
            DataContext = viewModel;
        }
    }

    public class PgQueryHistoryOrder : Page
    {
        public PgQueryHistoryOrder(object viewModel, int layoutId, int funcNo)
        {
            DataContext = viewModel;
        }
    }
}

namespace Privirio.Trade.Query.ViewModel
{
    public class DeliveryViewModel
    {
    }

    public class HistoryDealViewModel
    {
    }

    public class HistoryOrderViewModel
    {
    }

    public class TodayOrderViewModel
    {
        public static TodayOrderViewModel GetVm()
        {
            return new TodayOrderViewModel();
        }
    }

    public class TodayDealViewModel
    {
        public static TodayDealViewModel GetVm()
        {
            return new TodayDealViewModel();
        }
    }
}
