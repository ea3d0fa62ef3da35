/*
 * Checks the scripts that reach outside the game through the printed trace: the social buttons
 * opening their pages, the rewarded video paying coins, and the interstitial ad with its cover.
 * Each test runs one frame before raising a flag or clicking, so that every script's Start has run
 * first.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class OutsideTests : SceneTest
{
    [Theory]
    [InlineData("clicouFacebook", "https://www.facebook.com/prisanexgames/")]
    [InlineData("clicouInstagram", "https://www.instagram.com/prisanexgames/")]
    [InlineData("clicouTwitter", "https://twitter.com/prisanexgame")]
    [InlineData("clicouYoutube", "https://www.youtube.com/c/PrisaNex")]
    public void ASocialClickSoundsAndOpensItsPageOnceAMomentLater(string botao, string pagina)
    {
        var social = cena["butSocialMedias"];
        Frame();
        Call(social, botao);
        Call(social, botao);
        Assert.Equal(2, Count("sound somButton"));
        // 0.15 s is 9 frames, and no page may open by then; after another second, exactly one page
        // has opened, although the button was clicked twice.
        Wait(0.15f);
        Assert.DoesNotContain("page opened", Trace);
        Wait(1f);
        Assert.Equal(1, Count("page opened " + pagina));
        Assert.Equal(2, Trace.Split("page opened").Length);
    }

    [Theory]
    [InlineData(ShowResult.Finished, 110)]
    [InlineData(ShowResult.Skipped, 10)]
    [InlineData(ShowResult.Failed, 10)]
    public void OnlyAFinishedRewardedVideoGrantsTheRewardCoins(ShowResult resultado, int moedas)
    {
        Frame();
        Assert.Equal(1, Count("banner shown Banner"));
        gameManager.coins = 10;
        Advertisement.viewerResult = resultado;
        UnityAds.liberarReward = true;
        // gameManager updates before UnityAds, because BuildScene adds it first. A reward flag
        // raised during UnityAds's Update is therefore handled only in the next frame, which is
        // why two frames are run.
        Frame();
        Frame();
        Assert.False(UnityAds.liberarReward);
        Assert.Equal(1, Count("ad shown rewardedVideo"));
        // A finished video gives 10 + 100, the coinsReward the host sets, so 110; the 10 set above
        // is never saved, so a failed or skipped video leaves the saved coins at 0.
        Assert.Equal(moedas, gameManager.coins);
        Assert.Equal(moedas == 10 ? 0 : moedas, PlayerPrefs.GetInt("coins"));
        Assert.Equal(moedas != 10, Shown(Gm.panelRewardCoins));
    }

    [Fact]
    public void EveryThirdInterstitialRequestCoversTheScreenThenShowsTheAd()
    {
        var ads = (UnityAds)cena["UnityAds"];
        Frame();
        // The first two requests only count up the saved counter; the third covers the screen and
        // resets the counter to 0.
        for (int i = 1; i <= 2; i++)
        {
            UnityAds.liberarIntersticial = true;
            Wait(2f);
            Assert.Equal(i, PlayerPrefs.GetInt("contadorADintersticial"));
            Assert.False(Shown(ads.imageBlockOver));
        }
        UnityAds.liberarIntersticial = true;
        Frame();
        Assert.True(Shown(ads.imageBlockOver));
        Assert.Equal(0, PlayerPrefs.GetInt("contadorADintersticial"));
        // 84 frames after the cover is too early and 96 is late enough, so the ad follows the
        // cover after 1.4 to 1.6 s.
        Wait(1.4f);
        Assert.Equal(0, Count("ad shown intersticialVideo"));
        Wait(0.2f);
        Assert.Equal(1, Count("ad shown intersticialVideo"));
        Assert.False(Shown(ads.imageBlockOver));
    }

    [Fact]
    public void TheCoverIsHiddenWhenTheInterstitialIsNotReady()
    {
        var ads = (UnityAds)cena["UnityAds"];
        PlayerPrefs.SetInt("contadorADintersticial", 2);
        Frame();
        // With the ad service not initialized, the stub's IsReady answers false: the cover still
        // shows, but it is hidden again with no ad.
        Advertisement.isInitialized = false;
        UnityAds.liberarIntersticial = true;
        Frame();
        Assert.True(Shown(ads.imageBlockOver));
        Wait(1.6f);
        Assert.False(Shown(ads.imageBlockOver));
        Assert.Equal(0, Count("ad shown intersticialVideo"));
    }
}
