// Stand-in for the three Google Mobile Ads types that the interfaces in src/GoogleMobileAds name:
// empty, since nothing in the game builds or reads them.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest { }

    public class AdFailedToLoadEventArgs : EventArgs { }

    public class CustomNativeEventArgs : EventArgs { }
}
