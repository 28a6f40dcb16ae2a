/*
 * Builds the business page for a function id and caches it, so each id is built once and later
 * calls return the same Page object until ClearPage replaces the cache. GetPage also stores the id
 * in CommonOperateViewModel.Instance.latestID, which GetLatestID returns. An id with no case gives
 * null, and that null is cached as well.
 */
using System.Collections.Generic;
using COM.Model;
using EntrustAll.View;
using EntrustAll.ViewModel;
using Privirio.SpotSale.Delivery.View;
using Privirio.SpotSale.EntrustAll.View;
using Privirio.SpotSale.Pickup.View;
using Privirio.Trade.HangCtrl;
using Privirio.Trade.Query.View;
using Privirio.Trade.Query.ViewModel;
using Galriro.SpotSale.T2.CommonViewModel;

namespace Galriro.SpotSale.T2.Page
{
    using Page = System.Windows.Controls.Page;

    /// <summary>
    /// 按功能号生成业务界面，并缓存每个功能号的界面
    /// </summary>
    public static class PageManageMgr
    {
        /// <summary>
        /// Stays null until ClearPage first runs, and GetPage reads it without a check, so
        /// ClearPage must be called before the first GetPage or ContainsKey throws
        /// NullReferenceException.
        /// </summary>
        private static Dictionary<int, Page> _dicPage;

        /// <summary>
        /// 清空界面缓存，之后的界面都重新生成
        /// </summary>
        public static void ClearPage()
        {
            // A new dictionary is created rather than the old one emptied, so pages already handed
            // out stay as they are and the next GetPage for each id builds a fresh page.
            _dicPage = new Dictionary<int, Page>();
        }

        /// <summary>
        /// 根据功能号获取界面
        /// </summary>
        public static Page GetPage(int id)
        {
            // Stored before the lookup, so even an id that yields no page becomes the latest id.
            CommonOperateViewModel.Instance.latestID = id;
            Page pag = null;
            // A cached null also counts as present, so an unknown id reaches the switch only once.
            if (_dicPage.ContainsKey(id))
                pag = _dicPage[id];
            else
            {
                switch (id)
                {
                    case GlobalConst.ENT_BUY:       //委托买入
                        // Buy and sell share one page class and differ only in the TradeTypeValues
                        // passed in.
                        pag = new PgEntrustBuy(TradeTypeValues.Buy);
                        break;
                    case GlobalConst.ENT_SELL:      //委托卖出
                        pag = new PgEntrustBuy(TradeTypeValues.Sell);
                        break;
                    case GlobalConst.ENT_KILL_ORDER://委托撤单
                        // The cancel page is given the today-order query, while both delivery
                        // pages below are given the hold query.
                        pag = new PgKillOrder(new HangCancelOrder(), 12, T2FuncCons.QueryTodayOrder);
                        break;
                    case GlobalConst.ENT_DELIVERY:   //商品提货A
                        pag = new PageDelivery(new Privirio.Trade.Query.ViewModel.DeliveryViewModel(), 52, T2FuncCons.QueryHold
                            , enumBizType.现货挂牌);
                        break;
                    case GlobalConst.ENT_DELIVERY2:   //商品提货B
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
                        // This id uses PgDelivery from the Pickup library, a different class from
                        // the PageDelivery used for delivery A and B.
                        pag = new PgDelivery(334);
                        break;
                    
                    case GlobalConst.TRANS_BANK_2_MALL: //银行转货款
                        pag = new Transfer2Mall();
                        break;
                    case GlobalConst.HISTORY_TRANS: //转账查询
                        pag = new HistoryTransfer();
                        break;
                    default:
                        // Any id without a case, such as 0, ends here, and its null is still added
                        // to the cache below.
                        pag = null;
                        break;
                }
                // This point is reached only when the id is absent, so Add never meets a duplicate
                // key.
                _dicPage.Add(id, pag);
            }

            return pag;
        }
    }
}
