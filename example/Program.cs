// The example host: plays the part that the Unity engine and its editor play for the game's
// scripts. It builds the objects a scene would hold, with every inspector field filled, then carries
// out commands read from standard input, one a line (the README lists them).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class ExampleHost
{
    static readonly Type[] Scripts =
    {
        typeof(gameManager), typeof(shopControl), typeof(butXShop), typeof(RESETitems), typeof(butSocialMedias),
        typeof(difficultButtons), typeof(spawnerPipes), typeof(testeInsta), typeof(UnityAds),
    };

    /// <summary>Builds the scene: one object for each script, named after it, its inspector fields filled.</summary>
    public static Dictionary<string, MonoBehaviour> BuildScene()
    {
        Engine.Clear();
        TextWriter saida = Console.Out;
        Console.SetOut(TextWriter.Null);
        var cena = new Dictionary<string, MonoBehaviour>();
        int preco = 0;
        foreach (Type tipo in Scripts)
        {
            var obj = new GameObject(tipo.Name);
            if (tipo.GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Any(f => f.FieldType == typeof(AudioSource)))
                obj.AddComponent<AudioSource>();
            var script = (MonoBehaviour)obj.AddComponent(tipo);
            foreach (FieldInfo f in tipo.GetFields(BindingFlags.Instance | BindingFlags.Public))
                f.SetValue(script, Fill(f, ref preco) ?? f.GetValue(script));
            cena[tipo.Name] = script;
        }
        var spawner = (spawnerPipes)cena["spawnerPipes"];
        spawner.height = 2f;
        spawner.heightHARD = 3f;
        spawner.pipesOBJ.AddComponent<addScore>();
        ((testeInsta)cena["testeInsta"]).objMove.AddComponent<prefabInstaScript>().speed = -2f;
        ((gameManager)cena["gameManager"]).coinsReward = 100;
        Console.SetOut(saida);
        return cena;
    }

    /// <summary>What the editor would hold in one inspector field, or null to keep its value.</summary>
    static object Fill(FieldInfo f, ref int preco)
    {
        Type tipo = f.FieldType;
        if (typeof(Component).IsAssignableFrom(tipo))
        {
            var ui = new GameObject(f.Name);
            // Popups, highlights and the start panel are hidden until a script shows them.
            ui.SetActive(!(f.Name.StartsWith("panel") && f.Name != "panelDifficult" || f.Name.StartsWith("imgSelected") || f.Name == "imageBlockOver"));
            if (f.Name == "textoMode") ui.AddComponent<Outline>();
            return ui.AddComponent(tipo);
        }
        if (tipo == typeof(AudioClip) || tipo == typeof(Sprite))
        {
            var vazio = (UnityEngine.Object)Activator.CreateInstance(tipo);
            vazio.name = f.Name;
            return vazio;
        }
        if (tipo == typeof(GameObject))
            return GameObject.Prefab(f.Name);
        if (tipo == typeof(ItemsShop) && f.Name.EndsWith("bat"))
        {
            var bat = ScriptableObject.CreateInstance<ItemsShop>();
            bat.name = f.Name;
            bat.valor = preco += 100;
            bat.icon = new Sprite { name = f.Name + " icon" };
            return bat;
        }
        return null;
    }

    /// <summary>Carries out one command line; a line it cannot carry out prints why, and the run goes on.</summary>
    public static void Execute(string linha)
    {
        string[] p = linha.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (p.Length == 0 || p[0].StartsWith("#")) return;
        try
        {
            switch (p[0])
            {
                case "wait":
                    Wait(float.Parse(p[1], CultureInfo.InvariantCulture));
                    break;
                case "click":
                    MonoBehaviour script = Find(p[1]).GetComponent<MonoBehaviour>();
                    MethodInfo m = script.GetType().GetMethod(p[2]) ?? throw new ArgumentException("no method " + p[2]);
                    m.Invoke(script, null);
                    break;
                case "trigger":
                case "collide":
                    // The other object is not part of the scene: it only carries the tag.
                    GameObject outro = GameObject.Prefab(p[2]);
                    outro.tag = p[2];
                    if (p[0] == "trigger") Find(p[1]).SendMessage("OnTriggerEnter2D", outro.AddComponent<Collider2D>());
                    else Find(p[1]).SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = outro });
                    break;
                case "set":
                    int ponto = p[1].LastIndexOf('.');
                    Type tipo = new[] { typeof(gameManager).Assembly, typeof(Engine).Assembly }.SelectMany(a => a.GetTypes())
                        .FirstOrDefault(t => t.Name == p[1][..ponto]) ?? throw new ArgumentException("no class " + p[1][..ponto]);
                    FieldInfo f = tipo.GetField(p[1][(ponto + 1)..]) ?? throw new ArgumentException("no field " + p[1]);
                    f.SetValue(null, f.FieldType.IsEnum ? Enum.Parse(f.FieldType, p[2]) : Convert.ChangeType(p[2], f.FieldType, CultureInfo.InvariantCulture));
                    break;
                default:
                    throw new ArgumentException("unknown command " + p[0]);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine($"cannot do \"{linha.Trim()}\": {(e.InnerException ?? e).Message}");
        }
    }

    /// <summary>Runs frames of 1/60 s for that long.</summary>
    public static void Wait(float seconds)
    {
        for (int i = (int)Math.Round(seconds * 60); i > 0; i--) Engine.Frame(1f / 60f);
    }

    static GameObject Find(string nome) =>
        Engine.objects.FirstOrDefault(o => o.name == nome) ?? throw new ArgumentException("no object " + nome);

    public static void Main()
    {
        BuildScene();
        string linha;
        while ((linha = Console.ReadLine()) != null && linha.Trim() != "quit")
            Execute(linha);
        // Unity saves PlayerPrefs on a normal quit.
        PlayerPrefs.Save();
    }
}
