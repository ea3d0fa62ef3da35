using UnityEngine;

public class butXShop : MonoBehaviour
{
    public AudioClip somButton;
    private AudioSource sourceButton;
    private bool liberarButX;
    private float contadorX;
    public Canvas shopPanel;

    // Start is called before the first frame update
    void Start()
    {
        // Needs an AudioSource on this object.
        sourceButton = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Closes the shop: plays the click sound, hides the shop canvas and clears the shared in-shop
    /// flag.
    /// </summary>
    public void clicouX()
    {
        sourceButton.PlayOneShot(somButton);
        liberarButX = true;
        shopPanel.enabled = false;
        shopControl.estaEmCompras = false;
    }
}
