/*
 * Enumerations used by the ads API for gender, ad screen position, adapter readiness and native ad
 * type.
 */
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
    // Specifies the gender.
    public enum Gender
    {
        Unknown = 0,
        Male = 1,
        Female = 2
    }

    public enum AdPosition
    {
        Top = 0,
        Bottom = 1,
        TopLeft = 2,
        TopRight = 3,
        BottomLeft = 4,
        BottomRight = 5,
        Center = 6
    }

    /// <summary>
    /// Adapter readiness, with NotReady as zero, the default value of the enum.
    /// </summary>
    public enum AdapterState
    {
        NotReady = 0,
        Ready = 1
    }

    // List of native ads.
    public enum NativeAdType
    {
        CustomTemplate = 0
    }
}
