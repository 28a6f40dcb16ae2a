// Stand-in for the terminal's common library (COM): function ids, the layout state and the
// menu reader, only the members that this program calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace COM.Model
{
    /// <summary>
    /// 业务界面的功能号
    /// </summary>
    public static class GlobalConst
    {
        public const int ENT_BUY = 1;
        public const int ENT_SELL = 2;
        public const int ENT_KILL_ORDER = 3;
        public const int ENT_DELIVERY = 4;
        public const int ENT_DELIVERY2 = 5;
        public const int ENT_PRE_BUY = 6;
        public const int ENT_PRE_SELL = 7;
        public const int ENT_DELIST_BUY = 8;
        public const int ENT_DELIST_SELL = 9;
        public const int ASSET_HOLD = 10;
        public const int ASSET_TODAY_ORDER = 11;
        public const int ASSET_TODAY_DEAL = 12;
        public const int ASSET_HIS_DEAL = 13;
        public const int ASSET_HIS_ORDER = 14;
        public const int ASSET_DEL = 15;
        public const int TRANS_BANK_2_MALL = 16;
        public const int HISTORY_TRANS = 17;
    }
}

namespace COM.Layout.LayoutOperation
{
    /// <summary>
    /// 走势图布局状态
    /// </summary>
    public enum TrendState
    {
        NoTrend,
    }
}

namespace COM.XmlOperate
{
    /// <summary>
    /// 读取现货配置文件
    /// </summary>
    public static class SpotSaleXmlHelper
    {
        /// <summary>
        /// 从程序目录下的 HangMenu.xml 读取挂牌窗口的菜单
        /// </summary>
        public static List<KeyValuePair<int, string>> GetHangMenus()
        {
            var doc = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HangMenu.xml"));
            return doc.Root.Elements("Menu")
                .Select(m => new KeyValuePair<int, string>((int)m.Attribute("Id"), (string)m.Attribute("Name")))
                .ToList();
        }
    }
}
