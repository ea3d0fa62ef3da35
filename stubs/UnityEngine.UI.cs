// Stand-in for Unity's UI package (UnityEngine.UI): only the members that the game's scripts call.
// New texts, colours and sprites are printed, as the player would see them.
using System;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        private string texto;
        private Color cor;

        public string text
        {
            get => texto;
            set { texto = value; Console.WriteLine(name + " text \"" + value + "\""); }
        }

        public Color color
        {
            get => cor;
            set { cor = value; Console.WriteLine(name + " colour " + value); }
        }
    }

    public class Image : Behaviour
    {
        private Sprite imagem;

        public Sprite sprite
        {
            get => imagem;
            set { imagem = value; Console.WriteLine(name + " sprite " + value?.name); }
        }
    }

    public class Button : Behaviour { }

    public class Outline : Behaviour
    {
        public Color effectColor;
    }
}
