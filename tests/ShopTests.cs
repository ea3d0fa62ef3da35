/*
 * Drives the shop only through its click handlers and static request flags, then checks coins,
 * ownership flags, the selected weapon, the highlighted slot, dialog visibility and the sound
 * lines in the captured output. Most tests run one Frame before acting so the scene's scripts have
 * started. The saved-data test writes PlayerPrefs before that first frame so the start-up read
 * picks them up. Values are checked both in the live statics and in PlayerPrefs, because the shop
 * must keep the two in step.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests : SceneTest
{
    [Fact]
    public void TappingAnOwnedBatEquipsItAndAnUnownedOneOpensTheDialog()
    {
        Frame();
        for (int n = 1; n <= 15; n++)
        {
            // Owning the bat first makes the tap equip it rather than open the purchase dialog.
            SetStatic<gameManager>("possuiItem" + n, 1);
            Call(Shop, "clicouSLOT" + n);
            // Exactly one highlight must show, so the previous slot's highlight has to be switched
            // off.
            Assert.Equal(new[] { n }, Highlighted());
            Assert.Equal(n, gameManager.weaponSelecionado);
            Assert.Equal(n, PlayerPrefs.GetInt("weaponSelecionado"));
            Assert.Same(Bat(n), Shop.itemSelecionado);
            Assert.Equal("select", ((UnityEngine.UI.Text)Get(Shop, "textBUY_SELECT" + n)).text);
        }
        Assert.False(Shown(Shop.panelConfirmarCompra));

        // Knifebat becomes unowned again, so tapping it now takes the purchase path.
        gameManager.possuiItem7 = 0;
        Shop.clicouSLOT7();
        Assert.True(Shown(Shop.panelConfirmarCompra));
        Assert.True(Shown(Shop.panelBlock));
        Assert.Same(Bat(7).icon, Shop.ItemCompra.sprite);
        Assert.Equal("knifebat", Shop.nomeDoItemCompra.text);
        Assert.Equal("700", Shop.valorItemCompra.text);
        // Opening the dialog leaves the weapon alone: it is still 15 from the loop's last pass.
        Assert.Equal(15, gameManager.weaponSelecionado);
    }

    [Fact]
    public void BuyingAtExactlyThePriceDeductsSavesEquipsAndShowsSuccess()
    {
        Frame();
        for (int n = 1; n <= 15; n++)
        {
            // The trace is cleared on every pass, so each purchase's sound must appear exactly
            // once.
            ClearTrace();
            // Paying exactly the price checks the boundary case: the purchase succeeds and leaves
            // 0.
            gameManager.coins = Bat(n).valor;
            Call(Shop, "clicouSLOT" + n);
            Shop.confirmaCompraItems();
            Assert.Equal(0, gameManager.coins);
            Assert.Equal(0, PlayerPrefs.GetInt("coins"));
            Assert.Equal(1, Static<gameManager>("possuiItem" + n));
            Assert.Equal(1, PlayerPrefs.GetInt("possuiItem" + n));
            Assert.Equal(n, gameManager.weaponSelecionado);
            Assert.Equal(new[] { n }, Highlighted());
            Assert.True(Shown(Shop.panelCompraConcluida));
            Assert.False(Shown(Shop.panelConfirmarCompra));
            Assert.Equal("0", Shop.textoCoinsShop.text);
            Assert.Equal("0", Shop.textoCoinsGameover.text);
            // The sound line is only checked after a frame has run.
            Frame();
            Assert.Equal(1, Count("sound somCompraFeita"));

            Shop.butOKposCompra();
            // OK must close every result dialog and the blocking panel together.
            Assert.False(Shown(Shop.panelCompraConcluida) || Shown(Shop.panelBlock) || Shown(Shop.panelSemDinheiro));
        }
    }

    [Fact]
    public void TooFewCoinsDeductNothingAndTheDialogsClose()
    {
        Frame();
        // The two assertions together put metalbat at 300, so one coin short leaves 299, which
        // must stay untouched.
        gameManager.coins = Bat(3).valor - 1;
        Shop.clicouSLOT3();
        Shop.confirmaCompraItems();
        Frame();
        Assert.Equal(299, gameManager.coins);
        Assert.Equal(0, gameManager.possuiItem3);
        Assert.Equal(0, PlayerPrefs.GetInt("possuiItem3"));
        // The weapon stays 0, the default set by the static reset, because a failed purchase
        // equips nothing.
        Assert.Equal(0, gameManager.weaponSelecionado);
        Assert.True(Shown(Shop.panelSemDinheiro));
        Assert.False(Shown(Shop.panelConfirmarCompra));
        Assert.Equal("299", Shop.textoCoinsShop.text);
        Assert.Equal("299", Shop.textoCoinsGameover.text);
        Assert.Equal(1, Count("sound somFailBuy"));
        Assert.Equal(0, Count("sound somCompraFeita"));

        Shop.butOKposCompra();
        Assert.False(Shown(Shop.panelSemDinheiro) || Shown(Shop.panelBlock));
        Shop.clicouSLOT3();
        // The X on the confirmation dialog cancels it and also hides the block panel.
        Shop.clicouXpanelConfirmaCompra();
        Assert.False(Shown(Shop.panelConfirmarCompra) || Shown(Shop.panelBlock));
    }

    [Fact]
    public void SavedCoinsBatsAndWeaponAreReadBackAtStartAndTheBatPutOnGranny()
    {
        // These are written before any frame so the start-up load reads them.
        PlayerPrefs.SetInt("coins", 250);
        PlayerPrefs.SetInt("possuiItem9", 1);
        PlayerPrefs.SetInt("weaponSelecionado", 9);
        Frame();
        Assert.Equal(250, gameManager.coins);
        Assert.Equal(9, gameManager.weaponSelecionado);
        // Only slot 9 reads as owned, because the other keys are absent from the cleared
        // PlayerPrefs.
        Assert.Equal(new[] { 9 }, Enumerable.Range(1, 15).Where(n => (int)Static<gameManager>("possuiItem" + n) == 1));
        Assert.Same(Bat(9).icon, Shop.armaGranny.sprite);
        Assert.Equal(new[] { 9 }, Highlighted());
    }

    [Fact]
    public void EveryWeaponNumberPutsItsOwnBatOnGranny()
    {
        Frame();
        for (int n = 1; n <= 15; n++)
        {
            gameManager.weaponSelecionado = n;
            shopControl.atualizarArmaGranny = true;
            Frame();
            Assert.Same(Bat(n).icon, Shop.armaGranny.sprite);
            Assert.Equal(new[] { n }, Highlighted());
            Assert.False(shopControl.atualizarArmaGranny);
        }
    }

    [Fact]
    public void AnUnlockFromOutsideOwnsEquipsAndSavesTheBatForNoCoins()
    {
        Frame();
        gameManager.coins = 50;
        for (int n = 1; n <= 15; n++)
        {
            // An external unlock flag, consumed on the next frame; coins stay at 50, so no price
            // is charged.
            SetStatic<shopControl>("liberarCompra" + n, true);
            Frame();
            Assert.False((bool)Static<shopControl>("liberarCompra" + n));
            Assert.Equal(1, Static<gameManager>("possuiItem" + n));
            Assert.Equal(1, PlayerPrefs.GetInt("possuiItem" + n));
            Assert.Equal(n, gameManager.weaponSelecionado);
            Assert.Equal(new[] { n }, Highlighted());
        }
        Assert.Equal(50, gameManager.coins);
        Assert.False(Shown(Shop.panelConfirmarCompra));
    }

    [Fact]
    public void TheXClosesTheShop()
    {
        // The X button is taken from the scene by name.
        var x = (butXShop)cena["butXShop"];
        Frame();
        shopControl.estaEmCompras = true;
        x.clicouX();
        Assert.Equal(1, Count("sound somButton"));
        Assert.False(x.shopPanel.enabled);
        Assert.False(shopControl.estaEmCompras);
    }

    [Fact]
    public void ResetClearsAllFifteenBatsLiveAndSaved()
    {
        Frame();
        for (int n = 1; n <= 15; n++)
        {
            SetStatic<gameManager>("possuiItem" + n, 1);
            PlayerPrefs.SetInt("possuiItem" + n, 1);
        }
        ((RESETitems)cena["RESETitems"]).clickReset();
        Assert.All(Enumerable.Range(1, 15), n =>
        {
            Assert.Equal(0, Static<gameManager>("possuiItem" + n));
            Assert.Equal(0, PlayerPrefs.GetInt("possuiItem" + n));
        });
    }
}
