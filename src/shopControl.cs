/*
 * Runs a fifteen-slot weapon shop in which each slot number from 1 to 15 ties one ItemsShop asset
 * to three things: an ownership value gameManager.possuiItemN, a highlight image imgSelectedN and
 * a button label textBUY_SELECTN. A slot click does one of two things. For an owned weapon it
 * selects the weapon and saves its number under the PlayerPrefs key "weaponSelecionado". Otherwise
 * it fills a confirmation panel, and confirmaCompraItems later settles the purchase against
 * gameManager.coins. Other code can drive the shop through static flags polled in Update:
 * atualizarArmaGranny redraws the equipped sprite from the saved selection, and each
 * liberarCompraN grants slot N without charging coins. Ownership, coins and selection live in
 * gameManager's static members and are persisted in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class shopControl : MonoBehaviour
{
    /// <summary>
    /// somButton plays on every slot click and on both panel-closing buttons. Start points the
    /// three sources at one component, so this clip, the failure clip and any success clip all go
    /// through the same AudioSource.
    /// </summary>
    public AudioClip somButton;
    AudioSource sourceButton;

    /// <summary>
    /// Played only from confirmaCompraItems, when coins are below the chosen item's valor.
    /// </summary>
    public AudioClip somFailBuy;
    AudioSource sourceFailBuy;

    public AudioClip somCompraFeita;
    AudioSource sourceCompraFeita;

    public Image imgSlot1;
    public Image imgSlot2;
    public Image imgSlot3;
    public Image imgSlot4;
    public Image imgSlot5;
    public Image imgSlot6;
    public Image imgSlot7;
    public Image imgSlot8;
    public Image imgSlot9;
    public Image imgSlot10;
    public Image imgSlot11;
    public Image imgSlot12;
    public Image imgSlot13;
    public Image imgSlot14;
    public Image imgSlot15;

    /// <summary>
    /// Selection highlights, one per slot. Each seleciounouN turns imgSelectedN on and the other
    /// fourteen off, so exactly one highlight is active after any such call.
    /// </summary>
    public Image imgSelected1;
    public Image imgSelected2;
    public Image imgSelected3;
    public Image imgSelected4;
    public Image imgSelected5;
    public Image imgSelected6;
    public Image imgSelected7;
    public Image imgSelected8;
    public Image imgSelected9;
    public Image imgSelected10;
    public Image imgSelected11;
    public Image imgSelected12;
    public Image imgSelected13;
    public Image imgSelected14;
    public Image imgSelected15;
    
    public Text textName1;
    public Text textName2;
    public Text textName3;
    public Text textName4;
    public Text textName5;
    public Text textName6;
    public Text textName7;
    public Text textName8;
    public Text textName9;
    public Text textName10;
    public Text textName11;
    public Text textName12;
    public Text textName13;
    public Text textName14;
    public Text textName15;
    
    public Text textCoins1;
    public Text textCoins2;
    public Text textCoins3;
    public Text textCoins4;
    public Text textCoins5;
    public Text textCoins6;
    public Text textCoins7;
    public Text textCoins8;
    public Text textCoins9;
    public Text textCoins10;
    public Text textCoins11;
    public Text textCoins12;
    public Text textCoins13;
    public Text textCoins14;
    public Text textCoins15;

    /// <summary>
    /// Per-slot button labels. clicouSLOTN sets only label N, and only to "select", when slot N is
    /// owned; this class never writes any other text to them.
    /// </summary>
    public Text textBUY_SELECT1;
    public Text textBUY_SELECT2;
    public Text textBUY_SELECT3;
    public Text textBUY_SELECT4;
    public Text textBUY_SELECT5;
    public Text textBUY_SELECT6;
    public Text textBUY_SELECT7;
    public Text textBUY_SELECT8;
    public Text textBUY_SELECT9;
    public Text textBUY_SELECT10;
    public Text textBUY_SELECT11;
    public Text textBUY_SELECT12;
    public Text textBUY_SELECT13;
    public Text textBUY_SELECT14;
    public Text textBUY_SELECT15;

    /// <summary>
    /// The purchase flow uses these panels in turn. clicouSLOTN opens panelConfirmarCompra and
    /// panelBlock together and fills the icon, name and price. confirmaCompraItems swaps the
    /// confirm panel for panelCompraConcluida or panelSemDinheiro but leaves panelBlock on.
    /// butOKposCompra then hides all four.
    /// </summary>
    public Image panelConfirmarCompra;
    public Image ItemCompra;
    public Image panelCompraConcluida;
    public Image panelSemDinheiro;
    public Text nomeDoItemCompra;
    public Text valorItemCompra;
    public Image panelBlock;

    /// <summary>
    /// Static one-shot requests. When liberarCompraN is true, the next Update marks slot N owned,
    /// saves it, selects it and clears the flag, all without deducting coins. Several flags raised
    /// before the same Update are handled in slot order 1 to 15.
    /// </summary>
    public static bool liberarCompra1;
    public static bool liberarCompra2;
    public static bool liberarCompra3;
    public static bool liberarCompra4;
    public static bool liberarCompra5;
    public static bool liberarCompra6;
    public static bool liberarCompra7;
    public static bool liberarCompra8;
    public static bool liberarCompra9;
    public static bool liberarCompra10;
    public static bool liberarCompra11;
    public static bool liberarCompra12;
    public static bool liberarCompra13;
    public static bool liberarCompra14;
    public static bool liberarCompra15;

    /// <summary>
    /// itemSelecionado follows the last owned slot clicked. itemSendoComprado is the item shown in
    /// the confirm panel and the one confirmaCompraItems tries to buy. It is never cleared, so it
    /// keeps its value after the panel closes.
    /// </summary>
    public ItemsShop itemSelecionado;
    public ItemsShop itemSendoComprado;

    /// <summary>
    /// This list fixes the slot numbering: woodbat is slot 1, the rest follow in order, and
    /// hammerbat is slot 15. Update, every clicouSLOTN and confirmaCompraItems all use this same
    /// pairing. Each item supplies icon, name and valor. confirmaCompraItems identifies an item by
    /// name, so two items with the same name would both match.
    /// </summary>
    public ItemsShop woodbat;
    public ItemsShop spikedbat;
    public ItemsShop metalbat;
    public ItemsShop lovebat;
    public ItemsShop candybat;
    public ItemsShop spikedmetalbat;
    public ItemsShop knifebat;
    public ItemsShop hookbat;
    public ItemsShop swordbat;
    public ItemsShop darknessbat;
    public ItemsShop doublebladebat;
    public ItemsShop skullbat;
    public ItemsShop sicklebat;
    public ItemsShop axebat;
    public ItemsShop hammerbat;

    /// <summary>
    /// Static request to redraw armaGranny from gameManager.weaponSelecionado. Update acts on it
    /// once and clears it in the same frame.
    /// </summary>
    public static bool atualizarArmaGranny;
    /// <summary>
    /// Receives the icon of the equipped ItemsShop only when atualizarArmaGranny is handled. Slot
    /// clicks and purchases do not touch this sprite.
    /// </summary>
    public SpriteRenderer armaGranny;
    public SpriteRenderer asaGranny;
    public SpriteRenderer mascaraGranny;

    /// <summary>
    /// Both coin labels are rewritten at the end of every confirmaCompraItems call, whatever the
    /// outcome.
    /// </summary>
    public Text textoCoinsGameover;
    public Text textoCoinsShop;

    public static bool estaEmCompras;
    // Start is called before the first frame update
    void Start()
    {
        // All three fields get the same AudioSource component from this GameObject, and
        // PlayOneShot lets several clips overlap on it. The GameObject needs an AudioSource,
        // because every clicouSLOTN, including the ones Update calls for grants, plays through
        // sourceButton.
        sourceButton = GetComponent<AudioSource>();
        sourceFailBuy = GetComponent<AudioSource>();
        sourceCompraFeita = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        // The checks are separate ifs, not else-if, yet at most one branch runs. No branch changes
        // weaponSelecionado, because seleciounouN only toggles highlights. A value outside 1 to 15
        // matches none, so the sprite and highlights stay as they were, and the flag is still
        // cleared below.
        if (atualizarArmaGranny)
        {
            if (gameManager.weaponSelecionado == 1)
            {
                // Example: weaponSelecionado 1 puts woodbat's icon on armaGranny and lights only
                // imgSelected1. itemSelecionado and the button labels are left unchanged by this
                // path.
                armaGranny.sprite = woodbat.icon;
                seleciounou1();
            }

            // Slot 2 (spikedbat). The remaining branches repeat the slot 1 pattern with the item
            // that has the same number in the field list.
            if (gameManager.weaponSelecionado == 2)
            {
                armaGranny.sprite = spikedbat.icon;
                seleciounou2();
            }

            if (gameManager.weaponSelecionado == 3)
            {
                armaGranny.sprite = metalbat.icon;
                seleciounou3();
            }

            if (gameManager.weaponSelecionado == 4)
            {
                armaGranny.sprite = lovebat.icon;
                seleciounou4();
            }

            if (gameManager.weaponSelecionado == 5)
            {
                armaGranny.sprite = candybat.icon;
                seleciounou5();
            }

            if (gameManager.weaponSelecionado == 6)
            {
                armaGranny.sprite = spikedmetalbat.icon;
                seleciounou6();
            }

            if (gameManager.weaponSelecionado == 7)
            {
                armaGranny.sprite = knifebat.icon;
                seleciounou7();
            }

            if (gameManager.weaponSelecionado == 8)
            {
                armaGranny.sprite = hookbat.icon;
                seleciounou8();
            }

            if (gameManager.weaponSelecionado == 9)
            {
                armaGranny.sprite = swordbat.icon;
                seleciounou9();
            }

            if (gameManager.weaponSelecionado == 10)
            {
                armaGranny.sprite = darknessbat.icon;
                seleciounou10();
            }

            if (gameManager.weaponSelecionado == 11)
            {
                armaGranny.sprite = doublebladebat.icon;
                seleciounou11();
            }

            if (gameManager.weaponSelecionado == 12)
            {
                armaGranny.sprite = skullbat.icon;
                seleciounou12();
            }

            if (gameManager.weaponSelecionado == 13)
            {
                armaGranny.sprite = sicklebat.icon;
                seleciounou13();
            }

            if (gameManager.weaponSelecionado == 14)
            {
                armaGranny.sprite = axebat.icon;
                seleciounou14();
            }

            if (gameManager.weaponSelecionado == 15)
            {
                // Slot 15, the last one checked. A saved value of 16 or 0 would reach here without
                // any match.
                armaGranny.sprite = hammerbat.icon;
                seleciounou15();
            }

            // Clearing after the checks makes this a one-frame request. This block runs before the
            // liberarCompra checks, so a grant in the same frame changes weaponSelecionado without
            // redrawing armaGranny until this flag is set again.
            atualizarArmaGranny = false;
        }

        // possuiItem1 is set before clicouSLOT1 runs, so that call takes its owned branch and
        // selects the weapon instead of opening the purchase panel. clicouSLOT1 also plays the
        // button sound and saves weaponSelecionado, so a grant makes the granted weapon the
        // current one.
        if (liberarCompra1)
        {
            gameManager.possuiItem1 = 1;
            clicouSLOT1();
            // Clearing the flag stops the grant repeating every frame. The PlayerPrefs write after
            // it keeps ownership across sessions, and coins are never read or changed on this
            // path.
            liberarCompra1 = false;
            PlayerPrefs.SetInt("possuiItem1", 1);
        }

        // Same grant steps as slot 1, run in slot order. Example: if flags 2 and 5 are both true
        // on one Update, slot 2 is selected first, then slot 5, so weaponSelecionado is saved as 5
        // and only imgSelected5 stays lit.
        if (liberarCompra2)
        {
            gameManager.possuiItem2 = 1;
            clicouSLOT2();
            liberarCompra2 = false;
            PlayerPrefs.SetInt("possuiItem2", 1);
        }

        if (liberarCompra3)
        {
            gameManager.possuiItem3 = 1;
            clicouSLOT3();
            liberarCompra3 = false;
            PlayerPrefs.SetInt("possuiItem3", 1);
        }

        if (liberarCompra4)
        {
            gameManager.possuiItem4 = 1;
            clicouSLOT4();
            liberarCompra4 = false;
            PlayerPrefs.SetInt("possuiItem4", 1);
        }

        if (liberarCompra5)
        {
            gameManager.possuiItem5 = 1;
            clicouSLOT5();
            liberarCompra5 = false;
            PlayerPrefs.SetInt("possuiItem5", 1);
        }

        if (liberarCompra6)
        {
            gameManager.possuiItem6 = 1;
            clicouSLOT6();
            liberarCompra6 = false;
            PlayerPrefs.SetInt("possuiItem6", 1);
        }

        if (liberarCompra7)
        {
            gameManager.possuiItem7 = 1;
            clicouSLOT7();
            liberarCompra7 = false;
            PlayerPrefs.SetInt("possuiItem7", 1);
        }

        if (liberarCompra8)
        {
            gameManager.possuiItem8 = 1;
            clicouSLOT8();
            liberarCompra8 = false;
            PlayerPrefs.SetInt("possuiItem8", 1);
        }

        if (liberarCompra9)
        {
            gameManager.possuiItem9 = 1;
            clicouSLOT9();
            liberarCompra9 = false;
            PlayerPrefs.SetInt("possuiItem9", 1);
        }

        if (liberarCompra10)
        {
            gameManager.possuiItem10 = 1;
            clicouSLOT10();
            liberarCompra10 = false;
            PlayerPrefs.SetInt("possuiItem10", 1);
        }

        if (liberarCompra11)
        {
            gameManager.possuiItem11 = 1;
            clicouSLOT11();
            liberarCompra11 = false;
            PlayerPrefs.SetInt("possuiItem11", 1);
        }

        if (liberarCompra12)
        {
            gameManager.possuiItem12 = 1;
            clicouSLOT12();
            liberarCompra12 = false;
            PlayerPrefs.SetInt("possuiItem12", 1);
        }

        if (liberarCompra13)
        {
            gameManager.possuiItem13 = 1;
            clicouSLOT13();
            liberarCompra13 = false;
            PlayerPrefs.SetInt("possuiItem13", 1);
        }

        if (liberarCompra14)
        {
            gameManager.possuiItem14 = 1;
            clicouSLOT14();
            liberarCompra14 = false;
            PlayerPrefs.SetInt("possuiItem14", 1);
        }

        // The last grant block, so slot 15 ends up selected whenever it is granted in the same
        // frame as any lower slot.
        if (liberarCompra15)
        {
            gameManager.possuiItem15 = 1;
            clicouSLOT15();
            liberarCompra15 = false;
            PlayerPrefs.SetInt("possuiItem15", 1);
        }
    }

    /// <summary>
    /// Slot 1 click handler; every other clicouSLOTN follows the same steps with its own number,
    /// item and possuiItemN. The button sound plays on both branches. Ownership is tested against
    /// exactly 1, so 0 or any other stored value counts as not owned and opens the purchase panel.
    /// </summary>
    public void clicouSLOT1()
    {
        sourceButton.PlayOneShot(somButton);

        if (gameManager.possuiItem1 == 1)
        {
            seleciounou1();
            // Only the owned branch sets itemSelecionado. This branch opens or closes no panel, so
            // any purchase panel already open stays as it is.
            itemSelecionado = woodbat;
            gameManager.weaponSelecionado = 1;

            // The save key "weaponSelecionado" holds the slot number 1 to 15, the same numbering
            // that Update's checks expect.
            PlayerPrefs.SetInt("weaponSelecionado", gameManager.weaponSelecionado);

            // Only this slot's label is written. Labels of other owned slots keep "select", and
            // unowned slots keep whatever text the scene gave them.
            textBUY_SELECT1.text = "select";
        }

        else
        {
            // Nothing is charged here. The panel is only filled, and itemSendoComprado remembers
            // the item so that confirmaCompraItems knows what to buy when it runs.
            itemSendoComprado = woodbat;
            panelConfirmarCompra.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
            ItemCompra.sprite = itemSendoComprado.icon;
            // The panel shows the same name string that confirmaCompraItems later compares to pick
            // the matching purchase block.
            nomeDoItemCompra.text = itemSendoComprado.name;
            // valor is shown with its default integer formatting. confirmaCompraItems compares
            // this same number against coins.
            valorItemCompra.text = itemSendoComprado.valor.ToString();
        }
    }

    /// <summary>
    /// Slot 2 handler for spikedbat and possuiItem2, with the same steps as clicouSLOT1.
    /// </summary>
    public void clicouSLOT2()
    {
        sourceButton.PlayOneShot(somButton);
        
        if (gameManager.possuiItem2 == 1)
        {
            seleciounou2();
            itemSelecionado = spikedbat;
            gameManager.weaponSelecionado = 2;

            // Written on every owned click, even when slot 2 was already the selected one; the
            // same number is simply stored again.
            PlayerPrefs.SetInt("weaponSelecionado", gameManager.weaponSelecionado);

            textBUY_SELECT2.text = "select";
        }
        else
        {
            itemSendoComprado = spikedbat;
            panelConfirmarCompra.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
            ItemCompra.sprite = itemSendoComprado.icon;
            nomeDoItemCompra.text = itemSendoComprado.name;
            valorItemCompra.text = itemSendoComprado.valor.ToString();
        }

    }

    /// <summary>
    /// Slot 3 handler for metalbat and possuiItem3.
    /// </summary>
    public void clicouSLOT3()
    {
        sourceButton.PlayOneShot(somButton);
        
        if (gameManager.possuiItem3 == 1)
        {
            seleciounou3();
            itemSelecionado = metalbat;
            gameManager.weaponSelecionado = 3;

            PlayerPrefs.SetInt("weaponSelecionado", gameManager.weaponSelecionado);

            textBUY_SELECT3.text = "select";
        }
        else
        {
            itemSendoComprado = metalbat;
            panelConfirmarCompra.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
            ItemCompra.sprite = itemSendoComprado.icon;
            nomeDoItemCompra.text = itemSendoComprado.name;
            valorItemCompra.text = itemSendoComprado.valor.ToString();
        }
    }

    public void clicouSLOT4()
    {
        sourceButton.PlayOneShot(somButton);
        
        if (gameManager.possuiItem4 == 1)
        {
            seleciounou4();
            itemSelecionado = lovebat;
            gameManager.weaponSelecionado = 4;

            PlayerPrefs.SetInt("weaponSelecionado", gameManager.weaponSelecionado);

            textBUY_SELECT4.text = "select";
        }
        else
        {
            itemSendoComprado = lovebat;
            panelConfirmarCompra.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
            ItemCompra.sprite = itemSendoComprado.icon;
            nomeDoItemCompra.text = itemSendoComprado.name;
            valorItemCompra.text = itemSendoComprado.valor.ToString();
        }
    }

    /// <summary>
    /// Slot 5 handler for candybat and possuiItem5.
    /// </summary>
    public void clicouSLOT5()
    {
        sourceButton.PlayOneShot(somButton);
        
        if (gameManager.possuiItem5 == 1)
        {
            seleciounou5();
            itemSelecionado = candybat;
            gameManager.weaponSelecionado = 5;

            PlayerPrefs.SetInt("weaponSelecionado", gameManager.weaponSelecionado);

            textBUY_SELECT5.text = "select";
        }
        else
        {
            itemSendoComprado = candybat;
            panelConfirmarCompra.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
            ItemCompra.sprite = itemSendoComprado.icon;
            nomeDoItemCompra.text = itemSendoComprado.name;
            valorItemCompra.text = itemSendoComprado.valor.ToString();
        }
    }

    public void clicouSLOT6()
    {
        sourceButton.PlayOneShot(somButton);
        
        if (gameManager.possuiItem6 == 1)
        {
            seleciounou6();
            itemSelecionado = spikedmetalbat;
            gameManager.weaponSelecionado = 6;

            PlayerPrefs.SetInt("weaponSelecionado", gameManager.weaponSelecionado);

            textBUY_SELECT6.text = "select";
        }
        else
        {
            itemSendoComprado = spikedmetalbat;
            panelConfirmarCompra.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
            ItemCompra.sprite = itemSendoComprado.icon;
            nomeDoItemCompra.text = itemSendoComprado.name;
            valorItemCompra.text = itemSendoComprado.valor.ToString();
        }
    }

    public void clicouSLOT7()
    {
        sourceButton.PlayOneShot(somButton);
        
        if (gameManager.possuiItem7 == 1)
        {
            seleciounou7();
            itemSelecionado = knifebat;
            gameManager.weaponSelecionado = 7;

            PlayerPrefs.SetInt("weaponSelecionado", gameManager.weaponSelecionado);

            textBUY_SELECT7.text = "select";
        }
        else
        {
            itemSendoComprado = knifebat;
            panelConfirmarCompra.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
            ItemCompra.sprite = itemSendoComprado.icon;
            nomeDoItemCompra.text = itemSendoComprado.name;
            valorItemCompra.text = itemSendoComprado.valor.ToString();
        }
    }

    /// <summary>
    /// Slot 8 handler for hookbat and possuiItem8.
    /// </summary>
    public void clicouSLOT8()
    {
        sourceButton.PlayOneShot(somButton);
        
        if (gameManager.possuiItem8 == 1)
        {
            seleciounou8();
            itemSelecionado = hookbat;
            gameManager.weaponSelecionado = 8;

            PlayerPrefs.SetInt("weaponSelecionado", gameManager.weaponSelecionado);

            textBUY_SELECT8.text = "select";
        }
        else
        {
            itemSendoComprado = hookbat;
            panelConfirmarCompra.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
            ItemCompra.sprite = itemSendoComprado.icon;
            nomeDoItemCompra.text = itemSendoComprado.name;
            valorItemCompra.text = itemSendoComprado.valor.ToString();
        }
    }

    public void clicouSLOT9()
    {
        sourceButton.PlayOneShot(somButton);
        
        if (gameManager.possuiItem9 == 1)
        {
            seleciounou9();
            itemSelecionado = swordbat;
            gameManager.weaponSelecionado = 9;

            PlayerPrefs.SetInt("weaponSelecionado", gameManager.weaponSelecionado);

            textBUY_SELECT9.text = "select";
        }
        else
        {
            itemSendoComprado = swordbat;
            panelConfirmarCompra.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
            ItemCompra.sprite = itemSendoComprado.icon;
            nomeDoItemCompra.text = itemSendoComprado.name;
            valorItemCompra.text = itemSendoComprado.valor.ToString();
        }
    }

    public void clicouSLOT10()
    {
        sourceButton.PlayOneShot(somButton);
        
        if (gameManager.possuiItem10 == 1)
        {
            seleciounou10();
            itemSelecionado = darknessbat;
            gameManager.weaponSelecionado = 10;

            PlayerPrefs.SetInt("weaponSelecionado", gameManager.weaponSelecionado);

            textBUY_SELECT10.text = "select";
        }
        else
        {
            itemSendoComprado = darknessbat;
            panelConfirmarCompra.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
            ItemCompra.sprite = itemSendoComprado.icon;
            nomeDoItemCompra.text = itemSendoComprado.name;
            valorItemCompra.text = itemSendoComprado.valor.ToString();
        }
    }

    /// <summary>
    /// Slot 11 handler for doublebladebat and possuiItem11.
    /// </summary>
    public void clicouSLOT11()
    {
        sourceButton.PlayOneShot(somButton);
        
        if (gameManager.possuiItem11 == 1)
        {
            seleciounou11();
            itemSelecionado = doublebladebat;
            gameManager.weaponSelecionado = 11;

            PlayerPrefs.SetInt("weaponSelecionado", gameManager.weaponSelecionado);

            textBUY_SELECT11.text = "select";
        }
        else
        {
            itemSendoComprado = doublebladebat;
            panelConfirmarCompra.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
            ItemCompra.sprite = itemSendoComprado.icon;
            nomeDoItemCompra.text = itemSendoComprado.name;
            valorItemCompra.text = itemSendoComprado.valor.ToString();
        }
    }

    public void clicouSLOT12()
    {
        sourceButton.PlayOneShot(somButton);
        
        if (gameManager.possuiItem12 == 1)
        {
            seleciounou12();
            itemSelecionado = skullbat;
            gameManager.weaponSelecionado = 12;

            PlayerPrefs.SetInt("weaponSelecionado", gameManager.weaponSelecionado);

            textBUY_SELECT12.text = "select";
        }
        else
        {
            itemSendoComprado = skullbat;
            panelConfirmarCompra.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
            ItemCompra.sprite = itemSendoComprado.icon;
            nomeDoItemCompra.text = itemSendoComprado.name;
            valorItemCompra.text = itemSendoComprado.valor.ToString();
        }
    }

    public void clicouSLOT13()
    {
        sourceButton.PlayOneShot(somButton);
        
        if (gameManager.possuiItem13 == 1)
        {
            seleciounou13();
            itemSelecionado = sicklebat;
            gameManager.weaponSelecionado = 13;

            PlayerPrefs.SetInt("weaponSelecionado", gameManager.weaponSelecionado);

            textBUY_SELECT13.text = "select";
        }
        else
        {
            itemSendoComprado = sicklebat;
            panelConfirmarCompra.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
            ItemCompra.sprite = itemSendoComprado.icon;
            nomeDoItemCompra.text = itemSendoComprado.name;
            valorItemCompra.text = itemSendoComprado.valor.ToString();
        }
    }

    public void clicouSLOT14()
    {
        sourceButton.PlayOneShot(somButton);
        
        if (gameManager.possuiItem14 == 1)
        {
            seleciounou14();
            itemSelecionado = axebat;
            gameManager.weaponSelecionado = 14;

            PlayerPrefs.SetInt("weaponSelecionado", gameManager.weaponSelecionado);

            textBUY_SELECT14.text = "select";
        }
        else
        {
            itemSendoComprado = axebat;
            panelConfirmarCompra.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
            ItemCompra.sprite = itemSendoComprado.icon;
            nomeDoItemCompra.text = itemSendoComprado.name;
            valorItemCompra.text = itemSendoComprado.valor.ToString();
        }
    }

    /// <summary>
    /// Slot 15 handler for hammerbat. Update and confirmaCompraItems call it only after setting
    /// possuiItem15 to 1, so from those callers it always takes the select branch.
    /// </summary>
    public void clicouSLOT15()
    {
        sourceButton.PlayOneShot(somButton);
        
        if (gameManager.possuiItem15 == 1)
        {
            seleciounou15();
            itemSelecionado = hammerbat;
            gameManager.weaponSelecionado = 15;

            PlayerPrefs.SetInt("weaponSelecionado", gameManager.weaponSelecionado);

            textBUY_SELECT15.text = "select";
        }
        else
        {
            itemSendoComprado = hammerbat;
            panelConfirmarCompra.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
            ItemCompra.sprite = itemSendoComprado.icon;
            nomeDoItemCompra.text = itemSendoComprado.name;
            valorItemCompra.text = itemSendoComprado.valor.ToString();
        }
    }

    /// <summary>
    /// Highlight for slot 1: imgSelected1 on, all others off. The calls come in groups of three
    /// whose numbers differ by five (1, 6, 11, then 2, 7, 12, and so on). In each seleciounouN
    /// exactly one of the fifteen calls passes true, the one for N. All fifteen imgSelected fields
    /// must be assigned, because an empty one throws when its gameObject is read.
    /// </summary>
    public void seleciounou1()
    {
        imgSelected1.gameObject.SetActive(true);
        imgSelected6.gameObject.SetActive(false);
        imgSelected11.gameObject.SetActive(false);

        imgSelected2.gameObject.SetActive(false);
        imgSelected7.gameObject.SetActive(false);
        imgSelected12.gameObject.SetActive(false);

        imgSelected3.gameObject.SetActive(false);
        imgSelected8.gameObject.SetActive(false);
        imgSelected13.gameObject.SetActive(false);

        imgSelected4.gameObject.SetActive(false);
        imgSelected9.gameObject.SetActive(false);
        imgSelected14.gameObject.SetActive(false);

        imgSelected5.gameObject.SetActive(false);
        imgSelected10.gameObject.SetActive(false);
        imgSelected15.gameObject.SetActive(false);
    }

    /// <summary>
    /// Slot 2 highlight: the same fifteen calls, with true only for imgSelected2.
    /// </summary>
    public void seleciounou2()
    {
        imgSelected1.gameObject.SetActive(false);
        imgSelected6.gameObject.SetActive(false);
        imgSelected11.gameObject.SetActive(false);

        imgSelected2.gameObject.SetActive(true);
        imgSelected7.gameObject.SetActive(false);
        imgSelected12.gameObject.SetActive(false);

        imgSelected3.gameObject.SetActive(false);
        imgSelected8.gameObject.SetActive(false);
        imgSelected13.gameObject.SetActive(false);

        imgSelected4.gameObject.SetActive(false);
        imgSelected9.gameObject.SetActive(false);
        imgSelected14.gameObject.SetActive(false);

        imgSelected5.gameObject.SetActive(false);
        imgSelected10.gameObject.SetActive(false);
        imgSelected15.gameObject.SetActive(false);
    }

    public void seleciounou3()
    {
        imgSelected1.gameObject.SetActive(false);
        imgSelected6.gameObject.SetActive(false);
        imgSelected11.gameObject.SetActive(false);

        imgSelected2.gameObject.SetActive(false);
        imgSelected7.gameObject.SetActive(false);
        imgSelected12.gameObject.SetActive(false);

        imgSelected3.gameObject.SetActive(true);
        imgSelected8.gameObject.SetActive(false);
        imgSelected13.gameObject.SetActive(false);

        imgSelected4.gameObject.SetActive(false);
        imgSelected9.gameObject.SetActive(false);
        imgSelected14.gameObject.SetActive(false);

        imgSelected5.gameObject.SetActive(false);
        imgSelected10.gameObject.SetActive(false);
        imgSelected15.gameObject.SetActive(false);
    }

    public void seleciounou4()
    {
        imgSelected1.gameObject.SetActive(false);
        imgSelected6.gameObject.SetActive(false);
        imgSelected11.gameObject.SetActive(false);
        
        imgSelected2.gameObject.SetActive(false);
        imgSelected7.gameObject.SetActive(false);
        imgSelected12.gameObject.SetActive(false);
        
        imgSelected3.gameObject.SetActive(false);
        imgSelected8.gameObject.SetActive(false);
        imgSelected13.gameObject.SetActive(false);
        
        imgSelected4.gameObject.SetActive(true);
        imgSelected9.gameObject.SetActive(false);
        imgSelected14.gameObject.SetActive(false);
        
        imgSelected5.gameObject.SetActive(false);
        imgSelected10.gameObject.SetActive(false);
        imgSelected15.gameObject.SetActive(false);
    }

    public void seleciounou5()
    {
        imgSelected1.gameObject.SetActive(false);
        imgSelected6.gameObject.SetActive(false);
        imgSelected11.gameObject.SetActive(false);
        
        imgSelected2.gameObject.SetActive(false);
        imgSelected7.gameObject.SetActive(false);
        imgSelected12.gameObject.SetActive(false);
        
        imgSelected3.gameObject.SetActive(false);
        imgSelected8.gameObject.SetActive(false);
        imgSelected13.gameObject.SetActive(false);
        
        imgSelected4.gameObject.SetActive(false);
        imgSelected9.gameObject.SetActive(false);
        imgSelected14.gameObject.SetActive(false);
        
        imgSelected5.gameObject.SetActive(true);
        imgSelected10.gameObject.SetActive(false);
        imgSelected15.gameObject.SetActive(false);
    }

    /// <summary>
    /// Slot 6 highlight, where true sits in the middle of the first group of three.
    /// </summary>
    public void seleciounou6()
    {
        imgSelected1.gameObject.SetActive(false);
        imgSelected6.gameObject.SetActive(true);
        imgSelected11.gameObject.SetActive(false);
        
        imgSelected2.gameObject.SetActive(false);
        imgSelected7.gameObject.SetActive(false);
        imgSelected12.gameObject.SetActive(false);
        
        imgSelected3.gameObject.SetActive(false);
        imgSelected8.gameObject.SetActive(false);
        imgSelected13.gameObject.SetActive(false);
        
        imgSelected4.gameObject.SetActive(false);
        imgSelected9.gameObject.SetActive(false);
        imgSelected14.gameObject.SetActive(false);
        
        imgSelected5.gameObject.SetActive(false);
        imgSelected10.gameObject.SetActive(false);
        imgSelected15.gameObject.SetActive(false);
    }

    public void seleciounou7()
    {
        imgSelected1.gameObject.SetActive(false);
        imgSelected6.gameObject.SetActive(false);
        imgSelected11.gameObject.SetActive(false);
        
        imgSelected2.gameObject.SetActive(false);
        imgSelected7.gameObject.SetActive(true);
        imgSelected12.gameObject.SetActive(false);
        
        imgSelected3.gameObject.SetActive(false);
        imgSelected8.gameObject.SetActive(false);
        imgSelected13.gameObject.SetActive(false);
        
        imgSelected4.gameObject.SetActive(false);
        imgSelected9.gameObject.SetActive(false);
        imgSelected14.gameObject.SetActive(false);
        
        imgSelected5.gameObject.SetActive(false);
        imgSelected10.gameObject.SetActive(false);
        imgSelected15.gameObject.SetActive(false);
    }

    public void seleciounou8()
    {
        imgSelected1.gameObject.SetActive(false);
        imgSelected6.gameObject.SetActive(false);
        imgSelected11.gameObject.SetActive(false);
        
        imgSelected2.gameObject.SetActive(false);
        imgSelected7.gameObject.SetActive(false);
        imgSelected12.gameObject.SetActive(false);
        
        imgSelected3.gameObject.SetActive(false);
        imgSelected8.gameObject.SetActive(true);
        imgSelected13.gameObject.SetActive(false);
        
        imgSelected4.gameObject.SetActive(false);
        imgSelected9.gameObject.SetActive(false);
        imgSelected14.gameObject.SetActive(false);
        
        imgSelected5.gameObject.SetActive(false);
        imgSelected10.gameObject.SetActive(false);
        imgSelected15.gameObject.SetActive(false);
    }

    public void seleciounou9()
    {
        imgSelected1.gameObject.SetActive(false);
        imgSelected6.gameObject.SetActive(false);
        imgSelected11.gameObject.SetActive(false);
        
        imgSelected2.gameObject.SetActive(false);
        imgSelected7.gameObject.SetActive(false);
        imgSelected12.gameObject.SetActive(false);
        
        imgSelected3.gameObject.SetActive(false);
        imgSelected8.gameObject.SetActive(false);
        imgSelected13.gameObject.SetActive(false);
        
        imgSelected4.gameObject.SetActive(false);
        imgSelected9.gameObject.SetActive(true);
        imgSelected14.gameObject.SetActive(false);
        
        imgSelected5.gameObject.SetActive(false);
        imgSelected10.gameObject.SetActive(false);
        imgSelected15.gameObject.SetActive(false);
    }

    public void seleciounou10()
    {
        imgSelected1.gameObject.SetActive(false);
        imgSelected6.gameObject.SetActive(false);
        imgSelected11.gameObject.SetActive(false);
        
        imgSelected2.gameObject.SetActive(false);
        imgSelected7.gameObject.SetActive(false);
        imgSelected12.gameObject.SetActive(false);
        
        imgSelected3.gameObject.SetActive(false);
        imgSelected8.gameObject.SetActive(false);
        imgSelected13.gameObject.SetActive(false);
        
        imgSelected4.gameObject.SetActive(false);
        imgSelected9.gameObject.SetActive(false);
        imgSelected14.gameObject.SetActive(false);
        
        imgSelected5.gameObject.SetActive(false);
        imgSelected10.gameObject.SetActive(true);
        imgSelected15.gameObject.SetActive(false);
    }

    public void seleciounou11()
    {
        imgSelected1.gameObject.SetActive(false);
        imgSelected6.gameObject.SetActive(false);
        imgSelected11.gameObject.SetActive(true);
        
        imgSelected2.gameObject.SetActive(false);
        imgSelected7.gameObject.SetActive(false);
        imgSelected12.gameObject.SetActive(false);
        
        imgSelected3.gameObject.SetActive(false);
        imgSelected8.gameObject.SetActive(false);
        imgSelected13.gameObject.SetActive(false);
        
        imgSelected4.gameObject.SetActive(false);
        imgSelected9.gameObject.SetActive(false);
        imgSelected14.gameObject.SetActive(false);
        
        imgSelected5.gameObject.SetActive(false);
        imgSelected10.gameObject.SetActive(false);
        imgSelected15.gameObject.SetActive(false);
    }

    public void seleciounou12()
    {
        imgSelected1.gameObject.SetActive(false);
        imgSelected6.gameObject.SetActive(false);
        imgSelected11.gameObject.SetActive(false);
        
        imgSelected2.gameObject.SetActive(false);
        imgSelected7.gameObject.SetActive(false);
        imgSelected12.gameObject.SetActive(true);
        
        imgSelected3.gameObject.SetActive(false);
        imgSelected8.gameObject.SetActive(false);
        imgSelected13.gameObject.SetActive(false);
        
        imgSelected4.gameObject.SetActive(false);
        imgSelected9.gameObject.SetActive(false);
        imgSelected14.gameObject.SetActive(false);
        
        imgSelected5.gameObject.SetActive(false);
        imgSelected10.gameObject.SetActive(false);
        imgSelected15.gameObject.SetActive(false);
    }

    public void seleciounou13()
    {
        imgSelected1.gameObject.SetActive(false);
        imgSelected6.gameObject.SetActive(false);
        imgSelected11.gameObject.SetActive(false);
        
        imgSelected2.gameObject.SetActive(false);
        imgSelected7.gameObject.SetActive(false);
        imgSelected12.gameObject.SetActive(false);
        
        imgSelected3.gameObject.SetActive(false);
        imgSelected8.gameObject.SetActive(false);
        imgSelected13.gameObject.SetActive(true);
        
        imgSelected4.gameObject.SetActive(false);
        imgSelected9.gameObject.SetActive(false);
        imgSelected14.gameObject.SetActive(false);
        
        imgSelected5.gameObject.SetActive(false);
        imgSelected10.gameObject.SetActive(false);
        imgSelected15.gameObject.SetActive(false);
    }

    public void seleciounou14()
    {
        imgSelected1.gameObject.SetActive(false);
        imgSelected6.gameObject.SetActive(false);
        imgSelected11.gameObject.SetActive(false);
        
        imgSelected2.gameObject.SetActive(false);
        imgSelected7.gameObject.SetActive(false);
        imgSelected12.gameObject.SetActive(false);
        
        imgSelected3.gameObject.SetActive(false);
        imgSelected8.gameObject.SetActive(false);
        imgSelected13.gameObject.SetActive(false);
        
        imgSelected4.gameObject.SetActive(false);
        imgSelected9.gameObject.SetActive(false);
        imgSelected14.gameObject.SetActive(true);
        
        imgSelected5.gameObject.SetActive(false);
        imgSelected10.gameObject.SetActive(false);
        imgSelected15.gameObject.SetActive(false);
    }

    /// <summary>
    /// Slot 15 highlight, where true is the very last call, so every other highlight is already off
    /// when imgSelected15 turns on.
    /// </summary>
    public void seleciounou15()
    {
        imgSelected1.gameObject.SetActive(false);
        imgSelected6.gameObject.SetActive(false);
        imgSelected11.gameObject.SetActive(false);
        
        imgSelected2.gameObject.SetActive(false);
        imgSelected7.gameObject.SetActive(false);
        imgSelected12.gameObject.SetActive(false);
        
        imgSelected3.gameObject.SetActive(false);
        imgSelected8.gameObject.SetActive(false);
        imgSelected13.gameObject.SetActive(false);
        
        imgSelected4.gameObject.SetActive(false);
        imgSelected9.gameObject.SetActive(false);
        imgSelected14.gameObject.SetActive(false);
        
        imgSelected5.gameObject.SetActive(false);
        imgSelected10.gameObject.SetActive(false);
        imgSelected15.gameObject.SetActive(true);
    }

    /// <summary>
    /// Cancels a purchase by hiding the confirm panel and panelBlock without charging anything.
    /// itemSendoComprado is kept but has no effect until confirmaCompraItems runs again.
    /// </summary>
    public void clicouXpanelConfirmaCompra()
    {
        sourceButton.PlayOneShot(somButton);
        
        panelConfirmarCompra.gameObject.SetActive(false);
        panelBlock.gameObject.SetActive(false);
    }

    /// <summary>
    /// Hides every purchase panel at once, so it works after success (panelCompraConcluida) or
    /// failure (panelSemDinheiro). It also clears the panelBlock that confirmaCompraItems leaves
    /// on.
    /// </summary>
    public void butOKposCompra()
    {
        sourceButton.PlayOneShot(somButton);
        
        panelConfirmarCompra.gameObject.SetActive(false);
        panelBlock.gameObject.SetActive(false);
        panelCompraConcluida.gameObject.SetActive(false);
        panelSemDinheiro.gameObject.SetActive(false);
    }

    /// <summary>
    /// Settles a purchase of itemSendoComprado by comparing its name with each of the fifteen
    /// items. A block buys when coins &gt;= valor, so an equal amount is enough and leaves zero.
    /// Example: coins 120 and valor 100 leave 20, saved under "coins". With coins 80 the fail clip
    /// plays, panelSemDinheiro opens and coins stay 80. itemSendoComprado must be assigned, or
    /// reading its name throws before any block runs.
    /// </summary>
    public void confirmaCompraItems()
    {
        // The name comparison alone decides which block runs. A name that matches no item charges
        // nothing, changes no panel and only refreshes the coin labels at the end.
        if (itemSendoComprado.name == woodbat.name)
        {
            if (gameManager.coins >= woodbat.valor)
            {
                // Coins are reduced before ownership is written, and both are saved to PlayerPrefs
                // within this same call.
                gameManager.coins -= woodbat.valor;
                
                PlayerPrefs.SetInt("coins", gameManager.coins);
                
                gameManager.possuiItem1 = 1;
                PlayerPrefs.SetInt("possuiItem1", 1);
                
                // This is the only success signal raised here. This class plays no clip for a
                // completed purchase and just sets gameManager.liberarSomCompraFeita.
                gameManager.liberarSomCompraFeita = true;
                
                // possuiItem1 is already 1 at this point, so this call selects the new weapon,
                // saves weaponSelecionado and plays the button sound rather than reopening the
                // confirm panel.
                clicouSLOT1();
                
                // panelBlock is still on from clicouSLOT1 and stays on until butOKposCompra clears
                // it.
                panelCompraConcluida.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
            else
            {
                // On failure neither coins nor ownership change; the confirm panel is replaced by
                // panelSemDinheiro.
                sourceFailBuy.PlayOneShot(somFailBuy);
                panelSemDinheiro.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
        }

        // Slot 2 block: the same steps with spikedbat, possuiItem2 and clicouSLOT2.
        if (itemSendoComprado.name == spikedbat.name)
        {
            if (gameManager.coins >= spikedbat.valor)
            {
                gameManager.coins -= spikedbat.valor;

                PlayerPrefs.SetInt("coins", gameManager.coins);

                gameManager.possuiItem2 = 1;
                PlayerPrefs.SetInt("possuiItem2", 1);

                gameManager.liberarSomCompraFeita = true;

                clicouSLOT2();

                panelCompraConcluida.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
            else
            {
                sourceFailBuy.PlayOneShot(somFailBuy);
                panelSemDinheiro.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
        }

        if (itemSendoComprado.name == metalbat.name)
        {
            if (gameManager.coins >= metalbat.valor)
            {
                gameManager.coins -= metalbat.valor;

                PlayerPrefs.SetInt("coins", gameManager.coins);

                gameManager.possuiItem3 = 1;
                PlayerPrefs.SetInt("possuiItem3", 1);

                gameManager.liberarSomCompraFeita = true;

                clicouSLOT3();
                // Logs to the Unity console on top of the usual steps. Only this block and the
                // axebat block log anything.
                print("comprou metal bat");

                panelCompraConcluida.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
            else
            {
                sourceFailBuy.PlayOneShot(somFailBuy);
                panelSemDinheiro.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
        }

        if (itemSendoComprado.name == lovebat.name)
        {
            if (gameManager.coins >= lovebat.valor)
            {
                gameManager.coins -= lovebat.valor;

                PlayerPrefs.SetInt("coins", gameManager.coins);

                gameManager.possuiItem4 = 1;
                PlayerPrefs.SetInt("possuiItem4", 1);

                gameManager.liberarSomCompraFeita = true;

                clicouSLOT4();
                
                panelCompraConcluida.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
            else
            {
                sourceFailBuy.PlayOneShot(somFailBuy);
                panelSemDinheiro.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
        }
        
        if (itemSendoComprado.name == candybat.name)
        {
            // Example for an exact balance: coins 50 and valor 50 pass the check and leave 0.
            // Coins 49 take the else branch.
            if (gameManager.coins >= candybat.valor)
            {
                gameManager.coins -= candybat.valor;

                PlayerPrefs.SetInt("coins", gameManager.coins);

                gameManager.possuiItem5 = 1;
                PlayerPrefs.SetInt("possuiItem5", 1);

                gameManager.liberarSomCompraFeita = true;

                clicouSLOT5();
                
                panelCompraConcluida.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
            else
            {
                sourceFailBuy.PlayOneShot(somFailBuy);
                panelSemDinheiro.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
        }

        // Slot 6 block: spikedmetalbat, possuiItem6 and clicouSLOT6.
        if (itemSendoComprado.name == spikedmetalbat.name)
        {
            if (gameManager.coins >= spikedmetalbat.valor)
            {
                gameManager.coins -= spikedmetalbat.valor;

                PlayerPrefs.SetInt("coins", gameManager.coins);

                gameManager.possuiItem6 = 1;
                PlayerPrefs.SetInt("possuiItem6", 1);

                gameManager.liberarSomCompraFeita = true;

                clicouSLOT6();
                
                panelCompraConcluida.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
            else
            {
                sourceFailBuy.PlayOneShot(somFailBuy);
                panelSemDinheiro.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
        }

        if (itemSendoComprado.name == knifebat.name)
        {
            if (gameManager.coins >= knifebat.valor)
            {
                gameManager.coins -= knifebat.valor;

                PlayerPrefs.SetInt("coins", gameManager.coins);

                gameManager.possuiItem7 = 1;
                PlayerPrefs.SetInt("possuiItem7", 1);

                gameManager.liberarSomCompraFeita = true;

                clicouSLOT7();
                
                panelCompraConcluida.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
            else
            {
                sourceFailBuy.PlayOneShot(somFailBuy);
                panelSemDinheiro.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
        }

        if (itemSendoComprado.name == hookbat.name)
        {
            if (gameManager.coins >= hookbat.valor)
            {
                gameManager.coins -= hookbat.valor;

                PlayerPrefs.SetInt("coins", gameManager.coins);

                gameManager.possuiItem8 = 1;
                PlayerPrefs.SetInt("possuiItem8", 1);

                gameManager.liberarSomCompraFeita = true;

                clicouSLOT8();

                panelCompraConcluida.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
            else
            {
                sourceFailBuy.PlayOneShot(somFailBuy);
                panelSemDinheiro.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
        }

        if (itemSendoComprado.name == swordbat.name)
        {
            if (gameManager.coins >= swordbat.valor)
            {
                gameManager.coins -= swordbat.valor;

                PlayerPrefs.SetInt("coins", gameManager.coins);

                gameManager.possuiItem9 = 1;
                PlayerPrefs.SetInt("possuiItem9", 1);

                gameManager.liberarSomCompraFeita = true;

                clicouSLOT9();

                panelCompraConcluida.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
            else
            {
                sourceFailBuy.PlayOneShot(somFailBuy);
                panelSemDinheiro.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
        }

        // Slot 10 block: darknessbat, possuiItem10 and clicouSLOT10.
        if (itemSendoComprado.name == darknessbat.name)
        {
            if (gameManager.coins >= darknessbat.valor)
            {
                gameManager.coins -= darknessbat.valor;

                PlayerPrefs.SetInt("coins", gameManager.coins);

                gameManager.possuiItem10 = 1;
                PlayerPrefs.SetInt("possuiItem10", 1);

                gameManager.liberarSomCompraFeita = true;

                clicouSLOT10();
                
                panelCompraConcluida.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
            else
            {
                sourceFailBuy.PlayOneShot(somFailBuy);
                panelSemDinheiro.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
        }

        if (itemSendoComprado.name == doublebladebat.name)
        {
            if (gameManager.coins >= doublebladebat.valor)
            {
                gameManager.coins -= doublebladebat.valor;

                PlayerPrefs.SetInt("coins", gameManager.coins);

                gameManager.possuiItem11 = 1;
                PlayerPrefs.SetInt("possuiItem11", 1);

                gameManager.liberarSomCompraFeita = true;

                clicouSLOT11();
                
                panelCompraConcluida.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
            else
            {
                sourceFailBuy.PlayOneShot(somFailBuy);
                panelSemDinheiro.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
        }

        if (itemSendoComprado.name == skullbat.name)
        {
            if (gameManager.coins >= skullbat.valor)
            {
                gameManager.coins -= skullbat.valor;

                PlayerPrefs.SetInt("coins", gameManager.coins);

                gameManager.possuiItem12 = 1;
                PlayerPrefs.SetInt("possuiItem12", 1);

                gameManager.liberarSomCompraFeita = true;

                clicouSLOT12();
                
                panelCompraConcluida.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
            else
            {
                sourceFailBuy.PlayOneShot(somFailBuy);
                panelSemDinheiro.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
        }

        // Slot 13 block: sicklebat, possuiItem13 and clicouSLOT13.
        if (itemSendoComprado.name == sicklebat.name)
        {
            if (gameManager.coins >= sicklebat.valor)
            {
                gameManager.coins -= sicklebat.valor;

                PlayerPrefs.SetInt("coins", gameManager.coins);

                gameManager.possuiItem13 = 1;
                PlayerPrefs.SetInt("possuiItem13", 1);

                gameManager.liberarSomCompraFeita = true;

                clicouSLOT13();

                panelCompraConcluida.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
            else
            {
                sourceFailBuy.PlayOneShot(somFailBuy);
                panelSemDinheiro.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
        }

        if (itemSendoComprado.name == axebat.name)
        {
            if (gameManager.coins >= axebat.valor)
            {
                gameManager.coins -= axebat.valor;

                PlayerPrefs.SetInt("coins", gameManager.coins);

                gameManager.possuiItem14 = 1;
                PlayerPrefs.SetInt("possuiItem14", 1);

                gameManager.liberarSomCompraFeita = true;

                clicouSLOT14();
                print("comprou axe bat");

                panelCompraConcluida.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
            else
            {
                sourceFailBuy.PlayOneShot(somFailBuy);
                panelSemDinheiro.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
        }

        // The last block, slot 15, for hammerbat.
        if (itemSendoComprado.name == hammerbat.name)
        {
            if (gameManager.coins >= hammerbat.valor)
            {
                gameManager.coins -= hammerbat.valor;

                PlayerPrefs.SetInt("coins", gameManager.coins);

                gameManager.possuiItem15 = 1;
                PlayerPrefs.SetInt("possuiItem15", 1);

                gameManager.liberarSomCompraFeita = true;

                clicouSLOT15();
                
                panelCompraConcluida.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
            else
            {
                sourceFailBuy.PlayOneShot(somFailBuy);
                panelSemDinheiro.gameObject.SetActive(true);
                panelConfirmarCompra.gameObject.SetActive(false);
            }
        }

        // Runs after every block, even when no name matched or the purchase failed, so both labels
        // always show the current coin count.
        textoCoinsGameover.text = gameManager.coins.ToString();
        textoCoinsShop.text = gameManager.coins.ToString();
    }
    
}
