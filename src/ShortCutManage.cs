/*
 * Maps a pressed key to a business page id by comparing it, in order, with the six shortcut keys
 * in HangSettings: buy, sell, cancel, hold, today's orders and today's deals. The settings are
 * read on every call, so changed keys apply at once. The first match wins, so if two settings hold
 * the same key, the earlier one takes it.
 */
using System.Windows.Input;
using COM.Model;
using Privirio.Trade.HangCtrl;

namespace Galriro.SpotSale.T2
{
    /// <summary>
    /// 快捷键管理
    /// </summary>
    public static class ShortCutManage
    {
        /// <summary>
        /// 打开业务界面的快捷键
        /// </summary>
        public static class OpenBusinessViewModel
        {
            /// <summary>
            /// 获取快捷键对应的动作
            /// </summary>
            /// <param name="shutKey"></param>
            /// <returns></returns>
            public static int GetBusinessID(Key shutKey)
            {
                // Stays -1 for any other key, which callers take as no page to open.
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
        }
    }
}
