using UnityEngine;

public class testeInsta : MonoBehaviour
{
    public float contador;
    public bool liberarcontador;
    public GameObject objMove;
    // Start is called before the first frame update
    
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (!gameManager.isPaused) {
            contador += 1.0f * Time.deltaTime;

            // One objMove every 6 unpaused seconds; resetting to 0 drops any time past 6.
            if(contador >= 6.0f) {
                    Instantiate(objMove);
                    contador = 0;
                    print("Instanciou 1");
            }
        }
    }
}
