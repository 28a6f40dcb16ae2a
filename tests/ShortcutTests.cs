/*
 * Checks ShortCutManage against whatever keys HangSettings currently holds rather than fixed keys,
 * so it keeps passing when the defaults change as long as the six keys stay distinct. Each
 * shortcut must open its own page id, and an unrelated key must give -1.
 */
using System.Windows.Input;
using COM.Model;
using Galriro.SpotSale.T2;
using Privirio.Trade.HangCtrl;
using Xunit;

namespace Galriro.Trade.Tests
{
    public class ShortcutTests
    {
        [Fact]
        public void EachShortcutKeyOpensItsPageAndOtherKeysNone()
        {
            Assert.Equal(GlobalConst.ENT_BUY, ShortCutManage.OpenBusinessViewModel.GetBusinessID(HangSettings.ShortCutBuy));
            Assert.Equal(GlobalConst.ENT_SELL, ShortCutManage.OpenBusinessViewModel.GetBusinessID(HangSettings.ShortCutSell));
            Assert.Equal(GlobalConst.ENT_KILL_ORDER, ShortCutManage.OpenBusinessViewModel.GetBusinessID(HangSettings.ShortCutCancel));
            Assert.Equal(GlobalConst.ASSET_HOLD, ShortCutManage.OpenBusinessViewModel.GetBusinessID(HangSettings.ShortCutHold));
            Assert.Equal(GlobalConst.ASSET_TODAY_ORDER, ShortCutManage.OpenBusinessViewModel.GetBusinessID(HangSettings.ShortCutOrder));
            Assert.Equal(GlobalConst.ASSET_TODAY_DEAL, ShortCutManage.OpenBusinessViewModel.GetBusinessID(HangSettings.ShortCutDeal));
            // Key.A is assumed to be none of the six shortcuts; if any setting used A, this
            // assertion would fail.
            Assert.Equal(-1, ShortCutManage.OpenBusinessViewModel.GetBusinessID(Key.A));
        }
    }
}
