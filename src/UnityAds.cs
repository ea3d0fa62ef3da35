/*
 * Shows Unity Ads banner, rewarded and interstitial placements, driven by static flags that other
 * scripts set. Update consumes each flag once. Every third interstitial request covers the screen
 * with imageBlockOver, then shows the interstitial after 1.5 seconds. The overlay is hidden again
 * when that ad ends or cannot be shown.
 */
using GoogleMobileAds.Api;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class UnityAds : MonoBehaviour
{

    public string bannerPlacement = "Banner";
    private int moedas;
    private int gemas;
    public bool testMode = true;
    private string myPlacement;
    /// <summary>
    /// Other code sets this to true to request a rewarded video, and Update clears it after one
    /// request.
    /// </summary>
    public static bool liberarReward;
    public static bool liberarIntersticial;
    /// <summary>
    /// Interstitial requests since the last shown ad, saved to PlayerPrefs under the same key so
    /// the count survives restarts.
    /// </summary>
    public int contadorADintersticial;
    public Image imageBlockOver;
    private bool liberarContInst;
    private float contaInst;

    public const string gameID = "YOUR_UNITY_ADS_GAME_ID";

    // Start is called before the first frame
    void Start()
    {
        Advertisement.Initialize (gameID, testMode);
        StartCoroutine (ShowBannerWhenReady ());
        // GetInt returns 0 when the key was never saved, so a first run starts counting from zero.
        contadorADintersticial = PlayerPrefs.GetInt("contadorADintersticial");
    }

        IEnumerator ShowBannerWhenReady ()
        {
            // Polls every half second until the banner placement is ready, then shows the banner
            // once and ends.
            while (!Advertisement.IsReady (bannerPlacement))
            {
                yield return new WaitForSeconds (0.5f);
            }

            Advertisement.Banner.Show (bannerPlacement);
    }

    // Update is called once per frame
    void Update()
    {
        if(liberarReward == true) {
            ShowRewardedAd2 ();
            liberarReward = false;
        }

        if(liberarIntersticial == true) {
            contadorADintersticial += 1;
            PlayerPrefs.SetInt("contadorADintersticial", contadorADintersticial);
            print("contador Inst: " + contadorADintersticial);
            // Example: with a saved count of 2, the next request makes it 3, so the overlay
            // appears, the delay starts, and the count is reset to 0 and saved.
            if(contadorADintersticial >= 3) {
                imageBlockOver.gameObject.SetActive(true);
                liberarContInst = true;
                contadorADintersticial = 0;
                PlayerPrefs.SetInt("contadorADintersticial", contadorADintersticial);
            }
            liberarIntersticial = false;
        }

        if(liberarContInst == true) {
            // Adds up frame time, so the interstitial starts 1.5 seconds after the overlay is
            // shown.
            contaInst += 1.0f * Time.deltaTime;

            if(contaInst >= 1.5f) {
                liberarContInst = false;
                contaInst = 0;
                showIntersticial();
            }
        }
    }

    public void ShowRewardedAd2 ()
        {
            if (Advertisement.IsReady ("rewardedVideo")) {
                var options = new ShowOptions { resultCallback = HandleShowResult };
                Advertisement.Show ("rewardedVideo", options);
            }
        }

    public void showIntersticial () {
        if (Advertisement.IsReady ("intersticialVideo")) {
                var options = new ShowOptions { resultCallback = HandleShowResultInst };
                Advertisement.Show ("intersticialVideo", options);
        } else {
                imageBlockOver.gameObject.SetActive(false);
        }
    }

    private void HandleShowResult (ShowResult result)
        {
            switch (result) {
            case ShowResult.Finished:
                Debug.Log ("Ad exibido com sucesso!");
                // Only a fully watched video grants the reward, by raising gameManager's panel
                // flag.
                SetRecompensa();

                break;
            case ShowResult.Skipped:
                Debug.Log ("O ad foi pulado antes do tempo para ganhar o premio");
                voltarAoJogo();
                break;
            case ShowResult.Failed:
                Debug.Log ("O ad falhou em ser executado");
                voltarAoJogo();
                break;
            }
        }

    private void HandleShowResultInst (ShowResult result) {
        switch(result) {
                case ShowResult.Finished:
                    imageBlockOver.gameObject.SetActive(false);
                    break;
                case ShowResult.Skipped:
                    imageBlockOver.gameObject.SetActive(false);
                    break;
                case ShowResult.Failed:
                    imageBlockOver.gameObject.SetActive(false);
                    break;
            }
    }

    void SetRecompensa() {
        gameManager.liberarPanelRewardCoins = true;
    }

    public void voltarAoJogo() {}
}
