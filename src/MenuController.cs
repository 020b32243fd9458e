/*
 * Loads scenes by name: two public methods meant for clicks load "jam" and "mjam", and pressing
 * Escape on any frame loads "sta".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class MenuController: MonoBehaviour
{
    
    public void OnClickJam()
    {
        SceneManager.LoadScene("jam");
    }

    public void ShowHowTo()
    {
        SceneManager.LoadScene("mjam");
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape)) 
        {
            SceneManager.LoadScene("sta");
        }
    }

}
