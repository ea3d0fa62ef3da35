/*
 * Drives the play scripts with the host's own commands and checks the printed trace and the live
 * objects: scoring through a pipe, the spawner's mix for each difficulty, the moving object, and
 * the difficulty buttons. Where a mode matters, the test sets gameManager.modoDificuldade before
 * the first frame runs the scripts' Start.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayTests : SceneTest
{
    [Fact]
    public void APlayerThroughAPipeScoresOnePointShownWithThePim()
    {
        gameManager.modoDificuldade = 1;
        Frame();
        // The command tags a template object and sends OnTriggerEnter2D to the pipe spawned at
        // Start; a tag other than Player must score nothing.
        ExampleHost.Execute("trigger pipesOBJ(Clone) Enemy");
        Frame();
        Assert.Equal(0, gameManager.scoreAtual);
        Assert.Equal(0, Count("sound somPim"));

        ExampleHost.Execute("trigger pipesOBJ(Clone) Player");
        Frame();
        Assert.Equal(1, gameManager.scoreAtual);
        Assert.Equal("1", Gm.textoScore.text);
        Assert.Equal(1, Count("sound somPim"));
    }

    [Theory]
    [InlineData(1, 1, 1.0, 0.3, 2f)]
    [InlineData(2, 1, 0.667, 0.333, 2f)]
    [InlineData(3, 0, 0.0, 0.2, 3f)]
    public void EachModeSpawnsItsMixOfPipesGoblinsAndCoinsThatLastEightSeconds(int modo, int pipesAtStart, double pipeShare, double coinsPerSpawn, float limite)
    {
        var spawner = (spawnerPipes)cena["spawnerPipes"];
        // With both intervals at zero, the test expects a spawn in nearly every frame, so 400
        // frames give between 390 and 400 pipes and goblins.
        spawner.maxTime = 0f;
        spawner.maxTime333 = 0f;
        gameManager.modoDificuldade = modo;
        Frame();
        Assert.Equal(pipesAtStart, Count("created pipesOBJ(Clone)"));
        Assert.Equal(0, Count("created goblinsOBJ(Clone)"));

        ClearTrace();
        Wait(400 / 60f);
        int pipes = Count("created pipesOBJ(Clone)"), goblins = Count("created goblinsOBJ(Clone)");
        double total = pipes + goblins;
        Assert.InRange(total, 390, 400);
        Assert.InRange(pipes / total, pipeShare - 0.1, pipeShare + 0.1);
        Assert.InRange(Count("created coinOBJ(Clone)") / total, coinsPerSpawn - 0.1, coinsPerSpawn + 0.1);
        // The limits come from height 2 and heightHARD 3, which BuildScene sets, so only hard mode
        // spreads spawns over ±3.
        Assert.All(Live("pipesOBJ(Clone)").Concat(Live("goblinsOBJ(Clone)")), o => Assert.InRange(o.transform.position.y, -limite, limite));
        Assert.All(Live("coinOBJ(Clone)"), c => Assert.Equal(-0.51f, c.transform.position.z));
        if (modo == 3)
            Assert.All(Live("coinOBJ(Clone)"), c => Assert.InRange(c.transform.position.y, -2f, 3f));

        // Each pipe or goblin, the one from Start too, lives 8 s: 480 frames.
        Wait(200 / 60f);
        // After 600 frames in all, only the spawns of roughly the last 480 frames are still alive,
        // at about one a frame, hence 479 to 481.
        Assert.InRange(Live("pipesOBJ(Clone)").Count + Live("goblinsOBJ(Clone)").Count, 479, 481);
    }

    [Theory]
    [InlineData(1, true)]
    [InlineData(3, true)]
    [InlineData(0, false)]
    public void NothingSpawnsWhilePausedNorWithNoMode(int modo, bool pausado)
    {
        gameManager.modoDificuldade = modo;
        Frame();
        gameManager.isPaused = pausado;
        // The trace is cleared after the first frame, so only what is created during the 180
        // paused or modeless frames counts.
        ClearTrace();
        Wait(3f);
        Assert.DoesNotContain("created", Trace);
    }

    [Fact]
    public void AMovingObjectComesEverySixUnpausedSecondsMovesAndBreaksOnlyOnABlock()
    {
        // 5.9 s is 354 frames, too early for the first moving object; 0.2 s more makes 366 frames,
        // late enough.
        Wait(5.9f);
        Assert.Empty(Live("objMove(Clone)"));
        Wait(0.2f);
        GameObject obj = Live("objMove(Clone)").Single();
        float x = obj.transform.position.x;
        Wait(1f);
        // The host gives the object speed -2, so one second moves it 2 units to the left; the
        // position is compared to 2 decimals.
        Assert.Equal(x - 2f, obj.transform.position.x, 2);

        // While paused, the object neither moves nor gets a second one, even over a further 6 s.
        gameManager.isPaused = true;
        Wait(6f);
        Assert.Equal(x - 2f, obj.transform.position.x, 2);
        Assert.Single(Live("objMove(Clone)"));

        // A collision with an object tagged Pipe leaves it alive; only one tagged Block destroys
        // it.
        ExampleHost.Execute("collide objMove(Clone) Pipe");
        Assert.Contains(obj, Engine.objects);
        ExampleHost.Execute("collide objMove(Clone) Block");
        Assert.DoesNotContain(obj, Engine.objects);
    }

    [Theory]
    [InlineData("clicouEASY", 1, "easy mode", "green", "red", false)]
    [InlineData("clicouNORMAL", 2, "normal mode", "yellow", "red", true)]
    [InlineData("clicouHARD", 3, "hard mode", "red", "cyan", true)]
    public void ADifficultyClickLabelsAtOnceAndSetsTheModeLater(string botao, int modo, string texto, string cor, string contorno, bool ataque)
    {
        var botoes = (difficultButtons)cena["difficultButtons"];
        Frame();
        Call(botoes, botao);
        Assert.Equal(texto, botoes.textoMode.text);
        // The colours are fetched from Color by property name, so each data row can name them as
        // plain strings.
        Assert.Equal(typeof(Color).GetProperty(cor).GetValue(null), botoes.textoMode.color);
        Assert.Equal(typeof(Color).GetProperty(contorno).GetValue(null), botoes.textoMode.GetComponent<UnityEngine.UI.Outline>().effectColor);
        Assert.Equal(ataque, Shown(botoes.butATK));

        // After 12 frames the mode is still 0 and the panel still shown; by 21 frames (9 more)
        // both have changed, so the delay lies between 0.2 and 0.35 s.
        Wait(0.2f);
        Assert.Equal(1, Count("sound somButton"));
        Assert.Equal(0, gameManager.modoDificuldade);
        Assert.True(Shown(botoes.panelDifficult));

        Wait(0.15f);
        Assert.Equal(modo, gameManager.modoDificuldade);
        Assert.False(Shown(botoes.panelDifficult));
        Assert.True(Shown(botoes.panelInicio));
    }
}
