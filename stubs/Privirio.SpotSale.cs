// Stand-in for the spot-sale page libraries (Privirio.SpotSale): blank pages with the
// constructors that the page switch calls.
using System.Windows.Controls;
using EntrustAll.ViewModel;

namespace Privirio.SpotSale.Delivery.View
{
    public class PageDelivery : Page
    {
        public PageDelivery(object viewModel, int layoutId, int funcNo, enumBizType bizType, bool isDeliver2Shop = false)
        {
            DataContext = viewModel;
        }
    }

    public class Deliver2Shop
    {
    }
}

namespace Privirio.SpotSale.EntrustAll.View
{
    public class PgPreBuy : Page
    {
    }

    public class PgPreSell : Page
    {
    }

    public class PgDelistBuy : Page
    {
    }

    public class PgDelistSell : Page
    {
    }
}

namespace Privirio.SpotSale.Pickup.View
{
    public class PgDelivery : Page
    {
        public PgDelivery(int layoutId)
        {
        }
    }
}
