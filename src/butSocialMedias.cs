/*
 * Opens an external web page a short time after a button press. Each clicouX method plays the
 * button sound and raises one lib flag. Update adds elapsed time to the shared contador while a
 * flag is raised. Once contador reaches 0.2 seconds, it opens that flag's page and clears both the
 * flag and the timer.
 */
using UnityEngine;

public class butSocialMedias : MonoBehaviour
{
    private bool libY;
    /// <summary>
    /// One timer shared by all four flags. If two are raised at once, each adds the frame time, so
    /// the count runs faster. The first to reach 0.2 then resets it for the others.
    /// </summary>
    private float contador = 0;
    private bool libI;
    private bool libT;
    private bool libF;
    public AudioClip somButton;
    private AudioSource sourceButton;
    void Start()
    {
        // Needs an AudioSource on the same GameObject, because every click method plays through
        // it.
        sourceButton = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (libF == true)
        {
            // At 60 fps deltaTime is about 0.0167, so the page opens after roughly 12 frames.
            contador = contador + (1f * Time.deltaTime);
            if (contador >= 0.2f)
            {
                Application.OpenURL("https://www.facebook.com/prisanexgames/");
                libF = false;
                contador = 0;
            }
        }
        if (libI == true)
        {
            contador = contador + (1f * Time.deltaTime);
            if (contador >= 0.2f)
            {
                Application.OpenURL("https://www.instagram.com/prisanexgames/");
                libI = false;
                contador = 0;
            }
        }
        if (libT == true)
        {
            contador = contador + (1f * Time.deltaTime);
            if (contador >= 0.2f)
            {
                Application.OpenURL("https://twitter.com/prisanexgame");
                libT = false;
                contador = 0;
            }
        }
        if (libY == true)
        {
            contador = contador + (1f * Time.deltaTime);
            if (contador >= 0.2f)
            {
                Application.OpenURL("https://www.youtube.com/c/PrisaNex");
                libY = false;
                contador = 0;
            }
        }
    }

    public void clicouYoutube()
    {
        sourceButton.PlayOneShot(somButton);
        libY = true;
    }
    public void clicouInstagram()
    {
        sourceButton.PlayOneShot(somButton);
        libI = true;
    }
    public void clicouFacebook()
    {
        sourceButton.PlayOneShot(somButton);
        libF = true;
    }
    public void clicouTwitter()
    {
        sourceButton.PlayOneShot(somButton);
        libT = true;
    }
}
