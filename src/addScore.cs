/*
 * When an object tagged Player enters this trigger, adds one to gameManager.scoreAtual and raises
 * its atualizarScore and liberarPim flags.
 */
using UnityEngine;

public class addScore : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            gameManager.scoreAtual = gameManager.scoreAtual + 1;
            gameManager.atualizarScore = true;
            gameManager.liberarPim = true;
        }
    }
}
