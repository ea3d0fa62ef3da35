// Stand-in for the Unity engine API that the game's scripts call: not Unity, only a plain console
// replacement written from those calls. Engine.Frame plays the engine's frame loop, and what the
// player would see or hear is printed as one short line each.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public class Object
    {
        private string nome;
        public virtual string name { get => nome; set => nome = value; }

        public static Object Instantiate(Object original)
        {
            // Only a GameObject is accepted here; Unity's Instantiate also copies a component or
            // any other Object, while this cast throws for them.
            GameObject copia = ((GameObject)original).Clonar();
            Console.WriteLine("created " + copia.name);
            return copia;
        }

        public static void Destroy(Object obj) => Destroy(obj, 0f);

        public static void Destroy(Object obj, float t)
        {
            // The object leaves the scene at once, so it is gone for the rest of this frame; Unity
            // delays every Destroy until after the current Update loop. Unity also destroys
            // components, while this stub takes only a GameObject.
            if (t <= 0f) Engine.Destruir((GameObject)obj);
            else Engine.destruicoes.Add(((GameObject)obj, t));
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        internal readonly List<Component> componentes = new List<Component>();
        private bool ativo = true;
        internal bool destruido;

        /// <summary>An object of the scene: its components are started and updated every frame.</summary>
        public GameObject(string name) : this(name, true) { }

        private GameObject(string name, bool naCena)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            if (naCena) Engine.objects.Add(this);
        }

        /// <summary>A template that is never updated; Instantiate makes live clones of it.</summary>
        public static GameObject Prefab(string name) => new GameObject(name, false);

        public bool activeSelf => ativo;

        public void SetActive(bool value)
        {
            if (ativo != value) Console.WriteLine((value ? "shown " : "hidden ") + name);
            ativo = value;
        }

        public bool CompareTag(string tag) => this.tag == tag;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            componentes.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in componentes)
                if (c is T t) return t;
            return null;
        }

        /// <summary>Calls the named method, public or not, on every script of this object that has it.</summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in componentes.ToArray())
            {
                // A script without the method is skipped silently, unlike Unity, whose SendMessage
                // by default logs an error when no script of the object receives the message.
                MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (m != null) Engine.Chamar(c, m, m.GetParameters().Length == 0 ? null : new[] { value });
            }
        }

        internal GameObject Clonar()
        {
            var copia = new GameObject(name + "(Clone)") { tag = tag, ativo = ativo };
            copia.transform.position = transform.position;
            foreach (Component c in componentes)
                if (!(c is Transform)) copia.componentes.Add(c.Copiar(copia));
            return copia;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        internal bool iniciado;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        internal Component Copiar(GameObject dono)
        {
            var c = (Component)MemberwiseClone();
            c.gameObject = dono;
            c.iniciado = false;
            return c;
        }
    }

    public class Behaviour : Component
    {
        private bool ligado = true;

        public bool enabled
        {
            get => ligado;
            set
            {
                if (ligado != value) Console.WriteLine((value ? "enabled " : "disabled ") + name);
                ligado = value;
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public static void print(object message) => Console.WriteLine(message);

        public void StartCoroutine(IEnumerator routine)
        {
            var rotina = new Engine.Rotina { dono = this, passos = routine };
            if (rotina.Avancar()) Engine.rotinas.Add(rotina);
        }
    }

    /// <summary>The engine's frame loop and scene, as far as the scripts need them.</summary>
    public static class Engine
    {
        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(GameObject obj, float t)> destruicoes = new List<(GameObject, float)>();
        internal static readonly List<Rotina> rotinas = new List<Rotina>();

        public static void Clear()
        {
            objects.Clear();
            destruicoes.Clear();
            rotinas.Clear();
        }

        /// <summary>Runs one frame of the given length: delayed Destroys due, Start once, Update, coroutines.</summary>
        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds;
            for (int i = destruicoes.Count - 1; i >= 0; i--)
            {
                var (obj, resta) = (destruicoes[i].obj, destruicoes[i].t - seconds);
                destruicoes[i] = (obj, resta);
                if (resta > 0f) continue;
                destruicoes.RemoveAt(i);
                Destruir(obj);
            }
            var vivos = objects.FindAll(o => o.activeSelf);
            foreach (string metodo in new[] { "Start", "Update" })
                foreach (GameObject o in vivos)
                    foreach (Component c in o.componentes.ToArray())
                    {
                        if (!(c is MonoBehaviour mb) || !mb.enabled || o.destruido) continue;
                        // Start only for scripts not started yet, Update only for started ones.
                        if (mb.iniciado == (metodo == "Start")) continue;
                        mb.iniciado = true;
                        MethodInfo m = c.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
                        if (m != null) Chamar(c, m, null);
                    }
            foreach (Rotina r in rotinas.ToArray())
            {
                r.espera -= seconds;
                // A coroutine ends here only when its object is destroyed or it finishes; Unity
                // also stops it when its object is deactivated.
                if (r.dono.gameObject.destruido || (r.espera <= 0f && !r.Avancar())) rotinas.Remove(r);
            }
        }

        internal static void Destruir(GameObject obj)
        {
            if (!objects.Remove(obj)) return;
            obj.destruido = true;
            Console.WriteLine("destroyed " + obj.name);
        }

        internal static void Chamar(object alvo, MethodInfo m, object[] args)
        {
            try { m.Invoke(alvo, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        internal class Rotina
        {
            public MonoBehaviour dono;
            public IEnumerator passos;
            public float espera;

            public bool Avancar()
            {
                if (!passos.MoveNext()) return false;
                espera = passos.Current is WaitForSeconds w ? w.segundos : 0f;
                return true;
            }
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public void Translate(float x, float y, float z) => position = position + new Vector3(x, y, z);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public static class Random
    {
        private static System.Random gerador = new System.Random();
        public static void InitState(int seed) => gerador = new System.Random(seed);
        public static int Range(int minInclusive, int maxExclusive) => gerador.Next(minInclusive, maxExclusive);
        /// <summary>
        /// The upper bound is never returned here, since NextDouble stays below 1; Unity's float
        /// Range may return the maximum.
        /// </summary>
        public static float Range(float a, float b) => a + (float)gerador.NextDouble() * (b - a);
    }

    public static class Time
    {
        public static float deltaTime;
    }

    /// <summary>Saved as key=value lines in PlayerPrefs.txt in the working folder.</summary>
    public static class PlayerPrefs
    {
        private const string Arquivo = "PlayerPrefs.txt";
        private static Dictionary<string, int> valores;

        private static Dictionary<string, int> Valores()
        {
            if (valores != null) return valores;
            valores = new Dictionary<string, int>();
            if (File.Exists(Arquivo))
                foreach (string linha in File.ReadAllLines(Arquivo))
                {
                    string[] p = linha.Split('=');
                    valores[p[0]] = int.Parse(p[1]);
                }
            return valores;
        }

        public static int GetInt(string key) => Valores().TryGetValue(key, out int v) ? v : 0;
        public static void SetInt(string key, int value) => Valores()[key] = value;
        public static void DeleteAll() => valores = new Dictionary<string, int>();

        public static void Save()
        {
            var linhas = new List<string>();
            foreach (var kv in Valores()) linhas.Add(kv.Key + "=" + kv.Value);
            File.WriteAllLines(Arquivo, linhas);
        }
    }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip) => Console.WriteLine("sound " + clip.name);
    }

    public class AudioClip : Object { }

    public class Sprite : Object { }

    public class SpriteRenderer : Component
    {
        private Sprite imagem;

        public Sprite sprite
        {
            get => imagem;
            set { imagem = value; Console.WriteLine(name + " sprite " + value?.name); }
        }
    }

    public class Canvas : Behaviour { }

    public class Collider2D : Behaviour { }

    public class Collision2D
    {
        public GameObject gameObject;
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color green => new Color(0f, 1f, 0f);
        public static Color yellow => new Color(1f, 0.92f, 0.016f);
        public static Color red => new Color(1f, 0f, 0f);
        public static Color cyan => new Color(0f, 1f, 1f);
        /// <summary>
        /// Unity prints each channel with three decimals, as RGBA(1.000, 0.000, 0.000, 1.000); this
        /// prints the shortest float text instead.
        /// </summary>
        public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new() => new T();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CreateAssetMenuAttribute : Attribute
    {
        public string fileName { get; set; }
        public string menuName { get; set; }
    }

    public static class Application
    {
        public static void OpenURL(string url) => Console.WriteLine("page opened " + url);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class WaitForSeconds
    {
        internal readonly float segundos;
        public WaitForSeconds(float seconds) { segundos = seconds; }
    }
}
