/*
 * Chooses the game's difficulty from three buttons. Each clicouX method sets
 * gameManager.liberarSomButton, rewrites the mode label's text and colors, and raises its own L
 * flag. Update counts 0.3 seconds on that mode's own C timer. It then writes
 * gameManager.modoDificuldade (1 easy, 2 normal, 3 hard), clears the flag and timer, and swaps the
 * difficulty panel for the start panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class difficultButtons : MonoBehaviour
{
    public Canvas panelDifficult;
    public Canvas panelInicio;
    public Text textoMode;
    public AudioClip somButton;
    private AudioSource sourceButton;
    /// <summary>
    /// Each L flag pairs with the C timer below it; both are raised by a click method and reset
    /// together in Update.
    /// </summary>
    private bool Leasy;
    private float Ceasy = 0;
    private bool Lnormal;
    private float Cnormal = 0;
    private bool Lhard;
    private float Chard = 0;
    public Button butATK;
    void Start()
    {
        sourceButton = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Leasy == true)
        {
            Ceasy = Ceasy + (1f * Time.deltaTime);
            // Timers are separate, so pressing two modes quickly lets both fire. The later one to
            // fire wins. If both fire in the same frame, the later block in the order easy,
            // normal, hard wins.
            if (Ceasy >= 0.3f)
            {
                gameManager.modoDificuldade = 1;
                Leasy = false;
                Ceasy = 0;
                panelDifficult.gameObject.SetActive(false);
                panelInicio.gameObject.SetActive(true);
            }
        }
        if (Lnormal == true)
        {
            Cnormal = Cnormal + (1f * Time.deltaTime);
            if (Cnormal >= 0.3f)
            {
                gameManager.modoDificuldade = 2;
                Lnormal = false;
                Cnormal = 0;
                panelDifficult.gameObject.SetActive(false);
                panelInicio.gameObject.SetActive(true);
            }
        }
        if (Lhard == true)
        {
            Chard = Chard + (1f * Time.deltaTime);
            if (Chard >= 0.3f)
            {
                gameManager.modoDificuldade = 3;
                Lhard = false;
                Chard = 0;
                panelDifficult.gameObject.SetActive(false);
                panelInicio.gameObject.SetActive(true);
            }
        }
    }

    public void clicouEASY()
    {
        gameManager.liberarSomButton = true;
        // Only easy hides butATK. Normal and hard leave it unchanged, so it stays hidden after
        // easy unless something else shows it.
        butATK.gameObject.SetActive(false);
        textoMode.text = "easy mode";
        textoMode.color = Color.green;
        // Needs an Outline component on the label. Without one, GetComponent returns null and this
        // line throws.
        textoMode.GetComponent<Outline>().effectColor = Color.red;
        Leasy = true;
    }
    public void clicouNORMAL()
    {
        gameManager.liberarSomButton = true;
        textoMode.text = "normal mode";
        textoMode.color = Color.yellow;
        textoMode.GetComponent<Outline>().effectColor = Color.red;
        Lnormal = true;
    }
    public void clicouHARD()
    {
        gameManager.liberarSomButton = true;
        textoMode.text = "hard mode";
        textoMode.color = Color.red;
        textoMode.GetComponent<Outline>().effectColor = Color.cyan;
        Lhard = true;
    }

}
