/*
 * Reports which positions are sticky headers, and prepares or releases the view shown as the
 * sticky header.
 */
using Android.Views;

namespace ZalvaVel.Droid.CustomComponents.StickyHeaders
{
    public interface IStickyHeaders : IViewSetup
    {
        bool IsStickyHeader(int position);
    }

    public interface IViewSetup
    {
        void SetupStickyHeaderView(View stickyHeader);

        void TeardownStickyHeaderView(View stickyHeader);
    }
}
