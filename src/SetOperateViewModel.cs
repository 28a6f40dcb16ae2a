/*
 * Exposes one static instance whose SetStateStr is always the empty string, so no settings text is
 * produced for saving.
 */
namespace Galriro.SpotSale.T2.SetView
{
    /// <summary>
    /// 设置的保存操作
    /// </summary>
    public class SetOperateViewModel
    {
        public static readonly SetOperateViewModel Instance = new SetOperateViewModel();

        /// <summary>
        /// 需要保存的设置的字符串
        /// </summary>
        public string SetStateStr
        {
            get
            {
                return "";
            }
        }
    }
}
