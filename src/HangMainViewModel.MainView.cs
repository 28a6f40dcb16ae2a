using COM.Model;
using PRIVIRIO.Controls.ViewModel;
using EntrustAll.View;
using Galriro.SpotSale.T2.CommonViewModel;
using Galriro.SpotSale.T2.Page;

namespace Galriro.Trade.MainViewModel
{
    public partial class HangMainViewModel : TradeMainViewModelBase
    {
        /// <summary>
        /// 初始化业务界面
        /// </summary>
        private void InitMainView()
        {
            #region 初始化资金，持仓数据

            // Init runs first so the funds and holdings data exist before any page is built.
            Init();

            #endregion


            PageManageMgr.ClearPage();
            //暂时只支持以下功能

            CommonOperateViewModel.Instance.latestID = COM.Model.GlobalConst.ENT_BUY;
            // The menu entries come from the XML helper, so a menu item only opens a page if its
            // id has a case in PageManageMgr.GetPage.
            LstMenu = COM.XmlOperate.SpotSaleXmlHelper.GetHangMenus();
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
    }
}