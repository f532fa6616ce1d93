/*
 * Declares serializable enums naming ad networks and app markets.
 */
using UnityEngine;
using SA.Foundation.Templates;

[System.Serializable]
public enum AdsType
{
    UnityAds = 0,
    AdColony = 1,
    Chartboost = 2,
    /// <summary>
    /// Implicitly takes the value 3.
    /// </summary>
    USE_ORDER
}

[System.Serializable]
public enum AdsMarket
{
    GooglePlay, // 0
    Amazon,		// 1
    AppStore	// 2
}
