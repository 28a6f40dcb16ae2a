using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using COM.Layout;
using COM.Model;
using COM.XmlOperate;
using PRIVIRIO.Controls.Dialog.View;
using PRIVIRIO.Controls.Dialog.ViewModel;
using PRIVIRIO.Controls.ViewModel;
using EntrustAll.View;
using EntrustAll.ViewModel;
using Privirio.SpotSale.Delivery.View;
using Privirio.SpotSale.EntrustAll.View;
using Privirio.SpotSale.Pickup.View;
using Galriro.SpotSale.T2;
using Privirio.Trade.HangCtrl;
using Privirio.Trade.Query.View;
using Privirio.Trade.Query.ViewModel;

namespace Galriro.Trade.MainViewModel
{
    public class HangMainViewModel : TradeMainViewModelBase
    {
        /// <summary>
        /// Maps a page id from GlobalConst to its single page instance; it is filled only by
        /// GetPage.
        /// </summary>
        private Dictionary<int, Page> _dicPage;
        public HangMainViewModel()
        {
            #region 初始化资金，持仓数据

            // Init runs first so the funds and holdings data exist before any page is built.
            Init();

            #endregion


            _dicPage = new Dictionary<int, Page>();
            //暂时只支持以下功能

            latestID = COM.Model.GlobalConst.ENT_BUY;
            // The menu entries come from the XML helper, so a menu item only opens a page if its
            // id has a case below.
            LstMenu = COM.XmlOperate.SpotSaleXmlHelper.GetHangMenus();
        }
        public override Page GetPage(int id)
        {
            // latestID is set before the lookup, even for an id that yields no page, so
            // GetLatestID reports the last id asked for, not the last page shown.
            latestID = id;
            Page pag = null;
            // Each page is built once per id and reused, so a page keeps its state when the user
            // switches away and back.
            if (_dicPage.ContainsKey(id))
                pag = _dicPage[id];
            else
            {
                switch (id)
                {
                    case GlobalConst.ENT_BUY:       //委托买入
                        // Buy and sell share one page type, told apart only by the trade type
                        // passed in.
                        pag = new PgEntrustBuy(TradeTypeValues.Buy);
                        break;
                    case GlobalConst.ENT_SELL:      //委托卖出
                        pag = new PgEntrustBuy(TradeTypeValues.Sell);
                        break;
                    case GlobalConst.ENT_KILL_ORDER://委托撤单
                        // Cancelling lists today's orders, so it uses the same query function as
                        // the today-orders page.
                        pag = new PgKillOrder(new HangCancelOrder(), 12, T2FuncCons.QueryTodayOrder);
                        break;
                    case GlobalConst.ENT_DELIVERY:   //商品提货A
                        pag = new PageDelivery(new Privirio.Trade.Query.ViewModel.DeliveryViewModel(), 52, T2FuncCons.QueryHold
                            , enumBizType.现货挂牌);
                        break;
                    case GlobalConst.ENT_DELIVERY2:   //商品提货B
                        // Both delivery pages query holdings; this one differs by its view model
                        // and the isDeliver2Shop flag.
                        pag = new PageDelivery(new Deliver2Shop(), 110, T2FuncCons.QueryHold
                            , enumBizType.现货挂牌, isDeliver2Shop: true);
                        break;
                    case GlobalConst.ENT_PRE_BUY:   //预挂买入
                        pag = new PgPreBuy();
                        break;
                    case GlobalConst.ENT_PRE_SELL:   //预挂卖出
                        pag = new PgPreSell();
                        break;
                    case GlobalConst.ENT_DELIST_BUY://摘牌买入
                        pag = new PgDelistBuy();
                        break;
                    case GlobalConst.ENT_DELIST_SELL://摘牌卖出 
                        pag = new PgDelistSell();
                        break;
                    case GlobalConst.ASSET_HOLD:    //持仓
                        pag = new PgHold(HangAssetAndHoldViewModel.GetHoldVm(), 172, T2FuncCons.QueryHold);
                        break;
                    case GlobalConst.ASSET_TODAY_ORDER: //当日委托
                        pag = new PQTodayOrder(TodayOrderViewModel.GetVm(), 198, T2FuncCons.QueryTodayOrder);
                        break;
                    case GlobalConst.ASSET_TODAY_DEAL: //当日成交
                        pag = new PQTodayDeal(TodayDealViewModel.GetVm(), 226, T2FuncCons.QueryTodayDeal);
                        break;
                    case GlobalConst.ASSET_HIS_DEAL: //历史成交
                        pag = new PgQueryHistoryDeal(new HistoryDealViewModel(), 252, T2FuncCons.QueryHistoryDeal);
                        break;

                    case GlobalConst.ASSET_HIS_ORDER: //历史委托
                        pag = new PgQueryHistoryOrder(new HistoryOrderViewModel(), 292, T2FuncCons.QueryHistoryOrder);
                        break;





                    case GlobalConst.ASSET_DEL: //提货
                        pag = new PgDelivery(334);
                        break;
                    
                    case GlobalConst.TRANS_BANK_2_MALL: //银行转货款
                        pag = new Transfer2Mall();
                        break;
                    case GlobalConst.HISTORY_TRANS: //转账查询
                        pag = new HistoryTransfer();
                        break;
                    default:
                        pag = null;
                        break;
                }
                // Unknown ids are cached as null too, so every later call with that id skips the
                // switch and returns null without building a page.
                _dicPage.Add(id, pag);
            }

            return pag;
        }
        public override int GetLatestID()
        {
            return latestID;
        }
        /// <summary>
        /// 刷新时间委托列表
        /// </summary>
        public override void RefreshTimeEntrust()
        {
            // Only the buy and sell pages carry a time-ordered order list, so any other current
            // page is left alone.
            var id = GetLatestID();
            if(id == GlobalConst.ENT_BUY || id == GlobalConst.ENT_SELL)
            {
                // GetPage returns the cached page here, so refreshing never builds a second buy or
                // sell page; the cast fails to null if that id held no PgEntrustBuy.
                var pageEnt = GetPage(id) as PgEntrustBuy;
                if (pageEnt != null)
                    pageEnt.RefreshTimeEntrust();
            }
        }
        /// <summary>
        /// 获取快捷键对应的动作
        /// </summary>
        /// <param name="shutKey"></param>
        /// <returns></returns>
        public override int GetQuickKeyId(Key shutKey)
        {
            // -1 means the key matches no shortcut; the checks run in order, so if two settings
            // share a key, the earlier page wins.
            var id = -1;
            if (shutKey == HangSettings.ShortCutBuy)
                id = GlobalConst.ENT_BUY;
            else if (shutKey == HangSettings.ShortCutSell)
                id = GlobalConst.ENT_SELL;
            else if (shutKey == HangSettings.ShortCutCancel)
                id = GlobalConst.ENT_KILL_ORDER;
            else if (shutKey == HangSettings.ShortCutHold)
                id = GlobalConst.ASSET_HOLD;
            else if (shutKey == HangSettings.ShortCutOrder)
                id = GlobalConst.ASSET_TODAY_ORDER;
            else if (shutKey == HangSettings.ShortCutDeal)
                id = GlobalConst.ASSET_TODAY_DEAL;
            
            return id;
        }
        public override Window GetSysWind()
        {
            TradeSysSetBase setViewModel = new SysSetParam();
            return new SysSetWind(setViewModel);
        }
        /// <summary>
        /// 只挂牌 不需要右侧走势图，所以这个类获取走势图布局时直接返回
        /// </summary>
        /// <returns></returns>
        public override LayoutOperation.TrendState GetTradeLayout()
        {
            // With no trend chart, the layout never reserves room for one on this screen.
            return LayoutOperation.TrendState.NoTrend;
        }
        public override string GetSetStr()
        {
            // This screen supplies an empty settings string.
            return "";
        }

        public override bool IsNeedRefresh()
        {
            return HangSettings.IsRefresh;
        }
    }
}
