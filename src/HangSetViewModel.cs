/*
 * Settings view model built on TradeSysSetBase, supplying that base's override points for reading,
 * applying and saving configuration and for validating user input before it is used.
 */
using PRIVIRIO.Controls.Dialog.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Galriro.Trade.MainViewModel
{
    class HangSetViewModel : TradeSysSetBase
    {
        //----临时变量--------------------------
        Dictionary<string, Boolean> tmpSet;
        Dictionary<string, Key> tmpKeySet;

        #region 覆盖基类方法
        /// <summary>
        /// 读取配置文件
        /// </summary>
        public override void ReadConfig()
        {
           
        }

        /// <summary>
        /// 保存配置 ,改变生效
        /// </summary>
        public override void SaveConfig()
        {
            
        }
        /// <summary>
        /// 保存到 配置文件
        /// </summary>

        public override void SaveConfig2Xml()
        {
           
        }

        /// <summary>
        /// 检查输入数字可用性
        /// </summary>
        /// <returns>可用性 true 可 false 不结果</returns>
        public override bool CheckInput()
        {
            // No condition is checked, so every call reports the input as usable and nothing is
            // ever rejected.
            return true;
        }

        #endregion

        #region 构造函数
        /// <summary>
        /// Construction adds nothing beyond what TradeSysSetBase sets up, so both dictionaries
        /// start out null.
        /// </summary>
        public HangSetViewModel()
        {
        }

        #endregion

    }
}
