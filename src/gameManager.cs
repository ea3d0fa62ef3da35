using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the state that the other scripts share in static fields, reads the saved part of it back
/// at start, and handles the flags that they raise: the score text, the point, button and purchase
/// sounds, and the coins of a finished rewarded video.
/// </summary>
public class gameManager : MonoBehaviour
{
    public static int scoreAtual;
    public static bool atualizarScore;
    public static bool liberarPim;
    public static bool isPaused;
    public static int modoDificuldade;
    public static bool liberarSomButton;
    public static int weaponSelecionado;
    public static int coins;
    public static bool liberarSomCompraFeita;
    public static bool liberarPanelRewardCoins;

    public static int possuiItem1;
    public static int possuiItem2;
    public static int possuiItem3;
    public static int possuiItem4;
    public static int possuiItem5;
    public static int possuiItem6;
    public static int possuiItem7;
    public static int possuiItem8;
    public static int possuiItem9;
    public static int possuiItem10;
    public static int possuiItem11;
    public static int possuiItem12;
    public static int possuiItem13;
    public static int possuiItem14;
    public static int possuiItem15;

    public Text textoScore;
    public AudioClip somPim;
    public AudioClip somButton;
    public AudioClip somCompraFeita;
    private AudioSource sourceSom;
    public int coinsReward;
    public Image panelRewardCoins;

    void Start()
    {
        // Requires an AudioSource on the same object.
        sourceSom = GetComponent<AudioSource>();

        // Same keys as the ones shopControl and RESETitems save under.
        coins = PlayerPrefs.GetInt("coins");
        possuiItem1 = PlayerPrefs.GetInt("possuiItem1");
        possuiItem2 = PlayerPrefs.GetInt("possuiItem2");
        possuiItem3 = PlayerPrefs.GetInt("possuiItem3");
        possuiItem4 = PlayerPrefs.GetInt("possuiItem4");
        possuiItem5 = PlayerPrefs.GetInt("possuiItem5");
        possuiItem6 = PlayerPrefs.GetInt("possuiItem6");
        possuiItem7 = PlayerPrefs.GetInt("possuiItem7");
        possuiItem8 = PlayerPrefs.GetInt("possuiItem8");
        possuiItem9 = PlayerPrefs.GetInt("possuiItem9");
        possuiItem10 = PlayerPrefs.GetInt("possuiItem10");
        possuiItem11 = PlayerPrefs.GetInt("possuiItem11");
        possuiItem12 = PlayerPrefs.GetInt("possuiItem12");
        possuiItem13 = PlayerPrefs.GetInt("possuiItem13");
        possuiItem14 = PlayerPrefs.GetInt("possuiItem14");
        possuiItem15 = PlayerPrefs.GetInt("possuiItem15");
        weaponSelecionado = PlayerPrefs.GetInt("weaponSelecionado");

        // The shop puts the saved bat on Granny and highlights its slot.
        shopControl.atualizarArmaGranny = true;
    }

    // Update is called once per frame
    void Update()
    {
        // Each flag is a one-shot request from another script, handled once and then cleared.
        if (atualizarScore)
        {
            textoScore.text = scoreAtual.ToString();
            atualizarScore = false;
        }

        if (liberarPim)
        {
            sourceSom.PlayOneShot(somPim);
            liberarPim = false;
        }

        if (liberarSomButton)
        {
            sourceSom.PlayOneShot(somButton);
            liberarSomButton = false;
        }

        if (liberarSomCompraFeita)
        {
            sourceSom.PlayOneShot(somCompraFeita);
            liberarSomCompraFeita = false;
        }

        if (liberarPanelRewardCoins)
        {
            coins += coinsReward;
            PlayerPrefs.SetInt("coins", coins);
            panelRewardCoins.gameObject.SetActive(true);
            liberarPanelRewardCoins = false;
        }
    }
}
