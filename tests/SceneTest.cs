/*
 * Gives each shop test a freshly built example scene. The constructor zeroes every writable static
 * field in the game's assembly, clears PlayerPrefs, resets the Advertisement stub, seeds Unity's
 * Random and builds the scene, in that order. It then sends Console output into a buffer, which
 * Dispose gives back to the real console. Helpers read public fields and call parameterless public
 * methods by name through reflection, advance the engine by one sixtieth of a second per Frame,
 * and count exact lines in the captured output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test gets the example's scene, fresh static state and empty PlayerPrefs; no frame has run
/// yet, so a test can set what is saved or chosen before the scripts start.
/// </summary>
public abstract class SceneTest : IDisposable
{
    readonly TextWriter saida = Console.Out;
    readonly StringWriter trace = new StringWriter();
    protected readonly Dictionary<string, MonoBehaviour> cena;

    protected SceneTest()
    {
        foreach (Type t in typeof(gameManager).Assembly.GetTypes())
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
        PlayerPrefs.DeleteAll();
        Advertisement.isInitialized = false;
        Advertisement.viewerResult = ShowResult.Finished;
        // A fixed seed makes any random choice in the scripts repeat identically from run to run.
        UnityEngine.Random.InitState(7);
        cena = ExampleHost.BuildScene();
        // Redirection starts only after the scene is built, so Trace holds just what is written
        // from here on.
        Console.SetOut(trace);
    }

    public void Dispose() => Console.SetOut(saida);

    protected gameManager Gm => (gameManager)cena["gameManager"];
    protected shopControl Shop => (shopControl)cena["shopControl"];

    protected string Trace => trace.ToString();

    protected void ClearTrace() => trace.GetStringBuilder().Clear();

    /// <summary>
    /// Matches whole lines only, allowing a trailing \r, so "sound somButton" is counted but a line
    /// that merely starts with it is not.
    /// </summary>
    protected int Count(string linha) => Regex.Matches(Trace, "^" + Regex.Escape(linha) + "\r?$", RegexOptions.Multiline).Count;

    protected static void Wait(float segundos) => ExampleHost.Wait(segundos);

    protected static void Frame() => Engine.Frame(1f / 60f);

    protected static List<GameObject> Live(string nome) => Engine.objects.FindAll(o => o.name == nome);

    /// <summary>
    /// GetField(string) finds public fields only, so an unknown name gives null and the call throws
    /// a NullReferenceException.
    /// </summary>
    protected static object Get(object alvo, string campo) => alvo.GetType().GetField(campo).GetValue(alvo);

    protected static object Static<T>(string campo) => typeof(T).GetField(campo).GetValue(null);

    protected static void SetStatic<T>(string campo, object valor) => typeof(T).GetField(campo).SetValue(null, valor);

    /// <summary>
    /// Invoke passes no arguments, so only parameterless handlers such as the clicouSLOT methods
    /// can be called this way.
    /// </summary>
    protected void Call(object alvo, string metodo) => alvo.GetType().GetMethod(metodo).Invoke(alvo, null);

    /// <summary>
    /// activeSelf reads the object's own flag, ignoring whether a parent is inactive.
    /// </summary>
    protected bool Shown(object componente) => ((Component)componente).gameObject.activeSelf;

    /// <summary>The numbers of the shop's highlights that show.</summary>
    protected int[] Highlighted() => Enumerable.Range(1, 15).Where(n => Shown(Get(Shop, "imgSelected" + n))).ToArray();

    /// <summary>
    /// Slot numbers start at 1, so n - 1 indexes the name list; for example, Bat(7) reads the
    /// "knifebat" field.
    /// </summary>
    protected ItemsShop Bat(int n) => (ItemsShop)Get(Shop, new[] { "woodbat", "spikedbat", "metalbat", "lovebat", "candybat",
        "spikedmetalbat", "knifebat", "hookbat", "swordbat", "darknessbat", "doublebladebat", "skullbat", "sicklebat", "axebat", "hammerbat" }[n - 1]);
}
