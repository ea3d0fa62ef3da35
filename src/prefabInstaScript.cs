/*
 * Moves this object along its local x axis at speed units per second while gameManager.isPaused is
 * false, and destroys it on collision with anything tagged Block.
 */
using UnityEngine;

public class prefabInstaScript : MonoBehaviour
{
    public float speed;

    void Start()
    {    
    }

    // Update is called once per frame
    void Update()
    {
        if(gameManager.isPaused == false)
        transform.Translate((speed * Time.deltaTime), 0, 0);
    }
    void OnCollisionEnter2D(Collision2D collision)
    {
        print("colidindo...");
        if (collision.gameObject.CompareTag("Block"))
        {
            print("block ok");          
            Destroy(gameObject); 
        }
    }
}
