/*
 * Clears the owned state of fifteen items. clickReset zeroes each static field possuiItem1 to
 * possuiItem15 on gameManager, then writes 0 to the PlayerPrefs key of the same name. Start and
 * Update are empty.
 */
using UnityEngine;

public class RESETitems : MonoBehaviour
{
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Public and parameterless, so it can be bound to a UI button's click event.
    /// </summary>
    public void clickReset()
    {
        //Resetando

        gameManager.possuiItem1 = 0;
        gameManager.possuiItem2 = 0;
        gameManager.possuiItem3 = 0;
        gameManager.possuiItem4 = 0;
        gameManager.possuiItem5 = 0;
        gameManager.possuiItem6 = 0;
        gameManager.possuiItem7 = 0;
        gameManager.possuiItem8 = 0;
        gameManager.possuiItem9 = 0;
        gameManager.possuiItem10 = 0;
        gameManager.possuiItem11 = 0;
        gameManager.possuiItem12 = 0;
        gameManager.possuiItem13 = 0;
        gameManager.possuiItem14 = 0;
        gameManager.possuiItem15 = 0;

        // PlayerPrefs keeps values between sessions, so these writes make the reset last after a
        // restart; zeroing only the fields would undo just the current run.
        PlayerPrefs.SetInt("possuiItem1", 0);
        PlayerPrefs.SetInt("possuiItem2", 0);
        PlayerPrefs.SetInt("possuiItem3", 0);
        PlayerPrefs.SetInt("possuiItem4", 0);
        PlayerPrefs.SetInt("possuiItem5", 0);
        PlayerPrefs.SetInt("possuiItem6", 0);
        PlayerPrefs.SetInt("possuiItem7", 0);
        PlayerPrefs.SetInt("possuiItem8", 0);
        PlayerPrefs.SetInt("possuiItem9", 0);
        PlayerPrefs.SetInt("possuiItem10", 0);
        PlayerPrefs.SetInt("possuiItem11", 0);
        PlayerPrefs.SetInt("possuiItem12", 0);
        PlayerPrefs.SetInt("possuiItem13", 0);
        PlayerPrefs.SetInt("possuiItem14", 0);
        PlayerPrefs.SetInt("possuiItem15", 0);
    }
}
