/*
 * Spawns obstacles at this object's position while the game is not paused, choosing a pattern from
 * gameManager.modoDificuldade. Easy and medium modes spawn every maxTime seconds using timer;
 * medium sometimes spawns goblins instead of pipes. Hard mode spawns goblins every maxTime333
 * seconds using its own timer333. Each obstacle gets a random vertical offset and is destroyed
 * after 8 seconds, and some spawns also add a coin at the obstacle's position.
 */
using UnityEngine;

public class spawnerPipes : MonoBehaviour
{
    private float timer;
    private float timer2;
    private float timer333;
    public GameObject pipesOBJ;
    public GameObject goblinsOBJ;
    public GameObject coinOBJ;

    public float height;
    public float heightHARD;
    public float maxTime = 1.0f;
    public float maxTime2 = 1.0f;
    public float maxTime333 = 0.5f;
    public float sorteio;
    private float sorteioCOIN;

    void Start()
    {
        // Easy and medium place one pipe right away, so the first obstacle does not wait for the
        // timer; hard mode starts empty.
        if(gameManager.modoDificuldade == 1 || gameManager.modoDificuldade == 2) {
             GameObject pipes = (GameObject)Instantiate(pipesOBJ);
             pipes.transform.position = transform.position + new Vector3(0, Random.Range(-height, height), 0);
             Destroy(pipes, 8.0f);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (!gameManager.isPaused) {
        //Modo EASY

            if(gameManager.modoDificuldade == 1) {
                if(timer > maxTime) {
                    GameObject pipes = (GameObject)Instantiate(pipesOBJ);
                    pipes.transform.position = transform.position + new Vector3(0, Random.Range(-height, height), 0);
                    Destroy(pipes, 8.0f);
                    timer = 0;
                    // Integer Random.Range excludes the maximum and gives 0 to 9; values 7, 8 and
                    // 9 add a coin, a 3 in 10 chance.
                    sorteioCOIN = Random.Range(0, 10);
                    if(sorteioCOIN >= 7) {
                        GameObject coin = (GameObject)Instantiate(coinOBJ);
                        coin.transform.position = new Vector3(pipes.transform.position.x, pipes.transform.position.y, -0.51f);
                    }
                }
                timer += Time.deltaTime;
            }

        //Modo Medium
            if(gameManager.modoDificuldade == 2) {

                if(timer > maxTime) {

                    // Gives 0, 1 or 2: a 1 or 2 (two in three) spawns a pipe, and a 0 spawns
                    // goblins; both branches reset the timer.
                    sorteio = Random.Range(0, 3);

                    if(sorteio >= 1) {
                        GameObject pipes = (GameObject)Instantiate(pipesOBJ);
                        pipes.transform.position = transform.position + new Vector3(0, Random.Range(-height, height), 0);
                        Destroy(pipes, 8.0f);
                        timer = 0;
                        sorteioCOIN = Random.Range(0, 10);
                        
                        // Medium coin chance is 5 to 9 out of 0 to 9, so half of the pipe spawns
                        // add a coin.
                        if(sorteioCOIN >= 5) {
                            GameObject coin = (GameObject)Instantiate(coinOBJ);
                            coin.transform.position = new Vector3(pipes.transform.position.x, pipes.transform.position.y, -0.51f);
                        }
                        
                    } else if(sorteio == 0) {
                        GameObject gobs = (GameObject)Instantiate(goblinsOBJ);
                        gobs.transform.position = transform.position + new Vector3(0, Random.Range(-height, height), 0);
                        Destroy(gobs, 8.0f);
                        timer = 0;
                    }

                }

                timer += Time.deltaTime;
            }

        //Modo Hard
            if(gameManager.modoDificuldade == 3) {
                // Hard mode uses timer333 and maxTime333, which defaults to 0.5 seconds, separate
                // from the easy and medium timer.
                if(timer333 > maxTime333) {
                    print("timer3332: " + timer333);
                    print("Spw Goblin");
                    GameObject gobs = (GameObject)Instantiate(goblinsOBJ);
                    // heightHARD replaces height as the vertical spread for hard-mode goblins.
                    gobs.transform.position = transform.position + new Vector3(0, Random.Range(-heightHARD, heightHARD), 0);
                    Destroy(gobs, 8.0f);
                    timer333 = 0;
                    sorteioCOIN = Random.Range(0, 10);
                    // Only 8 or 9 out of 0 to 9, a 1 in 5 chance, adds a coin at the goblin's x
                    // with a random y.
                    if(sorteioCOIN >= 8) {
                        GameObject coin = (GameObject)Instantiate(coinOBJ);
                        coin.transform.position = new Vector3(gobs.transform.position.x, Random.Range(3.0f, -2.0f), -0.51f);
                    }

                }
                timer333 += Time.deltaTime;
            }
        }
    }
}
